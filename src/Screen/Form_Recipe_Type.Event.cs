/*
 * Event handlers for a form that edits two kinds of recipe, tray info and vision info, plus its
 * language and user-level setup. Text boxes, check boxes and radio buttons write into
 * cur_tray_info_recipe or cur_vision_info_recipe, using the sender's Name to pick the field. Each
 * accepted edit then raises a static Update event through On_Tray_Info_Receipe_Event or
 * On_Vision_Info_Receipe_Event. Form_Recipe_Type_Tray_Info_Recipe_Event and its vision twin take
 * that event's RecipeEventArgs and switch on Status. For each status they refresh the recipe list,
 * reload the edit controls from the recipe and call the matching Set_..._Defferent method, in a
 * fixed order per status.
 */
using Navigation;
using System;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Type : Form
    {
        /// <summary>
        /// Applies one tray text box to the matching field of the current tray recipe, chosen by
        /// the control name. Unlike the vision handler, it does not rewrite the text itself; the
        /// Update event it raises does.
        /// </summary>
        private void tb_Tray_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            // With no tray recipe selected, the edit is dropped. The method returns before the
            // Update event, so nothing downstream reacts either.
            if (this.cur_tray_info_recipe == null)
                return;

            // One handler serves every tray text box, and the box's Name chooses the field in the
            // switch below.
            TextBox textBox = sender as TextBox;

            // Text ending in "." or ".0", or a lone "-" or "-0", is left alone, as in the vision handler: the
            // Update below rewrites every box, and "12." would turn back into "12" with the caret
            // at the start.
            if (textBox.Text.EndsWith(".") || textBox.Text.EndsWith(".0") || textBox.Text == "-" || textBox.Text == "-0")
                return;

            // These two locals are shared by all cases. Each case fills one of them with TryParse
            // just before using it, so no value carries over from another box.
            int iValue;
            double double_Value;

            // A Name not listed here changes no field, but the Update event at the end is still
            // raised.
            switch(textBox.Name)
            {
                case "tb_LD_Tray_Empty_Tray_Count":
                    // A failed int parse leaves iValue at 0, and that 0 is stored. An empty box,
                    // "abc" or "1.5" in this count box all set LD_Tray_Empty_Tray_Count to 0.
                    int.TryParse(textBox.Text, out iValue);
                    this.cur_tray_info_recipe.LD_Tray_Empty_Tray_Count = iValue;
                    break;

                case "tb_LD_Tray_Empty_Tray_Pitch":
                    // double.TryParse without a format provider follows the current culture's
                    // decimal separator. Unparsable text stores 0.0 here, as in every double case.
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.LD_Tray_Empty_Tray_Pitch = double_Value;
                    break;

                case "tb_LD_Tray_In_Tray_Count":
                    int.TryParse(textBox.Text, out iValue);
                    this.cur_tray_info_recipe.LD_Tray_In_Tray_Count = iValue;
                    break;

                case "tb_LD_Tray_In_Tray_Pitch":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.LD_Tray_In_Tray_Pitch = double_Value;
                    break;

                // Row count is the one LD field set through a method rather than a property, and
                // it is followed by two UI rebuild calls.
                case "tb_LD_Tray_In_Row":
                    int.TryParse(textBox.Text, out iValue);
                    // The new row count is stored in the recipe before the two Set_LD_Tray_In_...
                    // calls below, so they run after the recipe already holds it.
                    this.cur_tray_info_recipe.Set_LD_Tray_In_Row(iValue);

                    // Row data is rebuilt before the cell layout, in that order, on every edit of
                    // this box. Typing "12" therefore rebuilds twice: once after "1" and once
                    // after "12".
                    Set_LD_Tray_In_Row_Data();
                    Set_LD_Tray_In_Cell();
                    break;

                case "tb_LD_Tray_In_Cell_Pitch_X":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.LD_Tray_In_Cell_Pitch_X = double_Value;
                    break;

                case "tb_LD_Tray_In_Cell_Pitch_Y":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.LD_Tray_In_Cell_Pitch_Y = double_Value;
                    break;

                case "tb_LD_Tray_In_BCR_X":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.LD_Tray_In_BCR_X = double_Value;
                    break;

                case "tb_LD_Tray_In_BCR_Y":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.LD_Tray_In_BCR_Y = double_Value;
                    break;

                case "tb_ULD_Tray_Empty_Tray_Count":
                    int.TryParse(textBox.Text, out iValue);
                    this.cur_tray_info_recipe.ULD_Tray_Empty_Tray_Count = iValue;
                    break;

                case "tb_ULD_Tray_Empty_Tray_Pitch":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Empty_Tray_Pitch = double_Value;
                    break;

                case "tb_ULD_Tray_Ok_Tray_Count":
                    int.TryParse(textBox.Text, out iValue);
                    this.cur_tray_info_recipe.ULD_Tray_Ok_Tray_Count = iValue;
                    break;

                case "tb_ULD_Tray_Ok_Tray_Pitch":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ok_Tray_Pitch = double_Value;
                    break;

                // This follows the same pattern as the LD row case. The OK-tray row count goes
                // through Set_ULD_Tray_Ok_Row, and then its row data and cells are rebuilt in that
                // order.
                case "tb_ULD_Tray_Ok_Row":
                    int.TryParse(textBox.Text, out iValue);
                    this.cur_tray_info_recipe.Set_ULD_Tray_Ok_Row(iValue);

                    Set_ULD_Tray_Ok_Row_Data();
                    Set_ULD_Tray_Ok_Cell();
                    break;

                case "tb_ULD_Tray_Ok_Cell_Pitch_X":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_X = double_Value;
                    break;

                case "tb_ULD_Tray_Ok_Cell_Pitch_Y":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ok_Cell_Pitch_Y = double_Value;
                    break;

                case "tb_ULD_Tray_Ok_BCR_X":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ok_BCR_X = double_Value;
                    break;

                case "tb_ULD_Tray_Ok_BCR_Y":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ok_BCR_Y = double_Value;
                    break;

                case "tb_ULD_Tray_Ng_Tray_Count":
                    int.TryParse(textBox.Text, out iValue);
                    this.cur_tray_info_recipe.ULD_Tray_Ng_Tray_Count = iValue;
                    break;

                case "tb_ULD_Tray_Ng_Tray_Pitch":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ng_Tray_Pitch = double_Value;
                    break;

                // This is the NG-tray counterpart of the OK row case: store the count first, then
                // rebuild the row data, then rebuild the cells.
                case "tb_ULD_Tray_Ng_Row":
                    int.TryParse(textBox.Text, out iValue);
                    this.cur_tray_info_recipe.Set_ULD_Tray_Ng_Row(iValue);

                    Set_ULD_Tray_Ng_Row_Data();
                    Set_ULD_Tray_Ng_Cell();
                    break;

                case "tb_ULD_Tray_Ng_Cell_Pitch_X":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_X = double_Value;
                    break;

                case "tb_ULD_Tray_Ng_Cell_Pitch_Y":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ng_Cell_Pitch_Y = double_Value;
                    break;

                case "tb_ULD_Tray_Ng_BCR_X":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ng_BCR_X = double_Value;
                    break;

                case "tb_ULD_Tray_Ng_BCR_Y":
                    double.TryParse(textBox.Text, out double_Value);
                    this.cur_tray_info_recipe.ULD_Tray_Ng_BCR_Y = double_Value;
                    break;

            }

            // Raised after any change that passed the guards, including parse failures that stored
            // 0. The Status.Update branch of the tray recipe event then reloads the UI from the
            // recipe.
            On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Parses the box as a double, writes the normalized number back into the box, and then
        /// stores it in the vision recipe field chosen by the box's Name. Every field here is a
        /// double, so no int parsing is needed.
        /// </summary>
        private void tb_Vision_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            if (this.cur_vision_info_recipe == null)
                return;

            TextBox textBox = sender as TextBox;

            // Text ending in "." or ".0", or a lone "-" or "-0", is left alone so the operator can keep
            // typing a decimal or a negative number; reformatting "12." would turn it back into
            // "12" and lose the point, and "-" or "-0" would turn into "0".
            if(!textBox.Text.EndsWith(".") && !textBox.Text.EndsWith(".0") && textBox.Text != "-" && textBox.Text != "-0")
            {
                // Only one local is needed because every vision field takes a double.
                double double_Value;
                // A failed parse yields 0, so clearing the box or typing "abc" stores 0 and the
                // next line puts "0" in the box.
                double.TryParse(textBox.Text, out double_Value);
                // The box is rewritten with the parsed value's default ToString form, so "007"
                // becomes "7" and "1.50" becomes "1.5". When the text differs like this, setting
                // it raises TextChanged again. The second pass parses the same number and stores
                // the same value.
                textBox.Text = double_Value.ToString();

                // Names not matched below store nothing. The Update event is still raised at the
                // end of this branch.
                switch (textBox.Name)
                {
                    case "tb_Pre_Align_Offset_Left_X":
                        this.cur_vision_info_recipe.Pre_Align_Offset_Left_X = double_Value;
                        break;

                    case "tb_Pre_Align_Offset_Left_Y":
                        this.cur_vision_info_recipe.Pre_Align_Offset_Left_Y = double_Value;
                        break;

                    case "tb_Pre_Align_Offset_Left_T":
                        this.cur_vision_info_recipe.Pre_Align_Offset_Left_T = double_Value;
                        break;

                    case "tb_Pre_Align_Offset_Right_X":
                        this.cur_vision_info_recipe.Pre_Align_Offset_Right_X = double_Value;
                        break;

                    case "tb_Pre_Align_Offset_Right_Y":
                        this.cur_vision_info_recipe.Pre_Align_Offset_Right_Y = double_Value;
                        break;

                    case "tb_Pre_Align_Offset_Right_T":
                        this.cur_vision_info_recipe.Pre_Align_Offset_Right_T = double_Value;
                        break;

                    case "tb_Film_Judge_Left_X":
                        this.cur_vision_info_recipe.Film_Judge_Left_X = double_Value;
                        break;

                    case "tb_Film_Judge_Left_Y":
                        this.cur_vision_info_recipe.Film_Judge_Left_Y = double_Value;
                        break;

                    case "tb_Film_Judge_Right_X":
                        this.cur_vision_info_recipe.Film_Judge_Right_X = double_Value;
                        break;

                    case "tb_Film_Judge_Right_Y":
                        this.cur_vision_info_recipe.Film_Judge_Right_Y = double_Value;
                        break;

                    case "tb_Pre_Align_Left_X":
                        this.cur_vision_info_recipe.Pre_Align_Left_X = double_Value;
                        break;

                    case "tb_Pre_Align_Left_Y":
                        this.cur_vision_info_recipe.Pre_Align_Left_Y = double_Value;
                        break;

                    case "tb_Pre_Align_Right_X":
                        this.cur_vision_info_recipe.Pre_Align_Right_X = double_Value;
                        break;

                    case "tb_Pre_Align_Right_Y":
                        this.cur_vision_info_recipe.Pre_Align_Right_Y = double_Value;
                        break;

                    case "tb_Pre_Align_Pick_Offset_Left_X":
                        this.cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_X = double_Value;
                        break;

                    case "tb_Pre_Align_Pick_Offset_Left_Y":
                        this.cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_Y = double_Value;
                        break;

                    case "tb_Pre_Align_Pick_Offset_Left_T":
                        this.cur_vision_info_recipe.Pre_Align_Pick_Offset_Left_T = double_Value;
                        break;

                    case "tb_Pre_Align_Pick_Offset_Right_X":
                        this.cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_X = double_Value;
                        break;

                    case "tb_Pre_Align_Pick_Offset_Right_Y":
                        this.cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_Y = double_Value;
                        break;

                    case "tb_Pre_Align_Pick_Offset_Right_T":
                        this.cur_vision_info_recipe.Pre_Align_Pick_Offset_Right_T = double_Value;
                        break;

                    case "tb_Fine_Align_1_Left_X":
                        this.cur_vision_info_recipe.Fine_Align_1_Left_X = double_Value;
                        break;

                    case "tb_Fine_Align_1_Left_Y":
                        this.cur_vision_info_recipe.Fine_Align_1_Left_Y = double_Value;
                        break;

                    case "tb_Fine_Align_1_Right_X":
                        this.cur_vision_info_recipe.Fine_Align_1_Right_X = double_Value;
                        break;

                    case "tb_Fine_Align_1_Right_Y":
                        this.cur_vision_info_recipe.Fine_Align_1_Right_Y = double_Value;
                        break;

                    case "tb_Fine_Align_2_Left_X":
                        this.cur_vision_info_recipe.Fine_Align_2_Left_X = double_Value;
                        break;

                    case "tb_Fine_Align_2_Left_Y":
                        this.cur_vision_info_recipe.Fine_Align_2_Left_Y = double_Value;
                        break;

                    case "tb_Fine_Align_2_Right_X":
                        this.cur_vision_info_recipe.Fine_Align_2_Right_X = double_Value;
                        break;

                    case "tb_Fine_Align_2_Right_Y":
                        this.cur_vision_info_recipe.Fine_Align_2_Right_Y = double_Value;
                        break;

                    case "tb_AOI_Mark1_X":
                        this.cur_vision_info_recipe.AOI_Mark1_X = double_Value;
                        break;

                    case "tb_AOI_Mark1_Y":
                        this.cur_vision_info_recipe.AOI_Mark1_Y = double_Value;
                        break;

                    case "tb_AOI_Mark2_X":
                        this.cur_vision_info_recipe.AOI_Mark2_X = double_Value;
                        break;

                    case "tb_AOI_Mark2_Y":
                        this.cur_vision_info_recipe.AOI_Mark2_Y = double_Value;
                        break;

                    case "tb_AOI_Mark3_X":
                        this.cur_vision_info_recipe.AOI_Mark3_X = double_Value;
                        break;

                    case "tb_AOI_Mark3_Y":
                        this.cur_vision_info_recipe.AOI_Mark3_Y = double_Value;
                        break;

                    case "tb_AOI_Mark4_X":
                        this.cur_vision_info_recipe.AOI_Mark4_X = double_Value;
                        break;

                    case "tb_AOI_Mark4_Y":
                        this.cur_vision_info_recipe.AOI_Mark4_Y = double_Value;
                        break;

                    case "tb_AOI_Before_Left_T":
                        this.cur_vision_info_recipe.AOI_Before_Left_T = double_Value;
                        break;

                    case "tb_AOI_Before_Right_T":
                        this.cur_vision_info_recipe.AOI_Before_Right_T = double_Value;
                        break;

                    case "tb_AOI_After_Left_T":
                        this.cur_vision_info_recipe.AOI_After_Left_T = double_Value;
                        break;

                    case "tb_AOI_After_Right_T":
                        this.cur_vision_info_recipe.AOI_After_Right_T = double_Value;
                        break;

                    // This is the only vision field with a lower bound. Values below 1 are never
                    // stored directly.
                    case "tb_Fine_Align_Mark_Distance":
                        // Any value under 1 is rejected, including 0, negatives and fractions such
                        // as 0.5. Because typing "0" is caught at once, a value like 0.5 can't be
                        // entered digit by digit.
                        if(double_Value < 1)
                        {
                            // Replacing the text with "1" re-enters this handler synchronously,
                            // and that pass parses 1 and stores it. For example, typing "0" shows
                            // "1" and sets Fine_Align_Mark_Distance to 1. The outer pass then
                            // breaks without storing and raises Update a second time.
                            textBox.Text = "1";
                        }
                        else
                        {
                            this.cur_vision_info_recipe.Fine_Align_Mark_Distance = double_Value;
                        }
                        break;

                    case "tb_Ablation_1_MCR_X":
                        this.cur_vision_info_recipe.Ablation_MCR_1_X = double_Value;
                        break;

                    case "tb_Ablation_1_MCR_Y":
                        this.cur_vision_info_recipe.Ablation_MCR_1_Y = double_Value;
                        break;

                    case "tb_Ablation_2_MCR_X":
                        this.cur_vision_info_recipe.Ablation_MCR_2_X = double_Value;
                        break;

                    case "tb_Ablation_2_MCR_Y":
                        this.cur_vision_info_recipe.Ablation_MCR_2_Y = double_Value;
                        break;
                }

                // Update is raised only when the text passed the partial-input guard. Typing "12."
                // therefore leaves the recipe at its previous value until a further digit is
                // entered.
                On_Vision_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
        }

        private void btn_Vision_Info_Refresh_Click(object sender, EventArgs e)
        {
            // Reloads the vision recipe list on demand. The edit fields and the current recipe are
            // left as they are.
            Refresh_lv_Vision_Info_Recipes();
        }

        private void cb_Tray_Info_Ld_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            // The guard keeps the check box from writing into a missing recipe, for example while
            // controls are being filled before any tray recipe is chosen.
            if (this.cur_tray_info_recipe == null)
                return;

            // The check state is copied straight into the recipe. Update is then raised so the UI
            // is reloaded from that recipe.
            this.cur_tray_info_recipe.Ld_Reverse = cb_Tray_Info_Ld_Reverse.Checked;

            On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        private void cb_Tray_Info_Uld_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cur_tray_info_recipe == null)
                return;

            // This is the unload counterpart of the LD reverse box and follows the same guard,
            // store and Update sequence.
            this.cur_tray_info_recipe.Uld_Reverse = cb_Tray_Info_Uld_Reverse.Checked;

            On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
        }

        /// <summary>
        /// Shared by the rb_AOI_CW0/90/180 group. Only the button that became checked writes,
        /// because the button losing its check also fires CheckedChanged and is filtered out by its
        /// Checked value.
        /// </summary>
        private void rb_AOI_CW_CheckedCahgned(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;

            // Without this filter, a change of selection would raise two Update events, one of
            // them from the button being cleared.
            if (radioButton.Checked)
            {
                // Names map to AOI_After_CW: rb_AOI_CW0 gives CW_0, rb_AOI_CW90 gives CW_90 and
                // rb_AOI_CW180 gives CW_180. Any other name writes nothing but still raises
                // Update.
                switch (radioButton.Name)
                {
                    case "rb_AOI_CW0":
                        this.cur_tray_info_recipe.AOI_After_CW = En_AOI_CW.CW_0;
                        break;

                    case "rb_AOI_CW90":
                        this.cur_tray_info_recipe.AOI_After_CW = En_AOI_CW.CW_90;
                        break;

                    case "rb_AOI_CW180":
                        this.cur_tray_info_recipe.AOI_After_CW = En_AOI_CW.CW_180;
                        break;

                }

                On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
        }

        private void rb_AOI_After_CW_CheckedCahgned(object sender, EventArgs e)
        {
            // Same pattern as the handler above, for the rb_AOI_After_CW group.
            RadioButton radioButton = sender as RadioButton;

            if (radioButton.Checked)
            {
                // Names in the rb_AOI_After_CW group map to AOI_Before_CW, with 0, 90 and 180
                // mapping to CW_0, CW_90 and CW_180.
                switch (radioButton.Name)
                {
                    case "rb_AOI_After_CW0":
                        this.cur_tray_info_recipe.AOI_Before_CW = En_AOI_CW.CW_0;
                        break;

                    case "rb_AOI_After_CW90":
                        this.cur_tray_info_recipe.AOI_Before_CW = En_AOI_CW.CW_90;
                        break;

                    case "rb_AOI_After_CW180":
                        this.cur_tray_info_recipe.AOI_Before_CW = En_AOI_CW.CW_180;
                        break;

                }

                On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
        }

        private void rb_Pre_Align_CW_CheckedCahgned(object sender, EventArgs e)
        {
            // Same checked-only pattern for the pre-align rotation. It writes Pre_Align_CW from
            // the rb_Pre_Align_CW group.
            RadioButton radioButton = sender as RadioButton;

            if (radioButton.Checked)
            {
                switch (radioButton.Name)
                {
                    case "rb_Pre_Align_CW0":
                        this.cur_tray_info_recipe.Pre_Align_CW = En_AOI_CW.CW_0;
                        break;

                    case "rb_Pre_Align_CW90":
                        this.cur_tray_info_recipe.Pre_Align_CW = En_AOI_CW.CW_90;
                        break;

                    case "rb_Pre_Align_CW180":
                        this.cur_tray_info_recipe.Pre_Align_CW = En_AOI_CW.CW_180;
                        break;

                }

                On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
        }

        /// <summary>
        /// Relabels both recipe tabs from resLanguage, including each row user control found in the
        /// three tray panels. Calling it again after a language switch overwrites every label
        /// listed here.
        /// </summary>
        public void Set_Language()
        {
            // The catch below swallows any exception. If one assignment throws, the labels after
            // it keep their previous text and the caller is not told.
            try
            {
                // Indexing Columns[0] needs the list view to have at least one column. The tray
                // and vision recipe lists are both titled through their first column.
                this.lv_TrayInfo_Recipes.Columns[0].Text = resLanguage.Tray_Info_Recipe;
                this.lb_Tray_info.Text = resLanguage.Tray_Info_Recipe;
                this.btn_Tray_Info_Refresh.Text = resLanguage.Refresh;
                this.btn_Tray_Info_Recipe_New.Text = resLanguage.New;
                this.btn_Tray_Info_Recipe_Delete.Text = resLanguage.Delete;
                this.btn_Tray_Info_Recipe_Save.Text = resLanguage.Save;
                this.btn_Tray_Info_Recipe_Copy.Text = resLanguage.Copy;
                this.btn_Tray_Info_Recipe_Apply.Text = resLanguage.Apply;
                this.btn_Tray_Info_Recipe_Cancel.Text = resLanguage.Cancel;

                this.lb_Tray_Info_Name.Text = resLanguage.Recipe_Name;
                this.lb_Tray_Info_Time.Text = resLanguage.Create_Time;
                // The LD and ULD empty-tray labels share the Tray_Count and Tray_Pitch resource
                // strings, so only their positions tell them apart.
                this.lb_LD_empty_tray_count.Text = resLanguage.Tray_Count;
                this.lb_LD_empty_tray_pitch.Text = resLanguage.Tray_Pitch;
                this.lb_ULD_empty_tray_count.Text = resLanguage.Tray_Count;
                this.lb_ULD_empty_tray_pitch.Text = resLanguage.Tray_Pitch;
                this.lb_Setting.Text = resLanguage.Setting;
                this.cb_Tray_Info_Ld_Reverse.Text = resLanguage.LD_Reverse;
                this.cb_Tray_Info_Uld_Reverse.Text = resLanguage.ULD_Reverse;
                this.rb_AOI_CW0.Text = resLanguage.AOI_0;
                this.rb_AOI_CW90.Text = resLanguage.AOI_90;
                this.rb_AOI_CW180.Text = resLanguage.AOI_180;

                this.lb_LD_in_tray_count.Text = resLanguage.Tray_Count;
                this.lb_LD_in_tray_pitch.Text = resLanguage.Tray_Pitch;
                this.lb_LD_in_tray_row.Text = resLanguage.Row;
                this.lb_LD_in_cell_pitch_X.Text = resLanguage.Cell_Pitch_X;
                this.lb_LD_in_cell_pitch_Y.Text = resLanguage.Cell_Pitch_Y;
                this.lb_LD_in_BCR_X.Text = resLanguage.BCR_X;
                this.lb_LD_in_BCR_Y.Text = resLanguage.BCR_Y;

                // The LD input panel holds uc_Tray_In_Info_Row controls, and each one relabels
                // itself. Other controls in the panel are skipped.
                foreach (Control control in this.pnl_LD_Tray_In.Controls)
                {
                    // The exact type comparison excludes subclasses, so only controls whose
                    // runtime type is exactly uc_Tray_In_Info_Row are relabeled.
                    if (control.GetType() == typeof(uc_Tray_In_Info_Row))
                    {
                        uc_Tray_In_Info_Row uc_row = (uc_Tray_In_Info_Row)control;
                        uc_row.Set_Language();
                    }
                }

                this.lb_ULD_ok_tray_count.Text = resLanguage.Tray_Count;
                this.lb_ULD_ok_tray_pitch.Text = resLanguage.Tray_Pitch;
                this.lb_ULD_ok_tray_row.Text = resLanguage.Row;
                this.lb_ULD_ok_cell_pitch_X.Text = resLanguage.Cell_Pitch_X;
                this.lb_ULD_ok_cell_pitch_Y.Text = resLanguage.Cell_Pitch_Y;
                this.lb_ULD_ok_BCR_X.Text = resLanguage.BCR_X;
                this.lb_ULD_ok_BCR_Y.Text = resLanguage.BCR_Y;

                // The OK and NG unload panels hold uc_Tray_Info_Row, a different type from the LD
                // panel's uc_Tray_In_Info_Row, so each loop checks its own type.
                foreach (Control control in this.pnl_ULD_Tray_Ok.Controls)
                {
                    if (control.GetType() == typeof(uc_Tray_Info_Row))
                    {
                        uc_Tray_Info_Row uc_row = (uc_Tray_Info_Row)control;
                        uc_row.Set_Language();
                    }
                }

                this.lb_ULD_ng_tray_count.Text = resLanguage.Tray_Count;
                this.lb_ULD_ng_tray_pitch.Text = resLanguage.Tray_Pitch;
                this.lb_ULD_ng_tray_row.Text = resLanguage.Row;
                this.lb_ULD_ng_cell_pitch_X.Text = resLanguage.Cell_Pitch_X;
                this.lb_ULD_ng_cell_pitch_Y.Text = resLanguage.Cell_Pitch_Y;
                this.lb_ULD_ng_BCR_X.Text = resLanguage.BCR_X;
                this.lb_ULD_ng_BCR_Y.Text = resLanguage.BCR_Y;

                foreach (Control control in this.pnl_ULD_Tray_Ng.Controls)
                {
                    if (control.GetType() == typeof(uc_Tray_Info_Row))
                    {
                        uc_Tray_Info_Row uc_row = (uc_Tray_Info_Row)control;
                        uc_row.Set_Language();
                    }
                }

                // The vision tab is labeled the same way as the tray tab: list column, title and
                // the seven recipe buttons.
                this.lv_Vision_Info_Recipes.Columns[0].Text = resLanguage.Vision_Info_Recipe;
                this.lb_Vision_info.Text = resLanguage.Vision_Info_Recipe;
                this.btn_Vision_Info_Refresh.Text = resLanguage.Refresh;
                this.btn_Vision_Info_Recipe_New.Text = resLanguage.New;
                this.btn_Vision_Info_Recipe_Delete.Text = resLanguage.Delete;
                this.btn_Vision_Info_Recipe_Save.Text = resLanguage.Save;
                this.btn_Vision_Info_Recipe_Copy.Text = resLanguage.Copy;
                this.btn_Vision_Info_Recipe_Apply.Text = resLanguage.Apply;
                this.btn_Vision_Info_Recipe_Cancel.Text = resLanguage.Cancel;

                this.lb_Vision_Info_Name.Text = resLanguage.Recipe_Name;
                this.lb_Vision_Info_Time.Text = resLanguage.Create_Time;
                this.lb_Pre_Align_Offset.Text = resLanguage.Pre_Align_Offset;
                this.lb_Pre_align_stage_1.Text = resLanguage.Pre_Align_Stage_1;
                this.lb_Pre_align_stage_2.Text = resLanguage.Pre_Align_Stage_2;
                this.lb_Film_judge_position.Text = resLanguage.Film_Judge_Position;
                this.lb_ld_handler_1_X.Text = resLanguage.LD_Handler_1_X;
                this.lb_ld_handler_1_Y.Text = resLanguage.LD_Handler_1_Y;
                this.lb_Film_judge_left.Text = resLanguage.Film_Judge_Left;
                this.lb_Film_judge_right.Text = resLanguage.Film_Judge_Right;

                this.lb_Pre_Align_Position.Text = resLanguage.Pre_Align_Position;
                this.lb_ld_handler_1_X_2.Text = resLanguage.LD_Handler_1_X;
                this.lb_ld_handler_1_Y_2.Text = resLanguage.LD_Handler_1_Y;
                this.lb_Pre_align_Left.Text = resLanguage.Pre_Align_Left;
                this.lb_Pre_align_Right.Text = resLanguage.Pre_Align_Right;
                this.lb_Pre_align_pick_offset.Text = resLanguage.Pre_Align_Pick_Offset;
                this.lb_Pre_align_stage_1_pick.Text = resLanguage.Pre_Align_Stage_1;
                this.lb_Pre_align_stage_2_pick.Text = resLanguage.Pre_Align_Stage_2;
                this.lb_Fine_align_stage_1.Text = resLanguage.Fine_Align_Stage_1;
                this.lb_Fine_align_x_1.Text = resLanguage.Fine_Align_X;

                this.lb_Ablation_1_Y.Text = resLanguage.Ablation_1_Y;
                this.lb_Fine_align_stage_2.Text = resLanguage.Fine_Align_Stage_2;
                this.lb_Fine_align_x_2.Text = resLanguage.Fine_Align_X;
                this.lb_Ablation_2_Y.Text = resLanguage.Ablation_2_Y;
                this.lb_Aoi_measurement.Text = resLanguage.AOI_Measurement;
                this.lb_uld_handler_1_x.Text = resLanguage.ULD_Handler_1_X;
                this.lb_uld_handler_1_y.Text = resLanguage.ULD_Handler_1_Y;
                this.lb_aoi_left.Text = resLanguage.AOI_Left;
                this.lb_aoi_right.Text = resLanguage.AOI_Right;
                this.lb_Aoi_pick_offset.Text = resLanguage.AOI_Pick_Offset;
                this.lb_aoi_left_offset.Text = resLanguage.AOI_Left;
                this.lb_aoi_right_offset.Text = resLanguage.AOI_Right;

                this.lb_Ablation_stage_1_mcr.Text = resLanguage.Ablation_Stage_1_MCR;
                this.lb_Fine_align_x_3.Text = resLanguage.Fine_Align_X;
                this.lb_Ablation_1_Y_2.Text = resLanguage.Ablation_1_Y;
                this.lb_Ablation_1_mcr.Text = resLanguage.Ablation_1_MCR;
                this.lb_Ablation_stage_2_mcr.Text = resLanguage.Ablation_Stgae_2_MCR;
                this.lb_Fine_align_x_4.Text = resLanguage.Fine_Align_X;
                this.lb_Ablation_2_Y_2.Text = resLanguage.Ablation_2_Y;
                this.lb_Ablation_2_mcr.Text = resLanguage.Ablation_2_MCR;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The enable state comes from _Parent._equip.User.Level, not from the level argument. A
        /// level of 0 or below disables Copy, Delete and New on both recipe kinds, and any higher
        /// level enables them. Save, Apply and Cancel are not changed here.
        /// </summary>
        public void Set_User_Level(Navigator.User_Level level)
        {
            if (_Parent._equip.User.Level <= 0)
            {
                this.btn_Tray_Info_Recipe_Copy.Enabled = false;
                this.btn_Tray_Info_Recipe_Delete.Enabled = false;
                this.btn_Tray_Info_Recipe_New.Enabled = false;

                this.btn_Vision_Info_Recipe_Copy.Enabled = false;
                this.btn_Vision_Info_Recipe_Delete.Enabled = false;
                this.btn_Vision_Info_Recipe_New.Enabled = false;
            }
            else
            {
                this.btn_Tray_Info_Recipe_Copy.Enabled = true;
                this.btn_Tray_Info_Recipe_Delete.Enabled = true;
                this.btn_Tray_Info_Recipe_New.Enabled = true;

                this.btn_Vision_Info_Recipe_Copy.Enabled = true;
                this.btn_Vision_Info_Recipe_Delete.Enabled = true;
                this.btn_Vision_Info_Recipe_New.Enabled = true;
            }

            // Both recipe lists are reloaded after the button states change, whichever branch ran.
            Refresh_lv_TrayInfo_Recipes();
            Refresh_lv_Vision_Info_Recipes();
        }

        /// <summary>
        /// Reacts to a tray recipe event by its Status, in a fixed order per case. New and Delete
        /// refresh the list. Delete also resets the edit UI. Save, Cancel and Update reload the
        /// edit controls from the recipe. Every case calls Set_Tray_Info_Defferent. A status not
        /// listed does nothing.
        /// </summary>
        private void Form_Recipe_Type_Tray_Info_Recipe_Event(object obj, RecipeEventArgs e)
        {
            switch (e.Status)
            {
                case Recipe_Event_Status.New:
                    // For New, Set_Tray_Info_Defferent runs before the list refresh.
                    Set_Tray_Info_Defferent();
                    Refresh_lv_TrayInfo_Recipes();
                    break;

                case Recipe_Event_Status.Delete:
                    Set_Tray_Info_Defferent();
                    // Delete clears the edit controls between the Defferent call and the list
                    // refresh, so the reloaded list no longer pairs with stale field values.
                    Reset_Tray_Info_Recipe_UI();
                    Refresh_lv_TrayInfo_Recipes();
                    break;

                case Recipe_Event_Status.Save:
                    // Save, Cancel and Update share one sequence: reload the controls from
                    // cur_tray_info_recipe, then call Set_Tray_Info_Defferent.
                    Set_Tray_Info_Recipe_UI();
                    Set_Tray_Info_Defferent();
                    break;

                case Recipe_Event_Status.Cancel:
                    Set_Tray_Info_Recipe_UI();
                    Set_Tray_Info_Defferent();
                    break;

                case Recipe_Event_Status.Update:
                    Set_Tray_Info_Recipe_UI();
                    Set_Tray_Info_Defferent();
                    break;
            }
        }

        /// <summary>
        /// This mirrors the tray handler with two differences in order and content. New and Delete
        /// refresh the list before Set_Vision_Info_Defferent. Save only calls
        /// Set_Vision_Info_Defferent and does not reload the edit controls.
        /// </summary>
        private void Form_Recipe_Type_Vision_Info_Recipe_Event(object obj, RecipeEventArgs e)
        {
            switch(e.Status)
            {
                case Recipe_Event_Status.New:
                    Refresh_lv_Vision_Info_Recipes();
                    Set_Vision_Info_Defferent();
                    break;

                case Recipe_Event_Status.Delete:
                    Refresh_lv_Vision_Info_Recipes();
                    // After the list refresh, Delete clears the vision edit controls before
                    // Set_Vision_Info_Defferent runs.
                    Reset_Vision_Info_UI();
                    Set_Vision_Info_Defferent();
                    break;

                case Recipe_Event_Status.Save:
                    // Unlike the tray Save case, the vision edit controls are not reloaded here.
                    Set_Vision_Info_Defferent();
                    break;

                case Recipe_Event_Status.Cancel:
                    Set_Vision_Info_Recipe_UI();
                    Set_Vision_Info_Defferent();
                    break;

                case Recipe_Event_Status.Update:
                    // Reached on every accepted vision text edit. The fields are reloaded from
                    // cur_vision_info_recipe, then Set_Vision_Info_Defferent runs.
                    Set_Vision_Info_Recipe_UI();
                    Set_Vision_Info_Defferent();
                    break;
            }
        }

        /// <summary>
        /// Raises the static tray recipe event, so every handler subscribed to it runs, whichever
        /// form instance added it. The sender is a new object, so handlers cannot use it to tell
        /// who raised the event. With no subscribers the null-conditional call does nothing.
        /// </summary>
        public static void On_Tray_Info_Receipe_Event(Recipe_Event_Status status)
        {
            Tray_Info_Recipe_Event?.Invoke(new object(), new RecipeEventArgs(status));
        }

        /// <summary>
        /// This is the vision counterpart of the method above, with the same static reach,
        /// new-object sender and null-conditional call.
        /// </summary>
        public static void On_Vision_Info_Receipe_Event(Recipe_Event_Status status)
        {
            Vision_Info_Recipe_Event?.Invoke(new object(), new RecipeEventArgs(status));
        }
    }
}
