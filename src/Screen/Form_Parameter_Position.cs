/*
 * A Windows Forms screen that loads a list of position parameters, shows them in a grid, and sends
 * servo commands to the motor axis of whichever parameter is selected. The constructor builds the
 * controls, fills `position_parameters`, sets up the grid, and then starts two worker threads for
 * UI and data refresh. The button handlers reach the hardware through
 * `_Parent._equip.Board_Control.Motors`, indexed by the selected parameter's `Motor_Axis`.
 * `selected_parameter` is the state all four handlers share: it starts as null, and every handler
 * returns without acting while it is null.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Position : Form
    {
        /// <summary>
        /// Owning frame passed to the constructor. Every motor command goes through its
        /// `_equip.Board_Control`, so it must be non-null before any servo button handler runs past
        /// its selection guard.
        /// </summary>
        Form_Frame _Parent = null;
        /// <summary>
        /// The parameter whose `Motor_Axis` picks the motor for every servo command. The
        /// constructor sets it to null, and no code here assigns it again, so commands only take
        /// effect once something else assigns a parameter.
        /// </summary>
        Parameter_Position selected_parameter = null;
        /// <summary>
        /// Parsed once when the form is created. `IPAddress.Parse` throws `FormatException` on text
        /// that is not a valid address, and that would abort construction, so an edited value must
        /// stay a well-formed literal.
        /// </summary>
        IPAddress _DBip = IPAddress.Parse("127.0.0.1");
        /// <summary>
        /// Connection details are plain instance fields fixed by their initializers. No code here
        /// reassigns them, so changing the target database means changing these values.
        /// </summary>
        string _DBname = "SHARP_CLAS";
        string _DBid = "sa";
        string _DBPassword = "<DB_PASSWORD>";
        /// <summary>
        /// Starts as an empty list rather than null, so code that walks it before or without a
        /// successful load sees zero items instead of throwing.
        /// </summary>
        List<Parameter_Position> position_parameters = new List<Parameter_Position>();
        /// <summary>
        /// Held as fields so the threads stay reachable after the constructor returns. The
        /// constructor creates and starts both, and nothing here stops or joins them.
        /// </summary>
        Thread UI_Update_Th = null;
        Thread Data_Update_Th = null;

        bool update_check = false;

        /// <summary>
        /// Designer container field, null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid filled through `Set_Grid_View`, which the constructor calls only after
        /// `Get_Position_Parameter_from_DB`, so the grid is built from the already loaded
        /// parameters.
        /// </summary>
        private DataGridView dgv_Position_Info;
        private Panel panel13;
        private Label lb_Position_setting;
        private Panel panel4;
        private TextBox tb_Setting_Speed;
        private Label label13;
        private Label lb_Setting_Speed_;
        private Panel panel3;
        private TextBox tb_Setting_Postion;
        private Label label9;
        private Label lb_Setting_Position_;
        /// <summary>
        /// The control fields below have no initializers and stay null until `InitializeComponent`
        /// assigns them. This is why the constructor must call it before any method that touches a
        /// control.
        /// </summary>
        private Button btn_Get_Position;
        /// <summary>
        /// Tab pages for the five stations are declared further down, each with a matching radio
        /// button, so the same set of station choices appears twice in the layout.
        /// </summary>
        private TabControl tabControl1;
        /// <summary>
        /// Panel and group boxes holding the per-axis controls, whose click handlers appear at the
        /// end of the class.
        /// </summary>
        private Panel pnl_Motor_Control;
        private GroupBox gb_Position;
        private Button btn_Relative;
        private Panel panel5;
        private TextBox tb_Move_Speed;
        private Label label1;
        private Label lb_Move_Speed_;
        private Panel panel6;
        private Label label10;
        private Label lb_Current_Speed;
        private Label lb_Current_Speed_;
        private Button btn_Absolute;
        private Panel panel7;
        private Label label5;
        private Label lb_Current_Position;
        private Label lb_Current_Position_;
        private Panel panel8;
        private TextBox tb_Move_Position;
        private Label label17;
        private Label lb_Move_Position_;
        private GroupBox gb_Control;
        /// <summary>
        /// Motion buttons for the selected axis. Only Servo On, Servo Off, Error Reset and Home
        /// have handlers in this class, and each one follows the same null-guard-then-command
        /// pattern.
        /// </summary>
        private Button btn_Positive_Move;
        private Button btn_Negative_Move;
        private Button btn_Home;
        private Button btn_Move_Stop;
        private Button btn_Servo_On;
        private Button btn_Servo_Off;
        /// <summary>
        /// Status labels for the selected motor, declared alongside the name and axis labels that
        /// identify which motor the handlers will address.
        /// </summary>
        private GroupBox gb_Status;
        private Label lb_Servo_On;
        private Label lb_In_Position;
        private Label lb_Home;
        private Label lb_Negative_Limit;
        private Label lb_Positive_Limit;
        private Label lb_Error_Stop;
        private Label lb_Motor_Name;
        private Label lb_Motor_Axis;
        private Label lb_Motor_Axis_;
        private Panel panel11;
        private Label lb_Axis;
        private Label lb_Axis_;
        private Panel panel10;
        private Label lb_Description;
        private Label lb_Description_;
        private Panel panel9;
        private Label lb_Position_Num;
        private Label lb_Num_;
        private Panel panel1;
        private Label lb_Position_Name;
        private Label lb_Position_Name_;
        /// <summary>
        /// One tab page per station, in the same order as the radio buttons below.
        /// </summary>
        private TabPage tp_Loader;
        private TabPage tp_Before;
        private TabPage tp_Process;
        private TabPage tp_After;
        private TabPage tp_Unloader;
        private Panel panel2;
        private Label label4;
        private Label lb_Set_position_;
        private Panel panel12;
        private Label label22;
        private Label lb_Set_Speed_;
        private Button btn_Set_Position;
        private Label lb_Set_Speed;
        private Label lb_Set_Position;
        /// <summary>
        /// Radio buttons paired one to one with the station tab pages above.
        /// </summary>
        private RadioButton rb_Loader;
        private RadioButton rb_Before;
        private RadioButton rb_Process;
        private RadioButton rb_After;
        private RadioButton rb_Unloader;
        /// <summary>
        /// Six text columns for the position grid. Their count and order must match whatever
        /// `Set_Grid_View` writes into each row.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        /// <summary>
        /// Buttons declared next to the status group, separate from the per-axis handlers shown
        /// here.
        /// </summary>
        private Button btn_Teaching_Move;
        private Button btn_Error_Reset;
        /// <summary>
        /// From here down, each group box pairs a Vacuum On and a Blow On button for one handler,
        /// transfer, reverse unit or stage, on both the loading and unloading sides.
        /// </summary>
        private GroupBox gb_Loader_Handler_1_1;
        private Button btn_LD_Handler_1_1_Vacuum_On;
        private Button btn_LD_Handler_1_1_Blow_On;
        private GroupBox gb_Loader_Tr;
        private Button btn_LD_Tray_TR_Vacuum_On;
        private Button btn_LD_Tray_TR_Blow_On;
        private GroupBox groupBox5;
        private Button btn_LD_Tray_Empty_Align_Top;
        private Button btn_LD_Tray_Empty_Stacker_Sol;
        private Button btn_LD_Tray_Empty_Align_Y;
        private Button btn_LD_Tray_Empty_Align_X;
        private Button btn_LD_Tray_Empty_Clamp_Sol;
        private GroupBox groupBox4;
        private Button btn_LD_Tray_In_Aling_Top;
        private Button btn_LD_Tray_In_Stacker_Sol;
        private Button btn_LD_Tray_In_Aling_Y;
        private Button btn_LD_Tray_In_Aling_X;
        private Button btn_LD_Tray_In_Clamp_Sol;
        private GroupBox groupBox11;
        private Button btn_Pre_Align_Stage_2_Vacuum_On;
        private Button btn_Pre_Align_Stage_2_Blow_On;
        private GroupBox groupBox12;
        private Button btn_Pre_Align_Stage_1_Vacuum_On;
        private Button btn_Pre_Align_Stage_1_Blow_On;
        private GroupBox groupBox10;
        private Button btn_LD_Reverse_2_Vacuum_On;
        private Button btn_LD_Reverse_2_Blow_On;
        private GroupBox groupBox9;
        private Button btn_LD_Reverse_1_Vacuum_On;
        private Button btn_LD_Reverse_1_Blow_On;
        private GroupBox groupBox8;
        private Button btn_LD_Handler_2_1_Vacuum_On;
        private Button btn_LD_Handler_2_1_Blow_On;
        private GroupBox groupBox16;
        private Button btn_Ablation_Stage_4_1_Vacuum_On;
        private Button btn_Ablation_Stage_4_1_Blow_On;
        private GroupBox groupBox15;
        private Button btn_Ablation_Stage_3_1_Vacuum_On;
        private Button btn_Ablation_Stage_3_1_Blow_On;
        private GroupBox groupBox14;
        private Button btn_Ablation_Stage_2_1_Vacuum_On;
        private Button btn_Ablation_Stage_2_1_Blow_On;
        private GroupBox groupBox13;
        private Button btn_Ablation_Stage_1_1_Vacuum_On;
        private Button btn_Ablation_Stage_1_1_Blow_On;
        private GroupBox groupBox20;
        private Button btn_AOI_Stage_2_Vacuum_On;
        private Button btn_AOI_Stage_2_Blow_On;
        private GroupBox groupBox21;
        private Button btn_AOI_Stage_1_Vacuum_On;
        private Button btn_AOI_Stage_1_Blow_On;
        private GroupBox groupBox18;
        private Button btn_ULD_Reverse_2_Vacuum_On;
        private Button btn_ULD_Reverse_2_Blow_On;
        private GroupBox groupBox19;
        private Button btn_ULD_Reverse_1_Vacuum_On;
        private Button btn_ULD_Reverse_1_Blow_On;
        private GroupBox groupBox17;
        private Button btn_ULD_Handler_2_1_Vacuum_On;
        private Button btn_ULD_Handler_2_1_Blow_On;
        private GroupBox groupBox26;
        private Button btn_ULD_Tray_Empty_Aling_Top;
        private Button btn_ULD_Tray_Empty_Stacker_Sol;
        private Button btn_ULD_Tray_Empty_Aling_Y;
        private Button btn_ULD_Tray_Empty_Aling_X;
        private Button btn_ULD_Tray_Empty_Clamp_Sol;
        private GroupBox groupBox25;
        private Button btn_ULD_Tray_NG_Align_Top;
        private Button btn_ULD_Tray_NG_Stacker_Sol;
        private Button btn_ULD_Tray_NG_Tray_Bwd;
        private Button btn_ULD_Tray_NG_Tray_Fwd;
        private Button btn_ULD_Tray_NG_Clamp_Sol;
        private GroupBox groupBox22;
        private Button btn_ULD_Handler_1_1_Vacuum_On;
        private Button btn_ULD_Handler_1_1_Blow_On;
        private GroupBox groupBox23;
        private Button btn_ULD_Tray_TR_Vacuum_On;
        private Button btn_ULD_Tray_TR_Blow_On;
        private GroupBox groupBox24;
        private Button btn_ULD_Tray_OK_Align_Top;
        private Button btn_ULD_Tray_OK_Stacker_Sol;
        private Button btn_ULD_Tray_OK_Align_Y;
        private Button btn_ULD_Tray_OK_Align_X;
        private Button btn_ULD_Tray_OK_Clamp_Sol;
        private GroupBox groupBox27;
        private Button btn_LD_Handler_1_2_Vacuum_On;
        private Button btn_LD_Handler_1_2_Blow_On;
        private GroupBox groupBox28;
        private Button btn_LD_Handler_2_2_Vacuum_On;
        private Button btn_LD_Handler_2_2_Blow_On;
        private GroupBox groupBox32;
        private Button btn_Ablation_Stage_4_2_Vacuum_On;
        private Button btn_Ablation_Stage_4_2_Blow_On;
        private GroupBox groupBox31;
        private Button btn_Ablation_Stage_3_2_Vacuum_On;
        private Button btn_Ablation_Stage_3_2_Blow_On;
        private GroupBox groupBox29;
        private Button btn_Ablation_Stage_2_2_Vacuum_On;
        private Button btn_Ablation_Stage_2_2_Blow_On;
        private GroupBox groupBox30;
        private Button btn_Ablation_Stage_1_2_Vacuum_On;
        private Button btn_Ablation_Stage_1_2_Blow_On;
        private GroupBox groupBox33;
        private Button btn_ULD_Handler_2_2_Vacuum_On;
        private Button btn_ULD_Handler_2_2_Blow_On;
        private GroupBox groupBox34;
        private Button btn_ULD_Handler_1_2_Vacuum_On;
        private Button btn_ULD_Handler_1_2_Blow_On;
        /// <summary>
        /// Down buttons for the handler and tray transfer units, declared apart from their group
        /// boxes' vacuum and blow pairs.
        /// </summary>
        private Button btn_LD_Handler_1_2_Down;
        private Button btn_LD_Handler_1_1_Down;
        private Button btn_LD_Tray_TR_Down;
        private Button btn_LD_Handler_2_1_Down;
        private Button btn_LD_Handler_2_2_Down;
        private Button btn_ULD_Handler_2_2_Down;
        private Button btn_ULD_Handler_2_1_Down;
        private Button btn_ULD_Handler_1_2_Down;
        private Button btn_ULD_Handler_1_1_Down;
        private Button btn_ULD_Tray_TR_Down;
        /// <summary>
        /// Indicator labels, one per sensor state. For two-position actuators such as Up/Down,
        /// Fwd/Bwd and Clamp/UnClamp, each state has its own label rather than one label that
        /// changes text.
        /// </summary>
        private Label lb_LD_Handler_1_1_Down;
        private Label lb_LD_Handler_1_1_Up;
        private Label lb_LD_Handler_1_1_Vacuum_On;
        private Label lb_LD_Handler_1_2_Vacuum_On;
        private Label lb_LD_Handler_1_2_Down;
        private Label lb_LD_Handler_1_2_Up;
        private Label lb_LD_Tray_TR_Vacuum_On;
        private Label lb_LD_Tray_TR_Down;
        private Label lb_LD_Tray_TR_Up;
        private Label lb_LD_Handler_2_2_Vacuum_On;
        private Label lb_LD_Handler_2_2_Down;
        private Label lb_LD_Handler_2_1_Up;
        private Label lb_Pre_Align_2_Vacuum_On;
        private Label lb_Pre_Align_1_Vacuum_On;
        private Label lb_LD_Reverse_2_Vacuum_On;
        private Label lb_LD_Reverse_1_Vacuum_On;
        private Label lb_LD_Handler_2_1_Vacuum_On;
        private Label lb_LD_Handler_2_1_Down;
        private Label lb_LD_Handler_2_2_Up;
        private Label lb_Ablation_Stage_4_2_Vacuum_On;
        private Label lb_Ablation_Stage_3_2_Vacuum_On;
        private Label lb_Ablation_Stage_2_2_Vacuum_On;
        private Label lb_Ablation_Stage_1_2_Vacuum_On;
        private Label lb_Ablation_Stage_4_1_Vacuum_On;
        private Label lb_Ablation_Stage_3_1_Vacuum_On;
        private Label lb_Ablation_Stage_2_1_Vacuum_On;
        private Label lb_Ablation_Stage_1_1_Vacuum_On;
        private Label lb_ULD_Handler_2_2_Vacuum_On;
        private Label lb_ULD_Handler_2_2_Down;
        private Label lb_ULD_Handler_2_2_Up;
        private Label lb_AOI_Stage_2_Vacuum_On;
        private Label lb_AOI_Stage_1_Vacuum_On;
        private Label lb_ULD_Reverse_2_Vacuum_On;
        private Label lb_ULD_Reverse_1_Vacuum_On;
        private Label lb_ULD_Handler_2_1_Vacuum_On;
        private Label lb_ULD_Handler_2_1_Down;
        private Label lb_ULD_Handler_2_1_Up;
        private Label lb_ULD_Handler_1_2_Vacuum_On;
        private Label lb_ULD_Handler_1_2_Down;
        private Label lb_ULD_Handler_1_2_Up;
        private Label lb_ULD_Handler_1_1_Vacuum_On;
        private Label lb_ULD_Handler_1_1_Down;
        private Label lb_ULD_Handler_1_1_Up;
        private Label lb_ULD_Tray_TR_Vacuum_On;
        private Label lb_ULD_Tray_TR_Down;
        private Label lb_ULD_Tray_TR_Up;
        /// <summary>
        /// Tray station indicators are grouped by tray (loading In and Empty, unloading Empty, Ng
        /// and Ok), and each numbered actuator gets a label pair for its two end states.
        /// </summary>
        private Label lb_LD_Tray_Empty_Clamp_2_UnClamp;
        private Label lb_LD_Tray_Empty_Clamp_2_Clamp;
        private Label lb_LD_Tray_Empty_Clamp_1_UnClamp;
        private Label lb_LD_Tray_Empty_Clamp_1_Clamp;
        private Label lb_LD_Tray_Empty_Stacker_4_Bwd;
        private Label lb_LD_Tray_Empty_Stacker_4_Fwd;
        private Label lb_LD_Tray_Empty_Stacker_3_Bwd;
        private Label lb_LD_Tray_Empty_Stacker_3_Fwd;
        private Label lb_LD_Tray_Empty_Stacker_2_Bwd;
        private Label lb_LD_Tray_Empty_Stacker_2_Fwd;
        private Label lb_LD_Tray_Empty_Stacker_1_Bwd;
        private Label lb_LD_Tray_Empty_Stacker_1_Fwd;
        private Label lb_LD_Tray_Empty_Align_Y_2_Bwd;
        private Label lb_LD_Tray_Empty_Align_Y_2_Fwd;
        private Label lb_LD_Tray_Empty_Align_Y_1_Bwd;
        private Label lb_LD_Tray_Empty_Align_Y_1_Fwd;
        private Label lb_LD_Tray_Empty_Align_X_2_Bwd;
        private Label lb_LD_Tray_Empty_Align_X_2_Fwd;
        private Label lb_LD_Tray_Empty_Align_X_1_Bwd;
        private Label lb_LD_Tray_Empty_Align_X_1_Fwd;
        private Label lb_LD_Tray_Empty_Align_Top_2_Bwd;
        private Label lb_LD_Tray_Empty_Align_Top_2_Fwd;
        private Label lb_LD_Tray_Empty_Align_Top_1_Bwd;
        private Label lb_LD_Tray_Empty_Align_Top_1_Fwd;
        private Label lb_LD_Tray_In_Align_Y_2_Bwd;
        private Label lb_LD_Tray_In_Clamp_2_UnClamp;
        private Label lb_LD_Tray_In_Align_Y_2_Fwd;
        private Label lb_LD_Tray_In_Clamp_2_Clamp;
        private Label lb_LD_Tray_In_Align_Y_1_Bwd;
        private Label lb_LD_Tray_In_Clamp_1_UnClamp;
        private Label lb_LD_Tray_In_Align_Y_1_Fwd;
        private Label lb_LD_Tray_In_Clamp_1_Clamp;
        private Label lb_LD_Tray_In_Align_X_2_Bwd;
        private Label lb_LD_Tray_In_Stacker_4_Bwd;
        private Label lb_LD_Tray_In_Align_X_2_Fwd;
        private Label lb_LD_Tray_In_Stacker_4_Fwd;
        private Label lb_LD_Tray_In_Align_X_1_Bwd;
        private Label lb_LD_Tray_In_Stacker_3_Bwd;
        private Label lb_LD_Tray_In_Align_X_1_Fwd;
        private Label lb_LD_Tray_In_Stacker_3_Fwd;
        private Label lb_LD_Tray_In_Align_Top_2_Bwd;
        private Label lb_LD_Tray_In_Stacker_2_Bwd;
        private Label lb_LD_Tray_In_Align_Top_2_Fwd;
        private Label lb_LD_Tray_In_Stacker_2_Fwd;
        private Label lb_LD_Tray_In_Align_Top_1_Bwd;
        private Label lb_LD_Tray_In_Stacker_1_Bwd;
        private Label lb_LD_Tray_In_Align_Top_1_Fwd;
        private Label lb_LD_Tray_In_Stacker_1_Fwd;
        private Label lb_ULD_Tray_Empty_Align_Y_2_Bwd;
        private Label lb_ULD_Tray_Empty_Clamp_2_UnClamp;
        private Label lb_ULD_Tray_Empty_Align_Y_2_Fwd;
        private Label lb_ULD_Tray_Empty_Clamp_2_Clamp;
        private Label lb_ULD_Tray_Empty_Align_Y_1_Bwd;
        private Label lb_ULD_Tray_Empty_Clamp_1_UnClamp;
        private Label lb_ULD_Tray_Empty_Align_Y_1_Fwd;
        private Label lb_ULD_Tray_Empty_Clamp_1_Clamp;
        private Label lb_ULD_Tray_Empty_Align_X_2_Bwd;
        private Label lb_ULD_Tray_Empty_Stacker_4_Bwd;
        private Label lb_ULD_Tray_Empty_Align_X_2_Fwd;
        private Label lb_ULD_Tray_Empty_Stacker_4_Fwd;
        private Label lb_ULD_Tray_Empty_Align_X_1_Bwd;
        private Label lb_ULD_Tray_Empty_Stacker_3_Bwd;
        private Label lb_ULD_Tray_Empty_Align_X_1_Fwd;
        private Label lb_ULD_Tray_Empty_Stacker_3_Fwd;
        private Label lb_ULD_Tray_Empty_Align_Top_2_Bwd;
        private Label lb_ULD_Tray_Empty_Stacker_2_Bwd;
        private Label lb_ULD_Tray_Empty_Align_Top_2_Fwd;
        private Label lb_ULD_Tray_Empty_Stacker_2_Fwd;
        private Label lb_ULD_Tray_Empty_Align_Top_1_Bwd;
        private Label lb_ULD_Tray_Empty_Stacker_1_Bwd;
        private Label lb_ULD_Tray_Empty_Align_Top_1_Fwd;
        private Label lb_ULD_Tray_Empty_Stacker_1_Fwd;
        private Label lb_ULD_Tray_Ng_Clamp_2_UnClamp;
        private Label lb_ULD_Tray_Ng_Shuttle_Bwd;
        private Label lb_ULD_Tray_Ng_Clamp_2_Clamp;
        private Label lb_ULD_Tray_Ng_Clamp_1_UnClamp;
        private Label lb_ULD_Tray_Ng_Shuttle_Fwd;
        private Label lb_ULD_Tray_Ng_Clamp_1_Clamp;
        private Label lb_ULD_Tray_Ng_Stacker_4_Bwd;
        private Label lb_ULD_Tray_Ng_Stacker_4_Fwd;
        private Label lb_ULD_Tray_Ng_Stacker_3_Bwd;
        private Label lb_ULD_Tray_Ng_Stacker_3_Fwd;
        private Label lb_ULD_Tray_Ng_Align_Top_2_Bwd;
        private Label lb_ULD_Tray_Ng_Stacker_2_Bwd;
        private Label lb_ULD_Tray_Ng_Align_Top_2_Fwd;
        private Label lb_ULD_Tray_Ng_Stacker_2_Fwd;
        private Label lb_ULD_Tray_Ng_Align_Top_1_Bwd;
        private Label lb_ULD_Tray_Ng_Stacker_1_Bwd;
        private Label lb_ULD_Tray_Ng_Align_Top_1_Fwd;
        private Label lb_ULD_Tray_Ng_Stacker_1_Fwd;
        private Label lb_ULD_Tray_Ok_Align_Y_2_Bwd;
        private Label lb_ULD_Tray_Ok_Clamp_2_UnClamp;
        private Label lb_ULD_Tray_Ok_Align_Y_2_Fwd;
        private Label lb_ULD_Tray_Ok_Clamp_2_Clamp;
        private Label lb_ULD_Tray_Ok_Align_Y_1_Bwd;
        private Label lb_ULD_Tray_Ok_Clamp_1_UnClamp;
        private Label lb_ULD_Tray_Ok_Align_Y_1_Fwd;
        private Label lb_ULD_Tray_Ok_Clamp_1_Clamp;
        private Label lb_ULD_Tray_Ok_Align_X_2_Bwd;
        private Label lb_ULD_Tray_Ok_Stacker_4_Bwd;
        private Label lb_ULD_Tray_Ok_Align_X_2_Fwd;
        private Label lb_ULD_Tray_Ok_Stacker_4_Fwd;
        private Label lb_ULD_Tray_Ok_Align_X_1_Bwd;
        private Label lb_ULD_Tray_Ok_Stacker_3_Bwd;
        private Label lb_ULD_Tray_Ok_Align_X_1_Fwd;
        private Label lb_ULD_Tray_Ok_Stacker_3_Fwd;
        private Label lb_ULD_Tray_Ok_Align_Top_2_Bwd;
        private Label lb_ULD_Tray_Ok_Stacker_2_Bwd;
        private Label lb_ULD_Tray_Ok_Align_Top_2_Fwd;
        private Label lb_ULD_Tray_Ok_Stacker_2_Fwd;
        private Label lb_ULD_Tray_Ok_Align_Top_1_Bwd;
        private Label lb_ULD_Tray_Ok_Stacker_1_Bwd;
        private Label lb_ULD_Tray_Ok_Align_Top_1_Fwd;
        private Label lb_ULD_Tray_Ok_Stacker_1_Fwd;
        /// <summary>
        /// Buttons that act on all amplifiers or all errors at once, unlike the handlers below,
        /// which target only the selected axis.
        /// </summary>
        private Button btn_All_Amp_On;
        private Button btn_All_Error_Reset;

        /// <summary>
        /// The order matters here. Controls are created first; the parameter list is loaded before
        /// the grid is set up from it; and both threads are created but only started as the last
        /// step, after `selected_parameter` has been reset, so neither worker runs before the
        /// form's fields are in place.
        /// </summary>
        public Form_Parameter_Position(Form_Frame _Parent)
        {
            // Must come first, because `Set_Grid_View` and both worker threads may touch control
            // fields that are null until this call assigns them.
            InitializeComponent();
            // Stored before any thread starts, so the workers and button handlers can reach the
            // equipment through the parent.
            this._Parent = _Parent;
            Get_Position_Parameter_from_DB();
            Set_Grid_View();
            // Each thread is built from a method group converted to a `ThreadStart` delegate.
            // Construction alone runs nothing; execution begins only at `Start`.
            UI_Update_Th = new Thread(UI_Update_Th_Set);
            Data_Update_Th = new Thread(Data_Update_Th_Set);
            // Explicitly cleared even though the field initializer already makes it null, so the
            // servo handlers start out doing nothing until a parameter is chosen.
            selected_parameter = null;

            // The UI thread starts first, then the data thread. Each `Start` call returns
            // immediately, so the constructor finishes while both workers run alongside the UI
            // thread.
            UI_Update_Th.Start();
            Data_Update_Th.Start();
        }

        /// <summary>
        /// Turns on the amplifier of the motor mapped to the selected parameter's axis.
        /// </summary>
        private void btn_Servo_On_Click(object sender, EventArgs e)
        {
            // With nothing selected there is no axis to index `Motors` with, so the click is
            // ignored instead of dereferencing null.
            if (selected_parameter == null) return;
            // The motor is looked up by axis on every click rather than cached. If the selection
            // changes, for example from axis 2 to axis 5, the next click addresses `Motors[5]`
            // with no extra bookkeeping.
            _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Amp_On();
        }

        /// <summary>
        /// Mirror of the Servo On handler: same guard, same axis lookup, but calls `Amp_Off` on
        /// that motor.
        /// </summary>
        private void btn_Servo_Off_Click(object sender, EventArgs e)
        {
            // Same guard as Servo On: the click is ignored while no parameter is selected.
            if (selected_parameter == null) return;
            _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Amp_Off();
        }

        /// <summary>
        /// Clears the error state of the selected axis's motor through `MC_Error_Reset`, using the
        /// same guard and lookup as the servo handlers.
        /// </summary>
        private void btn_Error_Reset_Click(object sender, EventArgs e)
        {
            if (selected_parameter == null) return;
            // Only the motor at the selected axis is reset; other axes keep whatever error state
            // they have.
            _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].MC_Error_Reset();
        }

        /// <summary>
        /// Starts homing on the selected axis's motor. The handler returns as soon as `Home`
        /// returns, and nothing here waits for homing to finish or checks its result.
        /// </summary>
        private void btn_Home_Click(object sender, EventArgs e)
        {
            // As in the other handlers, homing is skipped entirely when no parameter is selected,
            // so no motor moves from a stray click.
            if (selected_parameter == null) return;
            _Parent._equip.Board_Control.Motors[selected_parameter.Motor_Axis].Home();
        }        
    }
}
