namespace TALVIZO.Screen
{
    partial class Form_Maintenance_Initialize
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Loader_Initalize = new System.Windows.Forms.Button();
            this.btn_Process_Initalize = new System.Windows.Forms.Button();
            this.btn_Unloader_Initalize = new System.Windows.Forms.Button();
            this.btn_All_Initalize = new System.Windows.Forms.Button();
            this.lb_Loader_Initial_Progress = new System.Windows.Forms.Label();
            this.pb_Loader_Initalization = new System.Windows.Forms.ProgressBar();
            this.pb_All_Initalization = new System.Windows.Forms.ProgressBar();
            this.lb_All_Initial_Progress = new System.Windows.Forms.Label();
            this.pb_Process_Initalization = new System.Windows.Forms.ProgressBar();
            this.lb_Process_Initial_Progress = new System.Windows.Forms.Label();
            this.pb_Unloader_Initalization = new System.Windows.Forms.ProgressBar();
            this.lb_Unloader_Initial_Progress = new System.Windows.Forms.Label();
            this.btn_Motor_Stop = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_Load_Reverse = new System.Windows.Forms.Label();
            this.lb_Load_Handler_2 = new System.Windows.Forms.Label();
            this.lb_Load_Handler_1 = new System.Windows.Forms.Label();
            this.lb_Load_Tray_TR = new System.Windows.Forms.Label();
            this.lb_Load_Tray_Lift_Empty = new System.Windows.Forms.Label();
            this.lb_Load_Tray_Lift_In = new System.Windows.Forms.Label();
            this.lb_Loader_Motors = new System.Windows.Forms.Label();
            this.lb_Pre_Align_Stage = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_Ablation_Stage_2 = new System.Windows.Forms.Label();
            this.lb_Ablation_Stage_1 = new System.Windows.Forms.Label();
            this.lb_Ablation = new System.Windows.Forms.Label();
            this.lb_Plasma_X = new System.Windows.Forms.Label();
            this.lb_Fine_Align_X = new System.Windows.Forms.Label();
            this.lb_Process_Motors = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb_Unload_Lift_Empty = new System.Windows.Forms.Label();
            this.lb_AOI_Stage = new System.Windows.Forms.Label();
            this.lb_Unload_Reverse = new System.Windows.Forms.Label();
            this.lb_Unload_Handler_2 = new System.Windows.Forms.Label();
            this.lb_Unload_Handler_1 = new System.Windows.Forms.Label();
            this.lb_Unload_Tray_TR = new System.Windows.Forms.Label();
            this.lb_Unload_Lift_NG = new System.Windows.Forms.Label();
            this.lb_Unload_Lift_OK = new System.Windows.Forms.Label();
            this.lb_Unloader_Motors = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Loader_Initalize
            // 
            this.btn_Loader_Initalize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Loader_Initalize.Font = new System.Drawing.Font("Gulim", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Loader_Initalize.Location = new System.Drawing.Point(12, 12);
            this.btn_Loader_Initalize.Name = "btn_Loader_Initalize";
            this.btn_Loader_Initalize.Size = new System.Drawing.Size(574, 177);
            this.btn_Loader_Initalize.TabIndex = 6;
            this.btn_Loader_Initalize.Text = "LOADER MOTORS INITIALIZE";
            this.btn_Loader_Initalize.UseVisualStyleBackColor = true;
            // 
            // btn_Process_Initalize
            // 
            this.btn_Process_Initalize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Process_Initalize.Font = new System.Drawing.Font("Gulim", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Process_Initalize.Location = new System.Drawing.Point(592, 12);
            this.btn_Process_Initalize.Name = "btn_Process_Initalize";
            this.btn_Process_Initalize.Size = new System.Drawing.Size(574, 177);
            this.btn_Process_Initalize.TabIndex = 7;
            this.btn_Process_Initalize.Text = "PROCESS MOTORS INITIALIZE";
            this.btn_Process_Initalize.UseVisualStyleBackColor = true;
            // 
            // btn_Unloader_Initalize
            // 
            this.btn_Unloader_Initalize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Unloader_Initalize.Font = new System.Drawing.Font("Gulim", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Unloader_Initalize.Location = new System.Drawing.Point(1174, 12);
            this.btn_Unloader_Initalize.Name = "btn_Unloader_Initalize";
            this.btn_Unloader_Initalize.Size = new System.Drawing.Size(574, 177);
            this.btn_Unloader_Initalize.TabIndex = 8;
            this.btn_Unloader_Initalize.Text = "UNLOADER MOTORS INITIALIZE";
            this.btn_Unloader_Initalize.UseVisualStyleBackColor = true;
            // 
            // btn_All_Initalize
            // 
            this.btn_All_Initalize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_All_Initalize.Font = new System.Drawing.Font("Gulim", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_All_Initalize.Location = new System.Drawing.Point(12, 195);
            this.btn_All_Initalize.Name = "btn_All_Initalize";
            this.btn_All_Initalize.Size = new System.Drawing.Size(1736, 177);
            this.btn_All_Initalize.TabIndex = 9;
            this.btn_All_Initalize.Text = "ALL MOTORS INITIALIZE";
            this.btn_All_Initalize.UseVisualStyleBackColor = true;
            // 
            // lb_Loader_Initial_Progress
            // 
            this.lb_Loader_Initial_Progress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Loader_Initial_Progress.Location = new System.Drawing.Point(12, 375);
            this.lb_Loader_Initial_Progress.Name = "lb_Loader_Initial_Progress";
            this.lb_Loader_Initial_Progress.Size = new System.Drawing.Size(241, 51);
            this.lb_Loader_Initial_Progress.TabIndex = 10;
            this.lb_Loader_Initial_Progress.Text = "LOADER INITIALIZATION PROGRESS";
            this.lb_Loader_Initial_Progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_Loader_Initalization
            // 
            this.pb_Loader_Initalization.Location = new System.Drawing.Point(259, 375);
            this.pb_Loader_Initalization.Name = "pb_Loader_Initalization";
            this.pb_Loader_Initalization.Size = new System.Drawing.Size(327, 51);
            this.pb_Loader_Initalization.TabIndex = 11;
            // 
            // pb_All_Initalization
            // 
            this.pb_All_Initalization.Location = new System.Drawing.Point(259, 435);
            this.pb_All_Initalization.Name = "pb_All_Initalization";
            this.pb_All_Initalization.Size = new System.Drawing.Size(907, 51);
            this.pb_All_Initalization.TabIndex = 13;
            // 
            // lb_All_Initial_Progress
            // 
            this.lb_All_Initial_Progress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_All_Initial_Progress.Location = new System.Drawing.Point(12, 435);
            this.lb_All_Initial_Progress.Name = "lb_All_Initial_Progress";
            this.lb_All_Initial_Progress.Size = new System.Drawing.Size(241, 51);
            this.lb_All_Initial_Progress.TabIndex = 12;
            this.lb_All_Initial_Progress.Text = "ALL INITIALIZATION PROGRESS";
            this.lb_All_Initial_Progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_Process_Initalization
            // 
            this.pb_Process_Initalization.Location = new System.Drawing.Point(839, 375);
            this.pb_Process_Initalization.Name = "pb_Process_Initalization";
            this.pb_Process_Initalization.Size = new System.Drawing.Size(327, 51);
            this.pb_Process_Initalization.TabIndex = 15;
            // 
            // lb_Process_Initial_Progress
            // 
            this.lb_Process_Initial_Progress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Process_Initial_Progress.Location = new System.Drawing.Point(592, 375);
            this.lb_Process_Initial_Progress.Name = "lb_Process_Initial_Progress";
            this.lb_Process_Initial_Progress.Size = new System.Drawing.Size(241, 51);
            this.lb_Process_Initial_Progress.TabIndex = 14;
            this.lb_Process_Initial_Progress.Text = "PROCESS INITIALIZATION PROGRESS";
            this.lb_Process_Initial_Progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_Unloader_Initalization
            // 
            this.pb_Unloader_Initalization.Location = new System.Drawing.Point(1421, 375);
            this.pb_Unloader_Initalization.Name = "pb_Unloader_Initalization";
            this.pb_Unloader_Initalization.Size = new System.Drawing.Size(327, 51);
            this.pb_Unloader_Initalization.TabIndex = 17;
            // 
            // lb_Unloader_Initial_Progress
            // 
            this.lb_Unloader_Initial_Progress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unloader_Initial_Progress.Location = new System.Drawing.Point(1172, 375);
            this.lb_Unloader_Initial_Progress.Name = "lb_Unloader_Initial_Progress";
            this.lb_Unloader_Initial_Progress.Size = new System.Drawing.Size(241, 51);
            this.lb_Unloader_Initial_Progress.TabIndex = 16;
            this.lb_Unloader_Initial_Progress.Text = "UNLOADER INITIALIZATION PROGRESS";
            this.lb_Unloader_Initial_Progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Motor_Stop
            // 
            this.btn_Motor_Stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Motor_Stop.Font = new System.Drawing.Font("Gulim", 9F);
            this.btn_Motor_Stop.Location = new System.Drawing.Point(1172, 435);
            this.btn_Motor_Stop.Name = "btn_Motor_Stop";
            this.btn_Motor_Stop.Size = new System.Drawing.Size(409, 51);
            this.btn_Motor_Stop.TabIndex = 18;
            this.btn_Motor_Stop.Text = "MOTOR STOP";
            this.btn_Motor_Stop.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lb_Load_Reverse);
            this.panel1.Controls.Add(this.lb_Load_Handler_2);
            this.panel1.Controls.Add(this.lb_Load_Handler_1);
            this.panel1.Controls.Add(this.lb_Load_Tray_TR);
            this.panel1.Controls.Add(this.lb_Load_Tray_Lift_Empty);
            this.panel1.Controls.Add(this.lb_Load_Tray_Lift_In);
            this.panel1.Controls.Add(this.lb_Loader_Motors);
            this.panel1.Controls.Add(this.lb_Pre_Align_Stage);
            this.panel1.Location = new System.Drawing.Point(12, 492);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(574, 354);
            this.panel1.TabIndex = 19;
            // 
            // lb_Load_Reverse
            // 
            this.lb_Load_Reverse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Load_Reverse.Location = new System.Drawing.Point(3, 185);
            this.lb_Load_Reverse.Name = "lb_Load_Reverse";
            this.lb_Load_Reverse.Size = new System.Drawing.Size(280, 35);
            this.lb_Load_Reverse.TabIndex = 8;
            this.lb_Load_Reverse.Text = "LOADER REVERSE";
            this.lb_Load_Reverse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Load_Handler_2
            // 
            this.lb_Load_Handler_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Load_Handler_2.Location = new System.Drawing.Point(289, 141);
            this.lb_Load_Handler_2.Name = "lb_Load_Handler_2";
            this.lb_Load_Handler_2.Size = new System.Drawing.Size(280, 35);
            this.lb_Load_Handler_2.TabIndex = 5;
            this.lb_Load_Handler_2.Text = "LOAD HANDLER 2";
            this.lb_Load_Handler_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Load_Handler_1
            // 
            this.lb_Load_Handler_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Load_Handler_1.Location = new System.Drawing.Point(3, 141);
            this.lb_Load_Handler_1.Name = "lb_Load_Handler_1";
            this.lb_Load_Handler_1.Size = new System.Drawing.Size(280, 35);
            this.lb_Load_Handler_1.TabIndex = 4;
            this.lb_Load_Handler_1.Text = "LOAD HANDLER 1";
            this.lb_Load_Handler_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Load_Tray_TR
            // 
            this.lb_Load_Tray_TR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Load_Tray_TR.Location = new System.Drawing.Point(3, 95);
            this.lb_Load_Tray_TR.Name = "lb_Load_Tray_TR";
            this.lb_Load_Tray_TR.Size = new System.Drawing.Size(280, 35);
            this.lb_Load_Tray_TR.TabIndex = 3;
            this.lb_Load_Tray_TR.Text = "LOAD TRAY TR";
            this.lb_Load_Tray_TR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Load_Tray_Lift_Empty
            // 
            this.lb_Load_Tray_Lift_Empty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Load_Tray_Lift_Empty.Location = new System.Drawing.Point(289, 49);
            this.lb_Load_Tray_Lift_Empty.Name = "lb_Load_Tray_Lift_Empty";
            this.lb_Load_Tray_Lift_Empty.Size = new System.Drawing.Size(280, 35);
            this.lb_Load_Tray_Lift_Empty.TabIndex = 2;
            this.lb_Load_Tray_Lift_Empty.Text = "LOAD TRAY LIFT EMPTY";
            this.lb_Load_Tray_Lift_Empty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Load_Tray_Lift_In
            // 
            this.lb_Load_Tray_Lift_In.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Load_Tray_Lift_In.Location = new System.Drawing.Point(3, 49);
            this.lb_Load_Tray_Lift_In.Name = "lb_Load_Tray_Lift_In";
            this.lb_Load_Tray_Lift_In.Size = new System.Drawing.Size(280, 35);
            this.lb_Load_Tray_Lift_In.TabIndex = 1;
            this.lb_Load_Tray_Lift_In.Text = "LOAD TRAY LIFT IN";
            this.lb_Load_Tray_Lift_In.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Loader_Motors
            // 
            this.lb_Loader_Motors.BackColor = System.Drawing.Color.Silver;
            this.lb_Loader_Motors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Loader_Motors.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Loader_Motors.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Loader_Motors.Location = new System.Drawing.Point(0, 0);
            this.lb_Loader_Motors.Name = "lb_Loader_Motors";
            this.lb_Loader_Motors.Size = new System.Drawing.Size(572, 37);
            this.lb_Loader_Motors.TabIndex = 0;
            this.lb_Loader_Motors.Text = "LOADER MOTORS";
            this.lb_Loader_Motors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Pre_Align_Stage
            // 
            this.lb_Pre_Align_Stage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Pre_Align_Stage.Location = new System.Drawing.Point(289, 185);
            this.lb_Pre_Align_Stage.Name = "lb_Pre_Align_Stage";
            this.lb_Pre_Align_Stage.Size = new System.Drawing.Size(280, 35);
            this.lb_Pre_Align_Stage.TabIndex = 22;
            this.lb_Pre_Align_Stage.Text = "PRE ALIGN STAGE";
            this.lb_Pre_Align_Stage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lb_Ablation_Stage_2);
            this.panel2.Controls.Add(this.lb_Ablation_Stage_1);
            this.panel2.Controls.Add(this.lb_Ablation);
            this.panel2.Controls.Add(this.lb_Plasma_X);
            this.panel2.Controls.Add(this.lb_Fine_Align_X);
            this.panel2.Controls.Add(this.lb_Process_Motors);
            this.panel2.Location = new System.Drawing.Point(592, 492);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(574, 354);
            this.panel2.TabIndex = 20;
            // 
            // lb_Ablation_Stage_2
            // 
            this.lb_Ablation_Stage_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_2.Location = new System.Drawing.Point(289, 139);
            this.lb_Ablation_Stage_2.Name = "lb_Ablation_Stage_2";
            this.lb_Ablation_Stage_2.Size = new System.Drawing.Size(280, 35);
            this.lb_Ablation_Stage_2.TabIndex = 32;
            this.lb_Ablation_Stage_2.Text = "ABLATION STAGE 2";
            this.lb_Ablation_Stage_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Ablation_Stage_1
            // 
            this.lb_Ablation_Stage_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation_Stage_1.Location = new System.Drawing.Point(3, 139);
            this.lb_Ablation_Stage_1.Name = "lb_Ablation_Stage_1";
            this.lb_Ablation_Stage_1.Size = new System.Drawing.Size(280, 35);
            this.lb_Ablation_Stage_1.TabIndex = 31;
            this.lb_Ablation_Stage_1.Text = "ABLATION STAGE 1";
            this.lb_Ablation_Stage_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Ablation
            // 
            this.lb_Ablation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Ablation.Location = new System.Drawing.Point(3, 94);
            this.lb_Ablation.Name = "lb_Ablation";
            this.lb_Ablation.Size = new System.Drawing.Size(280, 35);
            this.lb_Ablation.TabIndex = 30;
            this.lb_Ablation.Text = "ABLATION";
            this.lb_Ablation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Plasma_X
            // 
            this.lb_Plasma_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Plasma_X.Location = new System.Drawing.Point(289, 49);
            this.lb_Plasma_X.Name = "lb_Plasma_X";
            this.lb_Plasma_X.Size = new System.Drawing.Size(280, 35);
            this.lb_Plasma_X.TabIndex = 29;
            this.lb_Plasma_X.Text = "PLASMA X";
            this.lb_Plasma_X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Fine_Align_X
            // 
            this.lb_Fine_Align_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Fine_Align_X.Location = new System.Drawing.Point(3, 49);
            this.lb_Fine_Align_X.Name = "lb_Fine_Align_X";
            this.lb_Fine_Align_X.Size = new System.Drawing.Size(280, 35);
            this.lb_Fine_Align_X.TabIndex = 28;
            this.lb_Fine_Align_X.Text = "FINE ALIGN X";
            this.lb_Fine_Align_X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Process_Motors
            // 
            this.lb_Process_Motors.BackColor = System.Drawing.Color.Silver;
            this.lb_Process_Motors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Process_Motors.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Process_Motors.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Process_Motors.Location = new System.Drawing.Point(0, 0);
            this.lb_Process_Motors.Name = "lb_Process_Motors";
            this.lb_Process_Motors.Size = new System.Drawing.Size(572, 37);
            this.lb_Process_Motors.TabIndex = 1;
            this.lb_Process_Motors.Text = "PROCESS MOTORS";
            this.lb_Process_Motors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lb_Unload_Lift_Empty);
            this.panel3.Controls.Add(this.lb_AOI_Stage);
            this.panel3.Controls.Add(this.lb_Unload_Reverse);
            this.panel3.Controls.Add(this.lb_Unload_Handler_2);
            this.panel3.Controls.Add(this.lb_Unload_Handler_1);
            this.panel3.Controls.Add(this.lb_Unload_Tray_TR);
            this.panel3.Controls.Add(this.lb_Unload_Lift_NG);
            this.panel3.Controls.Add(this.lb_Unload_Lift_OK);
            this.panel3.Controls.Add(this.lb_Unloader_Motors);
            this.panel3.Location = new System.Drawing.Point(1172, 492);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(574, 354);
            this.panel3.TabIndex = 21;
            // 
            // lb_Unload_Lift_Empty
            // 
            this.lb_Unload_Lift_Empty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unload_Lift_Empty.Location = new System.Drawing.Point(3, 95);
            this.lb_Unload_Lift_Empty.Name = "lb_Unload_Lift_Empty";
            this.lb_Unload_Lift_Empty.Size = new System.Drawing.Size(280, 35);
            this.lb_Unload_Lift_Empty.TabIndex = 19;
            this.lb_Unload_Lift_Empty.Text = "UNLOAD TRAY LIFT EMPTY";
            this.lb_Unload_Lift_Empty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_AOI_Stage
            // 
            this.lb_AOI_Stage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_AOI_Stage.Location = new System.Drawing.Point(289, 185);
            this.lb_AOI_Stage.Name = "lb_AOI_Stage";
            this.lb_AOI_Stage.Size = new System.Drawing.Size(280, 35);
            this.lb_AOI_Stage.TabIndex = 18;
            this.lb_AOI_Stage.Text = "AOI STAGE";
            this.lb_AOI_Stage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Unload_Reverse
            // 
            this.lb_Unload_Reverse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unload_Reverse.Location = new System.Drawing.Point(3, 185);
            this.lb_Unload_Reverse.Name = "lb_Unload_Reverse";
            this.lb_Unload_Reverse.Size = new System.Drawing.Size(280, 35);
            this.lb_Unload_Reverse.TabIndex = 17;
            this.lb_Unload_Reverse.Text = "UNLOADER REVERSE";
            this.lb_Unload_Reverse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Unload_Handler_2
            // 
            this.lb_Unload_Handler_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unload_Handler_2.Location = new System.Drawing.Point(289, 141);
            this.lb_Unload_Handler_2.Name = "lb_Unload_Handler_2";
            this.lb_Unload_Handler_2.Size = new System.Drawing.Size(280, 35);
            this.lb_Unload_Handler_2.TabIndex = 14;
            this.lb_Unload_Handler_2.Text = "UNLOAD HANDLER 2";
            this.lb_Unload_Handler_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Unload_Handler_1
            // 
            this.lb_Unload_Handler_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unload_Handler_1.Location = new System.Drawing.Point(3, 141);
            this.lb_Unload_Handler_1.Name = "lb_Unload_Handler_1";
            this.lb_Unload_Handler_1.Size = new System.Drawing.Size(280, 35);
            this.lb_Unload_Handler_1.TabIndex = 13;
            this.lb_Unload_Handler_1.Text = "UNLOAD HANDLER 1";
            this.lb_Unload_Handler_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Unload_Tray_TR
            // 
            this.lb_Unload_Tray_TR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unload_Tray_TR.Location = new System.Drawing.Point(289, 95);
            this.lb_Unload_Tray_TR.Name = "lb_Unload_Tray_TR";
            this.lb_Unload_Tray_TR.Size = new System.Drawing.Size(280, 35);
            this.lb_Unload_Tray_TR.TabIndex = 12;
            this.lb_Unload_Tray_TR.Text = "UNLOAD TRAY TR";
            this.lb_Unload_Tray_TR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Unload_Lift_NG
            // 
            this.lb_Unload_Lift_NG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unload_Lift_NG.Location = new System.Drawing.Point(289, 49);
            this.lb_Unload_Lift_NG.Name = "lb_Unload_Lift_NG";
            this.lb_Unload_Lift_NG.Size = new System.Drawing.Size(280, 35);
            this.lb_Unload_Lift_NG.TabIndex = 11;
            this.lb_Unload_Lift_NG.Text = "UNLOAD TRAY LIFT NG";
            this.lb_Unload_Lift_NG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Unload_Lift_OK
            // 
            this.lb_Unload_Lift_OK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unload_Lift_OK.Location = new System.Drawing.Point(3, 49);
            this.lb_Unload_Lift_OK.Name = "lb_Unload_Lift_OK";
            this.lb_Unload_Lift_OK.Size = new System.Drawing.Size(280, 35);
            this.lb_Unload_Lift_OK.TabIndex = 10;
            this.lb_Unload_Lift_OK.Text = "UNLOAD TRAY LIFT OK";
            this.lb_Unload_Lift_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Unloader_Motors
            // 
            this.lb_Unloader_Motors.BackColor = System.Drawing.Color.Silver;
            this.lb_Unloader_Motors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Unloader_Motors.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Unloader_Motors.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Unloader_Motors.Location = new System.Drawing.Point(0, 0);
            this.lb_Unloader_Motors.Name = "lb_Unloader_Motors";
            this.lb_Unloader_Motors.Size = new System.Drawing.Size(572, 37);
            this.lb_Unloader_Motors.TabIndex = 1;
            this.lb_Unloader_Motors.Text = "UNLOADER MOTORS";
            this.lb_Unloader_Motors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Maintenance_Initialize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1760, 850);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_Motor_Stop);
            this.Controls.Add(this.pb_Unloader_Initalization);
            this.Controls.Add(this.lb_Unloader_Initial_Progress);
            this.Controls.Add(this.pb_Process_Initalization);
            this.Controls.Add(this.lb_Process_Initial_Progress);
            this.Controls.Add(this.pb_All_Initalization);
            this.Controls.Add(this.lb_All_Initial_Progress);
            this.Controls.Add(this.pb_Loader_Initalization);
            this.Controls.Add(this.lb_Loader_Initial_Progress);
            this.Controls.Add(this.btn_All_Initalize);
            this.Controls.Add(this.btn_Unloader_Initalize);
            this.Controls.Add(this.btn_Process_Initalize);
            this.Controls.Add(this.btn_Loader_Initalize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Maintenance_Initialize";
            this.Text = "Form_Maintenance_Initialize";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Loader_Initalize;
        private System.Windows.Forms.Button btn_Process_Initalize;
        private System.Windows.Forms.Button btn_Unloader_Initalize;
        private System.Windows.Forms.Button btn_All_Initalize;
        private System.Windows.Forms.Label lb_Loader_Initial_Progress;
        private System.Windows.Forms.ProgressBar pb_Loader_Initalization;
        private System.Windows.Forms.ProgressBar pb_All_Initalization;
        private System.Windows.Forms.Label lb_All_Initial_Progress;
        private System.Windows.Forms.ProgressBar pb_Process_Initalization;
        private System.Windows.Forms.Label lb_Process_Initial_Progress;
        private System.Windows.Forms.ProgressBar pb_Unloader_Initalization;
        private System.Windows.Forms.Label lb_Unloader_Initial_Progress;
        private System.Windows.Forms.Button btn_Motor_Stop;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lb_Load_Handler_1;
        private System.Windows.Forms.Label lb_Load_Tray_TR;
        private System.Windows.Forms.Label lb_Load_Tray_Lift_Empty;
        private System.Windows.Forms.Label lb_Load_Tray_Lift_In;
        private System.Windows.Forms.Label lb_Loader_Motors;
        private System.Windows.Forms.Label lb_Process_Motors;
        private System.Windows.Forms.Label lb_Unloader_Motors;
        private System.Windows.Forms.Label lb_Load_Reverse;
        private System.Windows.Forms.Label lb_Load_Handler_2;
        private System.Windows.Forms.Label lb_Ablation_Stage_2;
        private System.Windows.Forms.Label lb_Ablation_Stage_1;
        private System.Windows.Forms.Label lb_Ablation;
        private System.Windows.Forms.Label lb_Plasma_X;
        private System.Windows.Forms.Label lb_Fine_Align_X;
        private System.Windows.Forms.Label lb_Pre_Align_Stage;
        private System.Windows.Forms.Label lb_Unload_Lift_Empty;
        private System.Windows.Forms.Label lb_AOI_Stage;
        private System.Windows.Forms.Label lb_Unload_Reverse;
        private System.Windows.Forms.Label lb_Unload_Handler_2;
        private System.Windows.Forms.Label lb_Unload_Handler_1;
        private System.Windows.Forms.Label lb_Unload_Tray_TR;
        private System.Windows.Forms.Label lb_Unload_Lift_NG;
        private System.Windows.Forms.Label lb_Unload_Lift_OK;
    }
}
