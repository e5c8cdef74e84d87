using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Stage;
using System.Text.RegularExpressions;
using TALVIZO.MainUI;
using Functional;
using TALVIZO.Recipe;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Type : Form
    {
        // Tray Info Recipe data
        private void Init_Tray_Info_Recipe_List()
        {
            lv_TrayInfo_Recipes.Items.Clear();

            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo eqpSet = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;
                // Listing stops at the first entry of another type, so entries after it never
                // appear in the list.
                if (eqpSet == null) break;
                ListViewItem item = new ListViewItem();

                // The list shows Name, but reselection below compares against RecipeName. An item
                // is reselected only when the two fields agree.
                item.Text = eqpSet.Name;
                item.Tag = eqpSet;

                lv_TrayInfo_Recipes.Items.Add(item);
            }

            if (_TrayInfo_Recipe != null)
            {

                foreach (ListViewItem item in lv_TrayInfo_Recipes.Items)
                {
                    if (item.Text == _TrayInfo_Recipe.RecipeName)
                    {
                        item.Selected = true;

                        // Controls lists only direct children. TextBoxes that sit inside the
                        // nested panels (pnl_LD_Tray_In, pnl_Info and the others) are reached only
                        // if they are direct children of pnl_Tray_Info_Recipe.
                        foreach (Control control in pnl_Tray_Info_Recipe.Controls)
                        {
                            if (control is TextBox)
                            {
                                // Params is keyed by each TextBox's Name, so renaming a TextBox in
                                // the designer changes which stored value it shows and saves. The
                                // indexer is read without a key check here, unlike the list-click
                                // handler, which adds missing keys first.
                                control.Text = _TrayInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        tb_Tray_Info_Name.Text = _TrayInfo_Recipe.RecipeName;
                        tb_Tray_Info_Time.Text = _TrayInfo_Recipe.SaveTime;
                        mtb_Tray_Compare_ID.Text = _TrayInfo_Recipe.Tray_Compare_ID;

                        Apply_RadioButtonInfo(_TrayInfo_Recipe.Params);

                        break;
                    }
                }
            }
            else
            {
                // With no current recipe, the first list entry becomes the current one. An empty
                // list leaves the screen as it was.
                if (Program.Recipe.RecipeDataList.Count > 0)
                {
                    lv_TrayInfo_Recipes.Items[0].Selected = true;
                    _TrayInfo_Recipe = lv_TrayInfo_Recipes.Items[0].Tag as UI_Recipe_DataInfo;


                    foreach (Control control in pnl_Tray_Info_Recipe.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _TrayInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    tb_Tray_Info_Name.Text = _TrayInfo_Recipe.RecipeName;
                    tb_Tray_Info_Time.Text = _TrayInfo_Recipe.SaveTime;
                    mtb_Tray_Compare_ID.Text = _TrayInfo_Recipe.Tray_Compare_ID;

                    Apply_RadioButtonInfo(_TrayInfo_Recipe.Params);
                }
            }
        }

        public bool IsNumber(string str)
        {
            // \d accepts digits only, with no sign, decimal point or spaces, so "-1" or "1.5"
            // count as not a number and the box turns yellow.
            return Regex.IsMatch(str, @"^\d+$");
        }

        private void tb_Tray_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;

            if (tb.Text != "" && IsNumber(tb.Text) == false)
            {
                tb.BackColor = Color.Yellow;
            }
            else if (tb.Text != "" && IsNumber(tb.Text) == true)
            {
                if (_TrayInfo_Recipe != null)
                {
                    // Tray fields are compared as whole numbers. Yellow means the entry differs
                    // from the value stored in the selected recipe, and white means it matches.
                    if (Convert.ToInt32(tb.Text) != Convert.ToInt32(_TrayInfo_Recipe.Params[tb.Name].ToString()))
                        tb.BackColor = Color.Yellow;
                    else
                        tb.BackColor = Color.White;
                }
            }
            else
            {
                // Clearing a box writes "0" back. That raises TextChanged again and takes the
                // numeric branch, so an empty field is never left behind.
                tb.Text = "0";
            }
        }

        private void Init_Tray_Info_Recipe_Display(UI_Recipe_DataInfo data)
        {
            foreach (Control control in pnl_Tray_Info_Recipe.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            mtb_Tray_Compare_ID.Text = data.Tray_Compare_ID;

            tb_Tray_Info_Name.Text = data.RecipeName;
            tb_Tray_Info_Time.Text = data.SaveTime;

            // Setting Checked raises CheckedChanged. The handlers then write the CW0 flags into
            // _TrayInfo_Recipe.Params, which is the recipe currently selected.
            rb_Pre_Align_CW0.Checked = true;
            rb_Pre_Align_CW90.Checked = false;
            rb_Pre_Align_CW180.Checked = false;

            rb_AOI_After_CW0.Checked = true;
            rb_AOI_After_CW90.Checked = false;
            rb_AOI_After_CW180.Checked = false;

            rb_AOI_CW0.Checked = true;
            rb_AOI_CW90.Checked = false;
            rb_AOI_CW180.Checked = false;

            // Editing becomes possible only from here, after New or after a list click.
            pnl_Tray_Info_Recipe.Enabled = true;
        }

        private void btn_Tray_Info_Recipe_New_Click(object sender, EventArgs e)
        {
            // New only fills the screen with the template values. Nothing joins the list until
            // Save or Copy is used.
            Init_Tray_Info_Recipe_Display(Program.Recipe.TrayInfo_Recipe);
        }

        private void btn_Tray_Info_Recipe_Delete_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count > 0)
            {
                // Only the first selected item is removed. The list view does not allow more than
                // one selection.
                DialogResult dr = MessageBoxEx.Show("삭제 하시겠습니까?\n" +
                    "Do you want to Delete?",
                    "DELETE",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (dr == DialogResult.No) return;

                // The entry is found by reference to the item's Tag, not by name, so two recipes
                // with the same name are told apart.
                int selectedIndex = Program.Recipe.RecipeDataList.FindIndex(x => x == lv_TrayInfo_Recipes.SelectedItems[0].Tag);

                // Only the stored list changes here. The list view keeps the removed item until
                // the next refresh.
                Program.Recipe.RecipeDataList.RemoveAt(selectedIndex);
            }
        }

        private void btn_Tray_Info_Recipe_Copy_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("복사 하시겠습니까?\n" +
                "Do you want to Copy?",
                "COPY",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;


            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : Copy Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            // "DEFAULT" is reserved as a recipe name. string.Compare is case-sensitive, so
            // "default" passes this check.
            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }

            // TrayInfo_Recipe is filled from the screen as a working record. The list entry then
            // takes its values through BackUp, so the same record is reused on every copy or save.
            TrayInfo_Recipe.RecipeName = _recipeName;
            TrayInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in pnl_Tray_Info_Recipe.Controls)
            {
                if (control is TextBox)
                {
                    TrayInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            TrayInfo_Recipe.Tray_Compare_ID = mtb_Tray_Compare_ID.Text;

            // Recorded as a 24-hour timestamp, year first. Text in this form sorts in time order.
            TrayInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Names are matched exactly and case-sensitively. The first match asks whether to
            // overwrite, and on No nothing is saved at all.
            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                // The scan stops at the first entry that is not a UI_Recipe_DataInfo. In that case
                // the method returns without adding the new recipe.
                if (lotRecipe == null) return;

                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe");
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        lotRecipe.BackUp(TrayInfo_Recipe);

                        Init_Tray_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            // A new entry is added only when no existing RecipeName matched.
            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(TrayInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            // Rebuilding the list reselects _TrayInfo_Recipe by name, so the list view reflects
            // the added entry.
            Init_Tray_Info_Recipe_List();
        }

        /// <summary>
        /// Save behaves the same as Copy: it asks for a name, then overwrites an entry with that
        /// name or adds a new one. It does not write back to the selected entry under its own name.
        /// </summary>
        private void btn_Tray_Info_Recipe_Save_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("저장 하시겠습니까?\n" +
                "Do you want to Save?",
                "SAVE",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;



            // The name is always prompted for. Cancel leaves the list untouched.
            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : New LOT Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }


            TrayInfo_Recipe.RecipeName = _recipeName;
            TrayInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in pnl_Tray_Info_Recipe.Controls)
            {
                if (control is TextBox)
                {
                    TrayInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            TrayInfo_Recipe.Tray_Compare_ID = mtb_Tray_Compare_ID.Text;

            TrayInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                if (lotRecipe == null) return;

                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe");
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        lotRecipe.BackUp(TrayInfo_Recipe);

                        Init_Tray_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(TrayInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            Init_Tray_Info_Recipe_List();
        }

        private void btn_Tray_Info_Refresh_Click(object sender, EventArgs e)
        {
            Init_Tray_Info_Recipe_List();
        }

        private void btn_Tray_Info_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            Init_Tray_Info_Recipe_List();
        }

        private void btn_Apply_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("적용 하시겠습니까?\n" +
                "Do you want to Apply?",
                "APPLY",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;

            // Apply keeps the name shown in the read-only name box and does not prompt for one.
            TrayInfo_Recipe.RecipeName = tb_Tray_Info_Name.Text;
            TrayInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in pnl_Tray_Info_Recipe.Controls)
            {
                if (control is TextBox)
                {
                    TrayInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            TrayInfo_Recipe.Tray_Compare_ID = mtb_Tray_Compare_ID.Text;

            //RadioButton info
            TrayInfo_Recipe.Params["rb_Pre_Align_CW0"] = rb_Pre_Align_CW0.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_Pre_Align_CW90"] = rb_Pre_Align_CW90.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_Pre_Align_CW180"] = rb_Pre_Align_CW180.Checked ? 1 : 0;

            TrayInfo_Recipe.Params["rb_AOI_After_CW0"] = rb_AOI_After_CW0.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_After_CW90"] = rb_AOI_After_CW90.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_After_CW180"] = rb_AOI_After_CW180.Checked ? 1 : 0;

            TrayInfo_Recipe.Params["rb_AOI_CW0"] = rb_AOI_CW0.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_CW90"] = rb_AOI_CW90.Checked ? 1 : 0;
            TrayInfo_Recipe.Params["rb_AOI_CW180"] = rb_AOI_CW180.Checked ? 1 : 0;



            // Apply pushes the values into the manager's active tray recipe. RecipeDataList is not
            // changed.
            Recipe_Manager.Instance().DataManager().TrayInfo_Recipe.BackUp(TrayInfo_Recipe);

            // The list is rebuilt so the selection and the white backgrounds match the stored
            // values again.
            Init_Tray_Info_Recipe_List();
        }

        private void lv_TrayInfo_Recipes_Click(object sender, EventArgs e)
        {
            if (lv_TrayInfo_Recipes.SelectedItems.Count > 0)
            {
                _TrayInfo_Recipe = lv_TrayInfo_Recipes.SelectedItems[0].Tag as UI_Recipe_DataInfo;
                // Init_Tray_Info_Recipe_Display reads Params before the missing-key fill below
                // runs.
                Init_Tray_Info_Recipe_Display(_TrayInfo_Recipe);

                foreach (Control control in pnl_Tray_Info_Recipe.Controls)
                {
                    if (control is TextBox)
                    {
                        // Any field the stored recipe lacks is added as 0. This lets recipes saved
                        // before a field existed still load, and the lookup after it cannot miss.
                        if (_TrayInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _TrayInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _TrayInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                tb_Tray_Info_Name.Text = _TrayInfo_Recipe.RecipeName;
                tb_Tray_Info_Time.Text = _TrayInfo_Recipe.SaveTime;
                mtb_Tray_Compare_ID.Text = _TrayInfo_Recipe.Tray_Compare_ID;

                // The radio buttons are set from the stored 0/1 flags after the text fields, so
                // the CheckedChanged writes see the newly selected recipe.
                Apply_RadioButtonInfo(_TrayInfo_Recipe.Params);
            }
        }

        private void cb_Tray_Info_Ld_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written straight into the selected recipe's Params as soon as the box is
            // toggled, without waiting for Save or Apply. Stored values: 1 is checked, 0 is
            // unchecked.
            _TrayInfo_Recipe.Params["cb_Tray_Info_Ld_Reverse"] = (cb_Tray_Info_Ld_Reverse.Checked == true ? 1 : 0);
        }

        private void cb_Tray_Info_Uld_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            _TrayInfo_Recipe.Params["cb_Tray_Info_Uld_Reverse"] = (cb_Tray_Info_Uld_Reverse.Checked == true ? 1 : 0);
        }

        private void rb_Pre_Align_CW_CheckedCahgned(object sender, EventArgs e)
        {
            AppliedParams.ReverseAngleMode preAngleMode;
            // Changing the selection raises CheckedChanged on both the button losing its check and
            // the one gaining it. Only the newly checked button is acted on, so the group is
            // written once per change.
            if (((RadioButton)sender).Checked)
            {
                if (rb_Pre_Align_CW0 == sender)
                    preAngleMode = AppliedParams.ReverseAngleMode.Angle_CW0;
                else if (rb_Pre_Align_CW90 == sender)
                    preAngleMode = AppliedParams.ReverseAngleMode.Angle_CW90;
                else if (rb_Pre_Align_CW180 == sender)
                    preAngleMode = AppliedParams.ReverseAngleMode.Angle_CW180;
                else
                    return;

                // All three flags are rewritten together, so exactly one of them is 1.
                _TrayInfo_Recipe.Params["rb_Pre_Align_CW0"] = rb_Pre_Align_CW0.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_Pre_Align_CW90"] = rb_Pre_Align_CW90.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_Pre_Align_CW180"] = rb_Pre_Align_CW180.Checked ? 1 : 0;
            }
        }

        private void rb_AOI_After_CW_CheckedCahgned(object sender, EventArgs e)
        {
            AppliedParams.ReverseAngleMode aoiAfterMode;
            // Acts only for the newly checked button, for the same reason as the pre-align group.
            if (((RadioButton)sender).Checked)
            {
                if (rb_AOI_After_CW0 == sender)
                    aoiAfterMode = AppliedParams.ReverseAngleMode.Angle_CW0;
                else if (rb_AOI_After_CW90 == sender)
                    aoiAfterMode = AppliedParams.ReverseAngleMode.Angle_CW90;
                else if (rb_AOI_After_CW180 == sender)
                    aoiAfterMode = AppliedParams.ReverseAngleMode.Angle_CW180;
                else
                    return;
                _TrayInfo_Recipe.Params["rb_AOI_After_CW0"] = rb_AOI_After_CW0.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_After_CW90"] = rb_AOI_After_CW90.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_After_CW180"] = rb_AOI_After_CW180.Checked ? 1 : 0;
            }
        }

        private void rb_AOI_CW_CheckedCahgned(object sender, EventArgs e)
        {
            AppliedParams.ReverseAngleMode aoiMode;
            // Acts only for the newly checked button, for the same reason as the pre-align group.
            if (((RadioButton)sender).Checked)
            {
                if (rb_AOI_CW0 == sender)
                    aoiMode = AppliedParams.ReverseAngleMode.Angle_CW0;
                else if (rb_AOI_CW90 == sender)
                    aoiMode = AppliedParams.ReverseAngleMode.Angle_CW90;
                else if (rb_AOI_CW180 == sender)
                    aoiMode = AppliedParams.ReverseAngleMode.Angle_CW180;
                else
                    return;

                _TrayInfo_Recipe.Params["rb_AOI_CW0"] = rb_AOI_CW0.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_CW90"] = rb_AOI_CW90.Checked ? 1 : 0;
                _TrayInfo_Recipe.Params["rb_AOI_CW180"] = rb_AOI_CW180.Checked ? 1 : 0;
            }
        }

        private void mtb_Tray_Compare_ID_TextChanged(object sender, EventArgs e)
        {
            MaskedTextBox tb = sender as MaskedTextBox;

            // CheckInputText decides validity. Invalid text only turns yellow and is not rejected.
            if (tb.Text != "" && CheckInputText(tb.Text) == false)
            {
                tb.BackColor = Color.Yellow;
            }
            else if (tb.Text != "" && CheckInputText(tb.Text) == true)
            {
                if (_TrayInfo_Recipe != null)
                {
                    // The comparison is case-sensitive and uses the padded text, so the stored ID
                    // must carry the same '0' padding to show white.
                    if (string.Compare(tb.Text, _TrayInfo_Recipe.Tray_Compare_ID) != 0)
                        tb.BackColor = Color.Yellow;
                    else
                        tb.BackColor = Color.White;
                }
            }
            else
            {
                // The mask below uses PromptChar '0' with IncludePromptAndLiterals, so unfilled
                // positions appear as '0' in Text. Typing "AB" into the 14-position mask gives
                // "AB000000000000", and that padded string is what gets compared and saved.
                tb.Text = "";
            }
        }

        // Vision Info Recipe data
        private void Init_Vision_Info_Recipe_List()
        {
            lv_Vision_Info_Recipes.Items.Clear();

            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo eqpSet = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;
                if (eqpSet == null) break;
                ListViewItem item = new ListViewItem();

                item.Text = eqpSet.Name;
                item.Tag = eqpSet;

                lv_Vision_Info_Recipes.Items.Add(item);
            }

            // The vision list reselects by RecipeName, the same way the tray list does.
            if (_VisionInfo_Recipe != null)
            {

                foreach (ListViewItem item in lv_Vision_Info_Recipes.Items)
                {
                    if (item.Text == _VisionInfo_Recipe.RecipeName)
                    {
                        item.Selected = true;

                        lb_Vision_Info_Recipe_Name.Text = _VisionInfo_Recipe.RecipeName;
                        lb_Vision_Info_Create_Time.Text = _VisionInfo_Recipe.SaveTime;


                        // Only these five tab pages are read. Their TextBox names are the vision
                        // Params keys.
                        foreach (Control control in tab_LoaderHandler1Position.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in tabPage1.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in tab_PreAlignOffset.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in tabPage3.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        foreach (Control control in tabPage4.Controls)
                        {
                            if (control is TextBox)
                            {
                                control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                                control.BackColor = Color.White;
                            }
                        }

                        break;
                    }
                }
            }
            else
            {
                if (Program.Recipe.RecipeDataList.Count > 0)
                {
                    lv_Vision_Info_Recipes.Items[0].Selected = true;
                    _VisionInfo_Recipe = lv_Vision_Info_Recipes.Items[0].Tag as UI_Recipe_DataInfo;

                    lb_Vision_Info_Recipe_Name.Text = _VisionInfo_Recipe.RecipeName;
                    lb_Vision_Info_Create_Time.Text = _VisionInfo_Recipe.SaveTime;

                    foreach (Control control in tab_LoaderHandler1Position.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in tabPage1.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in tab_PreAlignOffset.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in tabPage3.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }

                    foreach (Control control in tabPage4.Controls)
                    {
                        if (control is TextBox)
                        {
                            control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                            control.BackColor = Color.White;
                        }
                    }
                }
            }

            // The checkbox is updated only when the key exists. Otherwise it keeps whatever state
            // the previous recipe left.
            if (_VisionInfo_Recipe != null && _VisionInfo_Recipe.Params.ContainsKey("cb_AoiMark34Use"))
            {
                // The flag is stored as 1 or 0, and any value other than 1 reads as unchecked.
                if (Convert.ToInt32(_VisionInfo_Recipe.Params["cb_AoiMark34Use"]) == 1)
                {
                    cb_AoiMark34Use.Checked = true;
                }
                else
                {
                    cb_AoiMark34Use.Checked = false;
                }
            }
        }

        private void Init_Vision_Info_Recipe_Display(UI_Recipe_DataInfo data)
        {
            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in tabPage1.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    control.Text = data.Params[control.Name].ToString();
                    control.BackColor = Color.White;

                    ((TextBox)control).ReadOnly = false;
                }
            }

            lb_Vision_Info_Recipe_Name.Text = data.RecipeName;
            lb_Vision_Info_Create_Time.Text = data.SaveTime;
        }

        private void btn_Vision_Info_Recipe_Delete_Click(object sender, EventArgs e)
        {
            if (lv_Vision_Info_Recipes.SelectedItems.Count > 0)
            {
                DialogResult dr = MessageBoxEx.Show("삭제 하시겠습니까?\n" +
                    "Do you want to Delete?",
                    "DELETE",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (dr == DialogResult.No) return;

                int selectedIndex = Program.Recipe.RecipeDataList.FindIndex(x => x == lv_Vision_Info_Recipes.SelectedItems[0].Tag);

                Program.Recipe.RecipeDataList.RemoveAt(selectedIndex);
            }
        }

        private void btn_Vision_Info_Recipe_Copy_Click(object sender, EventArgs e)
        {
            if (lv_Vision_Info_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("복사 하시겠습니까?\n" +
                "Do you want to Copy?",
                "COPY",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;


            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : Copy Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            // "DEFAULT" is reserved here as well, with a case-sensitive check.
            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }

            VisionInfo_Recipe.RecipeName = _recipeName;
            VisionInfo_Recipe.LotNumber = "DEFAULT";

            // Every field on these pages must parse as a double, or the copy throws before any
            // entry changes.
            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage1.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            VisionInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                // As with the tray side, a non-matching entry ends the scan without adding
                // anything.
                if (lotRecipe == null) return;

                // An exact, case-sensitive name match offers to overwrite. On No, nothing is
                // saved.
                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe");
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        lotRecipe.BackUp(VisionInfo_Recipe);

                        Init_Vision_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(VisionInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Recipe_Save_Click(object sender, EventArgs e)
        {
            if (lv_Vision_Info_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("저장 하시겠습니까?\n" +
                "Do you want to Save?",
                "SAVE",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;


            // The name is always prompted for, and the result overwrites or adds exactly as Copy
            // does.
            DialogResult dialogResult = InputBox.ShowInputDialog(ref _recipeName, "Set : New LOT Recipe");
            if (dialogResult == DialogResult.Cancel)
                return;

            if (string.Compare(_recipeName, "DEFAULT") == 0)
            {
                MessageBoxEx.Show("cannot save with this name!", "GIA Recipe");
                return;
            }

            VisionInfo_Recipe.RecipeName = _recipeName;
            VisionInfo_Recipe.LotNumber = "DEFAULT";

            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage1.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            VisionInfo_Recipe.SaveTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


            for (int i = 0; i < Program.Recipe.RecipeDataList.Count; i++)
            {
                UI_Recipe_DataInfo lotRecipe = Program.Recipe.RecipeDataList[i] as UI_Recipe_DataInfo;

                if (lotRecipe == null) return;

                if (string.Compare(lotRecipe.RecipeName, _recipeName) == 0)
                {
                    DialogResult dialogResult1 = MessageBoxEx.Show("Exist Name. Do you want to Overlap Save ? ", "GIA Recipe");
                    if (dialogResult1 == DialogResult.Yes)
                    {
                        lotRecipe.BackUp(VisionInfo_Recipe);

                        Init_Vision_Info_Recipe_List();
                        return;
                    }
                    else
                        return;
                }
            }

            UI_Recipe_DataInfo kNew = new UI_Recipe_DataInfo();
            kNew.BackUp(VisionInfo_Recipe);

            Program.Recipe.RecipeDataList.Add(kNew);

            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Refresh_Click(object sender, EventArgs e)
        {
            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            Init_Vision_Info_Recipe_List();
        }

        private void btn_Vision_Info_Recipe_Apply_Click(object sender, EventArgs e)
        {
            if (lv_Vision_Info_Recipes.SelectedItems.Count == 0)
                return;

            DialogResult dr = MessageBoxEx.Show("적용 하시겠습니까?\n" +
                "Do you want to Apply?",
                "Apply",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (dr == DialogResult.No) return;

            // The vision name comes from the label, which is set only when a recipe is loaded or
            // displayed.
            VisionInfo_Recipe.RecipeName = lb_Vision_Info_Recipe_Name.Text;
            VisionInfo_Recipe.LotNumber = "DEFAULT";

            // The Mark3,4 flag is saved as 1 or 0 ahead of the text fields. None of the TextBox
            // loops touch this key.
            VisionInfo_Recipe.Params["cb_AoiMark34Use"] = cb_AoiMark34Use.Checked == true ? 1 : 0;


            foreach (Control control in tab_LoaderHandler1Position.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage1.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tab_PreAlignOffset.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage3.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            foreach (Control control in tabPage4.Controls)
            {
                if (control is TextBox)
                {
                    VisionInfo_Recipe.Params[control.Name] = Convert.ToDouble(control.Text);
                }
            }

            // Apply pushes the values into the manager's active vision recipe. RecipeDataList is
            // left as it was.
            Recipe_Manager.Instance().DataManager().VisionInfo_Recipe.BackUp(VisionInfo_Recipe);
            Init_Vision_Info_Recipe_List();
        }


        private void lv_Vision_Info_Recipes_Click(object sender, EventArgs e)
        {
            if (lv_Vision_Info_Recipes.SelectedItems.Count > 0)
            {
                _VisionInfo_Recipe = lv_Vision_Info_Recipes.SelectedItems[0].Tag as UI_Recipe_DataInfo;
                // Init_Vision_Info_Recipe_Display reads every key before the missing-key fill
                // below runs.
                Init_Vision_Info_Recipe_Display(_VisionInfo_Recipe);

                foreach (Control control in tab_LoaderHandler1Position.Controls)
                {
                    if (control is TextBox)
                    {
                        // Any field absent from the stored recipe is added as 0, so older vision
                        // recipes still load.
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in tabPage1.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in tab_PreAlignOffset.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in tabPage3.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                foreach (Control control in tabPage4.Controls)
                {
                    if (control is TextBox)
                    {
                        if (_VisionInfo_Recipe.Params.Keys.Contains(control.Name) == false)
                            _VisionInfo_Recipe.Params[control.Name] = 0;

                        control.Text = _VisionInfo_Recipe.Params[control.Name].ToString();
                        control.BackColor = Color.White;
                    }
                }

                // The checkbox follows the stored flag only when the key exists.
                if (_VisionInfo_Recipe.Params.ContainsKey("cb_AoiMark34Use"))
                {
                    if (Convert.ToInt32(_VisionInfo_Recipe.Params["cb_AoiMark34Use"]) == 1)
                    {
                        cb_AoiMark34Use.Checked = true;
                    }
                    else
                    {
                        cb_AoiMark34Use.Checked = false;
                    }
                }
            }
        }

        private void tb_Vision_Info_Recipe_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;

            // Vision fields use the same digits-only rule as tray fields, so negative or
            // fractional offsets show yellow.
            if (tb.Text != "" && IsNumber(tb.Text) == false)
            {
                tb.BackColor = Color.Yellow;
            }
            else if (tb.Text != "" && IsNumber(tb.Text) == true)
            {
                if (_VisionInfo_Recipe != null)
                {
                    // Vision fields are compared as doubles rather than integers, so "5" and a
                    // stored 5.0 count as equal.
                    if (Convert.ToDouble(tb.Text) != Convert.ToDouble(_VisionInfo_Recipe.Params[tb.Name].ToString()))
                        tb.BackColor = Color.Yellow;
                    else
                        tb.BackColor = Color.White;
                }
            }
            else
            {
                // An emptied vision field is reset to "0", which raises TextChanged once more.
                tb.Text = "0";
            }
        }

        private void cb_Y_CheckedChanged(object sender, EventArgs e)
        {
            // Forces a repaint of the vision panel after a checkbox change.
            pnl_Vision_Info_Recipe.Refresh();
        }

        private void cb_AoiMark34Use_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written to the selected recipe as soon as the box is toggled, so loading
            // a recipe rewrites its own value at once.
            _VisionInfo_Recipe.Params["cb_AoiMark34Use"] = (cb_AoiMark34Use.Checked == true ? 1 : 0);
        }

        /// <summary>
        /// Every TextBox Name set here doubles as a Params key in the recipe handlers. The tray
        /// panel starts disabled and is enabled only by Init_Tray_Info_Recipe_Display.
        /// </summary>
        private void InitializeComponent()
        {
            pnl_Tray_Info_Recipe = new Panel();
            panel5 = new Panel();
            mtb_Tray_Compare_ID = new MaskedTextBox();
            label6 = new Label();
            panel4 = new Panel();
            rb_Pre_Align_CW0 = new RadioButton();
            label3 = new Label();
            rb_Pre_Align_CW90 = new RadioButton();
            rb_Pre_Align_CW180 = new RadioButton();
            panel3 = new Panel();
            label2 = new Label();
            rb_AOI_After_CW180 = new RadioButton();
            rb_AOI_After_CW90 = new RadioButton();
            rb_AOI_After_CW0 = new RadioButton();
            panel2 = new Panel();
            rb_AOI_CW0 = new RadioButton();
            label1 = new Label();
            rb_AOI_CW90 = new RadioButton();
            rb_AOI_CW180 = new RadioButton();
            panel1 = new Panel();
            cb_Tray_Info_Uld_Reverse = new CheckBox();
            lb_Setting = new Label();
            cb_Tray_Info_Ld_Reverse = new CheckBox();
            pnl_Info = new Panel();
            tb_Tray_Info_Time = new TextBox();
            tb_Tray_Info_Name = new TextBox();
            lb_Tray_Info_Time = new Label();
            lb_Tray_Info_Name = new Label();
            label5 = new Label();
            pnl_ULD_Tray_Ng = new Panel();
            lb_ULD_ng_BCR_X = new Label();
            label79 = new Label();
            tb_ULD_Tray_Ng_BCR_X = new TextBox();
            label81 = new Label();
            lb_ULD_ng_BCR_Y = new Label();
            tb_ULD_Tray_Ng_BCR_Y = new TextBox();
            label67 = new Label();
            tb_ULD_Tray_Ng_Cell_Pitch_Y = new TextBox();
            lb_ULD_ng_cell_pitch_Y = new Label();
            label69 = new Label();
            pnl_ULD_Tray_Ng_Cell = new Panel();
            tb_ULD_Tray_Ng_Tray_Pitch = new TextBox();
            label70 = new Label();
            lb_ULD_ng_tray_pitch = new Label();
            label77 = new Label();
            tb_ULD_Tray_Ng_Cell_Pitch_X = new TextBox();
            tb_ULD_Tray_Ng_Tray_Count = new TextBox();
            lb_ULD_ng_cell_pitch_X = new Label();
            lb_ULD_ng_tray_count = new Label();
            label82 = new Label();
            tb_ULD_Tray_Ng_Row = new TextBox();
            lb_ULD_ng_tray_row = new Label();
            label84 = new Label();
            pnl_LD_Tray_In = new Panel();
            lb_LD_in_BCR_X = new Label();
            label53 = new Label();
            tb_LD_Tray_In_BCR_X = new TextBox();
            label56 = new Label();
            lb_LD_in_BCR_Y = new Label();
            tb_LD_Tray_In_BCR_Y = new TextBox();
            label42 = new Label();
            pnl_LD_Tray_In_Cell = new Panel();
            tb_LD_Tray_In_Tray_Pitch = new TextBox();
            label43 = new Label();
            lb_LD_in_tray_pitch = new Label();
            tb_LD_Tray_In_Tray_Count = new TextBox();
            lb_LD_in_tray_count = new Label();
            label60 = new Label();
            label62 = new Label();
            lb_LD_in_cell_pitch_X = new Label();
            tb_LD_Tray_In_Row = new TextBox();
            label45 = new Label();
            tb_LD_Tray_In_Cell_Pitch_X = new TextBox();
            lb_LD_in_tray_row = new Label();
            label40 = new Label();
            lb_LD_in_cell_pitch_Y = new Label();
            tb_LD_Tray_In_Cell_Pitch_Y = new TextBox();
            pnl_ULD_Tray_Ok = new Panel();
            lb_ULD_ok_BCR_X = new Label();
            label63 = new Label();
            tb_ULD_Tray_Ok_BCR_X = new TextBox();
            label64 = new Label();
            lb_ULD_ok_BCR_Y = new Label();
            tb_ULD_Tray_Ok_BCR_Y = new TextBox();
            label30 = new Label();
            tb_ULD_Tray_Ok_Cell_Pitch_Y = new TextBox();
            lb_ULD_ok_cell_pitch_Y = new Label();
            label19 = new Label();
            pnl_ULD_Tray_Ok_Cell = new Panel();
            tb_ULD_Tray_Ok_Tray_Pitch = new TextBox();
            label20 = new Label();
            lb_ULD_ok_tray_pitch = new Label();
            label22 = new Label();
            tb_ULD_Tray_Ok_Cell_Pitch_X = new TextBox();
            tb_ULD_Tray_Ok_Tray_Count = new TextBox();
            lb_ULD_ok_cell_pitch_X = new Label();
            lb_ULD_ok_tray_count = new Label();
            label27 = new Label();
            tb_ULD_Tray_Ok_Row = new TextBox();
            lb_ULD_ok_tray_row = new Label();
            label29 = new Label();
            pnl_ULD_Tray_Empty = new Panel();
            label72 = new Label();
            label73 = new Label();
            tb_ULD_Tray_Empty_Tray_Pitch = new TextBox();
            tb_ULD_Tray_Empty_Tray_Count = new TextBox();
            lb_ULD_empty_tray_pitch = new Label();
            lb_ULD_empty_tray_count = new Label();
            label76 = new Label();
            pnl_LD_Tray_Empty = new Panel();
            label48 = new Label();
            label49 = new Label();
            tb_LD_Tray_Empty_Tray_Pitch = new TextBox();
            tb_LD_Tray_Empty_Tray_Count = new TextBox();
            lb_LD_empty_tray_pitch = new Label();
            lb_LD_empty_tray_count = new Label();
            label58 = new Label();
            lb_Tray_info = new Label();
            lv_TrayInfo_Recipes = new ListView();
            columnHeader1 = new ColumnHeader();
            btn_Tray_Info_Recipe_New = new Button();
            btn_Tray_Info_Recipe_Delete = new Button();
            btn_Tray_Info_Recipe_Copy = new Button();
            btn_Tray_Info_Recipe_Save = new Button();
            btn_Tray_Info_Refresh = new Button();
            btn_Tray_Info_Recipe_Cancel = new Button();
            btn_Tray_Info_Recipe_Apply = new Button();
            lb_aoi_right = new Label();
            tb_AOI_Mark2_Y = new TextBox();
            tb_AOI_Mark2_X = new TextBox();
            lb_aoi_left = new Label();
            tb_AOI_Mark1_Y = new TextBox();
            tb_AOI_Mark1_X = new TextBox();
            lb_Fine_align_right_1 = new Label();
            tb_Fine_Align_1_Right_Y = new TextBox();
            tb_Fine_Align_1_Right_X = new TextBox();
            lb_Fine_align_left_1 = new Label();
            tb_Fine_Align_1_Left_Y = new TextBox();
            tb_Fine_Align_1_Left_X = new TextBox();
            lb_Pre_align_Right = new Label();
            tb_Pre_Align_Right_Y = new TextBox();
            tb_Pre_Align_Right_X = new TextBox();
            lb_Pre_align_Left = new Label();
            tb_Pre_Align_Left_Y = new TextBox();
            tb_Pre_Align_Left_X = new TextBox();
            lb_ld_handler_1_Y_2 = new Label();
            lb_ld_handler_1_X_2 = new Label();
            lb_Vision_Info_Recipe_Name = new Label();
            lb_Vision_Info_Name = new Label();
            pnl_Vision_Info_Recipe = new Panel();
            tabControl3 = new TabControl();
            tabPage3 = new TabPage();
            lb_Aoi_measurement = new Label();
            tb_AOI_Mark3_X = new TextBox();
            tb_AOI_Mark3_Y = new TextBox();
            label10 = new Label();
            tb_AOI_Mark4_X = new TextBox();
            tb_AOI_Mark4_Y = new TextBox();
            label8 = new Label();
            lb_uld_handler_1_y = new Label();
            lb_uld_handler_1_x = new Label();
            tabPage4 = new TabPage();
            lb_Aoi_pick_offset = new Label();
            tb_AOI_After_Left_T = new TextBox();
            tb_AOI_Before_Left_T = new TextBox();
            lb_aoi_left_offset = new Label();
            tb_AOI_After_Right_T = new TextBox();
            tb_AOI_Before_Right_T = new TextBox();
            lb_aoi_right_offset = new Label();
            label7 = new Label();
            label103 = new Label();
            tabControl2 = new TabControl();
            tabPage1 = new TabPage();
            lb_Fine_align_stage_1 = new Label();
            lb_Ablation_1_Y = new Label();
            lb_Fine_align_x_1 = new Label();
            lb_Fine_align_stage_2 = new Label();
            lb_Fine_align_left_2 = new Label();
            tb_Fine_Align_2_Left_Y = new TextBox();
            tb_Fine_Align_2_Left_X = new TextBox();
            tb_Fine_Align_2_Right_X = new TextBox();
            tb_Fine_Align_2_Right_Y = new TextBox();
            lb_Fine_align_right_2 = new Label();
            lb_Fine_align_x_2 = new Label();
            lb_Ablation_2_Y = new Label();
            tabPage5 = new TabPage();
            lb_Ablation_stage_1_mcr = new Label();
            tb_Ablation_1_MCR_X = new TextBox();
            lb_Ablation_1_mcr = new Label();
            tb_Ablation_1_MCR_Y = new TextBox();
            lb_Fine_align_x_3 = new Label();
            lb_Ablation_stage_2_mcr = new Label();
            lb_Ablation_1_Y_2 = new Label();
            tb_Ablation_2_MCR_X = new TextBox();
            lb_Ablation_2_Y_2 = new Label();
            lb_Ablation_2_mcr = new Label();
            lb_Fine_align_x_4 = new Label();
            tb_Ablation_2_MCR_Y = new TextBox();
            tabPage2 = new TabPage();
            label4 = new Label();
            tb_Fine_Align_Mark_Distance = new TextBox();
            tabControl1 = new TabControl();
            tab_PreAlignOffset = new TabPage();
            lb_Pre_Align_Offset = new Label();
            tb_Pre_Align_Offset_Right_X = new TextBox();
            lb_Pre_align_stage_1 = new Label();
            tb_Pre_Align_Offset_Left_X = new TextBox();
            label51 = new Label();
            lb_Pre_align_stage_2 = new Label();
            tb_Pre_Align_Offset_Right_Y = new TextBox();
            tb_Pre_Align_Offset_Left_Y = new TextBox();
            label9 = new Label();
            tb_Pre_Align_Offset_Right_T = new TextBox();
            tb_Pre_Align_Offset_Left_T = new TextBox();
            label36 = new Label();
            lb_Pre_align_stage_1_pick = new Label();
            tb_Pre_Align_Pick_Offset_Right_X = new TextBox();
            label98 = new Label();
            tb_Pre_Align_Pick_Offset_Left_X = new TextBox();
            tb_Pre_Align_Pick_Offset_Left_T = new TextBox();
            label115 = new Label();
            tb_Pre_Align_Pick_Offset_Right_T = new TextBox();
            lb_Pre_align_stage_2_pick = new Label();
            label99 = new Label();
            lb_Pre_align_pick_offset = new Label();
            tb_Pre_Align_Pick_Offset_Left_Y = new TextBox();
            tb_Pre_Align_Pick_Offset_Right_Y = new TextBox();
            tab_LoaderHandler1Position = new TabPage();
            lb_Pre_Align_Position = new Label();
            lb_Film_judge_right = new Label();
            tb_Film_Judge_Right_Y = new TextBox();
            tb_Film_Judge_Right_X = new TextBox();
            lb_Film_judge_left = new Label();
            tb_Film_Judge_Left_Y = new TextBox();
            tb_Film_Judge_Left_X = new TextBox();
            lb_Film_judge_position = new Label();
            lb_ld_handler_1_Y = new Label();
            lb_ld_handler_1_X = new Label();
            lb_Vision_Info_Time = new Label();
            lb_Vision_Info_Create_Time = new Label();
            lb_Vision_info = new Label();
            btn_Vision_Info_Recipe_Apply = new Button();
            btn_Vision_Info_Recipe_Cancel = new Button();
            btn_Vision_Info_Recipe_Copy = new Button();
            btn_Vision_Info_Recipe_Save = new Button();
            btn_Vision_Info_Recipe_Delete = new Button();
            btn_Vision_Info_Recipe_New = new Button();
            lv_Vision_Info_Recipes = new ListView();
            columnHeader2 = new ColumnHeader();
            btn_Vision_Info_Refresh = new Button();
            cb_AoiMark34Use = new CheckBox();
            pnl_Tray_Info_Recipe.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            pnl_Info.SuspendLayout();
            pnl_ULD_Tray_Ng.SuspendLayout();
            pnl_LD_Tray_In.SuspendLayout();
            pnl_ULD_Tray_Ok.SuspendLayout();
            pnl_ULD_Tray_Empty.SuspendLayout();
            pnl_LD_Tray_Empty.SuspendLayout();
            pnl_Vision_Info_Recipe.SuspendLayout();
            tabControl3.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage2.SuspendLayout();
            tabControl1.SuspendLayout();
            tab_PreAlignOffset.SuspendLayout();
            tab_LoaderHandler1Position.SuspendLayout();
            SuspendLayout();
            // pnl_Tray_Info_Recipe
            pnl_Tray_Info_Recipe.BorderStyle = BorderStyle.FixedSingle;
            pnl_Tray_Info_Recipe.Controls.Add(panel5);
            pnl_Tray_Info_Recipe.Controls.Add(panel4);
            pnl_Tray_Info_Recipe.Controls.Add(panel3);
            pnl_Tray_Info_Recipe.Controls.Add(panel2);
            pnl_Tray_Info_Recipe.Controls.Add(panel1);
            pnl_Tray_Info_Recipe.Controls.Add(pnl_Info);
            pnl_Tray_Info_Recipe.Controls.Add(pnl_ULD_Tray_Ng);
            pnl_Tray_Info_Recipe.Controls.Add(pnl_LD_Tray_In);
            pnl_Tray_Info_Recipe.Controls.Add(pnl_ULD_Tray_Ok);
            pnl_Tray_Info_Recipe.Controls.Add(pnl_ULD_Tray_Empty);
            pnl_Tray_Info_Recipe.Controls.Add(pnl_LD_Tray_Empty);
            pnl_Tray_Info_Recipe.Controls.Add(lb_Tray_info);
            pnl_Tray_Info_Recipe.Enabled = false;
            pnl_Tray_Info_Recipe.Location = new Point(227, 12);
            pnl_Tray_Info_Recipe.Name = "pnl_Tray_Info_Recipe";
            pnl_Tray_Info_Recipe.Size = new Size(859, 826);
            pnl_Tray_Info_Recipe.TabIndex = 14;
            // panel5
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(mtb_Tray_Compare_ID);
            panel5.Controls.Add(label6);
            panel5.Location = new Point(6, 668);
            panel5.Name = "panel5";
            panel5.Size = new Size(285, 58);
            panel5.TabIndex = 56;
            // mtb_Tray_Compare_ID
            mtb_Tray_Compare_ID.CutCopyMaskFormat = MaskFormat.IncludePromptAndLiterals;
            mtb_Tray_Compare_ID.Font = new Font("Gulim", 10f);
            mtb_Tray_Compare_ID.Location = new Point(5, 28);
            mtb_Tray_Compare_ID.Mask = ">CCCCCCCCCCCCCC";
            mtb_Tray_Compare_ID.Name = "mtb_Tray_Compare_ID";
            mtb_Tray_Compare_ID.PromptChar = '0';
            mtb_Tray_Compare_ID.Size = new Size(266, 23);
            mtb_Tray_Compare_ID.TabIndex = 1;
            mtb_Tray_Compare_ID.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            mtb_Tray_Compare_ID.TextChanged += mtb_Tray_Compare_ID_TextChanged;
            // label6
            label6.BackColor = Color.Silver;
            label6.BorderStyle = BorderStyle.FixedSingle;
            label6.Dock = DockStyle.Top;
            label6.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label6.Location = new Point(0, 0);
            label6.Name = "label6";
            label6.Size = new Size(283, 23);
            label6.TabIndex = 0;
            label6.Text = "Tray Compare ID";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // panel4
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(rb_Pre_Align_CW0);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(rb_Pre_Align_CW90);
            panel4.Controls.Add(rb_Pre_Align_CW180);
            panel4.Location = new Point(6, 603);
            panel4.Name = "panel4";
            panel4.Size = new Size(285, 59);
            panel4.TabIndex = 55;
            // rb_Pre_Align_CW0
            rb_Pre_Align_CW0.Appearance = Appearance.Button;
            rb_Pre_Align_CW0.Checked = true;
            rb_Pre_Align_CW0.Location = new Point(4, 26);
            rb_Pre_Align_CW0.Name = "rb_Pre_Align_CW0";
            rb_Pre_Align_CW0.Size = new Size(73, 25);
            rb_Pre_Align_CW0.TabIndex = 63;
            rb_Pre_Align_CW0.TabStop = true;
            rb_Pre_Align_CW0.Text = "CW 0";
            rb_Pre_Align_CW0.TextAlign = ContentAlignment.MiddleCenter;
            rb_Pre_Align_CW0.UseVisualStyleBackColor = true;
            rb_Pre_Align_CW0.CheckedChanged += rb_Pre_Align_CW_CheckedCahgned;
            // label3
            label3.BackColor = Color.Silver;
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Dock = DockStyle.Top;
            label3.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label3.Location = new Point(0, 0);
            label3.Name = "label3";
            label3.Size = new Size(283, 23);
            label3.TabIndex = 0;
            label3.Text = "Pre Align Before";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // rb_Pre_Align_CW90
            rb_Pre_Align_CW90.Appearance = Appearance.Button;
            rb_Pre_Align_CW90.Location = new Point(101, 26);
            rb_Pre_Align_CW90.Name = "rb_Pre_Align_CW90";
            rb_Pre_Align_CW90.Size = new Size(73, 25);
            rb_Pre_Align_CW90.TabIndex = 64;
            rb_Pre_Align_CW90.Text = "CW 90";
            rb_Pre_Align_CW90.TextAlign = ContentAlignment.MiddleCenter;
            rb_Pre_Align_CW90.UseVisualStyleBackColor = true;
            rb_Pre_Align_CW90.CheckedChanged += rb_Pre_Align_CW_CheckedCahgned;
            // rb_Pre_Align_CW180
            rb_Pre_Align_CW180.Appearance = Appearance.Button;
            rb_Pre_Align_CW180.Location = new Point(198, 26);
            rb_Pre_Align_CW180.Name = "rb_Pre_Align_CW180";
            rb_Pre_Align_CW180.Size = new Size(73, 25);
            rb_Pre_Align_CW180.TabIndex = 65;
            rb_Pre_Align_CW180.Text = "CW 180";
            rb_Pre_Align_CW180.TextAlign = ContentAlignment.MiddleCenter;
            rb_Pre_Align_CW180.UseVisualStyleBackColor = true;
            rb_Pre_Align_CW180.CheckedChanged += rb_Pre_Align_CW_CheckedCahgned;
            // panel3
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(label2);
            panel3.Controls.Add(rb_AOI_After_CW180);
            panel3.Controls.Add(rb_AOI_After_CW90);
            panel3.Controls.Add(rb_AOI_After_CW0);
            panel3.Location = new Point(6, 464);
            panel3.Name = "panel3";
            panel3.Size = new Size(285, 59);
            panel3.TabIndex = 54;
            // label2
            label2.BackColor = Color.Silver;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Dock = DockStyle.Top;
            label2.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label2.Location = new Point(0, 0);
            label2.Name = "label2";
            label2.Size = new Size(283, 23);
            label2.TabIndex = 0;
            label2.Text = "AOI Before";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // rb_AOI_After_CW180
            rb_AOI_After_CW180.Appearance = Appearance.Button;
            rb_AOI_After_CW180.Location = new Point(199, 26);
            rb_AOI_After_CW180.Name = "rb_AOI_After_CW180";
            rb_AOI_After_CW180.Size = new Size(73, 25);
            rb_AOI_After_CW180.TabIndex = 52;
            rb_AOI_After_CW180.Text = "AOI 180";
            rb_AOI_After_CW180.TextAlign = ContentAlignment.MiddleCenter;
            rb_AOI_After_CW180.UseVisualStyleBackColor = true;
            rb_AOI_After_CW180.CheckedChanged += rb_AOI_After_CW_CheckedCahgned;
            // rb_AOI_After_CW90
            rb_AOI_After_CW90.Appearance = Appearance.Button;
            rb_AOI_After_CW90.Location = new Point(102, 26);
            rb_AOI_After_CW90.Name = "rb_AOI_After_CW90";
            rb_AOI_After_CW90.Size = new Size(73, 25);
            rb_AOI_After_CW90.TabIndex = 51;
            rb_AOI_After_CW90.Text = "AOI 90";
            rb_AOI_After_CW90.TextAlign = ContentAlignment.MiddleCenter;
            rb_AOI_After_CW90.UseVisualStyleBackColor = true;
            rb_AOI_After_CW90.CheckedChanged += rb_AOI_After_CW_CheckedCahgned;
            // rb_AOI_After_CW0
            rb_AOI_After_CW0.Appearance = Appearance.Button;
            rb_AOI_After_CW0.Checked = true;
            rb_AOI_After_CW0.Location = new Point(5, 26);
            rb_AOI_After_CW0.Name = "rb_AOI_After_CW0";
            rb_AOI_After_CW0.Size = new Size(73, 25);
            rb_AOI_After_CW0.TabIndex = 50;
            rb_AOI_After_CW0.TabStop = true;
            rb_AOI_After_CW0.Text = "AOI 0";
            rb_AOI_After_CW0.TextAlign = ContentAlignment.MiddleCenter;
            rb_AOI_After_CW0.UseVisualStyleBackColor = true;
            rb_AOI_After_CW0.CheckedChanged += rb_AOI_After_CW_CheckedCahgned;
            // panel2
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(rb_AOI_CW0);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(rb_AOI_CW90);
            panel2.Controls.Add(rb_AOI_CW180);
            panel2.Location = new Point(6, 529);
            panel2.Name = "panel2";
            panel2.Size = new Size(285, 59);
            panel2.TabIndex = 53;
            // rb_AOI_CW0
            rb_AOI_CW0.Appearance = Appearance.Button;
            rb_AOI_CW0.Checked = true;
            rb_AOI_CW0.Location = new Point(4, 26);
            rb_AOI_CW0.Name = "rb_AOI_CW0";
            rb_AOI_CW0.Size = new Size(73, 25);
            rb_AOI_CW0.TabIndex = 63;
            rb_AOI_CW0.TabStop = true;
            rb_AOI_CW0.Text = "AOI 0";
            rb_AOI_CW0.TextAlign = ContentAlignment.MiddleCenter;
            rb_AOI_CW0.UseVisualStyleBackColor = true;
            rb_AOI_CW0.CheckedChanged += rb_AOI_CW_CheckedCahgned;
            // label1
            label1.BackColor = Color.Silver;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(283, 23);
            label1.TabIndex = 0;
            label1.Text = "AOI After";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // rb_AOI_CW90
            rb_AOI_CW90.Appearance = Appearance.Button;
            rb_AOI_CW90.Location = new Point(101, 26);
            rb_AOI_CW90.Name = "rb_AOI_CW90";
            rb_AOI_CW90.Size = new Size(73, 25);
            rb_AOI_CW90.TabIndex = 64;
            rb_AOI_CW90.Text = "AOI 90";
            rb_AOI_CW90.TextAlign = ContentAlignment.MiddleCenter;
            rb_AOI_CW90.UseVisualStyleBackColor = true;
            rb_AOI_CW90.CheckedChanged += rb_AOI_CW_CheckedCahgned;
            // rb_AOI_CW180
            rb_AOI_CW180.Appearance = Appearance.Button;
            rb_AOI_CW180.Location = new Point(198, 26);
            rb_AOI_CW180.Name = "rb_AOI_CW180";
            rb_AOI_CW180.Size = new Size(73, 25);
            rb_AOI_CW180.TabIndex = 65;
            rb_AOI_CW180.Text = "AOI 180";
            rb_AOI_CW180.TextAlign = ContentAlignment.MiddleCenter;
            rb_AOI_CW180.UseVisualStyleBackColor = true;
            rb_AOI_CW180.CheckedChanged += rb_AOI_CW_CheckedCahgned;
            // panel1
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(cb_Tray_Info_Uld_Reverse);
            panel1.Controls.Add(lb_Setting);
            panel1.Controls.Add(cb_Tray_Info_Ld_Reverse);
            panel1.Location = new Point(6, 399);
            panel1.Name = "panel1";
            panel1.Size = new Size(285, 59);
            panel1.TabIndex = 49;
            // cb_Tray_Info_Uld_Reverse
            cb_Tray_Info_Uld_Reverse.AutoSize = true;
            cb_Tray_Info_Uld_Reverse.Font = new Font("Gulim", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            cb_Tray_Info_Uld_Reverse.Location = new Point(147, 27);
            cb_Tray_Info_Uld_Reverse.Name = "cb_Tray_Info_Uld_Reverse";
            cb_Tray_Info_Uld_Reverse.Size = new Size(125, 20);
            cb_Tray_Info_Uld_Reverse.TabIndex = 62;
            cb_Tray_Info_Uld_Reverse.Text = "Uld Reverse";
            cb_Tray_Info_Uld_Reverse.UseVisualStyleBackColor = true;
            cb_Tray_Info_Uld_Reverse.CheckedChanged += cb_Tray_Info_Uld_Reverse_CheckedChanged;
            // lb_Setting
            lb_Setting.BackColor = Color.Silver;
            lb_Setting.BorderStyle = BorderStyle.FixedSingle;
            lb_Setting.Dock = DockStyle.Top;
            lb_Setting.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Setting.Location = new Point(0, 0);
            lb_Setting.Name = "lb_Setting";
            lb_Setting.Size = new Size(283, 23);
            lb_Setting.TabIndex = 0;
            lb_Setting.Text = "SETTING";
            lb_Setting.TextAlign = ContentAlignment.MiddleCenter;
            // cb_Tray_Info_Ld_Reverse
            cb_Tray_Info_Ld_Reverse.AutoSize = true;
            cb_Tray_Info_Ld_Reverse.Font = new Font("Gulim", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            cb_Tray_Info_Ld_Reverse.Location = new Point(5, 27);
            cb_Tray_Info_Ld_Reverse.Name = "cb_Tray_Info_Ld_Reverse";
            cb_Tray_Info_Ld_Reverse.Size = new Size(119, 20);
            cb_Tray_Info_Ld_Reverse.TabIndex = 47;
            cb_Tray_Info_Ld_Reverse.Text = "Ld Reverse";
            cb_Tray_Info_Ld_Reverse.UseVisualStyleBackColor = true;
            cb_Tray_Info_Ld_Reverse.CheckedChanged += cb_Tray_Info_Ld_Reverse_CheckedChanged;
            // pnl_Info
            pnl_Info.BorderStyle = BorderStyle.FixedSingle;
            pnl_Info.Controls.Add(tb_Tray_Info_Time);
            pnl_Info.Controls.Add(tb_Tray_Info_Name);
            pnl_Info.Controls.Add(lb_Tray_Info_Time);
            pnl_Info.Controls.Add(lb_Tray_Info_Name);
            pnl_Info.Controls.Add(label5);
            pnl_Info.Location = new Point(6, 28);
            pnl_Info.Name = "pnl_Info";
            pnl_Info.Size = new Size(285, 101);
            pnl_Info.TabIndex = 48;
            // tb_Tray_Info_Time
            tb_Tray_Info_Time.BorderStyle = BorderStyle.FixedSingle;
            tb_Tray_Info_Time.Location = new Point(131, 64);
            tb_Tray_Info_Time.Name = "tb_Tray_Info_Time";
            tb_Tray_Info_Time.ReadOnly = true;
            tb_Tray_Info_Time.Size = new Size(141, 21);
            tb_Tray_Info_Time.TabIndex = 1;
            // tb_Tray_Info_Name
            tb_Tray_Info_Name.BorderStyle = BorderStyle.FixedSingle;
            tb_Tray_Info_Name.Location = new Point(131, 32);
            tb_Tray_Info_Name.Name = "tb_Tray_Info_Name";
            tb_Tray_Info_Name.ReadOnly = true;
            tb_Tray_Info_Name.Size = new Size(141, 21);
            tb_Tray_Info_Name.TabIndex = 0;
            // lb_Tray_Info_Time
            lb_Tray_Info_Time.BorderStyle = BorderStyle.FixedSingle;
            lb_Tray_Info_Time.Location = new Point(5, 64);
            lb_Tray_Info_Time.Name = "lb_Tray_Info_Time";
            lb_Tray_Info_Time.Size = new Size(120, 21);
            lb_Tray_Info_Time.TabIndex = 61;
            lb_Tray_Info_Time.Text = "Create Time";
            lb_Tray_Info_Time.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Tray_Info_Name
            lb_Tray_Info_Name.BorderStyle = BorderStyle.FixedSingle;
            lb_Tray_Info_Name.Location = new Point(5, 32);
            lb_Tray_Info_Name.Name = "lb_Tray_Info_Name";
            lb_Tray_Info_Name.Size = new Size(120, 21);
            lb_Tray_Info_Name.TabIndex = 60;
            lb_Tray_Info_Name.Text = "Recipe Name";
            lb_Tray_Info_Name.TextAlign = ContentAlignment.MiddleCenter;
            // label5
            label5.BackColor = Color.Silver;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Dock = DockStyle.Top;
            label5.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label5.Location = new Point(0, 0);
            label5.Name = "label5";
            label5.Size = new Size(283, 23);
            label5.TabIndex = 0;
            label5.Text = "INFO";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_ULD_Tray_Ng
            pnl_ULD_Tray_Ng.AutoScroll = true;
            pnl_ULD_Tray_Ng.BorderStyle = BorderStyle.FixedSingle;
            pnl_ULD_Tray_Ng.Controls.Add(lb_ULD_ng_BCR_X);
            pnl_ULD_Tray_Ng.Controls.Add(label79);
            pnl_ULD_Tray_Ng.Controls.Add(tb_ULD_Tray_Ng_BCR_X);
            pnl_ULD_Tray_Ng.Controls.Add(label81);
            pnl_ULD_Tray_Ng.Controls.Add(lb_ULD_ng_BCR_Y);
            pnl_ULD_Tray_Ng.Controls.Add(tb_ULD_Tray_Ng_BCR_Y);
            pnl_ULD_Tray_Ng.Controls.Add(label67);
            pnl_ULD_Tray_Ng.Controls.Add(tb_ULD_Tray_Ng_Cell_Pitch_Y);
            pnl_ULD_Tray_Ng.Controls.Add(lb_ULD_ng_cell_pitch_Y);
            pnl_ULD_Tray_Ng.Controls.Add(label69);
            pnl_ULD_Tray_Ng.Controls.Add(pnl_ULD_Tray_Ng_Cell);
            pnl_ULD_Tray_Ng.Controls.Add(tb_ULD_Tray_Ng_Tray_Pitch);
            pnl_ULD_Tray_Ng.Controls.Add(label70);
            pnl_ULD_Tray_Ng.Controls.Add(lb_ULD_ng_tray_pitch);
            pnl_ULD_Tray_Ng.Controls.Add(label77);
            pnl_ULD_Tray_Ng.Controls.Add(tb_ULD_Tray_Ng_Cell_Pitch_X);
            pnl_ULD_Tray_Ng.Controls.Add(tb_ULD_Tray_Ng_Tray_Count);
            pnl_ULD_Tray_Ng.Controls.Add(lb_ULD_ng_cell_pitch_X);
            pnl_ULD_Tray_Ng.Controls.Add(lb_ULD_ng_tray_count);
            pnl_ULD_Tray_Ng.Controls.Add(label82);
            pnl_ULD_Tray_Ng.Controls.Add(tb_ULD_Tray_Ng_Row);
            pnl_ULD_Tray_Ng.Controls.Add(lb_ULD_ng_tray_row);
            pnl_ULD_Tray_Ng.Controls.Add(label84);
            pnl_ULD_Tray_Ng.Location = new Point(297, 564);
            pnl_ULD_Tray_Ng.Name = "pnl_ULD_Tray_Ng";
            pnl_ULD_Tray_Ng.Size = new Size(555, 250);
            pnl_ULD_Tray_Ng.TabIndex = 46;
            // lb_ULD_ng_BCR_X
            lb_ULD_ng_BCR_X.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ng_BCR_X.Location = new Point(275, 54);
            lb_ULD_ng_BCR_X.Name = "lb_ULD_ng_BCR_X";
            lb_ULD_ng_BCR_X.Size = new Size(121, 21);
            lb_ULD_ng_BCR_X.TabIndex = 98;
            lb_ULD_ng_BCR_X.Text = "BCR X";
            lb_ULD_ng_BCR_X.TextAlign = ContentAlignment.MiddleCenter;
            // label79
            label79.BorderStyle = BorderStyle.FixedSingle;
            label79.Location = new Point(366, 78);
            label79.Name = "label79";
            label79.Size = new Size(30, 21);
            label79.TabIndex = 99;
            label79.Text = "mm";
            label79.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ng_BCR_X
            tb_ULD_Tray_Ng_BCR_X.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ng_BCR_X.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ng_BCR_X.Location = new Point(275, 78);
            tb_ULD_Tray_Ng_BCR_X.Name = "tb_ULD_Tray_Ng_BCR_X";
            tb_ULD_Tray_Ng_BCR_X.Size = new Size(85, 21);
            tb_ULD_Tray_Ng_BCR_X.TabIndex = 96;
            tb_ULD_Tray_Ng_BCR_X.Text = "0";
            tb_ULD_Tray_Ng_BCR_X.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ng_BCR_X.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label81
            label81.BorderStyle = BorderStyle.FixedSingle;
            label81.Location = new Point(515, 78);
            label81.Name = "label81";
            label81.Size = new Size(30, 21);
            label81.TabIndex = 101;
            label81.Text = "mm";
            label81.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ULD_ng_BCR_Y
            lb_ULD_ng_BCR_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ng_BCR_Y.Location = new Point(424, 54);
            lb_ULD_ng_BCR_Y.Name = "lb_ULD_ng_BCR_Y";
            lb_ULD_ng_BCR_Y.Size = new Size(121, 21);
            lb_ULD_ng_BCR_Y.TabIndex = 100;
            lb_ULD_ng_BCR_Y.Text = "BCR Y";
            lb_ULD_ng_BCR_Y.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ng_BCR_Y
            tb_ULD_Tray_Ng_BCR_Y.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ng_BCR_Y.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ng_BCR_Y.Location = new Point(424, 78);
            tb_ULD_Tray_Ng_BCR_Y.Name = "tb_ULD_Tray_Ng_BCR_Y";
            tb_ULD_Tray_Ng_BCR_Y.Size = new Size(85, 21);
            tb_ULD_Tray_Ng_BCR_Y.TabIndex = 97;
            tb_ULD_Tray_Ng_BCR_Y.Text = "0";
            tb_ULD_Tray_Ng_BCR_Y.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ng_BCR_Y.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label67
            label67.BorderStyle = BorderStyle.FixedSingle;
            label67.Location = new Point(234, 78);
            label67.Name = "label67";
            label67.Size = new Size(30, 21);
            label67.TabIndex = 83;
            label67.Text = "mm";
            label67.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ng_Cell_Pitch_Y
            tb_ULD_Tray_Ng_Cell_Pitch_Y.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ng_Cell_Pitch_Y.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ng_Cell_Pitch_Y.Location = new Point(143, 78);
            tb_ULD_Tray_Ng_Cell_Pitch_Y.Name = "tb_ULD_Tray_Ng_Cell_Pitch_Y";
            tb_ULD_Tray_Ng_Cell_Pitch_Y.Size = new Size(85, 21);
            tb_ULD_Tray_Ng_Cell_Pitch_Y.TabIndex = 27;
            tb_ULD_Tray_Ng_Cell_Pitch_Y.Text = "0";
            tb_ULD_Tray_Ng_Cell_Pitch_Y.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ng_Cell_Pitch_Y.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_ULD_ng_cell_pitch_Y
            lb_ULD_ng_cell_pitch_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ng_cell_pitch_Y.Location = new Point(143, 54);
            lb_ULD_ng_cell_pitch_Y.Name = "lb_ULD_ng_cell_pitch_Y";
            lb_ULD_ng_cell_pitch_Y.Size = new Size(121, 21);
            lb_ULD_ng_cell_pitch_Y.TabIndex = 81;
            lb_ULD_ng_cell_pitch_Y.Text = "Cell Pitch Y";
            lb_ULD_ng_cell_pitch_Y.TextAlign = ContentAlignment.MiddleCenter;
            // label69
            label69.BorderStyle = BorderStyle.FixedSingle;
            label69.Location = new Point(335, 30);
            label69.Name = "label69";
            label69.Size = new Size(30, 21);
            label69.TabIndex = 69;
            label69.Text = "mm";
            label69.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_ULD_Tray_Ng_Cell
            pnl_ULD_Tray_Ng_Cell.AutoScroll = true;
            pnl_ULD_Tray_Ng_Cell.BorderStyle = BorderStyle.FixedSingle;
            pnl_ULD_Tray_Ng_Cell.Location = new Point(275, 102);
            pnl_ULD_Tray_Ng_Cell.Name = "pnl_ULD_Tray_Ng_Cell";
            pnl_ULD_Tray_Ng_Cell.Size = new Size(270, 131);
            pnl_ULD_Tray_Ng_Cell.TabIndex = 79;
            // tb_ULD_Tray_Ng_Tray_Pitch
            tb_ULD_Tray_Ng_Tray_Pitch.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ng_Tray_Pitch.Location = new Point(275, 30);
            tb_ULD_Tray_Ng_Tray_Pitch.Name = "tb_ULD_Tray_Ng_Tray_Pitch";
            tb_ULD_Tray_Ng_Tray_Pitch.Size = new Size(54, 21);
            tb_ULD_Tray_Ng_Tray_Pitch.TabIndex = 21;
            tb_ULD_Tray_Ng_Tray_Pitch.Text = "0";
            tb_ULD_Tray_Ng_Tray_Pitch.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label70
            label70.BorderStyle = BorderStyle.FixedSingle;
            label70.Location = new Point(143, 30);
            label70.Name = "label70";
            label70.Size = new Size(30, 21);
            label70.TabIndex = 68;
            label70.Text = "EA";
            label70.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ULD_ng_tray_pitch
            lb_ULD_ng_tray_pitch.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ng_tray_pitch.Location = new Point(197, 30);
            lb_ULD_ng_tray_pitch.Name = "lb_ULD_ng_tray_pitch";
            lb_ULD_ng_tray_pitch.Size = new Size(72, 21);
            lb_ULD_ng_tray_pitch.TabIndex = 61;
            lb_ULD_ng_tray_pitch.Text = "Tray Pitch";
            lb_ULD_ng_tray_pitch.TextAlign = ContentAlignment.MiddleCenter;
            // label77
            label77.BorderStyle = BorderStyle.FixedSingle;
            label77.Location = new Point(96, 76);
            label77.Name = "label77";
            label77.Size = new Size(30, 21);
            label77.TabIndex = 78;
            label77.Text = "mm";
            label77.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ng_Cell_Pitch_X
            tb_ULD_Tray_Ng_Cell_Pitch_X.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ng_Cell_Pitch_X.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ng_Cell_Pitch_X.Location = new Point(5, 78);
            tb_ULD_Tray_Ng_Cell_Pitch_X.Name = "tb_ULD_Tray_Ng_Cell_Pitch_X";
            tb_ULD_Tray_Ng_Cell_Pitch_X.Size = new Size(85, 21);
            tb_ULD_Tray_Ng_Cell_Pitch_X.TabIndex = 26;
            tb_ULD_Tray_Ng_Cell_Pitch_X.Text = "0";
            tb_ULD_Tray_Ng_Cell_Pitch_X.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ng_Cell_Pitch_X.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // tb_ULD_Tray_Ng_Tray_Count
            tb_ULD_Tray_Ng_Tray_Count.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ng_Tray_Count.Location = new Point(83, 30);
            tb_ULD_Tray_Ng_Tray_Count.Name = "tb_ULD_Tray_Ng_Tray_Count";
            tb_ULD_Tray_Ng_Tray_Count.Size = new Size(54, 21);
            tb_ULD_Tray_Ng_Tray_Count.TabIndex = 20;
            tb_ULD_Tray_Ng_Tray_Count.Text = "0";
            tb_ULD_Tray_Ng_Tray_Count.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_ULD_ng_cell_pitch_X
            lb_ULD_ng_cell_pitch_X.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ng_cell_pitch_X.Location = new Point(5, 54);
            lb_ULD_ng_cell_pitch_X.Name = "lb_ULD_ng_cell_pitch_X";
            lb_ULD_ng_cell_pitch_X.Size = new Size(121, 21);
            lb_ULD_ng_cell_pitch_X.TabIndex = 76;
            lb_ULD_ng_cell_pitch_X.Text = "Cell Pitch X";
            lb_ULD_ng_cell_pitch_X.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ULD_ng_tray_count
            lb_ULD_ng_tray_count.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ng_tray_count.Location = new Point(5, 30);
            lb_ULD_ng_tray_count.Name = "lb_ULD_ng_tray_count";
            lb_ULD_ng_tray_count.Size = new Size(72, 21);
            lb_ULD_ng_tray_count.TabIndex = 60;
            lb_ULD_ng_tray_count.Text = "Tray Count";
            lb_ULD_ng_tray_count.TextAlign = ContentAlignment.MiddleCenter;
            // label82
            label82.BorderStyle = BorderStyle.FixedSingle;
            label82.Location = new Point(515, 30);
            label82.Name = "label82";
            label82.Size = new Size(30, 21);
            label82.TabIndex = 72;
            label82.Text = "EA";
            label82.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ng_Row
            tb_ULD_Tray_Ng_Row.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ng_Row.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ng_Row.Location = new Point(455, 30);
            tb_ULD_Tray_Ng_Row.Name = "tb_ULD_Tray_Ng_Row";
            tb_ULD_Tray_Ng_Row.Size = new Size(54, 21);
            tb_ULD_Tray_Ng_Row.TabIndex = 23;
            tb_ULD_Tray_Ng_Row.Text = "0";
            tb_ULD_Tray_Ng_Row.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ng_Row.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_ULD_ng_tray_row
            lb_ULD_ng_tray_row.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ng_tray_row.Location = new Point(379, 30);
            lb_ULD_ng_tray_row.Name = "lb_ULD_ng_tray_row";
            lb_ULD_ng_tray_row.Size = new Size(72, 21);
            lb_ULD_ng_tray_row.TabIndex = 70;
            lb_ULD_ng_tray_row.Text = "Row";
            lb_ULD_ng_tray_row.TextAlign = ContentAlignment.MiddleCenter;
            // label84
            label84.BackColor = Color.Silver;
            label84.BorderStyle = BorderStyle.FixedSingle;
            label84.Dock = DockStyle.Top;
            label84.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label84.Location = new Point(0, 0);
            label84.Name = "label84";
            label84.Size = new Size(553, 23);
            label84.TabIndex = 0;
            label84.Text = "ULD Tray NG";
            label84.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_LD_Tray_In
            pnl_LD_Tray_In.AutoScroll = true;
            pnl_LD_Tray_In.BorderStyle = BorderStyle.FixedSingle;
            pnl_LD_Tray_In.Controls.Add(lb_LD_in_BCR_X);
            pnl_LD_Tray_In.Controls.Add(label53);
            pnl_LD_Tray_In.Controls.Add(tb_LD_Tray_In_BCR_X);
            pnl_LD_Tray_In.Controls.Add(label56);
            pnl_LD_Tray_In.Controls.Add(lb_LD_in_BCR_Y);
            pnl_LD_Tray_In.Controls.Add(tb_LD_Tray_In_BCR_Y);
            pnl_LD_Tray_In.Controls.Add(label42);
            pnl_LD_Tray_In.Controls.Add(pnl_LD_Tray_In_Cell);
            pnl_LD_Tray_In.Controls.Add(tb_LD_Tray_In_Tray_Pitch);
            pnl_LD_Tray_In.Controls.Add(label43);
            pnl_LD_Tray_In.Controls.Add(lb_LD_in_tray_pitch);
            pnl_LD_Tray_In.Controls.Add(tb_LD_Tray_In_Tray_Count);
            pnl_LD_Tray_In.Controls.Add(lb_LD_in_tray_count);
            pnl_LD_Tray_In.Controls.Add(label60);
            pnl_LD_Tray_In.Controls.Add(label62);
            pnl_LD_Tray_In.Controls.Add(lb_LD_in_cell_pitch_X);
            pnl_LD_Tray_In.Controls.Add(tb_LD_Tray_In_Row);
            pnl_LD_Tray_In.Controls.Add(label45);
            pnl_LD_Tray_In.Controls.Add(tb_LD_Tray_In_Cell_Pitch_X);
            pnl_LD_Tray_In.Controls.Add(lb_LD_in_tray_row);
            pnl_LD_Tray_In.Controls.Add(label40);
            pnl_LD_Tray_In.Controls.Add(lb_LD_in_cell_pitch_Y);
            pnl_LD_Tray_In.Controls.Add(tb_LD_Tray_In_Cell_Pitch_Y);
            pnl_LD_Tray_In.Location = new Point(297, 28);
            pnl_LD_Tray_In.Name = "pnl_LD_Tray_In";
            pnl_LD_Tray_In.Size = new Size(555, 250);
            pnl_LD_Tray_In.TabIndex = 45;
            // lb_LD_in_BCR_X
            lb_LD_in_BCR_X.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_in_BCR_X.Location = new Point(275, 54);
            lb_LD_in_BCR_X.Name = "lb_LD_in_BCR_X";
            lb_LD_in_BCR_X.Size = new Size(121, 21);
            lb_LD_in_BCR_X.TabIndex = 86;
            lb_LD_in_BCR_X.Text = "BCR X";
            lb_LD_in_BCR_X.TextAlign = ContentAlignment.MiddleCenter;
            // label53
            label53.BorderStyle = BorderStyle.FixedSingle;
            label53.Location = new Point(366, 78);
            label53.Name = "label53";
            label53.Size = new Size(30, 21);
            label53.TabIndex = 87;
            label53.Text = "mm";
            label53.TextAlign = ContentAlignment.MiddleCenter;
            // tb_LD_Tray_In_BCR_X
            tb_LD_Tray_In_BCR_X.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_In_BCR_X.Font = new Font("Gulim", 9f);
            tb_LD_Tray_In_BCR_X.Location = new Point(275, 78);
            tb_LD_Tray_In_BCR_X.Name = "tb_LD_Tray_In_BCR_X";
            tb_LD_Tray_In_BCR_X.Size = new Size(85, 21);
            tb_LD_Tray_In_BCR_X.TabIndex = 84;
            tb_LD_Tray_In_BCR_X.Text = "0";
            tb_LD_Tray_In_BCR_X.TextAlign = HorizontalAlignment.Center;
            tb_LD_Tray_In_BCR_X.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label56
            label56.BorderStyle = BorderStyle.FixedSingle;
            label56.Location = new Point(515, 78);
            label56.Name = "label56";
            label56.Size = new Size(30, 21);
            label56.TabIndex = 89;
            label56.Text = "mm";
            label56.TextAlign = ContentAlignment.MiddleCenter;
            // lb_LD_in_BCR_Y
            lb_LD_in_BCR_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_in_BCR_Y.Location = new Point(424, 54);
            lb_LD_in_BCR_Y.Name = "lb_LD_in_BCR_Y";
            lb_LD_in_BCR_Y.Size = new Size(121, 21);
            lb_LD_in_BCR_Y.TabIndex = 88;
            lb_LD_in_BCR_Y.Text = "BCR Y";
            lb_LD_in_BCR_Y.TextAlign = ContentAlignment.MiddleCenter;
            // tb_LD_Tray_In_BCR_Y
            tb_LD_Tray_In_BCR_Y.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_In_BCR_Y.Font = new Font("Gulim", 9f);
            tb_LD_Tray_In_BCR_Y.Location = new Point(424, 78);
            tb_LD_Tray_In_BCR_Y.Name = "tb_LD_Tray_In_BCR_Y";
            tb_LD_Tray_In_BCR_Y.Size = new Size(85, 21);
            tb_LD_Tray_In_BCR_Y.TabIndex = 85;
            tb_LD_Tray_In_BCR_Y.Text = "0";
            tb_LD_Tray_In_BCR_Y.TextAlign = HorizontalAlignment.Center;
            tb_LD_Tray_In_BCR_Y.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label42
            label42.BorderStyle = BorderStyle.FixedSingle;
            label42.Location = new Point(335, 30);
            label42.Name = "label42";
            label42.Size = new Size(30, 21);
            label42.TabIndex = 69;
            label42.Text = "mm";
            label42.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_LD_Tray_In_Cell
            pnl_LD_Tray_In_Cell.AutoScroll = true;
            pnl_LD_Tray_In_Cell.BorderStyle = BorderStyle.FixedSingle;
            pnl_LD_Tray_In_Cell.Location = new Point(275, 106);
            pnl_LD_Tray_In_Cell.Name = "pnl_LD_Tray_In_Cell";
            pnl_LD_Tray_In_Cell.Size = new Size(270, 131);
            pnl_LD_Tray_In_Cell.TabIndex = 79;
            // tb_LD_Tray_In_Tray_Pitch
            tb_LD_Tray_In_Tray_Pitch.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_In_Tray_Pitch.Location = new Point(275, 30);
            tb_LD_Tray_In_Tray_Pitch.Name = "tb_LD_Tray_In_Tray_Pitch";
            tb_LD_Tray_In_Tray_Pitch.Size = new Size(54, 21);
            tb_LD_Tray_In_Tray_Pitch.TabIndex = 3;
            tb_LD_Tray_In_Tray_Pitch.Text = "0";
            tb_LD_Tray_In_Tray_Pitch.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label43
            label43.BorderStyle = BorderStyle.FixedSingle;
            label43.Location = new Point(143, 30);
            label43.Name = "label43";
            label43.Size = new Size(30, 21);
            label43.TabIndex = 68;
            label43.Text = "EA";
            label43.TextAlign = ContentAlignment.MiddleCenter;
            // lb_LD_in_tray_pitch
            lb_LD_in_tray_pitch.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_in_tray_pitch.Location = new Point(197, 30);
            lb_LD_in_tray_pitch.Name = "lb_LD_in_tray_pitch";
            lb_LD_in_tray_pitch.Size = new Size(72, 21);
            lb_LD_in_tray_pitch.TabIndex = 61;
            lb_LD_in_tray_pitch.Text = "Tray Pitch";
            lb_LD_in_tray_pitch.TextAlign = ContentAlignment.MiddleCenter;
            // tb_LD_Tray_In_Tray_Count
            tb_LD_Tray_In_Tray_Count.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_In_Tray_Count.Location = new Point(83, 30);
            tb_LD_Tray_In_Tray_Count.Name = "tb_LD_Tray_In_Tray_Count";
            tb_LD_Tray_In_Tray_Count.Size = new Size(54, 21);
            tb_LD_Tray_In_Tray_Count.TabIndex = 2;
            tb_LD_Tray_In_Tray_Count.Text = "0";
            tb_LD_Tray_In_Tray_Count.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_LD_in_tray_count
            lb_LD_in_tray_count.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_in_tray_count.Location = new Point(5, 30);
            lb_LD_in_tray_count.Name = "lb_LD_in_tray_count";
            lb_LD_in_tray_count.Size = new Size(72, 21);
            lb_LD_in_tray_count.TabIndex = 60;
            lb_LD_in_tray_count.Text = "Tray Count";
            lb_LD_in_tray_count.TextAlign = ContentAlignment.MiddleCenter;
            // label60
            label60.BorderStyle = BorderStyle.FixedSingle;
            label60.Location = new Point(515, 30);
            label60.Name = "label60";
            label60.Size = new Size(30, 21);
            label60.TabIndex = 72;
            label60.Text = "EA";
            label60.TextAlign = ContentAlignment.MiddleCenter;
            // label62
            label62.BackColor = Color.Silver;
            label62.BorderStyle = BorderStyle.FixedSingle;
            label62.Dock = DockStyle.Top;
            label62.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label62.Location = new Point(0, 0);
            label62.Name = "label62";
            label62.Size = new Size(553, 23);
            label62.TabIndex = 0;
            label62.Text = "LD Tray In";
            label62.TextAlign = ContentAlignment.MiddleCenter;
            // lb_LD_in_cell_pitch_X
            lb_LD_in_cell_pitch_X.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_in_cell_pitch_X.Location = new Point(5, 55);
            lb_LD_in_cell_pitch_X.Name = "lb_LD_in_cell_pitch_X";
            lb_LD_in_cell_pitch_X.Size = new Size(121, 21);
            lb_LD_in_cell_pitch_X.TabIndex = 76;
            lb_LD_in_cell_pitch_X.Text = "Cell Pitch X";
            lb_LD_in_cell_pitch_X.TextAlign = ContentAlignment.MiddleCenter;
            // tb_LD_Tray_In_Row
            tb_LD_Tray_In_Row.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_In_Row.Font = new Font("Gulim", 9f);
            tb_LD_Tray_In_Row.Location = new Point(455, 30);
            tb_LD_Tray_In_Row.Name = "tb_LD_Tray_In_Row";
            tb_LD_Tray_In_Row.Size = new Size(54, 21);
            tb_LD_Tray_In_Row.TabIndex = 5;
            tb_LD_Tray_In_Row.Text = "0";
            tb_LD_Tray_In_Row.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label45
            label45.BorderStyle = BorderStyle.FixedSingle;
            label45.Location = new Point(96, 79);
            label45.Name = "label45";
            label45.Size = new Size(30, 21);
            label45.TabIndex = 78;
            label45.Text = "mm";
            label45.TextAlign = ContentAlignment.MiddleCenter;
            // tb_LD_Tray_In_Cell_Pitch_X
            tb_LD_Tray_In_Cell_Pitch_X.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_In_Cell_Pitch_X.Font = new Font("Gulim", 9f);
            tb_LD_Tray_In_Cell_Pitch_X.Location = new Point(5, 79);
            tb_LD_Tray_In_Cell_Pitch_X.Name = "tb_LD_Tray_In_Cell_Pitch_X";
            tb_LD_Tray_In_Cell_Pitch_X.Size = new Size(85, 21);
            tb_LD_Tray_In_Cell_Pitch_X.TabIndex = 8;
            tb_LD_Tray_In_Cell_Pitch_X.Text = "0";
            tb_LD_Tray_In_Cell_Pitch_X.TextAlign = HorizontalAlignment.Center;
            tb_LD_Tray_In_Cell_Pitch_X.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_LD_in_tray_row
            lb_LD_in_tray_row.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_in_tray_row.Location = new Point(379, 30);
            lb_LD_in_tray_row.Name = "lb_LD_in_tray_row";
            lb_LD_in_tray_row.Size = new Size(72, 21);
            lb_LD_in_tray_row.TabIndex = 70;
            lb_LD_in_tray_row.Text = "Row";
            lb_LD_in_tray_row.TextAlign = ContentAlignment.MiddleCenter;
            // label40
            label40.BorderStyle = BorderStyle.FixedSingle;
            label40.Location = new Point(239, 78);
            label40.Name = "label40";
            label40.Size = new Size(30, 21);
            label40.TabIndex = 83;
            label40.Text = "mm";
            label40.TextAlign = ContentAlignment.MiddleCenter;
            // lb_LD_in_cell_pitch_Y
            lb_LD_in_cell_pitch_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_in_cell_pitch_Y.Location = new Point(148, 54);
            lb_LD_in_cell_pitch_Y.Name = "lb_LD_in_cell_pitch_Y";
            lb_LD_in_cell_pitch_Y.Size = new Size(121, 21);
            lb_LD_in_cell_pitch_Y.TabIndex = 81;
            lb_LD_in_cell_pitch_Y.Text = "Cell Pitch Y";
            lb_LD_in_cell_pitch_Y.TextAlign = ContentAlignment.MiddleCenter;
            // tb_LD_Tray_In_Cell_Pitch_Y
            tb_LD_Tray_In_Cell_Pitch_Y.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_In_Cell_Pitch_Y.Font = new Font("Gulim", 9f);
            tb_LD_Tray_In_Cell_Pitch_Y.Location = new Point(148, 78);
            tb_LD_Tray_In_Cell_Pitch_Y.Name = "tb_LD_Tray_In_Cell_Pitch_Y";
            tb_LD_Tray_In_Cell_Pitch_Y.Size = new Size(85, 21);
            tb_LD_Tray_In_Cell_Pitch_Y.TabIndex = 9;
            tb_LD_Tray_In_Cell_Pitch_Y.Text = "0";
            tb_LD_Tray_In_Cell_Pitch_Y.TextAlign = HorizontalAlignment.Center;
            tb_LD_Tray_In_Cell_Pitch_Y.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // pnl_ULD_Tray_Ok
            pnl_ULD_Tray_Ok.AutoScroll = true;
            pnl_ULD_Tray_Ok.BorderStyle = BorderStyle.FixedSingle;
            pnl_ULD_Tray_Ok.Controls.Add(lb_ULD_ok_BCR_X);
            pnl_ULD_Tray_Ok.Controls.Add(label63);
            pnl_ULD_Tray_Ok.Controls.Add(tb_ULD_Tray_Ok_BCR_X);
            pnl_ULD_Tray_Ok.Controls.Add(label64);
            pnl_ULD_Tray_Ok.Controls.Add(lb_ULD_ok_BCR_Y);
            pnl_ULD_Tray_Ok.Controls.Add(tb_ULD_Tray_Ok_BCR_Y);
            pnl_ULD_Tray_Ok.Controls.Add(label30);
            pnl_ULD_Tray_Ok.Controls.Add(tb_ULD_Tray_Ok_Cell_Pitch_Y);
            pnl_ULD_Tray_Ok.Controls.Add(lb_ULD_ok_cell_pitch_Y);
            pnl_ULD_Tray_Ok.Controls.Add(label19);
            pnl_ULD_Tray_Ok.Controls.Add(pnl_ULD_Tray_Ok_Cell);
            pnl_ULD_Tray_Ok.Controls.Add(tb_ULD_Tray_Ok_Tray_Pitch);
            pnl_ULD_Tray_Ok.Controls.Add(label20);
            pnl_ULD_Tray_Ok.Controls.Add(lb_ULD_ok_tray_pitch);
            pnl_ULD_Tray_Ok.Controls.Add(label22);
            pnl_ULD_Tray_Ok.Controls.Add(tb_ULD_Tray_Ok_Cell_Pitch_X);
            pnl_ULD_Tray_Ok.Controls.Add(tb_ULD_Tray_Ok_Tray_Count);
            pnl_ULD_Tray_Ok.Controls.Add(lb_ULD_ok_cell_pitch_X);
            pnl_ULD_Tray_Ok.Controls.Add(lb_ULD_ok_tray_count);
            pnl_ULD_Tray_Ok.Controls.Add(label27);
            pnl_ULD_Tray_Ok.Controls.Add(tb_ULD_Tray_Ok_Row);
            pnl_ULD_Tray_Ok.Controls.Add(lb_ULD_ok_tray_row);
            pnl_ULD_Tray_Ok.Controls.Add(label29);
            pnl_ULD_Tray_Ok.Location = new Point(297, 294);
            pnl_ULD_Tray_Ok.Name = "pnl_ULD_Tray_Ok";
            pnl_ULD_Tray_Ok.Size = new Size(555, 250);
            pnl_ULD_Tray_Ok.TabIndex = 44;
            // lb_ULD_ok_BCR_X
            lb_ULD_ok_BCR_X.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ok_BCR_X.Location = new Point(275, 54);
            lb_ULD_ok_BCR_X.Name = "lb_ULD_ok_BCR_X";
            lb_ULD_ok_BCR_X.Size = new Size(121, 21);
            lb_ULD_ok_BCR_X.TabIndex = 92;
            lb_ULD_ok_BCR_X.Text = "BCR X";
            lb_ULD_ok_BCR_X.TextAlign = ContentAlignment.MiddleCenter;
            // label63
            label63.BorderStyle = BorderStyle.FixedSingle;
            label63.Location = new Point(366, 78);
            label63.Name = "label63";
            label63.Size = new Size(30, 21);
            label63.TabIndex = 93;
            label63.Text = "mm";
            label63.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ok_BCR_X
            tb_ULD_Tray_Ok_BCR_X.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ok_BCR_X.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ok_BCR_X.Location = new Point(275, 78);
            tb_ULD_Tray_Ok_BCR_X.Name = "tb_ULD_Tray_Ok_BCR_X";
            tb_ULD_Tray_Ok_BCR_X.Size = new Size(85, 21);
            tb_ULD_Tray_Ok_BCR_X.TabIndex = 90;
            tb_ULD_Tray_Ok_BCR_X.Text = "0";
            tb_ULD_Tray_Ok_BCR_X.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ok_BCR_X.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label64
            label64.BorderStyle = BorderStyle.FixedSingle;
            label64.Location = new Point(515, 78);
            label64.Name = "label64";
            label64.Size = new Size(30, 21);
            label64.TabIndex = 95;
            label64.Text = "mm";
            label64.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ULD_ok_BCR_Y
            lb_ULD_ok_BCR_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ok_BCR_Y.Location = new Point(424, 54);
            lb_ULD_ok_BCR_Y.Name = "lb_ULD_ok_BCR_Y";
            lb_ULD_ok_BCR_Y.Size = new Size(121, 21);
            lb_ULD_ok_BCR_Y.TabIndex = 94;
            lb_ULD_ok_BCR_Y.Text = "BCR Y";
            lb_ULD_ok_BCR_Y.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ok_BCR_Y
            tb_ULD_Tray_Ok_BCR_Y.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ok_BCR_Y.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ok_BCR_Y.Location = new Point(424, 78);
            tb_ULD_Tray_Ok_BCR_Y.Name = "tb_ULD_Tray_Ok_BCR_Y";
            tb_ULD_Tray_Ok_BCR_Y.Size = new Size(85, 21);
            tb_ULD_Tray_Ok_BCR_Y.TabIndex = 91;
            tb_ULD_Tray_Ok_BCR_Y.Text = "0";
            tb_ULD_Tray_Ok_BCR_Y.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ok_BCR_Y.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label30
            label30.BorderStyle = BorderStyle.FixedSingle;
            label30.Location = new Point(234, 78);
            label30.Name = "label30";
            label30.Size = new Size(30, 21);
            label30.TabIndex = 83;
            label30.Text = "mm";
            label30.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ok_Cell_Pitch_Y
            tb_ULD_Tray_Ok_Cell_Pitch_Y.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ok_Cell_Pitch_Y.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ok_Cell_Pitch_Y.Location = new Point(143, 78);
            tb_ULD_Tray_Ok_Cell_Pitch_Y.Name = "tb_ULD_Tray_Ok_Cell_Pitch_Y";
            tb_ULD_Tray_Ok_Cell_Pitch_Y.Size = new Size(85, 21);
            tb_ULD_Tray_Ok_Cell_Pitch_Y.TabIndex = 19;
            tb_ULD_Tray_Ok_Cell_Pitch_Y.Text = "0";
            tb_ULD_Tray_Ok_Cell_Pitch_Y.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ok_Cell_Pitch_Y.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_ULD_ok_cell_pitch_Y
            lb_ULD_ok_cell_pitch_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ok_cell_pitch_Y.Location = new Point(143, 54);
            lb_ULD_ok_cell_pitch_Y.Name = "lb_ULD_ok_cell_pitch_Y";
            lb_ULD_ok_cell_pitch_Y.Size = new Size(121, 21);
            lb_ULD_ok_cell_pitch_Y.TabIndex = 81;
            lb_ULD_ok_cell_pitch_Y.Text = "Cell Pitch Y";
            lb_ULD_ok_cell_pitch_Y.TextAlign = ContentAlignment.MiddleCenter;
            // label19
            label19.BorderStyle = BorderStyle.FixedSingle;
            label19.Location = new Point(335, 30);
            label19.Name = "label19";
            label19.Size = new Size(30, 21);
            label19.TabIndex = 69;
            label19.Text = "mm";
            label19.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_ULD_Tray_Ok_Cell
            pnl_ULD_Tray_Ok_Cell.AutoScroll = true;
            pnl_ULD_Tray_Ok_Cell.BorderStyle = BorderStyle.FixedSingle;
            pnl_ULD_Tray_Ok_Cell.Location = new Point(275, 102);
            pnl_ULD_Tray_Ok_Cell.Name = "pnl_ULD_Tray_Ok_Cell";
            pnl_ULD_Tray_Ok_Cell.Size = new Size(270, 131);
            pnl_ULD_Tray_Ok_Cell.TabIndex = 79;
            // tb_ULD_Tray_Ok_Tray_Pitch
            tb_ULD_Tray_Ok_Tray_Pitch.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ok_Tray_Pitch.Location = new Point(275, 30);
            tb_ULD_Tray_Ok_Tray_Pitch.Name = "tb_ULD_Tray_Ok_Tray_Pitch";
            tb_ULD_Tray_Ok_Tray_Pitch.Size = new Size(54, 21);
            tb_ULD_Tray_Ok_Tray_Pitch.TabIndex = 13;
            tb_ULD_Tray_Ok_Tray_Pitch.Text = "0";
            tb_ULD_Tray_Ok_Tray_Pitch.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // label20
            label20.BorderStyle = BorderStyle.FixedSingle;
            label20.Location = new Point(143, 30);
            label20.Name = "label20";
            label20.Size = new Size(30, 21);
            label20.TabIndex = 68;
            label20.Text = "EA";
            label20.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ULD_ok_tray_pitch
            lb_ULD_ok_tray_pitch.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ok_tray_pitch.Location = new Point(197, 30);
            lb_ULD_ok_tray_pitch.Name = "lb_ULD_ok_tray_pitch";
            lb_ULD_ok_tray_pitch.Size = new Size(72, 21);
            lb_ULD_ok_tray_pitch.TabIndex = 61;
            lb_ULD_ok_tray_pitch.Text = "Tray Pitch";
            lb_ULD_ok_tray_pitch.TextAlign = ContentAlignment.MiddleCenter;
            // label22
            label22.BorderStyle = BorderStyle.FixedSingle;
            label22.Location = new Point(96, 78);
            label22.Name = "label22";
            label22.Size = new Size(30, 21);
            label22.TabIndex = 78;
            label22.Text = "mm";
            label22.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ok_Cell_Pitch_X
            tb_ULD_Tray_Ok_Cell_Pitch_X.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ok_Cell_Pitch_X.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ok_Cell_Pitch_X.Location = new Point(5, 78);
            tb_ULD_Tray_Ok_Cell_Pitch_X.Name = "tb_ULD_Tray_Ok_Cell_Pitch_X";
            tb_ULD_Tray_Ok_Cell_Pitch_X.Size = new Size(85, 21);
            tb_ULD_Tray_Ok_Cell_Pitch_X.TabIndex = 18;
            tb_ULD_Tray_Ok_Cell_Pitch_X.Text = "0";
            tb_ULD_Tray_Ok_Cell_Pitch_X.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ok_Cell_Pitch_X.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // tb_ULD_Tray_Ok_Tray_Count
            tb_ULD_Tray_Ok_Tray_Count.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ok_Tray_Count.Location = new Point(83, 30);
            tb_ULD_Tray_Ok_Tray_Count.Name = "tb_ULD_Tray_Ok_Tray_Count";
            tb_ULD_Tray_Ok_Tray_Count.Size = new Size(54, 21);
            tb_ULD_Tray_Ok_Tray_Count.TabIndex = 12;
            tb_ULD_Tray_Ok_Tray_Count.Text = "0";
            tb_ULD_Tray_Ok_Tray_Count.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_ULD_ok_cell_pitch_X
            lb_ULD_ok_cell_pitch_X.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ok_cell_pitch_X.Location = new Point(5, 54);
            lb_ULD_ok_cell_pitch_X.Name = "lb_ULD_ok_cell_pitch_X";
            lb_ULD_ok_cell_pitch_X.Size = new Size(121, 21);
            lb_ULD_ok_cell_pitch_X.TabIndex = 76;
            lb_ULD_ok_cell_pitch_X.Text = "Cell Pitch X";
            lb_ULD_ok_cell_pitch_X.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ULD_ok_tray_count
            lb_ULD_ok_tray_count.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ok_tray_count.Location = new Point(5, 30);
            lb_ULD_ok_tray_count.Name = "lb_ULD_ok_tray_count";
            lb_ULD_ok_tray_count.Size = new Size(72, 21);
            lb_ULD_ok_tray_count.TabIndex = 60;
            lb_ULD_ok_tray_count.Text = "Tray Count";
            lb_ULD_ok_tray_count.TextAlign = ContentAlignment.MiddleCenter;
            // label27
            label27.BorderStyle = BorderStyle.FixedSingle;
            label27.Location = new Point(515, 30);
            label27.Name = "label27";
            label27.Size = new Size(30, 21);
            label27.TabIndex = 72;
            label27.Text = "EA";
            label27.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Ok_Row
            tb_ULD_Tray_Ok_Row.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Ok_Row.Font = new Font("Gulim", 9f);
            tb_ULD_Tray_Ok_Row.Location = new Point(455, 30);
            tb_ULD_Tray_Ok_Row.Name = "tb_ULD_Tray_Ok_Row";
            tb_ULD_Tray_Ok_Row.Size = new Size(54, 21);
            tb_ULD_Tray_Ok_Row.TabIndex = 15;
            tb_ULD_Tray_Ok_Row.Text = "0";
            tb_ULD_Tray_Ok_Row.TextAlign = HorizontalAlignment.Center;
            tb_ULD_Tray_Ok_Row.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_ULD_ok_tray_row
            lb_ULD_ok_tray_row.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_ok_tray_row.Location = new Point(379, 30);
            lb_ULD_ok_tray_row.Name = "lb_ULD_ok_tray_row";
            lb_ULD_ok_tray_row.Size = new Size(72, 21);
            lb_ULD_ok_tray_row.TabIndex = 70;
            lb_ULD_ok_tray_row.Text = "Row";
            lb_ULD_ok_tray_row.TextAlign = ContentAlignment.MiddleCenter;
            // label29
            label29.BackColor = Color.Silver;
            label29.BorderStyle = BorderStyle.FixedSingle;
            label29.Dock = DockStyle.Top;
            label29.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label29.Location = new Point(0, 0);
            label29.Name = "label29";
            label29.Size = new Size(553, 23);
            label29.TabIndex = 0;
            label29.Text = "ULD Tray OK";
            label29.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_ULD_Tray_Empty
            pnl_ULD_Tray_Empty.BorderStyle = BorderStyle.FixedSingle;
            pnl_ULD_Tray_Empty.Controls.Add(label72);
            pnl_ULD_Tray_Empty.Controls.Add(label73);
            pnl_ULD_Tray_Empty.Controls.Add(tb_ULD_Tray_Empty_Tray_Pitch);
            pnl_ULD_Tray_Empty.Controls.Add(tb_ULD_Tray_Empty_Tray_Count);
            pnl_ULD_Tray_Empty.Controls.Add(lb_ULD_empty_tray_pitch);
            pnl_ULD_Tray_Empty.Controls.Add(lb_ULD_empty_tray_count);
            pnl_ULD_Tray_Empty.Controls.Add(label76);
            pnl_ULD_Tray_Empty.Location = new Point(6, 294);
            pnl_ULD_Tray_Empty.Name = "pnl_ULD_Tray_Empty";
            pnl_ULD_Tray_Empty.Size = new Size(285, 88);
            pnl_ULD_Tray_Empty.TabIndex = 41;
            // label72
            label72.BorderStyle = BorderStyle.FixedSingle;
            label72.Location = new Point(236, 59);
            label72.Name = "label72";
            label72.Size = new Size(36, 21);
            label72.TabIndex = 69;
            label72.Text = "mm";
            label72.TextAlign = ContentAlignment.MiddleCenter;
            // label73
            label73.BorderStyle = BorderStyle.FixedSingle;
            label73.Location = new Point(236, 32);
            label73.Name = "label73";
            label73.Size = new Size(36, 21);
            label73.TabIndex = 68;
            label73.Text = "EA";
            label73.TextAlign = ContentAlignment.MiddleCenter;
            // tb_ULD_Tray_Empty_Tray_Pitch
            tb_ULD_Tray_Empty_Tray_Pitch.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Empty_Tray_Pitch.Location = new Point(131, 59);
            tb_ULD_Tray_Empty_Tray_Pitch.Name = "tb_ULD_Tray_Empty_Tray_Pitch";
            tb_ULD_Tray_Empty_Tray_Pitch.Size = new Size(99, 21);
            tb_ULD_Tray_Empty_Tray_Pitch.TabIndex = 11;
            tb_ULD_Tray_Empty_Tray_Pitch.Text = "0";
            tb_ULD_Tray_Empty_Tray_Pitch.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // tb_ULD_Tray_Empty_Tray_Count
            tb_ULD_Tray_Empty_Tray_Count.BorderStyle = BorderStyle.FixedSingle;
            tb_ULD_Tray_Empty_Tray_Count.Location = new Point(131, 32);
            tb_ULD_Tray_Empty_Tray_Count.Name = "tb_ULD_Tray_Empty_Tray_Count";
            tb_ULD_Tray_Empty_Tray_Count.Size = new Size(99, 21);
            tb_ULD_Tray_Empty_Tray_Count.TabIndex = 10;
            tb_ULD_Tray_Empty_Tray_Count.Text = "0";
            tb_ULD_Tray_Empty_Tray_Count.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_ULD_empty_tray_pitch
            lb_ULD_empty_tray_pitch.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_empty_tray_pitch.Location = new Point(5, 59);
            lb_ULD_empty_tray_pitch.Name = "lb_ULD_empty_tray_pitch";
            lb_ULD_empty_tray_pitch.Size = new Size(120, 21);
            lb_ULD_empty_tray_pitch.TabIndex = 61;
            lb_ULD_empty_tray_pitch.Text = "Tray Pitch";
            lb_ULD_empty_tray_pitch.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ULD_empty_tray_count
            lb_ULD_empty_tray_count.BorderStyle = BorderStyle.FixedSingle;
            lb_ULD_empty_tray_count.Location = new Point(5, 32);
            lb_ULD_empty_tray_count.Name = "lb_ULD_empty_tray_count";
            lb_ULD_empty_tray_count.Size = new Size(120, 21);
            lb_ULD_empty_tray_count.TabIndex = 60;
            lb_ULD_empty_tray_count.Text = "Tray Count";
            lb_ULD_empty_tray_count.TextAlign = ContentAlignment.MiddleCenter;
            // label76
            label76.BackColor = Color.Silver;
            label76.BorderStyle = BorderStyle.FixedSingle;
            label76.Dock = DockStyle.Top;
            label76.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label76.Location = new Point(0, 0);
            label76.Name = "label76";
            label76.Size = new Size(283, 23);
            label76.TabIndex = 0;
            label76.Text = "ULD Tray Empty";
            label76.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_LD_Tray_Empty
            pnl_LD_Tray_Empty.BorderStyle = BorderStyle.FixedSingle;
            pnl_LD_Tray_Empty.Controls.Add(label48);
            pnl_LD_Tray_Empty.Controls.Add(label49);
            pnl_LD_Tray_Empty.Controls.Add(tb_LD_Tray_Empty_Tray_Pitch);
            pnl_LD_Tray_Empty.Controls.Add(tb_LD_Tray_Empty_Tray_Count);
            pnl_LD_Tray_Empty.Controls.Add(lb_LD_empty_tray_pitch);
            pnl_LD_Tray_Empty.Controls.Add(lb_LD_empty_tray_count);
            pnl_LD_Tray_Empty.Controls.Add(label58);
            pnl_LD_Tray_Empty.Location = new Point(6, 169);
            pnl_LD_Tray_Empty.Name = "pnl_LD_Tray_Empty";
            pnl_LD_Tray_Empty.Size = new Size(285, 88);
            pnl_LD_Tray_Empty.TabIndex = 38;
            // label48
            label48.BorderStyle = BorderStyle.FixedSingle;
            label48.Location = new Point(236, 59);
            label48.Name = "label48";
            label48.Size = new Size(36, 21);
            label48.TabIndex = 69;
            label48.Text = "mm";
            label48.TextAlign = ContentAlignment.MiddleCenter;
            // label49
            label49.BorderStyle = BorderStyle.FixedSingle;
            label49.Location = new Point(236, 32);
            label49.Name = "label49";
            label49.Size = new Size(36, 21);
            label49.TabIndex = 68;
            label49.Text = "EA";
            label49.TextAlign = ContentAlignment.MiddleCenter;
            // tb_LD_Tray_Empty_Tray_Pitch
            tb_LD_Tray_Empty_Tray_Pitch.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_Empty_Tray_Pitch.Location = new Point(131, 59);
            tb_LD_Tray_Empty_Tray_Pitch.Name = "tb_LD_Tray_Empty_Tray_Pitch";
            tb_LD_Tray_Empty_Tray_Pitch.Size = new Size(99, 21);
            tb_LD_Tray_Empty_Tray_Pitch.TabIndex = 1;
            tb_LD_Tray_Empty_Tray_Pitch.Text = "0";
            tb_LD_Tray_Empty_Tray_Pitch.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // tb_LD_Tray_Empty_Tray_Count
            tb_LD_Tray_Empty_Tray_Count.BorderStyle = BorderStyle.FixedSingle;
            tb_LD_Tray_Empty_Tray_Count.Location = new Point(131, 32);
            tb_LD_Tray_Empty_Tray_Count.Name = "tb_LD_Tray_Empty_Tray_Count";
            tb_LD_Tray_Empty_Tray_Count.Size = new Size(99, 21);
            tb_LD_Tray_Empty_Tray_Count.TabIndex = 0;
            tb_LD_Tray_Empty_Tray_Count.Text = "0";
            tb_LD_Tray_Empty_Tray_Count.TextChanged += tb_Tray_Info_Recipe_TextChanged;
            // lb_LD_empty_tray_pitch
            lb_LD_empty_tray_pitch.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_empty_tray_pitch.Location = new Point(5, 59);
            lb_LD_empty_tray_pitch.Name = "lb_LD_empty_tray_pitch";
            lb_LD_empty_tray_pitch.Size = new Size(120, 21);
            lb_LD_empty_tray_pitch.TabIndex = 61;
            lb_LD_empty_tray_pitch.Text = "Tray Pitch";
            lb_LD_empty_tray_pitch.TextAlign = ContentAlignment.MiddleCenter;
            // lb_LD_empty_tray_count
            lb_LD_empty_tray_count.BorderStyle = BorderStyle.FixedSingle;
            lb_LD_empty_tray_count.Location = new Point(5, 32);
            lb_LD_empty_tray_count.Name = "lb_LD_empty_tray_count";
            lb_LD_empty_tray_count.Size = new Size(120, 21);
            lb_LD_empty_tray_count.TabIndex = 60;
            lb_LD_empty_tray_count.Text = "Tray Count";
            lb_LD_empty_tray_count.TextAlign = ContentAlignment.MiddleCenter;
            // label58
            label58.BackColor = Color.Silver;
            label58.BorderStyle = BorderStyle.FixedSingle;
            label58.Dock = DockStyle.Top;
            label58.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            label58.Location = new Point(0, 0);
            label58.Name = "label58";
            label58.Size = new Size(283, 23);
            label58.TabIndex = 0;
            label58.Text = "LD Tray Empty";
            label58.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Tray_info
            lb_Tray_info.BackColor = Color.Silver;
            lb_Tray_info.BorderStyle = BorderStyle.FixedSingle;
            lb_Tray_info.Dock = DockStyle.Top;
            lb_Tray_info.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Tray_info.Location = new Point(0, 0);
            lb_Tray_info.Name = "lb_Tray_info";
            lb_Tray_info.Size = new Size(857, 23);
            lb_Tray_info.TabIndex = 27;
            lb_Tray_info.Text = "TRAY INFO";
            lb_Tray_info.TextAlign = ContentAlignment.MiddleCenter;
            // lv_TrayInfo_Recipes
            lv_TrayInfo_Recipes.AutoArrange = false;
            lv_TrayInfo_Recipes.BackColor = Color.White;
            lv_TrayInfo_Recipes.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
            lv_TrayInfo_Recipes.Font = new Font("Gulim", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            lv_TrayInfo_Recipes.FullRowSelect = true;
            lv_TrayInfo_Recipes.GridLines = true;
            lv_TrayInfo_Recipes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lv_TrayInfo_Recipes.LabelWrap = false;
            lv_TrayInfo_Recipes.Location = new Point(12, 41);
            lv_TrayInfo_Recipes.MultiSelect = false;
            lv_TrayInfo_Recipes.Name = "lv_TrayInfo_Recipes";
            lv_TrayInfo_Recipes.Size = new Size(209, 674);
            lv_TrayInfo_Recipes.TabIndex = 15;
            lv_TrayInfo_Recipes.UseCompatibleStateImageBehavior = false;
            lv_TrayInfo_Recipes.View = View.Details;
            lv_TrayInfo_Recipes.Click += lv_TrayInfo_Recipes_Click;
            // columnHeader1
            columnHeader1.Text = "TRAY INFO RECIPE";
            columnHeader1.Width = 203;
            // btn_Tray_Info_Recipe_New
            btn_Tray_Info_Recipe_New.FlatStyle = FlatStyle.Flat;
            btn_Tray_Info_Recipe_New.Location = new Point(12, 721);
            btn_Tray_Info_Recipe_New.Name = "btn_Tray_Info_Recipe_New";
            btn_Tray_Info_Recipe_New.Size = new Size(101, 36);
            btn_Tray_Info_Recipe_New.TabIndex = 47;
            btn_Tray_Info_Recipe_New.Text = "NEW";
            btn_Tray_Info_Recipe_New.UseVisualStyleBackColor = true;
            btn_Tray_Info_Recipe_New.Click += btn_Tray_Info_Recipe_New_Click;
            // btn_Tray_Info_Recipe_Delete
            btn_Tray_Info_Recipe_Delete.FlatStyle = FlatStyle.Flat;
            btn_Tray_Info_Recipe_Delete.Location = new Point(120, 721);
            btn_Tray_Info_Recipe_Delete.Name = "btn_Tray_Info_Recipe_Delete";
            btn_Tray_Info_Recipe_Delete.Size = new Size(101, 36);
            btn_Tray_Info_Recipe_Delete.TabIndex = 48;
            btn_Tray_Info_Recipe_Delete.Text = "DELETE";
            btn_Tray_Info_Recipe_Delete.UseVisualStyleBackColor = true;
            btn_Tray_Info_Recipe_Delete.Click += btn_Tray_Info_Recipe_Delete_Click;
            // btn_Tray_Info_Recipe_Copy
            btn_Tray_Info_Recipe_Copy.FlatStyle = FlatStyle.Flat;
            btn_Tray_Info_Recipe_Copy.Location = new Point(120, 763);
            btn_Tray_Info_Recipe_Copy.Name = "btn_Tray_Info_Recipe_Copy";
            btn_Tray_Info_Recipe_Copy.Size = new Size(101, 36);
            btn_Tray_Info_Recipe_Copy.TabIndex = 50;
            btn_Tray_Info_Recipe_Copy.Text = "COPY";
            btn_Tray_Info_Recipe_Copy.UseVisualStyleBackColor = true;
            btn_Tray_Info_Recipe_Copy.Click += btn_Tray_Info_Recipe_Copy_Click;
            // btn_Tray_Info_Recipe_Save
            btn_Tray_Info_Recipe_Save.FlatStyle = FlatStyle.Flat;
            btn_Tray_Info_Recipe_Save.Location = new Point(12, 763);
            btn_Tray_Info_Recipe_Save.Name = "btn_Tray_Info_Recipe_Save";
            btn_Tray_Info_Recipe_Save.Size = new Size(101, 36);
            btn_Tray_Info_Recipe_Save.TabIndex = 49;
            btn_Tray_Info_Recipe_Save.Text = "SAVE";
            btn_Tray_Info_Recipe_Save.UseVisualStyleBackColor = true;
            btn_Tray_Info_Recipe_Save.Click += btn_Tray_Info_Recipe_Save_Click;
            // btn_Tray_Info_Refresh
            btn_Tray_Info_Refresh.FlatStyle = FlatStyle.Flat;
            btn_Tray_Info_Refresh.Location = new Point(12, 12);
            btn_Tray_Info_Refresh.Name = "btn_Tray_Info_Refresh";
            btn_Tray_Info_Refresh.Size = new Size(209, 24);
            btn_Tray_Info_Refresh.TabIndex = 51;
            btn_Tray_Info_Refresh.Text = "REFRESH";
            btn_Tray_Info_Refresh.UseVisualStyleBackColor = true;
            btn_Tray_Info_Refresh.Click += btn_Tray_Info_Refresh_Click;
            // btn_Tray_Info_Recipe_Cancel
            btn_Tray_Info_Recipe_Cancel.FlatStyle = FlatStyle.Flat;
            btn_Tray_Info_Recipe_Cancel.Location = new Point(120, 805);
            btn_Tray_Info_Recipe_Cancel.Name = "btn_Tray_Info_Recipe_Cancel";
            btn_Tray_Info_Recipe_Cancel.Size = new Size(101, 33);
            btn_Tray_Info_Recipe_Cancel.TabIndex = 52;
            btn_Tray_Info_Recipe_Cancel.Text = "CANCEL";
            btn_Tray_Info_Recipe_Cancel.UseVisualStyleBackColor = true;
            btn_Tray_Info_Recipe_Cancel.Click += btn_Tray_Info_Recipe_Cancel_Click;
            // btn_Tray_Info_Recipe_Apply
            btn_Tray_Info_Recipe_Apply.FlatStyle = FlatStyle.Flat;
            btn_Tray_Info_Recipe_Apply.Location = new Point(12, 805);
            btn_Tray_Info_Recipe_Apply.Name = "btn_Tray_Info_Recipe_Apply";
            btn_Tray_Info_Recipe_Apply.Size = new Size(101, 33);
            btn_Tray_Info_Recipe_Apply.TabIndex = 53;
            btn_Tray_Info_Recipe_Apply.Text = "APPLY";
            btn_Tray_Info_Recipe_Apply.UseVisualStyleBackColor = true;
            btn_Tray_Info_Recipe_Apply.Click += btn_Apply_Click;
            // lb_aoi_right
            lb_aoi_right.BorderStyle = BorderStyle.FixedSingle;
            lb_aoi_right.Location = new Point(3, 56);
            lb_aoi_right.Name = "lb_aoi_right";
            lb_aoi_right.Size = new Size(167, 21);
            lb_aoi_right.TabIndex = 87;
            lb_aoi_right.Text = "AOI MARK2 [mm]";
            lb_aoi_right.TextAlign = ContentAlignment.MiddleCenter;
            // tb_AOI_Mark2_Y
            tb_AOI_Mark2_Y.Location = new Point(306, 56);
            tb_AOI_Mark2_Y.Name = "tb_AOI_Mark2_Y";
            tb_AOI_Mark2_Y.Size = new Size(123, 21);
            tb_AOI_Mark2_Y.TabIndex = 86;
            tb_AOI_Mark2_Y.Text = "0";
            tb_AOI_Mark2_Y.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark2_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_AOI_Mark2_X
            tb_AOI_Mark2_X.Location = new Point(177, 56);
            tb_AOI_Mark2_X.Name = "tb_AOI_Mark2_X";
            tb_AOI_Mark2_X.Size = new Size(123, 21);
            tb_AOI_Mark2_X.TabIndex = 85;
            tb_AOI_Mark2_X.Text = "0";
            tb_AOI_Mark2_X.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark2_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_aoi_left
            lb_aoi_left.BorderStyle = BorderStyle.FixedSingle;
            lb_aoi_left.Location = new Point(3, 29);
            lb_aoi_left.Name = "lb_aoi_left";
            lb_aoi_left.Size = new Size(167, 21);
            lb_aoi_left.TabIndex = 82;
            lb_aoi_left.Text = "AOI MARK 1 [mm]";
            lb_aoi_left.TextAlign = ContentAlignment.MiddleCenter;
            // tb_AOI_Mark1_Y
            tb_AOI_Mark1_Y.Location = new Point(306, 29);
            tb_AOI_Mark1_Y.Name = "tb_AOI_Mark1_Y";
            tb_AOI_Mark1_Y.Size = new Size(123, 21);
            tb_AOI_Mark1_Y.TabIndex = 81;
            tb_AOI_Mark1_Y.Text = "0";
            tb_AOI_Mark1_Y.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark1_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_AOI_Mark1_X
            tb_AOI_Mark1_X.Location = new Point(177, 29);
            tb_AOI_Mark1_X.Name = "tb_AOI_Mark1_X";
            tb_AOI_Mark1_X.Size = new Size(123, 21);
            tb_AOI_Mark1_X.TabIndex = 80;
            tb_AOI_Mark1_X.Text = "0";
            tb_AOI_Mark1_X.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark1_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Fine_align_right_1
            lb_Fine_align_right_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_right_1.Location = new Point(3, 56);
            lb_Fine_align_right_1.Name = "lb_Fine_align_right_1";
            lb_Fine_align_right_1.Size = new Size(167, 21);
            lb_Fine_align_right_1.TabIndex = 77;
            lb_Fine_align_right_1.Text = "FINE ALIGN RIGHT [mm]";
            lb_Fine_align_right_1.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Fine_Align_1_Right_Y
            tb_Fine_Align_1_Right_Y.Location = new Point(306, 57);
            tb_Fine_Align_1_Right_Y.Name = "tb_Fine_Align_1_Right_Y";
            tb_Fine_Align_1_Right_Y.Size = new Size(123, 21);
            tb_Fine_Align_1_Right_Y.TabIndex = 76;
            tb_Fine_Align_1_Right_Y.Text = "0";
            tb_Fine_Align_1_Right_Y.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_1_Right_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Fine_Align_1_Right_X
            tb_Fine_Align_1_Right_X.Location = new Point(177, 56);
            tb_Fine_Align_1_Right_X.Name = "tb_Fine_Align_1_Right_X";
            tb_Fine_Align_1_Right_X.Size = new Size(123, 21);
            tb_Fine_Align_1_Right_X.TabIndex = 75;
            tb_Fine_Align_1_Right_X.Text = "0";
            tb_Fine_Align_1_Right_X.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_1_Right_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Fine_align_left_1
            lb_Fine_align_left_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_left_1.Location = new Point(3, 29);
            lb_Fine_align_left_1.Name = "lb_Fine_align_left_1";
            lb_Fine_align_left_1.Size = new Size(167, 21);
            lb_Fine_align_left_1.TabIndex = 72;
            lb_Fine_align_left_1.Text = "FINE ALIGN LEFT [mm]";
            lb_Fine_align_left_1.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Fine_Align_1_Left_Y
            tb_Fine_Align_1_Left_Y.Location = new Point(306, 30);
            tb_Fine_Align_1_Left_Y.Name = "tb_Fine_Align_1_Left_Y";
            tb_Fine_Align_1_Left_Y.Size = new Size(123, 21);
            tb_Fine_Align_1_Left_Y.TabIndex = 71;
            tb_Fine_Align_1_Left_Y.Text = "0";
            tb_Fine_Align_1_Left_Y.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_1_Left_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Fine_Align_1_Left_X
            tb_Fine_Align_1_Left_X.Location = new Point(177, 29);
            tb_Fine_Align_1_Left_X.Name = "tb_Fine_Align_1_Left_X";
            tb_Fine_Align_1_Left_X.Size = new Size(123, 21);
            tb_Fine_Align_1_Left_X.TabIndex = 70;
            tb_Fine_Align_1_Left_X.Text = "0";
            tb_Fine_Align_1_Left_X.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_1_Left_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Pre_align_Right
            lb_Pre_align_Right.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_align_Right.Location = new Point(3, 132);
            lb_Pre_align_Right.Name = "lb_Pre_align_Right";
            lb_Pre_align_Right.Size = new Size(167, 21);
            lb_Pre_align_Right.TabIndex = 65;
            lb_Pre_align_Right.Text = "PRE ALIGN RIGHT [mm]";
            lb_Pre_align_Right.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Right_Y
            tb_Pre_Align_Right_Y.Location = new Point(306, 132);
            tb_Pre_Align_Right_Y.Name = "tb_Pre_Align_Right_Y";
            tb_Pre_Align_Right_Y.Size = new Size(123, 21);
            tb_Pre_Align_Right_Y.TabIndex = 64;
            tb_Pre_Align_Right_Y.Text = "0";
            tb_Pre_Align_Right_Y.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Right_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Pre_Align_Right_X
            tb_Pre_Align_Right_X.Location = new Point(177, 132);
            tb_Pre_Align_Right_X.Name = "tb_Pre_Align_Right_X";
            tb_Pre_Align_Right_X.Size = new Size(123, 21);
            tb_Pre_Align_Right_X.TabIndex = 63;
            tb_Pre_Align_Right_X.Text = "0";
            tb_Pre_Align_Right_X.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Right_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Pre_align_Left
            lb_Pre_align_Left.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_align_Left.Location = new Point(3, 105);
            lb_Pre_align_Left.Name = "lb_Pre_align_Left";
            lb_Pre_align_Left.Size = new Size(167, 21);
            lb_Pre_align_Left.TabIndex = 60;
            lb_Pre_align_Left.Text = "PRE ALIGN LEFT [mm]";
            lb_Pre_align_Left.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Left_Y
            tb_Pre_Align_Left_Y.Location = new Point(306, 105);
            tb_Pre_Align_Left_Y.Name = "tb_Pre_Align_Left_Y";
            tb_Pre_Align_Left_Y.Size = new Size(123, 21);
            tb_Pre_Align_Left_Y.TabIndex = 59;
            tb_Pre_Align_Left_Y.Text = "0";
            tb_Pre_Align_Left_Y.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Left_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Pre_Align_Left_X
            tb_Pre_Align_Left_X.Location = new Point(177, 105);
            tb_Pre_Align_Left_X.Name = "tb_Pre_Align_Left_X";
            tb_Pre_Align_Left_X.Size = new Size(123, 21);
            tb_Pre_Align_Left_X.TabIndex = 58;
            tb_Pre_Align_Left_X.Text = "0";
            tb_Pre_Align_Left_X.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Left_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_ld_handler_1_Y_2
            lb_ld_handler_1_Y_2.BackColor = Color.LightCoral;
            lb_ld_handler_1_Y_2.BorderStyle = BorderStyle.FixedSingle;
            lb_ld_handler_1_Y_2.Location = new Point(306, 81);
            lb_ld_handler_1_Y_2.Name = "lb_ld_handler_1_Y_2";
            lb_ld_handler_1_Y_2.Size = new Size(123, 21);
            lb_ld_handler_1_Y_2.TabIndex = 57;
            lb_ld_handler_1_Y_2.Text = "LD HANDLER 1 Y";
            lb_ld_handler_1_Y_2.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ld_handler_1_X_2
            lb_ld_handler_1_X_2.BackColor = Color.LightCoral;
            lb_ld_handler_1_X_2.BorderStyle = BorderStyle.FixedSingle;
            lb_ld_handler_1_X_2.Location = new Point(177, 81);
            lb_ld_handler_1_X_2.Name = "lb_ld_handler_1_X_2";
            lb_ld_handler_1_X_2.Size = new Size(123, 21);
            lb_ld_handler_1_X_2.TabIndex = 56;
            lb_ld_handler_1_X_2.Text = "LD HANDLER 1 X";
            lb_ld_handler_1_X_2.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Vision_Info_Recipe_Name
            lb_Vision_Info_Recipe_Name.BorderStyle = BorderStyle.FixedSingle;
            lb_Vision_Info_Recipe_Name.Location = new Point(109, 26);
            lb_Vision_Info_Recipe_Name.Name = "lb_Vision_Info_Recipe_Name";
            lb_Vision_Info_Recipe_Name.Size = new Size(111, 26);
            lb_Vision_Info_Recipe_Name.TabIndex = 55;
            lb_Vision_Info_Recipe_Name.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Vision_Info_Name
            lb_Vision_Info_Name.BorderStyle = BorderStyle.FixedSingle;
            lb_Vision_Info_Name.Location = new Point(3, 26);
            lb_Vision_Info_Name.Name = "lb_Vision_Info_Name";
            lb_Vision_Info_Name.Size = new Size(100, 26);
            lb_Vision_Info_Name.TabIndex = 54;
            lb_Vision_Info_Name.Text = "Recipe Name :";
            lb_Vision_Info_Name.TextAlign = ContentAlignment.MiddleCenter;
            // pnl_Vision_Info_Recipe
            pnl_Vision_Info_Recipe.BorderStyle = BorderStyle.FixedSingle;
            pnl_Vision_Info_Recipe.Controls.Add(tabControl3);
            pnl_Vision_Info_Recipe.Controls.Add(tabControl2);
            pnl_Vision_Info_Recipe.Controls.Add(tabControl1);
            pnl_Vision_Info_Recipe.Controls.Add(lb_Vision_Info_Time);
            pnl_Vision_Info_Recipe.Controls.Add(lb_Vision_Info_Create_Time);
            pnl_Vision_Info_Recipe.Controls.Add(lb_Vision_info);
            pnl_Vision_Info_Recipe.Controls.Add(lb_Vision_Info_Name);
            pnl_Vision_Info_Recipe.Controls.Add(lb_Vision_Info_Recipe_Name);
            pnl_Vision_Info_Recipe.Location = new Point(1290, 12);
            pnl_Vision_Info_Recipe.Name = "pnl_Vision_Info_Recipe";
            pnl_Vision_Info_Recipe.Size = new Size(458, 826);
            pnl_Vision_Info_Recipe.TabIndex = 92;
            // tabControl3
            tabControl3.Controls.Add(tabPage3);
            tabControl3.Controls.Add(tabPage4);
            tabControl3.Location = new Point(3, 435);
            tabControl3.Name = "tabControl3";
            tabControl3.SelectedIndex = 0;
            tabControl3.Size = new Size(450, 192);
            tabControl3.TabIndex = 216;
            // tabPage3
            tabPage3.Controls.Add(cb_AoiMark34Use);
            tabPage3.Controls.Add(lb_Aoi_measurement);
            tabPage3.Controls.Add(tb_AOI_Mark3_X);
            tabPage3.Controls.Add(tb_AOI_Mark1_X);
            tabPage3.Controls.Add(tb_AOI_Mark3_Y);
            tabPage3.Controls.Add(tb_AOI_Mark1_Y);
            tabPage3.Controls.Add(label10);
            tabPage3.Controls.Add(lb_aoi_left);
            tabPage3.Controls.Add(tb_AOI_Mark4_X);
            tabPage3.Controls.Add(tb_AOI_Mark4_Y);
            tabPage3.Controls.Add(tb_AOI_Mark2_X);
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(tb_AOI_Mark2_Y);
            tabPage3.Controls.Add(lb_aoi_right);
            tabPage3.Controls.Add(lb_uld_handler_1_y);
            tabPage3.Controls.Add(lb_uld_handler_1_x);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(442, 166);
            tabPage3.TabIndex = 0;
            tabPage3.Text = "AOI Position";
            tabPage3.UseVisualStyleBackColor = true;
            // lb_Aoi_measurement
            lb_Aoi_measurement.BackColor = Color.LightCoral;
            lb_Aoi_measurement.BorderStyle = BorderStyle.FixedSingle;
            lb_Aoi_measurement.Location = new Point(3, 5);
            lb_Aoi_measurement.Name = "lb_Aoi_measurement";
            lb_Aoi_measurement.Size = new Size(167, 21);
            lb_Aoi_measurement.TabIndex = 199;
            lb_Aoi_measurement.Text = "AOI MEASUREMENT";
            lb_Aoi_measurement.TextAlign = ContentAlignment.MiddleCenter;
            // tb_AOI_Mark3_X
            tb_AOI_Mark3_X.Location = new Point(177, 84);
            tb_AOI_Mark3_X.Name = "tb_AOI_Mark3_X";
            tb_AOI_Mark3_X.Size = new Size(123, 21);
            tb_AOI_Mark3_X.TabIndex = 80;
            tb_AOI_Mark3_X.Text = "0";
            tb_AOI_Mark3_X.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark3_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_AOI_Mark3_Y
            tb_AOI_Mark3_Y.Location = new Point(306, 84);
            tb_AOI_Mark3_Y.Name = "tb_AOI_Mark3_Y";
            tb_AOI_Mark3_Y.Size = new Size(123, 21);
            tb_AOI_Mark3_Y.TabIndex = 81;
            tb_AOI_Mark3_Y.Text = "0";
            tb_AOI_Mark3_Y.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark3_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // label10
            label10.BorderStyle = BorderStyle.FixedSingle;
            label10.Location = new Point(3, 84);
            label10.Name = "label10";
            label10.Size = new Size(167, 21);
            label10.TabIndex = 82;
            label10.Text = "AOI MARK3 [mm]";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            // tb_AOI_Mark4_X
            tb_AOI_Mark4_X.Location = new Point(177, 111);
            tb_AOI_Mark4_X.Name = "tb_AOI_Mark4_X";
            tb_AOI_Mark4_X.Size = new Size(123, 21);
            tb_AOI_Mark4_X.TabIndex = 85;
            tb_AOI_Mark4_X.Text = "0";
            tb_AOI_Mark4_X.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark4_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_AOI_Mark4_Y
            tb_AOI_Mark4_Y.Location = new Point(306, 111);
            tb_AOI_Mark4_Y.Name = "tb_AOI_Mark4_Y";
            tb_AOI_Mark4_Y.Size = new Size(123, 21);
            tb_AOI_Mark4_Y.TabIndex = 86;
            tb_AOI_Mark4_Y.Text = "0";
            tb_AOI_Mark4_Y.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Mark4_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // label8
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Location = new Point(3, 111);
            label8.Name = "label8";
            label8.Size = new Size(167, 21);
            label8.TabIndex = 87;
            label8.Text = "AOI MARK4 [mm]";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // lb_uld_handler_1_y
            lb_uld_handler_1_y.BackColor = Color.LightCoral;
            lb_uld_handler_1_y.BorderStyle = BorderStyle.FixedSingle;
            lb_uld_handler_1_y.Location = new Point(306, 5);
            lb_uld_handler_1_y.Name = "lb_uld_handler_1_y";
            lb_uld_handler_1_y.Size = new Size(123, 21);
            lb_uld_handler_1_y.TabIndex = 106;
            lb_uld_handler_1_y.Text = "ULD HANDLER 1 Y";
            lb_uld_handler_1_y.TextAlign = ContentAlignment.MiddleCenter;
            // lb_uld_handler_1_x
            lb_uld_handler_1_x.BackColor = Color.LightCoral;
            lb_uld_handler_1_x.BorderStyle = BorderStyle.FixedSingle;
            lb_uld_handler_1_x.Location = new Point(177, 5);
            lb_uld_handler_1_x.Name = "lb_uld_handler_1_x";
            lb_uld_handler_1_x.Size = new Size(123, 21);
            lb_uld_handler_1_x.TabIndex = 105;
            lb_uld_handler_1_x.Text = "ULD HANDLER 1 X";
            lb_uld_handler_1_x.TextAlign = ContentAlignment.MiddleCenter;
            // tabPage4
            tabPage4.Controls.Add(lb_Aoi_pick_offset);
            tabPage4.Controls.Add(tb_AOI_After_Left_T);
            tabPage4.Controls.Add(tb_AOI_Before_Left_T);
            tabPage4.Controls.Add(lb_aoi_left_offset);
            tabPage4.Controls.Add(tb_AOI_After_Right_T);
            tabPage4.Controls.Add(tb_AOI_Before_Right_T);
            tabPage4.Controls.Add(lb_aoi_right_offset);
            tabPage4.Controls.Add(label7);
            tabPage4.Controls.Add(label103);
            tabPage4.Location = new Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(442, 141);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "AOI Offset";
            tabPage4.UseVisualStyleBackColor = true;
            // lb_Aoi_pick_offset
            lb_Aoi_pick_offset.BackColor = Color.LightCoral;
            lb_Aoi_pick_offset.BorderStyle = BorderStyle.FixedSingle;
            lb_Aoi_pick_offset.Location = new Point(3, 5);
            lb_Aoi_pick_offset.Name = "lb_Aoi_pick_offset";
            lb_Aoi_pick_offset.Size = new Size(167, 21);
            lb_Aoi_pick_offset.TabIndex = 208;
            lb_Aoi_pick_offset.Text = "AOI OFFSET";
            lb_Aoi_pick_offset.TextAlign = ContentAlignment.MiddleCenter;
            // tb_AOI_After_Left_T
            tb_AOI_After_Left_T.Location = new Point(306, 29);
            tb_AOI_After_Left_T.Name = "tb_AOI_After_Left_T";
            tb_AOI_After_Left_T.Size = new Size(123, 21);
            tb_AOI_After_Left_T.TabIndex = 200;
            tb_AOI_After_Left_T.Text = "0";
            tb_AOI_After_Left_T.TextAlign = HorizontalAlignment.Center;
            tb_AOI_After_Left_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_AOI_Before_Left_T
            tb_AOI_Before_Left_T.Location = new Point(177, 29);
            tb_AOI_Before_Left_T.Name = "tb_AOI_Before_Left_T";
            tb_AOI_Before_Left_T.Size = new Size(123, 21);
            tb_AOI_Before_Left_T.TabIndex = 200;
            tb_AOI_Before_Left_T.Text = "0";
            tb_AOI_Before_Left_T.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Before_Left_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_aoi_left_offset
            lb_aoi_left_offset.BorderStyle = BorderStyle.FixedSingle;
            lb_aoi_left_offset.Location = new Point(3, 29);
            lb_aoi_left_offset.Name = "lb_aoi_left_offset";
            lb_aoi_left_offset.Size = new Size(167, 21);
            lb_aoi_left_offset.TabIndex = 202;
            lb_aoi_left_offset.Text = "AOI LEFT [deg]";
            lb_aoi_left_offset.TextAlign = ContentAlignment.MiddleCenter;
            // tb_AOI_After_Right_T
            tb_AOI_After_Right_T.Location = new Point(306, 56);
            tb_AOI_After_Right_T.Name = "tb_AOI_After_Right_T";
            tb_AOI_After_Right_T.Size = new Size(123, 21);
            tb_AOI_After_Right_T.TabIndex = 203;
            tb_AOI_After_Right_T.Text = "0";
            tb_AOI_After_Right_T.TextAlign = HorizontalAlignment.Center;
            tb_AOI_After_Right_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_AOI_Before_Right_T
            tb_AOI_Before_Right_T.Location = new Point(177, 56);
            tb_AOI_Before_Right_T.Name = "tb_AOI_Before_Right_T";
            tb_AOI_Before_Right_T.Size = new Size(123, 21);
            tb_AOI_Before_Right_T.TabIndex = 203;
            tb_AOI_Before_Right_T.Text = "0";
            tb_AOI_Before_Right_T.TextAlign = HorizontalAlignment.Center;
            tb_AOI_Before_Right_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_aoi_right_offset
            lb_aoi_right_offset.BorderStyle = BorderStyle.FixedSingle;
            lb_aoi_right_offset.Location = new Point(3, 56);
            lb_aoi_right_offset.Name = "lb_aoi_right_offset";
            lb_aoi_right_offset.Size = new Size(167, 21);
            lb_aoi_right_offset.TabIndex = 205;
            lb_aoi_right_offset.Text = "AOI RIGHT [deg]";
            lb_aoi_right_offset.TextAlign = ContentAlignment.MiddleCenter;
            // label7
            label7.BackColor = Color.LightCoral;
            label7.BorderStyle = BorderStyle.FixedSingle;
            label7.Location = new Point(306, 5);
            label7.Name = "label7";
            label7.Size = new Size(123, 21);
            label7.TabIndex = 206;
            label7.Text = "AFTER T";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // label103
            label103.BackColor = Color.LightCoral;
            label103.BorderStyle = BorderStyle.FixedSingle;
            label103.Location = new Point(177, 5);
            label103.Name = "label103";
            label103.Size = new Size(123, 21);
            label103.TabIndex = 206;
            label103.Text = "BEFORE T";
            label103.TextAlign = ContentAlignment.MiddleCenter;
            // tabControl2
            tabControl2.Controls.Add(tabPage1);
            tabControl2.Controls.Add(tabPage5);
            tabControl2.Controls.Add(tabPage2);
            tabControl2.Location = new Point(3, 244);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(450, 189);
            tabControl2.TabIndex = 215;
            // tabPage1
            tabPage1.Controls.Add(lb_Fine_align_stage_1);
            tabPage1.Controls.Add(lb_Fine_align_left_1);
            tabPage1.Controls.Add(tb_Fine_Align_1_Left_Y);
            tabPage1.Controls.Add(tb_Fine_Align_1_Left_X);
            tabPage1.Controls.Add(tb_Fine_Align_1_Right_X);
            tabPage1.Controls.Add(tb_Fine_Align_1_Right_Y);
            tabPage1.Controls.Add(lb_Fine_align_right_1);
            tabPage1.Controls.Add(lb_Ablation_1_Y);
            tabPage1.Controls.Add(lb_Fine_align_x_1);
            tabPage1.Controls.Add(lb_Fine_align_stage_2);
            tabPage1.Controls.Add(lb_Fine_align_left_2);
            tabPage1.Controls.Add(tb_Fine_Align_2_Left_Y);
            tabPage1.Controls.Add(tb_Fine_Align_2_Left_X);
            tabPage1.Controls.Add(tb_Fine_Align_2_Right_X);
            tabPage1.Controls.Add(tb_Fine_Align_2_Right_Y);
            tabPage1.Controls.Add(lb_Fine_align_right_2);
            tabPage1.Controls.Add(lb_Fine_align_x_2);
            tabPage1.Controls.Add(lb_Ablation_2_Y);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(442, 163);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Fine Align Position";
            tabPage1.UseVisualStyleBackColor = true;
            // lb_Fine_align_stage_1
            lb_Fine_align_stage_1.BackColor = Color.LightCoral;
            lb_Fine_align_stage_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_stage_1.Location = new Point(3, 3);
            lb_Fine_align_stage_1.Name = "lb_Fine_align_stage_1";
            lb_Fine_align_stage_1.Size = new Size(167, 21);
            lb_Fine_align_stage_1.TabIndex = 185;
            lb_Fine_align_stage_1.Text = "FINE ALIGN STAGE 1";
            lb_Fine_align_stage_1.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Ablation_1_Y
            lb_Ablation_1_Y.BackColor = Color.LightCoral;
            lb_Ablation_1_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_1_Y.Location = new Point(306, 3);
            lb_Ablation_1_Y.Name = "lb_Ablation_1_Y";
            lb_Ablation_1_Y.Size = new Size(123, 21);
            lb_Ablation_1_Y.TabIndex = 104;
            lb_Ablation_1_Y.Text = "Ablation 1 Y";
            lb_Ablation_1_Y.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Fine_align_x_1
            lb_Fine_align_x_1.BackColor = Color.LightCoral;
            lb_Fine_align_x_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_x_1.Location = new Point(177, 3);
            lb_Fine_align_x_1.Name = "lb_Fine_align_x_1";
            lb_Fine_align_x_1.Size = new Size(123, 21);
            lb_Fine_align_x_1.TabIndex = 103;
            lb_Fine_align_x_1.Text = "FINE ALIGN X";
            lb_Fine_align_x_1.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Fine_align_stage_2
            lb_Fine_align_stage_2.BackColor = Color.LightCoral;
            lb_Fine_align_stage_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_stage_2.Location = new Point(3, 83);
            lb_Fine_align_stage_2.Name = "lb_Fine_align_stage_2";
            lb_Fine_align_stage_2.Size = new Size(167, 21);
            lb_Fine_align_stage_2.TabIndex = 198;
            lb_Fine_align_stage_2.Text = "FINE ALIGN STAGE 2";
            lb_Fine_align_stage_2.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Fine_align_left_2
            lb_Fine_align_left_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_left_2.Location = new Point(3, 108);
            lb_Fine_align_left_2.Name = "lb_Fine_align_left_2";
            lb_Fine_align_left_2.Size = new Size(167, 21);
            lb_Fine_align_left_2.TabIndex = 126;
            lb_Fine_align_left_2.Text = "FINE ALIGN LEFT [mm]";
            lb_Fine_align_left_2.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Fine_Align_2_Left_Y
            tb_Fine_Align_2_Left_Y.Location = new Point(306, 108);
            tb_Fine_Align_2_Left_Y.Name = "tb_Fine_Align_2_Left_Y";
            tb_Fine_Align_2_Left_Y.Size = new Size(123, 21);
            tb_Fine_Align_2_Left_Y.TabIndex = 125;
            tb_Fine_Align_2_Left_Y.Text = "0";
            tb_Fine_Align_2_Left_Y.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_2_Left_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Fine_Align_2_Left_X
            tb_Fine_Align_2_Left_X.Location = new Point(177, 108);
            tb_Fine_Align_2_Left_X.Name = "tb_Fine_Align_2_Left_X";
            tb_Fine_Align_2_Left_X.Size = new Size(123, 21);
            tb_Fine_Align_2_Left_X.TabIndex = 124;
            tb_Fine_Align_2_Left_X.Text = "0";
            tb_Fine_Align_2_Left_X.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_2_Left_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Fine_Align_2_Right_X
            tb_Fine_Align_2_Right_X.Location = new Point(177, 135);
            tb_Fine_Align_2_Right_X.Name = "tb_Fine_Align_2_Right_X";
            tb_Fine_Align_2_Right_X.Size = new Size(123, 21);
            tb_Fine_Align_2_Right_X.TabIndex = 127;
            tb_Fine_Align_2_Right_X.Text = "0";
            tb_Fine_Align_2_Right_X.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_2_Right_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Fine_Align_2_Right_Y
            tb_Fine_Align_2_Right_Y.Location = new Point(306, 135);
            tb_Fine_Align_2_Right_Y.Name = "tb_Fine_Align_2_Right_Y";
            tb_Fine_Align_2_Right_Y.Size = new Size(123, 21);
            tb_Fine_Align_2_Right_Y.TabIndex = 128;
            tb_Fine_Align_2_Right_Y.Text = "0";
            tb_Fine_Align_2_Right_Y.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_2_Right_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Fine_align_right_2
            lb_Fine_align_right_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_right_2.Location = new Point(3, 135);
            lb_Fine_align_right_2.Name = "lb_Fine_align_right_2";
            lb_Fine_align_right_2.Size = new Size(167, 21);
            lb_Fine_align_right_2.TabIndex = 129;
            lb_Fine_align_right_2.Text = "FINE ALIGN RIGHT [mm]";
            lb_Fine_align_right_2.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Fine_align_x_2
            lb_Fine_align_x_2.BackColor = Color.LightCoral;
            lb_Fine_align_x_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_x_2.Location = new Point(177, 83);
            lb_Fine_align_x_2.Name = "lb_Fine_align_x_2";
            lb_Fine_align_x_2.Size = new Size(123, 21);
            lb_Fine_align_x_2.TabIndex = 130;
            lb_Fine_align_x_2.Text = "FINE ALIGN X";
            lb_Fine_align_x_2.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Ablation_2_Y
            lb_Ablation_2_Y.BackColor = Color.LightCoral;
            lb_Ablation_2_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_2_Y.Location = new Point(306, 83);
            lb_Ablation_2_Y.Name = "lb_Ablation_2_Y";
            lb_Ablation_2_Y.Size = new Size(123, 21);
            lb_Ablation_2_Y.TabIndex = 131;
            lb_Ablation_2_Y.Text = "Ablation 2 Y";
            lb_Ablation_2_Y.TextAlign = ContentAlignment.MiddleCenter;
            // tabPage5
            tabPage5.Controls.Add(lb_Ablation_stage_1_mcr);
            tabPage5.Controls.Add(tb_Ablation_1_MCR_X);
            tabPage5.Controls.Add(lb_Ablation_1_mcr);
            tabPage5.Controls.Add(tb_Ablation_1_MCR_Y);
            tabPage5.Controls.Add(lb_Fine_align_x_3);
            tabPage5.Controls.Add(lb_Ablation_stage_2_mcr);
            tabPage5.Controls.Add(lb_Ablation_1_Y_2);
            tabPage5.Controls.Add(tb_Ablation_2_MCR_X);
            tabPage5.Controls.Add(lb_Ablation_2_Y_2);
            tabPage5.Controls.Add(lb_Ablation_2_mcr);
            tabPage5.Controls.Add(lb_Fine_align_x_4);
            tabPage5.Controls.Add(tb_Ablation_2_MCR_Y);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Size = new Size(442, 163);
            tabPage5.TabIndex = 2;
            tabPage5.Text = "MCR Position";
            tabPage5.UseVisualStyleBackColor = true;
            // lb_Ablation_stage_1_mcr
            lb_Ablation_stage_1_mcr.BackColor = Color.LightCoral;
            lb_Ablation_stage_1_mcr.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_stage_1_mcr.Location = new Point(3, 9);
            lb_Ablation_stage_1_mcr.Name = "lb_Ablation_stage_1_mcr";
            lb_Ablation_stage_1_mcr.Size = new Size(167, 21);
            lb_Ablation_stage_1_mcr.TabIndex = 209;
            lb_Ablation_stage_1_mcr.Text = "ABLATION STAGE 1 MCR";
            lb_Ablation_stage_1_mcr.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Ablation_1_MCR_X
            tb_Ablation_1_MCR_X.Location = new Point(177, 33);
            tb_Ablation_1_MCR_X.Name = "tb_Ablation_1_MCR_X";
            tb_Ablation_1_MCR_X.Size = new Size(123, 21);
            tb_Ablation_1_MCR_X.TabIndex = 50;
            tb_Ablation_1_MCR_X.Text = "0";
            tb_Ablation_1_MCR_X.TextAlign = HorizontalAlignment.Center;
            tb_Ablation_1_MCR_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Ablation_1_mcr
            lb_Ablation_1_mcr.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_1_mcr.Location = new Point(3, 33);
            lb_Ablation_1_mcr.Name = "lb_Ablation_1_mcr";
            lb_Ablation_1_mcr.Size = new Size(167, 21);
            lb_Ablation_1_mcr.TabIndex = 52;
            lb_Ablation_1_mcr.Text = "ABLATION 1 MCR";
            lb_Ablation_1_mcr.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Ablation_1_MCR_Y
            tb_Ablation_1_MCR_Y.Location = new Point(306, 33);
            tb_Ablation_1_MCR_Y.Name = "tb_Ablation_1_MCR_Y";
            tb_Ablation_1_MCR_Y.Size = new Size(123, 21);
            tb_Ablation_1_MCR_Y.TabIndex = 91;
            tb_Ablation_1_MCR_Y.Text = "0";
            tb_Ablation_1_MCR_Y.TextAlign = HorizontalAlignment.Center;
            tb_Ablation_1_MCR_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Fine_align_x_3
            lb_Fine_align_x_3.BackColor = Color.LightCoral;
            lb_Fine_align_x_3.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_x_3.Location = new Point(177, 9);
            lb_Fine_align_x_3.Name = "lb_Fine_align_x_3";
            lb_Fine_align_x_3.Size = new Size(123, 21);
            lb_Fine_align_x_3.TabIndex = 109;
            lb_Fine_align_x_3.Text = "FINE ALIGN X";
            lb_Fine_align_x_3.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Ablation_stage_2_mcr
            lb_Ablation_stage_2_mcr.BackColor = Color.LightCoral;
            lb_Ablation_stage_2_mcr.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_stage_2_mcr.Location = new Point(3, 62);
            lb_Ablation_stage_2_mcr.Name = "lb_Ablation_stage_2_mcr";
            lb_Ablation_stage_2_mcr.Size = new Size(167, 21);
            lb_Ablation_stage_2_mcr.TabIndex = 210;
            lb_Ablation_stage_2_mcr.Text = "ABLATION STAGE 2 MCR";
            lb_Ablation_stage_2_mcr.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Ablation_1_Y_2
            lb_Ablation_1_Y_2.BackColor = Color.LightCoral;
            lb_Ablation_1_Y_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_1_Y_2.Location = new Point(306, 9);
            lb_Ablation_1_Y_2.Name = "lb_Ablation_1_Y_2";
            lb_Ablation_1_Y_2.Size = new Size(123, 21);
            lb_Ablation_1_Y_2.TabIndex = 112;
            lb_Ablation_1_Y_2.Text = "ABLATION 1 Y";
            lb_Ablation_1_Y_2.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Ablation_2_MCR_X
            tb_Ablation_2_MCR_X.Location = new Point(177, 93);
            tb_Ablation_2_MCR_X.Name = "tb_Ablation_2_MCR_X";
            tb_Ablation_2_MCR_X.Size = new Size(122, 21);
            tb_Ablation_2_MCR_X.TabIndex = 114;
            tb_Ablation_2_MCR_X.Text = "0";
            tb_Ablation_2_MCR_X.TextAlign = HorizontalAlignment.Center;
            tb_Ablation_2_MCR_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Ablation_2_Y_2
            lb_Ablation_2_Y_2.BackColor = Color.LightCoral;
            lb_Ablation_2_Y_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_2_Y_2.Location = new Point(306, 62);
            lb_Ablation_2_Y_2.Name = "lb_Ablation_2_Y_2";
            lb_Ablation_2_Y_2.Size = new Size(123, 21);
            lb_Ablation_2_Y_2.TabIndex = 121;
            lb_Ablation_2_Y_2.Text = "ABLATION 2 Y";
            lb_Ablation_2_Y_2.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Ablation_2_mcr
            lb_Ablation_2_mcr.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_2_mcr.Location = new Point(3, 93);
            lb_Ablation_2_mcr.Name = "lb_Ablation_2_mcr";
            lb_Ablation_2_mcr.Size = new Size(167, 21);
            lb_Ablation_2_mcr.TabIndex = 116;
            lb_Ablation_2_mcr.Text = "ABLATION 2 MCR";
            lb_Ablation_2_mcr.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Fine_align_x_4
            lb_Fine_align_x_4.BackColor = Color.LightCoral;
            lb_Fine_align_x_4.BorderStyle = BorderStyle.FixedSingle;
            lb_Fine_align_x_4.Location = new Point(177, 62);
            lb_Fine_align_x_4.Name = "lb_Fine_align_x_4";
            lb_Fine_align_x_4.Size = new Size(123, 21);
            lb_Fine_align_x_4.TabIndex = 119;
            lb_Fine_align_x_4.Text = "FINE ALIGN X";
            lb_Fine_align_x_4.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Ablation_2_MCR_Y
            tb_Ablation_2_MCR_Y.Location = new Point(306, 93);
            tb_Ablation_2_MCR_Y.Name = "tb_Ablation_2_MCR_Y";
            tb_Ablation_2_MCR_Y.Size = new Size(123, 21);
            tb_Ablation_2_MCR_Y.TabIndex = 118;
            tb_Ablation_2_MCR_Y.Text = "0";
            tb_Ablation_2_MCR_Y.TextAlign = HorizontalAlignment.Center;
            tb_Ablation_2_MCR_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tabPage2
            tabPage2.Controls.Add(label4);
            tabPage2.Controls.Add(tb_Fine_Align_Mark_Distance);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new Size(442, 163);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Mark Distance";
            tabPage2.UseVisualStyleBackColor = true;
            // label4
            label4.BackColor = Color.LightCoral;
            label4.BorderStyle = BorderStyle.FixedSingle;
            label4.Location = new Point(3, 7);
            label4.Name = "label4";
            label4.Size = new Size(123, 45);
            label4.TabIndex = 213;
            label4.Text = "Fine Align Mark Distance[mm]";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Fine_Align_Mark_Distance
            tb_Fine_Align_Mark_Distance.Location = new Point(3, 58);
            tb_Fine_Align_Mark_Distance.Name = "tb_Fine_Align_Mark_Distance";
            tb_Fine_Align_Mark_Distance.Size = new Size(123, 21);
            tb_Fine_Align_Mark_Distance.TabIndex = 214;
            tb_Fine_Align_Mark_Distance.Text = "0";
            tb_Fine_Align_Mark_Distance.TextAlign = HorizontalAlignment.Center;
            tb_Fine_Align_Mark_Distance.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tabControl1
            tabControl1.Controls.Add(tab_PreAlignOffset);
            tabControl1.Controls.Add(tab_LoaderHandler1Position);
            tabControl1.Location = new Point(3, 55);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(450, 183);
            tabControl1.TabIndex = 101;
            // tab_PreAlignOffset
            tab_PreAlignOffset.Controls.Add(lb_Pre_Align_Offset);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Offset_Right_X);
            tab_PreAlignOffset.Controls.Add(lb_Pre_align_stage_1);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Offset_Left_X);
            tab_PreAlignOffset.Controls.Add(label51);
            tab_PreAlignOffset.Controls.Add(lb_Pre_align_stage_2);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Offset_Right_Y);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Offset_Left_Y);
            tab_PreAlignOffset.Controls.Add(label9);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Offset_Right_T);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Offset_Left_T);
            tab_PreAlignOffset.Controls.Add(label36);
            tab_PreAlignOffset.Controls.Add(lb_Pre_align_stage_1_pick);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Pick_Offset_Right_X);
            tab_PreAlignOffset.Controls.Add(label98);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Pick_Offset_Left_X);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Pick_Offset_Left_T);
            tab_PreAlignOffset.Controls.Add(label115);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Pick_Offset_Right_T);
            tab_PreAlignOffset.Controls.Add(lb_Pre_align_stage_2_pick);
            tab_PreAlignOffset.Controls.Add(label99);
            tab_PreAlignOffset.Controls.Add(lb_Pre_align_pick_offset);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Pick_Offset_Left_Y);
            tab_PreAlignOffset.Controls.Add(tb_Pre_Align_Pick_Offset_Right_Y);
            tab_PreAlignOffset.Location = new Point(4, 22);
            tab_PreAlignOffset.Name = "tab_PreAlignOffset";
            tab_PreAlignOffset.Padding = new Padding(3);
            tab_PreAlignOffset.Size = new Size(442, 157);
            tab_PreAlignOffset.TabIndex = 0;
            tab_PreAlignOffset.Text = "Offset";
            tab_PreAlignOffset.UseVisualStyleBackColor = true;
            // lb_Pre_Align_Offset
            lb_Pre_Align_Offset.BackColor = Color.LightCoral;
            lb_Pre_Align_Offset.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_Align_Offset.Location = new Point(3, 3);
            lb_Pre_Align_Offset.Name = "lb_Pre_Align_Offset";
            lb_Pre_Align_Offset.Size = new Size(167, 21);
            lb_Pre_Align_Offset.TabIndex = 168;
            lb_Pre_Align_Offset.Text = "PRE ALIGN OFFSET";
            lb_Pre_Align_Offset.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Offset_Right_X
            tb_Pre_Align_Offset_Right_X.Location = new Point(177, 54);
            tb_Pre_Align_Offset_Right_X.Name = "tb_Pre_Align_Offset_Right_X";
            tb_Pre_Align_Offset_Right_X.Size = new Size(78, 21);
            tb_Pre_Align_Offset_Right_X.TabIndex = 160;
            tb_Pre_Align_Offset_Right_X.Text = "0";
            tb_Pre_Align_Offset_Right_X.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Offset_Right_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Pre_align_stage_1
            lb_Pre_align_stage_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_align_stage_1.Location = new Point(3, 27);
            lb_Pre_align_stage_1.Name = "lb_Pre_align_stage_1";
            lb_Pre_align_stage_1.Size = new Size(167, 21);
            lb_Pre_align_stage_1.TabIndex = 159;
            lb_Pre_align_stage_1.Text = "PRE ALIGN STAGE 1 [mm]";
            lb_Pre_align_stage_1.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Offset_Left_X
            tb_Pre_Align_Offset_Left_X.Location = new Point(176, 27);
            tb_Pre_Align_Offset_Left_X.Name = "tb_Pre_Align_Offset_Left_X";
            tb_Pre_Align_Offset_Left_X.Size = new Size(78, 21);
            tb_Pre_Align_Offset_Left_X.TabIndex = 157;
            tb_Pre_Align_Offset_Left_X.Text = "0";
            tb_Pre_Align_Offset_Left_X.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Offset_Left_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // label51
            label51.BackColor = Color.LightCoral;
            label51.BorderStyle = BorderStyle.FixedSingle;
            label51.Location = new Point(176, 3);
            label51.Name = "label51";
            label51.Size = new Size(78, 21);
            label51.TabIndex = 155;
            label51.Text = "X";
            label51.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Pre_align_stage_2
            lb_Pre_align_stage_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_align_stage_2.Location = new Point(3, 53);
            lb_Pre_align_stage_2.Name = "lb_Pre_align_stage_2";
            lb_Pre_align_stage_2.Size = new Size(167, 21);
            lb_Pre_align_stage_2.TabIndex = 167;
            lb_Pre_align_stage_2.Text = "PRE ALIGN STAGE 2 [mm]";
            lb_Pre_align_stage_2.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Offset_Right_Y
            tb_Pre_Align_Offset_Right_Y.Location = new Point(260, 54);
            tb_Pre_Align_Offset_Right_Y.Name = "tb_Pre_Align_Offset_Right_Y";
            tb_Pre_Align_Offset_Right_Y.Size = new Size(78, 21);
            tb_Pre_Align_Offset_Right_Y.TabIndex = 171;
            tb_Pre_Align_Offset_Right_Y.Text = "0";
            tb_Pre_Align_Offset_Right_Y.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Offset_Right_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Pre_Align_Offset_Left_Y
            tb_Pre_Align_Offset_Left_Y.Location = new Point(260, 27);
            tb_Pre_Align_Offset_Left_Y.Name = "tb_Pre_Align_Offset_Left_Y";
            tb_Pre_Align_Offset_Left_Y.Size = new Size(78, 21);
            tb_Pre_Align_Offset_Left_Y.TabIndex = 170;
            tb_Pre_Align_Offset_Left_Y.Text = "0";
            tb_Pre_Align_Offset_Left_Y.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Offset_Left_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // label9
            label9.BackColor = Color.LightCoral;
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Location = new Point(260, 3);
            label9.Name = "label9";
            label9.Size = new Size(78, 21);
            label9.TabIndex = 169;
            label9.Text = "Y";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Offset_Right_T
            tb_Pre_Align_Offset_Right_T.Location = new Point(344, 54);
            tb_Pre_Align_Offset_Right_T.Name = "tb_Pre_Align_Offset_Right_T";
            tb_Pre_Align_Offset_Right_T.Size = new Size(78, 21);
            tb_Pre_Align_Offset_Right_T.TabIndex = 174;
            tb_Pre_Align_Offset_Right_T.Text = "0";
            tb_Pre_Align_Offset_Right_T.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Offset_Right_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Pre_Align_Offset_Left_T
            tb_Pre_Align_Offset_Left_T.Location = new Point(344, 27);
            tb_Pre_Align_Offset_Left_T.Name = "tb_Pre_Align_Offset_Left_T";
            tb_Pre_Align_Offset_Left_T.Size = new Size(78, 21);
            tb_Pre_Align_Offset_Left_T.TabIndex = 173;
            tb_Pre_Align_Offset_Left_T.Text = "0";
            tb_Pre_Align_Offset_Left_T.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Offset_Left_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // label36
            label36.BackColor = Color.LightCoral;
            label36.BorderStyle = BorderStyle.FixedSingle;
            label36.Location = new Point(344, 3);
            label36.Name = "label36";
            label36.Size = new Size(78, 21);
            label36.TabIndex = 172;
            label36.Text = "T";
            label36.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Pre_align_stage_1_pick
            lb_Pre_align_stage_1_pick.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_align_stage_1_pick.Location = new Point(3, 100);
            lb_Pre_align_stage_1_pick.Name = "lb_Pre_align_stage_1_pick";
            lb_Pre_align_stage_1_pick.Size = new Size(167, 21);
            lb_Pre_align_stage_1_pick.TabIndex = 188;
            lb_Pre_align_stage_1_pick.Text = "PRE ALIGN STAGE 1 [mm]";
            lb_Pre_align_stage_1_pick.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Pick_Offset_Right_X
            tb_Pre_Align_Pick_Offset_Right_X.Location = new Point(177, 127);
            tb_Pre_Align_Pick_Offset_Right_X.Name = "tb_Pre_Align_Pick_Offset_Right_X";
            tb_Pre_Align_Pick_Offset_Right_X.Size = new Size(78, 21);
            tb_Pre_Align_Pick_Offset_Right_X.TabIndex = 189;
            tb_Pre_Align_Pick_Offset_Right_X.Text = "0";
            tb_Pre_Align_Pick_Offset_Right_X.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Pick_Offset_Right_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // label98
            label98.BackColor = Color.LightCoral;
            label98.BorderStyle = BorderStyle.FixedSingle;
            label98.Location = new Point(344, 78);
            label98.Name = "label98";
            label98.Size = new Size(78, 21);
            label98.TabIndex = 195;
            label98.Text = "T";
            label98.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Pick_Offset_Left_X
            tb_Pre_Align_Pick_Offset_Left_X.Location = new Point(176, 100);
            tb_Pre_Align_Pick_Offset_Left_X.Name = "tb_Pre_Align_Pick_Offset_Left_X";
            tb_Pre_Align_Pick_Offset_Left_X.Size = new Size(78, 21);
            tb_Pre_Align_Pick_Offset_Left_X.TabIndex = 187;
            tb_Pre_Align_Pick_Offset_Left_X.Text = "0";
            tb_Pre_Align_Pick_Offset_Left_X.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Pick_Offset_Left_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Pre_Align_Pick_Offset_Left_T
            tb_Pre_Align_Pick_Offset_Left_T.Location = new Point(344, 102);
            tb_Pre_Align_Pick_Offset_Left_T.Name = "tb_Pre_Align_Pick_Offset_Left_T";
            tb_Pre_Align_Pick_Offset_Left_T.Size = new Size(78, 21);
            tb_Pre_Align_Pick_Offset_Left_T.TabIndex = 196;
            tb_Pre_Align_Pick_Offset_Left_T.Text = "0";
            tb_Pre_Align_Pick_Offset_Left_T.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Pick_Offset_Left_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // label115
            label115.BackColor = Color.LightCoral;
            label115.BorderStyle = BorderStyle.FixedSingle;
            label115.Location = new Point(176, 76);
            label115.Name = "label115";
            label115.Size = new Size(78, 21);
            label115.TabIndex = 186;
            label115.Text = "X";
            label115.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Pick_Offset_Right_T
            tb_Pre_Align_Pick_Offset_Right_T.Location = new Point(344, 129);
            tb_Pre_Align_Pick_Offset_Right_T.Name = "tb_Pre_Align_Pick_Offset_Right_T";
            tb_Pre_Align_Pick_Offset_Right_T.Size = new Size(78, 21);
            tb_Pre_Align_Pick_Offset_Right_T.TabIndex = 197;
            tb_Pre_Align_Pick_Offset_Right_T.Text = "0";
            tb_Pre_Align_Pick_Offset_Right_T.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Pick_Offset_Right_T.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Pre_align_stage_2_pick
            lb_Pre_align_stage_2_pick.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_align_stage_2_pick.Location = new Point(3, 126);
            lb_Pre_align_stage_2_pick.Name = "lb_Pre_align_stage_2_pick";
            lb_Pre_align_stage_2_pick.Size = new Size(167, 21);
            lb_Pre_align_stage_2_pick.TabIndex = 190;
            lb_Pre_align_stage_2_pick.Text = "PRE ALIGN STAGE 2 [mm]";
            lb_Pre_align_stage_2_pick.TextAlign = ContentAlignment.MiddleCenter;
            // label99
            label99.BackColor = Color.LightCoral;
            label99.BorderStyle = BorderStyle.FixedSingle;
            label99.Location = new Point(260, 76);
            label99.Name = "label99";
            label99.Size = new Size(78, 21);
            label99.TabIndex = 192;
            label99.Text = "Y";
            label99.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Pre_align_pick_offset
            lb_Pre_align_pick_offset.BackColor = Color.LightCoral;
            lb_Pre_align_pick_offset.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_align_pick_offset.Location = new Point(3, 76);
            lb_Pre_align_pick_offset.Name = "lb_Pre_align_pick_offset";
            lb_Pre_align_pick_offset.Size = new Size(167, 21);
            lb_Pre_align_pick_offset.TabIndex = 191;
            lb_Pre_align_pick_offset.Text = "PRE ALIGN PICK OFFSET";
            lb_Pre_align_pick_offset.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Pre_Align_Pick_Offset_Left_Y
            tb_Pre_Align_Pick_Offset_Left_Y.Location = new Point(260, 100);
            tb_Pre_Align_Pick_Offset_Left_Y.Name = "tb_Pre_Align_Pick_Offset_Left_Y";
            tb_Pre_Align_Pick_Offset_Left_Y.Size = new Size(78, 21);
            tb_Pre_Align_Pick_Offset_Left_Y.TabIndex = 193;
            tb_Pre_Align_Pick_Offset_Left_Y.Text = "0";
            tb_Pre_Align_Pick_Offset_Left_Y.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Pick_Offset_Left_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Pre_Align_Pick_Offset_Right_Y
            tb_Pre_Align_Pick_Offset_Right_Y.Location = new Point(260, 127);
            tb_Pre_Align_Pick_Offset_Right_Y.Name = "tb_Pre_Align_Pick_Offset_Right_Y";
            tb_Pre_Align_Pick_Offset_Right_Y.Size = new Size(78, 21);
            tb_Pre_Align_Pick_Offset_Right_Y.TabIndex = 194;
            tb_Pre_Align_Pick_Offset_Right_Y.Text = "0";
            tb_Pre_Align_Pick_Offset_Right_Y.TextAlign = HorizontalAlignment.Center;
            tb_Pre_Align_Pick_Offset_Right_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tab_LoaderHandler1Position
            tab_LoaderHandler1Position.Controls.Add(lb_Pre_align_Right);
            tab_LoaderHandler1Position.Controls.Add(tb_Pre_Align_Right_Y);
            tab_LoaderHandler1Position.Controls.Add(tb_Pre_Align_Right_X);
            tab_LoaderHandler1Position.Controls.Add(lb_Pre_align_Left);
            tab_LoaderHandler1Position.Controls.Add(tb_Pre_Align_Left_Y);
            tab_LoaderHandler1Position.Controls.Add(tb_Pre_Align_Left_X);
            tab_LoaderHandler1Position.Controls.Add(lb_ld_handler_1_Y_2);
            tab_LoaderHandler1Position.Controls.Add(lb_ld_handler_1_X_2);
            tab_LoaderHandler1Position.Controls.Add(lb_Pre_Align_Position);
            tab_LoaderHandler1Position.Controls.Add(lb_Film_judge_right);
            tab_LoaderHandler1Position.Controls.Add(tb_Film_Judge_Right_Y);
            tab_LoaderHandler1Position.Controls.Add(tb_Film_Judge_Right_X);
            tab_LoaderHandler1Position.Controls.Add(lb_Film_judge_left);
            tab_LoaderHandler1Position.Controls.Add(tb_Film_Judge_Left_Y);
            tab_LoaderHandler1Position.Controls.Add(tb_Film_Judge_Left_X);
            tab_LoaderHandler1Position.Controls.Add(lb_Film_judge_position);
            tab_LoaderHandler1Position.Controls.Add(lb_ld_handler_1_Y);
            tab_LoaderHandler1Position.Controls.Add(lb_ld_handler_1_X);
            tab_LoaderHandler1Position.Location = new Point(4, 22);
            tab_LoaderHandler1Position.Name = "tab_LoaderHandler1Position";
            tab_LoaderHandler1Position.Padding = new Padding(3);
            tab_LoaderHandler1Position.Size = new Size(442, 157);
            tab_LoaderHandler1Position.TabIndex = 1;
            tab_LoaderHandler1Position.Text = "Position";
            tab_LoaderHandler1Position.UseVisualStyleBackColor = true;
            // lb_Pre_Align_Position
            lb_Pre_Align_Position.BackColor = Color.LightCoral;
            lb_Pre_Align_Position.BorderStyle = BorderStyle.FixedSingle;
            lb_Pre_Align_Position.Location = new Point(3, 81);
            lb_Pre_Align_Position.Name = "lb_Pre_Align_Position";
            lb_Pre_Align_Position.Size = new Size(167, 21);
            lb_Pre_Align_Position.TabIndex = 175;
            lb_Pre_Align_Position.Text = "PRE ALIGN POSITION";
            lb_Pre_Align_Position.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Film_judge_right
            lb_Film_judge_right.BorderStyle = BorderStyle.FixedSingle;
            lb_Film_judge_right.Location = new Point(3, 54);
            lb_Film_judge_right.Name = "lb_Film_judge_right";
            lb_Film_judge_right.Size = new Size(167, 21);
            lb_Film_judge_right.TabIndex = 183;
            lb_Film_judge_right.Text = "FILM JUDGE RIGHT [mm]";
            lb_Film_judge_right.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Film_Judge_Right_Y
            tb_Film_Judge_Right_Y.Location = new Point(306, 54);
            tb_Film_Judge_Right_Y.Name = "tb_Film_Judge_Right_Y";
            tb_Film_Judge_Right_Y.Size = new Size(123, 21);
            tb_Film_Judge_Right_Y.TabIndex = 182;
            tb_Film_Judge_Right_Y.Text = "0";
            tb_Film_Judge_Right_Y.TextAlign = HorizontalAlignment.Center;
            tb_Film_Judge_Right_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Film_Judge_Right_X
            tb_Film_Judge_Right_X.Location = new Point(177, 54);
            tb_Film_Judge_Right_X.Name = "tb_Film_Judge_Right_X";
            tb_Film_Judge_Right_X.Size = new Size(123, 21);
            tb_Film_Judge_Right_X.TabIndex = 181;
            tb_Film_Judge_Right_X.Text = "0";
            tb_Film_Judge_Right_X.TextAlign = HorizontalAlignment.Center;
            tb_Film_Judge_Right_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Film_judge_left
            lb_Film_judge_left.BorderStyle = BorderStyle.FixedSingle;
            lb_Film_judge_left.Location = new Point(3, 27);
            lb_Film_judge_left.Name = "lb_Film_judge_left";
            lb_Film_judge_left.Size = new Size(167, 21);
            lb_Film_judge_left.TabIndex = 180;
            lb_Film_judge_left.Text = "FILM JUDGE LEFT [mm]";
            lb_Film_judge_left.TextAlign = ContentAlignment.MiddleCenter;
            // tb_Film_Judge_Left_Y
            tb_Film_Judge_Left_Y.Location = new Point(306, 27);
            tb_Film_Judge_Left_Y.Name = "tb_Film_Judge_Left_Y";
            tb_Film_Judge_Left_Y.Size = new Size(123, 21);
            tb_Film_Judge_Left_Y.TabIndex = 179;
            tb_Film_Judge_Left_Y.Text = "0";
            tb_Film_Judge_Left_Y.TextAlign = HorizontalAlignment.Center;
            tb_Film_Judge_Left_Y.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // tb_Film_Judge_Left_X
            tb_Film_Judge_Left_X.Location = new Point(177, 27);
            tb_Film_Judge_Left_X.Name = "tb_Film_Judge_Left_X";
            tb_Film_Judge_Left_X.Size = new Size(123, 21);
            tb_Film_Judge_Left_X.TabIndex = 178;
            tb_Film_Judge_Left_X.Text = "0";
            tb_Film_Judge_Left_X.TextAlign = HorizontalAlignment.Center;
            tb_Film_Judge_Left_X.TextChanged += tb_Vision_Info_Recipe_TextChanged;
            // lb_Film_judge_position
            lb_Film_judge_position.BackColor = Color.LightCoral;
            lb_Film_judge_position.BorderStyle = BorderStyle.FixedSingle;
            lb_Film_judge_position.Location = new Point(3, 3);
            lb_Film_judge_position.Name = "lb_Film_judge_position";
            lb_Film_judge_position.Size = new Size(167, 21);
            lb_Film_judge_position.TabIndex = 184;
            lb_Film_judge_position.Text = "FILM JUDGE POSITION";
            lb_Film_judge_position.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ld_handler_1_Y
            lb_ld_handler_1_Y.BackColor = Color.LightCoral;
            lb_ld_handler_1_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_ld_handler_1_Y.Location = new Point(306, 3);
            lb_ld_handler_1_Y.Name = "lb_ld_handler_1_Y";
            lb_ld_handler_1_Y.Size = new Size(123, 21);
            lb_ld_handler_1_Y.TabIndex = 177;
            lb_ld_handler_1_Y.Text = "LD HANDLER 1 Y";
            lb_ld_handler_1_Y.TextAlign = ContentAlignment.MiddleCenter;
            // lb_ld_handler_1_X
            lb_ld_handler_1_X.BackColor = Color.LightCoral;
            lb_ld_handler_1_X.BorderStyle = BorderStyle.FixedSingle;
            lb_ld_handler_1_X.Location = new Point(177, 3);
            lb_ld_handler_1_X.Name = "lb_ld_handler_1_X";
            lb_ld_handler_1_X.Size = new Size(123, 21);
            lb_ld_handler_1_X.TabIndex = 176;
            lb_ld_handler_1_X.Text = "LD HANDLER 1 X";
            lb_ld_handler_1_X.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Vision_Info_Time
            lb_Vision_Info_Time.BorderStyle = BorderStyle.FixedSingle;
            lb_Vision_Info_Time.Location = new Point(233, 26);
            lb_Vision_Info_Time.Name = "lb_Vision_Info_Time";
            lb_Vision_Info_Time.Size = new Size(100, 26);
            lb_Vision_Info_Time.TabIndex = 211;
            lb_Vision_Info_Time.Text = "Create Time :";
            lb_Vision_Info_Time.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Vision_Info_Create_Time
            lb_Vision_Info_Create_Time.BorderStyle = BorderStyle.FixedSingle;
            lb_Vision_Info_Create_Time.Location = new Point(339, 26);
            lb_Vision_Info_Create_Time.Name = "lb_Vision_Info_Create_Time";
            lb_Vision_Info_Create_Time.Size = new Size(111, 26);
            lb_Vision_Info_Create_Time.TabIndex = 212;
            lb_Vision_Info_Create_Time.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Vision_info
            lb_Vision_info.BackColor = Color.Silver;
            lb_Vision_info.BorderStyle = BorderStyle.FixedSingle;
            lb_Vision_info.Dock = DockStyle.Top;
            lb_Vision_info.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Vision_info.Location = new Point(0, 0);
            lb_Vision_info.Name = "lb_Vision_info";
            lb_Vision_info.Size = new Size(456, 23);
            lb_Vision_info.TabIndex = 0;
            lb_Vision_info.Text = "VISION INFO";
            lb_Vision_info.TextAlign = ContentAlignment.MiddleCenter;
            // btn_Vision_Info_Recipe_Apply
            btn_Vision_Info_Recipe_Apply.FlatStyle = FlatStyle.Flat;
            btn_Vision_Info_Recipe_Apply.Location = new Point(1090, 805);
            btn_Vision_Info_Recipe_Apply.Name = "btn_Vision_Info_Recipe_Apply";
            btn_Vision_Info_Recipe_Apply.Size = new Size(95, 33);
            btn_Vision_Info_Recipe_Apply.TabIndex = 99;
            btn_Vision_Info_Recipe_Apply.Text = "APPLY";
            btn_Vision_Info_Recipe_Apply.UseVisualStyleBackColor = true;
            btn_Vision_Info_Recipe_Apply.Click += btn_Vision_Info_Recipe_Apply_Click;
            // btn_Vision_Info_Recipe_Cancel
            btn_Vision_Info_Recipe_Cancel.FlatStyle = FlatStyle.Flat;
            btn_Vision_Info_Recipe_Cancel.Location = new Point(1191, 805);
            btn_Vision_Info_Recipe_Cancel.Name = "btn_Vision_Info_Recipe_Cancel";
            btn_Vision_Info_Recipe_Cancel.Size = new Size(95, 33);
            btn_Vision_Info_Recipe_Cancel.TabIndex = 98;
            btn_Vision_Info_Recipe_Cancel.Text = "CANCEL";
            btn_Vision_Info_Recipe_Cancel.UseVisualStyleBackColor = true;
            btn_Vision_Info_Recipe_Cancel.Click += btn_Vision_Info_Recipe_Cancel_Click;
            // btn_Vision_Info_Recipe_Copy
            btn_Vision_Info_Recipe_Copy.FlatStyle = FlatStyle.Flat;
            btn_Vision_Info_Recipe_Copy.Location = new Point(1191, 763);
            btn_Vision_Info_Recipe_Copy.Name = "btn_Vision_Info_Recipe_Copy";
            btn_Vision_Info_Recipe_Copy.Size = new Size(95, 36);
            btn_Vision_Info_Recipe_Copy.TabIndex = 97;
            btn_Vision_Info_Recipe_Copy.Text = "COPY";
            btn_Vision_Info_Recipe_Copy.UseVisualStyleBackColor = true;
            btn_Vision_Info_Recipe_Copy.Click += btn_Vision_Info_Recipe_Copy_Click;
            // btn_Vision_Info_Recipe_Save
            btn_Vision_Info_Recipe_Save.FlatStyle = FlatStyle.Flat;
            btn_Vision_Info_Recipe_Save.Location = new Point(1090, 763);
            btn_Vision_Info_Recipe_Save.Name = "btn_Vision_Info_Recipe_Save";
            btn_Vision_Info_Recipe_Save.Size = new Size(95, 36);
            btn_Vision_Info_Recipe_Save.TabIndex = 96;
            btn_Vision_Info_Recipe_Save.Text = "SAVE";
            btn_Vision_Info_Recipe_Save.UseVisualStyleBackColor = true;
            btn_Vision_Info_Recipe_Save.Click += btn_Vision_Info_Recipe_Save_Click;
            // btn_Vision_Info_Recipe_Delete
            btn_Vision_Info_Recipe_Delete.FlatStyle = FlatStyle.Flat;
            btn_Vision_Info_Recipe_Delete.Location = new Point(1191, 721);
            btn_Vision_Info_Recipe_Delete.Name = "btn_Vision_Info_Recipe_Delete";
            btn_Vision_Info_Recipe_Delete.Size = new Size(95, 36);
            btn_Vision_Info_Recipe_Delete.TabIndex = 95;
            btn_Vision_Info_Recipe_Delete.Text = "DELETE";
            btn_Vision_Info_Recipe_Delete.UseVisualStyleBackColor = true;
            btn_Vision_Info_Recipe_Delete.Click += btn_Vision_Info_Recipe_Delete_Click;
            // btn_Vision_Info_Recipe_New
            btn_Vision_Info_Recipe_New.FlatStyle = FlatStyle.Flat;
            btn_Vision_Info_Recipe_New.Location = new Point(1090, 721);
            btn_Vision_Info_Recipe_New.Name = "btn_Vision_Info_Recipe_New";
            btn_Vision_Info_Recipe_New.Size = new Size(95, 36);
            btn_Vision_Info_Recipe_New.TabIndex = 94;
            btn_Vision_Info_Recipe_New.Text = "NEW";
            btn_Vision_Info_Recipe_New.UseVisualStyleBackColor = true;
            btn_Vision_Info_Recipe_New.Click += btn_Vision_Info_Recipe_New_Click;
            // lv_Vision_Info_Recipes
            lv_Vision_Info_Recipes.AutoArrange = false;
            lv_Vision_Info_Recipes.BackColor = Color.White;
            lv_Vision_Info_Recipes.Columns.AddRange(new ColumnHeader[] { columnHeader2 });
            lv_Vision_Info_Recipes.Font = new Font("Gulim", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            lv_Vision_Info_Recipes.FullRowSelect = true;
            lv_Vision_Info_Recipes.GridLines = true;
            lv_Vision_Info_Recipes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lv_Vision_Info_Recipes.LabelWrap = false;
            lv_Vision_Info_Recipes.Location = new Point(1090, 42);
            lv_Vision_Info_Recipes.MultiSelect = false;
            lv_Vision_Info_Recipes.Name = "lv_Vision_Info_Recipes";
            lv_Vision_Info_Recipes.Size = new Size(196, 673);
            lv_Vision_Info_Recipes.TabIndex = 93;
            lv_Vision_Info_Recipes.UseCompatibleStateImageBehavior = false;
            lv_Vision_Info_Recipes.View = View.Details;
            lv_Vision_Info_Recipes.Click += lv_Vision_Info_Recipes_Click;
            // columnHeader2
            columnHeader2.Text = "VISION INFO RECIPE";
            columnHeader2.Width = 188;
            // btn_Vision_Info_Refresh
            btn_Vision_Info_Refresh.FlatStyle = FlatStyle.Flat;
            btn_Vision_Info_Refresh.Location = new Point(1089, 12);
            btn_Vision_Info_Refresh.Name = "btn_Vision_Info_Refresh";
            btn_Vision_Info_Refresh.Size = new Size(197, 24);
            btn_Vision_Info_Refresh.TabIndex = 100;
            btn_Vision_Info_Refresh.Text = "REFRESH";
            btn_Vision_Info_Refresh.UseVisualStyleBackColor = true;
            btn_Vision_Info_Refresh.Click += btn_Vision_Info_Refresh_Click;
            // cb_AoiMark34Use
            cb_AoiMark34Use.AutoSize = true;
            cb_AoiMark34Use.Location = new Point(6, 138);
            cb_AoiMark34Use.Name = "cb_AoiMark34Use";
            cb_AoiMark34Use.Size = new Size(94, 16);
            cb_AoiMark34Use.TabIndex = 200;
            cb_AoiMark34Use.Text = "Mark3,4 Use";
            cb_AoiMark34Use.UseVisualStyleBackColor = true;
            cb_AoiMark34Use.CheckedChanged += cb_AoiMark34Use_CheckedChanged;
            // Form_Recipe_Type
            AutoScaleDimensions = new SizeF(7f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1760, 850);
            Controls.Add(btn_Vision_Info_Refresh);
            Controls.Add(btn_Vision_Info_Recipe_Apply);
            Controls.Add(btn_Vision_Info_Recipe_Cancel);
            Controls.Add(btn_Vision_Info_Recipe_Copy);
            Controls.Add(btn_Vision_Info_Recipe_Save);
            Controls.Add(btn_Vision_Info_Recipe_Delete);
            Controls.Add(btn_Vision_Info_Recipe_New);
            Controls.Add(lv_Vision_Info_Recipes);
            Controls.Add(pnl_Vision_Info_Recipe);
            Controls.Add(btn_Tray_Info_Recipe_Apply);
            Controls.Add(btn_Tray_Info_Recipe_Cancel);
            Controls.Add(btn_Tray_Info_Refresh);
            Controls.Add(btn_Tray_Info_Recipe_Copy);
            Controls.Add(btn_Tray_Info_Recipe_Save);
            Controls.Add(btn_Tray_Info_Recipe_Delete);
            Controls.Add(btn_Tray_Info_Recipe_New);
            Controls.Add(lv_TrayInfo_Recipes);
            Controls.Add(pnl_Tray_Info_Recipe);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form_Recipe_Type";
            Text = "Form_Reicpe";
            TextChanged += tb_Tray_Info_Recipe_TextChanged;
            pnl_Tray_Info_Recipe.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnl_Info.ResumeLayout(false);
            pnl_Info.PerformLayout();
            pnl_ULD_Tray_Ng.ResumeLayout(false);
            pnl_ULD_Tray_Ng.PerformLayout();
            pnl_LD_Tray_In.ResumeLayout(false);
            pnl_LD_Tray_In.PerformLayout();
            pnl_ULD_Tray_Ok.ResumeLayout(false);
            pnl_ULD_Tray_Ok.PerformLayout();
            pnl_ULD_Tray_Empty.ResumeLayout(false);
            pnl_ULD_Tray_Empty.PerformLayout();
            pnl_LD_Tray_Empty.ResumeLayout(false);
            pnl_LD_Tray_Empty.PerformLayout();
            pnl_Vision_Info_Recipe.ResumeLayout(false);
            tabControl3.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabControl2.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabControl1.ResumeLayout(false);
            tab_PreAlignOffset.ResumeLayout(false);
            tab_PreAlignOffset.PerformLayout();
            tab_LoaderHandler1Position.ResumeLayout(false);
            tab_LoaderHandler1Position.PerformLayout();
            ResumeLayout(false);
        }
    }
}
