/*
 * Provides the recipe screen's handling of process info recipes. A click in the recipe list loads
 * the named recipe from Process_Info_Manager into cur_process_info, and the New, Delete, Save,
 * Copy, Apply and Cancel buttons then act on that current recipe. New, Delete, Save, Copy and
 * Cancel raise the static Process_Info_Recipe_Event through On_Process_Info_Receipe_Event. Saving
 * also writes the edited recipe into the equipment's current main recipe when that main recipe
 * refers to a process info of the same name. The rest of the class part declares the state and
 * controls for the panel type and main recipe sections.
 */
using System;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Main : Form
    {
        /// <summary>
        /// Frame form given to the constructor and stored without a null check. Save reads
        /// _Parent._equip.Cur_Main_Recipe, the list click reads _Parent._equip.User.Level, and
        /// Apply calls _Parent.sm.Set_Value. If a null frame were passed, those three handlers
        /// would throw NullReferenceException, though New, Delete, Copy and Cancel would still run.
        /// </summary>
        private Form_Frame _Parent;

        /// <summary>
        /// Builds the controls, subscribes this instance to the three recipe events, and then calls
        /// the three list refresh methods once so the lists are filled when the form opens. After
        /// that, only btn_Process_Info_Refresh_Click in this class part calls a refresh method
        /// again, and it refreshes only the process info list.
        /// </summary>
        public Form_Recipe_Main(Form_Frame _Parent)
        {
            // Must run first, because the lines below use cbb_WaveForm and the list views, and
            // these fields stay null until InitializeComponent creates them.
            InitializeComponent();

            this._Parent = _Parent;

            // Setting SelectedIndex to 0 requires the combo box to hold at least one item after
            // InitializeComponent. If its Items collection is empty, Windows Forms throws
            // ArgumentOutOfRangeException here and the form is never constructed.
            cbb_WaveForm.SelectedIndex = 0;

            // The events are static, so every handler added here is shared across all
            // Form_Recipe_Main instances. Raising Process_Info_Recipe_Event from one instance
            // calls the handler that each constructed instance added. With two forms built from
            // the same frame, a Save in either form runs both forms' handlers.
            Process_Info_Recipe_Event += new RecipeEvent(Form_Recipe_Type_Process_Info_Recipe_Event);
            Panel_Type_Info_Recipe_Event += new RecipeEvent(Form_Panel_Type_Info_Recipe_Event);
            Main_Recipe_Event += new RecipeEvent(Form_Recipe_Main_Main_Recipe_Event);

            // These calls come after the three subscriptions, so any of the three recipe events
            // raised while the lists are filled already reaches this form's handlers.
            Refresh_lv_Process_Info_Recipes();
            Refresh_lv_Panel_Type_Info_Recipes();
            Refresh_lv_Main_Recipes();
        }

        // Recipe Event
        public static event RecipeEvent Process_Info_Recipe_Event;
        public static event RecipeEvent Panel_Type_Info_Recipe_Event;
        public static event RecipeEvent Main_Recipe_Event;

        private Main_Recipe cur_main_recipe = null;
        #region Process_Info_Recipe
        /// <summary>
        /// Recipe currently being viewed and edited. It is null until the first list click that has
        /// a selection, and it is set back to null after a successful Delete. Delete, Save, Copy,
        /// Apply and Cancel return at once while it is null, so before the first selection only New
        /// has any effect.
        /// </summary>
        private Process_Info_Recipe cur_process_info = null;

        /// <summary>
        /// Creates a recipe under the name typed into Form_Recipe_Name_Set. Any dialog result other
        /// than OK does nothing. cur_process_info is not changed, so the new recipe becomes current
        /// only after it is clicked in the list.
        /// </summary>
        private void btn_Process_Info_Recipe_New_Click(object sender, EventArgs e)
        {
            Form_Recipe_Name_Set form = new Form_Recipe_Name_Set();

            if (form.ShowDialog() == DialogResult.OK)
            {
                // A name that Exist_Recipe already reports is rejected with a message and never
                // reaches Create_Recipe, so New does not replace an existing recipe.
                if (Process_Info_Manager.Instance.Exist_Recipe(form.Recipe_Name))
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    // Only a true result raises the New event, and the event is raised before the
                    // message box. Because the message box is modal, listeners have already run
                    // while the message is still showing. A false result shows the failure message
                    // and raises nothing.
                    if (Process_Info_Manager.Instance.Create_Recipe(form.Recipe_Name))
                    {
                        On_Process_Info_Receipe_Event(Recipe_Event_Status.New);
                        MessageBox.Show("Recipe 생성.");
                    }
                    else
                    {
                        MessageBox.Show("Recipe 생성 실패!!");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current recipe by its Name. The existence check covers a recipe that is gone
        /// from the manager even though it is still loaded in cur_process_info. In that case only a
        /// message is shown, and cur_process_info keeps the loaded object.
        /// </summary>
        private void btn_Process_Info_Recipe_Delete_Click(object sender, EventArgs e)
        {
            if (this.cur_process_info == null)
                return;

            if (!Process_Info_Manager.Instance.Exist_Recipe(cur_process_info.Name))
            {
                MessageBox.Show("Recipe가 존재하지 않습니다.");
            }
            else
            {
                if (Process_Info_Manager.Instance.Delete_Recipe(cur_process_info.Name))
                {
                    // The current recipe is cleared before the Delete event is raised, so handlers
                    // see no current recipe. Delete, Save, Copy, Apply and Cancel then return
                    // early until the user clicks another list item.
                    cur_process_info = null;
                    On_Process_Info_Receipe_Event(Recipe_Event_Status.Delete);
                    MessageBox.Show("Recipe 삭제.");
                }
            }
        }

        /// <summary>
        /// Stores cur_process_info under its own Name and then brings the equipment's current main
        /// recipe into line with it. Nothing after the first Save_Recipe runs unless that call
        /// returns true, and on false no event is raised.
        /// </summary>
        private void btn_Process_Info_Recipe_Save_Click(object sender, EventArgs e)
        {
            if (this.cur_process_info == null)
                return;

            if (Process_Info_Manager.Instance.Save_Recipe(cur_process_info.Name, cur_process_info))
            {
                Main_Recipe temp_main_recipe = null;
                // The main recipe is rewritten only when three conditions hold: the equipment has
                // a current main recipe, that recipe has a process_info, and that process_info's
                // Name equals the saved recipe's Name. For example, saving P1 while main recipe M
                // refers to P1 stores M again with process_info set to P1.Clone(). If M refers to
                // P2, or has no process_info, M is not touched.
                if (_Parent._equip.Cur_Main_Recipe != null)
                {
                    // The edits are made on the object that Clone() returns and are written
                    // through Main_Recipe_Manager. _Parent._equip.Cur_Main_Recipe itself is not
                    // reassigned in this method.
                    temp_main_recipe = _Parent._equip.Cur_Main_Recipe.Clone();
                    if (temp_main_recipe.process_info != null)
                    {
                        if (temp_main_recipe.process_info.Name == cur_process_info.Name)
                        {
                            temp_main_recipe.process_info = cur_process_info.Clone();
                            // The main recipe is saved under temp_main_recipe.Name, which is the
                            // Name the clone carries. The Save event below is raised whatever this
                            // call returns.
                            Main_Recipe_Manager.Instance.Save_Recipe(temp_main_recipe.Name, temp_main_recipe);
                        }
                    }
                }

                On_Process_Info_Receipe_Event(Recipe_Event_Status.Save);
            }
        }

        /// <summary>
        /// Copies the current recipe under a new name in two steps. Create_Recipe first registers
        /// the name, and then Save_Recipe writes cur_process_info under it. A name that already
        /// exists is rejected as in New. cur_process_info stays on the source recipe after the
        /// copy.
        /// </summary>
        private void btn_Process_Info_Recipe_Copy_Click(object sender, EventArgs e)
        {
            if (this.cur_process_info == null)
                return;

            Form_Recipe_Name_Set form = new Form_Recipe_Name_Set();

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (Process_Info_Manager.Instance.Exist_Recipe(form.Recipe_Name))
                {
                    MessageBox.Show("Recipe가 존재합니다.");
                }
                else
                {
                    if (Process_Info_Manager.Instance.Create_Recipe(form.Recipe_Name))
                    {
                        // The copy is made by saving under form.Recipe_Name instead of
                        // cur_process_info.Name. This method does not change the Name field of the
                        // in-memory object. The New event is raised whatever this Save_Recipe
                        // returns.
                        Process_Info_Manager.Instance.Save_Recipe(form.Recipe_Name, cur_process_info);
                        On_Process_Info_Receipe_Event(Recipe_Event_Status.New);
                        MessageBox.Show("Recipe 생성.");
                    }
                }
            }
        }

        /// <summary>
        /// Passes only the current recipe's Name to _Parent.sm.Set_Value, under the
        /// Process_Memory_Address.Process_Info_Recipe_Name key. It saves nothing, raises no event,
        /// and leaves cur_process_info unchanged.
        /// </summary>
        private void btn_Process_Info_Recipe_Apply_Click(object sender, EventArgs e)
        {
			if (this.cur_process_info == null)
                return;

            _Parent.sm.Set_Value(Process_Memory_Address.Process_Info_Recipe_Name, cur_process_info.Name);
        }

        /// <summary>
        /// Replaces cur_process_info with whatever Process_Info_Manager.Get_Recipe returns for the
        /// same Name, which drops this form's reference to the object being edited. It then raises
        /// the Cancel event. If no recipe is current, nothing happens.
        /// </summary>
        private void btn_Process_Info_Recipe_Cancel_Click(object sender, EventArgs e)
        {
            if (this.cur_process_info == null)
                return;

            cur_process_info = Process_Info_Manager.Instance.Get_Recipe(cur_process_info.Name);
            On_Process_Info_Receipe_Event(Recipe_Event_Status.Cancel);
        }

        /// <summary>
        /// Refreshes only the process info list. The panel type and main recipe lists are refreshed
        /// here only in the constructor.
        /// </summary>
        private void btn_Process_Info_Refresh_Click(object sender, EventArgs e)
        {
            Refresh_lv_Process_Info_Recipes();
        }

        /// <summary>
        /// The recipe name is the Text of the first selected item, so each item's text must match a
        /// name that Process_Info_Manager knows. A click with nothing selected returns before the
        /// permission check below, so the panel's Enabled state stays as it was.
        /// </summary>
        private void lv_Process_Info_Recipes_Click(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;

            if (lv.SelectedItems.Count == 0)
                return;

            string Recipe_name = lv.SelectedItems[0].Text;

            // A recipe is fetched, and Update raised, only when there is no current recipe or the
            // clicked name differs from it. Clicking the current recipe again keeps the same
            // object, so edits made to it survive. Clicking another name replaces it without
            // saving.
            if (cur_process_info == null)
            {
                cur_process_info = Process_Info_Manager.Instance.Get_Recipe(Recipe_name);
                On_Process_Info_Receipe_Event(Recipe_Event_Status.Update);
            }
            else
            {
                if (cur_process_info.Name != Recipe_name)
                {
                    cur_process_info = Process_Info_Manager.Instance.Get_Recipe(Recipe_name);
                    On_Process_Info_Receipe_Event(Recipe_Event_Status.Update);
                }
            }

            // This compares the enum's underlying values. A level declared with a greater value
            // than Operator enables the editing panel, while Operator and any lower value disable
            // it. The check runs on every click that has a selection, even when the current recipe
            // did not change.
            if (_Parent._equip.User.Level > En_User_Level.Operator)
            {
                this.pnl_Process_Info_Recipe.Enabled = true;
            }
            else
            {
                this.pnl_Process_Info_Recipe.Enabled = false;
            }
        }

        #endregion

        #region Panel_Type_Info_Recipe
        private Panel_Type_Info_Recipe cur_panel_type_info = null;
        #endregion

        #region Main_Recipe

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The list click handler is the only code in this class part that changes this panel's
        /// Enabled state. Until the first click with a selection, the panel keeps the state
        /// InitializeComponent gave it.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Process_Info_Recipe;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// The constructor sets this combo box to index 0, so the combo box must contain at least
        /// one item when the form is built.
        /// </summary>
        private System.Windows.Forms.ComboBox cbb_WaveForm;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tb_Power;
        private System.Windows.Forms.Label lb_Power;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tb_Frequency;
        private System.Windows.Forms.Label lb_Waveform;
        private System.Windows.Forms.Label lb_Space_data;
        private System.Windows.Forms.Label lb_Process_info_recipe;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tb_Mark_Speed;
        private System.Windows.Forms.TextBox tb_Jump_Speed;
        private System.Windows.Forms.Label lb_Jump_Speed;
        private System.Windows.Forms.Label lb_Mark_Speed;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tb_Laser_Off_Delay;
        private System.Windows.Forms.TextBox tb_Laser_On_Delay;
        private System.Windows.Forms.TextBox tb_Jump_Delay;
        private System.Windows.Forms.TextBox tb_Mark_Delay;
        private System.Windows.Forms.Label lb_Laser_off_delay;
        private System.Windows.Forms.Label lb_Laser_on_delay;
        private System.Windows.Forms.Label lb_Mark_delay;
        private System.Windows.Forms.Label lb_Jump_delay;
        private System.Windows.Forms.Label lb_Scanner_Info;
        private System.Windows.Forms.Label lb_Process_Recipe_Name;
        private System.Windows.Forms.Label lb_Process_Recipe_Name_;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox tb_Scanner_Y_B1;
        private System.Windows.Forms.Label lb_Ablation_Y_B1;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox tb_Scanner_X_B2;
        private System.Windows.Forms.Label lb_Scanner_X_B2;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox tb_Scanner_Z_B1;
        private System.Windows.Forms.Label lb_Scanner_Z_B1;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox tb_Scanner_X_B1;
        private System.Windows.Forms.Label lb_Scanner_X_B1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox tb_Scanner_Y_A1;
        private System.Windows.Forms.Label lb_Ablation_Y_A1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox tb_Scanner_X_A2;
        private System.Windows.Forms.Label lb_Scanner_X_A2;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tb_Scanner_Z_A1;
        private System.Windows.Forms.Label lb_Scanner_Z_A1;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox tb_Scanner_X_A1;
        private System.Windows.Forms.Label lb_Scanner_X_A1;
        private System.Windows.Forms.Label lb_Scanner_position_data;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tb_Hatch_Distance;
        private System.Windows.Forms.Label lb_Distance;
        private System.Windows.Forms.Label lb_Hatch;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox tb_Work_Area_Y;
        private System.Windows.Forms.Label lb_Work_area_y;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tb_Work_Area_X;
        private System.Windows.Forms.Label lb_Work_area_x;
        /// <summary>
        /// Item text in this list is used as the recipe name in the click handler. Only
        /// SelectedItems[0] is read, so when several items are selected, the first one decides
        /// which recipe is loaded.
        /// </summary>
        private System.Windows.Forms.ListView lv_Process_Info_Recipes;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// Of the handlers named after these six buttons, all except New return immediately while
        /// cur_process_info is null.
        /// </summary>
        private System.Windows.Forms.Button btn_Process_Info_Recipe_Apply;
        private System.Windows.Forms.Button btn_Process_Info_Recipe_Cancel;
        private System.Windows.Forms.Button btn_Process_Info_Recipe_Copy;
        private System.Windows.Forms.Button btn_Process_Info_Recipe_Save;
        private System.Windows.Forms.Button btn_Process_Info_Recipe_Delete;
        private System.Windows.Forms.Button btn_Process_Info_Recipe_New;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tb_Plasma_Y_B1;
        private System.Windows.Forms.Label lb_Ablation_Y_B1_;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox tb_Plasma_X_B2;
        private System.Windows.Forms.Label lb_Plasma_X_B2;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox tb_Plasma_Distance;
        private System.Windows.Forms.Label lb_Ablation_Y_A1_;
        private System.Windows.Forms.TextBox tb_Plasma_Y_A1;
        private System.Windows.Forms.Label lb_Distance_;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox tb_Plasma_X_B1;
        private System.Windows.Forms.Label lb_Plasma_X_B1;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox tb_Plasma_X_A2;
        private System.Windows.Forms.Label lb_Plasma_X_A2;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox tb_Plasma_X_A1;
        private System.Windows.Forms.Label lb_Plasma_X_A1;
        private System.Windows.Forms.Label lb_Plasma_position_data;
        private System.Windows.Forms.Button btn_CTB_File_Path_Get;
        private System.Windows.Forms.TextBox tb_CTB_File_Path;
        private System.Windows.Forms.Label lb_CTB_File_Path;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox tb_Plasma_Speed;
        private System.Windows.Forms.Label lb_Plasma_Speed;
        /// <summary>
        /// Its handler calls Refresh_lv_Process_Info_Recipes and does nothing else.
        /// cur_process_info is left unchanged, even if that recipe no longer appears in the list.
        /// </summary>
        private System.Windows.Forms.Button btn_Process_Info_Refresh;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox tb_Scanner_Z_B2;
        private System.Windows.Forms.Label lb_Scanner_Z_B2;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox tb_Scanner_Z_A2;
        private System.Windows.Forms.Label lb_Scanner_Z_A2;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox tb_Scanner_Y_B2;
        private System.Windows.Forms.Label lb_Ablation_Y_B2;
        private System.Windows.Forms.TextBox tb_Scanner_Y_A2;
        private System.Windows.Forms.Label lb_Ablation_Y_A2;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox tb_Plasma_Y_B2;
        private System.Windows.Forms.Label lb_Ablation_Y_B2_;
        private System.Windows.Forms.Label lb_Ablation_Y_A2_;
        private System.Windows.Forms.TextBox tb_Plasma_Y_A2;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label lb_Process_Recipe_Time;
        private System.Windows.Forms.Label lb_Process_Recipe_Time_;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox tb_Draw_4_Repeat;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.TextBox tb_Draw_4_Distance;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label lb_Repeat_4;
        private System.Windows.Forms.Label lb_Distance_4;
        private System.Windows.Forms.Label lb_Start_X_4;
        private System.Windows.Forms.TextBox tb_Draw_4_Start_X;
        private System.Windows.Forms.CheckBox cb_Draw_4_Draw;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label lb_End_X_4;
        private System.Windows.Forms.TextBox tb_Draw_4_End_X;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label lb_Start_Y_4;
        private System.Windows.Forms.Label lb_End_Y_4;
        private System.Windows.Forms.TextBox tb_Draw_4_Start_Y;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.TextBox tb_Draw_4_End_Y;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lb_Start_X_3;
        private System.Windows.Forms.TextBox tb_Draw_3_Start_X;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.CheckBox cb_Draw_3_Draw;
        private System.Windows.Forms.Label lb_End_X_3;
        private System.Windows.Forms.TextBox tb_Draw_3_End_X;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label lb_Start_Y_3;
        private System.Windows.Forms.Label lb_End_Y_3;
        private System.Windows.Forms.TextBox tb_Draw_3_Start_Y;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox tb_Draw_3_End_Y;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lb_Start_X_2;
        private System.Windows.Forms.TextBox tb_Draw_2_Start_X;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label lb_End_X_2;
        private System.Windows.Forms.CheckBox cb_Draw_2_Draw;
        private System.Windows.Forms.TextBox tb_Draw_2_End_X;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label lb_Start_Y_2;
        private System.Windows.Forms.Label lb_End_Y_2;
        private System.Windows.Forms.TextBox tb_Draw_2_Start_Y;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox tb_Draw_2_End_Y;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox tb_Draw_1_Repeat;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.TextBox tb_Draw_1_Distance;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label lb_Repeat_1;
        private System.Windows.Forms.Label lb_Distance_1;
        private System.Windows.Forms.CheckBox cb_Draw_1_Draw;
        private System.Windows.Forms.Label lb_Start_X_1;
        private System.Windows.Forms.TextBox tb_Draw_1_Start_X;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label lb_End_X_1;
        private System.Windows.Forms.TextBox tb_Draw_1_End_X;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label lb_Start_Y_1;
        private System.Windows.Forms.Label lb_End_Y_1;
        private System.Windows.Forms.TextBox tb_Draw_1_Start_Y;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox tb_Draw_1_End_Y;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label lb_Draw_Position_Data;
        private System.Windows.Forms.TextBox tb_Draw_3_Repeat;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tb_Draw_3_Distance;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lb_Repeat_3;
        private System.Windows.Forms.Label lb_Distance_3;
        private System.Windows.Forms.TextBox tb_Draw_2_Repeat;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tb_Draw_2_Distance;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lb_Repeat_2;
        private System.Windows.Forms.Label lb_Distance_2;
        private System.Windows.Forms.Button btn_Panel_Type_Info_Refresh;
        private System.Windows.Forms.Button btn_Panel_Type_Info_Apply;
        private System.Windows.Forms.Button btn_Panel_Type_Info_Cancel;
        private System.Windows.Forms.Button btn_Panel_Type_Info_Copy;
        private System.Windows.Forms.Button btn_Panel_Type_Info_Save;
        private System.Windows.Forms.Button btn_Panel_Type_Info_Delete;
        private System.Windows.Forms.Button btn_Panel_Type_Info_New;
        /// <summary>
        /// Refresh_lv_Panel_Type_Info_Recipes is called for this list only once, from the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.ListView lv_Panel_Type_Info_Recipes;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// No code in this class part changes this panel's Enabled state, unlike
        /// pnl_Process_Info_Recipe, which the process info list click toggles by user level.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Panel_Type_Info_Recipe;
        private System.Windows.Forms.Label lb_Panel_Type_Info_Time;
        private System.Windows.Forms.Label lb_Panel_Type_Info_Time_;
        private System.Windows.Forms.Label lb_Panel_type_info;
        private System.Windows.Forms.Label lb_Panel_Type_Info_Name;
        private System.Windows.Forms.Label lb_panel_recipe_name;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_T_B2;
        private System.Windows.Forms.Label lb_Scanner_T_B2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_T_A2;
        private System.Windows.Forms.Label lb_Scanner_T_A2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_Y_B2;
        private System.Windows.Forms.Label lb_Ablation_Y_B2__;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_Y_A2;
        private System.Windows.Forms.Label lb_Ablation_Y_A2__;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_Y_B1;
        private System.Windows.Forms.Label lb_Ablation_Y_B1__;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_X_B2;
        private System.Windows.Forms.Label lb_Scanner_X_B2_;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_T_B1;
        private System.Windows.Forms.Label lb_Scanner_T_B1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_X_B1;
        private System.Windows.Forms.Label lb_Scanner_X_B1_;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_Y_A1;
        private System.Windows.Forms.Label lb_Ablation_Y_A1__;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_X_A2;
        private System.Windows.Forms.Label lb_Scanner_X_A2_;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_T_A1;
        private System.Windows.Forms.Label lb_Scanner_T_A1;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Offset_X_A1;
        private System.Windows.Forms.Label lb_Scanner_X_A1_;
        private System.Windows.Forms.Label lb_Scanner_offset_data;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_MCR_Y;
        private System.Windows.Forms.Label lb_Mcr_Y;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_MCR_X;
        private System.Windows.Forms.Label lb_Mcr_X;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Align_Mark_2_Y;
        private System.Windows.Forms.Label lb_Align_mark_2_y;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Align_Mark_2_X;
        private System.Windows.Forms.Label lb_Align_mark_2_x;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Align_Mark_1_Y;
        private System.Windows.Forms.Label lb_Align_mark_1_y;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.TextBox tb_Panel_Type_Info_Align_Mark_1_X;
        private System.Windows.Forms.Label lb_Align_mark_1_x;
        private System.Windows.Forms.Label lb_Panel_Data;
        private System.Windows.Forms.CheckBox cb_Reverse_4;
        private System.Windows.Forms.CheckBox cb_Reverse_3;
        private System.Windows.Forms.CheckBox cb_Reverse_2;
        private System.Windows.Forms.CheckBox cb_Reverse_1;
        /// <summary>
        /// As with pnl_Panel_Type_Info_Recipe, nothing in this class part changes this panel's
        /// Enabled state after InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Main_Recipe;
        private System.Windows.Forms.Label lb_Main_Recipe_Time;
        private System.Windows.Forms.Label lb_Main_Recipe_Time_;
        private System.Windows.Forms.Label lb_Main_Recipe;
        private System.Windows.Forms.Label lb_Main_Recipe_Name;
        private System.Windows.Forms.Label lb_Main_Recipe_Name_;
        private System.Windows.Forms.Button btn_Main_Recipe_Apply;
        private System.Windows.Forms.Button btn_Main_Recipe_Cancel;
        private System.Windows.Forms.Button btn_Main_Recipe_Copy;
        private System.Windows.Forms.Button btn_Main_Recipe_Save;
        private System.Windows.Forms.Button btn_Main_Recipe_Delete;
        private System.Windows.Forms.Button btn_Main_Recipe_New;
        /// <summary>
        /// Refresh_lv_Main_Recipes is called for this list only once, from the constructor. The
        /// Save handler writes main recipes through Main_Recipe_Manager but does not call this
        /// refresh method.
        /// </summary>
        private System.Windows.Forms.ListView lv_Main_Recipes;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_Main_Recipe_Refresh;
        private System.Windows.Forms.Label lb_Main_tray_recipe_name;
        private System.Windows.Forms.ComboBox cbb_Tray_Info_Recipe;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lb_Tray_info_recipe;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label lb_Vision_info_recipe;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lb_Process_info_recipe_;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label lb_Panel_info_recipe_;
        private System.Windows.Forms.Label lb_Main_process_recipe_name;
        private System.Windows.Forms.ComboBox Cbb_Process_Info_Recipe;
        private System.Windows.Forms.Label lb_Main_panel_recipe_name;
        private System.Windows.Forms.ComboBox cbb_Panel_Type_Info_Recipe;
        private System.Windows.Forms.Label lb_Main_vision_recipe_name;
        private System.Windows.Forms.ComboBox cbb_Vision_Info_Recipe;
        private System.Windows.Forms.Label lb_Frequency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Target_Power;
        private System.Windows.Forms.Label label4;
    }
}
