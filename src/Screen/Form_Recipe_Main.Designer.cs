using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    partial class Form_Recipe_Main
    {
        private void InitializeComponent()
        {
            pnl_Process_Info_Recipe = new Panel();
            panel5 = new Panel();
            cbb_WaveForm = new ComboBox();
            label25 = new Label();
            tb_Power = new TextBox();
            lb_Power = new Label();
            label38 = new Label();
            tb_Frequency = new TextBox();
            lb_Waveform = new Label();
            lb_Space_data = new Label();
            lb_Process_info_recipe = new Label();
            panel4 = new Panel();
            label28 = new Label();
            label29 = new Label();
            tb_Mark_Speed = new TextBox();
            tb_Jump_Speed = new TextBox();
            lb_Jump_Speed = new Label();
            lb_Mark_Speed = new Label();
            label24 = new Label();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            tb_Laser_Off_Delay = new TextBox();
            tb_Laser_On_Delay = new TextBox();
            tb_Jump_Delay = new TextBox();
            tb_Mark_Delay = new TextBox();
            lb_Laser_off_delay = new Label();
            lb_Laser_on_delay = new Label();
            lb_Mark_delay = new Label();
            lb_Jump_delay = new Label();
            lb_Scanner_Info = new Label();
            lb_Process_Recipe_Name = new Label();
            lb_Process_Recipe_Name_ = new Label();
            panel7 = new Panel();
            label70 = new Label();
            tb_Scanner_Y_B1 = new TextBox();
            lb_Ablation_Y_B1 = new Label();
            label72 = new Label();
            tb_Scanner_X_B2 = new TextBox();
            lb_Scanner_X_B2 = new Label();
            label74 = new Label();
            tb_Scanner_Z_B1 = new TextBox();
            lb_Scanner_Z_B1 = new Label();
            label76 = new Label();
            tb_Scanner_X_B1 = new TextBox();
            lb_Scanner_X_B1 = new Label();
            label68 = new Label();
            tb_Scanner_Y_A1 = new TextBox();
            lb_Ablation_Y_A1 = new Label();
            label66 = new Label();
            tb_Scanner_X_A2 = new TextBox();
            lb_Scanner_X_A2 = new Label();
            label61 = new Label();
            tb_Scanner_Z_A1 = new TextBox();
            lb_Scanner_Z_A1 = new Label();
            label63 = new Label();
            tb_Scanner_X_A1 = new TextBox();
            lb_Scanner_X_A1 = new Label();
            lb_Scanner_position_data = new Label();
            panel6 = new Panel();
            label56 = new Label();
            tb_Hatch_Distance = new TextBox();
            lb_Distance = new Label();
            lb_Hatch = new Label();
            label41 = new Label();
            tb_Work_Area_Y = new TextBox();
            lb_Work_area_y = new Label();
            label32 = new Label();
            tb_Work_Area_X = new TextBox();
            lb_Work_area_x = new Label();
            lv_Process_Info_Recipes = new ListView();
            columnHeader3 = new ColumnHeader();
            btn_Process_Info_Recipe_Apply = new Button();
            btn_Process_Info_Recipe_Cancel = new Button();
            btn_Process_Info_Recipe_Copy = new Button();
            btn_Process_Info_Recipe_Save = new Button();
            btn_Process_Info_Recipe_Delete = new Button();
            btn_Process_Info_Recipe_New = new Button();
            panel8 = new Panel();
            label46 = new Label();
            tb_Plasma_Y_B1 = new TextBox();
            lb_Ablation_Y_B1_ = new Label();
            label59 = new Label();
            tb_Plasma_X_B2 = new TextBox();
            lb_Plasma_X_B2 = new Label();
            label78 = new Label();
            tb_Plasma_Distance = new TextBox();
            lb_Ablation_Y_A1_ = new Label();
            tb_Plasma_Y_A1 = new TextBox();
            lb_Distance_ = new Label();
            label82 = new Label();
            label80 = new Label();
            tb_Plasma_X_B1 = new TextBox();
            lb_Plasma_X_B1 = new Label();
            label84 = new Label();
            tb_Plasma_X_A2 = new TextBox();
            lb_Plasma_X_A2 = new Label();
            label88 = new Label();
            tb_Plasma_X_A1 = new TextBox();
            lb_Plasma_X_A1 = new Label();
            lb_Plasma_position_data = new Label();
            btn_CTB_File_Path_Get = new Button();
            tb_CTB_File_Path = new TextBox();
            lb_CTB_File_Path = new Label();
            label87 = new Label();
            tb_Plasma_Speed = new TextBox();
            lb_Plasma_Speed = new Label();
            btn_Process_Info_Refresh = new Button();
            label97 = new Label();
            tb_Scanner_Z_B2 = new TextBox();
            lb_Scanner_Z_B2 = new Label();
            label95 = new Label();
            tb_Scanner_Z_A2 = new TextBox();
            lb_Scanner_Z_A2 = new Label();
            label93 = new Label();
            tb_Scanner_Y_B2 = new TextBox();
            lb_Ablation_Y_B2 = new Label();
            tb_Scanner_Y_A2 = new TextBox();
            lb_Ablation_Y_A2 = new Label();
            label92 = new Label();
            label101 = new Label();
            tb_Plasma_Y_B2 = new TextBox();
            lb_Ablation_Y_B2_ = new Label();
            lb_Ablation_Y_A2_ = new Label();
            tb_Plasma_Y_A2 = new TextBox();
            label100 = new Label();
            lb_Process_Recipe_Time = new Label();
            lb_Process_Recipe_Time_ = new Label();
            panel3 = new Panel();
            panel12 = new Panel();
            tb_Draw_4_Repeat = new TextBox();
            label144 = new Label();
            tb_Draw_4_Distance = new TextBox();
            label143 = new Label();
            lb_Repeat_4 = new Label();
            lb_Distance_4 = new Label();
            lb_Start_X_4 = new Label();
            tb_Draw_4_Start_X = new TextBox();
            cb_Draw_4_Draw = new CheckBox();
            label134 = new Label();
            lb_End_X_4 = new Label();
            tb_Draw_4_End_X = new TextBox();
            label136 = new Label();
            lb_Start_Y_4 = new Label();
            lb_End_Y_4 = new Label();
            tb_Draw_4_Start_Y = new TextBox();
            label139 = new Label();
            tb_Draw_4_End_Y = new TextBox();
            label140 = new Label();
            panel11 = new Panel();
            lb_Start_X_3 = new Label();
            tb_Draw_3_Start_X = new TextBox();
            label120 = new Label();
            cb_Draw_3_Draw = new CheckBox();
            lb_End_X_3 = new Label();
            tb_Draw_3_End_X = new TextBox();
            label125 = new Label();
            lb_Start_Y_3 = new Label();
            lb_End_Y_3 = new Label();
            tb_Draw_3_Start_Y = new TextBox();
            label131 = new Label();
            tb_Draw_3_End_Y = new TextBox();
            label132 = new Label();
            panel10 = new Panel();
            lb_Start_X_2 = new Label();
            tb_Draw_2_Start_X = new TextBox();
            label107 = new Label();
            lb_End_X_2 = new Label();
            cb_Draw_2_Draw = new CheckBox();
            tb_Draw_2_End_X = new TextBox();
            label114 = new Label();
            lb_Start_Y_2 = new Label();
            lb_End_Y_2 = new Label();
            tb_Draw_2_Start_Y = new TextBox();
            label117 = new Label();
            tb_Draw_2_End_Y = new TextBox();
            label118 = new Label();
            panel9 = new Panel();
            tb_Draw_1_Repeat = new TextBox();
            label142 = new Label();
            tb_Draw_1_Distance = new TextBox();
            label141 = new Label();
            lb_Repeat_1 = new Label();
            lb_Distance_1 = new Label();
            cb_Draw_1_Draw = new CheckBox();
            lb_Start_X_1 = new Label();
            tb_Draw_1_Start_X = new TextBox();
            label126 = new Label();
            lb_End_X_1 = new Label();
            tb_Draw_1_End_X = new TextBox();
            label122 = new Label();
            lb_Start_Y_1 = new Label();
            lb_End_Y_1 = new Label();
            tb_Draw_1_Start_Y = new TextBox();
            label113 = new Label();
            tb_Draw_1_End_Y = new TextBox();
            label112 = new Label();
            lb_Draw_Position_Data = new Label();
            tb_Draw_3_Repeat = new TextBox();
            label52 = new Label();
            tb_Draw_3_Distance = new TextBox();
            label53 = new Label();
            lb_Repeat_3 = new Label();
            lb_Distance_3 = new Label();
            tb_Draw_2_Repeat = new TextBox();
            label36 = new Label();
            tb_Draw_2_Distance = new TextBox();
            label37 = new Label();
            lb_Repeat_2 = new Label();
            lb_Distance_2 = new Label();
            btn_Panel_Type_Info_Refresh = new Button();
            btn_Panel_Type_Info_Apply = new Button();
            btn_Panel_Type_Info_Cancel = new Button();
            btn_Panel_Type_Info_Copy = new Button();
            btn_Panel_Type_Info_Save = new Button();
            btn_Panel_Type_Info_Delete = new Button();
            btn_Panel_Type_Info_New = new Button();
            lv_Panel_Type_Info_Recipes = new ListView();
            columnHeader1 = new ColumnHeader();
            pnl_Panel_Type_Info_Recipe = new Panel();
            lb_Panel_Type_Info_Time = new Label();
            lb_Panel_Type_Info_Time_ = new Label();
            lb_Panel_type_info = new Label();
            lb_Panel_Type_Info_Name = new Label();
            lb_panel_recipe_name = new Label();
            panel13 = new Panel();
            label5 = new Label();
            tb_Panel_Type_Info_Offset_T_B2 = new TextBox();
            lb_Scanner_T_B2 = new Label();
            label7 = new Label();
            tb_Panel_Type_Info_Offset_T_A2 = new TextBox();
            lb_Scanner_T_A2 = new Label();
            label9 = new Label();
            tb_Panel_Type_Info_Offset_Y_B2 = new TextBox();
            lb_Ablation_Y_B2__ = new Label();
            tb_Panel_Type_Info_Offset_Y_A2 = new TextBox();
            lb_Ablation_Y_A2__ = new Label();
            label12 = new Label();
            label13 = new Label();
            tb_Panel_Type_Info_Offset_Y_B1 = new TextBox();
            lb_Ablation_Y_B1__ = new Label();
            label15 = new Label();
            tb_Panel_Type_Info_Offset_X_B2 = new TextBox();
            lb_Scanner_X_B2_ = new Label();
            label49 = new Label();
            tb_Panel_Type_Info_Offset_T_B1 = new TextBox();
            lb_Scanner_T_B1 = new Label();
            label51 = new Label();
            tb_Panel_Type_Info_Offset_X_B1 = new TextBox();
            lb_Scanner_X_B1_ = new Label();
            label146 = new Label();
            tb_Panel_Type_Info_Offset_Y_A1 = new TextBox();
            lb_Ablation_Y_A1__ = new Label();
            label149 = new Label();
            tb_Panel_Type_Info_Offset_X_A2 = new TextBox();
            lb_Scanner_X_A2_ = new Label();
            label155 = new Label();
            tb_Panel_Type_Info_Offset_T_A1 = new TextBox();
            lb_Scanner_T_A1 = new Label();
            label157 = new Label();
            tb_Panel_Type_Info_Offset_X_A1 = new TextBox();
            lb_Scanner_X_A1_ = new Label();
            lb_Scanner_offset_data = new Label();
            panel2 = new Panel();
            tb_Panel_Type_Info_MCR_Y = new TextBox();
            lb_Mcr_Y = new Label();
            label161 = new Label();
            label162 = new Label();
            tb_Panel_Type_Info_MCR_X = new TextBox();
            lb_Mcr_X = new Label();
            tb_Panel_Type_Info_Align_Mark_2_Y = new TextBox();
            lb_Align_mark_2_y = new Label();
            label2 = new Label();
            label3 = new Label();
            tb_Panel_Type_Info_Align_Mark_2_X = new TextBox();
            lb_Align_mark_2_x = new Label();
            tb_Panel_Type_Info_Align_Mark_1_Y = new TextBox();
            lb_Align_mark_1_y = new Label();
            label150 = new Label();
            label152 = new Label();
            tb_Panel_Type_Info_Align_Mark_1_X = new TextBox();
            lb_Align_mark_1_x = new Label();
            lb_Panel_Data = new Label();
            cb_Reverse_4 = new CheckBox();
            cb_Reverse_3 = new CheckBox();
            cb_Reverse_2 = new CheckBox();
            cb_Reverse_1 = new CheckBox();
            pnl_Main_Recipe = new Panel();
            lb_Main_Recipe_Time = new Label();
            lb_Main_Recipe_Time_ = new Label();
            lb_Main_Recipe = new Label();
            lb_Main_Recipe_Name = new Label();
            lb_Main_Recipe_Name_ = new Label();
            btn_Main_Recipe_Apply = new Button();
            btn_Main_Recipe_Cancel = new Button();
            btn_Main_Recipe_Copy = new Button();
            btn_Main_Recipe_Save = new Button();
            btn_Main_Recipe_Delete = new Button();
            btn_Main_Recipe_New = new Button();
            lv_Main_Recipes = new ListView();
            columnHeader2 = new ColumnHeader();
            btn_Main_Recipe_Refresh = new Button();
            lb_Main_tray_recipe_name = new Label();
            cbb_Tray_Info_Recipe = new ComboBox();
            panel14 = new Panel();
            lb_Tray_info_recipe = new Label();
            panel15 = new Panel();
            lb_Vision_info_recipe = new Label();
            panel16 = new Panel();
            lb_Process_info_recipe_ = new Label();
            panel17 = new Panel();
            lb_Panel_info_recipe_ = new Label();
            lb_Main_process_recipe_name = new Label();
            Cbb_Process_Info_Recipe = new ComboBox();
            lb_Main_panel_recipe_name = new Label();
            cbb_Panel_Type_Info_Recipe = new ComboBox();
            lb_Main_vision_recipe_name = new Label();
            cbb_Vision_Info_Recipe = new ComboBox();
            lb_Frequency = new Label();
            label1 = new Label();
            tb_Target_Power = new TextBox();
            label4 = new Label();
            pnl_Process_Info_Recipe.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel7.SuspendLayout();
            panel6.SuspendLayout();
            panel8.SuspendLayout();
            panel3.SuspendLayout();
            panel12.SuspendLayout();
            panel11.SuspendLayout();
            panel10.SuspendLayout();
            panel9.SuspendLayout();
            pnl_Panel_Type_Info_Recipe.SuspendLayout();
            panel13.SuspendLayout();
            panel2.SuspendLayout();
            pnl_Main_Recipe.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel17.SuspendLayout();
            SuspendLayout();
            // lb_Main_Recipe
            lb_Main_Recipe.BackColor = Color.LightSkyBlue;
            lb_Main_Recipe.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_Recipe.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Main_Recipe.Location = new Point(10, 10);
            lb_Main_Recipe.Name = "lb_Main_Recipe";
            lb_Main_Recipe.Size = new Size(330, 30);
            lb_Main_Recipe.TabIndex = 0;
            lb_Main_Recipe.Text = "MAIN RECIPE";
            lb_Main_Recipe.TextAlign = ContentAlignment.MiddleCenter;
            // btn_Main_Recipe_Refresh
            btn_Main_Recipe_Refresh.FlatStyle = FlatStyle.Flat;
            btn_Main_Recipe_Refresh.Location = new Point(10, 45);
            btn_Main_Recipe_Refresh.Name = "btn_Main_Recipe_Refresh";
            btn_Main_Recipe_Refresh.Size = new Size(330, 28);
            btn_Main_Recipe_Refresh.TabIndex = 1;
            btn_Main_Recipe_Refresh.Text = "REFRESH";
            btn_Main_Recipe_Refresh.UseVisualStyleBackColor = true;
            btn_Main_Recipe_Refresh.Click += btn_Main_Recipe_Refresh_Click;
            // lv_Main_Recipes
            lv_Main_Recipes.Columns.AddRange(new ColumnHeader[] { columnHeader2 });
            lv_Main_Recipes.FullRowSelect = true;
            lv_Main_Recipes.GridLines = true;
            lv_Main_Recipes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lv_Main_Recipes.HideSelection = false;
            lv_Main_Recipes.Location = new Point(10, 78);
            lv_Main_Recipes.MultiSelect = false;
            lv_Main_Recipes.Name = "lv_Main_Recipes";
            lv_Main_Recipes.Size = new Size(330, 320);
            lv_Main_Recipes.TabIndex = 2;
            lv_Main_Recipes.UseCompatibleStateImageBehavior = false;
            lv_Main_Recipes.View = View.Details;
            lv_Main_Recipes.Click += lv_Main_Recipe_Click;
            // columnHeader2
            columnHeader2.Text = "MAIN RECIPE";
            columnHeader2.Width = 322;
            // btn_Main_Recipe_New
            btn_Main_Recipe_New.FlatStyle = FlatStyle.Flat;
            btn_Main_Recipe_New.Location = new Point(10, 405);
            btn_Main_Recipe_New.Name = "btn_Main_Recipe_New";
            btn_Main_Recipe_New.Size = new Size(106, 36);
            btn_Main_Recipe_New.TabIndex = 3;
            btn_Main_Recipe_New.Text = "NEW";
            btn_Main_Recipe_New.UseVisualStyleBackColor = true;
            btn_Main_Recipe_New.Click += btn_Main_Recipe_New_Click;
            // btn_Main_Recipe_Delete
            btn_Main_Recipe_Delete.FlatStyle = FlatStyle.Flat;
            btn_Main_Recipe_Delete.Location = new Point(122, 405);
            btn_Main_Recipe_Delete.Name = "btn_Main_Recipe_Delete";
            btn_Main_Recipe_Delete.Size = new Size(106, 36);
            btn_Main_Recipe_Delete.TabIndex = 4;
            btn_Main_Recipe_Delete.Text = "DELETE";
            btn_Main_Recipe_Delete.UseVisualStyleBackColor = true;
            btn_Main_Recipe_Delete.Click += btn_Main_Recipe_Delete_Click;
            // btn_Main_Recipe_Save
            btn_Main_Recipe_Save.FlatStyle = FlatStyle.Flat;
            btn_Main_Recipe_Save.Location = new Point(234, 405);
            btn_Main_Recipe_Save.Name = "btn_Main_Recipe_Save";
            btn_Main_Recipe_Save.Size = new Size(106, 36);
            btn_Main_Recipe_Save.TabIndex = 5;
            btn_Main_Recipe_Save.Text = "SAVE";
            btn_Main_Recipe_Save.UseVisualStyleBackColor = true;
            btn_Main_Recipe_Save.Click += btn_Main_Recipe_Save_Click;
            // btn_Main_Recipe_Copy
            btn_Main_Recipe_Copy.FlatStyle = FlatStyle.Flat;
            btn_Main_Recipe_Copy.Location = new Point(10, 447);
            btn_Main_Recipe_Copy.Name = "btn_Main_Recipe_Copy";
            btn_Main_Recipe_Copy.Size = new Size(106, 36);
            btn_Main_Recipe_Copy.TabIndex = 6;
            btn_Main_Recipe_Copy.Text = "COPY";
            btn_Main_Recipe_Copy.UseVisualStyleBackColor = true;
            btn_Main_Recipe_Copy.Click += btn_Main_Recipe_Copy_Click;
            // btn_Main_Recipe_Apply
            btn_Main_Recipe_Apply.FlatStyle = FlatStyle.Flat;
            btn_Main_Recipe_Apply.Location = new Point(122, 447);
            btn_Main_Recipe_Apply.Name = "btn_Main_Recipe_Apply";
            btn_Main_Recipe_Apply.Size = new Size(106, 36);
            btn_Main_Recipe_Apply.TabIndex = 7;
            btn_Main_Recipe_Apply.Text = "APPLY";
            btn_Main_Recipe_Apply.UseVisualStyleBackColor = true;
            btn_Main_Recipe_Apply.Click += btn_Main_Recipe_Apply_Click;
            // btn_Main_Recipe_Cancel
            btn_Main_Recipe_Cancel.FlatStyle = FlatStyle.Flat;
            btn_Main_Recipe_Cancel.Location = new Point(234, 447);
            btn_Main_Recipe_Cancel.Name = "btn_Main_Recipe_Cancel";
            btn_Main_Recipe_Cancel.Size = new Size(106, 36);
            btn_Main_Recipe_Cancel.TabIndex = 8;
            btn_Main_Recipe_Cancel.Text = "CANCEL";
            btn_Main_Recipe_Cancel.UseVisualStyleBackColor = true;
            btn_Main_Recipe_Cancel.Click += btn_Main_Recipe_Cancel_Click;
            // pnl_Main_Recipe
            pnl_Main_Recipe.Controls.Add(lb_Main_Recipe_Name_);
            pnl_Main_Recipe.Controls.Add(lb_Main_Recipe_Name);
            pnl_Main_Recipe.Controls.Add(lb_Main_Recipe_Time_);
            pnl_Main_Recipe.Controls.Add(lb_Main_Recipe_Time);
            pnl_Main_Recipe.Controls.Add(panel14);
            pnl_Main_Recipe.Controls.Add(panel15);
            pnl_Main_Recipe.Controls.Add(panel16);
            pnl_Main_Recipe.Controls.Add(panel17);
            pnl_Main_Recipe.BorderStyle = BorderStyle.FixedSingle;
            pnl_Main_Recipe.Enabled = false;
            pnl_Main_Recipe.Location = new Point(10, 490);
            pnl_Main_Recipe.Name = "pnl_Main_Recipe";
            pnl_Main_Recipe.Size = new Size(330, 350);
            pnl_Main_Recipe.TabIndex = 9;
            // lb_Main_Recipe_Name_
            lb_Main_Recipe_Name_.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_Recipe_Name_.Location = new Point(5, 5);
            lb_Main_Recipe_Name_.Name = "lb_Main_Recipe_Name_";
            lb_Main_Recipe_Name_.Size = new Size(110, 23);
            lb_Main_Recipe_Name_.TabIndex = 0;
            lb_Main_Recipe_Name_.Text = "Recipe Name";
            lb_Main_Recipe_Name_.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Main_Recipe_Name
            lb_Main_Recipe_Name.BackColor = Color.WhiteSmoke;
            lb_Main_Recipe_Name.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_Recipe_Name.Location = new Point(120, 5);
            lb_Main_Recipe_Name.Name = "lb_Main_Recipe_Name";
            lb_Main_Recipe_Name.Size = new Size(203, 23);
            lb_Main_Recipe_Name.TabIndex = 1;
            lb_Main_Recipe_Name.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Main_Recipe_Time_
            lb_Main_Recipe_Time_.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_Recipe_Time_.Location = new Point(5, 33);
            lb_Main_Recipe_Time_.Name = "lb_Main_Recipe_Time_";
            lb_Main_Recipe_Time_.Size = new Size(110, 23);
            lb_Main_Recipe_Time_.TabIndex = 2;
            lb_Main_Recipe_Time_.Text = "Create Time";
            lb_Main_Recipe_Time_.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Main_Recipe_Time
            lb_Main_Recipe_Time.BackColor = Color.WhiteSmoke;
            lb_Main_Recipe_Time.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_Recipe_Time.Location = new Point(120, 33);
            lb_Main_Recipe_Time.Name = "lb_Main_Recipe_Time";
            lb_Main_Recipe_Time.Size = new Size(203, 23);
            lb_Main_Recipe_Time.TabIndex = 3;
            lb_Main_Recipe_Time.TextAlign = ContentAlignment.MiddleCenter;
            // panel14
            panel14.Controls.Add(lb_Tray_info_recipe);
            panel14.Controls.Add(lb_Main_tray_recipe_name);
            panel14.Controls.Add(cbb_Tray_Info_Recipe);
            panel14.BorderStyle = BorderStyle.FixedSingle;
            panel14.Location = new Point(5, 65);
            panel14.Name = "panel14";
            panel14.Size = new Size(318, 62);
            panel14.TabIndex = 4;
            // lb_Tray_info_recipe
            lb_Tray_info_recipe.BackColor = Color.Silver;
            lb_Tray_info_recipe.BorderStyle = BorderStyle.FixedSingle;
            lb_Tray_info_recipe.Dock = DockStyle.Top;
            lb_Tray_info_recipe.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Tray_info_recipe.Location = new Point(0, 0);
            lb_Tray_info_recipe.Name = "lb_Tray_info_recipe";
            lb_Tray_info_recipe.Size = new Size(100, 23);
            lb_Tray_info_recipe.TabIndex = 0;
            lb_Tray_info_recipe.Text = "Tray Info Recipe";
            lb_Tray_info_recipe.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Main_tray_recipe_name
            lb_Main_tray_recipe_name.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_tray_recipe_name.Location = new Point(5, 31);
            lb_Main_tray_recipe_name.Name = "lb_Main_tray_recipe_name";
            lb_Main_tray_recipe_name.Size = new Size(80, 21);
            lb_Main_tray_recipe_name.TabIndex = 1;
            lb_Main_tray_recipe_name.Text = "Recipe";
            lb_Main_tray_recipe_name.TextAlign = ContentAlignment.MiddleLeft;
            // cbb_Tray_Info_Recipe
            cbb_Tray_Info_Recipe.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_Tray_Info_Recipe.FlatStyle = FlatStyle.Flat;
            cbb_Tray_Info_Recipe.FormattingEnabled = true;
            cbb_Tray_Info_Recipe.Location = new Point(90, 31);
            cbb_Tray_Info_Recipe.Name = "cbb_Tray_Info_Recipe";
            cbb_Tray_Info_Recipe.Size = new Size(220, 20);
            cbb_Tray_Info_Recipe.TabIndex = 2;
            cbb_Tray_Info_Recipe.SelectedIndexChanged += cbb_Tray_Info_Recipe_SelectedIndexChanged;
            // panel15
            panel15.Controls.Add(lb_Vision_info_recipe);
            panel15.Controls.Add(lb_Main_vision_recipe_name);
            panel15.Controls.Add(cbb_Vision_Info_Recipe);
            panel15.BorderStyle = BorderStyle.FixedSingle;
            panel15.Location = new Point(5, 135);
            panel15.Name = "panel15";
            panel15.Size = new Size(318, 62);
            panel15.TabIndex = 5;
            // lb_Vision_info_recipe
            lb_Vision_info_recipe.BackColor = Color.Silver;
            lb_Vision_info_recipe.BorderStyle = BorderStyle.FixedSingle;
            lb_Vision_info_recipe.Dock = DockStyle.Top;
            lb_Vision_info_recipe.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Vision_info_recipe.Location = new Point(0, 0);
            lb_Vision_info_recipe.Name = "lb_Vision_info_recipe";
            lb_Vision_info_recipe.Size = new Size(100, 23);
            lb_Vision_info_recipe.TabIndex = 0;
            lb_Vision_info_recipe.Text = "Vision Info Recipe";
            lb_Vision_info_recipe.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Main_vision_recipe_name
            lb_Main_vision_recipe_name.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_vision_recipe_name.Location = new Point(5, 31);
            lb_Main_vision_recipe_name.Name = "lb_Main_vision_recipe_name";
            lb_Main_vision_recipe_name.Size = new Size(80, 21);
            lb_Main_vision_recipe_name.TabIndex = 1;
            lb_Main_vision_recipe_name.Text = "Recipe";
            lb_Main_vision_recipe_name.TextAlign = ContentAlignment.MiddleLeft;
            // cbb_Vision_Info_Recipe
            cbb_Vision_Info_Recipe.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_Vision_Info_Recipe.FlatStyle = FlatStyle.Flat;
            cbb_Vision_Info_Recipe.FormattingEnabled = true;
            cbb_Vision_Info_Recipe.Location = new Point(90, 31);
            cbb_Vision_Info_Recipe.Name = "cbb_Vision_Info_Recipe";
            cbb_Vision_Info_Recipe.Size = new Size(220, 20);
            cbb_Vision_Info_Recipe.TabIndex = 2;
            cbb_Vision_Info_Recipe.SelectedIndexChanged += cbb_Vision_Info_Recipe_SelectedIndexChanged;
            // panel16
            panel16.Controls.Add(lb_Process_info_recipe_);
            panel16.Controls.Add(lb_Main_process_recipe_name);
            panel16.Controls.Add(Cbb_Process_Info_Recipe);
            panel16.BorderStyle = BorderStyle.FixedSingle;
            panel16.Location = new Point(5, 205);
            panel16.Name = "panel16";
            panel16.Size = new Size(318, 62);
            panel16.TabIndex = 6;
            // lb_Process_info_recipe_
            lb_Process_info_recipe_.BackColor = Color.Silver;
            lb_Process_info_recipe_.BorderStyle = BorderStyle.FixedSingle;
            lb_Process_info_recipe_.Dock = DockStyle.Top;
            lb_Process_info_recipe_.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Process_info_recipe_.Location = new Point(0, 0);
            lb_Process_info_recipe_.Name = "lb_Process_info_recipe_";
            lb_Process_info_recipe_.Size = new Size(100, 23);
            lb_Process_info_recipe_.TabIndex = 0;
            lb_Process_info_recipe_.Text = "Process Info Recipe";
            lb_Process_info_recipe_.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Main_process_recipe_name
            lb_Main_process_recipe_name.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_process_recipe_name.Location = new Point(5, 31);
            lb_Main_process_recipe_name.Name = "lb_Main_process_recipe_name";
            lb_Main_process_recipe_name.Size = new Size(80, 21);
            lb_Main_process_recipe_name.TabIndex = 1;
            lb_Main_process_recipe_name.Text = "Recipe";
            lb_Main_process_recipe_name.TextAlign = ContentAlignment.MiddleLeft;
            // Cbb_Process_Info_Recipe
            Cbb_Process_Info_Recipe.DropDownStyle = ComboBoxStyle.DropDownList;
            Cbb_Process_Info_Recipe.FlatStyle = FlatStyle.Flat;
            Cbb_Process_Info_Recipe.FormattingEnabled = true;
            Cbb_Process_Info_Recipe.Location = new Point(90, 31);
            Cbb_Process_Info_Recipe.Name = "Cbb_Process_Info_Recipe";
            Cbb_Process_Info_Recipe.Size = new Size(220, 20);
            Cbb_Process_Info_Recipe.TabIndex = 2;
            Cbb_Process_Info_Recipe.SelectedIndexChanged += Cbb_Process_Info_Recipe_SelectedIndexChanged;
            // panel17
            panel17.Controls.Add(lb_Panel_info_recipe_);
            panel17.Controls.Add(lb_Main_panel_recipe_name);
            panel17.Controls.Add(cbb_Panel_Type_Info_Recipe);
            panel17.BorderStyle = BorderStyle.FixedSingle;
            panel17.Location = new Point(5, 275);
            panel17.Name = "panel17";
            panel17.Size = new Size(318, 62);
            panel17.TabIndex = 7;
            // lb_Panel_info_recipe_
            lb_Panel_info_recipe_.BackColor = Color.Silver;
            lb_Panel_info_recipe_.BorderStyle = BorderStyle.FixedSingle;
            lb_Panel_info_recipe_.Dock = DockStyle.Top;
            lb_Panel_info_recipe_.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Panel_info_recipe_.Location = new Point(0, 0);
            lb_Panel_info_recipe_.Name = "lb_Panel_info_recipe_";
            lb_Panel_info_recipe_.Size = new Size(100, 23);
            lb_Panel_info_recipe_.TabIndex = 0;
            lb_Panel_info_recipe_.Text = "Panel Info Recipe";
            lb_Panel_info_recipe_.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Main_panel_recipe_name
            lb_Main_panel_recipe_name.BorderStyle = BorderStyle.FixedSingle;
            lb_Main_panel_recipe_name.Location = new Point(5, 31);
            lb_Main_panel_recipe_name.Name = "lb_Main_panel_recipe_name";
            lb_Main_panel_recipe_name.Size = new Size(80, 21);
            lb_Main_panel_recipe_name.TabIndex = 1;
            lb_Main_panel_recipe_name.Text = "Recipe";
            lb_Main_panel_recipe_name.TextAlign = ContentAlignment.MiddleLeft;
            // cbb_Panel_Type_Info_Recipe
            cbb_Panel_Type_Info_Recipe.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_Panel_Type_Info_Recipe.FlatStyle = FlatStyle.Flat;
            cbb_Panel_Type_Info_Recipe.FormattingEnabled = true;
            cbb_Panel_Type_Info_Recipe.Location = new Point(90, 31);
            cbb_Panel_Type_Info_Recipe.Name = "cbb_Panel_Type_Info_Recipe";
            cbb_Panel_Type_Info_Recipe.Size = new Size(220, 20);
            cbb_Panel_Type_Info_Recipe.TabIndex = 2;
            cbb_Panel_Type_Info_Recipe.SelectedIndexChanged += cbb_Panel_Type_Info_Recipe_SelectedIndexChanged;
            // lb_Panel_type_info
            lb_Panel_type_info.BackColor = Color.LightSkyBlue;
            lb_Panel_type_info.BorderStyle = BorderStyle.FixedSingle;
            lb_Panel_type_info.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Panel_type_info.Location = new Point(350, 10);
            lb_Panel_type_info.Name = "lb_Panel_type_info";
            lb_Panel_type_info.Size = new Size(440, 30);
            lb_Panel_type_info.TabIndex = 10;
            lb_Panel_type_info.Text = "PANEL INFO RECIPE";
            lb_Panel_type_info.TextAlign = ContentAlignment.MiddleCenter;
            // btn_Panel_Type_Info_Refresh
            btn_Panel_Type_Info_Refresh.FlatStyle = FlatStyle.Flat;
            btn_Panel_Type_Info_Refresh.Location = new Point(350, 45);
            btn_Panel_Type_Info_Refresh.Name = "btn_Panel_Type_Info_Refresh";
            btn_Panel_Type_Info_Refresh.Size = new Size(440, 28);
            btn_Panel_Type_Info_Refresh.TabIndex = 11;
            btn_Panel_Type_Info_Refresh.Text = "REFRESH";
            btn_Panel_Type_Info_Refresh.UseVisualStyleBackColor = true;
            btn_Panel_Type_Info_Refresh.Click += btn_Panel_Type_Info_Refresh_Click;
            // lv_Panel_Type_Info_Recipes
            lv_Panel_Type_Info_Recipes.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
            lv_Panel_Type_Info_Recipes.FullRowSelect = true;
            lv_Panel_Type_Info_Recipes.GridLines = true;
            lv_Panel_Type_Info_Recipes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lv_Panel_Type_Info_Recipes.HideSelection = false;
            lv_Panel_Type_Info_Recipes.Location = new Point(350, 78);
            lv_Panel_Type_Info_Recipes.MultiSelect = false;
            lv_Panel_Type_Info_Recipes.Name = "lv_Panel_Type_Info_Recipes";
            lv_Panel_Type_Info_Recipes.Size = new Size(440, 300);
            lv_Panel_Type_Info_Recipes.TabIndex = 12;
            lv_Panel_Type_Info_Recipes.UseCompatibleStateImageBehavior = false;
            lv_Panel_Type_Info_Recipes.View = View.Details;
            lv_Panel_Type_Info_Recipes.Click += lv_Panel_Type_Info_Recipes_Click;
            // columnHeader1
            columnHeader1.Text = "PANEL INFO RECIPE";
            columnHeader1.Width = 432;
            // btn_Panel_Type_Info_New
            btn_Panel_Type_Info_New.FlatStyle = FlatStyle.Flat;
            btn_Panel_Type_Info_New.Location = new Point(350, 384);
            btn_Panel_Type_Info_New.Name = "btn_Panel_Type_Info_New";
            btn_Panel_Type_Info_New.Size = new Size(70, 36);
            btn_Panel_Type_Info_New.TabIndex = 13;
            btn_Panel_Type_Info_New.Text = "NEW";
            btn_Panel_Type_Info_New.UseVisualStyleBackColor = true;
            btn_Panel_Type_Info_New.Click += btn_Panel_Type_Info_New_Click;
            // btn_Panel_Type_Info_Delete
            btn_Panel_Type_Info_Delete.FlatStyle = FlatStyle.Flat;
            btn_Panel_Type_Info_Delete.Location = new Point(424, 384);
            btn_Panel_Type_Info_Delete.Name = "btn_Panel_Type_Info_Delete";
            btn_Panel_Type_Info_Delete.Size = new Size(70, 36);
            btn_Panel_Type_Info_Delete.TabIndex = 14;
            btn_Panel_Type_Info_Delete.Text = "DELETE";
            btn_Panel_Type_Info_Delete.UseVisualStyleBackColor = true;
            btn_Panel_Type_Info_Delete.Click += btn_Panel_Type_Info_Delete_Click;
            // btn_Panel_Type_Info_Save
            btn_Panel_Type_Info_Save.FlatStyle = FlatStyle.Flat;
            btn_Panel_Type_Info_Save.Location = new Point(498, 384);
            btn_Panel_Type_Info_Save.Name = "btn_Panel_Type_Info_Save";
            btn_Panel_Type_Info_Save.Size = new Size(70, 36);
            btn_Panel_Type_Info_Save.TabIndex = 15;
            btn_Panel_Type_Info_Save.Text = "SAVE";
            btn_Panel_Type_Info_Save.UseVisualStyleBackColor = true;
            btn_Panel_Type_Info_Save.Click += btn_Panel_Type_Info_Save_Click;
            // btn_Panel_Type_Info_Copy
            btn_Panel_Type_Info_Copy.FlatStyle = FlatStyle.Flat;
            btn_Panel_Type_Info_Copy.Location = new Point(572, 384);
            btn_Panel_Type_Info_Copy.Name = "btn_Panel_Type_Info_Copy";
            btn_Panel_Type_Info_Copy.Size = new Size(70, 36);
            btn_Panel_Type_Info_Copy.TabIndex = 16;
            btn_Panel_Type_Info_Copy.Text = "COPY";
            btn_Panel_Type_Info_Copy.UseVisualStyleBackColor = true;
            btn_Panel_Type_Info_Copy.Click += btn_Panel_Type_Info_Copy_Click;
            // btn_Panel_Type_Info_Apply
            btn_Panel_Type_Info_Apply.FlatStyle = FlatStyle.Flat;
            btn_Panel_Type_Info_Apply.Location = new Point(646, 384);
            btn_Panel_Type_Info_Apply.Name = "btn_Panel_Type_Info_Apply";
            btn_Panel_Type_Info_Apply.Size = new Size(70, 36);
            btn_Panel_Type_Info_Apply.TabIndex = 17;
            btn_Panel_Type_Info_Apply.Text = "APPLY";
            btn_Panel_Type_Info_Apply.UseVisualStyleBackColor = true;
            btn_Panel_Type_Info_Apply.Click += btn_Panel_Type_Info_Apply_Click;
            // btn_Panel_Type_Info_Cancel
            btn_Panel_Type_Info_Cancel.FlatStyle = FlatStyle.Flat;
            btn_Panel_Type_Info_Cancel.Location = new Point(720, 384);
            btn_Panel_Type_Info_Cancel.Name = "btn_Panel_Type_Info_Cancel";
            btn_Panel_Type_Info_Cancel.Size = new Size(70, 36);
            btn_Panel_Type_Info_Cancel.TabIndex = 18;
            btn_Panel_Type_Info_Cancel.Text = "CANCEL";
            btn_Panel_Type_Info_Cancel.UseVisualStyleBackColor = true;
            btn_Panel_Type_Info_Cancel.Click += btn_Panel_Type_Info_Cancel_Click;
            // pnl_Panel_Type_Info_Recipe
            pnl_Panel_Type_Info_Recipe.Controls.Add(lb_panel_recipe_name);
            pnl_Panel_Type_Info_Recipe.Controls.Add(lb_Panel_Type_Info_Name);
            pnl_Panel_Type_Info_Recipe.Controls.Add(lb_Panel_Type_Info_Time_);
            pnl_Panel_Type_Info_Recipe.Controls.Add(lb_Panel_Type_Info_Time);
            pnl_Panel_Type_Info_Recipe.Controls.Add(panel2);
            pnl_Panel_Type_Info_Recipe.Controls.Add(panel13);
            pnl_Panel_Type_Info_Recipe.BorderStyle = BorderStyle.FixedSingle;
            pnl_Panel_Type_Info_Recipe.Enabled = false;
            pnl_Panel_Type_Info_Recipe.Location = new Point(350, 426);
            pnl_Panel_Type_Info_Recipe.Name = "pnl_Panel_Type_Info_Recipe";
            pnl_Panel_Type_Info_Recipe.Size = new Size(440, 414);
            pnl_Panel_Type_Info_Recipe.TabIndex = 19;
            // lb_panel_recipe_name
            lb_panel_recipe_name.BorderStyle = BorderStyle.FixedSingle;
            lb_panel_recipe_name.Location = new Point(5, 5);
            lb_panel_recipe_name.Name = "lb_panel_recipe_name";
            lb_panel_recipe_name.Size = new Size(110, 23);
            lb_panel_recipe_name.TabIndex = 0;
            lb_panel_recipe_name.Text = "Recipe Name";
            lb_panel_recipe_name.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Panel_Type_Info_Name
            lb_Panel_Type_Info_Name.BackColor = Color.WhiteSmoke;
            lb_Panel_Type_Info_Name.BorderStyle = BorderStyle.FixedSingle;
            lb_Panel_Type_Info_Name.Location = new Point(120, 5);
            lb_Panel_Type_Info_Name.Name = "lb_Panel_Type_Info_Name";
            lb_Panel_Type_Info_Name.Size = new Size(313, 23);
            lb_Panel_Type_Info_Name.TabIndex = 1;
            lb_Panel_Type_Info_Name.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Panel_Type_Info_Time_
            lb_Panel_Type_Info_Time_.BorderStyle = BorderStyle.FixedSingle;
            lb_Panel_Type_Info_Time_.Location = new Point(5, 33);
            lb_Panel_Type_Info_Time_.Name = "lb_Panel_Type_Info_Time_";
            lb_Panel_Type_Info_Time_.Size = new Size(110, 23);
            lb_Panel_Type_Info_Time_.TabIndex = 2;
            lb_Panel_Type_Info_Time_.Text = "Create Time";
            lb_Panel_Type_Info_Time_.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Panel_Type_Info_Time
            lb_Panel_Type_Info_Time.BackColor = Color.WhiteSmoke;
            lb_Panel_Type_Info_Time.BorderStyle = BorderStyle.FixedSingle;
            lb_Panel_Type_Info_Time.Location = new Point(120, 33);
            lb_Panel_Type_Info_Time.Name = "lb_Panel_Type_Info_Time";
            lb_Panel_Type_Info_Time.Size = new Size(313, 23);
            lb_Panel_Type_Info_Time.TabIndex = 3;
            lb_Panel_Type_Info_Time.TextAlign = ContentAlignment.MiddleCenter;
            // panel2
            panel2.Controls.Add(lb_Panel_Data);
            panel2.Controls.Add(lb_Align_mark_1_x);
            panel2.Controls.Add(tb_Panel_Type_Info_Align_Mark_1_X);
            panel2.Controls.Add(label152);
            panel2.Controls.Add(lb_Align_mark_2_x);
            panel2.Controls.Add(tb_Panel_Type_Info_Align_Mark_2_X);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(lb_Mcr_X);
            panel2.Controls.Add(tb_Panel_Type_Info_MCR_X);
            panel2.Controls.Add(label162);
            panel2.Controls.Add(lb_Align_mark_1_y);
            panel2.Controls.Add(tb_Panel_Type_Info_Align_Mark_1_Y);
            panel2.Controls.Add(label150);
            panel2.Controls.Add(lb_Align_mark_2_y);
            panel2.Controls.Add(tb_Panel_Type_Info_Align_Mark_2_Y);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(lb_Mcr_Y);
            panel2.Controls.Add(tb_Panel_Type_Info_MCR_Y);
            panel2.Controls.Add(label161);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Location = new Point(5, 64);
            panel2.Name = "panel2";
            panel2.Size = new Size(428, 110);
            panel2.TabIndex = 4;
            // lb_Panel_Data
            lb_Panel_Data.BackColor = Color.Silver;
            lb_Panel_Data.BorderStyle = BorderStyle.FixedSingle;
            lb_Panel_Data.Dock = DockStyle.Top;
            lb_Panel_Data.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Panel_Data.Location = new Point(0, 0);
            lb_Panel_Data.Name = "lb_Panel_Data";
            lb_Panel_Data.Size = new Size(100, 23);
            lb_Panel_Data.TabIndex = 0;
            lb_Panel_Data.Text = "Panel Data";
            lb_Panel_Data.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Align_mark_1_x
            lb_Align_mark_1_x.BorderStyle = BorderStyle.FixedSingle;
            lb_Align_mark_1_x.Location = new Point(5, 28);
            lb_Align_mark_1_x.Name = "lb_Align_mark_1_x";
            lb_Align_mark_1_x.Size = new Size(100, 21);
            lb_Align_mark_1_x.TabIndex = 1;
            lb_Align_mark_1_x.Text = "Align Mark 1 X";
            lb_Align_mark_1_x.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Align_Mark_1_X
            tb_Panel_Type_Info_Align_Mark_1_X.Location = new Point(108, 28);
            tb_Panel_Type_Info_Align_Mark_1_X.Name = "tb_Panel_Type_Info_Align_Mark_1_X";
            tb_Panel_Type_Info_Align_Mark_1_X.Size = new Size(70, 21);
            tb_Panel_Type_Info_Align_Mark_1_X.TabIndex = 2;
            tb_Panel_Type_Info_Align_Mark_1_X.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Align_Mark_1_X.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label152
            label152.Location = new Point(181, 28);
            label152.Name = "label152";
            label152.Size = new Size(30, 21);
            label152.TabIndex = 3;
            label152.Text = "mm";
            label152.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Align_mark_2_x
            lb_Align_mark_2_x.BorderStyle = BorderStyle.FixedSingle;
            lb_Align_mark_2_x.Location = new Point(5, 54);
            lb_Align_mark_2_x.Name = "lb_Align_mark_2_x";
            lb_Align_mark_2_x.Size = new Size(100, 21);
            lb_Align_mark_2_x.TabIndex = 4;
            lb_Align_mark_2_x.Text = "Align Mark 2 X";
            lb_Align_mark_2_x.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Align_Mark_2_X
            tb_Panel_Type_Info_Align_Mark_2_X.Location = new Point(108, 54);
            tb_Panel_Type_Info_Align_Mark_2_X.Name = "tb_Panel_Type_Info_Align_Mark_2_X";
            tb_Panel_Type_Info_Align_Mark_2_X.Size = new Size(70, 21);
            tb_Panel_Type_Info_Align_Mark_2_X.TabIndex = 5;
            tb_Panel_Type_Info_Align_Mark_2_X.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Align_Mark_2_X.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label3
            label3.Location = new Point(181, 54);
            label3.Name = "label3";
            label3.Size = new Size(30, 21);
            label3.TabIndex = 6;
            label3.Text = "mm";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Mcr_X
            lb_Mcr_X.BorderStyle = BorderStyle.FixedSingle;
            lb_Mcr_X.Location = new Point(5, 80);
            lb_Mcr_X.Name = "lb_Mcr_X";
            lb_Mcr_X.Size = new Size(100, 21);
            lb_Mcr_X.TabIndex = 7;
            lb_Mcr_X.Text = "MCR X";
            lb_Mcr_X.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_MCR_X
            tb_Panel_Type_Info_MCR_X.Location = new Point(108, 80);
            tb_Panel_Type_Info_MCR_X.Name = "tb_Panel_Type_Info_MCR_X";
            tb_Panel_Type_Info_MCR_X.Size = new Size(70, 21);
            tb_Panel_Type_Info_MCR_X.TabIndex = 8;
            tb_Panel_Type_Info_MCR_X.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_MCR_X.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label162
            label162.Location = new Point(181, 80);
            label162.Name = "label162";
            label162.Size = new Size(30, 21);
            label162.TabIndex = 9;
            label162.Text = "mm";
            label162.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Align_mark_1_y
            lb_Align_mark_1_y.BorderStyle = BorderStyle.FixedSingle;
            lb_Align_mark_1_y.Location = new Point(217, 28);
            lb_Align_mark_1_y.Name = "lb_Align_mark_1_y";
            lb_Align_mark_1_y.Size = new Size(100, 21);
            lb_Align_mark_1_y.TabIndex = 10;
            lb_Align_mark_1_y.Text = "Align Mark 1 Y";
            lb_Align_mark_1_y.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Align_Mark_1_Y
            tb_Panel_Type_Info_Align_Mark_1_Y.Location = new Point(320, 28);
            tb_Panel_Type_Info_Align_Mark_1_Y.Name = "tb_Panel_Type_Info_Align_Mark_1_Y";
            tb_Panel_Type_Info_Align_Mark_1_Y.Size = new Size(70, 21);
            tb_Panel_Type_Info_Align_Mark_1_Y.TabIndex = 11;
            tb_Panel_Type_Info_Align_Mark_1_Y.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Align_Mark_1_Y.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label150
            label150.Location = new Point(393, 28);
            label150.Name = "label150";
            label150.Size = new Size(30, 21);
            label150.TabIndex = 12;
            label150.Text = "mm";
            label150.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Align_mark_2_y
            lb_Align_mark_2_y.BorderStyle = BorderStyle.FixedSingle;
            lb_Align_mark_2_y.Location = new Point(217, 54);
            lb_Align_mark_2_y.Name = "lb_Align_mark_2_y";
            lb_Align_mark_2_y.Size = new Size(100, 21);
            lb_Align_mark_2_y.TabIndex = 13;
            lb_Align_mark_2_y.Text = "Align Mark 2 Y";
            lb_Align_mark_2_y.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Align_Mark_2_Y
            tb_Panel_Type_Info_Align_Mark_2_Y.Location = new Point(320, 54);
            tb_Panel_Type_Info_Align_Mark_2_Y.Name = "tb_Panel_Type_Info_Align_Mark_2_Y";
            tb_Panel_Type_Info_Align_Mark_2_Y.Size = new Size(70, 21);
            tb_Panel_Type_Info_Align_Mark_2_Y.TabIndex = 14;
            tb_Panel_Type_Info_Align_Mark_2_Y.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Align_Mark_2_Y.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label2
            label2.Location = new Point(393, 54);
            label2.Name = "label2";
            label2.Size = new Size(30, 21);
            label2.TabIndex = 15;
            label2.Text = "mm";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Mcr_Y
            lb_Mcr_Y.BorderStyle = BorderStyle.FixedSingle;
            lb_Mcr_Y.Location = new Point(217, 80);
            lb_Mcr_Y.Name = "lb_Mcr_Y";
            lb_Mcr_Y.Size = new Size(100, 21);
            lb_Mcr_Y.TabIndex = 16;
            lb_Mcr_Y.Text = "MCR Y";
            lb_Mcr_Y.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_MCR_Y
            tb_Panel_Type_Info_MCR_Y.Location = new Point(320, 80);
            tb_Panel_Type_Info_MCR_Y.Name = "tb_Panel_Type_Info_MCR_Y";
            tb_Panel_Type_Info_MCR_Y.Size = new Size(70, 21);
            tb_Panel_Type_Info_MCR_Y.TabIndex = 17;
            tb_Panel_Type_Info_MCR_Y.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_MCR_Y.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label161
            label161.Location = new Point(393, 80);
            label161.Name = "label161";
            label161.Size = new Size(30, 21);
            label161.TabIndex = 18;
            label161.Text = "mm";
            label161.TextAlign = ContentAlignment.MiddleLeft;
            // panel13
            panel13.Controls.Add(lb_Scanner_offset_data);
            panel13.Controls.Add(lb_Scanner_X_A1_);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_X_A1);
            panel13.Controls.Add(label157);
            panel13.Controls.Add(lb_Scanner_X_B1_);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_X_B1);
            panel13.Controls.Add(label51);
            panel13.Controls.Add(lb_Ablation_Y_A1__);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_Y_A1);
            panel13.Controls.Add(label146);
            panel13.Controls.Add(lb_Ablation_Y_B1__);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_Y_B1);
            panel13.Controls.Add(label13);
            panel13.Controls.Add(lb_Scanner_T_A1);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_T_A1);
            panel13.Controls.Add(label155);
            panel13.Controls.Add(lb_Scanner_T_B1);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_T_B1);
            panel13.Controls.Add(label49);
            panel13.Controls.Add(lb_Scanner_X_A2_);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_X_A2);
            panel13.Controls.Add(label149);
            panel13.Controls.Add(lb_Scanner_X_B2_);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_X_B2);
            panel13.Controls.Add(label15);
            panel13.Controls.Add(lb_Ablation_Y_A2__);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_Y_A2);
            panel13.Controls.Add(label12);
            panel13.Controls.Add(lb_Ablation_Y_B2__);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_Y_B2);
            panel13.Controls.Add(label9);
            panel13.Controls.Add(lb_Scanner_T_A2);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_T_A2);
            panel13.Controls.Add(label7);
            panel13.Controls.Add(lb_Scanner_T_B2);
            panel13.Controls.Add(tb_Panel_Type_Info_Offset_T_B2);
            panel13.Controls.Add(label5);
            panel13.BorderStyle = BorderStyle.FixedSingle;
            panel13.Location = new Point(5, 180);
            panel13.Name = "panel13";
            panel13.Size = new Size(428, 188);
            panel13.TabIndex = 5;
            // lb_Scanner_offset_data
            lb_Scanner_offset_data.BackColor = Color.Silver;
            lb_Scanner_offset_data.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_offset_data.Dock = DockStyle.Top;
            lb_Scanner_offset_data.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Scanner_offset_data.Location = new Point(0, 0);
            lb_Scanner_offset_data.Name = "lb_Scanner_offset_data";
            lb_Scanner_offset_data.Size = new Size(100, 23);
            lb_Scanner_offset_data.TabIndex = 0;
            lb_Scanner_offset_data.Text = "Scanner Offset Data";
            lb_Scanner_offset_data.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Scanner_X_A1_
            lb_Scanner_X_A1_.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_A1_.Location = new Point(5, 28);
            lb_Scanner_X_A1_.Name = "lb_Scanner_X_A1_";
            lb_Scanner_X_A1_.Size = new Size(100, 21);
            lb_Scanner_X_A1_.TabIndex = 1;
            lb_Scanner_X_A1_.Text = "Scanner X A1";
            lb_Scanner_X_A1_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_X_A1
            tb_Panel_Type_Info_Offset_X_A1.Location = new Point(108, 28);
            tb_Panel_Type_Info_Offset_X_A1.Name = "tb_Panel_Type_Info_Offset_X_A1";
            tb_Panel_Type_Info_Offset_X_A1.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_X_A1.TabIndex = 2;
            tb_Panel_Type_Info_Offset_X_A1.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_X_A1.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label157
            label157.Location = new Point(181, 28);
            label157.Name = "label157";
            label157.Size = new Size(30, 21);
            label157.TabIndex = 3;
            label157.Text = "mm";
            label157.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_X_B1_
            lb_Scanner_X_B1_.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_B1_.Location = new Point(5, 54);
            lb_Scanner_X_B1_.Name = "lb_Scanner_X_B1_";
            lb_Scanner_X_B1_.Size = new Size(100, 21);
            lb_Scanner_X_B1_.TabIndex = 4;
            lb_Scanner_X_B1_.Text = "Scanner X B1";
            lb_Scanner_X_B1_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_X_B1
            tb_Panel_Type_Info_Offset_X_B1.Location = new Point(108, 54);
            tb_Panel_Type_Info_Offset_X_B1.Name = "tb_Panel_Type_Info_Offset_X_B1";
            tb_Panel_Type_Info_Offset_X_B1.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_X_B1.TabIndex = 5;
            tb_Panel_Type_Info_Offset_X_B1.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_X_B1.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label51
            label51.Location = new Point(181, 54);
            label51.Name = "label51";
            label51.Size = new Size(30, 21);
            label51.TabIndex = 6;
            label51.Text = "mm";
            label51.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_A1__
            lb_Ablation_Y_A1__.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_A1__.Location = new Point(5, 80);
            lb_Ablation_Y_A1__.Name = "lb_Ablation_Y_A1__";
            lb_Ablation_Y_A1__.Size = new Size(100, 21);
            lb_Ablation_Y_A1__.TabIndex = 7;
            lb_Ablation_Y_A1__.Text = "Ablation Y A1";
            lb_Ablation_Y_A1__.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_Y_A1
            tb_Panel_Type_Info_Offset_Y_A1.Location = new Point(108, 80);
            tb_Panel_Type_Info_Offset_Y_A1.Name = "tb_Panel_Type_Info_Offset_Y_A1";
            tb_Panel_Type_Info_Offset_Y_A1.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_Y_A1.TabIndex = 8;
            tb_Panel_Type_Info_Offset_Y_A1.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_Y_A1.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label146
            label146.Location = new Point(181, 80);
            label146.Name = "label146";
            label146.Size = new Size(30, 21);
            label146.TabIndex = 9;
            label146.Text = "mm";
            label146.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_B1__
            lb_Ablation_Y_B1__.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_B1__.Location = new Point(5, 106);
            lb_Ablation_Y_B1__.Name = "lb_Ablation_Y_B1__";
            lb_Ablation_Y_B1__.Size = new Size(100, 21);
            lb_Ablation_Y_B1__.TabIndex = 10;
            lb_Ablation_Y_B1__.Text = "Ablation Y B1";
            lb_Ablation_Y_B1__.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_Y_B1
            tb_Panel_Type_Info_Offset_Y_B1.Location = new Point(108, 106);
            tb_Panel_Type_Info_Offset_Y_B1.Name = "tb_Panel_Type_Info_Offset_Y_B1";
            tb_Panel_Type_Info_Offset_Y_B1.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_Y_B1.TabIndex = 11;
            tb_Panel_Type_Info_Offset_Y_B1.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_Y_B1.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label13
            label13.Location = new Point(181, 106);
            label13.Name = "label13";
            label13.Size = new Size(30, 21);
            label13.TabIndex = 12;
            label13.Text = "mm";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_T_A1
            lb_Scanner_T_A1.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_T_A1.Location = new Point(5, 132);
            lb_Scanner_T_A1.Name = "lb_Scanner_T_A1";
            lb_Scanner_T_A1.Size = new Size(100, 21);
            lb_Scanner_T_A1.TabIndex = 13;
            lb_Scanner_T_A1.Text = "Scanner T A1";
            lb_Scanner_T_A1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_T_A1
            tb_Panel_Type_Info_Offset_T_A1.Location = new Point(108, 132);
            tb_Panel_Type_Info_Offset_T_A1.Name = "tb_Panel_Type_Info_Offset_T_A1";
            tb_Panel_Type_Info_Offset_T_A1.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_T_A1.TabIndex = 14;
            tb_Panel_Type_Info_Offset_T_A1.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_T_A1.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label155
            label155.Location = new Point(181, 132);
            label155.Name = "label155";
            label155.Size = new Size(30, 21);
            label155.TabIndex = 15;
            label155.Text = "deg";
            label155.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_T_B1
            lb_Scanner_T_B1.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_T_B1.Location = new Point(5, 158);
            lb_Scanner_T_B1.Name = "lb_Scanner_T_B1";
            lb_Scanner_T_B1.Size = new Size(100, 21);
            lb_Scanner_T_B1.TabIndex = 16;
            lb_Scanner_T_B1.Text = "Scanner T B1";
            lb_Scanner_T_B1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_T_B1
            tb_Panel_Type_Info_Offset_T_B1.Location = new Point(108, 158);
            tb_Panel_Type_Info_Offset_T_B1.Name = "tb_Panel_Type_Info_Offset_T_B1";
            tb_Panel_Type_Info_Offset_T_B1.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_T_B1.TabIndex = 17;
            tb_Panel_Type_Info_Offset_T_B1.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_T_B1.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label49
            label49.Location = new Point(181, 158);
            label49.Name = "label49";
            label49.Size = new Size(30, 21);
            label49.TabIndex = 18;
            label49.Text = "deg";
            label49.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_X_A2_
            lb_Scanner_X_A2_.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_A2_.Location = new Point(217, 28);
            lb_Scanner_X_A2_.Name = "lb_Scanner_X_A2_";
            lb_Scanner_X_A2_.Size = new Size(100, 21);
            lb_Scanner_X_A2_.TabIndex = 19;
            lb_Scanner_X_A2_.Text = "Scanner X A2";
            lb_Scanner_X_A2_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_X_A2
            tb_Panel_Type_Info_Offset_X_A2.Location = new Point(320, 28);
            tb_Panel_Type_Info_Offset_X_A2.Name = "tb_Panel_Type_Info_Offset_X_A2";
            tb_Panel_Type_Info_Offset_X_A2.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_X_A2.TabIndex = 20;
            tb_Panel_Type_Info_Offset_X_A2.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_X_A2.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label149
            label149.Location = new Point(393, 28);
            label149.Name = "label149";
            label149.Size = new Size(30, 21);
            label149.TabIndex = 21;
            label149.Text = "mm";
            label149.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_X_B2_
            lb_Scanner_X_B2_.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_B2_.Location = new Point(217, 54);
            lb_Scanner_X_B2_.Name = "lb_Scanner_X_B2_";
            lb_Scanner_X_B2_.Size = new Size(100, 21);
            lb_Scanner_X_B2_.TabIndex = 22;
            lb_Scanner_X_B2_.Text = "Scanner X B2";
            lb_Scanner_X_B2_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_X_B2
            tb_Panel_Type_Info_Offset_X_B2.Location = new Point(320, 54);
            tb_Panel_Type_Info_Offset_X_B2.Name = "tb_Panel_Type_Info_Offset_X_B2";
            tb_Panel_Type_Info_Offset_X_B2.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_X_B2.TabIndex = 23;
            tb_Panel_Type_Info_Offset_X_B2.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_X_B2.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label15
            label15.Location = new Point(393, 54);
            label15.Name = "label15";
            label15.Size = new Size(30, 21);
            label15.TabIndex = 24;
            label15.Text = "mm";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_A2__
            lb_Ablation_Y_A2__.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_A2__.Location = new Point(217, 80);
            lb_Ablation_Y_A2__.Name = "lb_Ablation_Y_A2__";
            lb_Ablation_Y_A2__.Size = new Size(100, 21);
            lb_Ablation_Y_A2__.TabIndex = 25;
            lb_Ablation_Y_A2__.Text = "Ablation Y A2";
            lb_Ablation_Y_A2__.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_Y_A2
            tb_Panel_Type_Info_Offset_Y_A2.Location = new Point(320, 80);
            tb_Panel_Type_Info_Offset_Y_A2.Name = "tb_Panel_Type_Info_Offset_Y_A2";
            tb_Panel_Type_Info_Offset_Y_A2.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_Y_A2.TabIndex = 26;
            tb_Panel_Type_Info_Offset_Y_A2.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_Y_A2.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label12
            label12.Location = new Point(393, 80);
            label12.Name = "label12";
            label12.Size = new Size(30, 21);
            label12.TabIndex = 27;
            label12.Text = "mm";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_B2__
            lb_Ablation_Y_B2__.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_B2__.Location = new Point(217, 106);
            lb_Ablation_Y_B2__.Name = "lb_Ablation_Y_B2__";
            lb_Ablation_Y_B2__.Size = new Size(100, 21);
            lb_Ablation_Y_B2__.TabIndex = 28;
            lb_Ablation_Y_B2__.Text = "Ablation Y B2";
            lb_Ablation_Y_B2__.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_Y_B2
            tb_Panel_Type_Info_Offset_Y_B2.Location = new Point(320, 106);
            tb_Panel_Type_Info_Offset_Y_B2.Name = "tb_Panel_Type_Info_Offset_Y_B2";
            tb_Panel_Type_Info_Offset_Y_B2.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_Y_B2.TabIndex = 29;
            tb_Panel_Type_Info_Offset_Y_B2.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_Y_B2.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label9
            label9.Location = new Point(393, 106);
            label9.Name = "label9";
            label9.Size = new Size(30, 21);
            label9.TabIndex = 30;
            label9.Text = "mm";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_T_A2
            lb_Scanner_T_A2.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_T_A2.Location = new Point(217, 132);
            lb_Scanner_T_A2.Name = "lb_Scanner_T_A2";
            lb_Scanner_T_A2.Size = new Size(100, 21);
            lb_Scanner_T_A2.TabIndex = 31;
            lb_Scanner_T_A2.Text = "Scanner T A2";
            lb_Scanner_T_A2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_T_A2
            tb_Panel_Type_Info_Offset_T_A2.Location = new Point(320, 132);
            tb_Panel_Type_Info_Offset_T_A2.Name = "tb_Panel_Type_Info_Offset_T_A2";
            tb_Panel_Type_Info_Offset_T_A2.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_T_A2.TabIndex = 32;
            tb_Panel_Type_Info_Offset_T_A2.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_T_A2.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label7
            label7.Location = new Point(393, 132);
            label7.Name = "label7";
            label7.Size = new Size(30, 21);
            label7.TabIndex = 33;
            label7.Text = "deg";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_T_B2
            lb_Scanner_T_B2.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_T_B2.Location = new Point(217, 158);
            lb_Scanner_T_B2.Name = "lb_Scanner_T_B2";
            lb_Scanner_T_B2.Size = new Size(100, 21);
            lb_Scanner_T_B2.TabIndex = 34;
            lb_Scanner_T_B2.Text = "Scanner T B2";
            lb_Scanner_T_B2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Panel_Type_Info_Offset_T_B2
            tb_Panel_Type_Info_Offset_T_B2.Location = new Point(320, 158);
            tb_Panel_Type_Info_Offset_T_B2.Name = "tb_Panel_Type_Info_Offset_T_B2";
            tb_Panel_Type_Info_Offset_T_B2.Size = new Size(70, 21);
            tb_Panel_Type_Info_Offset_T_B2.TabIndex = 35;
            tb_Panel_Type_Info_Offset_T_B2.TextAlign = HorizontalAlignment.Center;
            tb_Panel_Type_Info_Offset_T_B2.TextChanged += tb_Panel_Type_Info_Recipe_TextChanged;
            // label5
            label5.Location = new Point(393, 158);
            label5.Name = "label5";
            label5.Size = new Size(30, 21);
            label5.TabIndex = 36;
            label5.Text = "deg";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Process_info_recipe
            lb_Process_info_recipe.BackColor = Color.LightSkyBlue;
            lb_Process_info_recipe.BorderStyle = BorderStyle.FixedSingle;
            lb_Process_info_recipe.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Process_info_recipe.Location = new Point(800, 10);
            lb_Process_info_recipe.Name = "lb_Process_info_recipe";
            lb_Process_info_recipe.Size = new Size(950, 30);
            lb_Process_info_recipe.TabIndex = 20;
            lb_Process_info_recipe.Text = "PROCESS INFO RECIPE";
            lb_Process_info_recipe.TextAlign = ContentAlignment.MiddleCenter;
            // btn_Process_Info_Refresh
            btn_Process_Info_Refresh.FlatStyle = FlatStyle.Flat;
            btn_Process_Info_Refresh.Location = new Point(800, 45);
            btn_Process_Info_Refresh.Name = "btn_Process_Info_Refresh";
            btn_Process_Info_Refresh.Size = new Size(220, 28);
            btn_Process_Info_Refresh.TabIndex = 21;
            btn_Process_Info_Refresh.Text = "REFRESH";
            btn_Process_Info_Refresh.UseVisualStyleBackColor = true;
            btn_Process_Info_Refresh.Click += btn_Process_Info_Refresh_Click;
            // lv_Process_Info_Recipes
            lv_Process_Info_Recipes.Columns.AddRange(new ColumnHeader[] { columnHeader3 });
            lv_Process_Info_Recipes.FullRowSelect = true;
            lv_Process_Info_Recipes.GridLines = true;
            lv_Process_Info_Recipes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lv_Process_Info_Recipes.HideSelection = false;
            lv_Process_Info_Recipes.Location = new Point(800, 78);
            lv_Process_Info_Recipes.MultiSelect = false;
            lv_Process_Info_Recipes.Name = "lv_Process_Info_Recipes";
            lv_Process_Info_Recipes.Size = new Size(220, 626);
            lv_Process_Info_Recipes.TabIndex = 22;
            lv_Process_Info_Recipes.UseCompatibleStateImageBehavior = false;
            lv_Process_Info_Recipes.View = View.Details;
            lv_Process_Info_Recipes.Click += lv_Process_Info_Recipes_Click;
            // columnHeader3
            columnHeader3.Text = "PROCESS INFO RECIPE";
            columnHeader3.Width = 212;
            // btn_Process_Info_Recipe_New
            btn_Process_Info_Recipe_New.FlatStyle = FlatStyle.Flat;
            btn_Process_Info_Recipe_New.Location = new Point(800, 710);
            btn_Process_Info_Recipe_New.Name = "btn_Process_Info_Recipe_New";
            btn_Process_Info_Recipe_New.Size = new Size(108, 38);
            btn_Process_Info_Recipe_New.TabIndex = 23;
            btn_Process_Info_Recipe_New.Text = "NEW";
            btn_Process_Info_Recipe_New.UseVisualStyleBackColor = true;
            btn_Process_Info_Recipe_New.Click += btn_Process_Info_Recipe_New_Click;
            // btn_Process_Info_Recipe_Delete
            btn_Process_Info_Recipe_Delete.FlatStyle = FlatStyle.Flat;
            btn_Process_Info_Recipe_Delete.Location = new Point(912, 710);
            btn_Process_Info_Recipe_Delete.Name = "btn_Process_Info_Recipe_Delete";
            btn_Process_Info_Recipe_Delete.Size = new Size(108, 38);
            btn_Process_Info_Recipe_Delete.TabIndex = 24;
            btn_Process_Info_Recipe_Delete.Text = "DELETE";
            btn_Process_Info_Recipe_Delete.UseVisualStyleBackColor = true;
            btn_Process_Info_Recipe_Delete.Click += btn_Process_Info_Recipe_Delete_Click;
            // btn_Process_Info_Recipe_Save
            btn_Process_Info_Recipe_Save.FlatStyle = FlatStyle.Flat;
            btn_Process_Info_Recipe_Save.Location = new Point(800, 754);
            btn_Process_Info_Recipe_Save.Name = "btn_Process_Info_Recipe_Save";
            btn_Process_Info_Recipe_Save.Size = new Size(108, 38);
            btn_Process_Info_Recipe_Save.TabIndex = 25;
            btn_Process_Info_Recipe_Save.Text = "SAVE";
            btn_Process_Info_Recipe_Save.UseVisualStyleBackColor = true;
            btn_Process_Info_Recipe_Save.Click += btn_Process_Info_Recipe_Save_Click;
            // btn_Process_Info_Recipe_Copy
            btn_Process_Info_Recipe_Copy.FlatStyle = FlatStyle.Flat;
            btn_Process_Info_Recipe_Copy.Location = new Point(912, 754);
            btn_Process_Info_Recipe_Copy.Name = "btn_Process_Info_Recipe_Copy";
            btn_Process_Info_Recipe_Copy.Size = new Size(108, 38);
            btn_Process_Info_Recipe_Copy.TabIndex = 26;
            btn_Process_Info_Recipe_Copy.Text = "COPY";
            btn_Process_Info_Recipe_Copy.UseVisualStyleBackColor = true;
            btn_Process_Info_Recipe_Copy.Click += btn_Process_Info_Recipe_Copy_Click;
            // btn_Process_Info_Recipe_Apply
            btn_Process_Info_Recipe_Apply.FlatStyle = FlatStyle.Flat;
            btn_Process_Info_Recipe_Apply.Location = new Point(800, 798);
            btn_Process_Info_Recipe_Apply.Name = "btn_Process_Info_Recipe_Apply";
            btn_Process_Info_Recipe_Apply.Size = new Size(108, 38);
            btn_Process_Info_Recipe_Apply.TabIndex = 27;
            btn_Process_Info_Recipe_Apply.Text = "APPLY";
            btn_Process_Info_Recipe_Apply.UseVisualStyleBackColor = true;
            btn_Process_Info_Recipe_Apply.Click += btn_Process_Info_Recipe_Apply_Click;
            // btn_Process_Info_Recipe_Cancel
            btn_Process_Info_Recipe_Cancel.FlatStyle = FlatStyle.Flat;
            btn_Process_Info_Recipe_Cancel.Location = new Point(912, 798);
            btn_Process_Info_Recipe_Cancel.Name = "btn_Process_Info_Recipe_Cancel";
            btn_Process_Info_Recipe_Cancel.Size = new Size(108, 38);
            btn_Process_Info_Recipe_Cancel.TabIndex = 28;
            btn_Process_Info_Recipe_Cancel.Text = "CANCEL";
            btn_Process_Info_Recipe_Cancel.UseVisualStyleBackColor = true;
            btn_Process_Info_Recipe_Cancel.Click += btn_Process_Info_Recipe_Cancel_Click;
            // pnl_Process_Info_Recipe
            pnl_Process_Info_Recipe.Controls.Add(lb_Process_Recipe_Name_);
            pnl_Process_Info_Recipe.Controls.Add(lb_Process_Recipe_Name);
            pnl_Process_Info_Recipe.Controls.Add(lb_Process_Recipe_Time_);
            pnl_Process_Info_Recipe.Controls.Add(lb_Process_Recipe_Time);
            pnl_Process_Info_Recipe.Controls.Add(panel5);
            pnl_Process_Info_Recipe.Controls.Add(panel4);
            pnl_Process_Info_Recipe.Controls.Add(panel6);
            pnl_Process_Info_Recipe.Controls.Add(panel7);
            pnl_Process_Info_Recipe.Controls.Add(panel8);
            pnl_Process_Info_Recipe.Controls.Add(panel3);
            pnl_Process_Info_Recipe.Controls.Add(lb_CTB_File_Path);
            pnl_Process_Info_Recipe.Controls.Add(tb_CTB_File_Path);
            pnl_Process_Info_Recipe.Controls.Add(btn_CTB_File_Path_Get);
            pnl_Process_Info_Recipe.BorderStyle = BorderStyle.FixedSingle;
            pnl_Process_Info_Recipe.Enabled = false;
            pnl_Process_Info_Recipe.Location = new Point(1030, 45);
            pnl_Process_Info_Recipe.Name = "pnl_Process_Info_Recipe";
            pnl_Process_Info_Recipe.Size = new Size(720, 750);
            pnl_Process_Info_Recipe.TabIndex = 29;
            // lb_Process_Recipe_Name_
            lb_Process_Recipe_Name_.BorderStyle = BorderStyle.FixedSingle;
            lb_Process_Recipe_Name_.Location = new Point(5, 5);
            lb_Process_Recipe_Name_.Name = "lb_Process_Recipe_Name_";
            lb_Process_Recipe_Name_.Size = new Size(100, 23);
            lb_Process_Recipe_Name_.TabIndex = 0;
            lb_Process_Recipe_Name_.Text = "Recipe Name";
            lb_Process_Recipe_Name_.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Process_Recipe_Name
            lb_Process_Recipe_Name.BackColor = Color.WhiteSmoke;
            lb_Process_Recipe_Name.BorderStyle = BorderStyle.FixedSingle;
            lb_Process_Recipe_Name.Location = new Point(108, 5);
            lb_Process_Recipe_Name.Name = "lb_Process_Recipe_Name";
            lb_Process_Recipe_Name.Size = new Size(240, 23);
            lb_Process_Recipe_Name.TabIndex = 1;
            lb_Process_Recipe_Name.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Process_Recipe_Time_
            lb_Process_Recipe_Time_.BorderStyle = BorderStyle.FixedSingle;
            lb_Process_Recipe_Time_.Location = new Point(356, 5);
            lb_Process_Recipe_Time_.Name = "lb_Process_Recipe_Time_";
            lb_Process_Recipe_Time_.Size = new Size(100, 23);
            lb_Process_Recipe_Time_.TabIndex = 2;
            lb_Process_Recipe_Time_.Text = "Create Time";
            lb_Process_Recipe_Time_.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Process_Recipe_Time
            lb_Process_Recipe_Time.BackColor = Color.WhiteSmoke;
            lb_Process_Recipe_Time.BorderStyle = BorderStyle.FixedSingle;
            lb_Process_Recipe_Time.Location = new Point(459, 5);
            lb_Process_Recipe_Time.Name = "lb_Process_Recipe_Time";
            lb_Process_Recipe_Time.Size = new Size(254, 23);
            lb_Process_Recipe_Time.TabIndex = 3;
            lb_Process_Recipe_Time.TextAlign = ContentAlignment.MiddleCenter;
            // panel5
            panel5.Controls.Add(lb_Waveform);
            panel5.Controls.Add(cbb_WaveForm);
            panel5.Controls.Add(lb_Frequency);
            panel5.Controls.Add(tb_Frequency);
            panel5.Controls.Add(label38);
            panel5.Controls.Add(lb_Power);
            panel5.Controls.Add(tb_Power);
            panel5.Controls.Add(label25);
            panel5.Controls.Add(label1);
            panel5.Controls.Add(tb_Target_Power);
            panel5.Controls.Add(label4);
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Location = new Point(5, 36);
            panel5.Name = "panel5";
            panel5.Size = new Size(232, 110);
            panel5.TabIndex = 4;
            // lb_Waveform
            lb_Waveform.BorderStyle = BorderStyle.FixedSingle;
            lb_Waveform.Location = new Point(3, 3);
            lb_Waveform.Name = "lb_Waveform";
            lb_Waveform.Size = new Size(100, 21);
            lb_Waveform.TabIndex = 0;
            lb_Waveform.Text = "Waveform";
            lb_Waveform.TextAlign = ContentAlignment.MiddleLeft;
            // cbb_WaveForm
            cbb_WaveForm.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb_WaveForm.FlatStyle = FlatStyle.Flat;
            cbb_WaveForm.FormattingEnabled = true;
            cbb_WaveForm.Items.AddRange(new object[] { "0", "1", "2" });
            cbb_WaveForm.Location = new Point(106, 3);
            cbb_WaveForm.Name = "cbb_WaveForm";
            cbb_WaveForm.Size = new Size(75, 20);
            cbb_WaveForm.TabIndex = 1;
            cbb_WaveForm.SelectedIndexChanged += cbb_WaveForm_SelectedIndexChanged;
            // lb_Frequency
            lb_Frequency.BorderStyle = BorderStyle.FixedSingle;
            lb_Frequency.Location = new Point(3, 29);
            lb_Frequency.Name = "lb_Frequency";
            lb_Frequency.Size = new Size(100, 21);
            lb_Frequency.TabIndex = 2;
            lb_Frequency.Text = "Frequency";
            lb_Frequency.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Frequency
            tb_Frequency.Location = new Point(106, 29);
            tb_Frequency.Name = "tb_Frequency";
            tb_Frequency.Size = new Size(75, 21);
            tb_Frequency.TabIndex = 3;
            tb_Frequency.TextAlign = HorizontalAlignment.Center;
            tb_Frequency.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label38
            label38.Location = new Point(184, 29);
            label38.Name = "label38";
            label38.Size = new Size(38, 21);
            label38.TabIndex = 4;
            label38.Text = "kHz";
            label38.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Power
            lb_Power.BorderStyle = BorderStyle.FixedSingle;
            lb_Power.Location = new Point(3, 55);
            lb_Power.Name = "lb_Power";
            lb_Power.Size = new Size(100, 21);
            lb_Power.TabIndex = 5;
            lb_Power.Text = "Power";
            lb_Power.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Power
            tb_Power.Location = new Point(106, 55);
            tb_Power.Name = "tb_Power";
            tb_Power.Size = new Size(75, 21);
            tb_Power.TabIndex = 6;
            tb_Power.TextAlign = HorizontalAlignment.Center;
            tb_Power.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label25
            label25.Location = new Point(184, 55);
            label25.Name = "label25";
            label25.Size = new Size(38, 21);
            label25.TabIndex = 7;
            label25.Text = "%";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            // label1
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Location = new Point(3, 81);
            label1.Name = "label1";
            label1.Size = new Size(100, 21);
            label1.TabIndex = 8;
            label1.Text = "Target Power";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Target_Power
            tb_Target_Power.Location = new Point(106, 81);
            tb_Target_Power.Name = "tb_Target_Power";
            tb_Target_Power.Size = new Size(75, 21);
            tb_Target_Power.TabIndex = 9;
            tb_Target_Power.TextAlign = HorizontalAlignment.Center;
            tb_Target_Power.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label4
            label4.Location = new Point(184, 81);
            label4.Name = "label4";
            label4.Size = new Size(38, 21);
            label4.TabIndex = 10;
            label4.Text = "W";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // panel4
            panel4.Controls.Add(lb_Scanner_Info);
            panel4.Controls.Add(lb_Mark_Speed);
            panel4.Controls.Add(tb_Mark_Speed);
            panel4.Controls.Add(label28);
            panel4.Controls.Add(lb_Jump_Speed);
            panel4.Controls.Add(tb_Jump_Speed);
            panel4.Controls.Add(label29);
            panel4.Controls.Add(lb_Laser_on_delay);
            panel4.Controls.Add(tb_Laser_On_Delay);
            panel4.Controls.Add(label21);
            panel4.Controls.Add(lb_Laser_off_delay);
            panel4.Controls.Add(tb_Laser_Off_Delay);
            panel4.Controls.Add(label22);
            panel4.Controls.Add(lb_Mark_delay);
            panel4.Controls.Add(tb_Mark_Delay);
            panel4.Controls.Add(label23);
            panel4.Controls.Add(lb_Jump_delay);
            panel4.Controls.Add(tb_Jump_Delay);
            panel4.Controls.Add(label24);
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Location = new Point(5, 152);
            panel4.Name = "panel4";
            panel4.Size = new Size(232, 186);
            panel4.TabIndex = 5;
            // lb_Scanner_Info
            lb_Scanner_Info.BackColor = Color.Silver;
            lb_Scanner_Info.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_Info.Dock = DockStyle.Top;
            lb_Scanner_Info.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Scanner_Info.Location = new Point(0, 0);
            lb_Scanner_Info.Name = "lb_Scanner_Info";
            lb_Scanner_Info.Size = new Size(100, 23);
            lb_Scanner_Info.TabIndex = 0;
            lb_Scanner_Info.Text = "Scanner Info";
            lb_Scanner_Info.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Mark_Speed
            lb_Mark_Speed.BorderStyle = BorderStyle.FixedSingle;
            lb_Mark_Speed.Location = new Point(3, 28);
            lb_Mark_Speed.Name = "lb_Mark_Speed";
            lb_Mark_Speed.Size = new Size(100, 21);
            lb_Mark_Speed.TabIndex = 1;
            lb_Mark_Speed.Text = "Mark Speed";
            lb_Mark_Speed.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Mark_Speed
            tb_Mark_Speed.Location = new Point(106, 28);
            tb_Mark_Speed.Name = "tb_Mark_Speed";
            tb_Mark_Speed.Size = new Size(75, 21);
            tb_Mark_Speed.TabIndex = 2;
            tb_Mark_Speed.TextAlign = HorizontalAlignment.Center;
            tb_Mark_Speed.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label28
            label28.Location = new Point(184, 28);
            label28.Name = "label28";
            label28.Size = new Size(38, 21);
            label28.TabIndex = 3;
            label28.Text = "mm/s";
            label28.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Jump_Speed
            lb_Jump_Speed.BorderStyle = BorderStyle.FixedSingle;
            lb_Jump_Speed.Location = new Point(3, 54);
            lb_Jump_Speed.Name = "lb_Jump_Speed";
            lb_Jump_Speed.Size = new Size(100, 21);
            lb_Jump_Speed.TabIndex = 4;
            lb_Jump_Speed.Text = "Jump Speed";
            lb_Jump_Speed.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Jump_Speed
            tb_Jump_Speed.Location = new Point(106, 54);
            tb_Jump_Speed.Name = "tb_Jump_Speed";
            tb_Jump_Speed.Size = new Size(75, 21);
            tb_Jump_Speed.TabIndex = 5;
            tb_Jump_Speed.TextAlign = HorizontalAlignment.Center;
            tb_Jump_Speed.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label29
            label29.Location = new Point(184, 54);
            label29.Name = "label29";
            label29.Size = new Size(38, 21);
            label29.TabIndex = 6;
            label29.Text = "mm/s";
            label29.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Laser_on_delay
            lb_Laser_on_delay.BorderStyle = BorderStyle.FixedSingle;
            lb_Laser_on_delay.Location = new Point(3, 80);
            lb_Laser_on_delay.Name = "lb_Laser_on_delay";
            lb_Laser_on_delay.Size = new Size(100, 21);
            lb_Laser_on_delay.TabIndex = 7;
            lb_Laser_on_delay.Text = "Laser On Delay";
            lb_Laser_on_delay.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Laser_On_Delay
            tb_Laser_On_Delay.Location = new Point(106, 80);
            tb_Laser_On_Delay.Name = "tb_Laser_On_Delay";
            tb_Laser_On_Delay.Size = new Size(75, 21);
            tb_Laser_On_Delay.TabIndex = 8;
            tb_Laser_On_Delay.TextAlign = HorizontalAlignment.Center;
            tb_Laser_On_Delay.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label21
            label21.Location = new Point(184, 80);
            label21.Name = "label21";
            label21.Size = new Size(38, 21);
            label21.TabIndex = 9;
            label21.Text = "us";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Laser_off_delay
            lb_Laser_off_delay.BorderStyle = BorderStyle.FixedSingle;
            lb_Laser_off_delay.Location = new Point(3, 106);
            lb_Laser_off_delay.Name = "lb_Laser_off_delay";
            lb_Laser_off_delay.Size = new Size(100, 21);
            lb_Laser_off_delay.TabIndex = 10;
            lb_Laser_off_delay.Text = "Laser Off Delay";
            lb_Laser_off_delay.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Laser_Off_Delay
            tb_Laser_Off_Delay.Location = new Point(106, 106);
            tb_Laser_Off_Delay.Name = "tb_Laser_Off_Delay";
            tb_Laser_Off_Delay.Size = new Size(75, 21);
            tb_Laser_Off_Delay.TabIndex = 11;
            tb_Laser_Off_Delay.TextAlign = HorizontalAlignment.Center;
            tb_Laser_Off_Delay.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label22
            label22.Location = new Point(184, 106);
            label22.Name = "label22";
            label22.Size = new Size(38, 21);
            label22.TabIndex = 12;
            label22.Text = "us";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Mark_delay
            lb_Mark_delay.BorderStyle = BorderStyle.FixedSingle;
            lb_Mark_delay.Location = new Point(3, 132);
            lb_Mark_delay.Name = "lb_Mark_delay";
            lb_Mark_delay.Size = new Size(100, 21);
            lb_Mark_delay.TabIndex = 13;
            lb_Mark_delay.Text = "Mark Delay";
            lb_Mark_delay.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Mark_Delay
            tb_Mark_Delay.Location = new Point(106, 132);
            tb_Mark_Delay.Name = "tb_Mark_Delay";
            tb_Mark_Delay.Size = new Size(75, 21);
            tb_Mark_Delay.TabIndex = 14;
            tb_Mark_Delay.TextAlign = HorizontalAlignment.Center;
            tb_Mark_Delay.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label23
            label23.Location = new Point(184, 132);
            label23.Name = "label23";
            label23.Size = new Size(38, 21);
            label23.TabIndex = 15;
            label23.Text = "us";
            label23.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Jump_delay
            lb_Jump_delay.BorderStyle = BorderStyle.FixedSingle;
            lb_Jump_delay.Location = new Point(3, 158);
            lb_Jump_delay.Name = "lb_Jump_delay";
            lb_Jump_delay.Size = new Size(100, 21);
            lb_Jump_delay.TabIndex = 16;
            lb_Jump_delay.Text = "Jump Delay";
            lb_Jump_delay.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Jump_Delay
            tb_Jump_Delay.Location = new Point(106, 158);
            tb_Jump_Delay.Name = "tb_Jump_Delay";
            tb_Jump_Delay.Size = new Size(75, 21);
            tb_Jump_Delay.TabIndex = 17;
            tb_Jump_Delay.TextAlign = HorizontalAlignment.Center;
            tb_Jump_Delay.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label24
            label24.Location = new Point(184, 158);
            label24.Name = "label24";
            label24.Size = new Size(38, 21);
            label24.TabIndex = 18;
            label24.Text = "us";
            label24.TextAlign = ContentAlignment.MiddleLeft;
            // panel6
            panel6.Controls.Add(lb_Space_data);
            panel6.Controls.Add(lb_Work_area_x);
            panel6.Controls.Add(tb_Work_Area_X);
            panel6.Controls.Add(label32);
            panel6.Controls.Add(lb_Work_area_y);
            panel6.Controls.Add(tb_Work_Area_Y);
            panel6.Controls.Add(label41);
            panel6.Controls.Add(lb_Hatch);
            panel6.Controls.Add(lb_Distance);
            panel6.Controls.Add(tb_Hatch_Distance);
            panel6.Controls.Add(label56);
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Location = new Point(5, 344);
            panel6.Name = "panel6";
            panel6.Size = new Size(232, 134);
            panel6.TabIndex = 6;
            // lb_Space_data
            lb_Space_data.BackColor = Color.Silver;
            lb_Space_data.BorderStyle = BorderStyle.FixedSingle;
            lb_Space_data.Dock = DockStyle.Top;
            lb_Space_data.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Space_data.Location = new Point(0, 0);
            lb_Space_data.Name = "lb_Space_data";
            lb_Space_data.Size = new Size(100, 23);
            lb_Space_data.TabIndex = 0;
            lb_Space_data.Text = "Space Data";
            lb_Space_data.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Work_area_x
            lb_Work_area_x.BorderStyle = BorderStyle.FixedSingle;
            lb_Work_area_x.Location = new Point(3, 28);
            lb_Work_area_x.Name = "lb_Work_area_x";
            lb_Work_area_x.Size = new Size(100, 21);
            lb_Work_area_x.TabIndex = 1;
            lb_Work_area_x.Text = "Work Area X";
            lb_Work_area_x.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Work_Area_X
            tb_Work_Area_X.Location = new Point(106, 28);
            tb_Work_Area_X.Name = "tb_Work_Area_X";
            tb_Work_Area_X.Size = new Size(75, 21);
            tb_Work_Area_X.TabIndex = 2;
            tb_Work_Area_X.TextAlign = HorizontalAlignment.Center;
            tb_Work_Area_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label32
            label32.Location = new Point(184, 28);
            label32.Name = "label32";
            label32.Size = new Size(38, 21);
            label32.TabIndex = 3;
            label32.Text = "mm";
            label32.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Work_area_y
            lb_Work_area_y.BorderStyle = BorderStyle.FixedSingle;
            lb_Work_area_y.Location = new Point(3, 54);
            lb_Work_area_y.Name = "lb_Work_area_y";
            lb_Work_area_y.Size = new Size(100, 21);
            lb_Work_area_y.TabIndex = 4;
            lb_Work_area_y.Text = "Work Area Y";
            lb_Work_area_y.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Work_Area_Y
            tb_Work_Area_Y.Location = new Point(106, 54);
            tb_Work_Area_Y.Name = "tb_Work_Area_Y";
            tb_Work_Area_Y.Size = new Size(75, 21);
            tb_Work_Area_Y.TabIndex = 5;
            tb_Work_Area_Y.TextAlign = HorizontalAlignment.Center;
            tb_Work_Area_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label41
            label41.Location = new Point(184, 54);
            label41.Name = "label41";
            label41.Size = new Size(38, 21);
            label41.TabIndex = 6;
            label41.Text = "mm";
            label41.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Hatch
            lb_Hatch.BackColor = Color.Silver;
            lb_Hatch.BorderStyle = BorderStyle.FixedSingle;
            lb_Hatch.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Hatch.Location = new Point(3, 81);
            lb_Hatch.Name = "lb_Hatch";
            lb_Hatch.Size = new Size(224, 23);
            lb_Hatch.TabIndex = 7;
            lb_Hatch.Text = "Hatch Data";
            lb_Hatch.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Distance
            lb_Distance.BorderStyle = BorderStyle.FixedSingle;
            lb_Distance.Location = new Point(3, 107);
            lb_Distance.Name = "lb_Distance";
            lb_Distance.Size = new Size(100, 21);
            lb_Distance.TabIndex = 8;
            lb_Distance.Text = "Distance";
            lb_Distance.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Hatch_Distance
            tb_Hatch_Distance.Location = new Point(106, 107);
            tb_Hatch_Distance.Name = "tb_Hatch_Distance";
            tb_Hatch_Distance.Size = new Size(75, 21);
            tb_Hatch_Distance.TabIndex = 9;
            tb_Hatch_Distance.TextAlign = HorizontalAlignment.Center;
            tb_Hatch_Distance.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label56
            label56.Location = new Point(184, 107);
            label56.Name = "label56";
            label56.Size = new Size(38, 21);
            label56.TabIndex = 10;
            label56.Text = "mm";
            label56.TextAlign = ContentAlignment.MiddleLeft;
            // panel7
            panel7.Controls.Add(lb_Scanner_position_data);
            panel7.Controls.Add(lb_Scanner_X_A1);
            panel7.Controls.Add(tb_Scanner_X_A1);
            panel7.Controls.Add(label63);
            panel7.Controls.Add(lb_Scanner_X_A2);
            panel7.Controls.Add(tb_Scanner_X_A2);
            panel7.Controls.Add(label66);
            panel7.Controls.Add(lb_Scanner_X_B1);
            panel7.Controls.Add(tb_Scanner_X_B1);
            panel7.Controls.Add(label76);
            panel7.Controls.Add(lb_Scanner_X_B2);
            panel7.Controls.Add(tb_Scanner_X_B2);
            panel7.Controls.Add(label72);
            panel7.Controls.Add(lb_Ablation_Y_A1);
            panel7.Controls.Add(tb_Scanner_Y_A1);
            panel7.Controls.Add(label68);
            panel7.Controls.Add(lb_Ablation_Y_A2);
            panel7.Controls.Add(tb_Scanner_Y_A2);
            panel7.Controls.Add(label92);
            panel7.Controls.Add(lb_Ablation_Y_B1);
            panel7.Controls.Add(tb_Scanner_Y_B1);
            panel7.Controls.Add(label70);
            panel7.Controls.Add(lb_Ablation_Y_B2);
            panel7.Controls.Add(tb_Scanner_Y_B2);
            panel7.Controls.Add(label93);
            panel7.Controls.Add(lb_Scanner_Z_A1);
            panel7.Controls.Add(tb_Scanner_Z_A1);
            panel7.Controls.Add(label61);
            panel7.Controls.Add(lb_Scanner_Z_A2);
            panel7.Controls.Add(tb_Scanner_Z_A2);
            panel7.Controls.Add(label95);
            panel7.Controls.Add(lb_Scanner_Z_B1);
            panel7.Controls.Add(tb_Scanner_Z_B1);
            panel7.Controls.Add(label74);
            panel7.Controls.Add(lb_Scanner_Z_B2);
            panel7.Controls.Add(tb_Scanner_Z_B2);
            panel7.Controls.Add(label97);
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Location = new Point(243, 36);
            panel7.Name = "panel7";
            panel7.Size = new Size(232, 342);
            panel7.TabIndex = 7;
            // lb_Scanner_position_data
            lb_Scanner_position_data.BackColor = Color.Silver;
            lb_Scanner_position_data.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_position_data.Dock = DockStyle.Top;
            lb_Scanner_position_data.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Scanner_position_data.Location = new Point(0, 0);
            lb_Scanner_position_data.Name = "lb_Scanner_position_data";
            lb_Scanner_position_data.Size = new Size(100, 23);
            lb_Scanner_position_data.TabIndex = 0;
            lb_Scanner_position_data.Text = "Scanner Position Data";
            lb_Scanner_position_data.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Scanner_X_A1
            lb_Scanner_X_A1.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_A1.Location = new Point(3, 28);
            lb_Scanner_X_A1.Name = "lb_Scanner_X_A1";
            lb_Scanner_X_A1.Size = new Size(100, 21);
            lb_Scanner_X_A1.TabIndex = 1;
            lb_Scanner_X_A1.Text = "Scanner X A1";
            lb_Scanner_X_A1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_X_A1
            tb_Scanner_X_A1.Location = new Point(106, 28);
            tb_Scanner_X_A1.Name = "tb_Scanner_X_A1";
            tb_Scanner_X_A1.Size = new Size(75, 21);
            tb_Scanner_X_A1.TabIndex = 2;
            tb_Scanner_X_A1.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_X_A1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label63
            label63.Location = new Point(184, 28);
            label63.Name = "label63";
            label63.Size = new Size(38, 21);
            label63.TabIndex = 3;
            label63.Text = "mm";
            label63.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_X_A2
            lb_Scanner_X_A2.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_A2.Location = new Point(3, 54);
            lb_Scanner_X_A2.Name = "lb_Scanner_X_A2";
            lb_Scanner_X_A2.Size = new Size(100, 21);
            lb_Scanner_X_A2.TabIndex = 4;
            lb_Scanner_X_A2.Text = "Scanner X A2";
            lb_Scanner_X_A2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_X_A2
            tb_Scanner_X_A2.Location = new Point(106, 54);
            tb_Scanner_X_A2.Name = "tb_Scanner_X_A2";
            tb_Scanner_X_A2.Size = new Size(75, 21);
            tb_Scanner_X_A2.TabIndex = 5;
            tb_Scanner_X_A2.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_X_A2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label66
            label66.Location = new Point(184, 54);
            label66.Name = "label66";
            label66.Size = new Size(38, 21);
            label66.TabIndex = 6;
            label66.Text = "mm";
            label66.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_X_B1
            lb_Scanner_X_B1.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_B1.Location = new Point(3, 80);
            lb_Scanner_X_B1.Name = "lb_Scanner_X_B1";
            lb_Scanner_X_B1.Size = new Size(100, 21);
            lb_Scanner_X_B1.TabIndex = 7;
            lb_Scanner_X_B1.Text = "Scanner X B1";
            lb_Scanner_X_B1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_X_B1
            tb_Scanner_X_B1.Location = new Point(106, 80);
            tb_Scanner_X_B1.Name = "tb_Scanner_X_B1";
            tb_Scanner_X_B1.Size = new Size(75, 21);
            tb_Scanner_X_B1.TabIndex = 8;
            tb_Scanner_X_B1.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_X_B1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label76
            label76.Location = new Point(184, 80);
            label76.Name = "label76";
            label76.Size = new Size(38, 21);
            label76.TabIndex = 9;
            label76.Text = "mm";
            label76.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_X_B2
            lb_Scanner_X_B2.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_X_B2.Location = new Point(3, 106);
            lb_Scanner_X_B2.Name = "lb_Scanner_X_B2";
            lb_Scanner_X_B2.Size = new Size(100, 21);
            lb_Scanner_X_B2.TabIndex = 10;
            lb_Scanner_X_B2.Text = "Scanner X B2";
            lb_Scanner_X_B2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_X_B2
            tb_Scanner_X_B2.Location = new Point(106, 106);
            tb_Scanner_X_B2.Name = "tb_Scanner_X_B2";
            tb_Scanner_X_B2.Size = new Size(75, 21);
            tb_Scanner_X_B2.TabIndex = 11;
            tb_Scanner_X_B2.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_X_B2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label72
            label72.Location = new Point(184, 106);
            label72.Name = "label72";
            label72.Size = new Size(38, 21);
            label72.TabIndex = 12;
            label72.Text = "mm";
            label72.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_A1
            lb_Ablation_Y_A1.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_A1.Location = new Point(3, 132);
            lb_Ablation_Y_A1.Name = "lb_Ablation_Y_A1";
            lb_Ablation_Y_A1.Size = new Size(100, 21);
            lb_Ablation_Y_A1.TabIndex = 13;
            lb_Ablation_Y_A1.Text = "Ablation Y A1";
            lb_Ablation_Y_A1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Y_A1
            tb_Scanner_Y_A1.Location = new Point(106, 132);
            tb_Scanner_Y_A1.Name = "tb_Scanner_Y_A1";
            tb_Scanner_Y_A1.Size = new Size(75, 21);
            tb_Scanner_Y_A1.TabIndex = 14;
            tb_Scanner_Y_A1.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Y_A1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label68
            label68.Location = new Point(184, 132);
            label68.Name = "label68";
            label68.Size = new Size(38, 21);
            label68.TabIndex = 15;
            label68.Text = "mm";
            label68.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_A2
            lb_Ablation_Y_A2.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_A2.Location = new Point(3, 158);
            lb_Ablation_Y_A2.Name = "lb_Ablation_Y_A2";
            lb_Ablation_Y_A2.Size = new Size(100, 21);
            lb_Ablation_Y_A2.TabIndex = 16;
            lb_Ablation_Y_A2.Text = "Ablation Y A2";
            lb_Ablation_Y_A2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Y_A2
            tb_Scanner_Y_A2.Location = new Point(106, 158);
            tb_Scanner_Y_A2.Name = "tb_Scanner_Y_A2";
            tb_Scanner_Y_A2.Size = new Size(75, 21);
            tb_Scanner_Y_A2.TabIndex = 17;
            tb_Scanner_Y_A2.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Y_A2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label92
            label92.Location = new Point(184, 158);
            label92.Name = "label92";
            label92.Size = new Size(38, 21);
            label92.TabIndex = 18;
            label92.Text = "mm";
            label92.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_B1
            lb_Ablation_Y_B1.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_B1.Location = new Point(3, 184);
            lb_Ablation_Y_B1.Name = "lb_Ablation_Y_B1";
            lb_Ablation_Y_B1.Size = new Size(100, 21);
            lb_Ablation_Y_B1.TabIndex = 19;
            lb_Ablation_Y_B1.Text = "Ablation Y B1";
            lb_Ablation_Y_B1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Y_B1
            tb_Scanner_Y_B1.Location = new Point(106, 184);
            tb_Scanner_Y_B1.Name = "tb_Scanner_Y_B1";
            tb_Scanner_Y_B1.Size = new Size(75, 21);
            tb_Scanner_Y_B1.TabIndex = 20;
            tb_Scanner_Y_B1.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Y_B1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label70
            label70.Location = new Point(184, 184);
            label70.Name = "label70";
            label70.Size = new Size(38, 21);
            label70.TabIndex = 21;
            label70.Text = "mm";
            label70.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_B2
            lb_Ablation_Y_B2.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_B2.Location = new Point(3, 210);
            lb_Ablation_Y_B2.Name = "lb_Ablation_Y_B2";
            lb_Ablation_Y_B2.Size = new Size(100, 21);
            lb_Ablation_Y_B2.TabIndex = 22;
            lb_Ablation_Y_B2.Text = "Ablation Y B2";
            lb_Ablation_Y_B2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Y_B2
            tb_Scanner_Y_B2.Location = new Point(106, 210);
            tb_Scanner_Y_B2.Name = "tb_Scanner_Y_B2";
            tb_Scanner_Y_B2.Size = new Size(75, 21);
            tb_Scanner_Y_B2.TabIndex = 23;
            tb_Scanner_Y_B2.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Y_B2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label93
            label93.Location = new Point(184, 210);
            label93.Name = "label93";
            label93.Size = new Size(38, 21);
            label93.TabIndex = 24;
            label93.Text = "mm";
            label93.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_Z_A1
            lb_Scanner_Z_A1.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_Z_A1.Location = new Point(3, 236);
            lb_Scanner_Z_A1.Name = "lb_Scanner_Z_A1";
            lb_Scanner_Z_A1.Size = new Size(100, 21);
            lb_Scanner_Z_A1.TabIndex = 25;
            lb_Scanner_Z_A1.Text = "Scanner Z A1";
            lb_Scanner_Z_A1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Z_A1
            tb_Scanner_Z_A1.Location = new Point(106, 236);
            tb_Scanner_Z_A1.Name = "tb_Scanner_Z_A1";
            tb_Scanner_Z_A1.Size = new Size(75, 21);
            tb_Scanner_Z_A1.TabIndex = 26;
            tb_Scanner_Z_A1.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Z_A1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label61
            label61.Location = new Point(184, 236);
            label61.Name = "label61";
            label61.Size = new Size(38, 21);
            label61.TabIndex = 27;
            label61.Text = "mm";
            label61.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_Z_A2
            lb_Scanner_Z_A2.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_Z_A2.Location = new Point(3, 262);
            lb_Scanner_Z_A2.Name = "lb_Scanner_Z_A2";
            lb_Scanner_Z_A2.Size = new Size(100, 21);
            lb_Scanner_Z_A2.TabIndex = 28;
            lb_Scanner_Z_A2.Text = "Scanner Z A2";
            lb_Scanner_Z_A2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Z_A2
            tb_Scanner_Z_A2.Location = new Point(106, 262);
            tb_Scanner_Z_A2.Name = "tb_Scanner_Z_A2";
            tb_Scanner_Z_A2.Size = new Size(75, 21);
            tb_Scanner_Z_A2.TabIndex = 29;
            tb_Scanner_Z_A2.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Z_A2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label95
            label95.Location = new Point(184, 262);
            label95.Name = "label95";
            label95.Size = new Size(38, 21);
            label95.TabIndex = 30;
            label95.Text = "mm";
            label95.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_Z_B1
            lb_Scanner_Z_B1.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_Z_B1.Location = new Point(3, 288);
            lb_Scanner_Z_B1.Name = "lb_Scanner_Z_B1";
            lb_Scanner_Z_B1.Size = new Size(100, 21);
            lb_Scanner_Z_B1.TabIndex = 31;
            lb_Scanner_Z_B1.Text = "Scanner Z B1";
            lb_Scanner_Z_B1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Z_B1
            tb_Scanner_Z_B1.Location = new Point(106, 288);
            tb_Scanner_Z_B1.Name = "tb_Scanner_Z_B1";
            tb_Scanner_Z_B1.Size = new Size(75, 21);
            tb_Scanner_Z_B1.TabIndex = 32;
            tb_Scanner_Z_B1.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Z_B1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label74
            label74.Location = new Point(184, 288);
            label74.Name = "label74";
            label74.Size = new Size(38, 21);
            label74.TabIndex = 33;
            label74.Text = "mm";
            label74.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Scanner_Z_B2
            lb_Scanner_Z_B2.BorderStyle = BorderStyle.FixedSingle;
            lb_Scanner_Z_B2.Location = new Point(3, 314);
            lb_Scanner_Z_B2.Name = "lb_Scanner_Z_B2";
            lb_Scanner_Z_B2.Size = new Size(100, 21);
            lb_Scanner_Z_B2.TabIndex = 34;
            lb_Scanner_Z_B2.Text = "Scanner Z B2";
            lb_Scanner_Z_B2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Scanner_Z_B2
            tb_Scanner_Z_B2.Location = new Point(106, 314);
            tb_Scanner_Z_B2.Name = "tb_Scanner_Z_B2";
            tb_Scanner_Z_B2.Size = new Size(75, 21);
            tb_Scanner_Z_B2.TabIndex = 35;
            tb_Scanner_Z_B2.TextAlign = HorizontalAlignment.Center;
            tb_Scanner_Z_B2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label97
            label97.Location = new Point(184, 314);
            label97.Name = "label97";
            label97.Size = new Size(38, 21);
            label97.TabIndex = 36;
            label97.Text = "mm";
            label97.TextAlign = ContentAlignment.MiddleLeft;
            // panel8
            panel8.Controls.Add(lb_Plasma_position_data);
            panel8.Controls.Add(lb_Plasma_X_A1);
            panel8.Controls.Add(tb_Plasma_X_A1);
            panel8.Controls.Add(label88);
            panel8.Controls.Add(lb_Plasma_X_A2);
            panel8.Controls.Add(tb_Plasma_X_A2);
            panel8.Controls.Add(label84);
            panel8.Controls.Add(lb_Plasma_X_B1);
            panel8.Controls.Add(tb_Plasma_X_B1);
            panel8.Controls.Add(label80);
            panel8.Controls.Add(lb_Plasma_X_B2);
            panel8.Controls.Add(tb_Plasma_X_B2);
            panel8.Controls.Add(label59);
            panel8.Controls.Add(lb_Ablation_Y_A1_);
            panel8.Controls.Add(tb_Plasma_Y_A1);
            panel8.Controls.Add(label82);
            panel8.Controls.Add(lb_Ablation_Y_A2_);
            panel8.Controls.Add(tb_Plasma_Y_A2);
            panel8.Controls.Add(label100);
            panel8.Controls.Add(lb_Ablation_Y_B1_);
            panel8.Controls.Add(tb_Plasma_Y_B1);
            panel8.Controls.Add(label46);
            panel8.Controls.Add(lb_Ablation_Y_B2_);
            panel8.Controls.Add(tb_Plasma_Y_B2);
            panel8.Controls.Add(label101);
            panel8.Controls.Add(lb_Distance_);
            panel8.Controls.Add(tb_Plasma_Distance);
            panel8.Controls.Add(label78);
            panel8.Controls.Add(lb_Plasma_Speed);
            panel8.Controls.Add(tb_Plasma_Speed);
            panel8.Controls.Add(label87);
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Location = new Point(481, 36);
            panel8.Name = "panel8";
            panel8.Size = new Size(232, 290);
            panel8.TabIndex = 8;
            // lb_Plasma_position_data
            lb_Plasma_position_data.BackColor = Color.Silver;
            lb_Plasma_position_data.BorderStyle = BorderStyle.FixedSingle;
            lb_Plasma_position_data.Dock = DockStyle.Top;
            lb_Plasma_position_data.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Plasma_position_data.Location = new Point(0, 0);
            lb_Plasma_position_data.Name = "lb_Plasma_position_data";
            lb_Plasma_position_data.Size = new Size(100, 23);
            lb_Plasma_position_data.TabIndex = 0;
            lb_Plasma_position_data.Text = "Plasma Position Data";
            lb_Plasma_position_data.TextAlign = ContentAlignment.MiddleCenter;
            // lb_Plasma_X_A1
            lb_Plasma_X_A1.BorderStyle = BorderStyle.FixedSingle;
            lb_Plasma_X_A1.Location = new Point(3, 28);
            lb_Plasma_X_A1.Name = "lb_Plasma_X_A1";
            lb_Plasma_X_A1.Size = new Size(100, 21);
            lb_Plasma_X_A1.TabIndex = 1;
            lb_Plasma_X_A1.Text = "Plasma X A1";
            lb_Plasma_X_A1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_X_A1
            tb_Plasma_X_A1.Location = new Point(106, 28);
            tb_Plasma_X_A1.Name = "tb_Plasma_X_A1";
            tb_Plasma_X_A1.Size = new Size(75, 21);
            tb_Plasma_X_A1.TabIndex = 2;
            tb_Plasma_X_A1.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_X_A1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label88
            label88.Location = new Point(184, 28);
            label88.Name = "label88";
            label88.Size = new Size(38, 21);
            label88.TabIndex = 3;
            label88.Text = "mm";
            label88.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Plasma_X_A2
            lb_Plasma_X_A2.BorderStyle = BorderStyle.FixedSingle;
            lb_Plasma_X_A2.Location = new Point(3, 54);
            lb_Plasma_X_A2.Name = "lb_Plasma_X_A2";
            lb_Plasma_X_A2.Size = new Size(100, 21);
            lb_Plasma_X_A2.TabIndex = 4;
            lb_Plasma_X_A2.Text = "Plasma X A2";
            lb_Plasma_X_A2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_X_A2
            tb_Plasma_X_A2.Location = new Point(106, 54);
            tb_Plasma_X_A2.Name = "tb_Plasma_X_A2";
            tb_Plasma_X_A2.Size = new Size(75, 21);
            tb_Plasma_X_A2.TabIndex = 5;
            tb_Plasma_X_A2.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_X_A2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label84
            label84.Location = new Point(184, 54);
            label84.Name = "label84";
            label84.Size = new Size(38, 21);
            label84.TabIndex = 6;
            label84.Text = "mm";
            label84.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Plasma_X_B1
            lb_Plasma_X_B1.BorderStyle = BorderStyle.FixedSingle;
            lb_Plasma_X_B1.Location = new Point(3, 80);
            lb_Plasma_X_B1.Name = "lb_Plasma_X_B1";
            lb_Plasma_X_B1.Size = new Size(100, 21);
            lb_Plasma_X_B1.TabIndex = 7;
            lb_Plasma_X_B1.Text = "Plasma X B1";
            lb_Plasma_X_B1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_X_B1
            tb_Plasma_X_B1.Location = new Point(106, 80);
            tb_Plasma_X_B1.Name = "tb_Plasma_X_B1";
            tb_Plasma_X_B1.Size = new Size(75, 21);
            tb_Plasma_X_B1.TabIndex = 8;
            tb_Plasma_X_B1.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_X_B1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label80
            label80.Location = new Point(184, 80);
            label80.Name = "label80";
            label80.Size = new Size(38, 21);
            label80.TabIndex = 9;
            label80.Text = "mm";
            label80.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Plasma_X_B2
            lb_Plasma_X_B2.BorderStyle = BorderStyle.FixedSingle;
            lb_Plasma_X_B2.Location = new Point(3, 106);
            lb_Plasma_X_B2.Name = "lb_Plasma_X_B2";
            lb_Plasma_X_B2.Size = new Size(100, 21);
            lb_Plasma_X_B2.TabIndex = 10;
            lb_Plasma_X_B2.Text = "Plasma X B2";
            lb_Plasma_X_B2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_X_B2
            tb_Plasma_X_B2.Location = new Point(106, 106);
            tb_Plasma_X_B2.Name = "tb_Plasma_X_B2";
            tb_Plasma_X_B2.Size = new Size(75, 21);
            tb_Plasma_X_B2.TabIndex = 11;
            tb_Plasma_X_B2.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_X_B2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label59
            label59.Location = new Point(184, 106);
            label59.Name = "label59";
            label59.Size = new Size(38, 21);
            label59.TabIndex = 12;
            label59.Text = "mm";
            label59.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_A1_
            lb_Ablation_Y_A1_.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_A1_.Location = new Point(3, 132);
            lb_Ablation_Y_A1_.Name = "lb_Ablation_Y_A1_";
            lb_Ablation_Y_A1_.Size = new Size(100, 21);
            lb_Ablation_Y_A1_.TabIndex = 13;
            lb_Ablation_Y_A1_.Text = "Ablation Y A1";
            lb_Ablation_Y_A1_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_Y_A1
            tb_Plasma_Y_A1.Location = new Point(106, 132);
            tb_Plasma_Y_A1.Name = "tb_Plasma_Y_A1";
            tb_Plasma_Y_A1.Size = new Size(75, 21);
            tb_Plasma_Y_A1.TabIndex = 14;
            tb_Plasma_Y_A1.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_Y_A1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label82
            label82.Location = new Point(184, 132);
            label82.Name = "label82";
            label82.Size = new Size(38, 21);
            label82.TabIndex = 15;
            label82.Text = "mm";
            label82.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_A2_
            lb_Ablation_Y_A2_.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_A2_.Location = new Point(3, 158);
            lb_Ablation_Y_A2_.Name = "lb_Ablation_Y_A2_";
            lb_Ablation_Y_A2_.Size = new Size(100, 21);
            lb_Ablation_Y_A2_.TabIndex = 16;
            lb_Ablation_Y_A2_.Text = "Ablation Y A2";
            lb_Ablation_Y_A2_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_Y_A2
            tb_Plasma_Y_A2.Location = new Point(106, 158);
            tb_Plasma_Y_A2.Name = "tb_Plasma_Y_A2";
            tb_Plasma_Y_A2.Size = new Size(75, 21);
            tb_Plasma_Y_A2.TabIndex = 17;
            tb_Plasma_Y_A2.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_Y_A2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label100
            label100.Location = new Point(184, 158);
            label100.Name = "label100";
            label100.Size = new Size(38, 21);
            label100.TabIndex = 18;
            label100.Text = "mm";
            label100.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_B1_
            lb_Ablation_Y_B1_.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_B1_.Location = new Point(3, 184);
            lb_Ablation_Y_B1_.Name = "lb_Ablation_Y_B1_";
            lb_Ablation_Y_B1_.Size = new Size(100, 21);
            lb_Ablation_Y_B1_.TabIndex = 19;
            lb_Ablation_Y_B1_.Text = "Ablation Y B1";
            lb_Ablation_Y_B1_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_Y_B1
            tb_Plasma_Y_B1.Location = new Point(106, 184);
            tb_Plasma_Y_B1.Name = "tb_Plasma_Y_B1";
            tb_Plasma_Y_B1.Size = new Size(75, 21);
            tb_Plasma_Y_B1.TabIndex = 20;
            tb_Plasma_Y_B1.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_Y_B1.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label46
            label46.Location = new Point(184, 184);
            label46.Name = "label46";
            label46.Size = new Size(38, 21);
            label46.TabIndex = 21;
            label46.Text = "mm";
            label46.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Ablation_Y_B2_
            lb_Ablation_Y_B2_.BorderStyle = BorderStyle.FixedSingle;
            lb_Ablation_Y_B2_.Location = new Point(3, 210);
            lb_Ablation_Y_B2_.Name = "lb_Ablation_Y_B2_";
            lb_Ablation_Y_B2_.Size = new Size(100, 21);
            lb_Ablation_Y_B2_.TabIndex = 22;
            lb_Ablation_Y_B2_.Text = "Ablation Y B2";
            lb_Ablation_Y_B2_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_Y_B2
            tb_Plasma_Y_B2.Location = new Point(106, 210);
            tb_Plasma_Y_B2.Name = "tb_Plasma_Y_B2";
            tb_Plasma_Y_B2.Size = new Size(75, 21);
            tb_Plasma_Y_B2.TabIndex = 23;
            tb_Plasma_Y_B2.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_Y_B2.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label101
            label101.Location = new Point(184, 210);
            label101.Name = "label101";
            label101.Size = new Size(38, 21);
            label101.TabIndex = 24;
            label101.Text = "mm";
            label101.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Distance_
            lb_Distance_.BorderStyle = BorderStyle.FixedSingle;
            lb_Distance_.Location = new Point(3, 236);
            lb_Distance_.Name = "lb_Distance_";
            lb_Distance_.Size = new Size(100, 21);
            lb_Distance_.TabIndex = 25;
            lb_Distance_.Text = "Distance";
            lb_Distance_.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_Distance
            tb_Plasma_Distance.Location = new Point(106, 236);
            tb_Plasma_Distance.Name = "tb_Plasma_Distance";
            tb_Plasma_Distance.Size = new Size(75, 21);
            tb_Plasma_Distance.TabIndex = 26;
            tb_Plasma_Distance.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_Distance.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label78
            label78.Location = new Point(184, 236);
            label78.Name = "label78";
            label78.Size = new Size(38, 21);
            label78.TabIndex = 27;
            label78.Text = "mm";
            label78.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Plasma_Speed
            lb_Plasma_Speed.BorderStyle = BorderStyle.FixedSingle;
            lb_Plasma_Speed.Location = new Point(3, 262);
            lb_Plasma_Speed.Name = "lb_Plasma_Speed";
            lb_Plasma_Speed.Size = new Size(100, 21);
            lb_Plasma_Speed.TabIndex = 28;
            lb_Plasma_Speed.Text = "Plasma Speed";
            lb_Plasma_Speed.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Plasma_Speed
            tb_Plasma_Speed.Location = new Point(106, 262);
            tb_Plasma_Speed.Name = "tb_Plasma_Speed";
            tb_Plasma_Speed.Size = new Size(75, 21);
            tb_Plasma_Speed.TabIndex = 29;
            tb_Plasma_Speed.TextAlign = HorizontalAlignment.Center;
            tb_Plasma_Speed.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label87
            label87.Location = new Point(184, 262);
            label87.Name = "label87";
            label87.Size = new Size(38, 21);
            label87.TabIndex = 30;
            label87.Text = "mm/s";
            label87.TextAlign = ContentAlignment.MiddleLeft;
            // panel3
            panel3.Controls.Add(lb_Draw_Position_Data);
            panel3.Controls.Add(panel9);
            panel3.Controls.Add(panel10);
            panel3.Controls.Add(panel11);
            panel3.Controls.Add(panel12);
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Location = new Point(5, 486);
            panel3.Name = "panel3";
            panel3.Size = new Size(708, 222);
            panel3.TabIndex = 9;
            // lb_Draw_Position_Data
            lb_Draw_Position_Data.BackColor = Color.Silver;
            lb_Draw_Position_Data.BorderStyle = BorderStyle.FixedSingle;
            lb_Draw_Position_Data.Dock = DockStyle.Top;
            lb_Draw_Position_Data.Font = new Font("Gulim", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            lb_Draw_Position_Data.Location = new Point(0, 0);
            lb_Draw_Position_Data.Name = "lb_Draw_Position_Data";
            lb_Draw_Position_Data.Size = new Size(100, 23);
            lb_Draw_Position_Data.TabIndex = 0;
            lb_Draw_Position_Data.Text = "Draw Position Data";
            lb_Draw_Position_Data.TextAlign = ContentAlignment.MiddleCenter;
            // panel9
            panel9.Controls.Add(cb_Draw_1_Draw);
            panel9.Controls.Add(cb_Reverse_1);
            panel9.Controls.Add(lb_Start_X_1);
            panel9.Controls.Add(tb_Draw_1_Start_X);
            panel9.Controls.Add(label126);
            panel9.Controls.Add(lb_End_X_1);
            panel9.Controls.Add(tb_Draw_1_End_X);
            panel9.Controls.Add(label122);
            panel9.Controls.Add(lb_Start_Y_1);
            panel9.Controls.Add(tb_Draw_1_Start_Y);
            panel9.Controls.Add(label113);
            panel9.Controls.Add(lb_End_Y_1);
            panel9.Controls.Add(tb_Draw_1_End_Y);
            panel9.Controls.Add(label112);
            panel9.Controls.Add(lb_Distance_1);
            panel9.Controls.Add(tb_Draw_1_Distance);
            panel9.Controls.Add(label141);
            panel9.Controls.Add(lb_Repeat_1);
            panel9.Controls.Add(tb_Draw_1_Repeat);
            panel9.Controls.Add(label142);
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Location = new Point(3, 28);
            panel9.Name = "panel9";
            panel9.Size = new Size(172, 188);
            panel9.TabIndex = 1;
            // cb_Draw_1_Draw
            cb_Draw_1_Draw.Location = new Point(3, 3);
            cb_Draw_1_Draw.Name = "cb_Draw_1_Draw";
            cb_Draw_1_Draw.Size = new Size(80, 21);
            cb_Draw_1_Draw.TabIndex = 0;
            cb_Draw_1_Draw.Text = "Draw 1";
            cb_Draw_1_Draw.UseVisualStyleBackColor = true;
            cb_Draw_1_Draw.CheckedChanged += cb_Process_CheckedChanged;
            // cb_Reverse_1
            cb_Reverse_1.Location = new Point(88, 3);
            cb_Reverse_1.Name = "cb_Reverse_1";
            cb_Reverse_1.Size = new Size(78, 21);
            cb_Reverse_1.TabIndex = 1;
            cb_Reverse_1.Text = "Reverse";
            cb_Reverse_1.UseVisualStyleBackColor = true;
            cb_Reverse_1.CheckedChanged += cb_Process_CheckedChanged;
            // lb_Start_X_1
            lb_Start_X_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_X_1.Location = new Point(3, 28);
            lb_Start_X_1.Name = "lb_Start_X_1";
            lb_Start_X_1.Size = new Size(62, 21);
            lb_Start_X_1.TabIndex = 2;
            lb_Start_X_1.Text = "Start X";
            lb_Start_X_1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_1_Start_X
            tb_Draw_1_Start_X.Location = new Point(68, 28);
            tb_Draw_1_Start_X.Name = "tb_Draw_1_Start_X";
            tb_Draw_1_Start_X.Size = new Size(62, 21);
            tb_Draw_1_Start_X.TabIndex = 3;
            tb_Draw_1_Start_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_1_Start_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label126
            label126.Location = new Point(133, 28);
            label126.Name = "label126";
            label126.Size = new Size(38, 21);
            label126.TabIndex = 4;
            label126.Text = "mm";
            label126.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_X_1
            lb_End_X_1.BorderStyle = BorderStyle.FixedSingle;
            lb_End_X_1.Location = new Point(3, 54);
            lb_End_X_1.Name = "lb_End_X_1";
            lb_End_X_1.Size = new Size(62, 21);
            lb_End_X_1.TabIndex = 5;
            lb_End_X_1.Text = "End X";
            lb_End_X_1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_1_End_X
            tb_Draw_1_End_X.Location = new Point(68, 54);
            tb_Draw_1_End_X.Name = "tb_Draw_1_End_X";
            tb_Draw_1_End_X.Size = new Size(62, 21);
            tb_Draw_1_End_X.TabIndex = 6;
            tb_Draw_1_End_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_1_End_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label122
            label122.Location = new Point(133, 54);
            label122.Name = "label122";
            label122.Size = new Size(38, 21);
            label122.TabIndex = 7;
            label122.Text = "mm";
            label122.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Start_Y_1
            lb_Start_Y_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_Y_1.Location = new Point(3, 80);
            lb_Start_Y_1.Name = "lb_Start_Y_1";
            lb_Start_Y_1.Size = new Size(62, 21);
            lb_Start_Y_1.TabIndex = 8;
            lb_Start_Y_1.Text = "Start Y";
            lb_Start_Y_1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_1_Start_Y
            tb_Draw_1_Start_Y.Location = new Point(68, 80);
            tb_Draw_1_Start_Y.Name = "tb_Draw_1_Start_Y";
            tb_Draw_1_Start_Y.Size = new Size(62, 21);
            tb_Draw_1_Start_Y.TabIndex = 9;
            tb_Draw_1_Start_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_1_Start_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label113
            label113.Location = new Point(133, 80);
            label113.Name = "label113";
            label113.Size = new Size(38, 21);
            label113.TabIndex = 10;
            label113.Text = "mm";
            label113.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_Y_1
            lb_End_Y_1.BorderStyle = BorderStyle.FixedSingle;
            lb_End_Y_1.Location = new Point(3, 106);
            lb_End_Y_1.Name = "lb_End_Y_1";
            lb_End_Y_1.Size = new Size(62, 21);
            lb_End_Y_1.TabIndex = 11;
            lb_End_Y_1.Text = "End Y";
            lb_End_Y_1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_1_End_Y
            tb_Draw_1_End_Y.Location = new Point(68, 106);
            tb_Draw_1_End_Y.Name = "tb_Draw_1_End_Y";
            tb_Draw_1_End_Y.Size = new Size(62, 21);
            tb_Draw_1_End_Y.TabIndex = 12;
            tb_Draw_1_End_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_1_End_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label112
            label112.Location = new Point(133, 106);
            label112.Name = "label112";
            label112.Size = new Size(38, 21);
            label112.TabIndex = 13;
            label112.Text = "mm";
            label112.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Distance_1
            lb_Distance_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Distance_1.Location = new Point(3, 132);
            lb_Distance_1.Name = "lb_Distance_1";
            lb_Distance_1.Size = new Size(62, 21);
            lb_Distance_1.TabIndex = 14;
            lb_Distance_1.Text = "Distance";
            lb_Distance_1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_1_Distance
            tb_Draw_1_Distance.Location = new Point(68, 132);
            tb_Draw_1_Distance.Name = "tb_Draw_1_Distance";
            tb_Draw_1_Distance.Size = new Size(62, 21);
            tb_Draw_1_Distance.TabIndex = 15;
            tb_Draw_1_Distance.TextAlign = HorizontalAlignment.Center;
            tb_Draw_1_Distance.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label141
            label141.Location = new Point(133, 132);
            label141.Name = "label141";
            label141.Size = new Size(38, 21);
            label141.TabIndex = 16;
            label141.Text = "mm";
            label141.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Repeat_1
            lb_Repeat_1.BorderStyle = BorderStyle.FixedSingle;
            lb_Repeat_1.Location = new Point(3, 158);
            lb_Repeat_1.Name = "lb_Repeat_1";
            lb_Repeat_1.Size = new Size(62, 21);
            lb_Repeat_1.TabIndex = 17;
            lb_Repeat_1.Text = "Repeat";
            lb_Repeat_1.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_1_Repeat
            tb_Draw_1_Repeat.Location = new Point(68, 158);
            tb_Draw_1_Repeat.Name = "tb_Draw_1_Repeat";
            tb_Draw_1_Repeat.Size = new Size(62, 21);
            tb_Draw_1_Repeat.TabIndex = 18;
            tb_Draw_1_Repeat.TextAlign = HorizontalAlignment.Center;
            tb_Draw_1_Repeat.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label142
            label142.Location = new Point(133, 158);
            label142.Name = "label142";
            label142.Size = new Size(38, 21);
            label142.TabIndex = 19;
            label142.Text = "cnt";
            label142.TextAlign = ContentAlignment.MiddleLeft;
            // panel10
            panel10.Controls.Add(cb_Draw_2_Draw);
            panel10.Controls.Add(cb_Reverse_2);
            panel10.Controls.Add(lb_Start_X_2);
            panel10.Controls.Add(tb_Draw_2_Start_X);
            panel10.Controls.Add(label107);
            panel10.Controls.Add(lb_End_X_2);
            panel10.Controls.Add(tb_Draw_2_End_X);
            panel10.Controls.Add(label114);
            panel10.Controls.Add(lb_Start_Y_2);
            panel10.Controls.Add(tb_Draw_2_Start_Y);
            panel10.Controls.Add(label117);
            panel10.Controls.Add(lb_End_Y_2);
            panel10.Controls.Add(tb_Draw_2_End_Y);
            panel10.Controls.Add(label118);
            panel10.Controls.Add(lb_Distance_2);
            panel10.Controls.Add(tb_Draw_2_Distance);
            panel10.Controls.Add(label37);
            panel10.Controls.Add(lb_Repeat_2);
            panel10.Controls.Add(tb_Draw_2_Repeat);
            panel10.Controls.Add(label36);
            panel10.BorderStyle = BorderStyle.FixedSingle;
            panel10.Location = new Point(179, 28);
            panel10.Name = "panel10";
            panel10.Size = new Size(172, 188);
            panel10.TabIndex = 2;
            // cb_Draw_2_Draw
            cb_Draw_2_Draw.Location = new Point(3, 3);
            cb_Draw_2_Draw.Name = "cb_Draw_2_Draw";
            cb_Draw_2_Draw.Size = new Size(80, 21);
            cb_Draw_2_Draw.TabIndex = 0;
            cb_Draw_2_Draw.Text = "Draw 2";
            cb_Draw_2_Draw.UseVisualStyleBackColor = true;
            cb_Draw_2_Draw.CheckedChanged += cb_Process_CheckedChanged;
            // cb_Reverse_2
            cb_Reverse_2.Location = new Point(88, 3);
            cb_Reverse_2.Name = "cb_Reverse_2";
            cb_Reverse_2.Size = new Size(78, 21);
            cb_Reverse_2.TabIndex = 1;
            cb_Reverse_2.Text = "Reverse";
            cb_Reverse_2.UseVisualStyleBackColor = true;
            cb_Reverse_2.CheckedChanged += cb_Process_CheckedChanged;
            // lb_Start_X_2
            lb_Start_X_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_X_2.Location = new Point(3, 28);
            lb_Start_X_2.Name = "lb_Start_X_2";
            lb_Start_X_2.Size = new Size(62, 21);
            lb_Start_X_2.TabIndex = 2;
            lb_Start_X_2.Text = "Start X";
            lb_Start_X_2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_2_Start_X
            tb_Draw_2_Start_X.Location = new Point(68, 28);
            tb_Draw_2_Start_X.Name = "tb_Draw_2_Start_X";
            tb_Draw_2_Start_X.Size = new Size(62, 21);
            tb_Draw_2_Start_X.TabIndex = 3;
            tb_Draw_2_Start_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_2_Start_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label107
            label107.Location = new Point(133, 28);
            label107.Name = "label107";
            label107.Size = new Size(38, 21);
            label107.TabIndex = 4;
            label107.Text = "mm";
            label107.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_X_2
            lb_End_X_2.BorderStyle = BorderStyle.FixedSingle;
            lb_End_X_2.Location = new Point(3, 54);
            lb_End_X_2.Name = "lb_End_X_2";
            lb_End_X_2.Size = new Size(62, 21);
            lb_End_X_2.TabIndex = 5;
            lb_End_X_2.Text = "End X";
            lb_End_X_2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_2_End_X
            tb_Draw_2_End_X.Location = new Point(68, 54);
            tb_Draw_2_End_X.Name = "tb_Draw_2_End_X";
            tb_Draw_2_End_X.Size = new Size(62, 21);
            tb_Draw_2_End_X.TabIndex = 6;
            tb_Draw_2_End_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_2_End_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label114
            label114.Location = new Point(133, 54);
            label114.Name = "label114";
            label114.Size = new Size(38, 21);
            label114.TabIndex = 7;
            label114.Text = "mm";
            label114.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Start_Y_2
            lb_Start_Y_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_Y_2.Location = new Point(3, 80);
            lb_Start_Y_2.Name = "lb_Start_Y_2";
            lb_Start_Y_2.Size = new Size(62, 21);
            lb_Start_Y_2.TabIndex = 8;
            lb_Start_Y_2.Text = "Start Y";
            lb_Start_Y_2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_2_Start_Y
            tb_Draw_2_Start_Y.Location = new Point(68, 80);
            tb_Draw_2_Start_Y.Name = "tb_Draw_2_Start_Y";
            tb_Draw_2_Start_Y.Size = new Size(62, 21);
            tb_Draw_2_Start_Y.TabIndex = 9;
            tb_Draw_2_Start_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_2_Start_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label117
            label117.Location = new Point(133, 80);
            label117.Name = "label117";
            label117.Size = new Size(38, 21);
            label117.TabIndex = 10;
            label117.Text = "mm";
            label117.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_Y_2
            lb_End_Y_2.BorderStyle = BorderStyle.FixedSingle;
            lb_End_Y_2.Location = new Point(3, 106);
            lb_End_Y_2.Name = "lb_End_Y_2";
            lb_End_Y_2.Size = new Size(62, 21);
            lb_End_Y_2.TabIndex = 11;
            lb_End_Y_2.Text = "End Y";
            lb_End_Y_2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_2_End_Y
            tb_Draw_2_End_Y.Location = new Point(68, 106);
            tb_Draw_2_End_Y.Name = "tb_Draw_2_End_Y";
            tb_Draw_2_End_Y.Size = new Size(62, 21);
            tb_Draw_2_End_Y.TabIndex = 12;
            tb_Draw_2_End_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_2_End_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label118
            label118.Location = new Point(133, 106);
            label118.Name = "label118";
            label118.Size = new Size(38, 21);
            label118.TabIndex = 13;
            label118.Text = "mm";
            label118.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Distance_2
            lb_Distance_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Distance_2.Location = new Point(3, 132);
            lb_Distance_2.Name = "lb_Distance_2";
            lb_Distance_2.Size = new Size(62, 21);
            lb_Distance_2.TabIndex = 14;
            lb_Distance_2.Text = "Distance";
            lb_Distance_2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_2_Distance
            tb_Draw_2_Distance.Location = new Point(68, 132);
            tb_Draw_2_Distance.Name = "tb_Draw_2_Distance";
            tb_Draw_2_Distance.Size = new Size(62, 21);
            tb_Draw_2_Distance.TabIndex = 15;
            tb_Draw_2_Distance.TextAlign = HorizontalAlignment.Center;
            tb_Draw_2_Distance.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label37
            label37.Location = new Point(133, 132);
            label37.Name = "label37";
            label37.Size = new Size(38, 21);
            label37.TabIndex = 16;
            label37.Text = "mm";
            label37.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Repeat_2
            lb_Repeat_2.BorderStyle = BorderStyle.FixedSingle;
            lb_Repeat_2.Location = new Point(3, 158);
            lb_Repeat_2.Name = "lb_Repeat_2";
            lb_Repeat_2.Size = new Size(62, 21);
            lb_Repeat_2.TabIndex = 17;
            lb_Repeat_2.Text = "Repeat";
            lb_Repeat_2.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_2_Repeat
            tb_Draw_2_Repeat.Location = new Point(68, 158);
            tb_Draw_2_Repeat.Name = "tb_Draw_2_Repeat";
            tb_Draw_2_Repeat.Size = new Size(62, 21);
            tb_Draw_2_Repeat.TabIndex = 18;
            tb_Draw_2_Repeat.TextAlign = HorizontalAlignment.Center;
            tb_Draw_2_Repeat.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label36
            label36.Location = new Point(133, 158);
            label36.Name = "label36";
            label36.Size = new Size(38, 21);
            label36.TabIndex = 19;
            label36.Text = "cnt";
            label36.TextAlign = ContentAlignment.MiddleLeft;
            // panel11
            panel11.Controls.Add(cb_Draw_3_Draw);
            panel11.Controls.Add(cb_Reverse_3);
            panel11.Controls.Add(lb_Start_X_3);
            panel11.Controls.Add(tb_Draw_3_Start_X);
            panel11.Controls.Add(label120);
            panel11.Controls.Add(lb_End_X_3);
            panel11.Controls.Add(tb_Draw_3_End_X);
            panel11.Controls.Add(label125);
            panel11.Controls.Add(lb_Start_Y_3);
            panel11.Controls.Add(tb_Draw_3_Start_Y);
            panel11.Controls.Add(label131);
            panel11.Controls.Add(lb_End_Y_3);
            panel11.Controls.Add(tb_Draw_3_End_Y);
            panel11.Controls.Add(label132);
            panel11.Controls.Add(lb_Distance_3);
            panel11.Controls.Add(tb_Draw_3_Distance);
            panel11.Controls.Add(label53);
            panel11.Controls.Add(lb_Repeat_3);
            panel11.Controls.Add(tb_Draw_3_Repeat);
            panel11.Controls.Add(label52);
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Location = new Point(355, 28);
            panel11.Name = "panel11";
            panel11.Size = new Size(172, 188);
            panel11.TabIndex = 3;
            // cb_Draw_3_Draw
            cb_Draw_3_Draw.Location = new Point(3, 3);
            cb_Draw_3_Draw.Name = "cb_Draw_3_Draw";
            cb_Draw_3_Draw.Size = new Size(80, 21);
            cb_Draw_3_Draw.TabIndex = 0;
            cb_Draw_3_Draw.Text = "Draw 3";
            cb_Draw_3_Draw.UseVisualStyleBackColor = true;
            cb_Draw_3_Draw.CheckedChanged += cb_Process_CheckedChanged;
            // cb_Reverse_3
            cb_Reverse_3.Location = new Point(88, 3);
            cb_Reverse_3.Name = "cb_Reverse_3";
            cb_Reverse_3.Size = new Size(78, 21);
            cb_Reverse_3.TabIndex = 1;
            cb_Reverse_3.Text = "Reverse";
            cb_Reverse_3.UseVisualStyleBackColor = true;
            cb_Reverse_3.CheckedChanged += cb_Process_CheckedChanged;
            // lb_Start_X_3
            lb_Start_X_3.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_X_3.Location = new Point(3, 28);
            lb_Start_X_3.Name = "lb_Start_X_3";
            lb_Start_X_3.Size = new Size(62, 21);
            lb_Start_X_3.TabIndex = 2;
            lb_Start_X_3.Text = "Start X";
            lb_Start_X_3.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_3_Start_X
            tb_Draw_3_Start_X.Location = new Point(68, 28);
            tb_Draw_3_Start_X.Name = "tb_Draw_3_Start_X";
            tb_Draw_3_Start_X.Size = new Size(62, 21);
            tb_Draw_3_Start_X.TabIndex = 3;
            tb_Draw_3_Start_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_3_Start_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label120
            label120.Location = new Point(133, 28);
            label120.Name = "label120";
            label120.Size = new Size(38, 21);
            label120.TabIndex = 4;
            label120.Text = "mm";
            label120.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_X_3
            lb_End_X_3.BorderStyle = BorderStyle.FixedSingle;
            lb_End_X_3.Location = new Point(3, 54);
            lb_End_X_3.Name = "lb_End_X_3";
            lb_End_X_3.Size = new Size(62, 21);
            lb_End_X_3.TabIndex = 5;
            lb_End_X_3.Text = "End X";
            lb_End_X_3.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_3_End_X
            tb_Draw_3_End_X.Location = new Point(68, 54);
            tb_Draw_3_End_X.Name = "tb_Draw_3_End_X";
            tb_Draw_3_End_X.Size = new Size(62, 21);
            tb_Draw_3_End_X.TabIndex = 6;
            tb_Draw_3_End_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_3_End_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label125
            label125.Location = new Point(133, 54);
            label125.Name = "label125";
            label125.Size = new Size(38, 21);
            label125.TabIndex = 7;
            label125.Text = "mm";
            label125.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Start_Y_3
            lb_Start_Y_3.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_Y_3.Location = new Point(3, 80);
            lb_Start_Y_3.Name = "lb_Start_Y_3";
            lb_Start_Y_3.Size = new Size(62, 21);
            lb_Start_Y_3.TabIndex = 8;
            lb_Start_Y_3.Text = "Start Y";
            lb_Start_Y_3.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_3_Start_Y
            tb_Draw_3_Start_Y.Location = new Point(68, 80);
            tb_Draw_3_Start_Y.Name = "tb_Draw_3_Start_Y";
            tb_Draw_3_Start_Y.Size = new Size(62, 21);
            tb_Draw_3_Start_Y.TabIndex = 9;
            tb_Draw_3_Start_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_3_Start_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label131
            label131.Location = new Point(133, 80);
            label131.Name = "label131";
            label131.Size = new Size(38, 21);
            label131.TabIndex = 10;
            label131.Text = "mm";
            label131.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_Y_3
            lb_End_Y_3.BorderStyle = BorderStyle.FixedSingle;
            lb_End_Y_3.Location = new Point(3, 106);
            lb_End_Y_3.Name = "lb_End_Y_3";
            lb_End_Y_3.Size = new Size(62, 21);
            lb_End_Y_3.TabIndex = 11;
            lb_End_Y_3.Text = "End Y";
            lb_End_Y_3.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_3_End_Y
            tb_Draw_3_End_Y.Location = new Point(68, 106);
            tb_Draw_3_End_Y.Name = "tb_Draw_3_End_Y";
            tb_Draw_3_End_Y.Size = new Size(62, 21);
            tb_Draw_3_End_Y.TabIndex = 12;
            tb_Draw_3_End_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_3_End_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label132
            label132.Location = new Point(133, 106);
            label132.Name = "label132";
            label132.Size = new Size(38, 21);
            label132.TabIndex = 13;
            label132.Text = "mm";
            label132.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Distance_3
            lb_Distance_3.BorderStyle = BorderStyle.FixedSingle;
            lb_Distance_3.Location = new Point(3, 132);
            lb_Distance_3.Name = "lb_Distance_3";
            lb_Distance_3.Size = new Size(62, 21);
            lb_Distance_3.TabIndex = 14;
            lb_Distance_3.Text = "Distance";
            lb_Distance_3.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_3_Distance
            tb_Draw_3_Distance.Location = new Point(68, 132);
            tb_Draw_3_Distance.Name = "tb_Draw_3_Distance";
            tb_Draw_3_Distance.Size = new Size(62, 21);
            tb_Draw_3_Distance.TabIndex = 15;
            tb_Draw_3_Distance.TextAlign = HorizontalAlignment.Center;
            tb_Draw_3_Distance.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label53
            label53.Location = new Point(133, 132);
            label53.Name = "label53";
            label53.Size = new Size(38, 21);
            label53.TabIndex = 16;
            label53.Text = "mm";
            label53.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Repeat_3
            lb_Repeat_3.BorderStyle = BorderStyle.FixedSingle;
            lb_Repeat_3.Location = new Point(3, 158);
            lb_Repeat_3.Name = "lb_Repeat_3";
            lb_Repeat_3.Size = new Size(62, 21);
            lb_Repeat_3.TabIndex = 17;
            lb_Repeat_3.Text = "Repeat";
            lb_Repeat_3.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_3_Repeat
            tb_Draw_3_Repeat.Location = new Point(68, 158);
            tb_Draw_3_Repeat.Name = "tb_Draw_3_Repeat";
            tb_Draw_3_Repeat.Size = new Size(62, 21);
            tb_Draw_3_Repeat.TabIndex = 18;
            tb_Draw_3_Repeat.TextAlign = HorizontalAlignment.Center;
            tb_Draw_3_Repeat.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label52
            label52.Location = new Point(133, 158);
            label52.Name = "label52";
            label52.Size = new Size(38, 21);
            label52.TabIndex = 19;
            label52.Text = "cnt";
            label52.TextAlign = ContentAlignment.MiddleLeft;
            // panel12
            panel12.Controls.Add(cb_Draw_4_Draw);
            panel12.Controls.Add(cb_Reverse_4);
            panel12.Controls.Add(lb_Start_X_4);
            panel12.Controls.Add(tb_Draw_4_Start_X);
            panel12.Controls.Add(label134);
            panel12.Controls.Add(lb_End_X_4);
            panel12.Controls.Add(tb_Draw_4_End_X);
            panel12.Controls.Add(label136);
            panel12.Controls.Add(lb_Start_Y_4);
            panel12.Controls.Add(tb_Draw_4_Start_Y);
            panel12.Controls.Add(label139);
            panel12.Controls.Add(lb_End_Y_4);
            panel12.Controls.Add(tb_Draw_4_End_Y);
            panel12.Controls.Add(label140);
            panel12.Controls.Add(lb_Distance_4);
            panel12.Controls.Add(tb_Draw_4_Distance);
            panel12.Controls.Add(label143);
            panel12.Controls.Add(lb_Repeat_4);
            panel12.Controls.Add(tb_Draw_4_Repeat);
            panel12.Controls.Add(label144);
            panel12.BorderStyle = BorderStyle.FixedSingle;
            panel12.Location = new Point(531, 28);
            panel12.Name = "panel12";
            panel12.Size = new Size(172, 188);
            panel12.TabIndex = 4;
            // cb_Draw_4_Draw
            cb_Draw_4_Draw.Location = new Point(3, 3);
            cb_Draw_4_Draw.Name = "cb_Draw_4_Draw";
            cb_Draw_4_Draw.Size = new Size(80, 21);
            cb_Draw_4_Draw.TabIndex = 0;
            cb_Draw_4_Draw.Text = "Draw 4";
            cb_Draw_4_Draw.UseVisualStyleBackColor = true;
            cb_Draw_4_Draw.CheckedChanged += cb_Process_CheckedChanged;
            // cb_Reverse_4
            cb_Reverse_4.Location = new Point(88, 3);
            cb_Reverse_4.Name = "cb_Reverse_4";
            cb_Reverse_4.Size = new Size(78, 21);
            cb_Reverse_4.TabIndex = 1;
            cb_Reverse_4.Text = "Reverse";
            cb_Reverse_4.UseVisualStyleBackColor = true;
            cb_Reverse_4.CheckedChanged += cb_Process_CheckedChanged;
            // lb_Start_X_4
            lb_Start_X_4.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_X_4.Location = new Point(3, 28);
            lb_Start_X_4.Name = "lb_Start_X_4";
            lb_Start_X_4.Size = new Size(62, 21);
            lb_Start_X_4.TabIndex = 2;
            lb_Start_X_4.Text = "Start X";
            lb_Start_X_4.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_4_Start_X
            tb_Draw_4_Start_X.Location = new Point(68, 28);
            tb_Draw_4_Start_X.Name = "tb_Draw_4_Start_X";
            tb_Draw_4_Start_X.Size = new Size(62, 21);
            tb_Draw_4_Start_X.TabIndex = 3;
            tb_Draw_4_Start_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_4_Start_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label134
            label134.Location = new Point(133, 28);
            label134.Name = "label134";
            label134.Size = new Size(38, 21);
            label134.TabIndex = 4;
            label134.Text = "mm";
            label134.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_X_4
            lb_End_X_4.BorderStyle = BorderStyle.FixedSingle;
            lb_End_X_4.Location = new Point(3, 54);
            lb_End_X_4.Name = "lb_End_X_4";
            lb_End_X_4.Size = new Size(62, 21);
            lb_End_X_4.TabIndex = 5;
            lb_End_X_4.Text = "End X";
            lb_End_X_4.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_4_End_X
            tb_Draw_4_End_X.Location = new Point(68, 54);
            tb_Draw_4_End_X.Name = "tb_Draw_4_End_X";
            tb_Draw_4_End_X.Size = new Size(62, 21);
            tb_Draw_4_End_X.TabIndex = 6;
            tb_Draw_4_End_X.TextAlign = HorizontalAlignment.Center;
            tb_Draw_4_End_X.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label136
            label136.Location = new Point(133, 54);
            label136.Name = "label136";
            label136.Size = new Size(38, 21);
            label136.TabIndex = 7;
            label136.Text = "mm";
            label136.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Start_Y_4
            lb_Start_Y_4.BorderStyle = BorderStyle.FixedSingle;
            lb_Start_Y_4.Location = new Point(3, 80);
            lb_Start_Y_4.Name = "lb_Start_Y_4";
            lb_Start_Y_4.Size = new Size(62, 21);
            lb_Start_Y_4.TabIndex = 8;
            lb_Start_Y_4.Text = "Start Y";
            lb_Start_Y_4.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_4_Start_Y
            tb_Draw_4_Start_Y.Location = new Point(68, 80);
            tb_Draw_4_Start_Y.Name = "tb_Draw_4_Start_Y";
            tb_Draw_4_Start_Y.Size = new Size(62, 21);
            tb_Draw_4_Start_Y.TabIndex = 9;
            tb_Draw_4_Start_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_4_Start_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label139
            label139.Location = new Point(133, 80);
            label139.Name = "label139";
            label139.Size = new Size(38, 21);
            label139.TabIndex = 10;
            label139.Text = "mm";
            label139.TextAlign = ContentAlignment.MiddleLeft;
            // lb_End_Y_4
            lb_End_Y_4.BorderStyle = BorderStyle.FixedSingle;
            lb_End_Y_4.Location = new Point(3, 106);
            lb_End_Y_4.Name = "lb_End_Y_4";
            lb_End_Y_4.Size = new Size(62, 21);
            lb_End_Y_4.TabIndex = 11;
            lb_End_Y_4.Text = "End Y";
            lb_End_Y_4.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_4_End_Y
            tb_Draw_4_End_Y.Location = new Point(68, 106);
            tb_Draw_4_End_Y.Name = "tb_Draw_4_End_Y";
            tb_Draw_4_End_Y.Size = new Size(62, 21);
            tb_Draw_4_End_Y.TabIndex = 12;
            tb_Draw_4_End_Y.TextAlign = HorizontalAlignment.Center;
            tb_Draw_4_End_Y.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label140
            label140.Location = new Point(133, 106);
            label140.Name = "label140";
            label140.Size = new Size(38, 21);
            label140.TabIndex = 13;
            label140.Text = "mm";
            label140.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Distance_4
            lb_Distance_4.BorderStyle = BorderStyle.FixedSingle;
            lb_Distance_4.Location = new Point(3, 132);
            lb_Distance_4.Name = "lb_Distance_4";
            lb_Distance_4.Size = new Size(62, 21);
            lb_Distance_4.TabIndex = 14;
            lb_Distance_4.Text = "Distance";
            lb_Distance_4.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_4_Distance
            tb_Draw_4_Distance.Location = new Point(68, 132);
            tb_Draw_4_Distance.Name = "tb_Draw_4_Distance";
            tb_Draw_4_Distance.Size = new Size(62, 21);
            tb_Draw_4_Distance.TabIndex = 15;
            tb_Draw_4_Distance.TextAlign = HorizontalAlignment.Center;
            tb_Draw_4_Distance.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label143
            label143.Location = new Point(133, 132);
            label143.Name = "label143";
            label143.Size = new Size(38, 21);
            label143.TabIndex = 16;
            label143.Text = "mm";
            label143.TextAlign = ContentAlignment.MiddleLeft;
            // lb_Repeat_4
            lb_Repeat_4.BorderStyle = BorderStyle.FixedSingle;
            lb_Repeat_4.Location = new Point(3, 158);
            lb_Repeat_4.Name = "lb_Repeat_4";
            lb_Repeat_4.Size = new Size(62, 21);
            lb_Repeat_4.TabIndex = 17;
            lb_Repeat_4.Text = "Repeat";
            lb_Repeat_4.TextAlign = ContentAlignment.MiddleLeft;
            // tb_Draw_4_Repeat
            tb_Draw_4_Repeat.Location = new Point(68, 158);
            tb_Draw_4_Repeat.Name = "tb_Draw_4_Repeat";
            tb_Draw_4_Repeat.Size = new Size(62, 21);
            tb_Draw_4_Repeat.TabIndex = 18;
            tb_Draw_4_Repeat.TextAlign = HorizontalAlignment.Center;
            tb_Draw_4_Repeat.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // label144
            label144.Location = new Point(133, 158);
            label144.Name = "label144";
            label144.Size = new Size(38, 21);
            label144.TabIndex = 19;
            label144.Text = "cnt";
            label144.TextAlign = ContentAlignment.MiddleLeft;
            // lb_CTB_File_Path
            lb_CTB_File_Path.BorderStyle = BorderStyle.FixedSingle;
            lb_CTB_File_Path.Location = new Point(5, 716);
            lb_CTB_File_Path.Name = "lb_CTB_File_Path";
            lb_CTB_File_Path.Size = new Size(100, 23);
            lb_CTB_File_Path.TabIndex = 10;
            lb_CTB_File_Path.Text = "CTB File Path";
            lb_CTB_File_Path.TextAlign = ContentAlignment.MiddleLeft;
            // tb_CTB_File_Path
            tb_CTB_File_Path.Location = new Point(108, 717);
            tb_CTB_File_Path.Name = "tb_CTB_File_Path";
            tb_CTB_File_Path.Size = new Size(520, 21);
            tb_CTB_File_Path.TabIndex = 11;
            tb_CTB_File_Path.TextAlign = HorizontalAlignment.Center;
            tb_CTB_File_Path.TextChanged += tb_Process_Info_Recipe_TextChanged;
            // btn_CTB_File_Path_Get
            btn_CTB_File_Path_Get.FlatStyle = FlatStyle.Flat;
            btn_CTB_File_Path_Get.Location = new Point(633, 714);
            btn_CTB_File_Path_Get.Name = "btn_CTB_File_Path_Get";
            btn_CTB_File_Path_Get.Size = new Size(80, 27);
            btn_CTB_File_Path_Get.TabIndex = 12;
            btn_CTB_File_Path_Get.Text = "...";
            btn_CTB_File_Path_Get.UseVisualStyleBackColor = true;
            btn_CTB_File_Path_Get.Click += btn_CTB_File_Path_Get_Click;
            // Form_Recipe_Main
            AutoScaleDimensions = new SizeF(7f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1760, 850);
            Controls.Add(lb_Main_Recipe);
            Controls.Add(btn_Main_Recipe_Refresh);
            Controls.Add(lv_Main_Recipes);
            Controls.Add(btn_Main_Recipe_New);
            Controls.Add(btn_Main_Recipe_Delete);
            Controls.Add(btn_Main_Recipe_Save);
            Controls.Add(btn_Main_Recipe_Copy);
            Controls.Add(btn_Main_Recipe_Apply);
            Controls.Add(btn_Main_Recipe_Cancel);
            Controls.Add(pnl_Main_Recipe);
            Controls.Add(lb_Panel_type_info);
            Controls.Add(btn_Panel_Type_Info_Refresh);
            Controls.Add(lv_Panel_Type_Info_Recipes);
            Controls.Add(btn_Panel_Type_Info_New);
            Controls.Add(btn_Panel_Type_Info_Delete);
            Controls.Add(btn_Panel_Type_Info_Save);
            Controls.Add(btn_Panel_Type_Info_Copy);
            Controls.Add(btn_Panel_Type_Info_Apply);
            Controls.Add(btn_Panel_Type_Info_Cancel);
            Controls.Add(pnl_Panel_Type_Info_Recipe);
            Controls.Add(lb_Process_info_recipe);
            Controls.Add(btn_Process_Info_Refresh);
            Controls.Add(lv_Process_Info_Recipes);
            Controls.Add(btn_Process_Info_Recipe_New);
            Controls.Add(btn_Process_Info_Recipe_Delete);
            Controls.Add(btn_Process_Info_Recipe_Save);
            Controls.Add(btn_Process_Info_Recipe_Copy);
            Controls.Add(btn_Process_Info_Recipe_Apply);
            Controls.Add(btn_Process_Info_Recipe_Cancel);
            Controls.Add(pnl_Process_Info_Recipe);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Form_Recipe_Main";
            Text = "Form_Recipe_Main";
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            pnl_Main_Recipe.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            pnl_Panel_Type_Info_Recipe.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel3.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            pnl_Process_Info_Recipe.ResumeLayout(false);
            pnl_Process_Info_Recipe.PerformLayout();
            ResumeLayout(false);
        }
    }
}
