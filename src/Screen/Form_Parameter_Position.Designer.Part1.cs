namespace TALVIZO.Screen {
    partial class Form_Parameter_Position {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Position_Info = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btn_Teaching_Move = new System.Windows.Forms.Button();
            this.btn_Set_Position = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lb_Set_Speed = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lb_Set_Speed_ = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_Set_Position = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_Set_position_ = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lb_Axis = new System.Windows.Forms.Label();
            this.lb_Axis_ = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lb_Description = new System.Windows.Forms.Label();
            this.lb_Description_ = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lb_Position_Num = new System.Windows.Forms.Label();
            this.lb_Num_ = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_Position_Name = new System.Windows.Forms.Label();
            this.lb_Position_Name_ = new System.Windows.Forms.Label();
            this.btn_Get_Position = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tb_Setting_Speed = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lb_Setting_Speed_ = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tb_Setting_Postion = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_Setting_Position_ = new System.Windows.Forms.Label();
            this.lb_Position_setting = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tp_Loader = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Handler_1_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_LD_Handler_1_2_Down = new System.Windows.Forms.Button();
            this.lb_LD_Handler_1_2_Down = new System.Windows.Forms.Label();
            this.btn_LD_Handler_1_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_LD_Handler_1_2_Blow_On = new System.Windows.Forms.Button();
            this.lb_LD_Handler_1_2_Up = new System.Windows.Forms.Label();
            this.gb_Loader_Handler_1_1 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Handler_1_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_LD_Handler_1_1_Down = new System.Windows.Forms.Button();
            this.lb_LD_Handler_1_1_Down = new System.Windows.Forms.Label();
            this.btn_LD_Handler_1_1_Vacuum_On = new System.Windows.Forms.Button();
            this.lb_LD_Handler_1_1_Up = new System.Windows.Forms.Label();
            this.btn_LD_Handler_1_1_Blow_On = new System.Windows.Forms.Button();
            this.gb_Loader_Tr = new System.Windows.Forms.GroupBox();
            this.lb_LD_Tray_TR_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_LD_Tray_TR_Down = new System.Windows.Forms.Button();
            this.lb_LD_Tray_TR_Down = new System.Windows.Forms.Label();
            this.lb_LD_Tray_TR_Up = new System.Windows.Forms.Label();
            this.btn_LD_Tray_TR_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_LD_Tray_TR_Blow_On = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Tray_Empty_Align_Y_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Clamp_2_UnClamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_Y_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Clamp_2_Clamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_Y_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Clamp_1_UnClamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_Y_1_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Clamp_1_Clamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_X_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_4_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_X_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_4_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_X_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_3_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_X_1_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_3_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_Top_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_Top_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_Top_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Align_Top_1_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_Empty_Stacker_1_Fwd = new System.Windows.Forms.Label();
            this.btn_LD_Tray_Empty_Align_Top = new System.Windows.Forms.Button();
            this.btn_LD_Tray_Empty_Stacker_Sol = new System.Windows.Forms.Button();
            this.btn_LD_Tray_Empty_Align_Y = new System.Windows.Forms.Button();
            this.btn_LD_Tray_Empty_Align_X = new System.Windows.Forms.Button();
            this.btn_LD_Tray_Empty_Clamp_Sol = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Tray_In_Align_Y_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Clamp_2_UnClamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_Y_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Clamp_2_Clamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_Y_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Clamp_1_UnClamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_Y_1_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Clamp_1_Clamp = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_X_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_4_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_X_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_4_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_X_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_3_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_X_1_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_3_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_Top_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_2_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_Top_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_2_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_Top_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_1_Bwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Align_Top_1_Fwd = new System.Windows.Forms.Label();
            this.lb_LD_Tray_In_Stacker_1_Fwd = new System.Windows.Forms.Label();
            this.btn_LD_Tray_In_Aling_Top = new System.Windows.Forms.Button();
            this.btn_LD_Tray_In_Stacker_Sol = new System.Windows.Forms.Button();
            this.btn_LD_Tray_In_Aling_Y = new System.Windows.Forms.Button();
            this.btn_LD_Tray_In_Aling_X = new System.Windows.Forms.Button();
            this.btn_LD_Tray_In_Clamp_Sol = new System.Windows.Forms.Button();
            this.tp_Before = new System.Windows.Forms.TabPage();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Handler_2_2_Vacuum_On = new System.Windows.Forms.Label();
            this.lb_LD_Handler_2_2_Down = new System.Windows.Forms.Label();
            this.lb_LD_Handler_2_2_Up = new System.Windows.Forms.Label();
            this.btn_LD_Handler_2_2_Down = new System.Windows.Forms.Button();
            this.btn_LD_Handler_2_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_LD_Handler_2_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lb_Pre_Align_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Pre_Align_Stage_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Pre_Align_Stage_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lb_Pre_Align_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Pre_Align_Stage_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Pre_Align_Stage_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Reverse_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_LD_Reverse_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_LD_Reverse_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Reverse_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_LD_Reverse_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_LD_Reverse_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lb_LD_Handler_2_1_Vacuum_On = new System.Windows.Forms.Label();
            this.lb_LD_Handler_2_1_Down = new System.Windows.Forms.Label();
            this.lb_LD_Handler_2_1_Up = new System.Windows.Forms.Label();
            this.btn_LD_Handler_2_1_Down = new System.Windows.Forms.Button();
            this.btn_LD_Handler_2_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_LD_Handler_2_1_Blow_On = new System.Windows.Forms.Button();
            this.tp_Process = new System.Windows.Forms.TabPage();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_4_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_4_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_4_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_3_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_3_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_3_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_2_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_2_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_2_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_1_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_1_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_1_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_4_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_4_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_4_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_3_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_3_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_3_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_2_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_2_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_2_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.lb_Ablation_Stage_1_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_Ablation_Stage_1_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_Ablation_Stage_1_1_Blow_On = new System.Windows.Forms.Button();
            this.tp_After = new System.Windows.Forms.TabPage();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Handler_2_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_ULD_Handler_2_2_Down = new System.Windows.Forms.Button();
            this.lb_ULD_Handler_2_2_Down = new System.Windows.Forms.Label();
            this.lb_ULD_Handler_2_2_Up = new System.Windows.Forms.Label();
            this.btn_ULD_Handler_2_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_ULD_Handler_2_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.lb_AOI_Stage_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_AOI_Stage_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_AOI_Stage_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.lb_AOI_Stage_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_AOI_Stage_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_AOI_Stage_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Reverse_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_ULD_Reverse_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_ULD_Reverse_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Reverse_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_ULD_Reverse_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_ULD_Reverse_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Handler_2_1_Vacuum_On = new System.Windows.Forms.Label();
            this.lb_ULD_Handler_2_1_Down = new System.Windows.Forms.Label();
            this.lb_ULD_Handler_2_1_Up = new System.Windows.Forms.Label();
            this.btn_ULD_Handler_2_1_Down = new System.Windows.Forms.Button();
            this.btn_ULD_Handler_2_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_ULD_Handler_2_1_Blow_On = new System.Windows.Forms.Button();
            this.tp_Unloader = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Handler_1_2_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_ULD_Handler_1_2_Down = new System.Windows.Forms.Button();
            this.lb_ULD_Handler_1_2_Down = new System.Windows.Forms.Label();
            this.lb_ULD_Handler_1_2_Up = new System.Windows.Forms.Label();
            this.btn_ULD_Handler_1_2_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_ULD_Handler_1_2_Blow_On = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Tray_Empty_Align_Y_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Clamp_2_UnClamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_Y_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Clamp_2_Clamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_Y_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Clamp_1_UnClamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_Y_1_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Clamp_1_Clamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_X_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_4_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_X_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_4_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_X_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_3_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_X_1_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_3_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_Top_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_Top_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_Top_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Align_Top_1_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Empty_Stacker_1_Fwd = new System.Windows.Forms.Label();
            this.btn_ULD_Tray_Empty_Aling_Top = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_Empty_Stacker_Sol = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_Empty_Aling_Y = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_Empty_Aling_X = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_Empty_Clamp_Sol = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Tray_Ng_Clamp_2_UnClamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Shuttle_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Clamp_2_Clamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Clamp_1_UnClamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Shuttle_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Clamp_1_Clamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_4_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_4_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_3_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_3_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Align_Top_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Align_Top_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Align_Top_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Align_Top_1_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ng_Stacker_1_Fwd = new System.Windows.Forms.Label();
            this.btn_ULD_Tray_NG_Align_Top = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_NG_Stacker_Sol = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_NG_Tray_Bwd = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_NG_Tray_Fwd = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_NG_Clamp_Sol = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Handler_1_1_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_ULD_Handler_1_1_Down = new System.Windows.Forms.Button();
            this.lb_ULD_Handler_1_1_Down = new System.Windows.Forms.Label();
            this.lb_ULD_Handler_1_1_Up = new System.Windows.Forms.Label();
            this.btn_ULD_Handler_1_1_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_ULD_Handler_1_1_Blow_On = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Tray_TR_Vacuum_On = new System.Windows.Forms.Label();
            this.btn_ULD_Tray_TR_Down = new System.Windows.Forms.Button();
            this.lb_ULD_Tray_TR_Down = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_TR_Up = new System.Windows.Forms.Label();
            this.btn_ULD_Tray_TR_Vacuum_On = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_TR_Blow_On = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.lb_ULD_Tray_Ok_Align_Y_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Clamp_2_UnClamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_Y_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Clamp_2_Clamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_Y_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Clamp_1_UnClamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_Y_1_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Clamp_1_Clamp = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_X_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_4_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_X_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_4_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_X_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_3_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_X_1_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_3_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_Top_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_2_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_Top_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_2_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_Top_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_1_Bwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Align_Top_1_Fwd = new System.Windows.Forms.Label();
            this.lb_ULD_Tray_Ok_Stacker_1_Fwd = new System.Windows.Forms.Label();
            this.btn_ULD_Tray_OK_Align_Top = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_OK_Stacker_Sol = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_OK_Align_Y = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_OK_Align_X = new System.Windows.Forms.Button();
            this.btn_ULD_Tray_OK_Clamp_Sol = new System.Windows.Forms.Button();
            this.pnl_Motor_Control = new System.Windows.Forms.Panel();
            this.gb_Position = new System.Windows.Forms.GroupBox();
            this.btn_Relative = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tb_Move_Speed = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_Move_Speed_ = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.lb_Current_Speed = new System.Windows.Forms.Label();
            this.lb_Current_Speed_ = new System.Windows.Forms.Label();
            this.btn_Absolute = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_Current_Position = new System.Windows.Forms.Label();
            this.lb_Current_Position_ = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tb_Move_Position = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_Move_Position_ = new System.Windows.Forms.Label();
            this.gb_Control = new System.Windows.Forms.GroupBox();
            this.btn_Error_Reset = new System.Windows.Forms.Button();
            this.btn_Positive_Move = new System.Windows.Forms.Button();
            this.btn_Negative_Move = new System.Windows.Forms.Button();
            this.btn_Home = new System.Windows.Forms.Button();
            this.btn_Move_Stop = new System.Windows.Forms.Button();
            this.btn_Servo_On = new System.Windows.Forms.Button();
            this.btn_Servo_Off = new System.Windows.Forms.Button();
            this.gb_Status = new System.Windows.Forms.GroupBox();
            this.lb_Servo_On = new System.Windows.Forms.Label();
            this.lb_In_Position = new System.Windows.Forms.Label();
            this.lb_Home = new System.Windows.Forms.Label();
            this.lb_Negative_Limit = new System.Windows.Forms.Label();
            this.lb_Positive_Limit = new System.Windows.Forms.Label();
            this.lb_Error_Stop = new System.Windows.Forms.Label();
            this.lb_Motor_Name = new System.Windows.Forms.Label();
            this.lb_Motor_Axis = new System.Windows.Forms.Label();
            this.lb_Motor_Axis_ = new System.Windows.Forms.Label();
            this.rb_Loader = new System.Windows.Forms.RadioButton();
            this.rb_Before = new System.Windows.Forms.RadioButton();
            this.rb_Process = new System.Windows.Forms.RadioButton();
            this.rb_After = new System.Windows.Forms.RadioButton();
            this.rb_Unloader = new System.Windows.Forms.RadioButton();
            this.btn_All_Amp_On = new System.Windows.Forms.Button();
            this.btn_All_Error_Reset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Position_Info)).BeginInit();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tp_Loader.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.gb_Loader_Handler_1_1.SuspendLayout();
            this.gb_Loader_Tr.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tp_Before.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tp_Process.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tp_After.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tp_Unloader.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.pnl_Motor_Control.SuspendLayout();
            this.gb_Position.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.gb_Control.SuspendLayout();
            this.gb_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Position_Info
            // 
            this.dgv_Position_Info.AllowUserToAddRows = false;
            this.dgv_Position_Info.AllowUserToDeleteRows = false;
            this.dgv_Position_Info.AllowUserToResizeColumns = false;
            this.dgv_Position_Info.AllowUserToResizeRows = false;
            this.dgv_Position_Info.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Position_Info.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_Position_Info.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Position_Info.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Position_Info.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Position_Info.EnableHeadersVisualStyles = false;
            this.dgv_Position_Info.GridColor = System.Drawing.Color.SteelBlue;
            this.dgv_Position_Info.Location = new System.Drawing.Point(12, 86);
            this.dgv_Position_Info.MultiSelect = false;
            this.dgv_Position_Info.Name = "dgv_Position_Info";
            this.dgv_Position_Info.ReadOnly = true;
            this.dgv_Position_Info.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_Position_Info.RowHeadersVisible = false;
            this.dgv_Position_Info.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            this.dgv_Position_Info.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Position_Info.RowTemplate.Height = 23;
            this.dgv_Position_Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_Position_Info.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Position_Info.Size = new System.Drawing.Size(719, 752);
            this.dgv_Position_Info.TabIndex = 4;
            this.dgv_Position_Info.SelectionChanged += new System.EventHandler(this.dgv_Position_Info_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "POSITION NAME";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "NUM";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 50;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "AXIS";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 50;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "DESCRIPTION";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 240;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "POSITION(mm)";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "SPEDD(mm/s)";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.btn_Teaching_Move);
            this.panel13.Controls.Add(this.btn_Set_Position);
            this.panel13.Controls.Add(this.panel12);
            this.panel13.Controls.Add(this.panel2);
            this.panel13.Controls.Add(this.panel11);
            this.panel13.Controls.Add(this.panel10);
            this.panel13.Controls.Add(this.panel9);
            this.panel13.Controls.Add(this.panel1);
            this.panel13.Controls.Add(this.btn_Get_Position);
            this.panel13.Controls.Add(this.panel4);
            this.panel13.Controls.Add(this.panel3);
            this.panel13.Controls.Add(this.lb_Position_setting);
            this.panel13.Location = new System.Drawing.Point(737, 216);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1011, 107);
            this.panel13.TabIndex = 47;
            // 
            // btn_Teaching_Move
            // 
            this.btn_Teaching_Move.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Teaching_Move.Location = new System.Drawing.Point(603, 55);
            this.btn_Teaching_Move.Name = "btn_Teaching_Move";
            this.btn_Teaching_Move.Size = new System.Drawing.Size(85, 46);
            this.btn_Teaching_Move.TabIndex = 60;
            this.btn_Teaching_Move.Text = "Teaching\r\nMove";
            this.btn_Teaching_Move.UseVisualStyleBackColor = true;
            this.btn_Teaching_Move.Click += new System.EventHandler(this.btn_Teaching_Move_Click);
            // 
            // btn_Set_Position
            // 
            this.btn_Set_Position.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_Position.Location = new System.Drawing.Point(517, 55);
            this.btn_Set_Position.Name = "btn_Set_Position";
            this.btn_Set_Position.Size = new System.Drawing.Size(80, 46);
            this.btn_Set_Position.TabIndex = 59;
            this.btn_Set_Position.Text = "Set Position";
            this.btn_Set_Position.UseVisualStyleBackColor = true;
            this.btn_Set_Position.Click += new System.EventHandler(this.btn_Set_Position_Click);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.lb_Set_Speed);
            this.panel12.Controls.Add(this.label22);
            this.panel12.Controls.Add(this.lb_Set_Speed_);
            this.panel12.Location = new System.Drawing.Point(9, 80);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(205, 20);
            this.panel12.TabIndex = 58;
            // 
            // lb_Set_Speed
            // 
            this.lb_Set_Speed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Set_Speed.Location = new System.Drawing.Point(104, 0);
            this.lb_Set_Speed.Name = "lb_Set_Speed";
            this.lb_Set_Speed.Size = new System.Drawing.Size(52, 18);
            this.lb_Set_Speed.TabIndex = 29;
            this.lb_Set_Speed.Text = "000.000";
            this.lb_Set_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(164, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 18);
            this.label22.TabIndex = 28;
            this.label22.Text = "mm/s";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Set_Speed_
            // 
            this.lb_Set_Speed_.BackColor = System.Drawing.Color.White;
            this.lb_Set_Speed_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Set_Speed_.Location = new System.Drawing.Point(0, 0);
            this.lb_Set_Speed_.Name = "lb_Set_Speed_";
            this.lb_Set_Speed_.Size = new System.Drawing.Size(104, 18);
            this.lb_Set_Speed_.TabIndex = 20;
            this.lb_Set_Speed_.Text = "Set Speed";
            this.lb_Set_Speed_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lb_Set_Position);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lb_Set_position_);
            this.panel2.Location = new System.Drawing.Point(9, 55);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(205, 20);
            this.panel2.TabIndex = 57;
            // 
            // lb_Set_Position
            // 
            this.lb_Set_Position.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Set_Position.Location = new System.Drawing.Point(104, 0);
            this.lb_Set_Position.Name = "lb_Set_Position";
            this.lb_Set_Position.Size = new System.Drawing.Size(52, 18);
            this.lb_Set_Position.TabIndex = 29;
            this.lb_Set_Position.Text = "000.000";
            this.lb_Set_Position.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(163, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 18);
            this.label4.TabIndex = 28;
            this.label4.Text = "mm";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Set_position_
            // 
            this.lb_Set_position_.BackColor = System.Drawing.Color.White;
            this.lb_Set_position_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Set_position_.Location = new System.Drawing.Point(0, 0);
            this.lb_Set_position_.Name = "lb_Set_position_";
            this.lb_Set_position_.Size = new System.Drawing.Size(104, 18);
            this.lb_Set_position_.TabIndex = 20;
            this.lb_Set_position_.Text = "Set Position";
            this.lb_Set_position_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.AutoSize = true;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.lb_Axis);
            this.panel11.Controls.Add(this.lb_Axis_);
            this.panel11.Location = new System.Drawing.Point(320, 26);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(83, 20);
            this.panel11.TabIndex = 56;
            // 
            // lb_Axis
            // 
            this.lb_Axis.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Axis.Location = new System.Drawing.Point(48, 0);
            this.lb_Axis.Name = "lb_Axis";
            this.lb_Axis.Size = new System.Drawing.Size(33, 18);
            this.lb_Axis.TabIndex = 22;
            this.lb_Axis.Text = "1";
            this.lb_Axis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Axis_
            // 
            this.lb_Axis_.BackColor = System.Drawing.Color.White;
            this.lb_Axis_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Axis_.Location = new System.Drawing.Point(0, 0);
            this.lb_Axis_.Name = "lb_Axis_";
            this.lb_Axis_.Size = new System.Drawing.Size(48, 18);
            this.lb_Axis_.TabIndex = 20;
            this.lb_Axis_.Text = "Axis :";
            this.lb_Axis_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            this.panel10.AutoSize = true;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.lb_Description);
            this.panel10.Controls.Add(this.lb_Description_);
            this.panel10.Location = new System.Drawing.Point(408, 26);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(213, 20);
            this.panel10.TabIndex = 55;
            // 
            // lb_Description
            // 
            this.lb_Description.AutoSize = true;
            this.lb_Description.Location = new System.Drawing.Point(96, 3);
            this.lb_Description.Name = "lb_Description";
            this.lb_Description.Size = new System.Drawing.Size(68, 12);
            this.lb_Description.TabIndex = 22;
            this.lb_Description.Text = "Description";
            this.lb_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Description_
            // 
            this.lb_Description_.BackColor = System.Drawing.Color.White;
            this.lb_Description_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Description_.Location = new System.Drawing.Point(0, 0);
            this.lb_Description_.Name = "lb_Description_";
            this.lb_Description_.Size = new System.Drawing.Size(90, 18);
            this.lb_Description_.TabIndex = 20;
            this.lb_Description_.Text = "Description :";
            this.lb_Description_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.lb_Position_Num);
            this.panel9.Controls.Add(this.lb_Num_);
            this.panel9.Location = new System.Drawing.Point(232, 26);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(83, 20);
            this.panel9.TabIndex = 54;
            // 
            // lb_Position_Num
            // 
            this.lb_Position_Num.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Position_Num.Location = new System.Drawing.Point(48, 0);
            this.lb_Position_Num.Name = "lb_Position_Num";
            this.lb_Position_Num.Size = new System.Drawing.Size(33, 18);
            this.lb_Position_Num.TabIndex = 22;
            this.lb_Position_Num.Text = "1";
            this.lb_Position_Num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Num_
            // 
            this.lb_Num_.BackColor = System.Drawing.Color.White;
            this.lb_Num_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Num_.Location = new System.Drawing.Point(0, 0);
            this.lb_Num_.Name = "lb_Num_";
            this.lb_Num_.Size = new System.Drawing.Size(48, 18);
            this.lb_Num_.TabIndex = 20;
            this.lb_Num_.Text = "Num :";
            this.lb_Num_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lb_Position_Name);
            this.panel1.Controls.Add(this.lb_Position_Name_);
            this.panel1.Location = new System.Drawing.Point(9, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 20);
            this.panel1.TabIndex = 53;
            // 
            // lb_Position_Name
            // 
            this.lb_Position_Name.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Position_Name.Location = new System.Drawing.Point(104, 0);
            this.lb_Position_Name.Name = "lb_Position_Name";
            this.lb_Position_Name.Size = new System.Drawing.Size(112, 18);
            this.lb_Position_Name.TabIndex = 22;
            this.lb_Position_Name.Text = "Position Name";
            this.lb_Position_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Position_Name_
            // 
            this.lb_Position_Name_.BackColor = System.Drawing.Color.White;
            this.lb_Position_Name_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Position_Name_.Location = new System.Drawing.Point(0, 0);
            this.lb_Position_Name_.Name = "lb_Position_Name_";
            this.lb_Position_Name_.Size = new System.Drawing.Size(104, 18);
            this.lb_Position_Name_.TabIndex = 20;
            this.lb_Position_Name_.Text = "Position Name :";
            this.lb_Position_Name_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Get_Position
            // 
            this.btn_Get_Position.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Get_Position.Location = new System.Drawing.Point(431, 55);
            this.btn_Get_Position.Name = "btn_Get_Position";
            this.btn_Get_Position.Size = new System.Drawing.Size(80, 46);
            this.btn_Get_Position.TabIndex = 52;
            this.btn_Get_Position.Text = "Get Position";
            this.btn_Get_Position.UseVisualStyleBackColor = true;
            this.btn_Get_Position.Click += new System.EventHandler(this.btn_Get_Position_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.tb_Setting_Speed);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.lb_Setting_Speed_);
            this.panel4.Location = new System.Drawing.Point(220, 81);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(205, 20);
            this.panel4.TabIndex = 49;
            // 
            // tb_Setting_Speed
            // 
            this.tb_Setting_Speed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Setting_Speed.Location = new System.Drawing.Point(102, -1);
            this.tb_Setting_Speed.Name = "tb_Setting_Speed";
            this.tb_Setting_Speed.Size = new System.Drawing.Size(60, 21);
            this.tb_Setting_Speed.TabIndex = 27;
            this.tb_Setting_Speed.Text = "000.000";
            this.tb_Setting_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(164, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 18);
            this.label13.TabIndex = 28;
            this.label13.Text = "mm/s";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Setting_Speed_
            // 
            this.lb_Setting_Speed_.BackColor = System.Drawing.Color.White;
            this.lb_Setting_Speed_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Setting_Speed_.Location = new System.Drawing.Point(0, 0);
            this.lb_Setting_Speed_.Name = "lb_Setting_Speed_";
            this.lb_Setting_Speed_.Size = new System.Drawing.Size(104, 18);
            this.lb_Setting_Speed_.TabIndex = 20;
            this.lb_Setting_Speed_.Text = "Setting Speed";
            this.lb_Setting_Speed_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tb_Setting_Postion);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lb_Setting_Position_);
            this.panel3.Location = new System.Drawing.Point(220, 55);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(205, 20);
            this.panel3.TabIndex = 48;
            // 
            // tb_Setting_Postion
            // 
            this.tb_Setting_Postion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_Setting_Postion.Location = new System.Drawing.Point(102, -1);
            this.tb_Setting_Postion.Name = "tb_Setting_Postion";
            this.tb_Setting_Postion.Size = new System.Drawing.Size(60, 21);
            this.tb_Setting_Postion.TabIndex = 27;
            this.tb_Setting_Postion.Text = "000.000";
            this.tb_Setting_Postion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(163, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 18);
            this.label9.TabIndex = 28;
            this.label9.Text = "mm";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Setting_Position_
            // 
            this.lb_Setting_Position_.BackColor = System.Drawing.Color.White;
            this.lb_Setting_Position_.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Setting_Position_.Location = new System.Drawing.Point(0, 0);
            this.lb_Setting_Position_.Name = "lb_Setting_Position_";
            this.lb_Setting_Position_.Size = new System.Drawing.Size(104, 18);
            this.lb_Setting_Position_.TabIndex = 20;
            this.lb_Setting_Position_.Text = "Setting Position";
            this.lb_Setting_Position_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Position_setting
            // 
            this.lb_Position_setting.BackColor = System.Drawing.Color.Silver;
            this.lb_Position_setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Position_setting.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Position_setting.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Position_setting.Location = new System.Drawing.Point(0, 0);
            this.lb_Position_setting.Name = "lb_Position_setting";
            this.lb_Position_setting.Size = new System.Drawing.Size(1009, 23);
            this.lb_Position_setting.TabIndex = 35;
            this.lb_Position_setting.Text = "POSITION SETTING";
            this.lb_Position_setting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_Loader);
            this.tabControl1.Controls.Add(this.tp_Before);
            this.tabControl1.Controls.Add(this.tp_Process);
            this.tabControl1.Controls.Add(this.tp_After);
            this.tabControl1.Controls.Add(this.tp_Unloader);
            this.tabControl1.Location = new System.Drawing.Point(737, 329);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1011, 509);
            this.tabControl1.TabIndex = 48;
            // 
            // tp_Loader
            // 
            this.tp_Loader.Controls.Add(this.groupBox27);
            this.tp_Loader.Controls.Add(this.gb_Loader_Handler_1_1);
            this.tp_Loader.Controls.Add(this.gb_Loader_Tr);
            this.tp_Loader.Controls.Add(this.groupBox5);
            this.tp_Loader.Controls.Add(this.groupBox4);
            this.tp_Loader.Location = new System.Drawing.Point(4, 22);
            this.tp_Loader.Name = "tp_Loader";
            this.tp_Loader.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Loader.Size = new System.Drawing.Size(1003, 483);
            this.tp_Loader.TabIndex = 5;
            this.tp_Loader.Text = "LOADER";
            this.tp_Loader.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.lb_LD_Handler_1_2_Vacuum_On);
            this.groupBox27.Controls.Add(this.btn_LD_Handler_1_2_Down);
            this.groupBox27.Controls.Add(this.lb_LD_Handler_1_2_Down);
            this.groupBox27.Controls.Add(this.btn_LD_Handler_1_2_Vacuum_On);
            this.groupBox27.Controls.Add(this.btn_LD_Handler_1_2_Blow_On);
            this.groupBox27.Controls.Add(this.lb_LD_Handler_1_2_Up);
            this.groupBox27.Location = new System.Drawing.Point(6, 219);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(355, 100);
            this.groupBox27.TabIndex = 38;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "LD HANDLER 1 - 2";
            // 
            // lb_LD_Handler_1_2_Vacuum_On
            // 
            this.lb_LD_Handler_1_2_Vacuum_On.AutoSize = true;
            this.lb_LD_Handler_1_2_Vacuum_On.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LD_Handler_1_2_Vacuum_On.Location = new System.Drawing.Point(115, 75);
            this.lb_LD_Handler_1_2_Vacuum_On.Name = "lb_LD_Handler_1_2_Vacuum_On";
            this.lb_LD_Handler_1_2_Vacuum_On.Size = new System.Drawing.Size(72, 14);
            this.lb_LD_Handler_1_2_Vacuum_On.TabIndex = 39;
            this.lb_LD_Handler_1_2_Vacuum_On.Text = "Vacuum on";
            // 
            // btn_LD_Handler_1_2_Down
            // 
            this.btn_LD_Handler_1_2_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LD_Handler_1_2_Down.Location = new System.Drawing.Point(234, 20);
            this.btn_LD_Handler_1_2_Down.Name = "btn_LD_Handler_1_2_Down";
            this.btn_LD_Handler_1_2_Down.Size = new System.Drawing.Size(105, 52);
            this.btn_LD_Handler_1_2_Down.TabIndex = 35;
            this.btn_LD_Handler_1_2_Down.Text = "DOWN";
            this.btn_LD_Handler_1_2_Down.UseVisualStyleBackColor = true;
            this.btn_LD_Handler_1_2_Down.Click += new System.EventHandler(this.btn_LD_Handler_1_2_Down_Click);
            // 
            // lb_LD_Handler_1_2_Down
            // 
            this.lb_LD_Handler_1_2_Down.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
