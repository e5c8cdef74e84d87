namespace TALVIZO
{
    public partial class Form_Parameter_System
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pnl_Mode = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btn_Auto_Power_Notuse = new System.Windows.Forms.Button();
            this.btn_Auto_Power_Use = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.btn_ULD_Stacker_Notuse = new System.Windows.Forms.Button();
            this.btn_ULD_Stacker_Use = new System.Windows.Forms.Button();
            this.lb_ULD_Stacker = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.btn_LD_Stacker_Notuse = new System.Windows.Forms.Button();
            this.btn_LD_Stacker_Use = new System.Windows.Forms.Button();
            this.lb_LD_Stacker = new System.Windows.Forms.Label();
            this.btn_Mode_Reset = new System.Windows.Forms.Button();
            this.panel56 = new System.Windows.Forms.Panel();
            this.btn_Ablation_Stage_2_2_Notuse = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_2_2_Use = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.btn_Ablation_Stage_2_1_Notuse = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_2_1_Use = new System.Windows.Forms.Button();
            this.lb_Ablation_Stage_2 = new System.Windows.Forms.Label();
            this.btn_Mode_Save = new System.Windows.Forms.Button();
            this.panel57 = new System.Windows.Forms.Panel();
            this.btn_Ablation_Stage_1_2_Notuse = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_1_2_Use = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.btn_Ablation_Stage_1_1_Notuse = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_1_1_Use = new System.Windows.Forms.Button();
            this.lb_Ablation_Stage_1 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.btn_Film_Judge_Pre_Align = new System.Windows.Forms.Button();
            this.btn_Film_Judge_Tray = new System.Windows.Forms.Button();
            this.lb_Film_Judge_Mode = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.btn_Plasma_Notuse = new System.Windows.Forms.Button();
            this.btn_Plasma_Use = new System.Windows.Forms.Button();
            this.lb_Plasma = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.btn_Ablation_Notuse = new System.Windows.Forms.Button();
            this.btn_Ablation_Use = new System.Windows.Forms.Button();
            this.lb_Ablation = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.btn_Measurement_Notuse = new System.Windows.Forms.Button();
            this.btn_Measurement_Use = new System.Windows.Forms.Button();
            this.lb_Measurement = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.btn_Fine_Align_Notuse = new System.Windows.Forms.Button();
            this.btn_Fine_Align_Use = new System.Windows.Forms.Button();
            this.lb_Fine_Align = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.btn_Pre_Align_Notuse = new System.Windows.Forms.Button();
            this.btn_Pre_Align_Use = new System.Windows.Forms.Button();
            this.lb_Pre_Align = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.btn_Film_Judge_Notuse = new System.Windows.Forms.Button();
            this.btn_Film_Judge_Use = new System.Windows.Forms.Button();
            this.lb_Film_Judge = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btn_Uld_Bcr_Notuse = new System.Windows.Forms.Button();
            this.btn_Uld_Bcr_Use = new System.Windows.Forms.Button();
            this.lb_ULD_BCR = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btn_Cell_Id_Bcr_Notuse = new System.Windows.Forms.Button();
            this.btn_Cell_Id_Bcr_Use = new System.Windows.Forms.Button();
            this.lb_Cell_ID_BCR = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btn_Ld_Bcr_Notuse = new System.Windows.Forms.Button();
            this.btn_Ld_Bcr_Use = new System.Windows.Forms.Button();
            this.lb_LD_BCR = new System.Windows.Forms.Label();
            this.lb_Select_Mode = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.btn_Agv_Notuse = new System.Windows.Forms.Button();
            this.btn_Agv_Use = new System.Windows.Forms.Button();
            this.lb_AGV = new System.Windows.Forms.Label();
            this.lb_Mode = new System.Windows.Forms.Label();
            this.pnl_Setting = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel59 = new System.Windows.Forms.Panel();
            this.tb_Handler_Pitch = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.tb_Stage_2_2_Power_Offset = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel53 = new System.Windows.Forms.Panel();
            this.tb_Stage_1_1_Power_Offset = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel54 = new System.Windows.Forms.Panel();
            this.tb_Stage_1_2_Power_Offset = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.tb_Stage_2_1_Power_Offset = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.tb_ULD_Empty_Tray_Move_Last_Pitch = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.tb_ULD_Ng_Tray_Move_Last_Pitch = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.tb_ULD_Ok_Tray_Move_Last_Pitch = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.tb_LD_Empty_Tray_Move_Last_Pitch = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.tb_LD_In_Tray_Move_Last_Pitch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.tb_Tray_Move_Pitch = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.tb_Tray_Alarm_Range = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.tb_Fine_Align_Mark_Offset_Range = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.lb_Inposition_parameter = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.tb_Inposition_Range = new System.Windows.Forms.TextBox();
            this.lb_Inposition_Range = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lb_Delay_parameter = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.tb_Vision_Move_Delay = new System.Windows.Forms.TextBox();
            this.lb_Vision_Move_Delay = new System.Windows.Forms.Label();
            this.btn_Setting_Reset = new System.Windows.Forms.Button();
            this.btn_Setting_Save = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.tb_Clamp_Retry_Count = new System.Windows.Forms.TextBox();
            this.lb_Clamp_Retry_Count = new System.Windows.Forms.Label();
            this.lb_Retry_parameter = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.tb_Vision_Retry_Count = new System.Windows.Forms.TextBox();
            this.lb_Vision_Retry_Count = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.tb_Bcr_Retry_Count = new System.Windows.Forms.TextBox();
            this.lb_Bcr_Retry_Count = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lb_Dust_Collector_parameter = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tb_Dust_Collector = new System.Windows.Forms.TextBox();
            this.lb_Dust_Collector = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.tb_Conveyor_Speed = new System.Windows.Forms.TextBox();
            this.lb_Conveyor_Speed = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.tb_Plasma_Speed = new System.Windows.Forms.TextBox();
            this.lb_Plasma_Speed = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.tb_Ablation_Speed = new System.Windows.Forms.TextBox();
            this.lb_Ablation_Speed = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.tb_Measurement_Speed = new System.Windows.Forms.TextBox();
            this.lb_Measurement_Speed = new System.Windows.Forms.Label();
            this.lb_Speed_parameter = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.tb_Film_Judge_Speed = new System.Windows.Forms.TextBox();
            this.lb_Film_Judge_Speed = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tb_Pre_Align_Speed = new System.Windows.Forms.TextBox();
            this.lb_Pre_Align_Speed = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tb_Fine_Align_Speed = new System.Windows.Forms.TextBox();
            this.lb_Fine_Align_Speed = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.tb_Conveyor_Time_Out = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lb_Time_out_parameter = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tb_Vacuum_Time_Out = new System.Windows.Forms.TextBox();
            this.lb_Vacuum_Time_Out = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb_Cylinder_Time_Out = new System.Windows.Forms.TextBox();
            this.lb_Cylinder_Time_Out = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tb_Vision_Time_Out = new System.Windows.Forms.TextBox();
            this.lb_Vision_Time_Out = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tb_Vision_Connect_Time = new System.Windows.Forms.TextBox();
            this.lb_Vision_Connect_Time = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel60 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel61 = new System.Windows.Forms.Panel();
            this.tb_Cleaning_Count = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pnl_Mode.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.pnl_Setting.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel55.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel61.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Gulim", 30F);
            this.label1.Location = new System.Drawing.Point(987, 362);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 40);
            this.label1.TabIndex = 3;
            this.label1.Text = "SYSTEM PARAMETER";
            // 
            // pnl_Mode
            // 
            this.pnl_Mode.BackColor = System.Drawing.Color.White;
            this.pnl_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Mode.Controls.Add(this.panel16);
            this.pnl_Mode.Controls.Add(this.lb_Mode);
            this.pnl_Mode.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Mode.Location = new System.Drawing.Point(0, 0);
            this.pnl_Mode.Name = "pnl_Mode";
            this.pnl_Mode.Size = new System.Drawing.Size(880, 850);
            this.pnl_Mode.TabIndex = 4;
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panel6);
            this.panel16.Controls.Add(this.panel38);
            this.panel16.Controls.Add(this.panel37);
            this.panel16.Controls.Add(this.btn_Mode_Reset);
            this.panel16.Controls.Add(this.panel56);
            this.panel16.Controls.Add(this.panel35);
            this.panel16.Controls.Add(this.btn_Mode_Save);
            this.panel16.Controls.Add(this.panel57);
            this.panel16.Controls.Add(this.panel34);
            this.panel16.Controls.Add(this.panel25);
            this.panel16.Controls.Add(this.panel24);
            this.panel16.Controls.Add(this.panel23);
            this.panel16.Controls.Add(this.panel22);
            this.panel16.Controls.Add(this.panel21);
            this.panel16.Controls.Add(this.panel20);
            this.panel16.Controls.Add(this.panel19);
            this.panel16.Controls.Add(this.panel18);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel15);
            this.panel16.Controls.Add(this.lb_Select_Mode);
            this.panel16.Controls.Add(this.panel14);
            this.panel16.Location = new System.Drawing.Point(3, 54);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(870, 791);
            this.panel16.TabIndex = 35;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.btn_Auto_Power_Notuse);
            this.panel6.Controls.Add(this.btn_Auto_Power_Use);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Location = new System.Drawing.Point(3, 382);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(205, 51);
            this.panel6.TabIndex = 62;
            // 
            // btn_Auto_Power_Notuse
            // 
            this.btn_Auto_Power_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Auto_Power_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Auto_Power_Notuse.Name = "btn_Auto_Power_Notuse";
            this.btn_Auto_Power_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Auto_Power_Notuse.TabIndex = 43;
            this.btn_Auto_Power_Notuse.Text = "NOT USE";
            this.btn_Auto_Power_Notuse.UseVisualStyleBackColor = true;
            this.btn_Auto_Power_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Auto_Power_Use
            // 
            this.btn_Auto_Power_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Auto_Power_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Auto_Power_Use.Name = "btn_Auto_Power_Use";
            this.btn_Auto_Power_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Auto_Power_Use.TabIndex = 42;
            this.btn_Auto_Power_Use.Text = "USE";
            this.btn_Auto_Power_Use.UseVisualStyleBackColor = true;
            this.btn_Auto_Power_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 22);
            this.label3.TabIndex = 41;
            this.label3.Text = "AUTO POWER";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel38
            // 
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.btn_ULD_Stacker_Notuse);
            this.panel38.Controls.Add(this.btn_ULD_Stacker_Use);
            this.panel38.Controls.Add(this.lb_ULD_Stacker);
            this.panel38.Location = new System.Drawing.Point(441, 325);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(205, 51);
            this.panel38.TabIndex = 61;
            // 
            // btn_ULD_Stacker_Notuse
            // 
            this.btn_ULD_Stacker_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Stacker_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_ULD_Stacker_Notuse.Name = "btn_ULD_Stacker_Notuse";
            this.btn_ULD_Stacker_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_ULD_Stacker_Notuse.TabIndex = 43;
            this.btn_ULD_Stacker_Notuse.Text = "NOT USE";
            this.btn_ULD_Stacker_Notuse.UseVisualStyleBackColor = true;
            this.btn_ULD_Stacker_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_ULD_Stacker_Use
            // 
            this.btn_ULD_Stacker_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Stacker_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_ULD_Stacker_Use.Name = "btn_ULD_Stacker_Use";
            this.btn_ULD_Stacker_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_ULD_Stacker_Use.TabIndex = 42;
            this.btn_ULD_Stacker_Use.Text = "USE";
            this.btn_ULD_Stacker_Use.UseVisualStyleBackColor = true;
            this.btn_ULD_Stacker_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_ULD_Stacker
            // 
            this.lb_ULD_Stacker.BackColor = System.Drawing.Color.Silver;
            this.lb_ULD_Stacker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Stacker.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_ULD_Stacker.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_ULD_Stacker.Location = new System.Drawing.Point(0, 0);
            this.lb_ULD_Stacker.Name = "lb_ULD_Stacker";
            this.lb_ULD_Stacker.Size = new System.Drawing.Size(203, 22);
            this.lb_ULD_Stacker.TabIndex = 41;
            this.lb_ULD_Stacker.Text = "ULD STACKER";
            this.lb_ULD_Stacker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel37
            // 
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel37.Controls.Add(this.btn_LD_Stacker_Notuse);
            this.panel37.Controls.Add(this.btn_LD_Stacker_Use);
            this.panel37.Controls.Add(this.lb_LD_Stacker);
            this.panel37.Location = new System.Drawing.Point(222, 325);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(205, 51);
            this.panel37.TabIndex = 60;
            // 
            // btn_LD_Stacker_Notuse
            // 
            this.btn_LD_Stacker_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Stacker_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_LD_Stacker_Notuse.Name = "btn_LD_Stacker_Notuse";
            this.btn_LD_Stacker_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_LD_Stacker_Notuse.TabIndex = 43;
            this.btn_LD_Stacker_Notuse.Text = "NOT USE";
            this.btn_LD_Stacker_Notuse.UseVisualStyleBackColor = true;
            this.btn_LD_Stacker_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_LD_Stacker_Use
            // 
            this.btn_LD_Stacker_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Stacker_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_LD_Stacker_Use.Name = "btn_LD_Stacker_Use";
            this.btn_LD_Stacker_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_LD_Stacker_Use.TabIndex = 42;
            this.btn_LD_Stacker_Use.Text = "USE";
            this.btn_LD_Stacker_Use.UseVisualStyleBackColor = true;
            this.btn_LD_Stacker_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_LD_Stacker
            // 
            this.lb_LD_Stacker.BackColor = System.Drawing.Color.Silver;
            this.lb_LD_Stacker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Stacker.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_LD_Stacker.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_LD_Stacker.Location = new System.Drawing.Point(0, 0);
            this.lb_LD_Stacker.Name = "lb_LD_Stacker";
            this.lb_LD_Stacker.Size = new System.Drawing.Size(203, 22);
            this.lb_LD_Stacker.TabIndex = 41;
            this.lb_LD_Stacker.Text = "LD STACKER";
            this.lb_LD_Stacker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Mode_Reset
            // 
            this.btn_Mode_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Mode_Reset.Location = new System.Drawing.Point(576, 725);
            this.btn_Mode_Reset.Name = "btn_Mode_Reset";
            this.btn_Mode_Reset.Size = new System.Drawing.Size(139, 57);
            this.btn_Mode_Reset.TabIndex = 59;
            this.btn_Mode_Reset.Text = "RESET";
            this.btn_Mode_Reset.UseVisualStyleBackColor = true;
            this.btn_Mode_Reset.Click += new System.EventHandler(this.btn_Mode_Reset_Click);
            // 
            // panel56
            // 
            this.panel56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel56.Controls.Add(this.btn_Ablation_Stage_2_2_Notuse);
            this.panel56.Controls.Add(this.btn_Ablation_Stage_2_2_Use);
            this.panel56.Controls.Add(this.label20);
            this.panel56.Location = new System.Drawing.Point(660, 93);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(205, 51);
            this.panel56.TabIndex = 53;
            // 
            // btn_Ablation_Stage_2_2_Notuse
            // 
            this.btn_Ablation_Stage_2_2_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_2_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Ablation_Stage_2_2_Notuse.Name = "btn_Ablation_Stage_2_2_Notuse";
            this.btn_Ablation_Stage_2_2_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_2_2_Notuse.TabIndex = 43;
            this.btn_Ablation_Stage_2_2_Notuse.Text = "NOT USE";
            this.btn_Ablation_Stage_2_2_Notuse.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_2_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Ablation_Stage_2_2_Use
            // 
            this.btn_Ablation_Stage_2_2_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_2_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Ablation_Stage_2_2_Use.Name = "btn_Ablation_Stage_2_2_Use";
            this.btn_Ablation_Stage_2_2_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_2_2_Use.TabIndex = 42;
            this.btn_Ablation_Stage_2_2_Use.Text = "USE";
            this.btn_Ablation_Stage_2_2_Use.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_2_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Silver;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(203, 22);
            this.label20.TabIndex = 41;
            this.label20.Text = "ABLATION STAGE 2 - 2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.btn_Ablation_Stage_2_1_Notuse);
            this.panel35.Controls.Add(this.btn_Ablation_Stage_2_1_Use);
            this.panel35.Controls.Add(this.lb_Ablation_Stage_2);
            this.panel35.Location = new System.Drawing.Point(441, 93);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(205, 51);
            this.panel35.TabIndex = 53;
            // 
            // btn_Ablation_Stage_2_1_Notuse
            // 
            this.btn_Ablation_Stage_2_1_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_1_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Ablation_Stage_2_1_Notuse.Name = "btn_Ablation_Stage_2_1_Notuse";
            this.btn_Ablation_Stage_2_1_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_2_1_Notuse.TabIndex = 43;
            this.btn_Ablation_Stage_2_1_Notuse.Text = "NOT USE";
            this.btn_Ablation_Stage_2_1_Notuse.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_1_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Ablation_Stage_2_1_Use
            // 
            this.btn_Ablation_Stage_2_1_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_2_1_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Ablation_Stage_2_1_Use.Name = "btn_Ablation_Stage_2_1_Use";
            this.btn_Ablation_Stage_2_1_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_2_1_Use.TabIndex = 42;
            this.btn_Ablation_Stage_2_1_Use.Text = "USE";
            this.btn_Ablation_Stage_2_1_Use.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_2_1_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Ablation_Stage_2
            // 
            this.lb_Ablation_Stage_2.BackColor = System.Drawing.Color.Silver;
            this.lb_Ablation_Stage_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Ablation_Stage_2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Ablation_Stage_2.Location = new System.Drawing.Point(0, 0);
            this.lb_Ablation_Stage_2.Name = "lb_Ablation_Stage_2";
            this.lb_Ablation_Stage_2.Size = new System.Drawing.Size(203, 22);
            this.lb_Ablation_Stage_2.TabIndex = 41;
            this.lb_Ablation_Stage_2.Text = "ABLATION STAGE 2 - 1";
            this.lb_Ablation_Stage_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Mode_Save
            // 
            this.btn_Mode_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Mode_Save.Location = new System.Drawing.Point(721, 725);
            this.btn_Mode_Save.Name = "btn_Mode_Save";
            this.btn_Mode_Save.Size = new System.Drawing.Size(139, 57);
            this.btn_Mode_Save.TabIndex = 58;
            this.btn_Mode_Save.Text = "SAVE";
            this.btn_Mode_Save.UseVisualStyleBackColor = true;
            this.btn_Mode_Save.Click += new System.EventHandler(this.btn_Mode_Save_Click);
            // 
            // panel57
            // 
            this.panel57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel57.Controls.Add(this.btn_Ablation_Stage_1_2_Notuse);
            this.panel57.Controls.Add(this.btn_Ablation_Stage_1_2_Use);
            this.panel57.Controls.Add(this.label21);
            this.panel57.Location = new System.Drawing.Point(222, 94);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(205, 51);
            this.panel57.TabIndex = 52;
            // 
            // btn_Ablation_Stage_1_2_Notuse
            // 
            this.btn_Ablation_Stage_1_2_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_2_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Ablation_Stage_1_2_Notuse.Name = "btn_Ablation_Stage_1_2_Notuse";
            this.btn_Ablation_Stage_1_2_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_1_2_Notuse.TabIndex = 43;
            this.btn_Ablation_Stage_1_2_Notuse.Text = "NOT USE";
            this.btn_Ablation_Stage_1_2_Notuse.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_2_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Ablation_Stage_1_2_Use
            // 
            this.btn_Ablation_Stage_1_2_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_2_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Ablation_Stage_1_2_Use.Name = "btn_Ablation_Stage_1_2_Use";
            this.btn_Ablation_Stage_1_2_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_1_2_Use.TabIndex = 42;
            this.btn_Ablation_Stage_1_2_Use.Text = "USE";
            this.btn_Ablation_Stage_1_2_Use.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_2_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Silver;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(203, 22);
            this.label21.TabIndex = 41;
            this.label21.Text = "ABLATION STAGE 1 - 2";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel34
            // 
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel34.Controls.Add(this.btn_Ablation_Stage_1_1_Notuse);
            this.panel34.Controls.Add(this.btn_Ablation_Stage_1_1_Use);
            this.panel34.Controls.Add(this.lb_Ablation_Stage_1);
            this.panel34.Location = new System.Drawing.Point(3, 97);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(205, 51);
            this.panel34.TabIndex = 52;
            // 
            // btn_Ablation_Stage_1_1_Notuse
            // 
            this.btn_Ablation_Stage_1_1_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_1_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Ablation_Stage_1_1_Notuse.Name = "btn_Ablation_Stage_1_1_Notuse";
            this.btn_Ablation_Stage_1_1_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_1_1_Notuse.TabIndex = 43;
            this.btn_Ablation_Stage_1_1_Notuse.Text = "NOT USE";
            this.btn_Ablation_Stage_1_1_Notuse.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_1_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Ablation_Stage_1_1_Use
            // 
            this.btn_Ablation_Stage_1_1_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Stage_1_1_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Ablation_Stage_1_1_Use.Name = "btn_Ablation_Stage_1_1_Use";
            this.btn_Ablation_Stage_1_1_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Stage_1_1_Use.TabIndex = 42;
            this.btn_Ablation_Stage_1_1_Use.Text = "USE";
            this.btn_Ablation_Stage_1_1_Use.UseVisualStyleBackColor = true;
            this.btn_Ablation_Stage_1_1_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Ablation_Stage_1
            // 
            this.lb_Ablation_Stage_1.BackColor = System.Drawing.Color.Silver;
            this.lb_Ablation_Stage_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Ablation_Stage_1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Ablation_Stage_1.Location = new System.Drawing.Point(0, 0);
            this.lb_Ablation_Stage_1.Name = "lb_Ablation_Stage_1";
            this.lb_Ablation_Stage_1.Size = new System.Drawing.Size(203, 22);
            this.lb_Ablation_Stage_1.TabIndex = 41;
            this.lb_Ablation_Stage_1.Text = "ABLATION STAGE 1 - 1";
            this.lb_Ablation_Stage_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.btn_Film_Judge_Pre_Align);
            this.panel25.Controls.Add(this.btn_Film_Judge_Tray);
            this.panel25.Controls.Add(this.lb_Film_Judge_Mode);
            this.panel25.Location = new System.Drawing.Point(3, 325);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(205, 51);
            this.panel25.TabIndex = 51;
            // 
            // btn_Film_Judge_Pre_Align
            // 
            this.btn_Film_Judge_Pre_Align.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Film_Judge_Pre_Align.Location = new System.Drawing.Point(104, 25);
            this.btn_Film_Judge_Pre_Align.Name = "btn_Film_Judge_Pre_Align";
            this.btn_Film_Judge_Pre_Align.Size = new System.Drawing.Size(95, 21);
            this.btn_Film_Judge_Pre_Align.TabIndex = 43;
            this.btn_Film_Judge_Pre_Align.Text = "PRE ALIGN";
            this.btn_Film_Judge_Pre_Align.UseVisualStyleBackColor = true;
            this.btn_Film_Judge_Pre_Align.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Film_Judge_Tray
            // 
            this.btn_Film_Judge_Tray.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Film_Judge_Tray.Location = new System.Drawing.Point(3, 25);
            this.btn_Film_Judge_Tray.Name = "btn_Film_Judge_Tray";
            this.btn_Film_Judge_Tray.Size = new System.Drawing.Size(95, 21);
            this.btn_Film_Judge_Tray.TabIndex = 42;
            this.btn_Film_Judge_Tray.Text = "TRAY";
            this.btn_Film_Judge_Tray.UseVisualStyleBackColor = true;
            this.btn_Film_Judge_Tray.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Film_Judge_Mode
            // 
            this.lb_Film_Judge_Mode.BackColor = System.Drawing.Color.Silver;
            this.lb_Film_Judge_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Film_Judge_Mode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Film_Judge_Mode.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Film_Judge_Mode.Location = new System.Drawing.Point(0, 0);
            this.lb_Film_Judge_Mode.Name = "lb_Film_Judge_Mode";
            this.lb_Film_Judge_Mode.Size = new System.Drawing.Size(203, 22);
            this.lb_Film_Judge_Mode.TabIndex = 41;
            this.lb_Film_Judge_Mode.Text = "FILM JUDGE MODE";
            this.lb_Film_Judge_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.btn_Plasma_Notuse);
            this.panel24.Controls.Add(this.btn_Plasma_Use);
            this.panel24.Controls.Add(this.lb_Plasma);
            this.panel24.Location = new System.Drawing.Point(222, 268);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(205, 51);
            this.panel24.TabIndex = 50;
            // 
            // btn_Plasma_Notuse
            // 
            this.btn_Plasma_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Plasma_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Plasma_Notuse.Name = "btn_Plasma_Notuse";
            this.btn_Plasma_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Plasma_Notuse.TabIndex = 43;
            this.btn_Plasma_Notuse.Text = "NOT USE";
            this.btn_Plasma_Notuse.UseVisualStyleBackColor = true;
            this.btn_Plasma_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Plasma_Use
            // 
            this.btn_Plasma_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Plasma_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Plasma_Use.Name = "btn_Plasma_Use";
            this.btn_Plasma_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Plasma_Use.TabIndex = 42;
            this.btn_Plasma_Use.Text = "USE";
            this.btn_Plasma_Use.UseVisualStyleBackColor = true;
            this.btn_Plasma_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Plasma
            // 
            this.lb_Plasma.BackColor = System.Drawing.Color.Silver;
            this.lb_Plasma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Plasma.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Plasma.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Plasma.Location = new System.Drawing.Point(0, 0);
            this.lb_Plasma.Name = "lb_Plasma";
            this.lb_Plasma.Size = new System.Drawing.Size(203, 22);
            this.lb_Plasma.TabIndex = 41;
            this.lb_Plasma.Text = "PLASMA";
            this.lb_Plasma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.btn_Ablation_Notuse);
            this.panel23.Controls.Add(this.btn_Ablation_Use);
            this.panel23.Controls.Add(this.lb_Ablation);
            this.panel23.Location = new System.Drawing.Point(3, 268);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(205, 51);
            this.panel23.TabIndex = 49;
            // 
            // btn_Ablation_Notuse
            // 
            this.btn_Ablation_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Ablation_Notuse.Name = "btn_Ablation_Notuse";
            this.btn_Ablation_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Notuse.TabIndex = 43;
            this.btn_Ablation_Notuse.Text = "NOT USE";
            this.btn_Ablation_Notuse.UseVisualStyleBackColor = true;
            this.btn_Ablation_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Ablation_Use
            // 
            this.btn_Ablation_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ablation_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Ablation_Use.Name = "btn_Ablation_Use";
            this.btn_Ablation_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Ablation_Use.TabIndex = 42;
            this.btn_Ablation_Use.Text = "USE";
            this.btn_Ablation_Use.UseVisualStyleBackColor = true;
            this.btn_Ablation_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Ablation
            // 
            this.lb_Ablation.BackColor = System.Drawing.Color.Silver;
            this.lb_Ablation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Ablation.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Ablation.Location = new System.Drawing.Point(0, 0);
            this.lb_Ablation.Name = "lb_Ablation";
            this.lb_Ablation.Size = new System.Drawing.Size(203, 22);
            this.lb_Ablation.TabIndex = 41;
            this.lb_Ablation.Text = "ABLATION";
            this.lb_Ablation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.btn_Measurement_Notuse);
            this.panel22.Controls.Add(this.btn_Measurement_Use);
            this.panel22.Controls.Add(this.lb_Measurement);
            this.panel22.Location = new System.Drawing.Point(660, 211);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(205, 51);
            this.panel22.TabIndex = 48;
            // 
            // btn_Measurement_Notuse
            // 
            this.btn_Measurement_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Measurement_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Measurement_Notuse.Name = "btn_Measurement_Notuse";
            this.btn_Measurement_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Measurement_Notuse.TabIndex = 43;
            this.btn_Measurement_Notuse.Text = "NOT USE";
            this.btn_Measurement_Notuse.UseVisualStyleBackColor = true;
            this.btn_Measurement_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Measurement_Use
            // 
            this.btn_Measurement_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Measurement_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Measurement_Use.Name = "btn_Measurement_Use";
            this.btn_Measurement_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Measurement_Use.TabIndex = 42;
            this.btn_Measurement_Use.Text = "USE";
            this.btn_Measurement_Use.UseVisualStyleBackColor = true;
            this.btn_Measurement_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Measurement
            // 
            this.lb_Measurement.BackColor = System.Drawing.Color.Silver;
            this.lb_Measurement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Measurement.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Measurement.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Measurement.Location = new System.Drawing.Point(0, 0);
            this.lb_Measurement.Name = "lb_Measurement";
            this.lb_Measurement.Size = new System.Drawing.Size(203, 22);
            this.lb_Measurement.TabIndex = 41;
            this.lb_Measurement.Text = "MEASUREMENT";
            this.lb_Measurement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.btn_Fine_Align_Notuse);
            this.panel21.Controls.Add(this.btn_Fine_Align_Use);
            this.panel21.Controls.Add(this.lb_Fine_Align);
            this.panel21.Location = new System.Drawing.Point(441, 211);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(205, 51);
            this.panel21.TabIndex = 47;
            // 
            // btn_Fine_Align_Notuse
            // 
            this.btn_Fine_Align_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Fine_Align_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Fine_Align_Notuse.Name = "btn_Fine_Align_Notuse";
            this.btn_Fine_Align_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Fine_Align_Notuse.TabIndex = 43;
            this.btn_Fine_Align_Notuse.Text = "NOT USE";
            this.btn_Fine_Align_Notuse.UseVisualStyleBackColor = true;
            this.btn_Fine_Align_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Fine_Align_Use
            // 
            this.btn_Fine_Align_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Fine_Align_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Fine_Align_Use.Name = "btn_Fine_Align_Use";
            this.btn_Fine_Align_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Fine_Align_Use.TabIndex = 42;
            this.btn_Fine_Align_Use.Text = "USE";
            this.btn_Fine_Align_Use.UseVisualStyleBackColor = true;
            this.btn_Fine_Align_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Fine_Align
            // 
            this.lb_Fine_Align.BackColor = System.Drawing.Color.Silver;
            this.lb_Fine_Align.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Fine_Align.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Fine_Align.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Fine_Align.Location = new System.Drawing.Point(0, 0);
            this.lb_Fine_Align.Name = "lb_Fine_Align";
            this.lb_Fine_Align.Size = new System.Drawing.Size(203, 22);
            this.lb_Fine_Align.TabIndex = 41;
            this.lb_Fine_Align.Text = "FINE ALIGN";
            this.lb_Fine_Align.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.btn_Pre_Align_Notuse);
            this.panel20.Controls.Add(this.btn_Pre_Align_Use);
            this.panel20.Controls.Add(this.lb_Pre_Align);
            this.panel20.Location = new System.Drawing.Point(222, 211);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(205, 51);
            this.panel20.TabIndex = 46;
            // 
            // btn_Pre_Align_Notuse
            // 
            this.btn_Pre_Align_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pre_Align_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Pre_Align_Notuse.Name = "btn_Pre_Align_Notuse";
            this.btn_Pre_Align_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Pre_Align_Notuse.TabIndex = 43;
            this.btn_Pre_Align_Notuse.Text = "NOT USE";
            this.btn_Pre_Align_Notuse.UseVisualStyleBackColor = true;
            this.btn_Pre_Align_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Pre_Align_Use
            // 
            this.btn_Pre_Align_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pre_Align_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Pre_Align_Use.Name = "btn_Pre_Align_Use";
            this.btn_Pre_Align_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Pre_Align_Use.TabIndex = 42;
            this.btn_Pre_Align_Use.Text = "USE";
            this.btn_Pre_Align_Use.UseVisualStyleBackColor = true;
            this.btn_Pre_Align_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Pre_Align
            // 
            this.lb_Pre_Align.BackColor = System.Drawing.Color.Silver;
            this.lb_Pre_Align.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Pre_Align.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Pre_Align.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Pre_Align.Location = new System.Drawing.Point(0, 0);
            this.lb_Pre_Align.Name = "lb_Pre_Align";
            this.lb_Pre_Align.Size = new System.Drawing.Size(203, 22);
            this.lb_Pre_Align.TabIndex = 41;
            this.lb_Pre_Align.Text = "PRE ALIGN";
            this.lb_Pre_Align.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.btn_Film_Judge_Notuse);
            this.panel19.Controls.Add(this.btn_Film_Judge_Use);
            this.panel19.Controls.Add(this.lb_Film_Judge);
            this.panel19.Location = new System.Drawing.Point(3, 211);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(205, 51);
            this.panel19.TabIndex = 45;
            // 
            // btn_Film_Judge_Notuse
            // 
            this.btn_Film_Judge_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Film_Judge_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Film_Judge_Notuse.Name = "btn_Film_Judge_Notuse";
            this.btn_Film_Judge_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Film_Judge_Notuse.TabIndex = 43;
            this.btn_Film_Judge_Notuse.Text = "NOT USE";
            this.btn_Film_Judge_Notuse.UseVisualStyleBackColor = true;
            this.btn_Film_Judge_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Film_Judge_Use
            // 
            this.btn_Film_Judge_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Film_Judge_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Film_Judge_Use.Name = "btn_Film_Judge_Use";
            this.btn_Film_Judge_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Film_Judge_Use.TabIndex = 42;
            this.btn_Film_Judge_Use.Text = "USE";
            this.btn_Film_Judge_Use.UseVisualStyleBackColor = true;
            this.btn_Film_Judge_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Film_Judge
            // 
            this.lb_Film_Judge.BackColor = System.Drawing.Color.Silver;
            this.lb_Film_Judge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Film_Judge.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Film_Judge.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Film_Judge.Location = new System.Drawing.Point(0, 0);
            this.lb_Film_Judge.Name = "lb_Film_Judge";
            this.lb_Film_Judge.Size = new System.Drawing.Size(203, 22);
            this.lb_Film_Judge.TabIndex = 41;
            this.lb_Film_Judge.Text = "FILM JUDGE";
            this.lb_Film_Judge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.btn_Uld_Bcr_Notuse);
            this.panel18.Controls.Add(this.btn_Uld_Bcr_Use);
            this.panel18.Controls.Add(this.lb_ULD_BCR);
            this.panel18.Location = new System.Drawing.Point(441, 154);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(205, 51);
            this.panel18.TabIndex = 44;
            // 
            // btn_Uld_Bcr_Notuse
            // 
            this.btn_Uld_Bcr_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Uld_Bcr_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Uld_Bcr_Notuse.Name = "btn_Uld_Bcr_Notuse";
            this.btn_Uld_Bcr_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Uld_Bcr_Notuse.TabIndex = 43;
            this.btn_Uld_Bcr_Notuse.Text = "NOT USE";
            this.btn_Uld_Bcr_Notuse.UseVisualStyleBackColor = true;
            this.btn_Uld_Bcr_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Uld_Bcr_Use
            // 
            this.btn_Uld_Bcr_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Uld_Bcr_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Uld_Bcr_Use.Name = "btn_Uld_Bcr_Use";
            this.btn_Uld_Bcr_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Uld_Bcr_Use.TabIndex = 42;
            this.btn_Uld_Bcr_Use.Text = "USE";
            this.btn_Uld_Bcr_Use.UseVisualStyleBackColor = true;
            this.btn_Uld_Bcr_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_ULD_BCR
            // 
            this.lb_ULD_BCR.BackColor = System.Drawing.Color.Silver;
            this.lb_ULD_BCR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_BCR.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_ULD_BCR.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_ULD_BCR.Location = new System.Drawing.Point(0, 0);
            this.lb_ULD_BCR.Name = "lb_ULD_BCR";
            this.lb_ULD_BCR.Size = new System.Drawing.Size(203, 22);
            this.lb_ULD_BCR.TabIndex = 41;
            this.lb_ULD_BCR.Text = "ULD BCR";
            this.lb_ULD_BCR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.btn_Cell_Id_Bcr_Notuse);
            this.panel17.Controls.Add(this.btn_Cell_Id_Bcr_Use);
            this.panel17.Controls.Add(this.lb_Cell_ID_BCR);
            this.panel17.Location = new System.Drawing.Point(222, 154);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(205, 51);
            this.panel17.TabIndex = 43;
            // 
            // btn_Cell_Id_Bcr_Notuse
            // 
            this.btn_Cell_Id_Bcr_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cell_Id_Bcr_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Cell_Id_Bcr_Notuse.Name = "btn_Cell_Id_Bcr_Notuse";
            this.btn_Cell_Id_Bcr_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Cell_Id_Bcr_Notuse.TabIndex = 43;
            this.btn_Cell_Id_Bcr_Notuse.Text = "NOT USE";
            this.btn_Cell_Id_Bcr_Notuse.UseVisualStyleBackColor = true;
            this.btn_Cell_Id_Bcr_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Cell_Id_Bcr_Use
            // 
            this.btn_Cell_Id_Bcr_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cell_Id_Bcr_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Cell_Id_Bcr_Use.Name = "btn_Cell_Id_Bcr_Use";
            this.btn_Cell_Id_Bcr_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Cell_Id_Bcr_Use.TabIndex = 42;
            this.btn_Cell_Id_Bcr_Use.Text = "USE";
            this.btn_Cell_Id_Bcr_Use.UseVisualStyleBackColor = true;
            this.btn_Cell_Id_Bcr_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_Cell_ID_BCR
            // 
            this.lb_Cell_ID_BCR.BackColor = System.Drawing.Color.Silver;
            this.lb_Cell_ID_BCR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Cell_ID_BCR.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Cell_ID_BCR.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Cell_ID_BCR.Location = new System.Drawing.Point(0, 0);
            this.lb_Cell_ID_BCR.Name = "lb_Cell_ID_BCR";
            this.lb_Cell_ID_BCR.Size = new System.Drawing.Size(203, 22);
            this.lb_Cell_ID_BCR.TabIndex = 41;
            this.lb_Cell_ID_BCR.Text = "CELL ID BCR";
            this.lb_Cell_ID_BCR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.btn_Ld_Bcr_Notuse);
            this.panel15.Controls.Add(this.btn_Ld_Bcr_Use);
            this.panel15.Controls.Add(this.lb_LD_BCR);
            this.panel15.Location = new System.Drawing.Point(3, 154);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(205, 51);
            this.panel15.TabIndex = 42;
            // 
            // btn_Ld_Bcr_Notuse
            // 
            this.btn_Ld_Bcr_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ld_Bcr_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Ld_Bcr_Notuse.Name = "btn_Ld_Bcr_Notuse";
            this.btn_Ld_Bcr_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Ld_Bcr_Notuse.TabIndex = 43;
            this.btn_Ld_Bcr_Notuse.Text = "NOT USE";
            this.btn_Ld_Bcr_Notuse.UseVisualStyleBackColor = true;
            this.btn_Ld_Bcr_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Ld_Bcr_Use
            // 
            this.btn_Ld_Bcr_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Ld_Bcr_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Ld_Bcr_Use.Name = "btn_Ld_Bcr_Use";
            this.btn_Ld_Bcr_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Ld_Bcr_Use.TabIndex = 42;
            this.btn_Ld_Bcr_Use.Text = "USE";
            this.btn_Ld_Bcr_Use.UseVisualStyleBackColor = true;
            this.btn_Ld_Bcr_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_LD_BCR
            // 
            this.lb_LD_BCR.BackColor = System.Drawing.Color.Silver;
            this.lb_LD_BCR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_BCR.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_LD_BCR.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_LD_BCR.Location = new System.Drawing.Point(0, 0);
            this.lb_LD_BCR.Name = "lb_LD_BCR";
            this.lb_LD_BCR.Size = new System.Drawing.Size(203, 22);
            this.lb_LD_BCR.TabIndex = 41;
            this.lb_LD_BCR.Text = "LD BCR";
            this.lb_LD_BCR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Select_Mode
            // 
            this.lb_Select_Mode.BackColor = System.Drawing.Color.Silver;
            this.lb_Select_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Select_Mode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Select_Mode.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Select_Mode.Location = new System.Drawing.Point(0, 0);
            this.lb_Select_Mode.Name = "lb_Select_Mode";
            this.lb_Select_Mode.Size = new System.Drawing.Size(868, 37);
            this.lb_Select_Mode.TabIndex = 41;
            this.lb_Select_Mode.Text = "SELECT MODE";
            this.lb_Select_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.btn_Agv_Notuse);
            this.panel14.Controls.Add(this.btn_Agv_Use);
            this.panel14.Controls.Add(this.lb_AGV);
            this.panel14.Location = new System.Drawing.Point(3, 40);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(205, 51);
            this.panel14.TabIndex = 33;
            // 
            // btn_Agv_Notuse
            // 
            this.btn_Agv_Notuse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Agv_Notuse.Location = new System.Drawing.Point(104, 25);
            this.btn_Agv_Notuse.Name = "btn_Agv_Notuse";
            this.btn_Agv_Notuse.Size = new System.Drawing.Size(95, 21);
            this.btn_Agv_Notuse.TabIndex = 43;
            this.btn_Agv_Notuse.Text = "NOT USE";
            this.btn_Agv_Notuse.UseVisualStyleBackColor = true;
            this.btn_Agv_Notuse.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // btn_Agv_Use
            // 
            this.btn_Agv_Use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Agv_Use.Location = new System.Drawing.Point(3, 25);
            this.btn_Agv_Use.Name = "btn_Agv_Use";
            this.btn_Agv_Use.Size = new System.Drawing.Size(95, 21);
            this.btn_Agv_Use.TabIndex = 42;
            this.btn_Agv_Use.Text = "USE";
            this.btn_Agv_Use.UseVisualStyleBackColor = true;
            this.btn_Agv_Use.Click += new System.EventHandler(this.btn_Skip_Mode_Click);
            // 
            // lb_AGV
            // 
            this.lb_AGV.BackColor = System.Drawing.Color.Silver;
            this.lb_AGV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_AGV.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_AGV.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_AGV.Location = new System.Drawing.Point(0, 0);
            this.lb_AGV.Name = "lb_AGV";
            this.lb_AGV.Size = new System.Drawing.Size(203, 22);
            this.lb_AGV.TabIndex = 41;
            this.lb_AGV.Text = "AGV";
            this.lb_AGV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Mode
            // 
            this.lb_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Mode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Mode.Font = new System.Drawing.Font("Gulim", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Mode.Location = new System.Drawing.Point(0, 0);
            this.lb_Mode.Name = "lb_Mode";
            this.lb_Mode.Size = new System.Drawing.Size(878, 40);
            this.lb_Mode.TabIndex = 32;
            this.lb_Mode.Text = "■ Mode";
            this.lb_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Setting
            // 
            this.pnl_Setting.BackColor = System.Drawing.Color.White;
            this.pnl_Setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Setting.Controls.Add(this.panel60);
            this.pnl_Setting.Controls.Add(this.panel58);
            this.pnl_Setting.Controls.Add(this.panel51);
            this.pnl_Setting.Controls.Add(this.panel42);
            this.pnl_Setting.Controls.Add(this.panel40);
            this.pnl_Setting.Controls.Add(this.panel32);
            this.pnl_Setting.Controls.Add(this.panel5);
            this.pnl_Setting.Controls.Add(this.btn_Setting_Reset);
            this.pnl_Setting.Controls.Add(this.btn_Setting_Save);
            this.pnl_Setting.Controls.Add(this.panel13);
            this.pnl_Setting.Controls.Add(this.panel12);
            this.pnl_Setting.Controls.Add(this.panel11);
            this.pnl_Setting.Controls.Add(this.panel10);
            this.pnl_Setting.Controls.Add(this.label2);
            this.pnl_Setting.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Setting.Location = new System.Drawing.Point(880, 0);
            this.pnl_Setting.Name = "pnl_Setting";
            this.pnl_Setting.Size = new System.Drawing.Size(880, 850);
            this.pnl_Setting.TabIndex = 5;
            // 
            // panel58
            // 
            this.panel58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel58.Controls.Add(this.label22);
            this.panel58.Controls.Add(this.panel59);
            this.panel58.Location = new System.Drawing.Point(440, 415);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(417, 51);
            this.panel58.TabIndex = 61;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Silver;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(415, 20);
            this.label22.TabIndex = 35;
            this.label22.Text = "Handler Pitch Parameter";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel59
            // 
            this.panel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel59.Controls.Add(this.tb_Handler_Pitch);
            this.panel59.Controls.Add(this.label23);
            this.panel59.Location = new System.Drawing.Point(3, 23);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(407, 21);
            this.panel59.TabIndex = 42;
            // 
            // tb_Handler_Pitch
            // 
            this.tb_Handler_Pitch.Location = new System.Drawing.Point(231, -1);
            this.tb_Handler_Pitch.Name = "tb_Handler_Pitch";
            this.tb_Handler_Pitch.Size = new System.Drawing.Size(175, 21);
            this.tb_Handler_Pitch.TabIndex = 34;
            this.tb_Handler_Pitch.Text = "0";
            this.tb_Handler_Pitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Handler_Pitch.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(227, 19);
            this.label23.TabIndex = 33;
            this.label23.Text = "Handler Pitch (mm) :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel51
            // 
            this.panel51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel51.Controls.Add(this.panel52);
            this.panel51.Controls.Add(this.label16);
            this.panel51.Controls.Add(this.panel53);
            this.panel51.Controls.Add(this.panel54);
            this.panel51.Controls.Add(this.panel55);
            this.panel51.Location = new System.Drawing.Point(440, 276);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(417, 133);
            this.panel51.TabIndex = 60;
            // 
            // panel52
            // 
            this.panel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel52.Controls.Add(this.tb_Stage_2_2_Power_Offset);
            this.panel52.Controls.Add(this.label15);
            this.panel52.Location = new System.Drawing.Point(2, 104);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(407, 21);
            this.panel52.TabIndex = 38;
            // 
            // tb_Stage_2_2_Power_Offset
            // 
            this.tb_Stage_2_2_Power_Offset.Location = new System.Drawing.Point(231, -1);
            this.tb_Stage_2_2_Power_Offset.Name = "tb_Stage_2_2_Power_Offset";
            this.tb_Stage_2_2_Power_Offset.Size = new System.Drawing.Size(175, 21);
            this.tb_Stage_2_2_Power_Offset.TabIndex = 34;
            this.tb_Stage_2_2_Power_Offset.Text = "0";
            this.tb_Stage_2_2_Power_Offset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Stage_2_2_Power_Offset.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Left;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(227, 19);
            this.label15.TabIndex = 33;
            this.label15.Text = "Stage 2-2 Power Offset (%)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Silver;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(415, 20);
            this.label16.TabIndex = 34;
            this.label16.Text = "Stage Offset Power Parameter";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel53
            // 
            this.panel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel53.Controls.Add(this.tb_Stage_1_1_Power_Offset);
            this.panel53.Controls.Add(this.label17);
            this.panel53.Location = new System.Drawing.Point(3, 23);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(407, 21);
            this.panel53.TabIndex = 35;
            // 
            // tb_Stage_1_1_Power_Offset
            // 
            this.tb_Stage_1_1_Power_Offset.Location = new System.Drawing.Point(231, -1);
            this.tb_Stage_1_1_Power_Offset.Name = "tb_Stage_1_1_Power_Offset";
            this.tb_Stage_1_1_Power_Offset.Size = new System.Drawing.Size(175, 21);
            this.tb_Stage_1_1_Power_Offset.TabIndex = 34;
            this.tb_Stage_1_1_Power_Offset.Text = "0";
            this.tb_Stage_1_1_Power_Offset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Stage_1_1_Power_Offset.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(227, 19);
            this.label17.TabIndex = 33;
            this.label17.Text = "Stage 1-1 Power Offset (%)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel54
            // 
            this.panel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel54.Controls.Add(this.tb_Stage_1_2_Power_Offset);
            this.panel54.Controls.Add(this.label18);
            this.panel54.Location = new System.Drawing.Point(3, 50);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(407, 21);
            this.panel54.TabIndex = 34;
            // 
            // tb_Stage_1_2_Power_Offset
            // 
            this.tb_Stage_1_2_Power_Offset.Location = new System.Drawing.Point(231, -1);
            this.tb_Stage_1_2_Power_Offset.Name = "tb_Stage_1_2_Power_Offset";
            this.tb_Stage_1_2_Power_Offset.Size = new System.Drawing.Size(175, 21);
            this.tb_Stage_1_2_Power_Offset.TabIndex = 34;
            this.tb_Stage_1_2_Power_Offset.Text = "0";
            this.tb_Stage_1_2_Power_Offset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Stage_1_2_Power_Offset.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Left;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(227, 19);
            this.label18.TabIndex = 33;
            this.label18.Text = "Stage 1-2 Power Offset (%)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel55
            // 
            this.panel55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel55.Controls.Add(this.tb_Stage_2_1_Power_Offset);
            this.panel55.Controls.Add(this.label19);
            this.panel55.Location = new System.Drawing.Point(3, 77);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(407, 21);
            this.panel55.TabIndex = 36;
            // 
            // tb_Stage_2_1_Power_Offset
            // 
            this.tb_Stage_2_1_Power_Offset.Location = new System.Drawing.Point(231, -1);
            this.tb_Stage_2_1_Power_Offset.Name = "tb_Stage_2_1_Power_Offset";
            this.tb_Stage_2_1_Power_Offset.Size = new System.Drawing.Size(175, 21);
            this.tb_Stage_2_1_Power_Offset.TabIndex = 34;
            this.tb_Stage_2_1_Power_Offset.Text = "0";
            this.tb_Stage_2_1_Power_Offset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Stage_2_1_Power_Offset.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Left;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(227, 19);
            this.label19.TabIndex = 33;
            this.label19.Text = "Stage 2-1 Power Offset (%)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel42
            // 
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Controls.Add(this.panel49);
            this.panel42.Controls.Add(this.panel48);
            this.panel42.Controls.Add(this.panel47);
            this.panel42.Controls.Add(this.panel46);
            this.panel42.Controls.Add(this.panel45);
            this.panel42.Controls.Add(this.panel44);
            this.panel42.Controls.Add(this.label6);
            this.panel42.Controls.Add(this.panel43);
            this.panel42.Location = new System.Drawing.Point(440, 54);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(417, 216);
            this.panel42.TabIndex = 59;
            // 
            // panel49
            // 
            this.panel49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel49.Controls.Add(this.tb_ULD_Empty_Tray_Move_Last_Pitch);
            this.panel49.Controls.Add(this.label13);
            this.panel49.Location = new System.Drawing.Point(5, 184);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(407, 21);
            this.panel49.TabIndex = 48;
            // 
            // tb_ULD_Empty_Tray_Move_Last_Pitch
            // 
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.Location = new System.Drawing.Point(231, -1);
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.Name = "tb_ULD_Empty_Tray_Move_Last_Pitch";
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.Size = new System.Drawing.Size(175, 21);
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.TabIndex = 34;
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.Text = "0";
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_ULD_Empty_Tray_Move_Last_Pitch.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(227, 19);
            this.label13.TabIndex = 33;
            this.label13.Text = "ULD Tray Empty Last Pitch (mm) : ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel48
            // 
            this.panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel48.Controls.Add(this.tb_ULD_Ng_Tray_Move_Last_Pitch);
            this.panel48.Controls.Add(this.label12);
            this.panel48.Location = new System.Drawing.Point(5, 158);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(407, 21);
            this.panel48.TabIndex = 47;
            // 
            // tb_ULD_Ng_Tray_Move_Last_Pitch
            // 
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.Location = new System.Drawing.Point(231, -1);
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.Name = "tb_ULD_Ng_Tray_Move_Last_Pitch";
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.Size = new System.Drawing.Size(175, 21);
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.TabIndex = 34;
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.Text = "0";
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_ULD_Ng_Tray_Move_Last_Pitch.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Left;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(227, 19);
            this.label12.TabIndex = 33;
            this.label12.Text = "ULD Tray NG Last Pitch (mm) : ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel47
            // 
            this.panel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel47.Controls.Add(this.tb_ULD_Ok_Tray_Move_Last_Pitch);
            this.panel47.Controls.Add(this.label11);
            this.panel47.Location = new System.Drawing.Point(5, 131);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(407, 21);
            this.panel47.TabIndex = 46;
            // 
            // tb_ULD_Ok_Tray_Move_Last_Pitch
            // 
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.Location = new System.Drawing.Point(231, -1);
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.Name = "tb_ULD_Ok_Tray_Move_Last_Pitch";
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.Size = new System.Drawing.Size(175, 21);
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.TabIndex = 34;
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.Text = "0";
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_ULD_Ok_Tray_Move_Last_Pitch.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(227, 19);
            this.label11.TabIndex = 33;
            this.label11.Text = "ULD Tray OK Last Pitch (mm) : ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel46
            // 
            this.panel46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel46.Controls.Add(this.tb_LD_Empty_Tray_Move_Last_Pitch);
            this.panel46.Controls.Add(this.label10);
            this.panel46.Location = new System.Drawing.Point(5, 103);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(407, 21);
            this.panel46.TabIndex = 45;
            // 
            // tb_LD_Empty_Tray_Move_Last_Pitch
            // 
            this.tb_LD_Empty_Tray_Move_Last_Pitch.Location = new System.Drawing.Point(231, -1);
            this.tb_LD_Empty_Tray_Move_Last_Pitch.Name = "tb_LD_Empty_Tray_Move_Last_Pitch";
            this.tb_LD_Empty_Tray_Move_Last_Pitch.Size = new System.Drawing.Size(175, 21);
            this.tb_LD_Empty_Tray_Move_Last_Pitch.TabIndex = 34;
            this.tb_LD_Empty_Tray_Move_Last_Pitch.Text = "0";
            this.tb_LD_Empty_Tray_Move_Last_Pitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_LD_Empty_Tray_Move_Last_Pitch.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(227, 19);
            this.label10.TabIndex = 33;
            this.label10.Text = "LD Empty Tray Last Pitch (mm) : ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel45
            // 
            this.panel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel45.Controls.Add(this.tb_LD_In_Tray_Move_Last_Pitch);
            this.panel45.Controls.Add(this.label9);
            this.panel45.Location = new System.Drawing.Point(5, 77);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(407, 21);
            this.panel45.TabIndex = 44;
            // 
            // tb_LD_In_Tray_Move_Last_Pitch
            // 
            this.tb_LD_In_Tray_Move_Last_Pitch.Location = new System.Drawing.Point(231, -1);
            this.tb_LD_In_Tray_Move_Last_Pitch.Name = "tb_LD_In_Tray_Move_Last_Pitch";
            this.tb_LD_In_Tray_Move_Last_Pitch.Size = new System.Drawing.Size(175, 21);
            this.tb_LD_In_Tray_Move_Last_Pitch.TabIndex = 34;
            this.tb_LD_In_Tray_Move_Last_Pitch.Text = "0";
            this.tb_LD_In_Tray_Move_Last_Pitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_LD_In_Tray_Move_Last_Pitch.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(227, 19);
            this.label9.TabIndex = 33;
            this.label9.Text = "LD In Tray Last Pitch (mm) : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel44
            // 
            this.panel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel44.Controls.Add(this.tb_Tray_Move_Pitch);
            this.panel44.Controls.Add(this.label8);
            this.panel44.Location = new System.Drawing.Point(5, 50);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(407, 21);
            this.panel44.TabIndex = 43;
            // 
            // tb_Tray_Move_Pitch
            // 
            this.tb_Tray_Move_Pitch.Location = new System.Drawing.Point(231, -1);
            this.tb_Tray_Move_Pitch.Name = "tb_Tray_Move_Pitch";
            this.tb_Tray_Move_Pitch.Size = new System.Drawing.Size(175, 21);
            this.tb_Tray_Move_Pitch.TabIndex = 34;
            this.tb_Tray_Move_Pitch.Text = "0";
            this.tb_Tray_Move_Pitch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Tray_Move_Pitch.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(227, 19);
            this.label8.TabIndex = 33;
            this.label8.Text = "Tray Move Pitch  (mm) : ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Silver;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(415, 20);
            this.label6.TabIndex = 35;
            this.label6.Text = "Tray Move Parameter";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel43
            // 
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Controls.Add(this.tb_Tray_Alarm_Range);
            this.panel43.Controls.Add(this.label7);
            this.panel43.Location = new System.Drawing.Point(5, 23);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(407, 21);
            this.panel43.TabIndex = 42;
            // 
            // tb_Tray_Alarm_Range
            // 
            this.tb_Tray_Alarm_Range.Location = new System.Drawing.Point(231, -1);
            this.tb_Tray_Alarm_Range.Name = "tb_Tray_Alarm_Range";
            this.tb_Tray_Alarm_Range.Size = new System.Drawing.Size(175, 21);
            this.tb_Tray_Alarm_Range.TabIndex = 34;
            this.tb_Tray_Alarm_Range.Text = "0";
            this.tb_Tray_Alarm_Range.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Tray_Alarm_Range.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(227, 19);
            this.label7.TabIndex = 33;
            this.label7.Text = "Tray Alarm Range (mm) : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel40
            // 
            this.panel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel40.Controls.Add(this.label4);
            this.panel40.Controls.Add(this.panel41);
            this.panel40.Location = new System.Drawing.Point(6, 724);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(417, 51);
            this.panel40.TabIndex = 58;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Silver;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(415, 20);
            this.label4.TabIndex = 35;
            this.label4.Text = "Fine Align Mark Offset Range Parameter";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel41
            // 
            this.panel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel41.Controls.Add(this.tb_Fine_Align_Mark_Offset_Range);
            this.panel41.Controls.Add(this.label5);
            this.panel41.Location = new System.Drawing.Point(3, 23);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(407, 21);
            this.panel41.TabIndex = 42;
            // 
            // tb_Fine_Align_Mark_Offset_Range
            // 
            this.tb_Fine_Align_Mark_Offset_Range.Location = new System.Drawing.Point(231, -1);
            this.tb_Fine_Align_Mark_Offset_Range.Name = "tb_Fine_Align_Mark_Offset_Range";
            this.tb_Fine_Align_Mark_Offset_Range.Size = new System.Drawing.Size(175, 21);
            this.tb_Fine_Align_Mark_Offset_Range.TabIndex = 34;
            this.tb_Fine_Align_Mark_Offset_Range.Text = "0";
            this.tb_Fine_Align_Mark_Offset_Range.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Fine_Align_Mark_Offset_Range.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(227, 19);
            this.label5.TabIndex = 33;
            this.label5.Text = "Fine Align Mark Offset Range (mm)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.lb_Inposition_parameter);
            this.panel32.Controls.Add(this.panel33);
            this.panel32.Location = new System.Drawing.Point(6, 610);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(417, 51);
            this.panel32.TabIndex = 57;
            // 
            // lb_Inposition_parameter
            // 
            this.lb_Inposition_parameter.BackColor = System.Drawing.Color.Silver;
            this.lb_Inposition_parameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Inposition_parameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Inposition_parameter.Location = new System.Drawing.Point(0, 0);
            this.lb_Inposition_parameter.Name = "lb_Inposition_parameter";
            this.lb_Inposition_parameter.Size = new System.Drawing.Size(415, 20);
            this.lb_Inposition_parameter.TabIndex = 35;
            this.lb_Inposition_parameter.Text = "Inposition Parameter";
            this.lb_Inposition_parameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel33
            // 
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.tb_Inposition_Range);
            this.panel33.Controls.Add(this.lb_Inposition_Range);
            this.panel33.Location = new System.Drawing.Point(3, 23);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(407, 21);
            this.panel33.TabIndex = 42;
            // 
            // tb_Inposition_Range
            // 
            this.tb_Inposition_Range.Location = new System.Drawing.Point(231, -1);
            this.tb_Inposition_Range.Name = "tb_Inposition_Range";
            this.tb_Inposition_Range.Size = new System.Drawing.Size(175, 21);
            this.tb_Inposition_Range.TabIndex = 34;
            this.tb_Inposition_Range.Text = "0";
            this.tb_Inposition_Range.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Inposition_Range.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Inposition_Range
            // 
            this.lb_Inposition_Range.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Inposition_Range.Location = new System.Drawing.Point(0, 0);
            this.lb_Inposition_Range.Name = "lb_Inposition_Range";
            this.lb_Inposition_Range.Size = new System.Drawing.Size(227, 19);
            this.lb_Inposition_Range.TabIndex = 33;
            this.lb_Inposition_Range.Text = "Inposition Range (mm) : ";
            this.lb_Inposition_Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lb_Delay_parameter);
            this.panel5.Controls.Add(this.panel26);
            this.panel5.Location = new System.Drawing.Point(6, 553);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(417, 51);
            this.panel5.TabIndex = 56;
            // 
            // lb_Delay_parameter
            // 
            this.lb_Delay_parameter.BackColor = System.Drawing.Color.Silver;
            this.lb_Delay_parameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Delay_parameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Delay_parameter.Location = new System.Drawing.Point(0, 0);
            this.lb_Delay_parameter.Name = "lb_Delay_parameter";
            this.lb_Delay_parameter.Size = new System.Drawing.Size(415, 20);
            this.lb_Delay_parameter.TabIndex = 35;
            this.lb_Delay_parameter.Text = "Delay Parameter";
            this.lb_Delay_parameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.tb_Vision_Move_Delay);
            this.panel26.Controls.Add(this.lb_Vision_Move_Delay);
            this.panel26.Location = new System.Drawing.Point(3, 23);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(407, 21);
            this.panel26.TabIndex = 42;
            // 
            // tb_Vision_Move_Delay
            // 
            this.tb_Vision_Move_Delay.Location = new System.Drawing.Point(231, -1);
            this.tb_Vision_Move_Delay.Name = "tb_Vision_Move_Delay";
            this.tb_Vision_Move_Delay.Size = new System.Drawing.Size(175, 21);
            this.tb_Vision_Move_Delay.TabIndex = 34;
            this.tb_Vision_Move_Delay.Text = "0";
            this.tb_Vision_Move_Delay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Vision_Move_Delay.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Vision_Move_Delay
            // 
            this.lb_Vision_Move_Delay.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Vision_Move_Delay.Location = new System.Drawing.Point(0, 0);
            this.lb_Vision_Move_Delay.Name = "lb_Vision_Move_Delay";
            this.lb_Vision_Move_Delay.Size = new System.Drawing.Size(227, 19);
            this.lb_Vision_Move_Delay.TabIndex = 33;
            this.lb_Vision_Move_Delay.Text = "Vision Move Delay (s) :";
            this.lb_Vision_Move_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Setting_Reset
            // 
            this.btn_Setting_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Setting_Reset.Location = new System.Drawing.Point(583, 780);
            this.btn_Setting_Reset.Name = "btn_Setting_Reset";
            this.btn_Setting_Reset.Size = new System.Drawing.Size(139, 57);
            this.btn_Setting_Reset.TabIndex = 55;
            this.btn_Setting_Reset.Text = "RESET";
            this.btn_Setting_Reset.UseVisualStyleBackColor = true;
            this.btn_Setting_Reset.Click += new System.EventHandler(this.btn_Setting_Reset_Click);
            // 
            // btn_Setting_Save
            // 
            this.btn_Setting_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Setting_Save.Location = new System.Drawing.Point(728, 780);
            this.btn_Setting_Save.Name = "btn_Setting_Save";
            this.btn_Setting_Save.Size = new System.Drawing.Size(139, 57);
            this.btn_Setting_Save.TabIndex = 54;
            this.btn_Setting_Save.Text = "SAVE";
            this.btn_Setting_Save.UseVisualStyleBackColor = true;
            this.btn_Setting_Save.Click += new System.EventHandler(this.btn_Setting_Save_Click);
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel36);
            this.panel13.Controls.Add(this.lb_Retry_parameter);
            this.panel13.Controls.Add(this.panel27);
            this.panel13.Controls.Add(this.panel28);
            this.panel13.Location = new System.Drawing.Point(5, 276);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(417, 106);
            this.panel13.TabIndex = 46;
            // 
            // panel36
            // 
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.tb_Clamp_Retry_Count);
            this.panel36.Controls.Add(this.lb_Clamp_Retry_Count);
            this.panel36.Location = new System.Drawing.Point(3, 77);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(407, 21);
            this.panel36.TabIndex = 58;
            // 
            // tb_Clamp_Retry_Count
            // 
            this.tb_Clamp_Retry_Count.Location = new System.Drawing.Point(231, -1);
            this.tb_Clamp_Retry_Count.Name = "tb_Clamp_Retry_Count";
            this.tb_Clamp_Retry_Count.Size = new System.Drawing.Size(175, 21);
            this.tb_Clamp_Retry_Count.TabIndex = 34;
            this.tb_Clamp_Retry_Count.Text = "0";
            this.tb_Clamp_Retry_Count.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Clamp_Retry_Count.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Clamp_Retry_Count
            // 
            this.lb_Clamp_Retry_Count.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Clamp_Retry_Count.Location = new System.Drawing.Point(0, 0);
            this.lb_Clamp_Retry_Count.Name = "lb_Clamp_Retry_Count";
            this.lb_Clamp_Retry_Count.Size = new System.Drawing.Size(227, 19);
            this.lb_Clamp_Retry_Count.TabIndex = 33;
            this.lb_Clamp_Retry_Count.Text = "Clamp Retry Count";
            this.lb_Clamp_Retry_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Retry_parameter
            // 
            this.lb_Retry_parameter.BackColor = System.Drawing.Color.Silver;
            this.lb_Retry_parameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Retry_parameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Retry_parameter.Location = new System.Drawing.Point(0, 0);
            this.lb_Retry_parameter.Name = "lb_Retry_parameter";
            this.lb_Retry_parameter.Size = new System.Drawing.Size(415, 20);
            this.lb_Retry_parameter.TabIndex = 35;
            this.lb_Retry_parameter.Text = "Retry Parameter";
            this.lb_Retry_parameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.tb_Vision_Retry_Count);
            this.panel27.Controls.Add(this.lb_Vision_Retry_Count);
            this.panel27.Location = new System.Drawing.Point(3, 23);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(407, 21);
            this.panel27.TabIndex = 40;
            // 
            // tb_Vision_Retry_Count
            // 
            this.tb_Vision_Retry_Count.Location = new System.Drawing.Point(231, -1);
            this.tb_Vision_Retry_Count.Name = "tb_Vision_Retry_Count";
            this.tb_Vision_Retry_Count.Size = new System.Drawing.Size(175, 21);
            this.tb_Vision_Retry_Count.TabIndex = 34;
            this.tb_Vision_Retry_Count.Text = "0";
            this.tb_Vision_Retry_Count.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Vision_Retry_Count.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Vision_Retry_Count
            // 
            this.lb_Vision_Retry_Count.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Vision_Retry_Count.Location = new System.Drawing.Point(0, 0);
            this.lb_Vision_Retry_Count.Name = "lb_Vision_Retry_Count";
            this.lb_Vision_Retry_Count.Size = new System.Drawing.Size(227, 19);
            this.lb_Vision_Retry_Count.TabIndex = 33;
            this.lb_Vision_Retry_Count.Text = "Vision Retry Count";
            this.lb_Vision_Retry_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.tb_Bcr_Retry_Count);
            this.panel28.Controls.Add(this.lb_Bcr_Retry_Count);
            this.panel28.Location = new System.Drawing.Point(3, 50);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(407, 21);
            this.panel28.TabIndex = 41;
            // 
            // tb_Bcr_Retry_Count
            // 
            this.tb_Bcr_Retry_Count.Location = new System.Drawing.Point(231, -1);
            this.tb_Bcr_Retry_Count.Name = "tb_Bcr_Retry_Count";
            this.tb_Bcr_Retry_Count.Size = new System.Drawing.Size(175, 21);
            this.tb_Bcr_Retry_Count.TabIndex = 34;
            this.tb_Bcr_Retry_Count.Text = "0";
            this.tb_Bcr_Retry_Count.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Bcr_Retry_Count.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Bcr_Retry_Count
            // 
            this.lb_Bcr_Retry_Count.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Bcr_Retry_Count.Location = new System.Drawing.Point(0, 0);
            this.lb_Bcr_Retry_Count.Name = "lb_Bcr_Retry_Count";
            this.lb_Bcr_Retry_Count.Size = new System.Drawing.Size(227, 19);
            this.lb_Bcr_Retry_Count.TabIndex = 33;
            this.lb_Bcr_Retry_Count.Text = "BCR Retry Count";
            this.lb_Bcr_Retry_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.lb_Dust_Collector_parameter);
            this.panel12.Controls.Add(this.panel9);
            this.panel12.Location = new System.Drawing.Point(6, 667);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(417, 51);
            this.panel12.TabIndex = 45;
            // 
            // lb_Dust_Collector_parameter
            // 
            this.lb_Dust_Collector_parameter.BackColor = System.Drawing.Color.Silver;
            this.lb_Dust_Collector_parameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Dust_Collector_parameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Dust_Collector_parameter.Location = new System.Drawing.Point(0, 0);
            this.lb_Dust_Collector_parameter.Name = "lb_Dust_Collector_parameter";
            this.lb_Dust_Collector_parameter.Size = new System.Drawing.Size(415, 20);
            this.lb_Dust_Collector_parameter.TabIndex = 35;
            this.lb_Dust_Collector_parameter.Text = "Dust Collector Parameter";
            this.lb_Dust_Collector_parameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.tb_Dust_Collector);
            this.panel9.Controls.Add(this.lb_Dust_Collector);
            this.panel9.Location = new System.Drawing.Point(3, 23);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(407, 21);
            this.panel9.TabIndex = 42;
            // 
            // tb_Dust_Collector
            // 
            this.tb_Dust_Collector.Location = new System.Drawing.Point(231, -1);
            this.tb_Dust_Collector.Name = "tb_Dust_Collector";
            this.tb_Dust_Collector.Size = new System.Drawing.Size(175, 21);
            this.tb_Dust_Collector.TabIndex = 34;
            this.tb_Dust_Collector.Text = "0";
            this.tb_Dust_Collector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Dust_Collector.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Dust_Collector
            // 
            this.lb_Dust_Collector.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Dust_Collector.Location = new System.Drawing.Point(0, 0);
            this.lb_Dust_Collector.Name = "lb_Dust_Collector";
            this.lb_Dust_Collector.Size = new System.Drawing.Size(227, 19);
            this.lb_Dust_Collector.TabIndex = 33;
            this.lb_Dust_Collector.Text = "Value";
            this.lb_Dust_Collector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.panel39);
            this.panel11.Controls.Add(this.panel31);
            this.panel11.Controls.Add(this.panel30);
            this.panel11.Controls.Add(this.panel29);
            this.panel11.Controls.Add(this.lb_Speed_parameter);
            this.panel11.Controls.Add(this.panel);
            this.panel11.Controls.Add(this.panel7);
            this.panel11.Controls.Add(this.panel8);
            this.panel11.Location = new System.Drawing.Point(5, 54);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(417, 216);
            this.panel11.TabIndex = 44;
            // 
            // panel39
            // 
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel39.Controls.Add(this.tb_Conveyor_Speed);
            this.panel39.Controls.Add(this.lb_Conveyor_Speed);
            this.panel39.Location = new System.Drawing.Point(3, 184);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(407, 21);
            this.panel39.TabIndex = 45;
            // 
            // tb_Conveyor_Speed
            // 
            this.tb_Conveyor_Speed.Location = new System.Drawing.Point(231, -1);
            this.tb_Conveyor_Speed.Name = "tb_Conveyor_Speed";
            this.tb_Conveyor_Speed.Size = new System.Drawing.Size(175, 21);
            this.tb_Conveyor_Speed.TabIndex = 34;
            this.tb_Conveyor_Speed.Text = "0";
            this.tb_Conveyor_Speed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Conveyor_Speed.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Conveyor_Speed
            // 
            this.lb_Conveyor_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Conveyor_Speed.Location = new System.Drawing.Point(0, 0);
            this.lb_Conveyor_Speed.Name = "lb_Conveyor_Speed";
            this.lb_Conveyor_Speed.Size = new System.Drawing.Size(227, 19);
            this.lb_Conveyor_Speed.TabIndex = 33;
            this.lb_Conveyor_Speed.Text = "Conveyor Speed";
            this.lb_Conveyor_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.tb_Plasma_Speed);
            this.panel31.Controls.Add(this.lb_Plasma_Speed);
            this.panel31.Location = new System.Drawing.Point(3, 158);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(407, 21);
            this.panel31.TabIndex = 44;
            // 
            // tb_Plasma_Speed
            // 
            this.tb_Plasma_Speed.Location = new System.Drawing.Point(231, -1);
            this.tb_Plasma_Speed.Name = "tb_Plasma_Speed";
            this.tb_Plasma_Speed.Size = new System.Drawing.Size(175, 21);
            this.tb_Plasma_Speed.TabIndex = 34;
            this.tb_Plasma_Speed.Text = "0";
            this.tb_Plasma_Speed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Plasma_Speed.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Plasma_Speed
            // 
            this.lb_Plasma_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Plasma_Speed.Location = new System.Drawing.Point(0, 0);
            this.lb_Plasma_Speed.Name = "lb_Plasma_Speed";
            this.lb_Plasma_Speed.Size = new System.Drawing.Size(227, 19);
            this.lb_Plasma_Speed.TabIndex = 33;
            this.lb_Plasma_Speed.Text = "Plasma Speed";
            this.lb_Plasma_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Controls.Add(this.tb_Ablation_Speed);
            this.panel30.Controls.Add(this.lb_Ablation_Speed);
            this.panel30.Location = new System.Drawing.Point(3, 131);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(407, 21);
            this.panel30.TabIndex = 43;
            // 
            // tb_Ablation_Speed
            // 
            this.tb_Ablation_Speed.Location = new System.Drawing.Point(231, -1);
            this.tb_Ablation_Speed.Name = "tb_Ablation_Speed";
            this.tb_Ablation_Speed.Size = new System.Drawing.Size(175, 21);
            this.tb_Ablation_Speed.TabIndex = 34;
            this.tb_Ablation_Speed.Text = "0";
            this.tb_Ablation_Speed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Ablation_Speed.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Ablation_Speed
            // 
            this.lb_Ablation_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Ablation_Speed.Location = new System.Drawing.Point(0, 0);
            this.lb_Ablation_Speed.Name = "lb_Ablation_Speed";
            this.lb_Ablation_Speed.Size = new System.Drawing.Size(227, 19);
            this.lb_Ablation_Speed.TabIndex = 33;
            this.lb_Ablation_Speed.Text = "Ablation Speed";
            this.lb_Ablation_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.tb_Measurement_Speed);
            this.panel29.Controls.Add(this.lb_Measurement_Speed);
            this.panel29.Location = new System.Drawing.Point(3, 104);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(407, 21);
            this.panel29.TabIndex = 42;
            // 
            // tb_Measurement_Speed
            // 
            this.tb_Measurement_Speed.Location = new System.Drawing.Point(231, -1);
            this.tb_Measurement_Speed.Name = "tb_Measurement_Speed";
            this.tb_Measurement_Speed.Size = new System.Drawing.Size(175, 21);
            this.tb_Measurement_Speed.TabIndex = 34;
            this.tb_Measurement_Speed.Text = "0";
            this.tb_Measurement_Speed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Measurement_Speed.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Measurement_Speed
            // 
            this.lb_Measurement_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Measurement_Speed.Location = new System.Drawing.Point(0, 0);
            this.lb_Measurement_Speed.Name = "lb_Measurement_Speed";
            this.lb_Measurement_Speed.Size = new System.Drawing.Size(227, 19);
            this.lb_Measurement_Speed.TabIndex = 33;
            this.lb_Measurement_Speed.Text = "Measurement Speed";
            this.lb_Measurement_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Speed_parameter
            // 
            this.lb_Speed_parameter.BackColor = System.Drawing.Color.Silver;
            this.lb_Speed_parameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Speed_parameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Speed_parameter.Location = new System.Drawing.Point(0, 0);
            this.lb_Speed_parameter.Name = "lb_Speed_parameter";
            this.lb_Speed_parameter.Size = new System.Drawing.Size(415, 20);
            this.lb_Speed_parameter.TabIndex = 35;
            this.lb_Speed_parameter.Text = "Speed Parameter";
            this.lb_Speed_parameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel
            // 
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.tb_Film_Judge_Speed);
            this.panel.Controls.Add(this.lb_Film_Judge_Speed);
            this.panel.Location = new System.Drawing.Point(3, 23);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(407, 21);
            this.panel.TabIndex = 39;
            // 
            // tb_Film_Judge_Speed
            // 
            this.tb_Film_Judge_Speed.Location = new System.Drawing.Point(231, -1);
            this.tb_Film_Judge_Speed.Name = "tb_Film_Judge_Speed";
            this.tb_Film_Judge_Speed.Size = new System.Drawing.Size(175, 21);
            this.tb_Film_Judge_Speed.TabIndex = 34;
            this.tb_Film_Judge_Speed.Text = "0";
            this.tb_Film_Judge_Speed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Film_Judge_Speed.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Film_Judge_Speed
            // 
            this.lb_Film_Judge_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Film_Judge_Speed.Location = new System.Drawing.Point(0, 0);
            this.lb_Film_Judge_Speed.Name = "lb_Film_Judge_Speed";
            this.lb_Film_Judge_Speed.Size = new System.Drawing.Size(227, 19);
            this.lb_Film_Judge_Speed.TabIndex = 33;
            this.lb_Film_Judge_Speed.Text = "Film Judge Speed";
            this.lb_Film_Judge_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.tb_Pre_Align_Speed);
            this.panel7.Controls.Add(this.lb_Pre_Align_Speed);
            this.panel7.Location = new System.Drawing.Point(3, 50);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(407, 21);
            this.panel7.TabIndex = 40;
            // 
            // tb_Pre_Align_Speed
            // 
            this.tb_Pre_Align_Speed.Location = new System.Drawing.Point(231, -1);
            this.tb_Pre_Align_Speed.Name = "tb_Pre_Align_Speed";
            this.tb_Pre_Align_Speed.Size = new System.Drawing.Size(175, 21);
            this.tb_Pre_Align_Speed.TabIndex = 34;
            this.tb_Pre_Align_Speed.Text = "0";
            this.tb_Pre_Align_Speed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Pre_Align_Speed.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Pre_Align_Speed
            // 
            this.lb_Pre_Align_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Pre_Align_Speed.Location = new System.Drawing.Point(0, 0);
            this.lb_Pre_Align_Speed.Name = "lb_Pre_Align_Speed";
            this.lb_Pre_Align_Speed.Size = new System.Drawing.Size(227, 19);
            this.lb_Pre_Align_Speed.TabIndex = 33;
            this.lb_Pre_Align_Speed.Text = "Pre Align Speed";
            this.lb_Pre_Align_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.tb_Fine_Align_Speed);
            this.panel8.Controls.Add(this.lb_Fine_Align_Speed);
            this.panel8.Location = new System.Drawing.Point(3, 77);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(407, 21);
            this.panel8.TabIndex = 41;
            // 
            // tb_Fine_Align_Speed
            // 
            this.tb_Fine_Align_Speed.Location = new System.Drawing.Point(231, -1);
            this.tb_Fine_Align_Speed.Name = "tb_Fine_Align_Speed";
            this.tb_Fine_Align_Speed.Size = new System.Drawing.Size(175, 21);
            this.tb_Fine_Align_Speed.TabIndex = 34;
            this.tb_Fine_Align_Speed.Text = "0";
            this.tb_Fine_Align_Speed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Fine_Align_Speed.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Fine_Align_Speed
            // 
            this.lb_Fine_Align_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Fine_Align_Speed.Location = new System.Drawing.Point(0, 0);
            this.lb_Fine_Align_Speed.Name = "lb_Fine_Align_Speed";
            this.lb_Fine_Align_Speed.Size = new System.Drawing.Size(227, 19);
            this.lb_Fine_Align_Speed.TabIndex = 33;
            this.lb_Fine_Align_Speed.Text = "Fine Align Speed";
            this.lb_Fine_Align_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel50);
            this.panel10.Controls.Add(this.lb_Time_out_parameter);
            this.panel10.Controls.Add(this.panel2);
            this.panel10.Controls.Add(this.panel1);
            this.panel10.Controls.Add(this.panel3);
            this.panel10.Controls.Add(this.panel4);
            this.panel10.Location = new System.Drawing.Point(6, 388);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(417, 159);
            this.panel10.TabIndex = 43;
            // 
            // panel50
            // 
            this.panel50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel50.Controls.Add(this.tb_Conveyor_Time_Out);
            this.panel50.Controls.Add(this.label14);
            this.panel50.Location = new System.Drawing.Point(2, 104);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(407, 21);
            this.panel50.TabIndex = 38;
            // 
            // tb_Conveyor_Time_Out
            // 
            this.tb_Conveyor_Time_Out.Location = new System.Drawing.Point(231, -1);
            this.tb_Conveyor_Time_Out.Name = "tb_Conveyor_Time_Out";
            this.tb_Conveyor_Time_Out.Size = new System.Drawing.Size(175, 21);
            this.tb_Conveyor_Time_Out.TabIndex = 34;
            this.tb_Conveyor_Time_Out.Text = "0";
            this.tb_Conveyor_Time_Out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Conveyor_Time_Out.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(227, 19);
            this.label14.TabIndex = 33;
            this.label14.Text = "Conveyor Timeout (s):";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Time_out_parameter
            // 
            this.lb_Time_out_parameter.BackColor = System.Drawing.Color.Silver;
            this.lb_Time_out_parameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Time_out_parameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Time_out_parameter.Location = new System.Drawing.Point(0, 0);
            this.lb_Time_out_parameter.Name = "lb_Time_out_parameter";
            this.lb_Time_out_parameter.Size = new System.Drawing.Size(415, 20);
            this.lb_Time_out_parameter.TabIndex = 34;
            this.lb_Time_out_parameter.Text = "Time Out Parameter";
            this.lb_Time_out_parameter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tb_Vacuum_Time_Out);
            this.panel2.Controls.Add(this.lb_Vacuum_Time_Out);
            this.panel2.Location = new System.Drawing.Point(3, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(407, 21);
            this.panel2.TabIndex = 35;
            // 
            // tb_Vacuum_Time_Out
            // 
            this.tb_Vacuum_Time_Out.Location = new System.Drawing.Point(231, -1);
            this.tb_Vacuum_Time_Out.Name = "tb_Vacuum_Time_Out";
            this.tb_Vacuum_Time_Out.Size = new System.Drawing.Size(175, 21);
            this.tb_Vacuum_Time_Out.TabIndex = 34;
            this.tb_Vacuum_Time_Out.Text = "0";
            this.tb_Vacuum_Time_Out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Vacuum_Time_Out.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Vacuum_Time_Out
            // 
            this.lb_Vacuum_Time_Out.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Vacuum_Time_Out.Location = new System.Drawing.Point(0, 0);
            this.lb_Vacuum_Time_Out.Name = "lb_Vacuum_Time_Out";
            this.lb_Vacuum_Time_Out.Size = new System.Drawing.Size(227, 19);
            this.lb_Vacuum_Time_Out.TabIndex = 33;
            this.lb_Vacuum_Time_Out.Text = "Vaccum Timeout (s):";
            this.lb_Vacuum_Time_Out.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tb_Cylinder_Time_Out);
            this.panel1.Controls.Add(this.lb_Cylinder_Time_Out);
            this.panel1.Location = new System.Drawing.Point(3, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(407, 21);
            this.panel1.TabIndex = 34;
            // 
            // tb_Cylinder_Time_Out
            // 
            this.tb_Cylinder_Time_Out.Location = new System.Drawing.Point(231, -1);
            this.tb_Cylinder_Time_Out.Name = "tb_Cylinder_Time_Out";
            this.tb_Cylinder_Time_Out.Size = new System.Drawing.Size(175, 21);
            this.tb_Cylinder_Time_Out.TabIndex = 34;
            this.tb_Cylinder_Time_Out.Text = "0";
            this.tb_Cylinder_Time_Out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Cylinder_Time_Out.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Cylinder_Time_Out
            // 
            this.lb_Cylinder_Time_Out.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Cylinder_Time_Out.Location = new System.Drawing.Point(0, 0);
            this.lb_Cylinder_Time_Out.Name = "lb_Cylinder_Time_Out";
            this.lb_Cylinder_Time_Out.Size = new System.Drawing.Size(227, 19);
            this.lb_Cylinder_Time_Out.TabIndex = 33;
            this.lb_Cylinder_Time_Out.Text = "Cylinder Timeout (s):";
            this.lb_Cylinder_Time_Out.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tb_Vision_Time_Out);
            this.panel3.Controls.Add(this.lb_Vision_Time_Out);
            this.panel3.Location = new System.Drawing.Point(3, 77);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(407, 21);
            this.panel3.TabIndex = 36;
            // 
            // tb_Vision_Time_Out
            // 
            this.tb_Vision_Time_Out.Location = new System.Drawing.Point(231, -1);
            this.tb_Vision_Time_Out.Name = "tb_Vision_Time_Out";
            this.tb_Vision_Time_Out.Size = new System.Drawing.Size(175, 21);
            this.tb_Vision_Time_Out.TabIndex = 34;
            this.tb_Vision_Time_Out.Text = "0";
            this.tb_Vision_Time_Out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Vision_Time_Out.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Vision_Time_Out
            // 
            this.lb_Vision_Time_Out.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Vision_Time_Out.Location = new System.Drawing.Point(0, 0);
            this.lb_Vision_Time_Out.Name = "lb_Vision_Time_Out";
            this.lb_Vision_Time_Out.Size = new System.Drawing.Size(227, 19);
            this.lb_Vision_Time_Out.TabIndex = 33;
            this.lb_Vision_Time_Out.Text = "Vision Timeout (s):";
            this.lb_Vision_Time_Out.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.tb_Vision_Connect_Time);
            this.panel4.Controls.Add(this.lb_Vision_Connect_Time);
            this.panel4.Location = new System.Drawing.Point(3, 131);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(407, 21);
            this.panel4.TabIndex = 37;
            // 
            // tb_Vision_Connect_Time
            // 
            this.tb_Vision_Connect_Time.Location = new System.Drawing.Point(231, -1);
            this.tb_Vision_Connect_Time.Name = "tb_Vision_Connect_Time";
            this.tb_Vision_Connect_Time.Size = new System.Drawing.Size(175, 21);
            this.tb_Vision_Connect_Time.TabIndex = 34;
            this.tb_Vision_Connect_Time.Text = "0";
            this.tb_Vision_Connect_Time.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Vision_Connect_Time.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // lb_Vision_Connect_Time
            // 
            this.lb_Vision_Connect_Time.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Vision_Connect_Time.Location = new System.Drawing.Point(0, 0);
            this.lb_Vision_Connect_Time.Name = "lb_Vision_Connect_Time";
            this.lb_Vision_Connect_Time.Size = new System.Drawing.Size(227, 19);
            this.lb_Vision_Connect_Time.TabIndex = 33;
            this.lb_Vision_Connect_Time.Text = "Vision Heart Beat Timeout (s):";
            this.lb_Vision_Connect_Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Gulim", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(878, 40);
            this.label2.TabIndex = 32;
            this.label2.Text = "■ Setting";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel60
            // 
            this.panel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel60.Controls.Add(this.label24);
            this.panel60.Controls.Add(this.panel61);
            this.panel60.Location = new System.Drawing.Point(440, 472);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(417, 51);
            this.panel60.TabIndex = 61;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Silver;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(415, 20);
            this.label24.TabIndex = 35;
            this.label24.Text = "Cleaning Count Parameter";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel61
            // 
            this.panel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel61.Controls.Add(this.tb_Cleaning_Count);
            this.panel61.Controls.Add(this.label25);
            this.panel61.Location = new System.Drawing.Point(3, 23);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(407, 21);
            this.panel61.TabIndex = 42;
            // 
            // tb_Cleaning_Count
            // 
            this.tb_Cleaning_Count.Location = new System.Drawing.Point(231, -1);
            this.tb_Cleaning_Count.Name = "tb_Cleaning_Count";
            this.tb_Cleaning_Count.Size = new System.Drawing.Size(175, 21);
            this.tb_Cleaning_Count.TabIndex = 34;
            this.tb_Cleaning_Count.Text = "0";
            this.tb_Cleaning_Count.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingData_KeyDown);
            this.tb_Cleaning_Count.Leave += new System.EventHandler(this.SettingData_Leave);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(227, 19);
            this.label25.TabIndex = 33;
            this.label25.Text = "Cleaning Count";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Parameter_System
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1760, 850);
            this.Controls.Add(this.pnl_Setting);
            this.Controls.Add(this.pnl_Mode);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Parameter_System";
            this.Text = "Form_System_Parameter";
            this.pnl_Mode.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel56.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel57.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.pnl_Setting.ResumeLayout(false);
            this.panel58.ResumeLayout(false);
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel51.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel52.PerformLayout();
            this.panel53.ResumeLayout(false);
            this.panel53.PerformLayout();
            this.panel54.ResumeLayout(false);
            this.panel54.PerformLayout();
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.panel50.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
