namespace TALVIZO.Screen
{
    partial class Form_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_Minute_ok_ng_count = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_Cur_ng_count = new System.Windows.Forms.Label();
            this.lb_Cur_ok_count = new System.Windows.Forms.Label();
            this.lb_Cur_ok_ng_count = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_Panel_Process_Count = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb_Uld_Reverse = new System.Windows.Forms.Label();
            this.lb_Ld_Reverse = new System.Windows.Forms.Label();
            this.tb_ULD_Tray_Ng_Tray_Cur_Count = new System.Windows.Forms.TextBox();
            this.lb_ULD_NG_Cur_Count = new System.Windows.Forms.Label();
            this.lb_ULD_NG_Count = new System.Windows.Forms.Label();
            this.tb_ULD_Tray_Ng_Tray_Count = new System.Windows.Forms.TextBox();
            this.tb_ULD_Tray_Ok_Tray_Cur_Count = new System.Windows.Forms.TextBox();
            this.lb_ULD_OK_Cur_Count = new System.Windows.Forms.Label();
            this.lb_ULD_OK_Count = new System.Windows.Forms.Label();
            this.tb_ULD_Tray_Ok_Tray_Count = new System.Windows.Forms.TextBox();
            this.tb_ULD_Tray_Empty_Tray_Cur_Count = new System.Windows.Forms.TextBox();
            this.lb_ULD_Empty_Cur_Count = new System.Windows.Forms.Label();
            this.lb_ULD_Empty_Count = new System.Windows.Forms.Label();
            this.tb_ULD_Tray_Empty_Tray_Count = new System.Windows.Forms.TextBox();
            this.lb_LD_In_Count = new System.Windows.Forms.Label();
            this.tb_LD_Tray_In_Tray_Count = new System.Windows.Forms.TextBox();
            this.tb_LD_Tray_Empty_Tray_Cur_Count = new System.Windows.Forms.TextBox();
            this.lb_LD_Empty_Cur_Count = new System.Windows.Forms.Label();
            this.lb_LD_In_Cur_Count = new System.Windows.Forms.Label();
            this.tb_LD_Tray_In_Tray_Cur_Count = new System.Windows.Forms.TextBox();
            this.lb_LD_Empty_Count = new System.Windows.Forms.Label();
            this.tb_LD_Tray_Empty_Tray_Count = new System.Windows.Forms.TextBox();
            this.lb_Tray_Info_Recipe = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_Cleaning_Position = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_Auto_Power_View = new System.Windows.Forms.Button();
            this.btn_ULD_Ng_Tray = new System.Windows.Forms.Button();
            this.uc_Film_Judge = new uc_TacttimeTable();
            this.uc_Ablation = new uc_TacttimeTable();
            this.uc_Plasma = new uc_TacttimeTable();
            this.uc_ULD_Handler_1 = new uc_TacttimeTable();
            this.uc_ULD_Reverse_Stage = new uc_TacttimeTable();
            this.uc_AOI_Stage = new uc_TacttimeTable();
            this.uc_ULD_Handler_2 = new uc_TacttimeTable();
            this.uc_Ablation_Stage_2 = new uc_TacttimeTable();
            this.uc_Ablation_Stage_1 = new uc_TacttimeTable();
            this.uc_LD_Handler_2 = new uc_TacttimeTable();
            this.uc_Pre_Align_Stage = new uc_TacttimeTable();
            this.uc_LD_Reverse_Stage = new uc_TacttimeTable();
            this.uc_LD_Handler_1 = new uc_TacttimeTable();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_LD_Empty_Unload = new System.Windows.Forms.Button();
            this.btn_Uld_NG_Unload = new System.Windows.Forms.Button();
            this.btn_Uld_OK_Unload = new System.Windows.Forms.Button();
            this.btn_Tray_Unloading = new System.Windows.Forms.Button();
            this.lb_Equip_Mode = new System.Windows.Forms.Label();
            this.tb_Equip_Mode = new System.Windows.Forms.TextBox();
            this.btn_Home = new System.Windows.Forms.Button();
            this.btn_LD_Stop = new System.Windows.Forms.Button();
            this.btn_Door_Open = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_Key_Switch = new System.Windows.Forms.Button();
            this.btn_Pause = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
#if WPF
            this.el_Main_Animation = new System.Windows.Forms.Integration.ElementHost();
#endif
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 551);
            this.panel1.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.lb_Minute_ok_ng_count);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.lb_Cur_ng_count);
            this.panel5.Controls.Add(this.lb_Cur_ok_count);
            this.panel5.Controls.Add(this.lb_Cur_ok_ng_count);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.lb_Panel_Process_Count);
            this.panel5.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel5.Location = new System.Drawing.Point(6, 371);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(198, 173);
            this.panel5.TabIndex = 463;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(8, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 20);
            this.label5.TabIndex = 34;
            this.label5.Text = "30 minute";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Minute_ok_ng_count
            // 
            this.lb_Minute_ok_ng_count.BackColor = System.Drawing.Color.White;
            this.lb_Minute_ok_ng_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_Minute_ok_ng_count.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Minute_ok_ng_count.ForeColor = System.Drawing.Color.Black;
            this.lb_Minute_ok_ng_count.Location = new System.Drawing.Point(108, 144);
            this.lb_Minute_ok_ng_count.Name = "lb_Minute_ok_ng_count";
            this.lb_Minute_ok_ng_count.Size = new System.Drawing.Size(77, 20);
            this.lb_Minute_ok_ng_count.TabIndex = 33;
            this.lb_Minute_ok_ng_count.Text = "0";
            this.lb_Minute_ok_ng_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(8, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 20);
            this.label6.TabIndex = 32;
            this.label6.Text = "INPUT";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 20);
            this.label1.TabIndex = 31;
            this.label1.Text = "00:00 ~ 24:00";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Cur_ng_count
            // 
            this.lb_Cur_ng_count.BackColor = System.Drawing.Color.White;
            this.lb_Cur_ng_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_Cur_ng_count.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Cur_ng_count.ForeColor = System.Drawing.Color.Black;
            this.lb_Cur_ng_count.Location = new System.Drawing.Point(108, 93);
            this.lb_Cur_ng_count.Name = "lb_Cur_ng_count";
            this.lb_Cur_ng_count.Size = new System.Drawing.Size(77, 20);
            this.lb_Cur_ng_count.TabIndex = 30;
            this.lb_Cur_ng_count.Text = "0";
            this.lb_Cur_ng_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Cur_ok_count
            // 
            this.lb_Cur_ok_count.BackColor = System.Drawing.Color.White;
            this.lb_Cur_ok_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_Cur_ok_count.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Cur_ok_count.ForeColor = System.Drawing.Color.Black;
            this.lb_Cur_ok_count.Location = new System.Drawing.Point(108, 68);
            this.lb_Cur_ok_count.Name = "lb_Cur_ok_count";
            this.lb_Cur_ok_count.Size = new System.Drawing.Size(77, 20);
            this.lb_Cur_ok_count.TabIndex = 29;
            this.lb_Cur_ok_count.Text = "0";
            this.lb_Cur_ok_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Cur_ok_ng_count
            // 
            this.lb_Cur_ok_ng_count.BackColor = System.Drawing.Color.White;
            this.lb_Cur_ok_ng_count.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_Cur_ok_ng_count.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Cur_ok_ng_count.ForeColor = System.Drawing.Color.Black;
            this.lb_Cur_ok_ng_count.Location = new System.Drawing.Point(108, 44);
            this.lb_Cur_ok_ng_count.Name = "lb_Cur_ok_ng_count";
            this.lb_Cur_ok_ng_count.Size = new System.Drawing.Size(77, 20);
            this.lb_Cur_ok_ng_count.TabIndex = 28;
            this.lb_Cur_ok_ng_count.Text = "0";
            this.lb_Cur_ok_ng_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 20);
            this.label4.TabIndex = 26;
            this.label4.Text = "ULD NG";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 20);
            this.label3.TabIndex = 25;
            this.label3.Text = "ULD OK";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 20);
            this.label2.TabIndex = 24;
            this.label2.Text = "INPUT";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Panel_Process_Count
            // 
            this.lb_Panel_Process_Count.AutoEllipsis = true;
            this.lb_Panel_Process_Count.BackColor = System.Drawing.Color.White;
            this.lb_Panel_Process_Count.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Panel_Process_Count.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lb_Panel_Process_Count.ForeColor = System.Drawing.Color.Black;
            this.lb_Panel_Process_Count.Location = new System.Drawing.Point(0, 0);
            this.lb_Panel_Process_Count.Name = "lb_Panel_Process_Count";
            this.lb_Panel_Process_Count.Size = new System.Drawing.Size(196, 20);
            this.lb_Panel_Process_Count.TabIndex = 9;
            this.lb_Panel_Process_Count.Text = "■ Panel process count";
            this.lb_Panel_Process_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lb_Uld_Reverse);
            this.panel3.Controls.Add(this.lb_Ld_Reverse);
            this.panel3.Controls.Add(this.tb_ULD_Tray_Ng_Tray_Cur_Count);
            this.panel3.Controls.Add(this.lb_ULD_NG_Cur_Count);
            this.panel3.Controls.Add(this.lb_ULD_NG_Count);
            this.panel3.Controls.Add(this.tb_ULD_Tray_Ng_Tray_Count);
            this.panel3.Controls.Add(this.tb_ULD_Tray_Ok_Tray_Cur_Count);
            this.panel3.Controls.Add(this.lb_ULD_OK_Cur_Count);
            this.panel3.Controls.Add(this.lb_ULD_OK_Count);
            this.panel3.Controls.Add(this.tb_ULD_Tray_Ok_Tray_Count);
            this.panel3.Controls.Add(this.tb_ULD_Tray_Empty_Tray_Cur_Count);
            this.panel3.Controls.Add(this.lb_ULD_Empty_Cur_Count);
            this.panel3.Controls.Add(this.lb_ULD_Empty_Count);
            this.panel3.Controls.Add(this.tb_ULD_Tray_Empty_Tray_Count);
            this.panel3.Controls.Add(this.lb_LD_In_Count);
            this.panel3.Controls.Add(this.tb_LD_Tray_In_Tray_Count);
            this.panel3.Controls.Add(this.tb_LD_Tray_Empty_Tray_Cur_Count);
            this.panel3.Controls.Add(this.lb_LD_Empty_Cur_Count);
            this.panel3.Controls.Add(this.lb_LD_In_Cur_Count);
            this.panel3.Controls.Add(this.tb_LD_Tray_In_Tray_Cur_Count);
            this.panel3.Controls.Add(this.lb_LD_Empty_Count);
            this.panel3.Controls.Add(this.tb_LD_Tray_Empty_Tray_Count);
            this.panel3.Controls.Add(this.lb_Tray_Info_Recipe);
            this.panel3.Location = new System.Drawing.Point(6, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(198, 363);
            this.panel3.TabIndex = 462;
            // 
            // lb_Uld_Reverse
            // 
            this.lb_Uld_Reverse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Uld_Reverse.Location = new System.Drawing.Point(4, 54);
            this.lb_Uld_Reverse.Name = "lb_Uld_Reverse";
            this.lb_Uld_Reverse.Size = new System.Drawing.Size(190, 21);
            this.lb_Uld_Reverse.TabIndex = 109;
            this.lb_Uld_Reverse.Text = "ULD REVERSE";
            this.lb_Uld_Reverse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Ld_Reverse
            // 
            this.lb_Ld_Reverse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ld_Reverse.Location = new System.Drawing.Point(4, 26);
            this.lb_Ld_Reverse.Name = "lb_Ld_Reverse";
            this.lb_Ld_Reverse.Size = new System.Drawing.Size(190, 21);
            this.lb_Ld_Reverse.TabIndex = 108;
            this.lb_Ld_Reverse.Text = "LD REVERSE";
            this.lb_Ld_Reverse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_ULD_Tray_Ng_Tray_Cur_Count
            // 
            this.tb_ULD_Tray_Ng_Tray_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ULD_Tray_Ng_Tray_Cur_Count.Location = new System.Drawing.Point(142, 278);
            this.tb_ULD_Tray_Ng_Tray_Cur_Count.Name = "tb_ULD_Tray_Ng_Tray_Cur_Count";
            this.tb_ULD_Tray_Ng_Tray_Cur_Count.ReadOnly = true;
            this.tb_ULD_Tray_Ng_Tray_Cur_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_ULD_Tray_Ng_Tray_Cur_Count.TabIndex = 105;
            this.tb_ULD_Tray_Ng_Tray_Cur_Count.Text = "0";
            // 
            // lb_ULD_NG_Cur_Count
            // 
            this.lb_ULD_NG_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_NG_Cur_Count.Location = new System.Drawing.Point(4, 278);
            this.lb_ULD_NG_Cur_Count.Name = "lb_ULD_NG_Cur_Count";
            this.lb_ULD_NG_Cur_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_ULD_NG_Cur_Count.TabIndex = 106;
            this.lb_ULD_NG_Cur_Count.Text = "ULD NG Cur Count";
            this.lb_ULD_NG_Cur_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ULD_NG_Count
            // 
            this.lb_ULD_NG_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_NG_Count.Location = new System.Drawing.Point(4, 250);
            this.lb_ULD_NG_Count.Name = "lb_ULD_NG_Count";
            this.lb_ULD_NG_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_ULD_NG_Count.TabIndex = 104;
            this.lb_ULD_NG_Count.Text = "ULD NG Count";
            this.lb_ULD_NG_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_ULD_Tray_Ng_Tray_Count
            // 
            this.tb_ULD_Tray_Ng_Tray_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ULD_Tray_Ng_Tray_Count.Location = new System.Drawing.Point(142, 250);
            this.tb_ULD_Tray_Ng_Tray_Count.Name = "tb_ULD_Tray_Ng_Tray_Count";
            this.tb_ULD_Tray_Ng_Tray_Count.ReadOnly = true;
            this.tb_ULD_Tray_Ng_Tray_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_ULD_Tray_Ng_Tray_Count.TabIndex = 103;
            this.tb_ULD_Tray_Ng_Tray_Count.Text = "0";
            // 
            // tb_ULD_Tray_Ok_Tray_Cur_Count
            // 
            this.tb_ULD_Tray_Ok_Tray_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ULD_Tray_Ok_Tray_Cur_Count.Location = new System.Drawing.Point(142, 222);
            this.tb_ULD_Tray_Ok_Tray_Cur_Count.Name = "tb_ULD_Tray_Ok_Tray_Cur_Count";
            this.tb_ULD_Tray_Ok_Tray_Cur_Count.ReadOnly = true;
            this.tb_ULD_Tray_Ok_Tray_Cur_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_ULD_Tray_Ok_Tray_Cur_Count.TabIndex = 101;
            this.tb_ULD_Tray_Ok_Tray_Cur_Count.Text = "0";
            // 
            // lb_ULD_OK_Cur_Count
            // 
            this.lb_ULD_OK_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_OK_Cur_Count.Location = new System.Drawing.Point(4, 222);
            this.lb_ULD_OK_Cur_Count.Name = "lb_ULD_OK_Cur_Count";
            this.lb_ULD_OK_Cur_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_ULD_OK_Cur_Count.TabIndex = 102;
            this.lb_ULD_OK_Cur_Count.Text = "ULD OK Cur Count";
            this.lb_ULD_OK_Cur_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ULD_OK_Count
            // 
            this.lb_ULD_OK_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_OK_Count.Location = new System.Drawing.Point(4, 194);
            this.lb_ULD_OK_Count.Name = "lb_ULD_OK_Count";
            this.lb_ULD_OK_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_ULD_OK_Count.TabIndex = 100;
            this.lb_ULD_OK_Count.Text = "ULD OK Count";
            this.lb_ULD_OK_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_ULD_Tray_Ok_Tray_Count
            // 
            this.tb_ULD_Tray_Ok_Tray_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ULD_Tray_Ok_Tray_Count.Location = new System.Drawing.Point(142, 194);
            this.tb_ULD_Tray_Ok_Tray_Count.Name = "tb_ULD_Tray_Ok_Tray_Count";
            this.tb_ULD_Tray_Ok_Tray_Count.ReadOnly = true;
            this.tb_ULD_Tray_Ok_Tray_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_ULD_Tray_Ok_Tray_Count.TabIndex = 99;
            this.tb_ULD_Tray_Ok_Tray_Count.Text = "0";
            // 
            // tb_ULD_Tray_Empty_Tray_Cur_Count
            // 
            this.tb_ULD_Tray_Empty_Tray_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ULD_Tray_Empty_Tray_Cur_Count.Location = new System.Drawing.Point(142, 334);
            this.tb_ULD_Tray_Empty_Tray_Cur_Count.Name = "tb_ULD_Tray_Empty_Tray_Cur_Count";
            this.tb_ULD_Tray_Empty_Tray_Cur_Count.ReadOnly = true;
            this.tb_ULD_Tray_Empty_Tray_Cur_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_ULD_Tray_Empty_Tray_Cur_Count.TabIndex = 97;
            this.tb_ULD_Tray_Empty_Tray_Cur_Count.Text = "0";
            // 
            // lb_ULD_Empty_Cur_Count
            // 
            this.lb_ULD_Empty_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Empty_Cur_Count.Location = new System.Drawing.Point(4, 334);
            this.lb_ULD_Empty_Cur_Count.Name = "lb_ULD_Empty_Cur_Count";
            this.lb_ULD_Empty_Cur_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_ULD_Empty_Cur_Count.TabIndex = 98;
            this.lb_ULD_Empty_Cur_Count.Text = "ULD Empty Cur Count";
            this.lb_ULD_Empty_Cur_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_ULD_Empty_Count
            // 
            this.lb_ULD_Empty_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ULD_Empty_Count.Location = new System.Drawing.Point(4, 306);
            this.lb_ULD_Empty_Count.Name = "lb_ULD_Empty_Count";
            this.lb_ULD_Empty_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_ULD_Empty_Count.TabIndex = 96;
            this.lb_ULD_Empty_Count.Text = "ULD Empty Count";
            this.lb_ULD_Empty_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_ULD_Tray_Empty_Tray_Count
            // 
            this.tb_ULD_Tray_Empty_Tray_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ULD_Tray_Empty_Tray_Count.Location = new System.Drawing.Point(142, 306);
            this.tb_ULD_Tray_Empty_Tray_Count.Name = "tb_ULD_Tray_Empty_Tray_Count";
            this.tb_ULD_Tray_Empty_Tray_Count.ReadOnly = true;
            this.tb_ULD_Tray_Empty_Tray_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_ULD_Tray_Empty_Tray_Count.TabIndex = 95;
            this.tb_ULD_Tray_Empty_Tray_Count.Text = "0";
            // 
            // lb_LD_In_Count
            // 
            this.lb_LD_In_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_In_Count.Location = new System.Drawing.Point(4, 82);
            this.lb_LD_In_Count.Name = "lb_LD_In_Count";
            this.lb_LD_In_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_LD_In_Count.TabIndex = 79;
            this.lb_LD_In_Count.Text = "LD In Count";
            this.lb_LD_In_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_LD_Tray_In_Tray_Count
            // 
            this.tb_LD_Tray_In_Tray_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LD_Tray_In_Tray_Count.Location = new System.Drawing.Point(142, 82);
            this.tb_LD_Tray_In_Tray_Count.Name = "tb_LD_Tray_In_Tray_Count";
            this.tb_LD_Tray_In_Tray_Count.ReadOnly = true;
            this.tb_LD_Tray_In_Tray_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_LD_Tray_In_Tray_Count.TabIndex = 77;
            this.tb_LD_Tray_In_Tray_Count.Text = "0";
            // 
            // tb_LD_Tray_Empty_Tray_Cur_Count
            // 
            this.tb_LD_Tray_Empty_Tray_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LD_Tray_Empty_Tray_Cur_Count.Location = new System.Drawing.Point(142, 166);
            this.tb_LD_Tray_Empty_Tray_Cur_Count.Name = "tb_LD_Tray_Empty_Tray_Cur_Count";
            this.tb_LD_Tray_Empty_Tray_Cur_Count.ReadOnly = true;
            this.tb_LD_Tray_Empty_Tray_Cur_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_LD_Tray_Empty_Tray_Cur_Count.TabIndex = 81;
            this.tb_LD_Tray_Empty_Tray_Cur_Count.Text = "0";
            // 
            // lb_LD_Empty_Cur_Count
            // 
            this.lb_LD_Empty_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Empty_Cur_Count.Location = new System.Drawing.Point(4, 166);
            this.lb_LD_Empty_Cur_Count.Name = "lb_LD_Empty_Cur_Count";
            this.lb_LD_Empty_Cur_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_LD_Empty_Cur_Count.TabIndex = 83;
            this.lb_LD_Empty_Cur_Count.Text = "LD Empty Cur Count";
            this.lb_LD_Empty_Cur_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_LD_In_Cur_Count
            // 
            this.lb_LD_In_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_In_Cur_Count.Location = new System.Drawing.Point(4, 110);
            this.lb_LD_In_Cur_Count.Name = "lb_LD_In_Cur_Count";
            this.lb_LD_In_Cur_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_LD_In_Cur_Count.TabIndex = 84;
            this.lb_LD_In_Cur_Count.Text = "LD In Cur Count";
            this.lb_LD_In_Cur_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_LD_Tray_In_Tray_Cur_Count
            // 
            this.tb_LD_Tray_In_Tray_Cur_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LD_Tray_In_Tray_Cur_Count.Location = new System.Drawing.Point(142, 110);
            this.tb_LD_Tray_In_Tray_Cur_Count.Name = "tb_LD_Tray_In_Tray_Cur_Count";
            this.tb_LD_Tray_In_Tray_Cur_Count.ReadOnly = true;
            this.tb_LD_Tray_In_Tray_Cur_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_LD_Tray_In_Tray_Cur_Count.TabIndex = 82;
            this.tb_LD_Tray_In_Tray_Cur_Count.Text = "0";
            // 
            // lb_LD_Empty_Count
            // 
            this.lb_LD_Empty_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Empty_Count.Location = new System.Drawing.Point(4, 138);
            this.lb_LD_Empty_Count.Name = "lb_LD_Empty_Count";
            this.lb_LD_Empty_Count.Size = new System.Drawing.Size(132, 21);
            this.lb_LD_Empty_Count.TabIndex = 80;
            this.lb_LD_Empty_Count.Text = "LD Empty Count";
            this.lb_LD_Empty_Count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_LD_Tray_Empty_Tray_Count
            // 
            this.tb_LD_Tray_Empty_Tray_Count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_LD_Tray_Empty_Tray_Count.Location = new System.Drawing.Point(142, 138);
            this.tb_LD_Tray_Empty_Tray_Count.Name = "tb_LD_Tray_Empty_Tray_Count";
            this.tb_LD_Tray_Empty_Tray_Count.ReadOnly = true;
            this.tb_LD_Tray_Empty_Tray_Count.Size = new System.Drawing.Size(52, 21);
            this.tb_LD_Tray_Empty_Tray_Count.TabIndex = 78;
            this.tb_LD_Tray_Empty_Tray_Count.Text = "0";
            // 
            // lb_Tray_Info_Recipe
            // 
            this.lb_Tray_Info_Recipe.AutoEllipsis = true;
            this.lb_Tray_Info_Recipe.BackColor = System.Drawing.Color.White;
            this.lb_Tray_Info_Recipe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Tray_Info_Recipe.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.lb_Tray_Info_Recipe.ForeColor = System.Drawing.Color.Black;
            this.lb_Tray_Info_Recipe.Location = new System.Drawing.Point(0, 0);
            this.lb_Tray_Info_Recipe.Name = "lb_Tray_Info_Recipe";
            this.lb_Tray_Info_Recipe.Size = new System.Drawing.Size(196, 20);
            this.lb_Tray_Info_Recipe.TabIndex = 10;
            this.lb_Tray_Info_Recipe.Text = "■ Tray Info Recipe";
            this.lb_Tray_Info_Recipe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.panel2.Controls.Add(this.btn_Cleaning_Position);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btn_Auto_Power_View);
            this.panel2.Controls.Add(this.btn_ULD_Ng_Tray);
            this.panel2.Controls.Add(this.uc_Film_Judge);
            this.panel2.Controls.Add(this.uc_Ablation);
            this.panel2.Controls.Add(this.uc_Plasma);
            this.panel2.Controls.Add(this.uc_ULD_Handler_1);
            this.panel2.Controls.Add(this.uc_ULD_Reverse_Stage);
            this.panel2.Controls.Add(this.uc_AOI_Stage);
            this.panel2.Controls.Add(this.uc_ULD_Handler_2);
            this.panel2.Controls.Add(this.uc_Ablation_Stage_2);
            this.panel2.Controls.Add(this.uc_Ablation_Stage_1);
            this.panel2.Controls.Add(this.uc_LD_Handler_2);
            this.panel2.Controls.Add(this.uc_Pre_Align_Stage);
            this.panel2.Controls.Add(this.uc_LD_Reverse_Stage);
            this.panel2.Controls.Add(this.uc_LD_Handler_1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 550);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1920, 300);
            this.panel2.TabIndex = 5;
            // 
            // btn_Cleaning_Position
            // 
            this.btn_Cleaning_Position.BackColor = System.Drawing.Color.White;
            this.btn_Cleaning_Position.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cleaning_Position.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Cleaning_Position.Location = new System.Drawing.Point(1720, 73);
            this.btn_Cleaning_Position.Name = "btn_Cleaning_Position";
            this.btn_Cleaning_Position.Size = new System.Drawing.Size(188, 51);
            this.btn_Cleaning_Position.TabIndex = 32;
            this.btn_Cleaning_Position.Text = "Cleaning Position";
            this.btn_Cleaning_Position.UseVisualStyleBackColor = false;
            this.btn_Cleaning_Position.Click += new System.EventHandler(this.btn_Cleaning_Position_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(77, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 20);
            this.label7.TabIndex = 33;
            this.label7.Text = "0";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Auto_Power_View
            // 
            this.btn_Auto_Power_View.BackColor = System.Drawing.Color.White;
            this.btn_Auto_Power_View.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Auto_Power_View.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Auto_Power_View.Location = new System.Drawing.Point(1720, 16);
            this.btn_Auto_Power_View.Name = "btn_Auto_Power_View";
            this.btn_Auto_Power_View.Size = new System.Drawing.Size(188, 51);
            this.btn_Auto_Power_View.TabIndex = 30;
            this.btn_Auto_Power_View.Text = "Auto Power View";
            this.btn_Auto_Power_View.UseVisualStyleBackColor = false;
            this.btn_Auto_Power_View.Click += new System.EventHandler(this.btn_Auto_Power_View_Click);
            // 
            // btn_ULD_Ng_Tray
            // 
            this.btn_ULD_Ng_Tray.BackColor = System.Drawing.Color.White;
            this.btn_ULD_Ng_Tray.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ULD_Ng_Tray.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_ULD_Ng_Tray.Location = new System.Drawing.Point(1720, 237);
            this.btn_ULD_Ng_Tray.Name = "btn_ULD_Ng_Tray";
            this.btn_ULD_Ng_Tray.Size = new System.Drawing.Size(188, 51);
            this.btn_ULD_Ng_Tray.TabIndex = 29;
            this.btn_ULD_Ng_Tray.Text = "ULD NG TRAY";
            this.btn_ULD_Ng_Tray.UseVisualStyleBackColor = false;
            this.btn_ULD_Ng_Tray.Click += new System.EventHandler(this.btn_ULD_Ng_Tray_Click);
            // 
            // uc_Film_Judge
            // 
            this.uc_Film_Judge.BackColor = System.Drawing.Color.White;
            this.uc_Film_Judge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_Film_Judge.Location = new System.Drawing.Point(1269, 159);
            this.uc_Film_Judge.Name = "uc_Film_Judge";
            this.uc_Film_Judge.Size = new System.Drawing.Size(143, 137);
            this.uc_Film_Judge.TabIndex = 28;
            // 
            // uc_Ablation
            // 
            this.uc_Ablation.BackColor = System.Drawing.Color.White;
            this.uc_Ablation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_Ablation.Location = new System.Drawing.Point(822, 43);
            this.uc_Ablation.Name = "uc_Ablation";
            this.uc_Ablation.Size = new System.Drawing.Size(143, 137);
            this.uc_Ablation.TabIndex = 27;
            // 
            // uc_Plasma
            // 
            this.uc_Plasma.BackColor = System.Drawing.Color.White;
            this.uc_Plasma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_Plasma.Location = new System.Drawing.Point(673, 43);
            this.uc_Plasma.Name = "uc_Plasma";
            this.uc_Plasma.Size = new System.Drawing.Size(143, 137);
            this.uc_Plasma.TabIndex = 26;
            // 
            // uc_ULD_Handler_1
            // 
            this.uc_ULD_Handler_1.BackColor = System.Drawing.Color.White;
            this.uc_ULD_Handler_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_ULD_Handler_1.Location = new System.Drawing.Point(77, 43);
            this.uc_ULD_Handler_1.Name = "uc_ULD_Handler_1";
            this.uc_ULD_Handler_1.Size = new System.Drawing.Size(143, 137);
            this.uc_ULD_Handler_1.TabIndex = 25;
            // 
            // uc_ULD_Reverse_Stage
            // 
            this.uc_ULD_Reverse_Stage.BackColor = System.Drawing.Color.White;
            this.uc_ULD_Reverse_Stage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_ULD_Reverse_Stage.Location = new System.Drawing.Point(226, 43);
            this.uc_ULD_Reverse_Stage.Name = "uc_ULD_Reverse_Stage";
            this.uc_ULD_Reverse_Stage.Size = new System.Drawing.Size(143, 137);
            this.uc_ULD_Reverse_Stage.TabIndex = 24;
            // 
            // uc_AOI_Stage
            // 
            this.uc_AOI_Stage.BackColor = System.Drawing.Color.White;
            this.uc_AOI_Stage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_AOI_Stage.Location = new System.Drawing.Point(375, 43);
            this.uc_AOI_Stage.Name = "uc_AOI_Stage";
            this.uc_AOI_Stage.Size = new System.Drawing.Size(143, 137);
            this.uc_AOI_Stage.TabIndex = 23;
            // 
            // uc_ULD_Handler_2
            // 
            this.uc_ULD_Handler_2.BackColor = System.Drawing.Color.White;
            this.uc_ULD_Handler_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_ULD_Handler_2.Location = new System.Drawing.Point(524, 43);
            this.uc_ULD_Handler_2.Name = "uc_ULD_Handler_2";
            this.uc_ULD_Handler_2.Size = new System.Drawing.Size(143, 137);
            this.uc_ULD_Handler_2.TabIndex = 22;
            // 
            // uc_Ablation_Stage_2
            // 
            this.uc_Ablation_Stage_2.BackColor = System.Drawing.Color.White;
            this.uc_Ablation_Stage_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_Ablation_Stage_2.Location = new System.Drawing.Point(971, 16);
            this.uc_Ablation_Stage_2.Name = "uc_Ablation_Stage_2";
            this.uc_Ablation_Stage_2.Size = new System.Drawing.Size(143, 137);
            this.uc_Ablation_Stage_2.TabIndex = 21;
            // 
            // uc_Ablation_Stage_1
            // 
            this.uc_Ablation_Stage_1.BackColor = System.Drawing.Color.White;
            this.uc_Ablation_Stage_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_Ablation_Stage_1.Location = new System.Drawing.Point(971, 159);
            this.uc_Ablation_Stage_1.Name = "uc_Ablation_Stage_1";
            this.uc_Ablation_Stage_1.Size = new System.Drawing.Size(143, 137);
            this.uc_Ablation_Stage_1.TabIndex = 20;
            // 
            // uc_LD_Handler_2
            // 
            this.uc_LD_Handler_2.BackColor = System.Drawing.Color.White;
            this.uc_LD_Handler_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_LD_Handler_2.Location = new System.Drawing.Point(1120, 16);
            this.uc_LD_Handler_2.Name = "uc_LD_Handler_2";
            this.uc_LD_Handler_2.Size = new System.Drawing.Size(143, 137);
            this.uc_LD_Handler_2.TabIndex = 19;
            // 
            // uc_Pre_Align_Stage
            // 
            this.uc_Pre_Align_Stage.BackColor = System.Drawing.Color.White;
            this.uc_Pre_Align_Stage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_Pre_Align_Stage.Location = new System.Drawing.Point(1269, 16);
            this.uc_Pre_Align_Stage.Name = "uc_Pre_Align_Stage";
            this.uc_Pre_Align_Stage.Size = new System.Drawing.Size(143, 137);
            this.uc_Pre_Align_Stage.TabIndex = 18;
            // 
            // uc_LD_Reverse_Stage
            // 
            this.uc_LD_Reverse_Stage.BackColor = System.Drawing.Color.White;
            this.uc_LD_Reverse_Stage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_LD_Reverse_Stage.Location = new System.Drawing.Point(1418, 16);
            this.uc_LD_Reverse_Stage.Name = "uc_LD_Reverse_Stage";
            this.uc_LD_Reverse_Stage.Size = new System.Drawing.Size(143, 137);
            this.uc_LD_Reverse_Stage.TabIndex = 17;
            // 
            // uc_LD_Handler_1
            // 
            this.uc_LD_Handler_1.BackColor = System.Drawing.Color.White;
            this.uc_LD_Handler_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_LD_Handler_1.Location = new System.Drawing.Point(1567, 16);
            this.uc_LD_Handler_1.Name = "uc_LD_Handler_1";
            this.uc_LD_Handler_1.Size = new System.Drawing.Size(143, 137);
            this.uc_LD_Handler_1.TabIndex = 16;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel4.Controls.Add(this.btn_LD_Empty_Unload);
            this.panel4.Controls.Add(this.btn_Uld_NG_Unload);
            this.panel4.Controls.Add(this.btn_Uld_OK_Unload);
            this.panel4.Controls.Add(this.btn_Tray_Unloading);
            this.panel4.Controls.Add(this.lb_Equip_Mode);
            this.panel4.Controls.Add(this.tb_Equip_Mode);
            this.panel4.Controls.Add(this.btn_Home);
            this.panel4.Controls.Add(this.btn_LD_Stop);
            this.panel4.Controls.Add(this.btn_Door_Open);
            this.panel4.Controls.Add(this.btn_Stop);
            this.panel4.Controls.Add(this.btn_Key_Switch);
            this.panel4.Controls.Add(this.btn_Pause);
            this.panel4.Controls.Add(this.btn_Start);
            this.panel4.Location = new System.Drawing.Point(1710, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(210, 550);
            this.panel4.TabIndex = 6;
            // 
            // btn_LD_Empty_Unload
            // 
            this.btn_LD_Empty_Unload.BackColor = System.Drawing.Color.White;
            this.btn_LD_Empty_Unload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Empty_Unload.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_LD_Empty_Unload.Location = new System.Drawing.Point(8, 357);
            this.btn_LD_Empty_Unload.Name = "btn_LD_Empty_Unload";
            this.btn_LD_Empty_Unload.Size = new System.Drawing.Size(188, 36);
            this.btn_LD_Empty_Unload.TabIndex = 87;
            this.btn_LD_Empty_Unload.Text = "LD EMPTY UNLOAD";
            this.btn_LD_Empty_Unload.UseVisualStyleBackColor = false;
            this.btn_LD_Empty_Unload.Click += new System.EventHandler(this.btn_LD_Empty_Unload_Click);
            // 
            // btn_Uld_NG_Unload
            // 
            this.btn_Uld_NG_Unload.BackColor = System.Drawing.Color.White;
            this.btn_Uld_NG_Unload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Uld_NG_Unload.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Uld_NG_Unload.Location = new System.Drawing.Point(104, 300);
            this.btn_Uld_NG_Unload.Name = "btn_Uld_NG_Unload";
            this.btn_Uld_NG_Unload.Size = new System.Drawing.Size(92, 51);
            this.btn_Uld_NG_Unload.TabIndex = 86;
            this.btn_Uld_NG_Unload.Text = "ULD NG UNLOAD";
            this.btn_Uld_NG_Unload.UseVisualStyleBackColor = false;
            this.btn_Uld_NG_Unload.Click += new System.EventHandler(this.btn_Uld_NG_Unload_Click);
            // 
            // btn_Uld_OK_Unload
            // 
            this.btn_Uld_OK_Unload.BackColor = System.Drawing.Color.White;
            this.btn_Uld_OK_Unload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Uld_OK_Unload.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Uld_OK_Unload.Location = new System.Drawing.Point(8, 300);
            this.btn_Uld_OK_Unload.Name = "btn_Uld_OK_Unload";
            this.btn_Uld_OK_Unload.Size = new System.Drawing.Size(92, 51);
            this.btn_Uld_OK_Unload.TabIndex = 85;
            this.btn_Uld_OK_Unload.Text = "ULD OK UNLOAD";
            this.btn_Uld_OK_Unload.UseVisualStyleBackColor = false;
            this.btn_Uld_OK_Unload.Click += new System.EventHandler(this.btn_Uld_OK_Unload_Click);
            // 
            // btn_Tray_Unloading
            // 
            this.btn_Tray_Unloading.BackColor = System.Drawing.Color.White;
            this.btn_Tray_Unloading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Tray_Unloading.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Tray_Unloading.Location = new System.Drawing.Point(8, 243);
            this.btn_Tray_Unloading.Name = "btn_Tray_Unloading";
            this.btn_Tray_Unloading.Size = new System.Drawing.Size(188, 51);
            this.btn_Tray_Unloading.TabIndex = 84;
            this.btn_Tray_Unloading.Text = "TRAY UNLOADING";
            this.btn_Tray_Unloading.UseVisualStyleBackColor = false;
            this.btn_Tray_Unloading.Click += new System.EventHandler(this.btn_Tray_Unloading_Click);
            // 
            // lb_Equip_Mode
            // 
            this.lb_Equip_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Equip_Mode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Equip_Mode.Location = new System.Drawing.Point(10, 404);
            this.lb_Equip_Mode.Name = "lb_Equip_Mode";
            this.lb_Equip_Mode.Size = new System.Drawing.Size(80, 21);
            this.lb_Equip_Mode.TabIndex = 83;
            this.lb_Equip_Mode.Text = "Equip Mode";
            this.lb_Equip_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Equip_Mode
            // 
            this.tb_Equip_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Equip_Mode.Location = new System.Drawing.Point(96, 404);
            this.tb_Equip_Mode.Name = "tb_Equip_Mode";
            this.tb_Equip_Mode.ReadOnly = true;
            this.tb_Equip_Mode.Size = new System.Drawing.Size(100, 21);
            this.tb_Equip_Mode.TabIndex = 82;
            this.tb_Equip_Mode.Text = "0";
            // 
            // btn_Home
            // 
            this.btn_Home.BackColor = System.Drawing.Color.White;
            this.btn_Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Home.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Home.Location = new System.Drawing.Point(8, 12);
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.Size = new System.Drawing.Size(188, 51);
            this.btn_Home.TabIndex = 25;
            this.btn_Home.Text = "HOME";
            this.btn_Home.UseVisualStyleBackColor = false;
            this.btn_Home.Click += new System.EventHandler(this.btn_Home_Click);
            // 
            // btn_LD_Stop
            // 
            this.btn_LD_Stop.BackColor = System.Drawing.Color.White;
            this.btn_LD_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Stop.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_LD_Stop.Location = new System.Drawing.Point(10, 431);
            this.btn_LD_Stop.Name = "btn_LD_Stop";
            this.btn_LD_Stop.Size = new System.Drawing.Size(188, 31);
            this.btn_LD_Stop.TabIndex = 24;
            this.btn_LD_Stop.Text = "LD STOP";
            this.btn_LD_Stop.UseVisualStyleBackColor = false;
            this.btn_LD_Stop.Click += new System.EventHandler(this.btn_LD_Stop_Click);
            // 
            // btn_Door_Open
            // 
            this.btn_Door_Open.BackColor = System.Drawing.Color.White;
            this.btn_Door_Open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Door_Open.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Door_Open.Location = new System.Drawing.Point(10, 472);
            this.btn_Door_Open.Name = "btn_Door_Open";
            this.btn_Door_Open.Size = new System.Drawing.Size(188, 31);
            this.btn_Door_Open.TabIndex = 24;
            this.btn_Door_Open.Text = "DOOR OPEN";
            this.btn_Door_Open.UseVisualStyleBackColor = false;
            this.btn_Door_Open.Click += new System.EventHandler(this.btn_Door_Open_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.BackColor = System.Drawing.Color.White;
            this.btn_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Stop.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Stop.Location = new System.Drawing.Point(8, 186);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(188, 51);
            this.btn_Stop.TabIndex = 23;
            this.btn_Stop.Text = "STOP";
            this.btn_Stop.UseVisualStyleBackColor = false;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_Key_Switch
            // 
            this.btn_Key_Switch.BackColor = System.Drawing.Color.White;
            this.btn_Key_Switch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Key_Switch.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Key_Switch.Location = new System.Drawing.Point(10, 513);
            this.btn_Key_Switch.Name = "btn_Key_Switch";
            this.btn_Key_Switch.Size = new System.Drawing.Size(188, 31);
            this.btn_Key_Switch.TabIndex = 22;
            this.btn_Key_Switch.Text = "KEY SWITCH";
            this.btn_Key_Switch.UseVisualStyleBackColor = false;
            this.btn_Key_Switch.Click += new System.EventHandler(this.btn_Key_Switch_Click);
            // 
            // btn_Pause
            // 
            this.btn_Pause.BackColor = System.Drawing.Color.White;
            this.btn_Pause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Pause.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Pause.Location = new System.Drawing.Point(8, 129);
            this.btn_Pause.Name = "btn_Pause";
            this.btn_Pause.Size = new System.Drawing.Size(188, 51);
            this.btn_Pause.TabIndex = 20;
            this.btn_Pause.Text = "PAUSE";
            this.btn_Pause.UseVisualStyleBackColor = false;
            this.btn_Pause.Click += new System.EventHandler(this.btn_Pause_Click);
            // 
            // btn_Start
            // 
            this.btn_Start.BackColor = System.Drawing.Color.White;
            this.btn_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Start.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Start.Location = new System.Drawing.Point(8, 70);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(188, 51);
            this.btn_Start.TabIndex = 19;
            this.btn_Start.Text = "START";
            this.btn_Start.UseVisualStyleBackColor = false;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
#if WPF
            // 
            // el_Main_Animation
            // 
            this.el_Main_Animation.Location = new System.Drawing.Point(210, 0);
            this.el_Main_Animation.Name = "el_Main_Animation";
            this.el_Main_Animation.Size = new System.Drawing.Size(1500, 550);
            this.el_Main_Animation.TabIndex = 7;
            this.el_Main_Animation.Text = "elementHost1";
            this.el_Main_Animation.Child = null;
#endif
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(193, 202);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 20);
            this.label8.TabIndex = 33;
            this.label8.Text = "0";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(193, 252);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 20);
            this.label9.TabIndex = 33;
            this.label9.Text = "0";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Malgun Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(311, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 20);
            this.label10.TabIndex = 33;
            this.label10.Text = "0";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1920, 850);
