using DIT.SharedMemory;
using TALVIZO.Screen;
#if WPF
using TALVIZO.WPFControl;
#endif
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Main : Form
    {
        private Form_Frame _Parent;
        private Equipment _equip;
#if WPF
        private Main_UserControl UserControl;
#endif
        private Thread UI_Update_Th;
        private Thread Data_Update_Th;

        /// <summary>
        /// Written by the data thread every ~10 ms and read by the UI thread in Update_Recipe_UI,
        /// so the screen can show a value up to one poll old.
        /// </summary>
        public Int32 LoaderOutTrayCount, LD_Tray_In_Count,ULD_Tray_Empty_Count,
                        ULD_Tray_Ok_Count, ULD_Tray_Ng_Count;

        private bool update_check;

        /// <summary>
        /// _equip must be set before Init_Tact_Time_UI, which reads it. The threads start last, so
        /// their first pass sees fully bound controls and the hosted animation.
        /// </summary>
        public Form_Main(Form_Frame _Parent)
        {
            InitializeComponent();

            //If designer gives any problems, comment out this codes below!

            this._Parent = _Parent;
            _equip = _Parent._equip;

            // The WPF animation control is hosted through the ElementHost. User_Control_Update
            // drives it every UI pass.
#if WPF
            UserControl = new Main_UserControl(_Parent);
            el_Main_Animation.Child = UserControl;
#endif
            Init_Tact_Time_UI();
            ThreadInit();
        }

        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The confirmation comes first. Cleaning mode is checked only after OK, so a cancelled
        /// dialog never shows the cleaning message.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No("Start", "Start ?");

            if (System.Windows.Forms.DialogResult.OK == message.ShowDialog())
            {
                if (_equip.CleaningMode)
                {
                    MessageBox.Show("Cleaning working...");
                    return;
                }
            }
            else
            {
                return;
            }

            Button btn = (Button)sender;
            _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
            // Status R1 is set only when the mode change to Auto is accepted.
            if (_Parent._equip.Set_Equipment_Mode(En_Equipment_Mode.Auto))
                _equip.Set_Equipment_Status_Code(En_Equipment_Status_Code.R1);
        }

        /// <summary>
        /// Pause has no confirmation dialog. It is refused only while a power measurement is
        /// running.
        /// </summary>
        private void btn_Pause_Click(object sender, EventArgs e)
        {
            if (_Parent._equip.process.ablation.Is_Power_Measure)
            {
                MessageBox.Show("Power Measuring ...");
                return;
            }

            Button btn = (Button)sender;
            _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
            // Unlike Start, the W4 status code is written whether or not the mode change was
            // accepted.
            _Parent._equip.Set_Equipment_Mode(En_Equipment_Mode.Pause);
            _equip.Set_Equipment_Status_Code(En_Equipment_Status_Code.W4);
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No("Stop", "Stop ?");

            if (System.Windows.Forms.DialogResult.OK == message.ShowDialog())
            {
                if (_equip.CleaningMode)
                {
                    MessageBox.Show("Cleaning working...");
                    return;
                }
            }
            else
            {
                return;
            }

            // The counters and panel records are cleared only when the equipment accepts the Stop
            // mode. A refused Stop leaves them untouched and sets no status code.
            if (_Parent._equip.Set_Equipment_Mode(En_Equipment_Mode.Stop))
            {
                // Zeroing the shared-memory counters makes the next data-thread poll show 0 in the
                // current-count boxes.
                _Parent.sm.Set_Value(Process_Memory_Address.LD_Tray_In_Count, 0);
                _Parent.sm.Set_Value(Process_Memory_Address.LD_Tray_Empty_Count, 0);
                _Parent.sm.Set_Value(Process_Memory_Address.ULD_Tray_Empty_Count, 0);
                _Parent.sm.Set_Value(Process_Memory_Address.ULD_Tray_Ok_Count, 0);
                _Parent.sm.Set_Value(Process_Memory_Address.ULD_Tray_Ng_Count, 0);

                // Every Panel_Info_Names slot gets a fresh Panel_Info, so no panel tracked before
                // the stop survives it.
                foreach (Panel_Info_Names panel_enum in Enum.GetValues(typeof(Panel_Info_Names)))
                {
                    Panel_Info panel = new Panel_Info();
                    Panel_Info_Manager.Instance.Set_Panel_Info(panel_enum, panel);
                }

                _equip.Set_Equipment_Status_Code(En_Equipment_Status_Code.P1);
            }
        }

        private void btn_Home_Click(object sender, EventArgs e)
        {
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No("Home", "Home ?");

            if (System.Windows.Forms.DialogResult.OK == message.ShowDialog())
            {
                if (_equip.CleaningMode)
                {
                    MessageBox.Show("Cleaning working...");
                    return;
                }
            }
            else
            {
                return;
            }

            Button btn = (Button)sender;
            _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
            // The S1 status code is written whether or not the Home mode change was accepted.
            _Parent._equip.Set_Equipment_Mode(En_Equipment_Mode.Home);
            _equip.Set_Equipment_Status_Code(En_Equipment_Status_Code.S1);
        }

        private void btn_Tray_Unloading_Click(object sender, EventArgs e)
        {
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No("Unloading", "Unloading ?");

            if (System.Windows.Forms.DialogResult.OK == message.ShowDialog())
            {

            }
            else
            {
                return;
            }


            // Tray unloading runs only in Stop mode. UI_Update also disables the button outside
            // Stop, so this is a second guard.
            if (_Parent._equip.equip_mode == En_Equipment_Mode.Stop)
            {
                Button btn = (Button)sender;
                _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
                // The five unload calls run in this order and each one runs whatever the previous
                // call returned.
                if (_Parent._equip.loader.LiftIn.Unload())
                {

                }

                if (_Parent._equip.loader.LiftOut.Unload())
                {

                }

                if (_Parent._equip.unloader.LiftOk.Tray_Out())
                {

                }

                if (_Parent._equip.unloader.LiftNg.Tray_Out())
                {

                }

                if (_Parent._equip.unloader.LiftIn.Unload())
                {

                }
            }
        }

        /// <summary>
        /// The key switch cannot change while any door is open. Otherwise the unlock output is set
        /// to the inverse of its current output bit, so each click toggles it.
        /// </summary>
        private void btn_Key_Switch_Click(object sender, EventArgs e)
        {
            if (_Parent._equip.Door_Opened)
            {
                Interlock_Manager.Add_Interlock_Msg("Key switch can't change.", "Door is opened");
                return;
            }

            Button btn = (Button)sender;
            _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
            _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Safety_Mode_SW_Unlock, !_Parent.sm.Get_Bit(Output_Memory_Address.Safety_Mode_SW_Unlock));
        }

        /// <summary>
        /// Doors can be toggled only when not in Auto and in Teach mode. Update_Recipe_UI also
        /// enables the button only in Teach mode.
        /// </summary>
        private void btn_Door_Open_Click(object sender, EventArgs e)
        {
            if (!_Parent._equip.Auto_Mode && _Parent._equip.Teach_Mode)
            {



                Button btn = (Button)sender;
                // The current door state decides the direction, so the same button both opens and
                // closes all doors.
                if (_Parent._equip.Door_Opened)
                {
                    _Parent._equip.Set_All_Door_Open(false);
                    _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, "Door Close"));
                }
                else
                {
                    _Parent._equip.Set_All_Door_Open(true);
                    _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, "Door Open"));
                }
            }
            else
            {
                Interlock_Manager.Add_Interlock_Msg("Door can't open.", "You can't open door in Auto mode.");
            }
        }

        /// <summary>
        /// A shuttle at the forward sensor is sent backward. Otherwise it is sent forward, except
        /// when it sits at the backward sensor with a tray detected in the NG port.
        /// </summary>
        private void btn_ULD_Ng_Tray_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (_Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Fwd_Sensor))
            {
                _Parent._equip.unloader.LiftNg.Shuttle.Backward();
                _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, "Shuttle Backward"));
            }
            else
            {
                if (_Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Bwd_Sensor))
                {
                    if (_Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Port_Tray_Detect_Sensor))
                    {
                        Interlock_Manager.Add_Interlock_Msg("NG Port Tray Is Exist!", "Tray Remove Please.");
                        return;
                    }
                }

                // Forward is also issued when neither shuttle sensor is on. The tray check applies
                // only at the backward position.
                _Parent._equip.unloader.LiftNg.Shuttle.Forward();
                _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, "Shuttle Forward"));
            }
        }

        /// <summary>
        /// Unload_tray_set is called only after OK, and the log is written after the call.
        /// </summary>
        private void btn_Uld_OK_Unload_Click(object sender, EventArgs e)
        {
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No("Unload OK Port", "OK Port Unload ?");
            if (message.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _Parent._equip.unloader.LiftOk.Unload_tray_set();
                Button btn = (Button)sender;
                _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
            }
        }

        private void btn_Uld_NG_Unload_Click(object sender, EventArgs e)
        {
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No("Unload NG Port", "NG Port Unload ?");
            if (message.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _Parent._equip.unloader.LiftNg.Unload_tray_set();
                Button btn = (Button)sender;
                _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
            }
        }

        /// <summary>
        /// A failing resource lookup ends the method at that point, so later labels and buttons
        /// keep their previous text.
        /// </summary>
        public void Set_Language()
        {
            try
            {
                //리스트 목록
                lb_Tray_Info_Recipe.Text = "■" + resLanguage.Tray_Info_Recipe;
                lb_Ld_Reverse.Text = resLanguage.LD_Reverse;
                lb_Uld_Reverse.Text = resLanguage.ULD_Reverse;
                lb_LD_In_Count.Text = resLanguage.LD_In_Count;
                lb_LD_In_Cur_Count.Text = resLanguage.LD_In_Current_Count;
                lb_LD_Empty_Count.Text = resLanguage.LD_Empty_Coount;
                lb_LD_Empty_Cur_Count.Text = resLanguage.LD_Empty_Current_Count;
                lb_ULD_OK_Count.Text = resLanguage.ULD_OK_Count;
                lb_ULD_OK_Cur_Count.Text = resLanguage.ULD_OK_Current_Count;
                lb_ULD_NG_Count.Text = resLanguage.ULD_NG_Count;
                lb_ULD_NG_Cur_Count.Text = resLanguage.ULD_NG_Current_Count;
                lb_ULD_Empty_Count.Text = resLanguage.ULD_Empty_Count;
                lb_ULD_Empty_Cur_Count.Text = resLanguage.ULD_Empty_Current_Count;

                //버튼 목록
                btn_Home.Text = resLanguage.Home;
                btn_Start.Text = resLanguage.Start;
                btn_Pause.Text = resLanguage.Pause;
                btn_Stop.Text = resLanguage.Stop;
                btn_Tray_Unloading.Text = resLanguage.Tray_Unloading;
                lb_Equip_Mode.Text = resLanguage.Equip_Mode;
                btn_Door_Open.Text = resLanguage.Door_Open;
                btn_Key_Switch.Text = resLanguage.Key_Switch;
                btn_Cleaning_Position.Text = resLanguage.Cleaning_Position;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each station table is bound to two Panel_Info slots, the valve, blow and check I/O of
        /// both vacuum tables, and the scrap start of each table. Film Judge, Ablation and Plasma
        /// get a title and work name only.
        /// </summary>
        private void Init_Tact_Time_UI()
        {
            //Load Handler
            {
                uc_LD_Handler_1.SetTitle("Loader");
                uc_LD_Handler_1.SetWork("LD Handler 1");
                uc_LD_Handler_1.Init_Data(_equip, Panel_Info_Names.LD_Handler_1_1, Panel_Info_Names.LD_Handler_1_2);

                uc_LD_Handler_1.Init_Table_1_IO_Data(
                    OutputData.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve,
                    OutputData.LD_Cell_Handler_1_1_Blow_On_Sol_Valve,
                    InputData.LD_Cell_Handler_1_1_Vaccum_On_Check);

                uc_LD_Handler_1.Init_Table_1_Scrap_Start(_equip.loader.Handler1.Picker_1_Scrap);

                uc_LD_Handler_1.Init_Table_2_IO_Data(
                    OutputData.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve,
                    OutputData.LD_Cell_Handler_1_2_Blow_On_Sol_Valve,
                    InputData.LD_Cell_Handler_1_2_Vaccum_On_Check);

                uc_LD_Handler_1.Init_Table_2_Scrap_Start(_equip.loader.Handler1.Picker_2_Scrap);
            }
            //Film Judge
            {
                uc_Film_Judge.SetTitle("Loader");
                uc_Film_Judge.SetWork("Film Judge");
            }

            //Reverse Stage
            {
                uc_LD_Reverse_Stage.SetTitle("Before");
                uc_LD_Reverse_Stage.SetWork("Reverse Stage");
                uc_LD_Reverse_Stage.Init_Data(_equip, Panel_Info_Names.LD_Reverse_Stage_1, Panel_Info_Names.LD_Reverse_Stage_2);
                uc_LD_Reverse_Stage.Init_Table_1_IO_Data(
                    OutputData.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve,
                    OutputData.LD_Cell_Reverse_1_Blow_On_Sol_Valve,
                    InputData.LD_Cell_Reverse_1_Vaccum_On_Check);

                uc_LD_Reverse_Stage.Init_Table_1_Scrap_Start(_equip.before.ReverseStage.Picker_1_Scrap);

                uc_LD_Reverse_Stage.Init_Table_2_IO_Data(
                    OutputData.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve,
                    OutputData.LD_Cell_Reverse_2_Blow_On_Sol_Valve,
                    InputData.LD_Cell_Reverse_2_Vaccum_On_Check);

                uc_LD_Reverse_Stage.Init_Table_2_Scrap_Start(_equip.before.ReverseStage.Picker_2_Scrap);
            }

            //Pre Align Stage
            {
                uc_Pre_Align_Stage.SetTitle("Before");
                uc_Pre_Align_Stage.SetWork("Pre Align Stage");
                uc_Pre_Align_Stage.Init_Data(_equip, Panel_Info_Names.Pre_Align_Stage_1, Panel_Info_Names.Pre_Align_Stage_2);

                uc_Pre_Align_Stage.Init_Table_1_IO_Data(
                    OutputData.Pre_Align_Stage_1_Vaccum_On_Sol_Valve,
                    OutputData.Pre_Align_Stage_1_Blow_On_Sol_Valve,
                    InputData.Pre_Align_Stage_1_Vaccum_On_Check);

                uc_Pre_Align_Stage.Init_Table_1_Scrap_Start(_equip.before.PreAlignStage.Stage_1_Scrap);

                uc_Pre_Align_Stage.Init_Table_2_IO_Data(
                    OutputData.Pre_Align_Stage_2_Vaccum_On_Sol_Valve,
                    OutputData.Pre_Align_Stage_2_Blow_On_Sol_Valve,
                    InputData.Pre_Align_Stage_2_Vaccum_On_Check);

                uc_Pre_Align_Stage.Init_Table_2_Scrap_Start(_equip.before.PreAlignStage.Stage_2_Scrap);
            }

            //LD Handler 2
            {
                uc_LD_Handler_2.SetTitle("Before");
                uc_LD_Handler_2.SetWork("LD Handler 2");
                uc_LD_Handler_2.Init_Data(_equip, Panel_Info_Names.LD_Handler_2_1, Panel_Info_Names.LD_Handler_2_2);

                uc_LD_Handler_2.Init_Table_1_IO_Data(
                    OutputData.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve,
                    OutputData.LD_Cell_Handler_2_1_Blow_On_Sol_Valve,
                    InputData.LD_Cell_Handler_2_1_Vaccum_On_Check);

                uc_LD_Handler_2.Init_Table_1_Scrap_Start(_equip.before.Handler2.Picker_1_Scrap);

                uc_LD_Handler_2.Init_Table_2_IO_Data(
                    OutputData.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve,
                    OutputData.LD_Cell_Handler_2_2_Blow_On_Sol_Valve,
                    InputData.LD_Cell_Handler_2_2_Vaccum_On_Check);

                uc_LD_Handler_2.Init_Table_2_Scrap_Start(_equip.before.Handler2.Picker_2_Scrap);
            }

            //Ablation Stage 1
            {
                uc_Ablation_Stage_1.SetTitle("Process 1");
                uc_Ablation_Stage_1.SetWork("Ablation Stage1");
                // This table's second vacuum set uses the Stage_2_1 I/O, matching the pairing
                // shown by Set_Ablation_Stage_1_Vacuum.
                uc_Ablation_Stage_1.Init_Data(_equip, Panel_Info_Names.Ablation_1_1, Panel_Info_Names.Ablation_1_2);

                uc_Ablation_Stage_1.Init_Table_1_IO_Data(
                    OutputData.Ablation_Stage_1_1_Vaccum_On_Sol_Valve,
                    OutputData.Ablation_Stage_1_1_Blow_On_Sol_Valve,
                    InputData.Ablation_Stage_1_1_Vaccum_On_Check);

                uc_Ablation_Stage_1.Init_Table_1_Scrap_Start(_equip.process.ablation_stage_1.Stage_1_Scrap);

                uc_Ablation_Stage_1.Init_Table_2_IO_Data(
                    OutputData.Ablation_Stage_2_1_Vaccum_On_Sol_Valve,
                    OutputData.Ablation_Stage_2_1_Blow_On_Sol_Valve,
                    InputData.Ablation_Stage_2_1_Vaccum_On_Check);

                uc_Ablation_Stage_1.Init_Table_2_Scrap_Start(_equip.process.ablation_stage_1.Stage_2_Scrap);
            }

            //Ablation Stage 2
            {
                uc_Ablation_Stage_2.SetTitle("Process 2");
                uc_Ablation_Stage_2.SetWork("Ablation Stage2");
                // This table uses the Stage_3_1 and Stage_4_1 I/O, matching
                // Set_Ablation_Stage_2_Vacuum.
                uc_Ablation_Stage_2.Init_Data(_equip, Panel_Info_Names.Ablation_2_1, Panel_Info_Names.Ablation_2_2);

                uc_Ablation_Stage_2.Init_Table_1_IO_Data(
                    OutputData.Ablation_Stage_3_1_Vaccum_On_Sol_Valve,
                    OutputData.Ablation_Stage_3_1_Blow_On_Sol_Valve,
                    InputData.Ablation_Stage_3_1_Vaccum_On_Check);

                uc_Ablation_Stage_2.Init_Table_1_Scrap_Start(_equip.process.ablation_stage_2.Picker_1_Scrap);

                uc_Ablation_Stage_2.Init_Table_2_IO_Data(
                    OutputData.Ablation_Stage_4_1_Vaccum_On_Sol_Valve,
                    OutputData.Ablation_Stage_4_1_Blow_On_Sol_Valve,
                    InputData.Ablation_Stage_4_1_Vaccum_On_Check);

                uc_Ablation_Stage_2.Init_Table_2_Scrap_Start(_equip.process.ablation_stage_2.Picker_2_Scrap);
            }

            //Ablation
            {
                uc_Ablation.SetTitle("Process");
                uc_Ablation.SetWork("Ablation");
            }

            //Plasma
            {
                uc_Plasma.SetTitle("Process");
                uc_Plasma.SetWork("Plasma");
            }

            //ULD Handler 2
            {
                uc_ULD_Handler_2.SetTitle("After");
                uc_ULD_Handler_2.SetWork("ULD Handler 2");
                uc_ULD_Handler_2.Init_Data(_equip, Panel_Info_Names.ULD_Handler_2_1, Panel_Info_Names.ULD_Handler_2_2);

                uc_ULD_Handler_2.Init_Table_1_IO_Data(
                    OutputData.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve,
                    OutputData.ULD_Cell_Handler_2_1_Blow_On_Sol_Valve,
                    InputData.ULD_Cell_Handler_2_1_Vaccum_On_Check);

                uc_ULD_Handler_2.Init_Table_1_Scrap_Start(_equip.after.Handler2.Picker_1_Scrap);

                uc_ULD_Handler_2.Init_Table_2_IO_Data(
                    OutputData.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve,
                    OutputData.ULD_Cell_Handler_2_2_Blow_On_Sol_Valve,
                    InputData.ULD_Cell_Handler_2_2_Vaccum_On_Check);

                uc_ULD_Handler_2.Init_Table_2_Scrap_Start(_equip.after.Handler2.Picker_2_Scrap);
            }

            //AOI Stage
            {
                uc_AOI_Stage.SetTitle("After");
                uc_AOI_Stage.SetWork("AOI Stage");
                uc_AOI_Stage.Init_Data(_equip, Panel_Info_Names.AOI_Stage_1, Panel_Info_Names.AOI_Stage_2);

                uc_AOI_Stage.Init_Table_1_IO_Data(
                    OutputData.AOI_Stage_1_Vaccum_On_Sol_Valve,
                    OutputData.AOI_Stage_1_Blow_On_Sol_Valve,
                    InputData.AOI_Stage_1_Vaccum_On_Check);

                uc_AOI_Stage.Init_Table_1_Scrap_Start(_equip.after.AoiStage.Stage_1_Scrap);

                uc_AOI_Stage.Init_Table_2_IO_Data(
                    OutputData.AOI_Stage_2_Vaccum_On_Sol_Valve,
                    OutputData.AOI_Stage_2_Blow_On_Sol_Valve,
                    InputData.AOI_Stage_2_Vaccum_On_Check);

                uc_AOI_Stage.Init_Table_2_Scrap_Start(_equip.after.AoiStage.Stage_2_Scrap);

            }

            //ULD Reverse Stage
            {
                uc_ULD_Reverse_Stage.SetTitle("After");
                uc_ULD_Reverse_Stage.SetWork("Reverse Stage");
                uc_ULD_Reverse_Stage.Init_Data(_equip, Panel_Info_Names.ULD_Reverse_Stage_1, Panel_Info_Names.ULD_Reverse_Stage_2);

                uc_ULD_Reverse_Stage.Init_Table_1_IO_Data(
                    OutputData.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve,
                    OutputData.ULD_Cell_Reverse_1_Blow_On_Sol_Valve,
                    InputData.ULD_Cell_Reverse_1_Vaccum_On_Check);

                uc_ULD_Reverse_Stage.Init_Table_1_Scrap_Start(_equip.after.ReverseStage.Picker_1_Scrap);

                uc_ULD_Reverse_Stage.Init_Table_2_IO_Data(
                    OutputData.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve,
                    OutputData.ULD_Cell_Reverse_2_Blow_On_Sol_Valve,
                    InputData.ULD_Cell_Reverse_2_Vaccum_On_Check);

                uc_ULD_Reverse_Stage.Init_Table_2_Scrap_Start(_equip.after.ReverseStage.Picker_2_Scrap);
            }

            //ULD Handler 1
            {
                uc_ULD_Handler_1.SetTitle("Unloader");
                uc_ULD_Handler_1.SetWork("ULD Handler 1");
                uc_ULD_Handler_1.Init_Data(_equip, Panel_Info_Names.ULD_Handler_1_1, Panel_Info_Names.ULD_Handler_1_2);

                uc_ULD_Handler_1.Init_Table_1_IO_Data(
                    OutputData.ULD_Cell_Handler_1_1_Vaccum_On_Sol_Valve,
                    OutputData.ULD_Cell_Handler_1_1_Blow_On_Sol_Valve,
                    InputData.ULD_Cell_Handler_1_1_Vaccum_On_Check);

                uc_ULD_Handler_1.Init_Table_1_Scrap_Start(_equip.unloader.Handler1.Picker_1_Scrap);

                uc_ULD_Handler_1.Init_Table_2_IO_Data(
                    OutputData.ULD_Cell_Handler_1_2_Vaccum_On_Sol_Valve,
                    OutputData.ULD_Cell_Handler_1_2_Blow_On_Sol_Valve,
                    InputData.ULD_Cell_Handler_1_2_Vaccum_On_Check);

                uc_ULD_Handler_1.Init_Table_2_Scrap_Start(_equip.unloader.Handler1.Picker_2_Scrap);
            }
        }

        /// <summary>
        /// Both loops test IsDisposed, so they end only after the form is disposed. Closing the
        /// form without disposing it leaves them running.
        /// </summary>
        private void ThreadInit()
        {
            Data_Update_Th = new Thread(Data_Update_Th_Set);
            UI_Update_Th = new Thread(UI_Update_Th_Set);
            Data_Update_Th.Start();
            UI_Update_Th.Start();
        }

        /// <summary>
        /// Polls the tray counters about every 10 ms until the form is disposed. The st/ts pair
        /// measures one iteration and is not used further.
        /// </summary>
        private void Data_Update_Th_Set()
        {
            while (!this.IsDisposed)
            {
                DateTime st = DateTime.Now;

                Thread.Sleep(10);
                Get_Data_Process_Memory();

                TimeSpan ts = DateTime.Now - st;
            }
        }

        /// <summary>
        /// Each value comes back as an object and goes through string.Format before Int32.Parse, so
        /// any numeric type stored at the address is accepted. A value that fails to parse throws
        /// into the catch, which skips the remaining counters for this pass; they keep their last
        /// values.
        /// </summary>
        private void Get_Data_Process_Memory()
        {
            try
            {
                object val;
                // The loader empty-tray address feeds LoaderOutTrayCount, not a field named after
                // it.
                if(_Parent.sm.Get_Value(Process_Memory_Address.LD_Tray_Empty_Count, out val)) LoaderOutTrayCount = Int32.Parse(string.Format("{0}", val));
                if (_Parent.sm.Get_Value(Process_Memory_Address.LD_Tray_In_Count, out val)) LD_Tray_In_Count = Int32.Parse(string.Format("{0}", val));
                if (_Parent.sm.Get_Value(Process_Memory_Address.ULD_Tray_Empty_Count, out val)) ULD_Tray_Empty_Count = Int32.Parse(string.Format("{0}", val));
                if (_Parent.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ok_Count, out val)) ULD_Tray_Ok_Count = Int32.Parse(string.Format("{0}", val));
                if (_Parent.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ng_Count, out val)) ULD_Tray_Ng_Count = Int32.Parse(string.Format("{0}", val));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Requests a screen refresh about every 50 ms until the form is disposed.
        /// </summary>
        private void UI_Update_Th_Set()
        {
            while (!this.IsDisposed)
            {
                Thread.Sleep(50);
                // The flag allows at most one queued UI pass. It is set here on the worker thread
                // and cleared only in the finally block of the pass that runs on the UI thread, so
                // a slow UI thread never builds up a backlog of BeginInvoke calls.
                if (!update_check)
                {
                    update_check = true;
                    UI_Update();
                }
            }
        }

        private delegate void UI_Update_Delegate();
        private void UI_Update()
        {
            // Called from the worker thread, this branch only queues itself onto the UI thread and
            // returns, leaving update_check set. The else branch does the real work and releases
            // the flag. While the form is being disposed its handle is already gone, and
            // BeginInvoke would throw on this thread: nothing is queued then.
            if (this.InvokeRequired)
            {
                if (this.IsHandleCreated) this.BeginInvoke(new UI_Update_Delegate(UI_Update));
            }
            else
            {
                try
                {
                    btn_Home.BackColor = _equip.Is_Home_Complete ? Color.Lime : Color.Green;


                    if (_Parent.sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Fwd_Sensor))
                    {
                        btn_ULD_Ng_Tray.BackColor = Color.Lime;
                        btn_ULD_Ng_Tray.Text = resLanguage.ULD_NG_Tray_Fwd;
                    }
                    else
                    {
                        btn_ULD_Ng_Tray.BackColor = Color.Green;
                        btn_ULD_Ng_Tray.Text = resLanguage.ULD_NG_Tray_Bwd;
                    }

#if WPF
                    User_Control_Update();
#endif
                    Update_Recipe_UI();
                    UpdateTactTimeUI();

                    // Tray unloading is offered only in Stop mode, matching the guard in its click
                    // handler.
                    if (_Parent._equip.equip_mode == En_Equipment_Mode.Stop)
                        btn_Tray_Unloading.Enabled = true;
                    else
                        btn_Tray_Unloading.Enabled = false;


                    // The daily total is OK plus NG. For example, 120 OK and 5 NG show 125.
                    lb_Cur_ok_ng_count.Text = string.Format("{0}", _equip.panel_count_info.Day_ULD_OK_Count + _equip.panel_count_info.Day_ULD_NG_Count);
                    lb_Cur_ok_count.Text = string.Format("{0}", _equip.panel_count_info.Day_ULD_OK_Count);
                    lb_Cur_ng_count.Text = string.Format("{0}", _equip.panel_count_info.Day_ULD_NG_Count);

                    // The 30-minute box shows the sum of the minute OK and NG counts.
                    lb_Minute_ok_ng_count.Text = string.Format("{0}", _equip.panel_count_info.Minute_ULD_OK_Count + _equip.panel_count_info.Minute_ULD_NG_Count);

                }
                catch (Exception)
                {
                }
                finally
                {
                    // Clearing the flag in finally means a failed pass still lets the next 50 ms
                    // tick queue a new one. Without it, one exception would stop all screen
                    // updates.
                    update_check = false;
                }
            }
        }

        /// <summary>
        /// Pre Align reads its time from the loader Handler1 object and AOI from the unloader
        /// Handler1 object, not from their own stage objects.
        /// </summary>
        private void UpdateTactTimeUI()
        {
            //Load Handler
            uc_LD_Handler_1.SetTact(this._equip.loader.Handler1.Tact_Move.Seconds);
            uc_Film_Judge.SetTact(this._equip.loader.Handler1.Tact_Film_Judge.Seconds);
            uc_LD_Reverse_Stage.SetTact(this._equip.before.ReverseStage.Tact_Move.Seconds);
            uc_Pre_Align_Stage.SetTact(this._equip.loader.Handler1.Tact_Pre_Align.Seconds);
            uc_LD_Handler_2.SetTact(this._equip.before.Handler2.Tact_Move.Seconds);
            uc_Ablation_Stage_1.SetTact(this._equip.process.ablation_stage_1.Tact_Move.Seconds);
            uc_Ablation_Stage_2.SetTact(this._equip.process.ablation_stage_2.Tact_Move.Seconds);
            uc_Ablation.SetTact(this._equip.process.ablation.Tact_Move.Seconds);
            uc_Plasma.SetTact(this._equip.process.plasma.Tact_Move.Seconds);
            uc_ULD_Handler_2.SetTact(this._equip.after.Handler2.Tact_Move.Seconds);
            uc_AOI_Stage.SetTact(this._equip.unloader.Handler1.Tact_AOI.Seconds);
            uc_ULD_Reverse_Stage.SetTact(this._equip.after.ReverseStage.Tact_Move.Seconds);
            uc_ULD_Handler_1.SetTact(this._equip.unloader.Handler1.Tact_Move.Seconds);

            // label10 to label7 show the loader, process 1, process 2 and unloader times, with
            // three decimals.
            label10.Text = string.Format("{0:f3}", _equip.loader.TactTime.Seconds);
            label9.Text = string.Format("{0:f3}", _equip.process.TactTime1.Seconds);
            label8.Text = string.Format("{0:f3}", _equip.process.TactTime2.Seconds);
            label7.Text = string.Format("{0:f3}", _equip.unloader.TactTime.Seconds);
        }

#if WPF
        /// <summary>
        /// When Get_Dispatcher_Access returns false, the whole animation refresh is skipped for
        /// this tick.
        /// </summary>
        private void User_Control_Update()
        {
            if (!UserControl.Get_Dispatcher_Access()) return;

            SharedMemory sm = _Parent.sm;

            UserControl.Set_LD_Tray_X_Position(_Parent._equip.Board_Control.Motors[MotorAxis.LD_Tray_TR_X].Position);
            UserControl.Set_LD_Handler_1_X_Position(_Parent._equip.Board_Control.Motors[MotorAxis.LD_Handler_1_X].Position);
            UserControl.Set_LD_Handler_1_Y_Position(_Parent._equip.Board_Control.Motors[MotorAxis.LD_Handler_1_Y].Position);
            UserControl.Set_LD_Handler_2_X_Position(_Parent._equip.Board_Control.Motors[MotorAxis.LD_Handler_2_X].Position);
            UserControl.Set_LD_Handler_2_Y_Position(_Parent._equip.Board_Control.Motors[MotorAxis.LD_Handler_2_Y].Position);
            UserControl.Set_Ablation_Stage_1_Y_Position(_Parent._equip.Board_Control.Motors[MotorAxis.Ablation_Y_1].Position);
            UserControl.Set_Ablation_Stage_2_Y_Position(_Parent._equip.Board_Control.Motors[MotorAxis.Ablation_Y_2].Position);
            UserControl.Set_Fine_Align_Position(_Parent._equip.Board_Control.Motors[MotorAxis.Fine_Align_X].Position);
            UserControl.Set_Ablation_Position(_Parent._equip.Board_Control.Motors[MotorAxis.Ablation_X].Position);
            UserControl.Set_Plasma_Position(_Parent._equip.Board_Control.Motors[MotorAxis.Plasma_X].Position);
            UserControl.Set_ULD_Handler_2_X_Position(_Parent._equip.Board_Control.Motors[MotorAxis.ULD_Handler_2_X].Position);
            UserControl.Set_ULD_Handler_2_Y_Position(_Parent._equip.Board_Control.Motors[MotorAxis.ULD_Handler_2_Y].Position);
            UserControl.Set_ULD_Handler_1_X_Position(_Parent._equip.Board_Control.Motors[MotorAxis.ULD_Handler_1_X].Position);
            UserControl.Set_ULD_Handler_1_Y_Position(_Parent._equip.Board_Control.Motors[MotorAxis.ULD_Handler_1_Y].Position);
            UserControl.Set_ULD_Tray_X_Position(_Parent._equip.Board_Control.Motors[MotorAxis.ULD_Tray_TR_X].Position);


            UserControl.Set_Door_1_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_1));
            UserControl.Set_Door_2_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_2));
            UserControl.Set_Door_3_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_3));
            UserControl.Set_Door_4_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_4));
            UserControl.Set_Door_5_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_5));
            UserControl.Set_Door_6_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_6));
            UserControl.Set_Door_7_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_7));
            UserControl.Set_Door_8_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_8));
            UserControl.Set_Door_9_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_9));
            UserControl.Set_Door_10_Open(sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_10));
            UserControl.Set_UPS_Door_Open(sm.Get_Bit(Input_Memory_Address.CP_BOX_UPS_PART_Door_Open));
            UserControl.Set_GPS_Door_Open(sm.Get_Bit(Input_Memory_Address.CP_BOX_GPS_PART_Door_Open));
            // The view shows Auto whenever the teach input bit is off.
            UserControl.Set_Auto_Mode(!sm.Get_Bit(Input_Memory_Address.Safety_Mode_SW_Teach));


            // Each vacuum call gets the check input(s), then a flag that is true when the valve
            // output is on but its check input is still off, meaning vacuum is requested but not
            // confirmed.
            UserControl.Set_LD_Tray_TR_Vacuum(sm.Get_Bit(Input_Memory_Address.LD_Tray_Transfer_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.LD_Tray_Transfer_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.LD_Tray_Transfer_Vaccum_On_Check));
            UserControl.Set_LD_Handler_1_Vacuum(sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_1_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_1_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_1_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_1_2_Vaccum_On_Check));
            UserControl.Set_Pre_Align_Vacuum(sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_2_Vaccum_On_Check));
            UserControl.Set_LD_Reverse_Vacuum(sm.Get_Bit(Input_Memory_Address.LD_Cell_Reverse_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.LD_Cell_Reverse_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.LD_Cell_Reverse_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.LD_Cell_Reverse_2_Vaccum_On_Check));
            UserControl.Set_LD_Handler_2_Vacuum(sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_2_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_2_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_2_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.LD_Cell_Handler_2_2_Vaccum_On_Check));
            // The two ablation tables each combine two vacuum channels. "On" needs both check
            // inputs set. The fault flag is set when either valve is commanded on and either check
            // is off. Example: valve 1_1 on, check 1_1 on, check 1_2 off gives false for "on" and
            // true for "fault".
            UserControl.Set_Ablation_Stage_1_Vacuum(
                (sm.Get_Bit(Input_Memory_Address.Ablation_Stage_1_1_Vaccum_On_Check) && sm.Get_Bit(Input_Memory_Address.Ablation_Stage_1_2_Vaccum_On_Check)),
                (sm.Get_Bit(Input_Memory_Address.Ablation_Stage_2_1_Vaccum_On_Check) && sm.Get_Bit(Input_Memory_Address.Ablation_Stage_2_2_Vaccum_On_Check)),
                ((sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_1_Vaccum_On_Sol_Valve) || sm.Get_Bit(Output_Memory_Address.Ablation_Stage_1_2_Vaccum_On_Sol_Valve)) &&
                (!sm.Get_Bit(Input_Memory_Address.Ablation_Stage_1_1_Vaccum_On_Check) || !sm.Get_Bit(Input_Memory_Address.Ablation_Stage_1_2_Vaccum_On_Check))),
                ((sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_1_Vaccum_On_Sol_Valve) || sm.Get_Bit(Output_Memory_Address.Ablation_Stage_2_2_Vaccum_On_Sol_Valve)) &&
                (!sm.Get_Bit(Input_Memory_Address.Ablation_Stage_2_1_Vaccum_On_Check) || !sm.Get_Bit(Input_Memory_Address.Ablation_Stage_2_2_Vaccum_On_Check))));
            UserControl.Set_Ablation_Stage_2_Vacuum(
                (sm.Get_Bit(Input_Memory_Address.Ablation_Stage_3_1_Vaccum_On_Check) && sm.Get_Bit(Input_Memory_Address.Ablation_Stage_3_2_Vaccum_On_Check)),
                (sm.Get_Bit(Input_Memory_Address.Ablation_Stage_4_1_Vaccum_On_Check) && sm.Get_Bit(Input_Memory_Address.Ablation_Stage_4_2_Vaccum_On_Check)),
                ((sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_1_Vaccum_On_Sol_Valve) || sm.Get_Bit(Output_Memory_Address.Ablation_Stage_3_2_Vaccum_On_Sol_Valve)) &&
                (!sm.Get_Bit(Input_Memory_Address.Ablation_Stage_3_1_Vaccum_On_Check) || !sm.Get_Bit(Input_Memory_Address.Ablation_Stage_3_2_Vaccum_On_Check))),
                ((sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_1_Vaccum_On_Sol_Valve) || sm.Get_Bit(Output_Memory_Address.Ablation_Stage_4_2_Vaccum_On_Sol_Valve)) &&
                (!sm.Get_Bit(Input_Memory_Address.Ablation_Stage_4_1_Vaccum_On_Check) || !sm.Get_Bit(Input_Memory_Address.Ablation_Stage_4_2_Vaccum_On_Check))));
            UserControl.Set_AOI_Vacuum(sm.Get_Bit(Input_Memory_Address.AOI_Stage_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.AOI_Stage_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.AOI_Stage_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.AOI_Stage_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.AOI_Stage_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.AOI_Stage_2_Vaccum_On_Check));
            UserControl.Set_ULD_Reverse_Vacuum(sm.Get_Bit(Input_Memory_Address.ULD_Cell_Reverse_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.ULD_Cell_Reverse_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.ULD_Cell_Reverse_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.ULD_Cell_Reverse_2_Vaccum_On_Check));
            UserControl.Set_ULD_Handler_2_Vacuum(sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_2_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_2_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_2_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_2_2_Vaccum_On_Check));
            UserControl.Set_ULD_Handler_1_Vacuum(sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_1_1_Vaccum_On_Check),
                sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_1_2_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_1_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_1_1_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.ULD_Cell_Handler_1_2_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.ULD_Cell_Handler_1_2_Vaccum_On_Check));
            UserControl.Set_ULD_Tray_TR_Vacuum(sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Check),
                sm.Get_Bit(Output_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Sol_Valve) && !sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Check));

            UserControl.Set_Laser_On(sm.Get_Bit(Input_Memory_Address.Laser_Active));
            UserControl.Set_Plasma_On(sm.Get_Bit(Output_Memory_Address.Plasma_Remote_On_Relay));

            // A count of zero or below shows that tray position as empty.
            UserControl.Set_LD_Tray_Empty_Tray_Empty(_Parent._equip.LoaderOutTrayCount > 0 ? false : true);
            UserControl.Set_LD_Tray_In_Tray_Empty(_Parent._equip.LoaderInTrayCount > 0 ? false : true);

            UserControl.Set_ULD_Tray_Empty_Tray_Empty(_Parent._equip.UnloaderInTrayCount > 0 ? false : true);
            UserControl.Set_ULD_Tray_Ng_Tray_Empty(_Parent._equip.UnloaderNgTrayCount > 0 ? false : true);
            UserControl.Set_ULD_Tray_Ok_Tray_Empty(_Parent._equip.UnloaderOkTrayCount > 0 ? false : true);
        }
