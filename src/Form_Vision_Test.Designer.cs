namespace TALVIZO
{
    partial class Form_Vision_Test
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_Connection = new System.Windows.Forms.GroupBox();
            this.mtb_Align_Port = new System.Windows.Forms.MaskedTextBox();
            this.mtb_Align_Ip_Address = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_Align_Heart_Beat = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_Align_Connect_Status = new System.Windows.Forms.Label();
            this.gb_Control = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rb_Align_Mark_1 = new System.Windows.Forms.RadioButton();
            this.rb_Align_Mark_2 = new System.Windows.Forms.RadioButton();
            this.cbb_Align_Recipe_Mode = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_Align_Vision_Alive = new System.Windows.Forms.Button();
            this.btn_Align_Recipe_Change_Ack = new System.Windows.Forms.Button();
            this.btn_Align_System_Time_Sync_Ack = new System.Windows.Forms.Button();
            this.btn_Align_Grab_Ready_Ack = new System.Windows.Forms.Button();
            this.btn_Align_User_Command_Ack = new System.Windows.Forms.Button();
            this.btn_Align_Ack = new System.Windows.Forms.Button();
            this.btn_Align_Film_Judge_Ack = new System.Windows.Forms.Button();
            this.btn_Align_Grab_Start_Ack = new System.Windows.Forms.Button();
            this.btn_Align_Motor_Pos_Move_Req = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_Align_Recipe_Change_Req = new System.Windows.Forms.Button();
            this.btn_Align_System_Time_Sync_Req = new System.Windows.Forms.Button();
            this.btn_Align_Grab_Ready_Req = new System.Windows.Forms.Button();
            this.btn_Align_User_Command_Req = new System.Windows.Forms.Button();
            this.btn_Align_Grab_Start_Req = new System.Windows.Forms.Button();
            this.btn_Align_Motor_Pos_Move_Ack = new System.Windows.Forms.Button();
            this.tb_Align_Motor_Offset_Y = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_Align_Motor_Offset_X = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_Align_Panel_Id = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_Align_Pnl_Idx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_Align_Slot_No = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_Align_Stage_No = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_Align_Short = new System.Windows.Forms.RadioButton();
            this.rb_Align_Long = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_Align_Left = new System.Windows.Forms.RadioButton();
            this.rb_Align_Right = new System.Windows.Forms.RadioButton();
            this.cbb_Align_SeqType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_Align_Recipe_Name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_Time = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rb_AOI_Mark_1 = new System.Windows.Forms.RadioButton();
            this.rb_AOI_Mark_2 = new System.Windows.Forms.RadioButton();
            this.cbb_AOI_Recipe_Mode = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btn_AOI_Vision_Alive = new System.Windows.Forms.Button();
            this.btn_AOI_Recipe_Change_Ack = new System.Windows.Forms.Button();
            this.btn_AOI_System_Time_Sync_Ack = new System.Windows.Forms.Button();
            this.btn_AOI_Grab_Ready_Ack = new System.Windows.Forms.Button();
            this.btn_AOI_User_Command_Com = new System.Windows.Forms.Button();
            this.btn_AOI_Measurement_Ack = new System.Windows.Forms.Button();
            this.btn_AOI_Grab_Start_Ack = new System.Windows.Forms.Button();
            this.btn_AOI_Motor_Pos_Move_Req = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btn_AOI_Recipe_Change_Req = new System.Windows.Forms.Button();
            this.btn_AOI_System_Time_Sync_Req = new System.Windows.Forms.Button();
            this.btn_AOI_Grab_Ready_Req = new System.Windows.Forms.Button();
            this.btn_AOI_User_Command_Req = new System.Windows.Forms.Button();
            this.btn_AOI_Grab_Start_Req = new System.Windows.Forms.Button();
            this.btn_AOI_Motor_Pos_Move_Ack = new System.Windows.Forms.Button();
            this.tb_AOI_Motor_Offset_Y = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_AOI_Motor_Offset_X = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_AOI_Panel_Id = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_AOI_Pnl_Idx = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_AOI_Slot_No = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_AOI_Stage_No = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rb_AOI_Short = new System.Windows.Forms.RadioButton();
            this.rb_AOI_Long = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rb_AOI_Left = new System.Windows.Forms.RadioButton();
            this.rb_AOI_Right = new System.Windows.Forms.RadioButton();
            this.cbb_AOI_SeqType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_AOI_Recipe_Name = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.mtb_AOI_Port = new System.Windows.Forms.MaskedTextBox();
            this.mtb_AOI_Ip_Address = new System.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lb_AOI_Heart_Beat = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lb_AOI_Connect_Status = new System.Windows.Forms.Label();
            this.btn_Status_Viewer_Show = new System.Windows.Forms.Button();
            this.gb_Connection.SuspendLayout();
            this.gb_Control.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Connection
            // 
            this.gb_Connection.Controls.Add(this.mtb_Align_Port);
            this.gb_Connection.Controls.Add(this.mtb_Align_Ip_Address);
            this.gb_Connection.Controls.Add(this.label5);
            this.gb_Connection.Controls.Add(this.label4);
            this.gb_Connection.Controls.Add(this.lb_Align_Heart_Beat);
            this.gb_Connection.Controls.Add(this.label2);
            this.gb_Connection.Controls.Add(this.lb_Align_Connect_Status);
            this.gb_Connection.Location = new System.Drawing.Point(12, 12);
            this.gb_Connection.Name = "gb_Connection";
            this.gb_Connection.Size = new System.Drawing.Size(326, 109);
            this.gb_Connection.TabIndex = 0;
            this.gb_Connection.TabStop = false;
            this.gb_Connection.Text = "Align PC Connection";
            // 
            // mtb_Align_Port
            // 
            this.mtb_Align_Port.Location = new System.Drawing.Point(63, 78);
            this.mtb_Align_Port.Mask = "####";
            this.mtb_Align_Port.Name = "mtb_Align_Port";
            this.mtb_Align_Port.ReadOnly = true;
            this.mtb_Align_Port.Size = new System.Drawing.Size(163, 21);
            this.mtb_Align_Port.TabIndex = 10;
            this.mtb_Align_Port.Text = "8119";
            this.mtb_Align_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mtb_Align_Ip_Address
            // 
            this.mtb_Align_Ip_Address.Location = new System.Drawing.Point(63, 50);
            this.mtb_Align_Ip_Address.Mask = "###.###.###.###";
            this.mtb_Align_Ip_Address.Name = "mtb_Align_Ip_Address";
            this.mtb_Align_Ip_Address.ReadOnly = true;
            this.mtb_Align_Ip_Address.Size = new System.Drawing.Size(163, 21);
            this.mtb_Align_Ip_Address.TabIndex = 9;
            this.mtb_Align_Ip_Address.Text = "20300011311";
            this.mtb_Align_Ip_Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "PORT : ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "IP : ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Align_Heart_Beat
            // 
            this.lb_Align_Heart_Beat.BackColor = System.Drawing.Color.White;
            this.lb_Align_Heart_Beat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Align_Heart_Beat.ForeColor = System.Drawing.Color.Black;
            this.lb_Align_Heart_Beat.Location = new System.Drawing.Point(178, 17);
            this.lb_Align_Heart_Beat.Name = "lb_Align_Heart_Beat";
            this.lb_Align_Heart_Beat.Size = new System.Drawing.Size(84, 23);
            this.lb_Align_Heart_Beat.TabIndex = 4;
            this.lb_Align_Heart_Beat.Text = "0";
            this.lb_Align_Heart_Beat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(92, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "Heat Beat";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Align_Connect_Status
            // 
            this.lb_Align_Connect_Status.BackColor = System.Drawing.Color.Green;
            this.lb_Align_Connect_Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Align_Connect_Status.ForeColor = System.Drawing.Color.White;
            this.lb_Align_Connect_Status.Location = new System.Drawing.Point(6, 17);
            this.lb_Align_Connect_Status.Name = "lb_Align_Connect_Status";
            this.lb_Align_Connect_Status.Size = new System.Drawing.Size(80, 23);
            this.lb_Align_Connect_Status.TabIndex = 2;
            this.lb_Align_Connect_Status.Text = "DisConnect";
            this.lb_Align_Connect_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Control
            // 
            this.gb_Control.Controls.Add(this.groupBox11);
            this.gb_Control.Controls.Add(this.cbb_Align_Recipe_Mode);
            this.gb_Control.Controls.Add(this.label12);
            this.gb_Control.Controls.Add(this.groupBox4);
            this.gb_Control.Controls.Add(this.groupBox3);
            this.gb_Control.Controls.Add(this.tb_Align_Motor_Offset_Y);
            this.gb_Control.Controls.Add(this.label11);
            this.gb_Control.Controls.Add(this.tb_Align_Motor_Offset_X);
            this.gb_Control.Controls.Add(this.label10);
            this.gb_Control.Controls.Add(this.tb_Align_Panel_Id);
            this.gb_Control.Controls.Add(this.label9);
            this.gb_Control.Controls.Add(this.tb_Align_Pnl_Idx);
            this.gb_Control.Controls.Add(this.label8);
            this.gb_Control.Controls.Add(this.tb_Align_Slot_No);
            this.gb_Control.Controls.Add(this.label7);
            this.gb_Control.Controls.Add(this.tb_Align_Stage_No);
            this.gb_Control.Controls.Add(this.label6);
            this.gb_Control.Controls.Add(this.groupBox2);
            this.gb_Control.Controls.Add(this.groupBox1);
            this.gb_Control.Controls.Add(this.cbb_Align_SeqType);
            this.gb_Control.Controls.Add(this.label3);
            this.gb_Control.Controls.Add(this.tb_Align_Recipe_Name);
            this.gb_Control.Controls.Add(this.label1);
            this.gb_Control.Location = new System.Drawing.Point(12, 127);
            this.gb_Control.Name = "gb_Control";
            this.gb_Control.Size = new System.Drawing.Size(535, 645);
            this.gb_Control.TabIndex = 1;
            this.gb_Control.TabStop = false;
            this.gb_Control.Text = "Align PC Control";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rb_Align_Mark_1);
            this.groupBox11.Controls.Add(this.rb_Align_Mark_2);
            this.groupBox11.Location = new System.Drawing.Point(401, 17);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(123, 41);
            this.groupBox11.TabIndex = 48;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Mark Idx";
            // 
            // rb_Align_Mark_1
            // 
            this.rb_Align_Mark_1.AutoSize = true;
            this.rb_Align_Mark_1.Checked = true;
            this.rb_Align_Mark_1.Location = new System.Drawing.Point(6, 19);
            this.rb_Align_Mark_1.Name = "rb_Align_Mark_1";
            this.rb_Align_Mark_1.Size = new System.Drawing.Size(57, 16);
            this.rb_Align_Mark_1.TabIndex = 18;
            this.rb_Align_Mark_1.TabStop = true;
            this.rb_Align_Mark_1.Text = "Mark1";
            this.rb_Align_Mark_1.UseVisualStyleBackColor = true;
            // 
            // rb_Align_Mark_2
            // 
            this.rb_Align_Mark_2.AutoSize = true;
            this.rb_Align_Mark_2.Location = new System.Drawing.Point(67, 19);
            this.rb_Align_Mark_2.Name = "rb_Align_Mark_2";
            this.rb_Align_Mark_2.Size = new System.Drawing.Size(57, 16);
            this.rb_Align_Mark_2.TabIndex = 19;
            this.rb_Align_Mark_2.Text = "Mark2";
            this.rb_Align_Mark_2.UseVisualStyleBackColor = true;
            // 
            // cbb_Align_Recipe_Mode
            // 
            this.cbb_Align_Recipe_Mode.BackColor = System.Drawing.SystemColors.Window;
            this.cbb_Align_Recipe_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Align_Recipe_Mode.FormattingEnabled = true;
            this.cbb_Align_Recipe_Mode.ItemHeight = 12;
            this.cbb_Align_Recipe_Mode.Items.AddRange(new object[] {
            "Add",
            "Modify",
            "Delete"});
            this.cbb_Align_Recipe_Mode.Location = new System.Drawing.Point(106, 86);
            this.cbb_Align_Recipe_Mode.Name = "cbb_Align_Recipe_Mode";
            this.cbb_Align_Recipe_Mode.Size = new System.Drawing.Size(156, 20);
            this.cbb_Align_Recipe_Mode.TabIndex = 47;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(6, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 21);
            this.label12.TabIndex = 46;
            this.label12.Text = "Recipe Mode : ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_Align_Vision_Alive);
            this.groupBox4.Controls.Add(this.btn_Align_Recipe_Change_Ack);
            this.groupBox4.Controls.Add(this.btn_Align_System_Time_Sync_Ack);
            this.groupBox4.Controls.Add(this.btn_Align_Grab_Ready_Ack);
            this.groupBox4.Controls.Add(this.btn_Align_User_Command_Ack);
            this.groupBox4.Controls.Add(this.btn_Align_Ack);
            this.groupBox4.Controls.Add(this.btn_Align_Film_Judge_Ack);
            this.groupBox4.Controls.Add(this.btn_Align_Grab_Start_Ack);
            this.groupBox4.Controls.Add(this.btn_Align_Motor_Pos_Move_Req);
            this.groupBox4.Location = new System.Drawing.Point(268, 215);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(256, 424);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Recv";
            // 
            // btn_Align_Vision_Alive
            // 
            this.btn_Align_Vision_Alive.Location = new System.Drawing.Point(6, 252);
            this.btn_Align_Vision_Alive.Name = "btn_Align_Vision_Alive";
            this.btn_Align_Vision_Alive.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_Vision_Alive.TabIndex = 44;
            this.btn_Align_Vision_Alive.Text = "Vision Alive";
            this.btn_Align_Vision_Alive.UseVisualStyleBackColor = true;
            this.btn_Align_Vision_Alive.Click += new System.EventHandler(this.btn_Vision_Alive_Click);
            // 
            // btn_Align_Recipe_Change_Ack
            // 
            this.btn_Align_Recipe_Change_Ack.Location = new System.Drawing.Point(6, 20);
            this.btn_Align_Recipe_Change_Ack.Name = "btn_Align_Recipe_Change_Ack";
            this.btn_Align_Recipe_Change_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_Recipe_Change_Ack.TabIndex = 36;
            this.btn_Align_Recipe_Change_Ack.Text = "Recipe Change Ack";
            this.btn_Align_Recipe_Change_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_Recipe_Change_Ack.Click += new System.EventHandler(this.btn_Recipe_Change_Ack_Click);
            // 
            // btn_Align_System_Time_Sync_Ack
            // 
            this.btn_Align_System_Time_Sync_Ack.Location = new System.Drawing.Point(6, 223);
            this.btn_Align_System_Time_Sync_Ack.Name = "btn_Align_System_Time_Sync_Ack";
            this.btn_Align_System_Time_Sync_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_System_Time_Sync_Ack.TabIndex = 43;
            this.btn_Align_System_Time_Sync_Ack.Text = "System Time Sync Ack";
            this.btn_Align_System_Time_Sync_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_System_Time_Sync_Ack.Click += new System.EventHandler(this.btn_System_Time_Sync_Ack_Click);
            // 
            // btn_Align_Grab_Ready_Ack
            // 
            this.btn_Align_Grab_Ready_Ack.Location = new System.Drawing.Point(6, 49);
            this.btn_Align_Grab_Ready_Ack.Name = "btn_Align_Grab_Ready_Ack";
            this.btn_Align_Grab_Ready_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_Grab_Ready_Ack.TabIndex = 37;
            this.btn_Align_Grab_Ready_Ack.Text = "Grab Ready Ack";
            this.btn_Align_Grab_Ready_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_Grab_Ready_Ack.Click += new System.EventHandler(this.btn_Grab_Ready_Ack_Click);
            // 
            // btn_Align_User_Command_Ack
            // 
            this.btn_Align_User_Command_Ack.Location = new System.Drawing.Point(6, 194);
            this.btn_Align_User_Command_Ack.Name = "btn_Align_User_Command_Ack";
            this.btn_Align_User_Command_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_User_Command_Ack.TabIndex = 42;
            this.btn_Align_User_Command_Ack.Text = "User Command Ack";
            this.btn_Align_User_Command_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_User_Command_Ack.Click += new System.EventHandler(this.btn_Align_User_Command_Ack_Click);
            // 
            // btn_Align_Ack
            // 
            this.btn_Align_Ack.Location = new System.Drawing.Point(6, 136);
            this.btn_Align_Ack.Name = "btn_Align_Ack";
            this.btn_Align_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_Ack.TabIndex = 38;
            this.btn_Align_Ack.Text = "Align Ack";
            this.btn_Align_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_Ack.Click += new System.EventHandler(this.btn_Align_Ack_Click);
            // 
            // btn_Align_Film_Judge_Ack
            // 
            this.btn_Align_Film_Judge_Ack.Location = new System.Drawing.Point(6, 107);
            this.btn_Align_Film_Judge_Ack.Name = "btn_Align_Film_Judge_Ack";
            this.btn_Align_Film_Judge_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_Film_Judge_Ack.TabIndex = 38;
            this.btn_Align_Film_Judge_Ack.Text = "Film Judge Ack";
            this.btn_Align_Film_Judge_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_Film_Judge_Ack.Click += new System.EventHandler(this.btn_Film_Judge_Ack_Click);
            // 
            // btn_Align_Grab_Start_Ack
            // 
            this.btn_Align_Grab_Start_Ack.Location = new System.Drawing.Point(6, 78);
            this.btn_Align_Grab_Start_Ack.Name = "btn_Align_Grab_Start_Ack";
            this.btn_Align_Grab_Start_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_Grab_Start_Ack.TabIndex = 38;
            this.btn_Align_Grab_Start_Ack.Text = "Grab Start Ack";
            this.btn_Align_Grab_Start_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_Grab_Start_Ack.Click += new System.EventHandler(this.btn_Grab_Start_Ack_Click);
            // 
            // btn_Align_Motor_Pos_Move_Req
            // 
            this.btn_Align_Motor_Pos_Move_Req.Location = new System.Drawing.Point(6, 165);
            this.btn_Align_Motor_Pos_Move_Req.Name = "btn_Align_Motor_Pos_Move_Req";
            this.btn_Align_Motor_Pos_Move_Req.Size = new System.Drawing.Size(147, 23);
            this.btn_Align_Motor_Pos_Move_Req.TabIndex = 40;
            this.btn_Align_Motor_Pos_Move_Req.Text = "Motor Pos Move Req";
            this.btn_Align_Motor_Pos_Move_Req.UseVisualStyleBackColor = true;
            this.btn_Align_Motor_Pos_Move_Req.Click += new System.EventHandler(this.btn_Motor_Pos_Move_Req_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_Align_Recipe_Change_Req);
            this.groupBox3.Controls.Add(this.btn_Align_System_Time_Sync_Req);
            this.groupBox3.Controls.Add(this.btn_Align_Grab_Ready_Req);
            this.groupBox3.Controls.Add(this.btn_Align_User_Command_Req);
            this.groupBox3.Controls.Add(this.btn_Align_Grab_Start_Req);
            this.groupBox3.Controls.Add(this.btn_Align_Motor_Pos_Move_Ack);
            this.groupBox3.Location = new System.Drawing.Point(6, 215);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(256, 424);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Send";
            // 
            // btn_Align_Recipe_Change_Req
            // 
            this.btn_Align_Recipe_Change_Req.Location = new System.Drawing.Point(6, 20);
            this.btn_Align_Recipe_Change_Req.Name = "btn_Align_Recipe_Change_Req";
            this.btn_Align_Recipe_Change_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_Align_Recipe_Change_Req.TabIndex = 36;
            this.btn_Align_Recipe_Change_Req.Text = "Recipe Change Req";
            this.btn_Align_Recipe_Change_Req.UseVisualStyleBackColor = true;
            this.btn_Align_Recipe_Change_Req.Click += new System.EventHandler(this.btn_Recipe_Change_Req_Click);
            // 
            // btn_Align_System_Time_Sync_Req
            // 
            this.btn_Align_System_Time_Sync_Req.Location = new System.Drawing.Point(6, 165);
            this.btn_Align_System_Time_Sync_Req.Name = "btn_Align_System_Time_Sync_Req";
            this.btn_Align_System_Time_Sync_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_Align_System_Time_Sync_Req.TabIndex = 43;
            this.btn_Align_System_Time_Sync_Req.Text = "System Time Sync Req";
            this.btn_Align_System_Time_Sync_Req.UseVisualStyleBackColor = true;
            this.btn_Align_System_Time_Sync_Req.Click += new System.EventHandler(this.btn_System_Time_Sync_Req_Click);
            // 
            // btn_Align_Grab_Ready_Req
            // 
            this.btn_Align_Grab_Ready_Req.Location = new System.Drawing.Point(6, 49);
            this.btn_Align_Grab_Ready_Req.Name = "btn_Align_Grab_Ready_Req";
            this.btn_Align_Grab_Ready_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_Align_Grab_Ready_Req.TabIndex = 37;
            this.btn_Align_Grab_Ready_Req.Text = "Grab Ready Req";
            this.btn_Align_Grab_Ready_Req.UseVisualStyleBackColor = true;
            this.btn_Align_Grab_Ready_Req.Click += new System.EventHandler(this.btn_Grab_Ready_Req_Click);
            // 
            // btn_Align_User_Command_Req
            // 
            this.btn_Align_User_Command_Req.Location = new System.Drawing.Point(6, 136);
            this.btn_Align_User_Command_Req.Name = "btn_Align_User_Command_Req";
            this.btn_Align_User_Command_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_Align_User_Command_Req.TabIndex = 42;
            this.btn_Align_User_Command_Req.Text = "User Command Req";
            this.btn_Align_User_Command_Req.UseVisualStyleBackColor = true;
            this.btn_Align_User_Command_Req.Click += new System.EventHandler(this.btn_User_Command_Req_Click);
            // 
            // btn_Align_Grab_Start_Req
            // 
            this.btn_Align_Grab_Start_Req.Location = new System.Drawing.Point(6, 78);
            this.btn_Align_Grab_Start_Req.Name = "btn_Align_Grab_Start_Req";
            this.btn_Align_Grab_Start_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_Align_Grab_Start_Req.TabIndex = 38;
            this.btn_Align_Grab_Start_Req.Text = "Grab Start Req";
            this.btn_Align_Grab_Start_Req.UseVisualStyleBackColor = true;
            this.btn_Align_Grab_Start_Req.Click += new System.EventHandler(this.btn_Grab_Start_Req_Click);
            // 
            // btn_Align_Motor_Pos_Move_Ack
            // 
            this.btn_Align_Motor_Pos_Move_Ack.Location = new System.Drawing.Point(6, 107);
            this.btn_Align_Motor_Pos_Move_Ack.Name = "btn_Align_Motor_Pos_Move_Ack";
            this.btn_Align_Motor_Pos_Move_Ack.Size = new System.Drawing.Size(149, 23);
            this.btn_Align_Motor_Pos_Move_Ack.TabIndex = 40;
            this.btn_Align_Motor_Pos_Move_Ack.Text = "Motor Pos Move Ack";
            this.btn_Align_Motor_Pos_Move_Ack.UseVisualStyleBackColor = true;
            this.btn_Align_Motor_Pos_Move_Ack.Click += new System.EventHandler(this.btn_Motor_Pos_Move_Ack_Click);
            // 
            // tb_Align_Motor_Offset_Y
            // 
            this.tb_Align_Motor_Offset_Y.Location = new System.Drawing.Point(368, 151);
            this.tb_Align_Motor_Offset_Y.MaxLength = 20;
            this.tb_Align_Motor_Offset_Y.Name = "tb_Align_Motor_Offset_Y";
            this.tb_Align_Motor_Offset_Y.Size = new System.Drawing.Size(156, 21);
            this.tb_Align_Motor_Offset_Y.TabIndex = 35;
            this.tb_Align_Motor_Offset_Y.Text = "0.456";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(268, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 21);
            this.label11.TabIndex = 34;
            this.label11.Text = "Motor OffsetY : ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Align_Motor_Offset_X
            // 
            this.tb_Align_Motor_Offset_X.Location = new System.Drawing.Point(368, 118);
            this.tb_Align_Motor_Offset_X.MaxLength = 20;
            this.tb_Align_Motor_Offset_X.Name = "tb_Align_Motor_Offset_X";
            this.tb_Align_Motor_Offset_X.Size = new System.Drawing.Size(156, 21);
            this.tb_Align_Motor_Offset_X.TabIndex = 33;
            this.tb_Align_Motor_Offset_X.Text = "0.123";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(268, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 21);
            this.label10.TabIndex = 32;
            this.label10.Text = "Motor OffsetX : ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Align_Panel_Id
            // 
            this.tb_Align_Panel_Id.Location = new System.Drawing.Point(368, 181);
            this.tb_Align_Panel_Id.MaxLength = 20;
            this.tb_Align_Panel_Id.Name = "tb_Align_Panel_Id";
            this.tb_Align_Panel_Id.Size = new System.Drawing.Size(156, 21);
            this.tb_Align_Panel_Id.TabIndex = 31;
            this.tb_Align_Panel_Id.Text = "TEST_PANEL";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(268, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 21);
            this.label9.TabIndex = 30;
            this.label9.Text = "Panel Id : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Align_Pnl_Idx
            // 
            this.tb_Align_Pnl_Idx.Location = new System.Drawing.Point(106, 183);
            this.tb_Align_Pnl_Idx.MaxLength = 20;
            this.tb_Align_Pnl_Idx.Name = "tb_Align_Pnl_Idx";
            this.tb_Align_Pnl_Idx.Size = new System.Drawing.Size(156, 21);
            this.tb_Align_Pnl_Idx.TabIndex = 29;
            this.tb_Align_Pnl_Idx.Text = "1";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(6, 183);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 21);
            this.label8.TabIndex = 28;
            this.label8.Text = "Pnl Idx : ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Align_Slot_No
            // 
            this.tb_Align_Slot_No.Location = new System.Drawing.Point(106, 150);
            this.tb_Align_Slot_No.MaxLength = 20;
            this.tb_Align_Slot_No.Name = "tb_Align_Slot_No";
            this.tb_Align_Slot_No.Size = new System.Drawing.Size(156, 21);
            this.tb_Align_Slot_No.TabIndex = 27;
            this.tb_Align_Slot_No.Text = "1";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 21);
            this.label7.TabIndex = 26;
            this.label7.Text = "Slot No : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Align_Stage_No
            // 
            this.tb_Align_Stage_No.Location = new System.Drawing.Point(106, 117);
            this.tb_Align_Stage_No.MaxLength = 20;
            this.tb_Align_Stage_No.Name = "tb_Align_Stage_No";
            this.tb_Align_Stage_No.Size = new System.Drawing.Size(156, 21);
            this.tb_Align_Stage_No.TabIndex = 25;
            this.tb_Align_Stage_No.Text = "1";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 21);
            this.label6.TabIndex = 24;
            this.label6.Text = "Stage No : ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb_Align_Short);
            this.groupBox2.Controls.Add(this.rb_Align_Long);
            this.groupBox2.Location = new System.Drawing.Point(268, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 41);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Pnl Dir";
            // 
            // rb_Align_Short
            // 
            this.rb_Align_Short.AutoSize = true;
            this.rb_Align_Short.Checked = true;
            this.rb_Align_Short.Location = new System.Drawing.Point(6, 20);
            this.rb_Align_Short.Name = "rb_Align_Short";
            this.rb_Align_Short.Size = new System.Drawing.Size(52, 16);
            this.rb_Align_Short.TabIndex = 20;
            this.rb_Align_Short.TabStop = true;
            this.rb_Align_Short.Text = "Short";
            this.rb_Align_Short.UseVisualStyleBackColor = true;
            // 
            // rb_Align_Long
            // 
            this.rb_Align_Long.AutoSize = true;
            this.rb_Align_Long.Location = new System.Drawing.Point(67, 20);
            this.rb_Align_Long.Name = "rb_Align_Long";
            this.rb_Align_Long.Size = new System.Drawing.Size(51, 16);
            this.rb_Align_Long.TabIndex = 21;
            this.rb_Align_Long.Text = "Long";
            this.rb_Align_Long.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_Align_Left);
            this.groupBox1.Controls.Add(this.rb_Align_Right);
            this.groupBox1.Location = new System.Drawing.Point(268, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(123, 41);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Module Idx";
            // 
            // rb_Align_Left
            // 
            this.rb_Align_Left.AutoSize = true;
            this.rb_Align_Left.Checked = true;
            this.rb_Align_Left.Location = new System.Drawing.Point(6, 19);
            this.rb_Align_Left.Name = "rb_Align_Left";
            this.rb_Align_Left.Size = new System.Drawing.Size(43, 16);
            this.rb_Align_Left.TabIndex = 18;
            this.rb_Align_Left.TabStop = true;
            this.rb_Align_Left.Text = "Left";
            this.rb_Align_Left.UseVisualStyleBackColor = true;
            // 
            // rb_Align_Right
            // 
            this.rb_Align_Right.AutoSize = true;
            this.rb_Align_Right.Location = new System.Drawing.Point(67, 19);
            this.rb_Align_Right.Name = "rb_Align_Right";
            this.rb_Align_Right.Size = new System.Drawing.Size(51, 16);
            this.rb_Align_Right.TabIndex = 19;
            this.rb_Align_Right.Text = "Right";
            this.rb_Align_Right.UseVisualStyleBackColor = true;
            // 
            // cbb_Align_SeqType
            // 
            this.cbb_Align_SeqType.BackColor = System.Drawing.SystemColors.Window;
            this.cbb_Align_SeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Align_SeqType.FormattingEnabled = true;
            this.cbb_Align_SeqType.ItemHeight = 12;
            this.cbb_Align_SeqType.Items.AddRange(new object[] {
            "Film Judge",
            "Pre Align",
            "Fine Align"});
            this.cbb_Align_SeqType.Location = new System.Drawing.Point(106, 51);
            this.cbb_Align_SeqType.Name = "cbb_Align_SeqType";
            this.cbb_Align_SeqType.Size = new System.Drawing.Size(156, 20);
            this.cbb_Align_SeqType.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 21);
            this.label3.TabIndex = 13;
            this.label3.Text = "Seq Type : ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Align_Recipe_Name
            // 
            this.tb_Align_Recipe_Name.Location = new System.Drawing.Point(106, 17);
            this.tb_Align_Recipe_Name.MaxLength = 20;
            this.tb_Align_Recipe_Name.Name = "tb_Align_Recipe_Name";
            this.tb_Align_Recipe_Name.Size = new System.Drawing.Size(156, 21);
            this.tb_Align_Recipe_Name.TabIndex = 12;
            this.tb_Align_Recipe_Name.Text = "TEST_RECIEP";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 21);
            this.label1.TabIndex = 11;
            this.label1.Text = "Recipe Name : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Time
            // 
            this.lb_Time.BackColor = System.Drawing.Color.White;
            this.lb_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Time.ForeColor = System.Drawing.Color.Black;
            this.lb_Time.Location = new System.Drawing.Point(1007, 12);
            this.lb_Time.Name = "lb_Time";
            this.lb_Time.Size = new System.Drawing.Size(84, 21);
            this.lb_Time.TabIndex = 36;
            this.lb_Time.Text = "12:31:23.123";
            this.lb_Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox12);
            this.groupBox5.Controls.Add(this.cbb_AOI_Recipe_Mode);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.tb_AOI_Motor_Offset_Y);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.tb_AOI_Motor_Offset_X);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.tb_AOI_Panel_Id);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.tb_AOI_Pnl_Idx);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.tb_AOI_Slot_No);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.tb_AOI_Stage_No);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.cbb_AOI_SeqType);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.tb_AOI_Recipe_Name);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Location = new System.Drawing.Point(553, 127);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(538, 645);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "AOI PC Control";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rb_AOI_Mark_1);
            this.groupBox12.Controls.Add(this.rb_AOI_Mark_2);
            this.groupBox12.Location = new System.Drawing.Point(397, 17);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(123, 41);
            this.groupBox12.TabIndex = 49;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Mark Idx";
            // 
            // rb_AOI_Mark_1
            // 
            this.rb_AOI_Mark_1.AutoSize = true;
            this.rb_AOI_Mark_1.Checked = true;
            this.rb_AOI_Mark_1.Location = new System.Drawing.Point(6, 19);
            this.rb_AOI_Mark_1.Name = "rb_AOI_Mark_1";
            this.rb_AOI_Mark_1.Size = new System.Drawing.Size(57, 16);
            this.rb_AOI_Mark_1.TabIndex = 18;
            this.rb_AOI_Mark_1.TabStop = true;
            this.rb_AOI_Mark_1.Text = "Mark1";
            this.rb_AOI_Mark_1.UseVisualStyleBackColor = true;
            // 
            // rb_AOI_Mark_2
            // 
            this.rb_AOI_Mark_2.AutoSize = true;
            this.rb_AOI_Mark_2.Location = new System.Drawing.Point(67, 19);
            this.rb_AOI_Mark_2.Name = "rb_AOI_Mark_2";
            this.rb_AOI_Mark_2.Size = new System.Drawing.Size(57, 16);
            this.rb_AOI_Mark_2.TabIndex = 19;
            this.rb_AOI_Mark_2.Text = "Mark2";
            this.rb_AOI_Mark_2.UseVisualStyleBackColor = true;
            // 
            // cbb_AOI_Recipe_Mode
            // 
            this.cbb_AOI_Recipe_Mode.BackColor = System.Drawing.SystemColors.Window;
            this.cbb_AOI_Recipe_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AOI_Recipe_Mode.FormattingEnabled = true;
            this.cbb_AOI_Recipe_Mode.ItemHeight = 12;
            this.cbb_AOI_Recipe_Mode.Items.AddRange(new object[] {
            "Add",
            "Modify",
            "Delete"});
            this.cbb_AOI_Recipe_Mode.Location = new System.Drawing.Point(106, 86);
            this.cbb_AOI_Recipe_Mode.Name = "cbb_AOI_Recipe_Mode";
            this.cbb_AOI_Recipe_Mode.Size = new System.Drawing.Size(156, 20);
            this.cbb_AOI_Recipe_Mode.TabIndex = 47;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(6, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 21);
            this.label13.TabIndex = 46;
            this.label13.Text = "Recipe Mode : ";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btn_AOI_Vision_Alive);
            this.groupBox6.Controls.Add(this.btn_AOI_Recipe_Change_Ack);
            this.groupBox6.Controls.Add(this.btn_AOI_System_Time_Sync_Ack);
            this.groupBox6.Controls.Add(this.btn_AOI_Grab_Ready_Ack);
            this.groupBox6.Controls.Add(this.btn_AOI_User_Command_Com);
            this.groupBox6.Controls.Add(this.btn_AOI_Measurement_Ack);
            this.groupBox6.Controls.Add(this.btn_AOI_Grab_Start_Ack);
            this.groupBox6.Controls.Add(this.btn_AOI_Motor_Pos_Move_Req);
            this.groupBox6.Location = new System.Drawing.Point(268, 215);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(256, 424);
            this.groupBox6.TabIndex = 45;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Recv";
            // 
            // btn_AOI_Vision_Alive
            // 
            this.btn_AOI_Vision_Alive.Location = new System.Drawing.Point(6, 223);
            this.btn_AOI_Vision_Alive.Name = "btn_AOI_Vision_Alive";
            this.btn_AOI_Vision_Alive.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_Vision_Alive.TabIndex = 44;
            this.btn_AOI_Vision_Alive.Text = "Vision Alive";
            this.btn_AOI_Vision_Alive.UseVisualStyleBackColor = true;
            this.btn_AOI_Vision_Alive.Click += new System.EventHandler(this.btn_AOI_Vision_Alive_Click);
            // 
            // btn_AOI_Recipe_Change_Ack
            // 
            this.btn_AOI_Recipe_Change_Ack.Location = new System.Drawing.Point(6, 20);
            this.btn_AOI_Recipe_Change_Ack.Name = "btn_AOI_Recipe_Change_Ack";
            this.btn_AOI_Recipe_Change_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_Recipe_Change_Ack.TabIndex = 36;
            this.btn_AOI_Recipe_Change_Ack.Text = "Recipe Change Ack";
            this.btn_AOI_Recipe_Change_Ack.UseVisualStyleBackColor = true;
            this.btn_AOI_Recipe_Change_Ack.Click += new System.EventHandler(this.btn_AOI_Recipe_Change_Ack_Click);
            // 
            // btn_AOI_System_Time_Sync_Ack
            // 
            this.btn_AOI_System_Time_Sync_Ack.Location = new System.Drawing.Point(6, 194);
            this.btn_AOI_System_Time_Sync_Ack.Name = "btn_AOI_System_Time_Sync_Ack";
            this.btn_AOI_System_Time_Sync_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_System_Time_Sync_Ack.TabIndex = 43;
            this.btn_AOI_System_Time_Sync_Ack.Text = "System Time Sync Ack";
            this.btn_AOI_System_Time_Sync_Ack.UseVisualStyleBackColor = true;
            this.btn_AOI_System_Time_Sync_Ack.Click += new System.EventHandler(this.btn_AOI_System_Time_Sync_Ack_Click);
            // 
            // btn_AOI_Grab_Ready_Ack
            // 
            this.btn_AOI_Grab_Ready_Ack.Location = new System.Drawing.Point(6, 49);
            this.btn_AOI_Grab_Ready_Ack.Name = "btn_AOI_Grab_Ready_Ack";
            this.btn_AOI_Grab_Ready_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_Grab_Ready_Ack.TabIndex = 37;
            this.btn_AOI_Grab_Ready_Ack.Text = "Grab Ready Ack";
            this.btn_AOI_Grab_Ready_Ack.UseVisualStyleBackColor = true;
            this.btn_AOI_Grab_Ready_Ack.Click += new System.EventHandler(this.btn_AOI_Grab_Ready_Ack_Click);
            // 
            // btn_AOI_User_Command_Com
            // 
            this.btn_AOI_User_Command_Com.Location = new System.Drawing.Point(6, 165);
            this.btn_AOI_User_Command_Com.Name = "btn_AOI_User_Command_Com";
            this.btn_AOI_User_Command_Com.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_User_Command_Com.TabIndex = 42;
            this.btn_AOI_User_Command_Com.Text = "User Command Com";
            this.btn_AOI_User_Command_Com.UseVisualStyleBackColor = true;
            this.btn_AOI_User_Command_Com.Click += new System.EventHandler(this.btn_AOI_User_Command_Com_Click);
            // 
            // btn_AOI_Measurement_Ack
            // 
            this.btn_AOI_Measurement_Ack.Location = new System.Drawing.Point(6, 107);
            this.btn_AOI_Measurement_Ack.Name = "btn_AOI_Measurement_Ack";
            this.btn_AOI_Measurement_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_Measurement_Ack.TabIndex = 38;
            this.btn_AOI_Measurement_Ack.Text = "Measurement Ack";
            this.btn_AOI_Measurement_Ack.UseVisualStyleBackColor = true;
            this.btn_AOI_Measurement_Ack.Click += new System.EventHandler(this.btn_AOI_Measurement_Ack_Click);
            // 
            // btn_AOI_Grab_Start_Ack
            // 
            this.btn_AOI_Grab_Start_Ack.Location = new System.Drawing.Point(6, 78);
            this.btn_AOI_Grab_Start_Ack.Name = "btn_AOI_Grab_Start_Ack";
            this.btn_AOI_Grab_Start_Ack.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_Grab_Start_Ack.TabIndex = 38;
            this.btn_AOI_Grab_Start_Ack.Text = "Grab Start Ack";
            this.btn_AOI_Grab_Start_Ack.UseVisualStyleBackColor = true;
            this.btn_AOI_Grab_Start_Ack.Click += new System.EventHandler(this.btn_AOI_Grab_Start_Ack_Click);
            // 
            // btn_AOI_Motor_Pos_Move_Req
            // 
            this.btn_AOI_Motor_Pos_Move_Req.Location = new System.Drawing.Point(6, 136);
            this.btn_AOI_Motor_Pos_Move_Req.Name = "btn_AOI_Motor_Pos_Move_Req";
            this.btn_AOI_Motor_Pos_Move_Req.Size = new System.Drawing.Size(147, 23);
            this.btn_AOI_Motor_Pos_Move_Req.TabIndex = 40;
            this.btn_AOI_Motor_Pos_Move_Req.Text = "Motor Pos Move Req";
            this.btn_AOI_Motor_Pos_Move_Req.UseVisualStyleBackColor = true;
            this.btn_AOI_Motor_Pos_Move_Req.Click += new System.EventHandler(this.btn_AOI_Motor_Pos_Move_Req_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btn_AOI_Recipe_Change_Req);
            this.groupBox7.Controls.Add(this.btn_AOI_System_Time_Sync_Req);
            this.groupBox7.Controls.Add(this.btn_AOI_Grab_Ready_Req);
            this.groupBox7.Controls.Add(this.btn_AOI_User_Command_Req);
            this.groupBox7.Controls.Add(this.btn_AOI_Grab_Start_Req);
            this.groupBox7.Controls.Add(this.btn_AOI_Motor_Pos_Move_Ack);
            this.groupBox7.Location = new System.Drawing.Point(6, 215);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(256, 424);
            this.groupBox7.TabIndex = 44;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Send";
            // 
            // btn_AOI_Recipe_Change_Req
            // 
            this.btn_AOI_Recipe_Change_Req.Location = new System.Drawing.Point(6, 20);
            this.btn_AOI_Recipe_Change_Req.Name = "btn_AOI_Recipe_Change_Req";
            this.btn_AOI_Recipe_Change_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_AOI_Recipe_Change_Req.TabIndex = 36;
            this.btn_AOI_Recipe_Change_Req.Text = "Recipe Change Req";
            this.btn_AOI_Recipe_Change_Req.UseVisualStyleBackColor = true;
            this.btn_AOI_Recipe_Change_Req.Click += new System.EventHandler(this.btn_AOI_Recipe_Change_Req_Click);
            // 
            // btn_AOI_System_Time_Sync_Req
            // 
            this.btn_AOI_System_Time_Sync_Req.Location = new System.Drawing.Point(6, 165);
            this.btn_AOI_System_Time_Sync_Req.Name = "btn_AOI_System_Time_Sync_Req";
            this.btn_AOI_System_Time_Sync_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_AOI_System_Time_Sync_Req.TabIndex = 43;
            this.btn_AOI_System_Time_Sync_Req.Text = "System Time Sync Req";
            this.btn_AOI_System_Time_Sync_Req.UseVisualStyleBackColor = true;
            this.btn_AOI_System_Time_Sync_Req.Click += new System.EventHandler(this.btn_AOI_System_Time_Sync_Req_Click);
            // 
            // btn_AOI_Grab_Ready_Req
            // 
            this.btn_AOI_Grab_Ready_Req.Location = new System.Drawing.Point(6, 49);
            this.btn_AOI_Grab_Ready_Req.Name = "btn_AOI_Grab_Ready_Req";
            this.btn_AOI_Grab_Ready_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_AOI_Grab_Ready_Req.TabIndex = 37;
            this.btn_AOI_Grab_Ready_Req.Text = "Grab Ready Req";
            this.btn_AOI_Grab_Ready_Req.UseVisualStyleBackColor = true;
            this.btn_AOI_Grab_Ready_Req.Click += new System.EventHandler(this.btn_AOI_Grab_Ready_Req_Click);
            // 
            // btn_AOI_User_Command_Req
            // 
            this.btn_AOI_User_Command_Req.Location = new System.Drawing.Point(6, 136);
            this.btn_AOI_User_Command_Req.Name = "btn_AOI_User_Command_Req";
            this.btn_AOI_User_Command_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_AOI_User_Command_Req.TabIndex = 42;
            this.btn_AOI_User_Command_Req.Text = "User Command Req";
            this.btn_AOI_User_Command_Req.UseVisualStyleBackColor = true;
            this.btn_AOI_User_Command_Req.Click += new System.EventHandler(this.btn_AOI_User_Command_Req_Click);
            // 
            // btn_AOI_Grab_Start_Req
            // 
            this.btn_AOI_Grab_Start_Req.Location = new System.Drawing.Point(6, 78);
            this.btn_AOI_Grab_Start_Req.Name = "btn_AOI_Grab_Start_Req";
            this.btn_AOI_Grab_Start_Req.Size = new System.Drawing.Size(149, 23);
            this.btn_AOI_Grab_Start_Req.TabIndex = 38;
            this.btn_AOI_Grab_Start_Req.Text = "Grab Start Req";
            this.btn_AOI_Grab_Start_Req.UseVisualStyleBackColor = true;
            this.btn_AOI_Grab_Start_Req.Click += new System.EventHandler(this.btn_AOI_Grab_Start_Req_Click);
            // 
            // btn_AOI_Motor_Pos_Move_Ack
            // 
            this.btn_AOI_Motor_Pos_Move_Ack.Location = new System.Drawing.Point(6, 107);
            this.btn_AOI_Motor_Pos_Move_Ack.Name = "btn_AOI_Motor_Pos_Move_Ack";
            this.btn_AOI_Motor_Pos_Move_Ack.Size = new System.Drawing.Size(149, 23);
            this.btn_AOI_Motor_Pos_Move_Ack.TabIndex = 40;
            this.btn_AOI_Motor_Pos_Move_Ack.Text = "Motor Pos Move Ack";
            this.btn_AOI_Motor_Pos_Move_Ack.UseVisualStyleBackColor = true;
            this.btn_AOI_Motor_Pos_Move_Ack.Click += new System.EventHandler(this.btn_AOI_Motor_Pos_Move_Ack_Click);
            // 
            // tb_AOI_Motor_Offset_Y
            // 
            this.tb_AOI_Motor_Offset_Y.Location = new System.Drawing.Point(368, 151);
            this.tb_AOI_Motor_Offset_Y.MaxLength = 20;
            this.tb_AOI_Motor_Offset_Y.Name = "tb_AOI_Motor_Offset_Y";
            this.tb_AOI_Motor_Offset_Y.Size = new System.Drawing.Size(156, 21);
            this.tb_AOI_Motor_Offset_Y.TabIndex = 35;
            this.tb_AOI_Motor_Offset_Y.Text = "0.456";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(268, 151);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 21);
            this.label14.TabIndex = 34;
            this.label14.Text = "Motor OffsetY : ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_AOI_Motor_Offset_X
            // 
            this.tb_AOI_Motor_Offset_X.Location = new System.Drawing.Point(368, 118);
            this.tb_AOI_Motor_Offset_X.MaxLength = 20;
            this.tb_AOI_Motor_Offset_X.Name = "tb_AOI_Motor_Offset_X";
            this.tb_AOI_Motor_Offset_X.Size = new System.Drawing.Size(156, 21);
            this.tb_AOI_Motor_Offset_X.TabIndex = 33;
            this.tb_AOI_Motor_Offset_X.Text = "0.123";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(268, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(94, 21);
            this.label15.TabIndex = 32;
            this.label15.Text = "Motor OffsetX : ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_AOI_Panel_Id
            // 
            this.tb_AOI_Panel_Id.Location = new System.Drawing.Point(368, 181);
            this.tb_AOI_Panel_Id.MaxLength = 20;
            this.tb_AOI_Panel_Id.Name = "tb_AOI_Panel_Id";
            this.tb_AOI_Panel_Id.Size = new System.Drawing.Size(156, 21);
            this.tb_AOI_Panel_Id.TabIndex = 31;
            this.tb_AOI_Panel_Id.Text = "TEST_PANEL";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(268, 181);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 21);
            this.label16.TabIndex = 30;
            this.label16.Text = "Panel Id : ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_AOI_Pnl_Idx
            // 
            this.tb_AOI_Pnl_Idx.Location = new System.Drawing.Point(106, 183);
            this.tb_AOI_Pnl_Idx.MaxLength = 20;
            this.tb_AOI_Pnl_Idx.Name = "tb_AOI_Pnl_Idx";
            this.tb_AOI_Pnl_Idx.Size = new System.Drawing.Size(156, 21);
            this.tb_AOI_Pnl_Idx.TabIndex = 29;
            this.tb_AOI_Pnl_Idx.Text = "1";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(6, 183);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 21);
            this.label17.TabIndex = 28;
            this.label17.Text = "Pnl Idx : ";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_AOI_Slot_No
            // 
            this.tb_AOI_Slot_No.Location = new System.Drawing.Point(106, 150);
            this.tb_AOI_Slot_No.MaxLength = 20;
            this.tb_AOI_Slot_No.Name = "tb_AOI_Slot_No";
            this.tb_AOI_Slot_No.Size = new System.Drawing.Size(156, 21);
            this.tb_AOI_Slot_No.TabIndex = 27;
            this.tb_AOI_Slot_No.Text = "1";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(6, 150);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 21);
            this.label18.TabIndex = 26;
            this.label18.Text = "Slot No : ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_AOI_Stage_No
            // 
            this.tb_AOI_Stage_No.Location = new System.Drawing.Point(106, 117);
            this.tb_AOI_Stage_No.MaxLength = 20;
            this.tb_AOI_Stage_No.Name = "tb_AOI_Stage_No";
            this.tb_AOI_Stage_No.Size = new System.Drawing.Size(156, 21);
            this.tb_AOI_Stage_No.TabIndex = 25;
            this.tb_AOI_Stage_No.Text = "1";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(6, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 21);
            this.label19.TabIndex = 24;
            this.label19.Text = "Stage No : ";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rb_AOI_Short);
            this.groupBox8.Controls.Add(this.rb_AOI_Long);
            this.groupBox8.Location = new System.Drawing.Point(268, 66);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(123, 41);
            this.groupBox8.TabIndex = 23;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Pnl Dir";
            // 
            // rb_AOI_Short
            // 
            this.rb_AOI_Short.AutoSize = true;
            this.rb_AOI_Short.Checked = true;
            this.rb_AOI_Short.Location = new System.Drawing.Point(6, 20);
            this.rb_AOI_Short.Name = "rb_AOI_Short";
            this.rb_AOI_Short.Size = new System.Drawing.Size(52, 16);
            this.rb_AOI_Short.TabIndex = 20;
            this.rb_AOI_Short.TabStop = true;
            this.rb_AOI_Short.Text = "Short";
            this.rb_AOI_Short.UseVisualStyleBackColor = true;
            // 
            // rb_AOI_Long
            // 
            this.rb_AOI_Long.AutoSize = true;
            this.rb_AOI_Long.Location = new System.Drawing.Point(67, 20);
            this.rb_AOI_Long.Name = "rb_AOI_Long";
            this.rb_AOI_Long.Size = new System.Drawing.Size(51, 16);
            this.rb_AOI_Long.TabIndex = 21;
            this.rb_AOI_Long.Text = "Long";
            this.rb_AOI_Long.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rb_AOI_Left);
            this.groupBox9.Controls.Add(this.rb_AOI_Right);
            this.groupBox9.Location = new System.Drawing.Point(268, 17);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(123, 41);
            this.groupBox9.TabIndex = 22;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Module Idx";
            // 
            // rb_AOI_Left
            // 
            this.rb_AOI_Left.AutoSize = true;
            this.rb_AOI_Left.Checked = true;
            this.rb_AOI_Left.Location = new System.Drawing.Point(6, 19);
            this.rb_AOI_Left.Name = "rb_AOI_Left";
            this.rb_AOI_Left.Size = new System.Drawing.Size(43, 16);
            this.rb_AOI_Left.TabIndex = 18;
            this.rb_AOI_Left.TabStop = true;
            this.rb_AOI_Left.Text = "Left";
            this.rb_AOI_Left.UseVisualStyleBackColor = true;
            // 
            // rb_AOI_Right
            // 
            this.rb_AOI_Right.AutoSize = true;
            this.rb_AOI_Right.Location = new System.Drawing.Point(67, 19);
            this.rb_AOI_Right.Name = "rb_AOI_Right";
            this.rb_AOI_Right.Size = new System.Drawing.Size(51, 16);
            this.rb_AOI_Right.TabIndex = 19;
            this.rb_AOI_Right.Text = "Right";
            this.rb_AOI_Right.UseVisualStyleBackColor = true;
            // 
            // cbb_AOI_SeqType
            // 
            this.cbb_AOI_SeqType.BackColor = System.Drawing.SystemColors.Window;
            this.cbb_AOI_SeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_AOI_SeqType.FormattingEnabled = true;
            this.cbb_AOI_SeqType.ItemHeight = 12;
            this.cbb_AOI_SeqType.Items.AddRange(new object[] {
            "AOI Measurement"});
            this.cbb_AOI_SeqType.Location = new System.Drawing.Point(106, 51);
            this.cbb_AOI_SeqType.Name = "cbb_AOI_SeqType";
            this.cbb_AOI_SeqType.Size = new System.Drawing.Size(156, 20);
            this.cbb_AOI_SeqType.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(6, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 21);
            this.label20.TabIndex = 13;
            this.label20.Text = "Seq Type : ";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_AOI_Recipe_Name
            // 
            this.tb_AOI_Recipe_Name.Location = new System.Drawing.Point(106, 17);
            this.tb_AOI_Recipe_Name.MaxLength = 20;
            this.tb_AOI_Recipe_Name.Name = "tb_AOI_Recipe_Name";
            this.tb_AOI_Recipe_Name.Size = new System.Drawing.Size(156, 21);
            this.tb_AOI_Recipe_Name.TabIndex = 12;
            this.tb_AOI_Recipe_Name.Text = "TEST_RECIEP";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(6, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(94, 21);
            this.label21.TabIndex = 11;
            this.label21.Text = "Recipe Name : ";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.mtb_AOI_Port);
            this.groupBox10.Controls.Add(this.mtb_AOI_Ip_Address);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.label23);
            this.groupBox10.Controls.Add(this.lb_AOI_Heart_Beat);
            this.groupBox10.Controls.Add(this.label24);
            this.groupBox10.Controls.Add(this.lb_AOI_Connect_Status);
            this.groupBox10.Location = new System.Drawing.Point(553, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(326, 109);
            this.groupBox10.TabIndex = 37;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Connection";
            // 
            // mtb_AOI_Port
            // 
            this.mtb_AOI_Port.Location = new System.Drawing.Point(63, 78);
            this.mtb_AOI_Port.Mask = "####";
            this.mtb_AOI_Port.Name = "mtb_AOI_Port";
            this.mtb_AOI_Port.ReadOnly = true;
            this.mtb_AOI_Port.Size = new System.Drawing.Size(163, 21);
            this.mtb_AOI_Port.TabIndex = 10;
            this.mtb_AOI_Port.Text = "8119";
            this.mtb_AOI_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mtb_AOI_Ip_Address
            // 
            this.mtb_AOI_Ip_Address.Location = new System.Drawing.Point(63, 50);
            this.mtb_AOI_Ip_Address.Mask = "###.###.###.###";
            this.mtb_AOI_Ip_Address.Name = "mtb_AOI_Ip_Address";
            this.mtb_AOI_Ip_Address.ReadOnly = true;
            this.mtb_AOI_Ip_Address.Size = new System.Drawing.Size(163, 21);
            this.mtb_AOI_Ip_Address.TabIndex = 9;
            this.mtb_AOI_Ip_Address.Text = "20300011312";
            this.mtb_AOI_Ip_Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(6, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 21);
            this.label22.TabIndex = 8;
            this.label22.Text = "PORT : ";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.White;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(6, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 21);
            this.label23.TabIndex = 6;
            this.label23.Text = "IP : ";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_AOI_Heart_Beat
            // 
            this.lb_AOI_Heart_Beat.BackColor = System.Drawing.Color.White;
            this.lb_AOI_Heart_Beat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_AOI_Heart_Beat.ForeColor = System.Drawing.Color.Black;
            this.lb_AOI_Heart_Beat.Location = new System.Drawing.Point(178, 17);
            this.lb_AOI_Heart_Beat.Name = "lb_AOI_Heart_Beat";
            this.lb_AOI_Heart_Beat.Size = new System.Drawing.Size(84, 23);
            this.lb_AOI_Heart_Beat.TabIndex = 4;
            this.lb_AOI_Heart_Beat.Text = "0";
            this.lb_AOI_Heart_Beat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(92, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 23);
            this.label24.TabIndex = 3;
            this.label24.Text = "Heat Beat";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_AOI_Connect_Status
            // 
            this.lb_AOI_Connect_Status.BackColor = System.Drawing.Color.Green;
            this.lb_AOI_Connect_Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_AOI_Connect_Status.ForeColor = System.Drawing.Color.White;
            this.lb_AOI_Connect_Status.Location = new System.Drawing.Point(6, 17);
            this.lb_AOI_Connect_Status.Name = "lb_AOI_Connect_Status";
            this.lb_AOI_Connect_Status.Size = new System.Drawing.Size(80, 23);
            this.lb_AOI_Connect_Status.TabIndex = 2;
            this.lb_AOI_Connect_Status.Text = "DisConnect";
            this.lb_AOI_Connect_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Status_Viewer_Show
            // 
            this.btn_Status_Viewer_Show.Location = new System.Drawing.Point(347, 12);
            this.btn_Status_Viewer_Show.Name = "btn_Status_Viewer_Show";
            this.btn_Status_Viewer_Show.Size = new System.Drawing.Size(115, 23);
            this.btn_Status_Viewer_Show.TabIndex = 39;
            this.btn_Status_Viewer_Show.Text = "Status View Show";
            this.btn_Status_Viewer_Show.UseVisualStyleBackColor = true;
            this.btn_Status_Viewer_Show.Click += new System.EventHandler(this.btn_Status_Viewer_Show_Click);
            // 
            // Form_Vision_Test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1104, 776);
            this.Controls.Add(this.btn_Status_Viewer_Show);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.lb_Time);
            this.Controls.Add(this.gb_Control);
            this.Controls.Add(this.gb_Connection);
            this.Name = "Form_Vision_Test";
            this.Text = "Form Vision Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Vision_Test_FormClosing);
            this.gb_Connection.ResumeLayout(false);
            this.gb_Connection.PerformLayout();
            this.gb_Control.ResumeLayout(false);
            this.gb_Control.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_Connection;
        private System.Windows.Forms.Label lb_Align_Heart_Beat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_Align_Connect_Status;
        private System.Windows.Forms.GroupBox gb_Control;
        private System.Windows.Forms.RadioButton rb_Align_Long;
        private System.Windows.Forms.RadioButton rb_Align_Short;
        private System.Windows.Forms.RadioButton rb_Align_Left;
        private System.Windows.Forms.ComboBox cbb_Align_SeqType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_Align_Recipe_Name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_Align_Right;
        private System.Windows.Forms.TextBox tb_Align_Motor_Offset_Y;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_Align_Motor_Offset_X;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_Align_Panel_Id;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_Align_Pnl_Idx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_Align_Slot_No;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_Align_Stage_No;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_Time;
        private System.Windows.Forms.Button btn_Align_Recipe_Change_Req;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_Align_System_Time_Sync_Req;
        private System.Windows.Forms.Button btn_Align_Grab_Ready_Req;
        private System.Windows.Forms.Button btn_Align_User_Command_Req;
        private System.Windows.Forms.Button btn_Align_Grab_Start_Req;
        private System.Windows.Forms.Button btn_Align_Motor_Pos_Move_Ack;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_Align_Vision_Alive;
        private System.Windows.Forms.Button btn_Align_Recipe_Change_Ack;
        private System.Windows.Forms.Button btn_Align_System_Time_Sync_Ack;
        private System.Windows.Forms.Button btn_Align_Grab_Ready_Ack;
        private System.Windows.Forms.Button btn_Align_User_Command_Ack;
        private System.Windows.Forms.Button btn_Align_Grab_Start_Ack;
        private System.Windows.Forms.Button btn_Align_Motor_Pos_Move_Req;
        private System.Windows.Forms.ComboBox cbb_Align_Recipe_Mode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_Align_Ack;
        private System.Windows.Forms.Button btn_Align_Film_Judge_Ack;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cbb_AOI_Recipe_Mode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btn_AOI_Vision_Alive;
        private System.Windows.Forms.Button btn_AOI_Recipe_Change_Ack;
        private System.Windows.Forms.Button btn_AOI_System_Time_Sync_Ack;
        private System.Windows.Forms.Button btn_AOI_Grab_Ready_Ack;
        private System.Windows.Forms.Button btn_AOI_User_Command_Com;
        private System.Windows.Forms.Button btn_AOI_Measurement_Ack;
        private System.Windows.Forms.Button btn_AOI_Grab_Start_Ack;
        private System.Windows.Forms.Button btn_AOI_Motor_Pos_Move_Req;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btn_AOI_Recipe_Change_Req;
        private System.Windows.Forms.Button btn_AOI_System_Time_Sync_Req;
        private System.Windows.Forms.Button btn_AOI_Grab_Ready_Req;
        private System.Windows.Forms.Button btn_AOI_User_Command_Req;
        private System.Windows.Forms.Button btn_AOI_Grab_Start_Req;
        private System.Windows.Forms.TextBox tb_AOI_Motor_Offset_Y;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_AOI_Motor_Offset_X;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_AOI_Panel_Id;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_AOI_Pnl_Idx;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_AOI_Slot_No;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tb_AOI_Stage_No;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rb_AOI_Short;
        private System.Windows.Forms.RadioButton rb_AOI_Long;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton rb_AOI_Left;
        private System.Windows.Forms.RadioButton rb_AOI_Right;
        private System.Windows.Forms.ComboBox cbb_AOI_SeqType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tb_AOI_Recipe_Name;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.MaskedTextBox mtb_AOI_Port;
        private System.Windows.Forms.MaskedTextBox mtb_AOI_Ip_Address;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lb_AOI_Heart_Beat;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lb_AOI_Connect_Status;
        private System.Windows.Forms.Button btn_AOI_Motor_Pos_Move_Ack;
        private System.Windows.Forms.Button btn_Status_Viewer_Show;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rb_Align_Mark_1;
        private System.Windows.Forms.RadioButton rb_Align_Mark_2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton rb_AOI_Mark_1;
        private System.Windows.Forms.RadioButton rb_AOI_Mark_2;
        private System.Windows.Forms.MaskedTextBox mtb_Align_Port;
        private System.Windows.Forms.MaskedTextBox mtb_Align_Ip_Address;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
    }
}