#if WPF
            this.Controls.Add(this.el_Main_Animation);
#endif
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Main";
            this.Text = "Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
#if WPF
        private System.Windows.Forms.Integration.ElementHost el_Main_Animation;
#endif
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_Door_Open;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Button btn_Key_Switch;
        private System.Windows.Forms.Button btn_Pause;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Home;
        internal System.Windows.Forms.Label lb_Tray_Info_Recipe;
        private System.Windows.Forms.Label lb_Ld_Reverse;
        private System.Windows.Forms.TextBox tb_ULD_Tray_Ng_Tray_Cur_Count;
        private System.Windows.Forms.Label lb_ULD_NG_Cur_Count;
        private System.Windows.Forms.Label lb_ULD_NG_Count;
        private System.Windows.Forms.TextBox tb_ULD_Tray_Ng_Tray_Count;
        private System.Windows.Forms.TextBox tb_ULD_Tray_Ok_Tray_Cur_Count;
        private System.Windows.Forms.Label lb_ULD_OK_Cur_Count;
        private System.Windows.Forms.Label lb_ULD_OK_Count;
        private System.Windows.Forms.TextBox tb_ULD_Tray_Ok_Tray_Count;
        private System.Windows.Forms.TextBox tb_ULD_Tray_Empty_Tray_Cur_Count;
        private System.Windows.Forms.Label lb_ULD_Empty_Cur_Count;
        private System.Windows.Forms.Label lb_ULD_Empty_Count;
        private System.Windows.Forms.TextBox tb_ULD_Tray_Empty_Tray_Count;
        private System.Windows.Forms.Label lb_LD_In_Count;
        private System.Windows.Forms.TextBox tb_LD_Tray_In_Tray_Count;
        private System.Windows.Forms.TextBox tb_LD_Tray_Empty_Tray_Cur_Count;
        private System.Windows.Forms.Label lb_LD_Empty_Cur_Count;
        private System.Windows.Forms.Label lb_LD_In_Cur_Count;
        private System.Windows.Forms.TextBox tb_LD_Tray_In_Tray_Cur_Count;
        private System.Windows.Forms.Label lb_LD_Empty_Count;
        private System.Windows.Forms.TextBox tb_LD_Tray_Empty_Tray_Count;
        private System.Windows.Forms.Label lb_Equip_Mode;
        private System.Windows.Forms.TextBox tb_Equip_Mode;
        private System.Windows.Forms.Label lb_Uld_Reverse;
        private uc_TacttimeTable uc_LD_Handler_1;
        private System.Windows.Forms.Button btn_Tray_Unloading;
        private uc_TacttimeTable uc_ULD_Handler_1;
        private uc_TacttimeTable uc_ULD_Reverse_Stage;
        private uc_TacttimeTable uc_AOI_Stage;
        private uc_TacttimeTable uc_ULD_Handler_2;
        private uc_TacttimeTable uc_Ablation_Stage_2;
        private uc_TacttimeTable uc_Ablation_Stage_1;
        private uc_TacttimeTable uc_LD_Handler_2;
        private uc_TacttimeTable uc_Pre_Align_Stage;
        private uc_TacttimeTable uc_LD_Reverse_Stage;
        private uc_TacttimeTable uc_Ablation;
        private uc_TacttimeTable uc_Plasma;
        private uc_TacttimeTable uc_Film_Judge;
        private System.Windows.Forms.Button btn_ULD_Ng_Tray;
        private System.Windows.Forms.Button btn_Uld_OK_Unload;
        private System.Windows.Forms.Button btn_Uld_NG_Unload;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lb_Cur_ng_count;
        private System.Windows.Forms.Label lb_Cur_ok_count;
        private System.Windows.Forms.Label lb_Cur_ok_ng_count;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label lb_Panel_Process_Count;
        private System.Windows.Forms.Button btn_Auto_Power_View;
        private System.Windows.Forms.Button btn_Cleaning_Position;
        private System.Windows.Forms.Button btn_LD_Empty_Unload;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_Minute_ok_ng_count;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_LD_Stop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
    }
}