#endif

        private void Update_Recipe_UI()
        {
            tb_LD_Tray_In_Tray_Cur_Count.Text = LD_Tray_In_Count.ToString();
            tb_LD_Tray_Empty_Tray_Cur_Count.Text = LoaderOutTrayCount.ToString();
            tb_ULD_Tray_Ok_Tray_Cur_Count.Text = ULD_Tray_Ok_Count.ToString();
            tb_ULD_Tray_Ng_Tray_Cur_Count.Text = ULD_Tray_Ng_Count.ToString();
            tb_ULD_Tray_Empty_Tray_Cur_Count.Text = ULD_Tray_Empty_Count.ToString();

            btn_LD_Stop.BackColor = _Parent._equip.LD_Stop ? Color.Lime : Color.Green;

            //Color 색 변경 부분
            btn_Key_Switch.BackColor = _Parent.sm.Get_Bit(Output_Memory_Address.Safety_Mode_SW_Unlock) ? Color.Lime : Color.Green;

            btn_Door_Open.BackColor = _Parent._equip.Door_Opened ? Color.Red : Color.Lime;

            // The door button is clickable only in Teach mode.
            btn_Door_Open.Enabled = (_equip.Teach_Mode ? true : false);


            // The recipe targets and reverse colours are refreshed only when a recipe and its tray
            // info exist. Otherwise the boxes keep their last text.
            if (_Parent._equip.Cur_Main_Recipe != null && _Parent._equip.Cur_Main_Recipe.tray_info != null)
            {
                lb_Ld_Reverse.BackColor = _Parent._equip.Cur_Main_Recipe.tray_info.Ld_Reverse ? Color.Lime : Color.Green;
                lb_Uld_Reverse.BackColor = _Parent._equip.Cur_Main_Recipe.tray_info.Uld_Reverse ? Color.Lime : Color.Green;

                tb_LD_Tray_In_Tray_Count.Text = _Parent._equip.Cur_Main_Recipe.tray_info.LD_Tray_In_Tray_Count.ToString();
                tb_LD_Tray_Empty_Tray_Count.Text = _Parent._equip.Cur_Main_Recipe.tray_info.LD_Tray_Empty_Tray_Count.ToString();
                tb_ULD_Tray_Ok_Tray_Count.Text = _Parent._equip.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Tray_Count.ToString();
                tb_ULD_Tray_Ng_Tray_Count.Text = _Parent._equip.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Tray_Count.ToString();
                tb_ULD_Tray_Empty_Tray_Count.Text = _Parent._equip.Cur_Main_Recipe.tray_info.ULD_Tray_Empty_Tray_Count.ToString();
            }

            tb_Equip_Mode.Text = _Parent._equip.equip_mode.ToString();
        }

        /// <summary>
        /// Any exception from the power view is swallowed, so a failed open gives no message.
        /// </summary>
        private void btn_Auto_Power_View_Click(object sender, EventArgs e)
        {
            try
            {
                _equip.process.ablation.Auto_Power_View_Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The dialog text depends on the current cleaning mode, because the same button enters and
        /// leaves the cleaning position.
        /// </summary>
        private void btn_Cleaning_Position_Click(object sender, EventArgs e)
        {
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No(_equip.CleaningMode ? "Stay Position" : "Clearning Position", _equip.CleaningMode ? "Stay Position Move ?" : "Clearning Position Move ?");

            if (System.Windows.Forms.DialogResult.OK == message.ShowDialog())
            {

            }
            else
            {
                return;
            }

            // An open door blocks both directions for every user level except Master.
            if (_equip.User.Level != En_User_Level.Master && _equip.Door_Opened)
            {
                MessageBox.Show("Door is opened");
                return;
            }

            // Leaving the cleaning position has no check beyond the door.
            if (_equip.CleaningMode)
            {
                _equip.Set_Cleaning_Position(false);

                Button btn = (Button)sender;
                _Parent.WriteButtonLog(string.Format("{0},{1} stay position", this.Name, btn.Name));
                // The button colour is set here only. UI_Update does not refresh it, so it tracks
                // clicks made on this screen.
                btn_Cleaning_Position.BackColor = Color.White;
            }
            else
            {
                // Entering needs home complete, Pause mode, Is_Clean_Position_Eanble true and a
                // selected recipe. Each failed condition shows its own box, so several messages
                // can appear one after another.
                if (!(_equip.Is_Home_Complete && _equip.equip_mode == En_Equipment_Mode.Pause &&
                    _equip.Is_Clean_Position_Eanble()) || _equip.Cur_Main_Recipe == null)
                {
                    if (!_equip.Is_Home_Complete)
                    {
                        MessageBox.Show("Home is not completed...");
                    }

                    if (!(_equip.equip_mode == En_Equipment_Mode.Pause))
                    {
                        MessageBox.Show("Equipment mode is not PAUSE...");
                    }

                    if (_equip.Cur_Main_Recipe == null)
                    {
                        MessageBox.Show("Equipment Recipe is not selected...");
                    }

                    if (!_equip.Is_Clean_Position_Eanble())
                    {
                        MessageBox.Show("Equipment has tray or panel ...");
                    }

                    return;
                }

                Button btn = (Button)sender;
                _Parent.WriteButtonLog(string.Format("{0},{1} cleaning position", this.Name, btn.Name));
                _equip.Set_Cleaning_Position(true);
                btn_Cleaning_Position.BackColor = Color.Lime;
            }
        }

        /// <summary>
        /// Only a false return from Unload is logged and reported, and it is treated as the
        /// empty-tray sequence already running. A true return gives no feedback.
        /// </summary>
        private void btn_LD_Empty_Unload_Click(object sender, EventArgs e)
        {           
            Form_MessageBox_Ok_No message = new Form_MessageBox_Ok_No("LD Empty Port Unload", "LD Empty Port Unload ?");

            if (message.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (_equip.loader.LiftOut.Unload())
                {

                }
                else
                {
                    Button btn = (Button)sender;
                    _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));

                    MessageBox.Show("LD Tray Empty Sequence is Running...");
                }

            }
        }

        /// <summary>
        /// Each click toggles LD_Stop. The log records the new value, and Update_Recipe_UI shows it
        /// as Lime when true.
        /// </summary>
        private void btn_LD_Stop_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            _equip.LD_Stop = !_equip.LD_Stop;
            _Parent.WriteButtonLog(string.Format("{0},{1} {2}", this.Name, btn.Name, _equip.LD_Stop));
        }
    }
}
