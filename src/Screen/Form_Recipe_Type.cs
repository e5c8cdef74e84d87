/*
 * Edits two kinds of recipe, tray info and vision info, through a pair of list-and-panel sections
 * that each hold one selected recipe in memory. Clicking a list entry loads that recipe from its
 * manager singleton into cur_tray_info_recipe or cur_vision_info_recipe, and the buttons then
 * create, copy, delete, save, reload or apply it. Save also rewrites the equipment's current main
 * recipe when it embeds a recipe of the same name, and Apply writes the recipe name into process
 * memory through _Parent.sm. Each change raises a static event that every instance subscribes to
 * in its constructor, so all open instances get the same status.
 */
using System;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Type : Form
    {
        /// <summary>
        /// Owning frame; it supplies sm, used here to read and write process memory values and
        /// bits, and _equip, which holds the logged-in user and the current main recipe.
        /// </summary>
        private Form_Frame _Parent;
        /// <summary>
        /// Tray info recipe picked in lv_TrayInfo_Recipes and being edited. It is null until the
        /// first pick and again after a delete, and every tray handler except New and Refresh
        /// returns at once while it is null.
        /// </summary>
        private Tray_Info_Recipe cur_tray_info_recipe;
        /// <summary>
        /// Vision info recipe picked in lv_Vision_Info_Recipes; same null rules as the tray
        /// selection, and every vision handler except New returns at once while it is null.
        /// </summary>
        private Vision_Info_Recipe cur_vision_info_recipe;

        private Panel pnl_Tray_Info_Recipe;
        private Panel pnl_ULD_Tray_Empty;
        private Label label72;
        private Label label73;
        private TextBox tb_ULD_Tray_Empty_Tray_Pitch;
        private TextBox tb_ULD_Tray_Empty_Tray_Count;
        private Label lb_ULD_empty_tray_pitch;
        private Label lb_ULD_empty_tray_count;
        private Label label76;
        private Panel pnl_LD_Tray_Empty;
        private Label label48;
        private Label label49;
        private TextBox tb_LD_Tray_Empty_Tray_Pitch;
        private TextBox tb_LD_Tray_Empty_Tray_Count;
        private Label lb_LD_empty_tray_pitch;
        private Label lb_LD_empty_tray_count;
        private Label label58;
        private Label lb_Tray_info;
        private Panel pnl_ULD_Tray_Ok;
        private Label label30;
        private TextBox tb_ULD_Tray_Ok_Cell_Pitch_Y;
        private Label lb_ULD_ok_cell_pitch_Y;
        private Label label19;
        private Panel pnl_ULD_Tray_Ok_Cell;
        private TextBox tb_ULD_Tray_Ok_Tray_Pitch;
        private Label label20;
        private Label lb_ULD_ok_tray_pitch;
        private Label label22;
        private TextBox tb_ULD_Tray_Ok_Cell_Pitch_X;
        private TextBox tb_ULD_Tray_Ok_Tray_Count;
        private Label lb_ULD_ok_cell_pitch_X;
        private Label lb_ULD_ok_tray_count;
        private Label label27;
        private TextBox tb_ULD_Tray_Ok_Row;
        private Label lb_ULD_ok_tray_row;
        private Label label29;
        private Panel pnl_ULD_Tray_Ng;
        private Label label67;
        private TextBox tb_ULD_Tray_Ng_Cell_Pitch_Y;
        private Label lb_ULD_ng_cell_pitch_Y;
        private Label label69;
        private Panel pnl_ULD_Tray_Ng_Cell;
        private TextBox tb_ULD_Tray_Ng_Tray_Pitch;
        private Label label70;
        private Label lb_ULD_ng_tray_pitch;
        private Label label77;
        private TextBox tb_ULD_Tray_Ng_Cell_Pitch_X;
        private TextBox tb_ULD_Tray_Ng_Tray_Count;
        private Label lb_ULD_ng_cell_pitch_X;
        private Label lb_ULD_ng_tray_count;
        private Label label82;
        private TextBox tb_ULD_Tray_Ng_Row;
        private Label lb_ULD_ng_tray_row;
        private Label label84;
        private Panel pnl_LD_Tray_In;
        private Label label40;
        private TextBox tb_LD_Tray_In_Cell_Pitch_Y;
        private Label lb_LD_in_cell_pitch_Y;
        private Label label42;
        private Panel pnl_LD_Tray_In_Cell;
        private TextBox tb_LD_Tray_In_Tray_Pitch;
        private Label label43;
        private Label lb_LD_in_tray_pitch;
        private Label label45;
        private TextBox tb_LD_Tray_In_Cell_Pitch_X;
        private TextBox tb_LD_Tray_In_Tray_Count;
        private Label lb_LD_in_cell_pitch_X;
        private Label lb_LD_in_tray_count;
        private Label label60;
        private TextBox tb_LD_Tray_In_Row;
        private Label lb_LD_in_tray_row;
        private Label label62;
        private ListView lv_TrayInfo_Recipes;
        private ColumnHeader columnHeader1;
        private Button btn_Tray_Info_Recipe_New;
        private Button btn_Tray_Info_Recipe_Delete;
        private Button btn_Tray_Info_Recipe_Copy;
        private Button btn_Tray_Info_Recipe_Save;
        private CheckBox cb_Tray_Info_Ld_Reverse;
        private Button btn_Tray_Info_Refresh;
        private Button btn_Tray_Info_Recipe_Cancel;
        private Panel pnl_Info;
        private TextBox tb_Tray_Info_Time;
        private TextBox tb_Tray_Info_Name;
        private Label lb_Tray_Info_Time;
        private Label lb_Tray_Info_Name;
        private Label label5;
        private Button btn_Tray_Info_Recipe_Apply;
        private Label lb_aoi_right;
        private TextBox tb_AOI_Mark2_Y;
        private TextBox tb_AOI_Mark2_X;
        private Label lb_aoi_left;
        private TextBox tb_AOI_Mark1_Y;
        private TextBox tb_AOI_Mark1_X;
        private Label lb_Fine_align_right_1;
        private TextBox tb_Fine_Align_1_Right_Y;
        private TextBox tb_Fine_Align_1_Right_X;
        private Label lb_Fine_align_left_1;
        private TextBox tb_Fine_Align_1_Left_Y;
        private TextBox tb_Fine_Align_1_Left_X;
        private Label lb_Pre_align_Right;
        private TextBox tb_Pre_Align_Right_Y;
        private TextBox tb_Pre_Align_Right_X;
        private Label lb_Pre_align_Left;
        private TextBox tb_Pre_Align_Left_Y;
        private TextBox tb_Pre_Align_Left_X;
        private Label lb_ld_handler_1_Y_2;
        private Label lb_ld_handler_1_X_2;
        private Label lb_Vision_Info_Recipe_Name;
        private Label lb_Vision_Info_Name;
        private Panel pnl_Vision_Info_Recipe;
        private Label lb_Vision_info;
        private Button btn_Vision_Info_Recipe_Apply;
        private Button btn_Vision_Info_Recipe_Cancel;
        private Button btn_Vision_Info_Recipe_Copy;
        private Button btn_Vision_Info_Recipe_Save;
        private Button btn_Vision_Info_Recipe_Delete;
        private Button btn_Vision_Info_Recipe_New;
        private ListView lv_Vision_Info_Recipes;
        private ColumnHeader columnHeader2;
        private Button btn_Vision_Info_Refresh;
        private Label lb_Ablation_1_mcr;
        private TextBox tb_Ablation_1_MCR_X;
        private Label lb_Ablation_2_Y_2;
        private Label lb_Fine_align_x_4;
        private TextBox tb_Ablation_2_MCR_Y;
        private Label lb_Ablation_2_mcr;
        private TextBox tb_Ablation_2_MCR_X;
        private Label lb_Ablation_1_Y_2;
        private Label lb_Fine_align_x_3;
        private Label lb_uld_handler_1_x;
        private Label lb_uld_handler_1_y;
        private Label lb_Fine_align_x_1;
        private Label lb_Ablation_1_Y;
        private TextBox tb_Ablation_1_MCR_Y;
        private Label lb_Fine_align_x_2;
        private Label lb_Ablation_2_Y;
        private Label lb_Fine_align_right_2;
        private TextBox tb_Fine_Align_2_Right_Y;
        private TextBox tb_Fine_Align_2_Right_X;
        private TextBox tb_Fine_Align_2_Left_X;
        private TextBox tb_Fine_Align_2_Left_Y;
        private Label lb_Fine_align_left_2;
        private Label lb_ULD_ng_BCR_X;
        private Label label79;
        private TextBox tb_ULD_Tray_Ng_BCR_X;
        private Label label81;
        private Label lb_ULD_ng_BCR_Y;
        private TextBox tb_ULD_Tray_Ng_BCR_Y;
        private Label lb_LD_in_BCR_X;
        private Label label53;
        private TextBox tb_LD_Tray_In_BCR_X;
        private Label label56;
        private Label lb_LD_in_BCR_Y;
        private TextBox tb_LD_Tray_In_BCR_Y;
        private Label lb_ULD_ok_BCR_X;
        private Label label63;
        private TextBox tb_ULD_Tray_Ok_BCR_X;
        private Label label64;
        private Label lb_ULD_ok_BCR_Y;
        private TextBox tb_ULD_Tray_Ok_BCR_Y;
        private Label lb_Ablation_stage_2_mcr;
        private Label lb_Ablation_stage_1_mcr;
        private Label lb_Aoi_pick_offset;
        private Label label103;
        private Label lb_aoi_right_offset;
        private TextBox tb_AOI_Before_Right_T;
        private Label lb_aoi_left_offset;
        private TextBox tb_AOI_Before_Left_T;
        private Label lb_Aoi_measurement;
        private Label lb_Fine_align_stage_2;
        private Label label98;
        private TextBox tb_Pre_Align_Pick_Offset_Left_T;
        private TextBox tb_Pre_Align_Pick_Offset_Right_T;
        private Label label99;
        private TextBox tb_Pre_Align_Pick_Offset_Left_Y;
        private TextBox tb_Pre_Align_Pick_Offset_Right_Y;
        private Label lb_Pre_align_pick_offset;
        private Label lb_Pre_align_stage_2_pick;
        private Label label115;
        private TextBox tb_Pre_Align_Pick_Offset_Left_X;
        private Label lb_Pre_align_stage_1_pick;
        private TextBox tb_Pre_Align_Pick_Offset_Right_X;
        private Label lb_Fine_align_stage_1;
        private Label lb_Film_judge_position;
        private Label lb_ld_handler_1_X;
        private Label lb_ld_handler_1_Y;
        private TextBox tb_Film_Judge_Left_X;
        private TextBox tb_Film_Judge_Left_Y;
        private Label lb_Film_judge_left;
        private TextBox tb_Film_Judge_Right_X;
        private TextBox tb_Film_Judge_Right_Y;
        private Label lb_Film_judge_right;
        private Label lb_Pre_Align_Position;
        private Label label36;
        private TextBox tb_Pre_Align_Offset_Left_T;
        private TextBox tb_Pre_Align_Offset_Right_T;
        private Label label9;
        private TextBox tb_Pre_Align_Offset_Left_Y;
        private TextBox tb_Pre_Align_Offset_Right_Y;
        private Label lb_Pre_Align_Offset;
        private Label lb_Pre_align_stage_2;
        private Label label51;
        private TextBox tb_Pre_Align_Offset_Left_X;
        private Label lb_Pre_align_stage_1;
        private TextBox tb_Pre_Align_Offset_Right_X;
        private CheckBox cb_Tray_Info_Uld_Reverse;
        private Label lb_Vision_Info_Time;
        private Label lb_Vision_Info_Create_Time;
        private Panel panel1;
        private RadioButton rb_AOI_CW0;
        private RadioButton rb_AOI_CW180;
        private Label lb_Setting;
        private RadioButton rb_AOI_CW90;
        private Panel panel3;
        private Label label2;
        private Panel panel2;
        private Label label1;
        private RadioButton rb_AOI_After_CW180;
        private RadioButton rb_AOI_After_CW90;
        private RadioButton rb_AOI_After_CW0;
        private Panel panel4;
        private RadioButton rb_Pre_Align_CW0;
        private Label label3;
        private RadioButton rb_Pre_Align_CW90;
        private RadioButton rb_Pre_Align_CW180;
        private TextBox tb_Fine_Align_Mark_Distance;
        private Label label4;
        private Panel panel5;
        private MaskedTextBox mtb_Tray_Compare_ID;
        private Label label6;
        private TabControl tabControl3;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabControl tabControl2;
        private TabPage tabPage1;
        private TabPage tabPage5;
        private TabPage tabPage2;
        private TabControl tabControl1;
        private TabPage tab_PreAlignOffset;
        private TabPage tab_LoaderHandler1Position;
        private TextBox tb_AOI_After_Left_T;
        private TextBox tb_AOI_After_Right_T;
        private Label label7;
        private TextBox tb_AOI_Mark3_X;
        private TextBox tb_AOI_Mark3_Y;
        private Label label10;
        private TextBox tb_AOI_Mark4_X;
        private TextBox tb_AOI_Mark4_Y;
        private Label label8;
        private CheckBox cb_AoiMark34Use;

        /// <summary>
        /// Static, so raising it from any instance reaches the handler of every Form_Recipe_Type
        /// that subscribed in its constructor, not only the form where the recipe changed.
        /// </summary>
        public static event RecipeEvent Tray_Info_Recipe_Event;
        public static event RecipeEvent Vision_Info_Recipe_Event;

        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first so the list views exist before the two refresh
        /// calls fill them; the handlers are attached to the static events before those refreshes
        /// run.
        /// </summary>
        public Form_Recipe_Type(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;

            Form_Recipe_Type.Tray_Info_Recipe_Event += Form_Recipe_Type_Tray_Info_Recipe_Event;
            Form_Recipe_Type.Vision_Info_Recipe_Event += Form_Recipe_Type_Vision_Info_Recipe_Event;

            Refresh_lv_TrayInfo_Recipes();
            Refresh_lv_Vision_Info_Recipes();
        }

        #region 이벤트
        /// <summary>
        /// Re-fills the tray recipe list on demand; the current selection object is left as it is.
        /// </summary>
        private void btn_Tray_Info_Refresh_Click(object sender, EventArgs e)
        {
            Refresh_lv_TrayInfo_Recipes();
        }

        /// <summary>
        /// Copies the selected tray recipe under a new name typed in the name dialog; nothing
        /// happens if no recipe is selected or the dialog is not confirmed with OK.
        /// </summary>
        private void btn_Tray_Info_Recipe_Copy_Click(object sender, EventArgs e)
        {
            if (cur_tray_info_recipe == null) return;

            Form_Recipe_Name_Set frns = new Form_Recipe_Name_Set();

            if (frns.ShowDialog() == DialogResult.OK)
            {
                // A name that already exists is refused with a message box, and nothing is created
                // or overwritten.
                if (Tray_Info_Manager.Instance.Exist_Recipe(frns.Recipe_Name) == true)
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    // Create_Recipe makes the new entry first, and only when it returns true is
                    // the selected recipe's content saved under the new name. For example, with A
                    // selected and B typed, the manager ends up with B holding A's values while
                    // cur_tray_info_recipe still points at A.
                    if (Tray_Info_Manager.Instance.Create_Recipe(frns.Recipe_Name) == true)
                    {
                        Tray_Info_Manager.Instance.Save_Recipe(frns.Recipe_Name, cur_tray_info_recipe);

                        On_Tray_Info_Receipe_Event(Recipe_Event_Status.New);

                        MessageBox.Show("Recipe 생성.");
                    }
                }
            }
        }

        /// <summary>
        /// Makes the selected tray recipe the active one in process memory. Only a real change of
        /// name, for example stored "A" and selected "B", resets the OK and NG output counts to 0
        /// and sets the RecipeChanged bit; applying "A" again leaves the counts as they are.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            if (cur_tray_info_recipe == null) return;

            object reciper;
            _Parent.sm.Get_Value(Process_Memory_Address.Tray_Info_Recipe_Name, out reciper);

            if (reciper.ToString() != cur_tray_info_recipe.Name)
            {
                _Parent.sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, 0);
                _Parent.sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, 0);
                _Parent.sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChanged, true);
            }
            // The name is written in both cases, after any counter reset and flag set.
            _Parent.sm.Set_Value(Process_Memory_Address.Tray_Info_Recipe_Name, cur_tray_info_recipe.Name);
        }

        /// <summary>
        /// Same name dialog and duplicate check as Copy, but the new recipe holds whatever
        /// Create_Recipe gives it, and the current selection is not changed.
        /// </summary>
        private void btn_Tray_Info_Recipe_New_Click(object sender, EventArgs e)
        {
            Form_Recipe_Name_Set frns = new Form_Recipe_Name_Set();

            if (frns.ShowDialog() == DialogResult.OK)
            {
                if (Tray_Info_Manager.Instance.Exist_Recipe(frns.Recipe_Name) == true)
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Tray_Info_Manager.Instance.Create_Recipe(frns.Recipe_Name) == true)
                    {
                        On_Tray_Info_Receipe_Event(Recipe_Event_Status.New);

                        MessageBox.Show("Recipe 생성.");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected tray recipe from the manager; a name the manager no longer knows
        /// only shows a message box.
        /// </summary>
        private void btn_Tray_Info_Recipe_Delete_Click(object sender, EventArgs e)
        {
            if (cur_tray_info_recipe == null) return;

            if (Tray_Info_Manager.Instance.Exist_Recipe(cur_tray_info_recipe.Name) == false)
            {
                MessageBox.Show("Recipe가 존재하지 않습니다.");
            }
            else
            {
                if (Tray_Info_Manager.Instance.Delete_Recipe(cur_tray_info_recipe.Name) == true)
                {
                    // The selection is cleared before Delete is raised, so the other tray buttons
                    // do nothing until a new list pick.
                    cur_tray_info_recipe = null;

                    On_Tray_Info_Receipe_Event(Recipe_Event_Status.Delete);

                    MessageBox.Show("Recipe 삭제.");
                }
            }
        }

        /// <summary>
        /// Saves the edited tray recipe and keeps the current main recipe in step with it; nothing
        /// is raised when Save_Recipe returns false.
        /// </summary>
        private void btn_Tray_Info_Recipe_Save_Click(object sender, EventArgs e)
        {
            if (cur_tray_info_recipe == null) return;

            // Looks up the stored copy by the selected name and saves the edited object under that
            // stored recipe's name.
            Tray_Info_Recipe backup_recipe = Tray_Info_Manager.Instance.Get_Recipe(cur_tray_info_recipe.Name);

            if (Tray_Info_Manager.Instance.Save_Recipe(backup_recipe.Name, cur_tray_info_recipe) == true)
            {
                // Re-read from the manager after saving so the in-memory object is the one the
                // manager now returns, then the row setters for the LD in, ULD OK and ULD NG trays
                // run again on it.
                cur_tray_info_recipe = Tray_Info_Manager.Instance.Get_Recipe(cur_tray_info_recipe.Name);

                Set_LD_Tray_In_Row_Data();
                Set_ULD_Tray_Ok_Row_Data();
                Set_ULD_Tray_Ng_Row_Data();

                // When the equipment's current main recipe embeds a tray info recipe of the same
                // name, a Clone() of the main recipe gets a Clone() of the saved tray recipe and
                // is saved under the main recipe's own name. Cur_Main_Recipe itself is not
                // assigned here, and a main recipe whose tray info has another name or is null is
                // left alone.
                if (_Parent._equip.Cur_Main_Recipe != null)
                {
                    Main_Recipe recipe = _Parent._equip.Cur_Main_Recipe.Clone();

                    if (recipe.tray_info != null)
                    {
                        if (recipe.tray_info.Name == cur_tray_info_recipe.Name)
                        {
                            recipe.tray_info = cur_tray_info_recipe.Clone();

                            Main_Recipe_Manager.Instance.Save_Recipe(recipe.Name, recipe);
                        }
                    }
                }

                // Raised only after a successful save, whether or not the main recipe was touched.
                On_Tray_Info_Receipe_Event(Recipe_Event_Status.Save);
            }
        }

        /// <summary>
        /// Replaces the in-memory tray recipe with the manager's copy under the same name, which
        /// drops edits not yet saved, then reruns the row setters and raises Cancel.
        /// </summary>
        private void btn_Tray_Info_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            if (cur_tray_info_recipe == null) return;

            cur_tray_info_recipe = Tray_Info_Manager.Instance.Get_Recipe(cur_tray_info_recipe.Name);

            Set_LD_Tray_In_Row_Data();
            Set_ULD_Tray_Ok_Row_Data();
            Set_ULD_Tray_Ng_Row_Data();

            On_Tray_Info_Receipe_Event(Recipe_Event_Status.Cancel);
        }

        /// <summary>
        /// Selects a tray recipe from the list; a click that leaves nothing selected returns before
        /// anything changes.
        /// </summary>
        private void lv_TrayInfo_Recipes_Click(object sender, EventArgs e)
        {
            ListView temp = (ListView)sender;
            if (temp.SelectedItems.Count == 0)
                return;

            string select_name = temp.SelectedItems[0].Text;

            // First pick after start or after a delete: load and raise Update; the row setters are
            // not called on this path.
            if (cur_tray_info_recipe == null)
            {
                cur_tray_info_recipe = Tray_Info_Manager.Instance.Get_Recipe(select_name);
                On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
            else if (cur_tray_info_recipe.Name != select_name)
            {
                // A different entry replaces the selection and reruns the row setters. Clicking
                // the name that is already selected reloads nothing, so edits made since the last
                // load are kept.
                cur_tray_info_recipe = Tray_Info_Manager.Instance.Get_Recipe(select_name);

                Set_LD_Tray_In_Row_Data();
                Set_ULD_Tray_Ok_Row_Data();
                Set_ULD_Tray_Ng_Row_Data();

                On_Tray_Info_Receipe_Event(Recipe_Event_Status.Update);
            }

            // The edit panel is enabled after any pick, even a repeat click on the same entry.
            pnl_Tray_Info_Recipe.Enabled = true;

            // User levels are compared by enum order: Engeener and every level ordered below it
            // get Set_Tray_Info_Recipe_Enable(false), higher levels get true, and the check runs
            // again on every click.
            if (_Parent._equip.User.Level <= En_User_Level.Engeener)
            {
                Set_Tray_Info_Recipe_Enable(false);
            }
            else
            {
                Set_Tray_Info_Recipe_Enable(true);
            }
        }

        /// <summary>
        /// Creates an empty vision recipe under a new name, with the same duplicate check and
        /// messages as the tray New; the selection is not changed.
        /// </summary>
        private void btn_Vision_Info_Recipe_New_Click(object sender, EventArgs e)
        {
            Form_Recipe_Name_Set frns = new Form_Recipe_Name_Set();

            if (frns.ShowDialog() == DialogResult.OK)
            {
                if (Vision_Info_Manager.Instance.Exist_Recipe(frns.Recipe_Name) == true)
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Vision_Info_Manager.Instance.Create_Recipe(frns.Recipe_Name) == true)
                    {
                        On_Vision_Info_Receipe_Event(Recipe_Event_Status.New);

                        MessageBox.Show("Recipe 생성.");
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the tray Save, except the object is not re-read after saving, so
        /// cur_vision_info_recipe stays the same instance, and no row setters run.
        /// </summary>
        private void btn_Vision_Info_Recipe_Save_Click(object sender, EventArgs e)
        {
            if (cur_vision_info_recipe == null) return;

            Vision_Info_Recipe backup_recipe = Vision_Info_Manager.Instance.Get_Recipe(cur_vision_info_recipe.Name);

            // The edited object is saved under the name of the stored copy looked up just before.
            if (Vision_Info_Manager.Instance.Save_Recipe(backup_recipe.Name, cur_vision_info_recipe) == true)
            {
                if (_Parent._equip.Cur_Main_Recipe != null)
                {
                    // The main recipe is cloned and given a Clone() of the vision recipe only when
                    // its embedded vision info has the same name; it is then saved under the main
                    // recipe's own name.
                    Main_Recipe recipe = _Parent._equip.Cur_Main_Recipe.Clone();

                    if (recipe.vision_info != null)
                    {
                        if (recipe.vision_info.Name == cur_vision_info_recipe.Name)
                        {
                            recipe.vision_info = cur_vision_info_recipe.Clone();

                            Main_Recipe_Manager.Instance.Save_Recipe(recipe.Name, recipe);
                        }
                    }
                }

                // Raised only when Save_Recipe returned true.
                On_Vision_Info_Receipe_Event(Recipe_Event_Status.Save);
            }
        }

        /// <summary>
        /// Writes the selected vision recipe's name into process memory; unlike the tray Apply, no
        /// counters are reset and no change bit is set, even when the name differs.
        /// </summary>
        private void btn_Vision_Info_Recipe_Apply_Click(object sender, EventArgs e)
        {
            if (cur_vision_info_recipe == null) return;

            _Parent.sm.Set_Value(Process_Memory_Address.Vision_Info_Recipe_Name, cur_vision_info_recipe.Name);
        }

        /// <summary>
        /// Reloads the vision recipe from the manager under the same name, dropping unsaved edits
        /// held in the in-memory object, and raises Cancel.
        /// </summary>
        private void btn_Vision_Info_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            if (cur_vision_info_recipe == null) return;

            cur_vision_info_recipe = Vision_Info_Manager.Instance.Get_Recipe(cur_vision_info_recipe.Name);

            On_Vision_Info_Receipe_Event(Recipe_Event_Status.Cancel);
        }

        /// <summary>
        /// Copies the selected vision recipe under a new name; same order as the tray Copy, create
        /// first and then save the current content into the new entry.
        /// </summary>
        private void btn_Vision_Info_Recipe_Copy_Click(object sender, EventArgs e)
        {
            if (cur_vision_info_recipe == null) return;

            Form_Recipe_Name_Set frns = new Form_Recipe_Name_Set();

            if (frns.ShowDialog() == DialogResult.OK)
            {
                if (Vision_Info_Manager.Instance.Exist_Recipe(frns.Recipe_Name) == true)
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Vision_Info_Manager.Instance.Create_Recipe(frns.Recipe_Name) == true)
                    {
                        // Runs only after Create_Recipe returned true, so the content goes into
                        // the entry just made; the selection stays on the source recipe.
                        Vision_Info_Manager.Instance.Save_Recipe(frns.Recipe_Name, cur_vision_info_recipe);

                        On_Vision_Info_Receipe_Event(Recipe_Event_Status.New);

                        MessageBox.Show("Recipe 생성.");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected vision recipe; a name the manager no longer knows only shows a
        /// message box.
        /// </summary>
        private void btn_Vision_Info_Recipe_Delete_Click(object sender, EventArgs e)
        {
            if (cur_vision_info_recipe == null) return;

            if (Vision_Info_Manager.Instance.Exist_Recipe(cur_vision_info_recipe.Name) == false)
            {
                MessageBox.Show("Recipe가 존재하지 않습니다.");
            }
            else
            {
                if (Vision_Info_Manager.Instance.Delete_Recipe(cur_vision_info_recipe.Name) == true)
                {
                    // Cleared before Delete is raised, so the vision buttons do nothing until the
                    // next list pick.
                    cur_vision_info_recipe = null;

                    On_Vision_Info_Receipe_Event(Recipe_Event_Status.Delete);

                    MessageBox.Show("Recipe 삭제.");
                }
            }
        }

        /// <summary>
        /// Selects a vision recipe from the list; a click that leaves nothing selected returns
        /// before anything changes.
        /// </summary>
        private void lv_Vision_Info_Recipes_Click(object sender, EventArgs e)
        {
            ListView temp = (ListView)sender;
            if (temp.SelectedItems.Count == 0)
                return;

            string select_name = temp.SelectedItems[0].Text;

            // First pick loads the recipe and raises Update; a later click on a different name
            // does the same, and a click on the current name reloads nothing, so unsaved edits
            // stay.
            if (cur_vision_info_recipe == null)
            {
                cur_vision_info_recipe = Vision_Info_Manager.Instance.Get_Recipe(select_name);
                On_Vision_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
            else if (cur_vision_info_recipe.Name != select_name)
            {
                cur_vision_info_recipe = Vision_Info_Manager.Instance.Get_Recipe(select_name);

                On_Vision_Info_Receipe_Event(Recipe_Event_Status.Update);
            }

            // The whole pnl_Vision_Info_Recipe is disabled for Engeener and every lower level and
            // enabled for higher ones, unlike the tray section, which enables its panel and then
            // toggles its fields with Set_Tray_Info_Recipe_Enable.
            if (_Parent._equip.User.Level <= En_User_Level.Engeener)
            {
                pnl_Vision_Info_Recipe.Enabled = false;
            }
            else
            {
                pnl_Vision_Info_Recipe.Enabled = true;
            }
        }

        #endregion
    }
}
