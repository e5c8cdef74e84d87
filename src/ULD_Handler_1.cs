/*
 * Drives a two-axis unloader handler with two vacuum pickers as a set of step machines that
 * advance once per scan. ExecuteStep is called repeatedly and always runs both picker
 * sub-sequences. In Auto or Manual it then lets ExecuteAuto choose a job and passes the shared
 * Step value to every Seq_ method, each of which acts only on its own step range. The jobs are:
 * reading tray QR codes on a worker thread, AOI mark grabbing and result collection through shared
 * memory, picking from the AOI or reverse stage, placing on the reverse stage or into OK/NG tray
 * slots, and CIM reports. Panel data moves between stages, pickers and trays through
 * Panel_Info_Manager. The sequence creates operator dialogs, and a UI timer shows them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// All job sequences share the single Step value, so only one job runs at a time. Each picker
    /// has its own step field, so its down, vacuum and up actions can run alongside the main step.
    /// The main sequence starts a picker job and then polls that picker's step until it is idle
    /// again.
    /// </summary>
    public class ULD_Handler_1 : Handler
    {
        #region Variables...

        /// <summary>
        /// Current main-sequence step. Every Seq_ method switches on it and ignores steps outside
        /// its own range. Assigning a start step from anywhere therefore starts that job on the
        /// next scan in Auto or Manual.
        /// </summary>
        private UnloaderHandler1Steps _step;
        /// <summary>
        /// Last step seen by ExecuteStep. When it differs from Step, the step clock restarts and
        /// the new step name is logged. The timeouts and delays based on sequenceChangedTime
        /// therefore measure time spent in the current step only.
        /// </summary>
        private UnloaderHandler1Steps _oldStep;

        /// <summary>
        /// Homing progress, kept apart from Step. Init_Seq and ExecuteHome reset and advance homing
        /// without touching the job sequence, and S1999 sets it back to WAIT.
        /// </summary>
        private HandlerHomeSteps _homeStep;

        // Picker1 이랑 Picker2 는 Pick / Place 할 유리의 위치에 따라 Down / Up 기가 동시에 동작하지 않을 수 있다.
        private PickerSteps _picker1Step;
        /// <summary>
        /// The main sequence starts a picker job by writing a start value into one of these fields.
        /// It then waits until Seq_Picker1Step or Seq_Picker2Step has brought the field back to
        /// S0000_WAIT.
        /// </summary>
        private PickerSteps _picker2Step;

        // Place 위치 Index..
        private int place_panel_num;
        /// <summary>
        /// The slot number and axis targets are computed in one placement step and used by the move
        /// and position-check steps that follow. For picker 2 the X target already includes the
        /// handler_pitch shift.
        /// </summary>
        private double place_position_x;
        private double place_position_y;

        // User Command...
        private Form_User_Command_Set measurement_user_command;
        /// <summary>
        /// Operator dialogs are built on the scan thread and only flagged for display, because
        /// TmrUi_Tick shows them on the UI thread. The sequence then polls Command_Type on the same
        /// instance until a choice it handles appears.
        /// </summary>
        private Tray_QR_Code_Command qr_code_user_command;
        /// <summary>
        /// Set true by the sequence right after a dialog is created, and set false by TmrUi_Tick
        /// once it has called Show. Each dialog instance is therefore shown once.
        /// </summary>
        private bool measurement_user_command_show;
        private bool qr_code_user_command_show;
        /// <summary>
        /// Counts measurement restarts within one AOI job. It is reset at S4000 and on an operator
        /// Retry, and compared with Vision_Retry_Count to choose between restarting from grab-ready
        /// and opening the operator dialog.
        /// </summary>
        private int measurement_retry_cnt;

        // Bcr Read Retry Cnt Variable
        private int Bcr_retry_cnt;

        // Bcr Read Data Variable
        private string BCR_Data = null;

        // CIM Out Tray ID..
        private int cim_row;
        /// <summary>
        /// Zero-based row and one-based column of the slot found by the last successful
        /// Get_*_Panel_Num search. The CIM tray-in steps format them as column followed by row + 1;
        /// for example, column 3 in row 0 gives "31".
        /// </summary>
        private int cim_column;

        // Place to NG
        private bool ng_place_runned = false;

        // Bcr Read Thread
        private System.Threading.Thread BCR_Read_Th;

        #endregion

        #region Properties...

        /// <summary>
        /// No copy of the picker 1 panel is kept here. Every get and set goes through
        /// Panel_Info_Manager under the ULD_Handler_1_1 name, so other units reading that name see
        /// the same data.
        /// </summary>
        public override Panel_Info Panel1
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Handler_1_1, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Handler_1_1, value); }
        }

        /// <summary>
        /// Picker 2 counterpart of Panel1, stored under the ULD_Handler_1_2 name in
        /// Panel_Info_Manager.
        /// </summary>
        public override Panel_Info Panel2
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Handler_1_2, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Handler_1_2, value); }
        }

        /// <summary>
        /// Reports finished as soon as the main Step is back at WAIT. Callers that need both
        /// pickers idle must test the pickers themselves.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                // Step 이 Wait 상태이면 Work End
                // Picker 의 WorkEnd 는 고려하지 않는다.
                if (Step == UnloaderHandler1Steps.S0000_WAIT)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// True only when each axis is within Inposition_Offset of its taught stay position.
        /// ExecuteAuto and the measurement end step use it to skip a parking move that is not
        /// needed.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                if (IsMotorXStayPosition && IsMotorYStayPosition)
                    return true;
                else
                    return false;
            }
        }

        public bool IsMotorXStayPosition
        {
            get
            {
                // The taught value is read from shared memory as an object and converted through
                // its string form. A value that does not format as a number makes double.Parse
                // throw.
                object position;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Stay_Position, out position);
                double curr_position = double.Parse(string.Format("{0}", position));

                return MotorX.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsMotorYStayPosition
        {
            get
            {
                object position;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Stay_Position, out position);
                double curr_position = double.Parse(string.Format("{0}", position));

                return MotorY.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Plain access to _step. ExecuteAuto, the sequences and MonitoringStatus all change the
        /// running job by assigning it.
        /// </summary>
        public UnloaderHandler1Steps Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Velocity for Move_X, Move_Y and the AOI mark moves. The stay, AOI-stage and
        /// reverse-stage moves read their velocity from shared memory instead.
        /// </summary>
        private double pick_velocity = 500.0;
        /// <summary>
        /// X offset between the pickers as the code applies it. Picker 1 places on the reverse
        /// stage at taught X + 220 and picker 2 at taught X − 220, and picker 2 tray targets are
        /// the slot X − 220.
        /// </summary>
        private double handler_pitch = 220.0;
        /// <summary>
        /// Relative Z move given to the reverse stage when the picker's vacuum sensor is still off
        /// after vacuum on. Each such attempt moves the stage Z by −0.5 at velocity 50.0.
        /// </summary>
        private double reversestage_move_position = -0.5;

        /// <summary>
        /// Tact_AOI spans a whole measurement job. Tact_Move is started and stopped around each
        /// logged phase (move, read, pick, place), and its Seconds value goes into that phase's end
        /// log line.
        /// </summary>
        public Time_Checker Tact_AOI = new Time_Checker();
        public Time_Checker Tact_Move = new Time_Checker();

        /// <summary>
        /// Started when the axes reach a mark position. The first grab request at that mark waits
        /// until it exceeds Vision_Move_Delay.
        /// </summary>
        public Time_Checker vision_delay = new Time_Checker();

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, which is why TmrUi_Tick shows the
        /// dialogs and the sequence code does not.
        /// </summary>
        private System.Windows.Forms.Timer tmrUi = new System.Windows.Forms.Timer();

        #endregion

        #region Constructor...

        /// <summary>
        /// The axis identities and unit name go to the base constructor. The body wires picker I/O
        /// and alarms, the pause exemption list, the motor interlocks and the dialog timer.
        /// </summary>
        public ULD_Handler_1(Equipment equipment)
             : base(equipment, MotorAxis.ULD_Handler_1_X, MotorAxis.ULD_Handler_1_Y, "UnloaderHandler1")
        {
            // Both the current and last step start at WAIT, so the first ExecuteStep scan does not
            // log a step change.
            Step = UnloaderHandler1Steps.S0000_WAIT;
            _oldStep = UnloaderHandler1Steps.S0000_WAIT;

            // Each picker gets its down output, up and down sensors with their alarms, vacuum and
            // blow valves, and vacuum check input with its alarm. Picker 1 uses the 1_1 set and
            // picker 2 the 1_2 set.
            Picker1.Initialize(OutputData.ULD_Handler_1_1_Down, InputData.ULD_Handler_Picker_1_1_Up_Sensor, InputData.ULD_Handler_Picker_1_1_Down_Sensor, En_Alarm_List.AL_0822_ULD_HANDLER_1_1_UP_SENSOR_CHECK,
                En_Alarm_List.AL_0823_ULD_HANDLER_1_1_DOWN_SENSOR_CHECK, OutputData.ULD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, OutputData.ULD_Cell_Handler_1_1_Blow_On_Sol_Valve, InputData.ULD_Cell_Handler_1_1_Vaccum_On_Check, En_Alarm_List.AL_0820_ULD_HANDLER_1_1_VACUUM_ON_CHECK);

            Picker2.Initialize(OutputData.ULD_Handler_1_2_Down, InputData.ULD_Handler_Picker_1_2_Up_Sensor, InputData.ULD_Handler_Picker_1_2_Down_Sensor, En_Alarm_List.AL_0824_ULD_HANDLER_1_2_UP_SENSOR_CHECK,
                En_Alarm_List.AL_0825_ULD_HANDLER_1_2_DOWN_SENSOR_CHECK, OutputData.ULD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, OutputData.ULD_Cell_Handler_1_2_Blow_On_Sol_Valve, InputData.ULD_Cell_Handler_1_2_Vaccum_On_Check, En_Alarm_List.AL_0821_ULD_HANDLER_1_2_VACUUM_ON_CHECK);

            // PAUSE 명령이 내려왔을 때는 X/Y축 위치 확인 동작은 제외한다.
            // Exchange 동작 시 X/Y축 위치 확인 동작이 포함된 Step 에서 PAUSE 가 1회 발생하고, 이 후 Exchange 가 되지 않는 현상이 목격됨.
            pauseDisableList.Add(UnloaderHandler1Steps.S1205_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S1215_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S1305_POSITION_CHECK);

            // The list covers the position-check steps of the stay, tray QR, measurement mark, AOI
            // pick, reverse pick, reverse place and tray place moves. A new position-check step
            // that is not added here will be interrupted by an equipment pause.
            pauseDisableList.Add(UnloaderHandler1Steps.S2230_POSITION_CHECK);

            pauseDisableList.Add(UnloaderHandler1Steps.S3230_POSITION_CHECK);

            // Only the mark position checks S4205 to S4505 are exempt. The grab and vision-wait
            // steps between them are not, so a pause can stop the measurement between marks.
            pauseDisableList.Add(UnloaderHandler1Steps.S4205_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S4305_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S4405_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S4505_POSITION_CHECK);

            pauseDisableList.Add(UnloaderHandler1Steps.S5205_POSITION_CHECK);

            pauseDisableList.Add(UnloaderHandler1Steps.S6205_POSITION_CHECK);

            pauseDisableList.Add(UnloaderHandler1Steps.S7205_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S7305_POSITION_CHECK);

            pauseDisableList.Add(UnloaderHandler1Steps.S8305_POSITION_CHECK);

            // Both NG-tray approach checks are exempt: S8505 after the Y move and S8515 after the
            // X move.
            pauseDisableList.Add(UnloaderHandler1Steps.S8505_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S8515_POSITION_CHECK);

            pauseDisableList.Add(UnloaderHandler1Steps.S8705_POSITION_CHECK);

            pauseDisableList.Add(UnloaderHandler1Steps.S8905_POSITION_CHECK);
            pauseDisableList.Add(UnloaderHandler1Steps.S8915_POSITION_CHECK);

            // The same three interlock methods guard both axes. Each returns true when the
            // requested motion must be refused.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
            MotorX.Check_Home_Interlock = Home_Interlock;

            MotorY.Check_Jog_Interlock = Jog_Interlock;
            MotorY.Check_Move_Interlock = Move_Interlock;
            MotorY.Check_Home_Interlock = Home_Interlock;

            // With a 3000 ms interval, a dialog flagged by the sequence can take up to three
            // seconds to appear.
            tmrUi.Tick += TmrUi_Tick;
            tmrUi.Interval = 3000;
            tmrUi.Start();
        }

        /// <summary>
        /// Refuses homing while either picker's down sensor is on, and adds an operator message.
        /// Door state is not checked for homing.
        /// </summary>
        private bool Home_Interlock()
        {
            if (Picker1.IsDownSensor || Picker2.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks run in order. A lowered picker refuses the move with a message. Then, for any
        /// user below Master, an open door refuses it without a message. Otherwise false lets the
        /// move proceed.
        /// </summary>
        private bool Move_Interlock()
        {
            if (Picker1.IsDownSensor || Picker2.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }

            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same rules as Move_Interlock. The positive direction flag plays no part in the
        /// decision.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (Picker1.IsDownSensor || Picker2.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }

            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Runs on the UI thread every 3 s and shows each pending dialog once. The instance stays
        /// in its field so the scan thread can keep reading its Command_Type.
        /// </summary>
        private void TmrUi_Tick(object sender, EventArgs e)
        {
            if (measurement_user_command_show && measurement_user_command != null)
            {
                measurement_user_command.Show();
                measurement_user_command_show = false;
            }
            if (qr_code_user_command_show && qr_code_user_command != null)
            {
                qr_code_user_command.Show();
                qr_code_user_command_show = false;
            }
        }
        #endregion

        #region Override Function...

        /// <summary>
        /// Returns the job and home sequences to WAIT and resets both tact timers. The picker step
        /// fields are not reset here, so a picker job in progress keeps advancing on later scans.
        /// </summary>
        public void Init_Seq()
        {
            Step = UnloaderHandler1Steps.S0000_WAIT;
            _homeStep = HandlerHomeSteps.S0000_WAIT;
            Tact_AOI.Reset();
            Tact_Move.Reset();
        }

        // 자동 시작...
        public void ExecuteAuto()
        {
            // Chooses a new job only from WAIT, in fixed priority. The order is: OK tray ID read,
            // NG tray ID read, AOI measurement, then (unless power is being measured) placing held
            // panels, picking from the reverse stage, picking from the AOI stage, or parking.
            if (Step == UnloaderHandler1Steps.S0000_WAIT)
            {
                // Tray ID reads come first, so a lift that needs its tray QR code read holds up
                // measurement and all panel transfers until the read job ends.
                if (equipment.unloader.LiftOk.is_Tray_Id_Read_Enable)
                    Step = UnloaderHandler1Steps.S2000_TRAY_OK_ID_READ_START;
                else if (equipment.unloader.LiftNg.is_Tray_Id_Read_Enable)
                    Step = UnloaderHandler1Steps.S3000_TRAY_NG_ID_READ_START;
                else if (equipment.after.AoiStage.IsMeasurementEnable) // 검사해야 될 조건이면..
                    Step = UnloaderHandler1Steps.S4000_MEASUREMENT_START;
                else
                {
                    if (equipment.process.ablation.Is_Power_Measure) // power 검사 중이면 아무 것도 하지 않는다.
                        return;

                    // With panels held, placement is attempted only when both lifts accept panels.
                    // Otherwise the handler only parks if it is not already at stay.
                    if (IsExist)
                    {
                        if (equipment.unloader.LiftNg.IsPanelPlaceEnable && equipment.unloader.LiftOk.IsPanelPlaceEnable)
                        {
                            // ok_flag and ng_flag mean that a free slot was found for picker 1 and
                            // for picker 2 respectively. Each search uses the OK or NG tray
                            // according to that panel's results. The searches also overwrite
                            // cim_row and cim_column, which the placement steps compute again.
                            bool ok_flag;
                            bool ng_flag;
                            // The slot number found here is discarded, because the placement job
                            // searches again.
                            int panel_num = 0;

                            if (Picker1.IsExist)
                            {
                                // A panel counts as OK only when each check is either skipped by
                                // mode or passed. For example, Film_Judge_Skip true with
                                // Measurement_Result false still sends it to the NG search.
                                if ((equipment.Mode.Film_Judge_Skip || Panel1.Film_Judge_Result) && (equipment.Mode.Measurement_Skip || Panel1.Measurement_Result))
                                    ok_flag = Get_Handler_1_1_Tray_OK_Panel_Num(out panel_num);
                                else
                                    ok_flag = Get_Handler_1_1_Tray_NG_Panel_Num(out panel_num);
                            }
                            else
                                ok_flag = false;

                            // Picker 2 gets the same OK/NG decision using Panel2, searching its
                            // own half of the chosen tray.
                            if (Picker2.IsExist)
                            {
                                if ((equipment.Mode.Film_Judge_Skip || Panel2.Film_Judge_Result) && (equipment.Mode.Measurement_Skip || Panel2.Measurement_Result))
                                    ng_flag = Get_Handler_1_2_Tray_OK_Panel_Num(out panel_num);
                                else
                                    ng_flag = Get_Handler_1_2_Tray_NG_Panel_Num(out panel_num);
                            }
                            else
                                ng_flag = false;

                            // If either picker has a slot, the tray placement job starts. Inside
                            // that job, a picker without a slot is skipped.
                            if (ok_flag || ng_flag)
                                Step = UnloaderHandler1Steps.S8000_PLACE_TO_TRAY_START;
                            else
                            {
                                // Reverse Stage Change 발생 시 ( OK 유리가 1개임 ) ULD Handler #02 2번 Picker가 Reverse Stage #02 Stage #2 에 Tray Out 하려다가
                                // Reverse Stage Change 가 필요함을 확인해 Stage #1으로 이동. 
                                // ULD Handler #02 1번 Picker가 Reverse Stage #02 Stage #1 에 Tray Out 하려다가
                                // Reverse Stage Change 가 필요함을 확인해 다시 Stage #2으로 이동.. Fail
                                // => Stage #1 으로 Tray Out 할 수 있는데 반대쪽 Picker #02 가 Pick 했으므로 Fail 되어서 Step 을 옮겨준다.
                                if (equipment.after.Handler2.IsExist == true && equipment.after.AoiStage.IsExist == false)
                                {
                                    // The handler only parks when it is away from stay. A handler
                                    // already parked stays in WAIT, and ExecuteAuto decides again
                                    // on the next scan.
                                    if (!IsStayPosition)
                                        Step = UnloaderHandler1Steps.S1000_MOVE_TO_STAY_START;
                                }
                                else
                                    Step = UnloaderHandler1Steps.S7000_PLACE_TO_REVERSE_STAGE_CHANGE_START;
                            }
                        }
                        else
                        {
                            // With a lift not accepting panels, the held panels stay on the
                            // pickers and the handler only returns to stay.
                            if (!IsStayPosition)
                                Step = UnloaderHandler1Steps.S1000_MOVE_TO_STAY_START;
                        }
                    }
                    else
                    {
                        // With nothing held, the reverse stage is served before the AOI stage. The
                        // AOI pick is also withheld while the recipe's Uld_Reverse is set.
                        if (equipment.after.ReverseStage.IsPickEnable)
                            Step = UnloaderHandler1Steps.S6000_PICK_TO_REVERSE_STAGE_START;
                        else if (!equipment.Cur_Main_Recipe.tray_info.Uld_Reverse && equipment.after.AoiStage.IsPickEnable) // Buffer 변경 중일때는 AOI Stage로 Pick하지 않는다..
                            Step = UnloaderHandler1Steps.S5000_PICK_TO_AOI_STAGE_START;
                        else
                        {
                            if (!IsStayPosition)
                                Step = UnloaderHandler1Steps.S1000_MOVE_TO_STAY_START;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs checks outside the step machines: lost-vacuum alarms, sending the measurement back
        /// after a vision disconnect, and stopping axes while the door is open.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Alarms when a picker is idle and up with its vacuum valve on but no vacuum
                // sensed, that is, when a panel it should hold is not detected. This check runs
                // only in Auto or Manual.
                if (Picker1.IsWorkEnd && Picker1.VacuumSolOn && !Picker1.IsVacuumSensor && Picker1.IsUp)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0820_ULD_HANDLER_1_1_VACUUM_ON_CHECK);
                }

                if (Picker2.IsWorkEnd && Picker2.VacuumSolOn && !Picker2.IsVacuumSensor && Picker2.IsUp)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0821_ULD_HANDLER_1_2_VACUUM_ON_CHECK);
                }
            }

            // While the vision disconnect alarm is in the occurred list, every call repeats this
            // check.
            if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0511_AOI_VISION_DISCONNECT))
            {
                // The range test relies on the numeric order of UnloaderHandler1Steps. Any step
                // strictly between S4000 and S4999 is sent back to the grab-ready step, so the
                // measurement is held there until the alarm leaves the list.
                if (UnloaderHandler1Steps.S4000_MEASUREMENT_START < Step && Step < UnloaderHandler1Steps.S4999_MEASUREMENT_END)
                {
                    Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                }
            }

            // Door Open 상태...
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                // For non-Master users an open door stops any axis still moving, passing 300 to
                // Move_Stop. Master users can keep running with the door open.
                if (MotorX.MotionComplete == false)
                {
                    MotorX.Move_Stop(300);
                }

                if (MotorY.MotionComplete == false)
                {
                    MotorY.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// One scan of the unit. Step-change bookkeeping, picker I/O processing and the picker
        /// sub-sequences always run. Then the mode selects a reset, a pause, homing, or running the
        /// job sequences.
        /// </summary>
        public override void ExecuteStep()
        {
            #region Step Changed Check..
            if (_oldStep != Step)
            {
                // Restarting sequenceChangedTime gives every step a fresh clock for its own
                // timeouts and delays.
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }
            #endregion

            // Picker I/O and the picker sub-sequences run before the mode check, so a picker job
            // started before a stop or pause keeps advancing.
            Picker1.ExecuteProcess();
            Picker2.ExecuteProcess();

            Seq_Picker1Step(); // Picker 1 Step...
            Seq_Picker2Step(); // Picker 2 Step...

            if (UnitMode == En_Equipment_Mode.Stop)
            {
                // Stop resets the job and home sequences, the unloader tact timer and the homed
                // flag, so homing must run again before the unit can run jobs.
                Init_Seq();
                equipment.unloader.TactTime.Reset();
                isHomeComplete = false; // stop 상태일때 home완료 false 설정 아래 stop 비활성화 이벤트 설정 추가하기전, StepHome에서 처리.
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pause freezes the step clock, so vision timeouts and move delays do not run out
                // during the pause. Step itself is kept.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                if (IsHomeComplete == false)
                {
                    // Homing advances one home step per scan until the homed flag is set by S1999.
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Stop || UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Stop is already handled by the first branch, so only Auto and Manual reach this
                // block. Here the step clock resumes after a pause.
                sequenceChangedTime.Start();

                // An equipment-wide pause pauses this unit at once unless the current step is in
                // pauseDisableList. An exempt step keeps running until the sequence reaches a step
                // that is not exempt.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Only Auto chooses new jobs. In Manual, a job whose start step was assigned from
                // elsewhere still runs through the sequences below.
                if (UnitMode == En_Equipment_Mode.Auto)
                    ExecuteAuto();

                // Every sequence is called each scan and ignores steps outside its range. A step
                // set by ExecuteAuto or by an earlier sequence runs in the same scan. A step set
                // by a later sequence waits for the next scan.
                Seq_MoveStayPosition(); // Stay 위치로 이동..
                Seq_TrayOkIdRead(); // OK Tray ID Read...
                Seq_TrayNgIdRead(); // NG Tray ID Read...
                Seq_Measurement(); // AOI Mark 검사...
                Seq_PickAOIStage(); // AOI Stage에서 Pick...
                Seq_PickReverseStage(); // Reverse Stage 에서 Pick...
                Seq_PlaceReverseStage(); // Reverse Stage 에 Place...
                Seq_PlaceTrayPanel(); // Tray에 Plce...S
            }
        }

        /// <summary>
        /// Called each scan in Home mode until the unit is homed. Each case either advances
        /// _homeStep or stays and reports why through an alarm or interlock message, so a blocked
        /// condition is checked again on every scan.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                case HandlerHomeSteps.S0000_WAIT:
                    _homeStep = HandlerHomeSteps.S1000_STATUS_CHECK;
                    break;

                // Conditions are checked in order, and only the first failing one raises its alarm
                // or message. For example, with both axes in error, only the X alarm is raised on
                // each scan.
                case HandlerHomeSteps.S1000_STATUS_CHECK:
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0411_ULD_HANDLER_1_X_ERROR_STOP);
                    }
                    else if (MotorY.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0431_ULD_HANDLER_1_Y_ERROR_STOP);
                    }
                    else if (!MotorX.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0410_ULD_HANDLER_1_X_POWER_OFF);
                    }
                    else if (!MotorY.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0430_ULD_HANDLER_1_Y_POWER_OFF);
                    }
                    else if (!Picker1.IsUp)
                    {
                        Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Home can't run.", "ULD Handler Picker 1-1 Up.");
                    }
                    else if (!Picker2.IsUp)
                    {
                        Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Home can't run.", "ULD Handler Picker 1-2 Up.");
                    }
                    else
                    {
                        // Axis power, errors and both pickers being up are confirmed before the
                        // unit waits on the tray transfer unit.
                        _homeStep = HandlerHomeSteps.S1100_TRAY_TRANSFER_HOME_CHECK;
                    }

                    break;

                // Waits without any message until the tray transfer unit has homed. The next check
                // then needs that unit at its stay position.
                case HandlerHomeSteps.S1100_TRAY_TRANSFER_HOME_CHECK:
                    if (equipment.unloader.TrayTransfer.IsHomeComplete)
                    {
                        _homeStep = HandlerHomeSteps.S1200_TRAY_TRANSFER_POSITION_CHECK;
                    }

                    break;

                case HandlerHomeSteps.S1200_TRAY_TRANSFER_POSITION_CHECK:
                    if (equipment.unloader.TrayTransfer.IsStayPosition)
                    {
                        _homeStep = HandlerHomeSteps.S1300_MOTOR_Y_HOME;
                    }
                    else
                    {
                        Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Home can't run.", "Tray TR Position is not empty.");
                    }

                    break;

                // Y homes before X. Each home result is only checked after at least 1 s, so the
                // axis has time to report Homing.
                case HandlerHomeSteps.S1300_MOTOR_Y_HOME:
                    if (MotorY.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK;
                    }

                    break;

                case HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK:
                    if (homeCheckedTime.Seconds < 1.0)
                        break;

                    // A failed home raises an alarm only once the axis has stopped homing and
                    // shows an error stop. Otherwise the step keeps waiting, with no timeout.
                    if (MotorY.IsHomed)
                    {
                        // Y축 Home 완료 후 X축 Home
                        _homeStep = HandlerHomeSteps.S1310_MOTOR_X_HOME;
                    }
                    else
                    {
                        if (MotorY.Homing == false && MotorY.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0431_ULD_HANDLER_1_Y_ERROR_STOP);
                        }
                    }

                    break;

                case HandlerHomeSteps.S1310_MOTOR_X_HOME:
                    // X homes only after Y has reported homed.
                    if (MotorX.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK;
                    }

                    break;

                case HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK:
                    if (homeCheckedTime.Seconds < 1.0)
                        break;

                    if (MotorX.IsHomed)
                    {
                        _homeStep = HandlerHomeSteps.S1400_MOVE_STAY_POSITION;
                    }
                    else
                    {
                        if (MotorX.Homing == false && MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0411_ULD_HANDLER_1_X_ERROR_STOP);
                        }
                    }

                    break;


                // X must accept its stay move before Y is commanded. If Y refuses, the next scan
                // commands X again and then retries Y.
                case HandlerHomeSteps.S1400_MOVE_STAY_POSITION:
                    if (Move_X_Stay_Position()) // X Stay 로 이동..
                    {
                        if (Move_Y_Stay_Position()) // Y Stay 이동..
                        {
                            homeCheckedTime.Restart();
                            _homeStep = HandlerHomeSteps.S1405_POSITION_CHECK;
                        }
                    }

                    break;

                // After a 1 s settle, errors on either axis raise their alarms. Otherwise both
                // axes must have finished and be at stay, or a message names each axis that is
                // not.
                case HandlerHomeSteps.S1405_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1.0)
                        break;

                    if (MotorX.ErrorStop || MotorY.ErrorStop)
                    {
                        if (MotorX.ErrorStop)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0411_ULD_HANDLER_1_X_ERROR_STOP);

                        if (MotorY.ErrorStop)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0431_ULD_HANDLER_1_Y_ERROR_STOP);
                    }
                    else if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Stay() && Get_Is_Position_Y_Stay())
                        {
                            _homeStep = HandlerHomeSteps.S1999_END;
                        }
                        else
                        {
                            if (Get_Is_Position_X_Stay() == false)
                            {
                                Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Home can't run.", "X Position is not stay.");
                            }

                            if (Get_Is_Position_Y_Stay() == false)
                            {
                                Interlock_Manager.Add_Interlock_Msg("ULD Handler 1 Home can't run.", "Y Position is not stay.");
                            }
                        }
                    }

                    break;

                // Marks the unit homed and re-arms the home sequence for the next Home mode run.
                case HandlerHomeSteps.S1999_END:
                    isHomeComplete = true;
                    _homeStep = HandlerHomeSteps.S0000_WAIT;
                    break;
            }
        }

        #endregion

        #region Sequence...

        /// <summary>
        /// Parks the handler after raising both pickers. After an NG-tray placement, X is moved and
        /// confirmed before Y. Otherwise both axes are commanded together.
        /// </summary>
        private void Seq_MoveStayPosition()
        {
            switch (Step)
            {
                case UnloaderHandler1Steps.S1000_MOVE_TO_STAY_START:
                    Step = UnloaderHandler1Steps.S1100_PICKER_UP;
                    break;

                case UnloaderHandler1Steps.S1100_PICKER_UP:
                    // Waits for both pickers to finish any action, then raises only those not yet
                    // up. The axes are not moved until both pickers report up.
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            // ng_place_runned is set after an NG-tray placement, whose approach
                            // moved Y before X. Parking from there moves X first and then Y.
                            if (ng_place_runned == true)
                            {
                                Step = UnloaderHandler1Steps.S1200_MOVE_X_STAY;
                            }
                            else
                            {
                                Step = UnloaderHandler1Steps.S1300_MOVE_STAY_POSITION;
                            }
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S1200_MOVE_X_STAY:
                    // The X move is commanded again on every scan until it is accepted, and the
                    // tact start and its log line run only on acceptance.
                    if (Move_X_Stay_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Stay Position [Start]");
                        Step = UnloaderHandler1Steps.S1205_POSITION_CHECK;
                    }
                    break;

                // If X stops outside the stay tolerance, the move is commanded again without
                // raising an alarm.
                case UnloaderHandler1Steps.S1205_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (IsMotorXStayPosition)
                        {
                            Step = UnloaderHandler1Steps.S1210_MOVE_Y_STAY;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S1200_MOVE_X_STAY;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S1210_MOVE_Y_STAY:
                    // Y is commanded only after X has been confirmed at stay.
                    if (Move_Y_Stay_Position())
                    {
                        Step = UnloaderHandler1Steps.S1215_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S1215_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (IsMotorXStayPosition && IsMotorYStayPosition)
                        {
                            // The logged tact for the split move covers the time from the X
                            // command to both axes settling.
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Stay Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Stay Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S1999_MOVE_TO_STAY_END;
                        }
                        else
                        {
                            // If either axis stops out of position, the sequence goes back to
                            // re-issue the X stay move.
                            Step = UnloaderHandler1Steps.S1200_MOVE_X_STAY;
                        }
                    }
                    break;

                // Both moves must be accepted in the same scan. If X is accepted and Y is not, the
                // next scan commands X again.
                case UnloaderHandler1Steps.S1300_MOVE_STAY_POSITION:
                    if (Move_X_Stay_Position() && Move_Y_Stay_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Stay Position [Start]");
                        Step = UnloaderHandler1Steps.S1305_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S1305_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // An out-of-position stop sends the sequence back to command both axes
                        // again. There is no retry limit or alarm.
                        if (IsStayPosition)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Stay Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Stay Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S1999_MOVE_TO_STAY_END;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S1300_MOVE_STAY_POSITION;
                        }
                    }
                    break;

                // Clears the NG flag, so the next parking moves both axes together.
                case UnloaderHandler1Steps.S1999_MOVE_TO_STAY_END:
                    ng_place_runned = false;
                    Step = UnloaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Reads the OK tray's QR code. The pickers are raised, the sequence waits for the tray
        /// transfer to be at stay, and the handler moves to the taught OK-tray reader position. The
        /// read then runs on a worker thread, with retries and an operator dialog when the retries
        /// run out.
        /// </summary>
        private void Seq_TrayOkIdRead()
        {
            switch (Step)
            {
                case UnloaderHandler1Steps.S2000_TRAY_OK_ID_READ_START:
                    Step = UnloaderHandler1Steps.S2100_PICKER_UP;

                    break;

                case UnloaderHandler1Steps.S2100_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = UnloaderHandler1Steps.S2200_ULD_TRAY_TR_POSITION_CHECK;
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                // The handler moves over the tray only while the tray transfer is parked. There is
                // no timeout, so this step can wait indefinitely.
                case UnloaderHandler1Steps.S2200_ULD_TRAY_TR_POSITION_CHECK:
                    if (equipment.unloader.TrayTransfer.IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S2210_MOVE_TRAY_OK_BCR_POS;
                    }

                    break;
                case UnloaderHandler1Steps.S2210_MOVE_TRAY_OK_BCR_POS:
                    // The reader position comes from the current recipe, and both moves run at
                    // pick_velocity through Move_X and Move_Y.
                    if (Move_X(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_BCR_X) && Move_Y(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_BCR_Y))
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray QR Code Position [Start]");
                        Step = UnloaderHandler1Steps.S2230_POSITION_CHECK;
                    }
                    break;
                case UnloaderHandler1Steps.S2230_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // Both axes must finish and sit within Inposition_Offset of the recipe
                        // position. Otherwise the move is commanded again.
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_BCR_X, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_BCR_Y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray QR Code Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, OK Tray QR Code Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            // The retry counter is reset only after the reader position is
                            // confirmed, so moving back into position does not use up retries.
                            Bcr_retry_cnt = 0;
                            Step = UnloaderHandler1Steps.S2240_BCR_DATA_READ;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S2210_MOVE_TRAY_OK_BCR_POS;
                        }
                    }

                    break;
                case UnloaderHandler1Steps.S2240_BCR_DATA_READ:
                    // Each attempt starts a new thread running BCR_Read, which stores its result
                    // in BCR_Data, so the scan thread never blocks on the reader.
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray QR Code Reading [Start]");

                    BCR_Read_Th = new System.Threading.Thread(() => BCR_Read());
                    BCR_Read_Th.Start();

                    Step = UnloaderHandler1Steps.S2245_BCR_DATA_READ_WAIT;
                    break;

                case UnloaderHandler1Steps.S2245_BCR_DATA_READ_WAIT:
                    // The step stays here until the worker thread reports Stopped, and BCR_Data is
                    // read only after that.
                    if (BCR_Read_Th != null && BCR_Read_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        break;
                    Tact_Move.Stop();
                    // A read counts as good only when it is non-null and exactly 14 characters
                    // long. The code then stores it in shared memory under ULD_Tray_Ok_ID.
                    if (BCR_Data != null && BCR_Data.Length == 14)
                    {
                        equipment.sm.Set_Value(Process_Memory_Address.ULD_Tray_Ok_ID, BCR_Data);
                        equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray QR Code Reading [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, OK Tray QR Code Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = UnloaderHandler1Steps.S2999_TRAY_OK_ID_READ_END;
                    }
                    else
                    {
                        // Worked count with Bcr_Retry_Count 2: failures at counts 0, 1 and 2 each
                        // trigger a new read and an increment, and the fourth failure (3 > 2)
                        // raises the alarm. In general, Bcr_Retry_Count + 2 reads are made before
                        // the dialog.
                        if (Bcr_retry_cnt > equipment.Setting.Bcr_Retry_Count)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0865_ULD_TRAY_OK_ID_READ_ERROR);
                            equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray QR Code Reading [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, OK Tray QR Code Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S2250_BCR_USER_COMMAND_START;
                        }
                        else
                        {
                            equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray QR Code Reading [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, OK Tray QR Code Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Bcr_retry_cnt = Bcr_retry_cnt + 1;
                            Step = UnloaderHandler1Steps.S2240_BCR_DATA_READ;
                        }
                    }
                    break;
                case UnloaderHandler1Steps.S2250_BCR_USER_COMMAND_START:
                    // A new dialog instance is created for each exhausted retry run, and
                    // TmrUi_Tick shows it within one timer interval.
                    qr_code_user_command = new Tray_QR_Code_Command("ULD TRAY OK QR CODE");
                    qr_code_user_command_show = true;
                    Step = UnloaderHandler1Steps.S2260_BCR_USER_COMMAND_CHECK;
                    break;

                case UnloaderHandler1Steps.S2260_BCR_USER_COMMAND_CHECK:


                    // Polls the dialog each scan. Only Retry and Pass change the step, and any
                    // other value leaves the step waiting.
                    if (qr_code_user_command.Command_Type == En_User_Command.Retry)
                    {
                        // Retry reads again at the same position with a fresh retry budget.
                        Bcr_retry_cnt = 0;
                        Step = UnloaderHandler1Steps.S2240_BCR_DATA_READ;
                    }
                    else if (qr_code_user_command.Command_Type == En_User_Command.Pass)
                    {
                        // BCR N/G Pass 경우 Ok Tray 추가 됬으므로 -1 필요
                        equipment.ULD_Tray_BCR.BCR_Stop();
                        equipment.UnloaderOkTrayCount--;
                        // Pass ends the job without storing a tray ID in shared memory.
                        Step = UnloaderHandler1Steps.S2999_TRAY_OK_ID_READ_END;
                    }
                    break;

                // Clears IsBcrReadBit on the OK lift as the last action of the job, then returns
                // to WAIT.
                case UnloaderHandler1Steps.S2999_TRAY_OK_ID_READ_END:
                    equipment.unloader.LiftOk.IsBcrReadBit = false;
                    Step = UnloaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Follows the same flow as the OK tray read, with three differences: the NG-tray reader
        /// position, the NG read alarm, and the result stored in the NG lift's TrayID instead of
        /// shared memory.
        /// </summary>
        private void Seq_TrayNgIdRead()
        {
            switch (Step)
            {
                case UnloaderHandler1Steps.S3000_TRAY_NG_ID_READ_START:
                    Step = UnloaderHandler1Steps.S3100_PICKER_UP;

                    break;

                case UnloaderHandler1Steps.S3100_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = UnloaderHandler1Steps.S3200_ULD_TRAY_TR_POSITION_CHECK;
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S3200_ULD_TRAY_TR_POSITION_CHECK:
                    // As in the OK read, the handler waits here with no timeout until the tray
                    // transfer is at its stay position.
                    if (equipment.unloader.TrayTransfer.IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S3210_MOVE_TRAY_NG_BCR_POS;
                    }

                    break;
                case UnloaderHandler1Steps.S3210_MOVE_TRAY_NG_BCR_POS:
                    if (Move_X(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_BCR_X) && Move_Y(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_BCR_Y))
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray QR Code Position [Start]");
                        Step = UnloaderHandler1Steps.S3230_POSITION_CHECK;
                    }
                    break;
                case UnloaderHandler1Steps.S3230_POSITION_CHECK:
                    // As in the OK read, the check waits for MotionComplete and re-commands the
                    // move when the axes stop out of position.
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_BCR_X, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_BCR_Y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray QR Code Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, NG Tray QR Code Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Bcr_retry_cnt = 0;
                            Step = UnloaderHandler1Steps.S3240_BCR_DATA_READ;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S3210_MOVE_TRAY_NG_BCR_POS;
                        }
                    }
                    break;
                case UnloaderHandler1Steps.S3240_BCR_DATA_READ:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray QR Code Reading [Start]");
                    // A new worker thread is started for each NG read attempt, just as for the OK
                    // tray.
                    BCR_Read_Th = new System.Threading.Thread(() => BCR_Read());
                    BCR_Read_Th.Start();

                    Step = UnloaderHandler1Steps.S3245_BCR_DATA_READ_WAIT;
                    break;


                case UnloaderHandler1Steps.S3245_BCR_DATA_READ_WAIT:
                    if (BCR_Read_Th != null && BCR_Read_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        break;
                    Tact_Move.Stop();
                    // A 14-character read is written to LiftNg.TrayID, which the NG tray-in CIM
                    // reports send later.
                    if (BCR_Data != null && BCR_Data.Length == 14)
                    {
                        equipment.unloader.LiftNg.TrayID = BCR_Data;
                        equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray QR Code Reading [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, NG Tray QR Code Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = UnloaderHandler1Steps.S3999_TRAY_NG_ID_READ_END;
                    }
                    else
                    {
                        // The same retry arithmetic as the OK read applies: Bcr_Retry_Count + 2
                        // reads before the alarm and the dialog.
                        if (Bcr_retry_cnt > equipment.Setting.Bcr_Retry_Count)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0866_ULD_TRAY_NG_ID_READ_ERROR);
                            equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray QR Code Reading [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, NG Tray QR Code Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S3250_BCR_USER_COMMAND_START;
                        }
                        else
                        {
                            equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray QR Code Reading [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, NG Tray QR Code Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Bcr_retry_cnt = Bcr_retry_cnt + 1;
                            Step = UnloaderHandler1Steps.S3240_BCR_DATA_READ;
                        }
                    }
                    break;
                case UnloaderHandler1Steps.S3250_BCR_USER_COMMAND_START:
                    // Created on the scan thread and shown later by TmrUi_Tick, with its own title
                    // text.
                    qr_code_user_command = new Tray_QR_Code_Command("ULD TRAY NG QR CODE");
                    qr_code_user_command_show = true;
                    Step = UnloaderHandler1Steps.S3260_BCR_USER_COMMAND_CHECK;
                    break;

                case UnloaderHandler1Steps.S3260_BCR_USER_COMMAND_CHECK:


                    if (qr_code_user_command.Command_Type == En_User_Command.Retry)
                    {
                        Bcr_retry_cnt = 0;
                        Step = UnloaderHandler1Steps.S3240_BCR_DATA_READ;
                    }
                    else if (qr_code_user_command.Command_Type == En_User_Command.Pass)
                    {
                        // BCR N/G Pass 경우 Ng Tray 추가 됬으므로 -1 필요
                        equipment.ULD_Tray_BCR.BCR_Stop();
                        // On Pass, LiftNg.TrayID is not written here, so later NG tray-in reports
                        // send whatever value it already holds.
                        equipment.UnloaderNgTrayCount--;
                        Step = UnloaderHandler1Steps.S3999_TRAY_NG_ID_READ_END;
                    }
                    break;

                case UnloaderHandler1Steps.S3999_TRAY_NG_ID_READ_END:
                    // Clears IsBcrReadBit on the NG lift and returns to WAIT.
                    equipment.unloader.LiftNg.IsBcrReadBit = false;
                    Step = UnloaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Runs the AOI mark measurement for the panels on the two AOI stages. It first waits for
        /// the other handler and the reverse stage, then raises the pickers and asks each camera to
        /// get ready. It then visits marks 1 and 2 (and 3 and 4 if enabled), grabbing left then
        /// right at each. Finally it collects the results and reports them to CIM, or falls back to
        /// retries and an operator dialog.
        /// </summary>
        private void Seq_Measurement()
        {
            // left_ack and right_ack are recomputed on every call. A side counts as done when its
            // stage is empty or its panel already has Measurement_Ack, and every grab and check
            // step skips a side that is done.
            AoiStage aoi_stage = equipment.after.AoiStage;
            // Measurement Check End 가 되려면 모두 true 가 되어야 한다..
            bool left_ack = aoi_stage.Stage1.IsExist == false ?  true : aoi_stage.Panel1.Measurement_Ack;
            bool right_ack = aoi_stage.Stage2.IsExist == false ?  true : aoi_stage.Panel2.Measurement_Ack;

            switch (Step)
            {
                // Tact_AOI starts here and stops only at S4999, so its time includes every retry
                // and any operator wait.
                case UnloaderHandler1Steps.S4000_MEASUREMENT_START:
                    Tact_AOI.Start();
                    measurement_retry_cnt = 0;
                    Step = UnloaderHandler1Steps.S4100_ULD_HANDLER_2_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S4100_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // Probe_Trim Handler 가 Y Stay 이거나 중간에 있으면 이동 Check...
                        double position = equipment.after.Handler2.Get_Position_Y_Stay();
                        // Proceeds when the other handler's Y is at or below its taught stay
                        // value, or within tolerance of it. For example, with stay 0.0, a Y of
                        // −5.0 passes and a Y of 30.0 waits.
                        if (position >= equipment.after.Handler2.MotorY.Position
                            || equipment.after.Handler2.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = UnloaderHandler1Steps.S4110_REVERSE_POSITION_CHECK;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4110_REVERSE_POSITION_CHECK:
                    // The reverse stage must also be parked before the handler moves to the marks.
                    if (equipment.after.ReverseStage.IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S4120_PICKER_UP;
                    }
                    break;


                case UnloaderHandler1Steps.S4120_PICKER_UP:
                    // Both pickers must be idle and up before the axes move to the marks.
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY:
                    // Every restart of the measurement from a timeout or retry comes back to this
                    // step, so the ready requests are sent again each time.
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Ready [Start]");

                    Panel_Info left_panel = equipment.after.AoiStage.Panel1;

                    // 자리가 없으면 따로 통신해주지 않아도 또 들어온다
                    if (left_ack)
                    {
                        // A left side that is done skips its ready request and goes straight to
                        // the right camera.
                        Step = UnloaderHandler1Steps.S4150_RIGHT_CAMERA_GRAB_READY;
                    }
                    else
                    {
                        // Camera 0 is the left side. The request carries the panel's stage, tray
                        // and panel numbers and its ID. If the send is not accepted, the step
                        // stays and sends again on the next scan.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Ready_Req(0, 0, 0,
                            left_panel.Stage_Num, left_panel.Tray_Num, left_panel.Panel_Num, left_panel.Panel_ID))
                            Step = UnloaderHandler1Steps.S4140_LEFT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S4140_LEFT_CAMERA_GRAB_READY_WAIT:
                    // The same Measurement_Grab_Ready_Ack bit is polled for both cameras. A
                    // timeout restarts from the left grab-ready request.
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Ready_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4150_RIGHT_CAMERA_GRAB_READY;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4150_RIGHT_CAMERA_GRAB_READY:
                    if (sequenceChangedTime.Seconds < 0.1) // Vision 보드의 메모리 동기화 문제..
                        break;

                    Panel_Info right_panel = equipment.after.AoiStage.Panel2;

                    // 자리가 없으면 따로 통신해주지 않아도 또 들어온다
                    if (right_ack)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Ready [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Ready [Tact : {0} (sec)]", Tact_Move.Seconds));
                        // With both sides done, no ready request is sent and the sequence goes
                        // straight to the mark moves.
                        Step = UnloaderHandler1Steps.S4200_MOVE_MEASUREMENT_MARK1_POSITION;
                    }
                    else
                    {
                        // Camera 1 is the right side, and the remaining arguments mirror the left
                        // request.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Ready_Req(1, 0, 0,
                            right_panel.Stage_Num, right_panel.Tray_Num, right_panel.Panel_Num, right_panel.Panel_ID))
                            Step = UnloaderHandler1Steps.S4160_RIGHT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S4160_RIGHT_CAMERA_GRAB_READY_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Ready_Ack))
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Ready [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Ready [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = UnloaderHandler1Steps.S4200_MOVE_MEASUREMENT_MARK1_POSITION;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                // The tact start and its log line run on every scan spent here until both moves
                // are accepted.
                case UnloaderHandler1Steps.S4200_MOVE_MEASUREMENT_MARK1_POSITION:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Reading Position [Start]");
                    // Mark moves use the recipe's AOI_Mark1 X and Y at pick_velocity. Y is
                    // commanded only after X is accepted.
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark1_X, pick_velocity)
                        && MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark1_Y, pick_velocity))
                        Step = UnloaderHandler1Steps.S4205_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S4205_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark1_X, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark1_Y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Reading Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Reading Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            // The settle delay before the grab is timed from reaching the mark,
                            // not from entering the grab step.
                            vision_delay.Start();
                            Step = UnloaderHandler1Steps.S4210_LEFT_CAMERA_MARK_1_GRAB_START;
                        }
                        else
                        {
                            // An out-of-position stop commands the mark move again, with no limit.
                            Step = UnloaderHandler1Steps.S4200_MOVE_MEASUREMENT_MARK1_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4210_LEFT_CAMERA_MARK_1_GRAB_START:
                    if (vision_delay.Seconds < equipment.Setting.Vision_Move_Delay)
                        break;

                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Reading [Start]");

                    Panel_Info left = equipment.after.AoiStage.Panel1;
                    
                    // A left side that is done moves straight on to the right grab.
                    if (left_ack)
                    {
                        Step = UnloaderHandler1Steps.S4230_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else
                    {
                        // The grab start carries camera 0, mark index 0 (mark 1), and the actual
                        // axis positions at the time of the request.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(0, 0, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4220_LEFT_CAMERA_MARK_1_GRAB_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S4220_LEFT_CAMERA_MARK_1_GRAB_WAIT:
                    // Left and right grab acknowledgements use separate bits. A timeout at any
                    // mark sends the whole measurement back to grab-ready, so every mark is
                    // grabbed again.
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4230_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4230_RIGHT_CAMERA_MARK_1_GRAB_START:
                    if (sequenceChangedTime.Seconds < 0.1) // Vision 보드의 메모리 동기화 문제..
                        break;

                    Panel_Info right = equipment.after.AoiStage.Panel2;

                    // 자리가 없으면 따로 통신해주지 않아도 또 들어온다
                    if (right_ack)
                    {
                        Step = UnloaderHandler1Steps.S4300_MOVE_MEASUREMENT_MARK2_POSITION;
                    }
                    else
                    {
                        // Camera 1 with mark index 0 grabs mark 1 for the right side.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(1, 0, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4240_RIGHT_CAMERA_MARK_1_GRAB_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S4240_RIGHT_CAMERA_MARK_1_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4300_MOVE_MEASUREMENT_MARK2_POSITION;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4300_MOVE_MEASUREMENT_MARK2_POSITION:
                    // This delay is measured on sequenceChangedTime from entering this step, so
                    // the axes stay at mark 1 for Vision_Move_Delay before moving to mark 2.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay)
                        break;

                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark2_X, pick_velocity)
                        && MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark2_Y, pick_velocity))
                        Step = UnloaderHandler1Steps.S4305_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S4305_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark2_X, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark2_Y, equipment.Setting.Inposition_Offset))
                        {
                            // vision_delay restarts at mark 2, so the left grab there waits for
                            // the full settle delay.
                            vision_delay.Start();
                            Step = UnloaderHandler1Steps.S4310_LEFT_CAMERA_MARK_2_GRAB_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S4300_MOVE_MEASUREMENT_MARK2_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4310_LEFT_CAMERA_MARK_2_GRAB_START:
                    if (vision_delay.Seconds < equipment.Setting.Vision_Move_Delay)
                        break;

                    Panel_Info left2 = equipment.after.AoiStage.Panel1;
                    
                    if (left_ack)
                    {
                        Step = UnloaderHandler1Steps.S4330_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else
                    {
                        // Mark index 1 means mark 2. The requests number marks 1 to 4 as indices 0
                        // to 3.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(0, 1, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4320_LEFT_CAMERA_MARK_2_GRAB_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S4320_LEFT_CAMERA_MARK_2_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4330_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4330_RIGHT_CAMERA_MARK_2_GRAB_START:
                    if (sequenceChangedTime.Seconds < 0.1) // Vision 보드의 메모리 동기화 문제..
                        break;

                    Panel_Info right2 = equipment.after.AoiStage.Panel2;

                    // 빈자리인 경우 측정은 하지 않는다.
                    if (right_ack)
                    {
                        // When both sides are done, the recipe's AoiMark34Use decides whether
                        // marks 3 and 4 follow. With it off, the results are checked after mark 2.
                        sequenceChangedTime.Start();
                        if (equipment.Cur_Main_Recipe.vision_info.AoiMark34Use)
                            Step = UnloaderHandler1Steps.S4400_MOVE_MEASUREMENT_MARK3_POSITION;
                        else
                            Step = UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK;
                    }
                    else
                    {
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(1, 1, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4340_RIGHT_CAMERA_MARK_2_GRAB_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S4340_RIGHT_CAMERA_MARK_2_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack))
                    {
                        // The same mark 3/4 choice is made when the right grab is acknowledged.
                        if (equipment.Cur_Main_Recipe.vision_info.AoiMark34Use)
                            Step = UnloaderHandler1Steps.S4400_MOVE_MEASUREMENT_MARK3_POSITION;
                        else
                            Step = UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4400_MOVE_MEASUREMENT_MARK3_POSITION:
                    // As before mark 2, the axes wait Vision_Move_Delay after entering this step
                    // before moving on.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay)
                        break;

                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark3_X, pick_velocity)
                        && MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark3_Y, pick_velocity))
                        Step = UnloaderHandler1Steps.S4405_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S4405_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark3_X, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark3_Y, equipment.Setting.Inposition_Offset))
                        {
                            vision_delay.Start();
                            Step = UnloaderHandler1Steps.S4410_LEFT_CAMERA_MARK_3_GRAB_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S4400_MOVE_MEASUREMENT_MARK3_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4410_LEFT_CAMERA_MARK_3_GRAB_START:
                    if (vision_delay.Seconds < equipment.Setting.Vision_Move_Delay)
                        break;

                    Panel_Info left3 = equipment.after.AoiStage.Panel1;

                    // 빈자리인 경우 측정은 하지 않는다.
                    if (left_ack)
                    {
                        Step = UnloaderHandler1Steps.S4430_RIGHT_CAMERA_MARK_3_GRAB_START;
                    }
                    else
                    {
                        // Camera 0 with mark index 2 grabs mark 3 for the left side.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(0, 2, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4420_LEFT_CAMERA_MARK_3_GRAB_WAIT;
                    }

                    break;

                case UnloaderHandler1Steps.S4420_LEFT_CAMERA_MARK_3_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4430_RIGHT_CAMERA_MARK_3_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4430_RIGHT_CAMERA_MARK_3_GRAB_START:
                    if (sequenceChangedTime.Seconds < 0.1) // Vision 보드의 메모리 동기화 문제..
                        break;

                    Panel_Info right3 = equipment.after.AoiStage.Panel2;

                    // 빈자리인 경우 측정은 하지 않는다.
                    if (right_ack)
                    {
                        sequenceChangedTime.Start();
                        Step = UnloaderHandler1Steps.S4500_MOVE_MEASUREMENT_MARK4_POSITION;
                    }
                    else
                    {
                        // Camera 1 with mark index 2 grabs mark 3 for the right side.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(1, 2, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4440_RIGHT_CAMERA_MARK_3_GRAB_WAIT;
                    }

                    break;

                case UnloaderHandler1Steps.S4440_RIGHT_CAMERA_MARK_3_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4500_MOVE_MEASUREMENT_MARK4_POSITION;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4500_MOVE_MEASUREMENT_MARK4_POSITION:
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay)
                        break;

                    // Mark 4 uses the recipe's AOI_Mark4 coordinates at pick_velocity.
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark4_X, pick_velocity)
                        && MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.AOI_Mark4_Y, pick_velocity))
                        Step = UnloaderHandler1Steps.S4505_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S4505_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark4_X, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.AOI_Mark4_Y, equipment.Setting.Inposition_Offset))
                        {
                            vision_delay.Start();
                            Step = UnloaderHandler1Steps.S4510_LEFT_CAMERA_MARK_4_GRAB_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S4500_MOVE_MEASUREMENT_MARK4_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4510_LEFT_CAMERA_MARK_4_GRAB_START:
                    if (vision_delay.Seconds < equipment.Setting.Vision_Move_Delay)
                        break;

                    Panel_Info left4 = equipment.after.AoiStage.Panel1;
                    
                    // 빈자리인 경우 측정은 하지 않는다.
                    if (left_ack)
                    {
                        Step = UnloaderHandler1Steps.S4530_RIGHT_CAMERA_MARK_4_GRAB_START;
                    }
                    else
                    {
                        // Camera 0 with mark index 3 grabs mark 4 for the left side.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(0, 3, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4520_LEFT_CAMERA_MARK_4_GRAB_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S4520_LEFT_CAMERA_MARK_4_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4530_RIGHT_CAMERA_MARK_4_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                case UnloaderHandler1Steps.S4530_RIGHT_CAMERA_MARK_4_GRAB_START:
                    if (sequenceChangedTime.Seconds < 0.1) // Vision 보드의 메모리 동기화 문제..
                        break;

                    Panel_Info right4 = equipment.after.AoiStage.Panel2;

                    // 빈자리인 경우 측정은 하지 않는다.
                    if (right_ack)
                    {
                        sequenceChangedTime.Start();
                        Step = UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK;
                    }
                    else
                    {
                        // Camera 1 with mark index 3 grabs mark 4 for the right side. Its
                        // acknowledgement leads to the result check.
                        if (equipment.Aoi_vision.Send_Measurement_Grab_Start_Req(1, 3, MotorX.Position, MotorY.Position))
                            Step = UnloaderHandler1Steps.S4540_RIGHT_CAMERA_MARK_4_GRAB_WAIT;
                    }

                    break;

                case UnloaderHandler1Steps.S4540_RIGHT_CAMERA_MARK_4_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack))
                    {
                        Step = UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    break;

                // Waits until each side is either done or has its Measurement_*_Ack bit from
                // vision. It then reads results only for existing, unacknowledged sides whose
                // align-result bit is set.
                case UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK:
                    AoiStage aoi = equipment.after.AoiStage;

                    Panel_Info left_inspect = aoi.Panel1;

                    Panel_Info right_inspect = aoi.Panel2;


                    if ((left_ack || equipment.sm.Get_Bit(Vision_Address.Measurement_Left_Ack)) &&
                        (right_ack || equipment.sm.Get_Bit(Vision_Address.Measurement_Right_Ack)))
                    {
                        object value;
                        bool result;
                        #region Left Measurement Result
                        // Measurement_Ack is set before the result is read. If the result bit
                        // cannot be read, the case breaks out and the whole check repeats on the
                        // next scan.
                        if (aoi.Stage1.IsExist && left_inspect.Measurement_Ack == false)
                        {
                            if (equipment.sm.Get_Bit(Vision_Address.Measurement_Left_Align_Result)) // Align 결과도 true 인지 확인
                            {
                                left_inspect.Measurement_Ack = true;

                                if (equipment.sm.Get_Bit(Vision_Address.Measurement_Left_Result, out result))
                                    left_inspect.Measurement_Result = result;
                                else
                                    break;

                                // Each mark has two point values, read from shared memory as
                                // objects and parsed through ToString. A null value would throw.
                                left_inspect.End_Time = DateTime.Now;

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_1_Point_1, out value);
                                left_inspect.Mark1Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_1_Point_2, out value);
                                left_inspect.Mark1Point2 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_2_Point_1, out value);
                                left_inspect.Mark2Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_2_Point_2, out value);
                                left_inspect.Mark2Point2 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_3_Point_1, out value);
                                left_inspect.Mark3Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_3_Point_2, out value);
                                left_inspect.Mark3Point2 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_4_Point_1, out value);
                                left_inspect.Mark4Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Left_Mark_4_Point_2, out value);
                                left_inspect.Mark4Point2 = double.Parse(value.ToString());

                                // Writing the panel back and recomputing left_ack lets the
                                // completion test below see this scan's result.
                                aoi.Panel1 = left_inspect;
                                left_ack = aoi.Stage1.IsExist == false ? true : aoi.Panel1.Measurement_Ack;
                            }
                        }
                        #endregion

                        #region Right Measurement Result
                        // The right side follows the same rules, reading the right align, result
                        // and mark point addresses.
                        if (aoi.Stage2.IsExist && right_inspect.Measurement_Ack == false)
                        {
                            if (equipment.sm.Get_Bit(Vision_Address.Measurement_Right_Align_Result)) // Align 결과도 true 인지 확인
                            {
                                right_inspect.Measurement_Ack = true;

                                if (equipment.sm.Get_Bit(Vision_Address.Measurement_Right_Result, out result))
                                    right_inspect.Measurement_Result = result;
                                else
                                    break;

                                right_inspect.End_Time = DateTime.Now;

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_1_Point_1, out value);
                                right_inspect.Mark1Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_1_Point_2, out value);
                                right_inspect.Mark1Point2 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_2_Point_1, out value);
                                right_inspect.Mark2Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_2_Point_2, out value);
                                right_inspect.Mark2Point2 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_3_Point_1, out value);
                                right_inspect.Mark3Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_3_Point_2, out value);
                                right_inspect.Mark3Point2 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_4_Point_1, out value);
                                right_inspect.Mark4Point1 = double.Parse(value.ToString());

                                equipment.sm.Get_Value(Vision_Address.Measurement_Right_Mark_4_Point_2, out value);
                                right_inspect.Mark4Point2 = double.Parse(value.ToString());

                                // right_ack is recomputed in the same way, so a right result read
                                // in this scan counts toward completion.
                                aoi.Panel2 = right_inspect;
                                right_ack = aoi.Stage2.IsExist == false ? true : aoi.Panel2.Measurement_Ack;
                            }
                        }
                        #endregion

                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Reading [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                        // A side with an ack bit but no align result stays not done. That costs
                        // one retry from grab-ready, and reaching Vision_Retry_Count opens the
                        // dialog. For example, with a count of 3, the third such pass goes to the
                        // dialog.
                        if (left_ack & right_ack)
                        {
                            // In Online CIM mode the results are reported first. Otherwise the job
                            // ends here.
                            if (equipment.cim_mode == En_Cim_Mode.Online)
                                Step = UnloaderHandler1Steps.S4600_PANEL_LEFT_CIM_SEND;
                            else
                                Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END;
                        }
                        else
                        {
                            equipment.Aoi_vision.WriteClientLog("no align result");
                            measurement_retry_cnt++;

                            if (measurement_retry_cnt < equipment.Setting.Vision_Retry_Count)
                                Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                            else
                                Step = UnloaderHandler1Steps.S4700_USER_COMMAND_START;
                        }
                    }
                    else
                    {
                        // Timeout handling with Vision_Retry_Count 3: the first two timeouts
                        // restart from grab-ready and the third opens the dialog. Beyond the
                        // count, each scan after the timeout increments the counter again and
                        // moves to the dialog only once sequenceChangedTime.Minute exceeds 5.
                        if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                        {
                            measurement_retry_cnt++;
                            if (measurement_retry_cnt > equipment.Setting.Vision_Retry_Count)
                            {
                                if (sequenceChangedTime.Minute > 5)
                                    Step = UnloaderHandler1Steps.S4700_USER_COMMAND_START;
                            }
                            else if (measurement_retry_cnt == equipment.Setting.Vision_Retry_Count)
                            {
                                equipment.Aoi_vision.WriteClientLog("no ack result");
                                // AOI 측정 진행 중 Vision PC 에서 측정 결과를 보내지 못하고 다운되는 현상이 발생했을 때
                                // case UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK: 에서 Result값을 확인하지 못하고 계속 그 Step에서 진행 - 측정 결과를 못 받았기 때문
                                // 무한대로 이 Step에 머물고 있기 때문에
                                Tact_Move.Stop();
                                equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Reading [End]");
                                equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                                Step = UnloaderHandler1Steps.S4700_USER_COMMAND_START;
                            }
                            else
                            {
                                equipment.Aoi_vision.WriteClientLog("no ack result");
                                Tact_Move.Stop();
                                equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Reading [End]");
                                equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                                Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                            }
                        }
                    }

                    break;

                // Sends a Process_End report for the left panel only when its stage holds a panel
                // whose ID was read. Otherwise it moves straight on to the right side. Leaving
                // Online at any CIM step ends the job.
                case UnloaderHandler1Steps.S4600_PANEL_LEFT_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END;
                    else
                    {
                        Panel_Info left_cim_send = equipment.after.AoiStage.Panel1;

                        if (equipment.after.AoiStage.Stage1.IsExist == false || left_cim_send.IsPanelIdRead == false)
                        {
                            Step = UnloaderHandler1Steps.S4620_PANEL_RIGHT_CIM_SEND; // quiet;
                        }
                        else
                        {
                            // The same fixed first argument is passed to every CIM send in this
                            // class. A refused send is retried on the next scan.
                            if (equipment.cim_client.Send_Process_End("E123456", left_cim_send))
                            {
                                Step = UnloaderHandler1Steps.S4610_PANEL_LEFT_CIM_SEND_WAIT;
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4610_PANEL_LEFT_CIM_SEND_WAIT:
                    // Waits for the PREND acknowledgement. A negative result sends the same report
                    // again, with no retry limit.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END;
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PREND))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PREND))
                        {
                            Step = UnloaderHandler1Steps.S4620_PANEL_RIGHT_CIM_SEND; // quiet;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S4600_PANEL_LEFT_CIM_SEND;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4620_PANEL_RIGHT_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END;
                    else
                    {
                        Panel_Info right_cim_send = equipment.after.AoiStage.Panel2;

                        // Right side of the report, under the same empty-stage and unread-ID rules
                        // as the left.
                        if (equipment.after.AoiStage.Stage2.IsExist == false || right_cim_send.IsPanelIdRead == false)
                        {
                            Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END; // quiet;
                        }
                        else
                        {
                            if (equipment.cim_client.Send_Process_End("E123456", right_cim_send))
                            {
                                Step = UnloaderHandler1Steps.S4630_PANEL_RIGHT_CIM_SEND_WAIT;
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S4630_PANEL_RIGHT_CIM_SEND_WAIT:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END;
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PREND))
                    {
                        // A positive PREND result for the right panel ends the job, and a negative
                        // one sends the report again.
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PREND))
                        {
                            Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S4620_PANEL_RIGHT_CIM_SEND;
                        }
                    }
                    break;

                // Raises an alarm for each existing side that still lacks Measurement_Ack, then
                // creates the dialog for TmrUi_Tick to show.
                case UnloaderHandler1Steps.S4700_USER_COMMAND_START:
                    AoiStage aoi2 = equipment.after.AoiStage;

                    Panel_Info left_inspect2 = aoi2.Panel1;

                    Panel_Info right_inspect2 = aoi2.Panel2;

                    if (aoi2.Stage1.IsExist && left_inspect2.Measurement_Ack == false)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0886_MEASUREMENT_LEFT_ERROR);
                    }

                    if (aoi2.Stage2.IsExist && right_inspect2.Measurement_Ack == false)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0887_MEASUREMENT_RIGHT_ERROR);
                    }

                    measurement_user_command = new Form_User_Command_Set("Measurement", true);
                    measurement_user_command_show = true;
                    Step = UnloaderHandler1Steps.S4710_USER_COMMAND_WAIT;
                    break;

                // Each choice acts only on existing sides still lacking Measurement_Ack. It sends
                // Send_Measurement_Command_Req with a first argument of 0 for Scrap, 1 for Retry,
                // 2 for Skip, 3 for Pass or 4 for Manual, and a second argument of 0 for left or 1
                // for right.
                case UnloaderHandler1Steps.S4710_USER_COMMAND_WAIT:
                    AoiStage aoi3 = equipment.after.AoiStage;

                    Panel_Info left_inspect3 = aoi3.Panel1;

                    Panel_Info right_inspect3 = aoi3.Panel2;

                    if (measurement_user_command.Command_Type == En_User_Command.Scrap)
                    {
                        // Scrap clears the stage's panel data and calls the stage scrap, so the
                        // job ends with that side emptied.
                        if (aoi3.Stage1.IsExist && left_inspect3.Measurement_Ack == false)
                        {
                            aoi3.Panel1 = new Panel_Info();
                            aoi3.Stage_1_Scrap();
                            // The tray and panel values for the request come from left_inspect3,
                            // which was read before the stage data was replaced.
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                0, 0, left_inspect3.Tray_Num, left_inspect3.Panel_Num, left_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        if (aoi3.Stage2.IsExist && right_inspect3.Measurement_Ack == false)
                        {
                            aoi3.Panel2 = new Panel_Info();
                            aoi3.Stage_2_Scrap();
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                0, 1, right_inspect3.Tray_Num, right_inspect3.Panel_Num, right_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        // After a scrap the job ends without reporting to CIM, whatever the CIM
                        // mode.
                        Step = UnloaderHandler1Steps.S4999_MEASUREMENT_END;
                    }
                    else if (measurement_user_command.Command_Type == En_User_Command.Retry)
                    {
                        if (aoi3.Stage1.IsExist && left_inspect3.Measurement_Ack == false)
                        {
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                1, 0, left_inspect3.Tray_Num, left_inspect3.Panel_Num, left_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        if (aoi3.Stage2.IsExist && right_inspect3.Measurement_Ack == false)
                        {
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                1, 1, right_inspect3.Tray_Num, right_inspect3.Panel_Num, right_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        // Retry gives a fresh retry budget and restarts at grab-ready.
                        measurement_retry_cnt = 0;

                        Step = UnloaderHandler1Steps.S4130_LEFT_CAMERA_GRAB_READY;
                    }
                    else if (measurement_user_command.Command_Type == En_User_Command.Skip)
                    {
                        if (aoi3.Stage1.IsExist && left_inspect3.Measurement_Ack == false)
                        {
                            // Skip forces the ack and align bits true with a failed result. The
                            // following check therefore records Measurement_Result false, and the
                            // panel later goes to the NG tray unless Measurement_Skip mode is on.
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Align_Result, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Result, false);
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                2, 0, left_inspect3.Tray_Num, left_inspect3.Panel_Num, left_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        if (aoi3.Stage2.IsExist && right_inspect3.Measurement_Ack == false)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Align_Result, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Result, false);
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                2, 1, right_inspect3.Tray_Num, right_inspect3.Panel_Num, right_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        // Returning to the check lets it read the forced bits in the same way as
                        // real vision results.
                        Step = UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK;
                    }
                    else if (measurement_user_command.Command_Type == En_User_Command.Pass)
                    {
                        if (aoi3.Stage1.IsExist && left_inspect3.Measurement_Ack == false)
                        {
                            // Pass sets the same bits as Skip, including the failed result. The
                            // two differ only in the command code sent to vision.
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Align_Result, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Result, false);
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                3, 0, left_inspect3.Tray_Num, left_inspect3.Panel_Num, left_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        if (aoi3.Stage2.IsExist && right_inspect3.Measurement_Ack == false)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Align_Result, true);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Result, false);
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                3, 1, right_inspect3.Tray_Num, right_inspect3.Panel_Num, right_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        Step = UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK;
                    }
                    else if (measurement_user_command.Command_Type == En_User_Command.Manual)
                    {
                        if (aoi3.Stage1.IsExist && left_inspect3.Measurement_Ack == false)
                        {
                            // Manual clears all three bits and returns to the check. The check
                            // then waits for vision to set them again, under the same timeout
                            // handling.
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Align_Result, false);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Left_Result, false);
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                4, 0, left_inspect3.Tray_Num, left_inspect3.Panel_Num, left_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        if (aoi3.Stage2.IsExist && right_inspect3.Measurement_Ack == false)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Align_Result, false);
                            equipment.sm.Set_Bit(Vision_Address.Measurement_Right_Result, false);
                            equipment.Aoi_vision.Send_Measurement_Command_Req(
                                4, 1, right_inspect3.Tray_Num, right_inspect3.Panel_Num, right_inspect3.Panel_ID); // 이전 Panel 의 Align 결과 SocketMemory 에 셋팅..
                        }

                        Step = UnloaderHandler1Steps.S4550_MEASUREMENT_CHECK;
                    }

                    break;

                case UnloaderHandler1Steps.S4999_MEASUREMENT_END:
                    Tact_AOI.Stop();
                    // Returns to WAIT if the handler is already parked, and otherwise parks it
                    // first.
                    if (IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S0000_WAIT;
                    }
                    else
                        Step = UnloaderHandler1Steps.S1000_MOVE_TO_STAY_START;

                    break;
            }
        }

        /// <summary>
        /// Picks the panels off the AOI stage. It waits for the other handler and the reverse
        /// stage, raises the pickers, and moves both axes to the taught AOI-stage position. It then
        /// runs the AOI pick sub-sequence on each picker whose stage slot holds a panel and waits
        /// for both pickers to finish.
        /// </summary>
        private void Seq_PickAOIStage()
        {
            switch (Step)
            {
                case UnloaderHandler1Steps.S5000_PICK_TO_AOI_STAGE_START:
                    Step = UnloaderHandler1Steps.S5100_ULD_HANDLER_2_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S5100_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // Probe_Trim Handler 가 Y Stay 이거나 중간에 있으면 이동 Check...
                        double position = equipment.after.Handler2.Get_Position_Y_Stay();
                        // The same check on the other handler's Y as in the measurement job.
                        if (position >= equipment.after.Handler2.MotorY.Position
                            || equipment.after.Handler2.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = UnloaderHandler1Steps.S5110_REVERSE_STAGE_POSITION_CHECK;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S5110_REVERSE_STAGE_POSITION_CHECK:
                    // The reverse stage must be parked before the handler moves.
                    if (equipment.after.ReverseStage.IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S5120_PICKER_UP;
                    }
                    break;

                case UnloaderHandler1Steps.S5120_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = UnloaderHandler1Steps.S5200_MOVE_AOI_STAGE_POSITION;
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S5200_MOVE_AOI_STAGE_POSITION:
                    // The position and velocity are read from shared memory each time the move is
                    // commanded.
                    if (Move_X_AOI_Position() && Move_Y_AOI_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Stage Position [Start]");
                        Step = UnloaderHandler1Steps.S5205_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S5205_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // Both axes must finish at the taught AOI-stage position, or the move is
                        // commanded again.
                        if (Get_Is_Position_X_AOI() && Get_Is_Position_Y_AOI())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Stage Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Stage Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S5210_PICK_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S5200_MOVE_AOI_STAGE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S5210_PICK_START:
                    // Starts only when both pickers are idle. Picker 1 serves stage 1 and picker 2
                    // serves stage 2, and an empty slot leaves its picker idle.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Stage Pick [Start]");
                        if (equipment.after.AoiStage.Stage1.IsExist)
                        {
                            _picker1Step = PickerSteps.S1000_PICK_AOI_STAGE_START;
                        }

                        if (equipment.after.AoiStage.Stage2.IsExist)
                        {
                            _picker2Step = PickerSteps.S1000_PICK_AOI_STAGE_START;
                        }

                        Step = UnloaderHandler1Steps.S5220_PICK_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S5220_PICK_WAIT:
                    // If neither stage held a panel, both pickers are already idle and the job
                    // ends at once.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, AOI Stage Pick [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, AOI Stage Pick [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = UnloaderHandler1Steps.S5999_PICK_TO_AOI_STAGE_END;
                    }

                    break;

                case UnloaderHandler1Steps.S5999_PICK_TO_AOI_STAGE_END:
                    Tact_Move.Stop();
                    Step = UnloaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Has the same shape as the AOI pick, but at the taught reverse-stage position. Picker 1
        /// takes reverse stage 1 and picker 2 takes stage 2 through the reverse pick sub-sequence.
        /// </summary>
        private void Seq_PickReverseStage()
        {
            switch (Step)
            {
                case UnloaderHandler1Steps.S6000_PICK_TO_REVERSE_STAGE_START:
                    Step = UnloaderHandler1Steps.S6100_ULD_HANDLER_2_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S6100_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // Probe_Trim Handler 가 Y Stay 이거나 중간에 있으면 이동 Check...
                        double position = equipment.after.Handler2.Get_Position_Y_Stay();
                        if (position >= equipment.after.Handler2.MotorY.Position
                            || equipment.after.Handler2.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = UnloaderHandler1Steps.S6110_REVERSE_STAGE_POSITION_CHECK;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S6110_REVERSE_STAGE_POSITION_CHECK:
                    if (equipment.after.ReverseStage.IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S6120_PICKER_UP;
                    }
                    break;

                case UnloaderHandler1Steps.S6120_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = UnloaderHandler1Steps.S6200_MOVE_REVERSE_STAGE_POSITION;
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S6200_MOVE_REVERSE_STAGE_POSITION:
                    // Position and velocity come from shared memory, and both pickers pick at this
                    // same X position.
                    if (Move_X_Reverse_Position() && Move_Y_Reverse_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Position [Start]");
                        Step = UnloaderHandler1Steps.S6205_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S6205_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Reverse() && Get_Is_Position_Y_Reverse())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Reverse Stage Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S6210_PICK_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S6200_MOVE_REVERSE_STAGE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S6210_PICK_START:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Pick [Start]");
                        // Only stages that hold a panel get a picker job, and the job ends when
                        // both pickers are idle.
                        if (equipment.after.ReverseStage.Stage1.IsExist)
                        {
                            _picker1Step = PickerSteps.S2000_PICK_REVERSE_START;
                        }

                        if (equipment.after.ReverseStage.Stage2.IsExist)
                        {
                            _picker2Step = PickerSteps.S2000_PICK_REVERSE_START;
                        }

                        Step = UnloaderHandler1Steps.S6220_PICK_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S6220_PICK_WAIT:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Pick [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Reverse Stage Pick [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = UnloaderHandler1Steps.S6999_PICK_TO_REVERSE_STAGE_END;
                    }

                    break;

                case UnloaderHandler1Steps.S6999_PICK_TO_REVERSE_STAGE_END:
                    Step = UnloaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Places held panels on the reverse stage one picker at a time. Picker 1 goes to the
        /// taught reverse X plus handler_pitch and places onto stage 2. Picker 2 then goes to X
        /// minus handler_pitch and places onto stage 1. For example, with a taught X of 500.0,
        /// picker 1 goes to 720.000 and picker 2 to 280.000.
        /// </summary>
        private void Seq_PlaceReverseStage()
        {
            switch (Step)
            {
                case UnloaderHandler1Steps.S7000_PLACE_TO_REVERSE_STAGE_CHANGE_START:
                    Step = UnloaderHandler1Steps.S7100_ULD_HANDLER_2_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S7100_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // Probe_Trim Handler 가 Y Stay 이거나 중간에 있으면 이동 Check...
                        double position = equipment.after.Handler2.Get_Position_Y_Stay();
                        // The other handler's Y must be at or below its stay value, or within
                        // tolerance of it, before the handler moves.
                        if (position >= equipment.after.Handler2.MotorY.Position
                            || equipment.after.Handler2.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = UnloaderHandler1Steps.S7110_REVERSE_STAGE_POSITION_CHECK;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S7110_REVERSE_STAGE_POSITION_CHECK:
                    if (equipment.after.ReverseStage.IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S7120_PICKER_UP;
                    }
                    break;

                case UnloaderHandler1Steps.S7120_PICKER_UP:
                    // Both pickers are raised before any axis move.
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = UnloaderHandler1Steps.S7130_VACUUM_CHECK;
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S7130_VACUUM_CHECK:
                    {
                        // Probe_Trim Handler 가 Y Stay 이거나 중간에 있으면 이동 Check...
                        double position = equipment.after.Handler2.Get_Position_Y_Stay();
                        // The other handler's Y check is repeated just before moving. If neither
                        // picker reports a panel, the step does not change.
                        if (position >= equipment.after.Handler2.MotorY.Position
                            || equipment.after.Handler2.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            if (Picker1.IsExist)
                            {
                                Step = UnloaderHandler1Steps.S7200_MOVE_PICKER1_REVERSE_STAGE_POSITION;
                            }
                            else if (Picker2.IsExist)
                            {
                                Step = UnloaderHandler1Steps.S7300_MOVE_PICKER2_REVERSE_STAGE_POSITION;
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S7200_MOVE_PICKER1_REVERSE_STAGE_POSITION:
                    // The target is rounded to three decimals through ToString("F3") and parsed
                    // back, so the move and the later in-position test use the same value.
                    object reverse_stage_position;
                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Position, out reverse_stage_position);
                    double position1 = double.Parse(string.Format("{0}", reverse_stage_position));
                    position1 += handler_pitch;
                    position1 = double.Parse((position1).ToString("F3"));

                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Velocity, out reverse_stage_position);
                    double velocity1 = double.Parse(string.Format("{0}", reverse_stage_position));
                    // X uses the taught reverse-stage velocity, while Y uses the normal
                    // reverse-stage move.
                    if (MotorX.Move_Absolute_Pos(position1, velocity1) && Move_Y_Reverse_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Buffer Position [Start]");
                        Step = UnloaderHandler1Steps.S7205_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S7205_POSITION_CHECK:
                    object reverse_stage_position1;
                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Position, out reverse_stage_position1);
                    // The offset target is rebuilt from shared memory on every scan, so a
                    // parameter change during the move changes the position being checked.
                    double position11 = double.Parse(string.Format("{0}", reverse_stage_position1));
                    position11 += handler_pitch;
                    position11 = double.Parse((position11).ToString("F3"));
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(position11, equipment.Setting.Inposition_Offset)
                            && Get_Is_Position_Y_Reverse())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Buffer Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Reverse Stage Buffer Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S7210_PICKER1_PLACE_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S7200_MOVE_PICKER1_REVERSE_STAGE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S7210_PICKER1_PLACE_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #1 Place [Start]");
                    // Picker 1 places onto reverse stage 2, and the main sequence waits for that
                    // picker job to return to WAIT.
                    _picker1Step = PickerSteps.S3000_PLACE_REVERSE_STAGE_START;
                    Step = UnloaderHandler1Steps.S7220_PICKER1_PLACE_WAIT;
                    break;

                case UnloaderHandler1Steps.S7220_PICKER1_PLACE_WAIT:
                    if (_picker1Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #1 Place [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Picker #1 Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                        // Picker 2 goes next only if it holds a panel.
                        if (Picker2.IsExist)
                        {
                            Step = UnloaderHandler1Steps.S7300_MOVE_PICKER2_REVERSE_STAGE_POSITION;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S7999_PLACE_TO_REVERSE_STAGE_CHANGE_END;
                        }
                    }
                    break;
                case UnloaderHandler1Steps.S7300_MOVE_PICKER2_REVERSE_STAGE_POSITION:
                    object reverse_stage_position2;
                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Position, out reverse_stage_position2);
                    // The target is the taught X minus handler_pitch, rounded to three decimals in
                    // the same way.
                    double position2 = double.Parse(string.Format("{0}", reverse_stage_position2));
                    position2 -= handler_pitch;
                    position2 = double.Parse((position2).ToString("F3"));
                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Velocity, out reverse_stage_position2);
                    double velocity2 = double.Parse(string.Format("{0}", reverse_stage_position2));
                    if (MotorX.Move_Absolute_Pos(position2, velocity2) && Move_Y_Reverse_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Buffer Position [Start]");
                        Step = UnloaderHandler1Steps.S7305_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S7305_POSITION_CHECK:
                    object reverse_stage_position22;
                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Position, out reverse_stage_position22);
                    double position22 = double.Parse(string.Format("{0}", reverse_stage_position22));
                    position22 -= handler_pitch;
                    position22 = double.Parse((position22).ToString("F3"));
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // The check rebuilds the same X − handler_pitch target from shared memory.
                        if (MotorX.Is_Inposition(position22, equipment.Setting.Inposition_Offset)
                            && Get_Is_Position_Y_Reverse())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Reverse Stage Buffer Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Reverse Stage Buffer Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S7310_PICKER2_PLACE_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S7300_MOVE_PICKER2_REVERSE_STAGE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S7310_PICKER2_PLACE_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #2 Place [Start]");
                    // Picker 2 places onto reverse stage 1.
                    _picker2Step = PickerSteps.S3000_PLACE_REVERSE_STAGE_START;
                    Step = UnloaderHandler1Steps.S7320_PICKER2_PLACE_WAIT;
                    break;

                case UnloaderHandler1Steps.S7320_PICKER2_PLACE_WAIT:
                    if (_picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #2 Place [End]");
                        equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Picker #2 Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = UnloaderHandler1Steps.S7999_PLACE_TO_REVERSE_STAGE_CHANGE_END;
                    }
                    break;

                case UnloaderHandler1Steps.S7999_PLACE_TO_REVERSE_STAGE_CHANGE_END:
                    Step = UnloaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Places each held panel into a free tray slot, picker 1 first and then picker 2. Each
        /// picker chooses OK or NG from its panel's results and finds the first free slot in its
        /// half of that tray. It moves there (Y then X for NG trays) and runs the tray place
        /// sub-sequence. The panel is then recorded into the tray data and counters, with a CIM
        /// tray-in report when online and the panel ID was read.
        /// </summary>
        private void Seq_PlaceTrayPanel()
        {
            switch (Step)
            {
                case UnloaderHandler1Steps.S8000_PLACE_TO_TRAY_START:
                    // Tact_Move is started here and again by the later phases, and S8999 stops it
                    // at the end.
                    Tact_Move.Start();
                    Step = UnloaderHandler1Steps.S8100_ULD_TRAY_TR_POSITION_CHECK;
                    break;

                case UnloaderHandler1Steps.S8100_ULD_TRAY_TR_POSITION_CHECK:
                    // As in the tray reads, the handler moves over the trays only while the tray
                    // transfer is parked.
                    if (equipment.unloader.TrayTransfer.IsStayPosition)
                    {
                        Step = UnloaderHandler1Steps.S8110_PICKER_UP;
                    }

                    break;

                case UnloaderHandler1Steps.S8110_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = UnloaderHandler1Steps.S8200_PICKER1_DATA_CHECK;
                        }
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8200_PICKER1_DATA_CHECK:
                    // An empty picker 1, or no free slot for it, skips straight to picker 2.
                    if (Picker1.IsExist)
                    {
                        // OK 테스트 모드이거나 Film_Judge가 OK, Measurement가 OK
                        if ((equipment.Mode.Film_Judge_Skip || Panel1.Film_Judge_Result) && (equipment.Mode.Measurement_Skip || Panel1.Measurement_Result))
                        {
                            Step = UnloaderHandler1Steps.S8210_PICKER1_GET_OK_PANEL_NUM;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8400_PICKER1_GET_NG_PANEL_NUM;
                        }
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    }

                    break;

                case UnloaderHandler1Steps.S8210_PICKER1_GET_OK_PANEL_NUM:
                    int panel_num1;
                    // The search is repeated here, and it sets cim_row and cim_column for picker
                    // 1's later CIM report.
                    if (Get_Handler_1_1_Tray_OK_Panel_Num(out panel_num1))
                    {
                        place_panel_num = panel_num1;
                        Step = UnloaderHandler1Steps.S8220_PICKER1_GET_PLACE_POSITION;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    }

                    break;

                case UnloaderHandler1Steps.S8220_PICKER1_GET_PLACE_POSITION:
                    double x_position;
                    double y_position;

                    // The slot number is turned into recipe coordinates. If the slot is not found,
                    // the step stays here.
                    if (Get_Tray_OK_ULD_Handler_1_X_Position(place_panel_num, out x_position) &&
                              Get_Tray_OK_ULD_Handler_1_Y_Position(place_panel_num, out y_position))
                    {
                        place_position_x = x_position;
                        place_position_y = y_position;
                        Step = UnloaderHandler1Steps.S8300_MOVE_PLACE_POSITION;
                    }

                    break;

                case UnloaderHandler1Steps.S8300_MOVE_PLACE_POSITION:
                    // The OK-tray approach moves both axes at once, unlike the NG approach.
                    if (Move_X(place_position_x) && Move_Y(place_position_y))
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray Position [Start]");
                        Step = UnloaderHandler1Steps.S8305_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S8305_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // An out-of-position stop commands the OK-tray move again.
                        if (MotorX.Is_Inposition(place_position_x, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(place_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, OK Tray Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S8310_PICKER1_PLACE_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8300_MOVE_PLACE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8310_PICKER1_PLACE_START:
                    // IsExist is checked again at the slot. A panel lost since the data check
                    // skips the place and the data update.
                    if (Picker1.IsExist)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #1 Place [Start]");
                        _picker1Step = PickerSteps.S4000_PLACE_TRAY_PANEL_START;
                        Step = UnloaderHandler1Steps.S8315_PICKER1_PLACE_WAIT;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    }

                    break;

                case UnloaderHandler1Steps.S8315_PICKER1_PLACE_WAIT:
                    {
                        if (_picker1Step == PickerSteps.S0000_WAIT)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #1 Place [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Picker #1 Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S8320_TRAY_OK_DATA_SET;
                        }
                        break;
                    }

                case UnloaderHandler1Steps.S8320_TRAY_OK_DATA_SET:
                    {
                        // Picker 1's panel data is copied together with its slot number into the
                        // OK tray. Only when that store succeeds are the log, the day and minute
                        // counts and the shared-memory OK_Out_Cnt updated, and the picker data
                        // cleared. A failed store is retried on the next scan.
                        Panel_Info check_1 = Panel1;
                        check_1.Panel_Num = place_panel_num;
                        if (Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, check_1))
                        {
                            equipment.Write_Panel_Info_Log(string.Format("{0},{1},{2},{3},판정,{4},{5},{6},OK", equipment.equipment_info.Device_ID, equipment.equipment_info.Process_Number,
                            equipment.equipment_info.Module_Model_ID, check_1.Panel_ID, check_1.Start_Time, check_1.End_Time, check_1.Film_Judge_Result));

                            equipment.panel_count_info.Day_ULD_OK_Count += 1;
                            equipment.panel_count_info.Minute_ULD_OK_Count += 1;
                            Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(equipment.panel_count_info);

                            object out_cnt;
                            equipment.sm.Get_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, out out_cnt);
                            // OK_Out_Cnt is read as an object, converted, incremented and written
                            // back; for example, 41 becomes 42.
                            equipment.sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, Convert.ToInt32(out_cnt) + 1);
                            equipment.SaveTempGlassOutCnt();

                            Panel1 = new Panel_Info();
                        }
                        else
                        {
                            break;
                        }
                        // check_1 still holds the placed panel after Panel1 is cleared, so its
                        // IsPanelIdRead decides whether to report.
                        if (equipment.cim_mode == En_Cim_Mode.Online && check_1.IsPanelIdRead)
                        {
                            Step = UnloaderHandler1Steps.S8330_TRAY_IN_CIM_SEND;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                        }
                        // Placing on an OK tray clears the NG flag, so the next parking moves both
                        // axes together.
                        ng_place_runned = false;
                        break;
                    }

                case UnloaderHandler1Steps.S8330_TRAY_IN_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    else
                    {
                        object id1;
                        // The OK tray ID comes from shared memory, where the OK QR read stored it.
                        // The panel ID is read back from the tray data at the placed slot. cim_row
                        // and cim_column still hold this slot from S8210.
                        equipment.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ok_ID, out id1);
                        Panel_Info panel_id1 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, place_panel_num);
                        // A refused send stays here and is retried on the next scan. The port
                        // argument is P03 for the OK tray and P04 for the NG tray.
                        if (equipment.cim_client.Send_Panel_Tray_In("E123456", id1.ToString(), panel_id1.Panel_ID,
                            string.Format("{0}{1}", cim_column, cim_row + 1), En_Port_ID.P03) == false) // UnLoader에서 Equip으로 Out하는 것
                            break;
                        Step = UnloaderHandler1Steps.S8340_TRAY_IN_CIM_SEND_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S8340_TRAY_IN_CIM_SEND_WAIT:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTINR))
                    {
                        // A negative PTINR result sends the report again, with no retry limit,
                        // before picker 2 is handled.
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTINR))
                        {
                            Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8330_TRAY_IN_CIM_SEND;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8400_PICKER1_GET_NG_PANEL_NUM:
                    int panel_num2;

                    // The NG search also sets cim_row and cim_column for this picker's report.
                    if (Get_Handler_1_1_Tray_NG_Panel_Num(out panel_num2))
                    {
                        place_panel_num = panel_num2;
                        Step = UnloaderHandler1Steps.S8410_PICKER1_GET_PLACE_POSITION;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S8410_PICKER1_GET_PLACE_POSITION:
                    double x_position2;
                    double y_position2;

                    if (Get_Tray_NG_ULD_Handler_1_X_Position(place_panel_num, out x_position2) &&
                              Get_Tray_NG_ULD_Handler_1_Y_Position(place_panel_num, out y_position2))
                    {
                        place_position_x = x_position2;
                        place_position_y = y_position2;
                        // NG targets use the approach that moves Y first.
                        Step = UnloaderHandler1Steps.S8500_MOVE_Y_PLACE_POSITION;
                    }

                    break;

                case UnloaderHandler1Steps.S8500_MOVE_Y_PLACE_POSITION:
                    // Y moves alone first and must be confirmed before X moves.
                    if (Move_Y(place_position_y))
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray Position [Start]");
                        Step = UnloaderHandler1Steps.S8505_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S8505_POSITION_CHECK:
                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(place_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Step = UnloaderHandler1Steps.S8510_MOVE_X_PLACE_POSITION;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8500_MOVE_Y_PLACE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8510_MOVE_X_PLACE_POSITION:
                    if (Move_X(place_position_x))
                    {
                        Step = UnloaderHandler1Steps.S8515_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S8515_POSITION_CHECK:
                    // If either axis is off target after the X move, the approach restarts from
                    // the Y move.
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(place_position_x, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(place_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, NG Tray Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S8520_PICKER1_PLACE_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8500_MOVE_Y_PLACE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8520_PICKER1_PLACE_START:
                    if (Picker1.IsExist)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #1 Place [Start]");
                        _picker1Step = PickerSteps.S4000_PLACE_TRAY_PANEL_START;
                        Step = UnloaderHandler1Steps.S8525_PICKER1_PLACE_WAIT;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    }

                    break;

                case UnloaderHandler1Steps.S8525_PICKER1_PLACE_WAIT:
                    {
                        if (_picker1Step == PickerSteps.S0000_WAIT)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #1 Place [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Picker #1 Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S8530_TRAY_NG_DATA_SET;
                        }

                        break;
                    }

                case UnloaderHandler1Steps.S8530_TRAY_NG_DATA_SET:
                    {
                        // The same recording as for the OK slot, but into the NG tray data, the NG
                        // counters and NG_Out_Cnt.
                        Panel_Info check_1 = Panel1;
                        check_1.Panel_Num = place_panel_num;
                        if (Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, check_1))
                        {
                            equipment.Write_Panel_Info_Log(string.Format("{0},{1},{2},{3},판정,{4},{5},{6},NG", equipment.equipment_info.Device_ID, equipment.equipment_info.Process_Number,
                            equipment.equipment_info.Module_Model_ID, check_1.Panel_ID, check_1.Start_Time, check_1.End_Time, check_1.Film_Judge_Result));

                            equipment.panel_count_info.Day_ULD_NG_Count += 1;
                            equipment.panel_count_info.Minute_ULD_NG_Count += 1;
                            Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(equipment.panel_count_info);

                            object out_cnt;
                            equipment.sm.Get_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, out out_cnt);
                            equipment.sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, Convert.ToInt32(out_cnt) + 1);
                            equipment.SaveTempGlassOutCnt();

                            Panel1 = new Panel_Info();
                        }
                        else
                        {
                            break;
                        }
                        // Marks that an NG placement happened, so the next parking moves X before
                        // Y.
                        ng_place_runned = true;
                        if (equipment.cim_mode == En_Cim_Mode.Online && check_1.IsPanelIdRead)
                        {
                            Step = UnloaderHandler1Steps.S8540_TRAY_IN_CIM_SEND;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                        }
                        break;
                    }

                case UnloaderHandler1Steps.S8540_TRAY_IN_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    else
                    {
                        Panel_Info panel_id2 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, place_panel_num);
                        // The NG tray ID comes from LiftNg.TrayID, which the NG QR read sets.
                        if (equipment.cim_client.Send_Panel_Tray_In("E123456", equipment.unloader.LiftNg.TrayID,
                            panel_id2.Panel_ID, string.Format("{0}{1}", cim_column, cim_row + 1), En_Port_ID.P04) == false) // UnLoader에서 Equip으로 Out하는 것
                            break;
                        Step = UnloaderHandler1Steps.S8550_TRAY_IN_CIM_SEND_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S8550_TRAY_IN_CIM_SEND_WAIT:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTINR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTINR))
                        {
                            Step = UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8540_TRAY_IN_CIM_SEND;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8600_PICKER2_DATA_CHECK:
                    // Picker 2 follows the same OK/NG decision as picker 1, using Panel2.
                    if (Picker2.IsExist)
                    {
                        if ((equipment.Mode.Film_Judge_Skip || Panel2.Film_Judge_Result) && (equipment.Mode.Measurement_Skip || Panel2.Measurement_Result))
                        {
                            Step = UnloaderHandler1Steps.S8610_PICKER2_GET_OK_PANEL_NUM;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8800_PICKER2_GET_NG_PANEL_NUM;
                        }
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    }

                    break;

                case UnloaderHandler1Steps.S8610_PICKER2_GET_OK_PANEL_NUM:
                    int panel_num3;
                    // Picker 2's search covers its own half of the OK tray and sets cim_row and
                    // cim_column for its report.
                    if (Get_Handler_1_2_Tray_OK_Panel_Num(out panel_num3))
                    {
                        place_panel_num = panel_num3;
                        Step = UnloaderHandler1Steps.S8620_PICKER2_GET_PLACE_POSITION;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    }
                    break;

                case UnloaderHandler1Steps.S8620_PICKER2_GET_PLACE_POSITION:
                    double x_position3;
                    double y_position3;

                    if (Get_Tray_OK_ULD_Handler_1_X_Position(place_panel_num, out x_position3) &&
                              Get_Tray_OK_ULD_Handler_1_Y_Position(place_panel_num, out y_position3))
                    {
                        // Picker 2 targets shift X by handler_pitch; for example, a slot at X
                        // 200.0 gives 200.0 − 220.0 = −20.000. Both targets are rounded to three
                        // decimals.
                        place_position_x = x_position3 - handler_pitch;
                        place_position_y = y_position3;
                        place_position_x = double.Parse((place_position_x).ToString("F3"));
                        place_position_y = double.Parse((place_position_y).ToString("F3"));
                        Step = UnloaderHandler1Steps.S8700_MOVE_PLACE_POSITION;
                    }
                    break;

                case UnloaderHandler1Steps.S8700_MOVE_PLACE_POSITION:
                    if (Move_X(place_position_x) && Move_Y(place_position_y))
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray Position [Start]");
                        Step = UnloaderHandler1Steps.S8705_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S8705_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(place_position_x, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(place_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, OK Tray Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, OK Tray Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S8710_PICKER2_PLACE_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8700_MOVE_PLACE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8710_PICKER2_PLACE_START:
                    // A picker 2 that no longer holds a panel at the slot ends the job without
                    // recording anything.
                    if (Picker2.IsExist)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #2 Place [Start]");
                        _picker2Step = PickerSteps.S4000_PLACE_TRAY_PANEL_START;
                        Step = UnloaderHandler1Steps.S8715_PICKER2_PLACE_WAIT;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    }

                    break;

                case UnloaderHandler1Steps.S8715_PICKER2_PLACE_WAIT:
                    {
                        if (_picker2Step == PickerSteps.S0000_WAIT)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #1 Place [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Picker #1 Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S8720_TRAY_OK_DATA_SET;
                        }

                        break;
                    }

                case UnloaderHandler1Steps.S8720_TRAY_OK_DATA_SET:
                    {
                        // Picker 2's panel is recorded into the OK tray at its slot, with the same
                        // counters and the same retry on a failed store as picker 1.
                        Panel_Info check_2 = Panel2;
                        check_2.Panel_Num = place_panel_num;
                        if (Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, check_2))
                        {
                            equipment.Write_Panel_Info_Log(string.Format("{0},{1},{2},{3},판정,{4},{5},{6},OK", equipment.equipment_info.Device_ID, equipment.equipment_info.Process_Number,
                            equipment.equipment_info.Module_Model_ID, check_2.Panel_ID, check_2.Start_Time, check_2.End_Time, check_2.Film_Judge_Result));

                            equipment.panel_count_info.Day_ULD_OK_Count += 1;
                            equipment.panel_count_info.Minute_ULD_OK_Count += 1;
                            Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(equipment.panel_count_info);

                            object out_cnt;
                            equipment.sm.Get_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, out out_cnt);
                            equipment.sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, Convert.ToInt32(out_cnt) + 1);
                            equipment.SaveTempGlassOutCnt();

                            Panel2 = new Panel_Info();
                        }
                        else
                        {
                            break;
                        }
                        ng_place_runned = false;
                        // check_2 keeps the placed panel's data, so its IsPanelIdRead decides
                        // whether to report after Panel2 is cleared.
                        if (equipment.cim_mode == En_Cim_Mode.Online && check_2.IsPanelIdRead)
                        {
                            Step = UnloaderHandler1Steps.S8730_TRAY_IN_CIM_SEND;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                        }
                        break;
                    }

                case UnloaderHandler1Steps.S8730_TRAY_IN_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    else
                    {
                        object id3;
                        // Picker 2's OK report uses the same shared-memory tray ID as picker 1's.
                        equipment.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ok_ID, out id3);
                        Panel_Info panel_id3 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, place_panel_num);
                        if (equipment.cim_client.Send_Panel_Tray_In("E123456", id3.ToString(), panel_id3.Panel_ID,
                            string.Format("{0}{1}", cim_column, cim_row + 1), En_Port_ID.P03) == false) // UnLoader에서 Equip으로 Out하는 것
                            break;
                        Step = UnloaderHandler1Steps.S8740_TRAY_IN_CIM_SEND_WAIT;
                    }

                    break;
                case UnloaderHandler1Steps.S8740_TRAY_IN_CIM_SEND_WAIT:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTINR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTINR))
                        {
                            Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8730_TRAY_IN_CIM_SEND;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8800_PICKER2_GET_NG_PANEL_NUM:
                    int panel_num4;

                    // Picker 2's NG slot search covers its half of the NG tray.
                    if (Get_Handler_1_2_Tray_NG_Panel_Num(out panel_num4))
                    {
                        place_panel_num = panel_num4;
                        Step = UnloaderHandler1Steps.S8810_PICKER2_GET_PLACE_POSITION;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    }
                    break;

                case UnloaderHandler1Steps.S8810_PICKER2_GET_PLACE_POSITION:
                    double x_position4;
                    double y_position4;

                    if (Get_Tray_NG_ULD_Handler_1_X_Position(place_panel_num, out x_position4) &&
                              Get_Tray_NG_ULD_Handler_1_Y_Position(place_panel_num, out y_position4))
                    {
                        // Picker 2 NG targets are shifted by handler_pitch in the same way but not
                        // rounded again here; the lookup already rounded the slot X.
                        place_position_x = x_position4 - handler_pitch;
                        place_position_y = y_position4;
                        Step = UnloaderHandler1Steps.S8900_MOVE_Y_PLACE_POSITION;
                    }

                    break;

                case UnloaderHandler1Steps.S8900_MOVE_Y_PLACE_POSITION:
                    // As for picker 1, the NG approach moves Y alone first.
                    if (Move_Y(place_position_y))
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray Position [Start]");
                        Step = UnloaderHandler1Steps.S8905_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S8905_POSITION_CHECK:
                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(place_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Step = UnloaderHandler1Steps.S8910_MOVE_X_PLACE_POSITION;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8900_MOVE_Y_PLACE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8910_MOVE_X_PLACE_POSITION:
                    if (Move_X(place_position_x))
                    {
                        Step = UnloaderHandler1Steps.S8915_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler1Steps.S8915_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // An off-target axis after the X move restarts the approach from the Y
                        // move.
                        if (MotorX.Is_Inposition(place_position_x, equipment.Setting.Inposition_Offset)
                            && MotorY.Is_Inposition(place_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, NG Tray Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, NG Tray Position [Tact : {0} (sec)]", Tact_Move.Seconds));

                            Step = UnloaderHandler1Steps.S8920_PICKER2_PLACE_START;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8900_MOVE_Y_PLACE_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8920_PICKER2_PLACE_START:
                    if (Picker2.IsExist)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #2 Place [Start]");
                        _picker2Step = PickerSteps.S4000_PLACE_TRAY_PANEL_START;
                        Step = UnloaderHandler1Steps.S8925_PICKER2_PLACE_WAIT;
                    }
                    else
                    {
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    }

                    break;

                case UnloaderHandler1Steps.S8925_PICKER2_PLACE_WAIT:
                    {
                        if (_picker2Step == PickerSteps.S0000_WAIT)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("ULD Handler 1, Picker #2 Place [End]");
                            equipment.Write_Tact_Time_Log(string.Format("ULD Handler 1, Picker #2 Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = UnloaderHandler1Steps.S8930_TRAY_NG_DATA_SET;
                        }

                        break;
                    }

                case UnloaderHandler1Steps.S8930_TRAY_NG_DATA_SET:
                    {
                        Panel_Info check_2 = Panel2;
                        check_2.Panel_Num = place_panel_num;
                        // Picker 2's panel is recorded into the NG tray, and the NG counters are
                        // updated on success.
                        if (Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, check_2))
                        {
                            equipment.Write_Panel_Info_Log(string.Format("{0},{1},{2},{3},판정,{4},{5},{6},NG", equipment.equipment_info.Device_ID, equipment.equipment_info.Process_Number,
                            equipment.equipment_info.Module_Model_ID, check_2.Panel_ID, check_2.Start_Time, check_2.End_Time, check_2.Film_Judge_Result));

                            equipment.panel_count_info.Day_ULD_NG_Count += 1;
                            equipment.panel_count_info.Minute_ULD_NG_Count += 1;
                            Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(equipment.panel_count_info);

                            object out_cnt;
                            equipment.sm.Get_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, out out_cnt);
                            equipment.sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, Convert.ToInt32(out_cnt) + 1);
                            equipment.SaveTempGlassOutCnt();

                            Panel2 = new Panel_Info();
                        }
                        else
                        {
                            break;
                        }
                        // The NG flag is set, so the next parking moves X before Y.
                        ng_place_runned = true;
                        if (equipment.cim_mode == En_Cim_Mode.Online && check_2.IsPanelIdRead)
                        {
                            Step = UnloaderHandler1Steps.S8940_TRAY_IN_CIM_SEND;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                        }
                        break;
                    }

                case UnloaderHandler1Steps.S8940_TRAY_IN_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    else
                    {
                        Panel_Info panel_id4 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, place_panel_num);
                        // Picker 2's NG report uses LiftNg.TrayID and port P04.
                        if (equipment.cim_client.Send_Panel_Tray_In("E123456", equipment.unloader.LiftNg.TrayID,
                            panel_id4.Panel_ID, string.Format("{0}{1}", cim_column, cim_row + 1), En_Port_ID.P04) == false) // UnLoader에서 Equip으로 Out하는 것
                            break;
                        Step = UnloaderHandler1Steps.S8950_TRAY_IN_CIM_SEND_WAIT;
                    }
                    break;

                case UnloaderHandler1Steps.S8950_TRAY_IN_CIM_SEND_WAIT:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTINR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTINR))
                        {
                            Step = UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END;
                        }
                        else
                        {
                            Step = UnloaderHandler1Steps.S8940_TRAY_IN_CIM_SEND;
                        }
                    }
                    break;

                case UnloaderHandler1Steps.S8999_PLACE_TO_TRAY_END:
                    Tact_Move.Stop();

                    // Restarts the unloader tact timer only when IsExist is false at the end, that
                    // is, when every held panel was placed.
                    if (IsExist == false)
                    {
                        equipment.unloader.TactTime.Restart();
                    }

                    Step = UnloaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region User Sequence...

        /// <summary>
        /// Picker 1's own step machine, run every scan from ExecuteStep. A job starts when its
        /// start value is written. It works through waits on IsWorkEnd and on the needed sensor or
        /// valve state, ends with the picker raised, and returns to S0000_WAIT, which the main
        /// sequence polls.
        /// </summary>
        private void Seq_Picker1Step()
        {
            switch (_picker1Step)
            {
                case PickerSteps.S1000_PICK_AOI_STAGE_START:
                    _picker1Step = PickerSteps.S1100_DOWN;
                    break;

                // This pattern is used throughout: once the picker is idle, move on if the target
                // state is reached, and otherwise issue the command. The command is issued again
                // on each idle scan until the state is seen.
                case PickerSteps.S1100_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown)
                        {
                            _picker1Step = PickerSteps.S1110_VACUUM_ON;
                        }
                        else
                        {
                            Picker1.Down();
                        }
                    }
                    break;

                // The vacuum valve state, not the vacuum sensor, decides when the AOI stage is
                // released.
                case PickerSteps.S1110_VACUUM_ON:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S1120_AOI_STAGE_VACUUM_OFF;
                        }
                        else
                        {
                            Picker1.VacuumOn();
                        }
                    }
                    break;

                // The stage vacuum is released before the picker lifts. picker1Timer restarts when
                // the release is confirmed and again when the blow is confirmed.
                case PickerSteps.S1120_AOI_STAGE_VACUUM_OFF:
                    if (equipment.after.AoiStage.Stage1.IsWorkEnd)
                    {
                        if (!equipment.after.AoiStage.Stage1.VacuumSolOn)
                        {
                            picker1Timer.Restart();
                            _picker1Step = PickerSteps.S1130_AOI_STAGE_BLOW_ON;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage1.VacuumOff();
                        }
                    }
                    break;

                // Blow on the AOI stage is switched by setting BlowSolOn directly.
                case PickerSteps.S1130_AOI_STAGE_BLOW_ON:
                    if (equipment.after.AoiStage.Stage1.IsWorkEnd)
                    {
                        if (equipment.after.AoiStage.Stage1.BlowSolOn)
                        {
                            picker1Timer.Restart();
                            _picker1Step = PickerSteps.S1140_PICKER_UP;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage1.BlowSolOn = true;
                        }
                    }
                    break;

                case PickerSteps.S1140_PICKER_UP:
                    // AOI Stage에서 픽업시 블로우튜브에 달라붙지 않도록 하기 위해 도움
                    if (picker1Timer.Seconds < pickerUpWaitTime)
                    {
                        break;
                    }

                    // The lift starts only after pickerUpWaitTime has passed since the stage blow
                    // was confirmed on.
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsUp)
                        {
                            _picker1Step = PickerSteps.S1150_AOI_STAGE_BLOW_OFF;
                        }
                        else
                        {
                            Picker1.Up();
                        }
                    }
                    break;

                // The stage blow is switched off once the picker is up.
                case PickerSteps.S1150_AOI_STAGE_BLOW_OFF:
                    if (equipment.after.AoiStage.Stage1.IsWorkEnd)
                    {
                        if (!equipment.after.AoiStage.Stage1.BlowSolOn)
                        {
                            _picker1Step = PickerSteps.S1160_DATA_SET;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage1.BlowSolOn = false;
                        }
                    }
                    break;

                // The same timer is checked again, and it has normally run out already during the
                // wait before the lift.
                case PickerSteps.S1160_DATA_SET:
                    /// AOI Stage에서 픽업시 블로우튜브에 달라붙지 않도록 하기 위해 도움
                    if (picker1Timer.Seconds < pickerUpWaitTime)
                    {
                        break;
                    }

                    // Panel data moves from AOI stage slot 1 to picker 1, and the stage slot is
                    // left with an empty Panel_Info.
                    Panel1 = equipment.after.AoiStage.Panel1;
                    equipment.after.AoiStage.Panel1 = new Panel_Info();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S2000_PICK_REVERSE_START:
                    _picker1Step = PickerSteps.S2100_DOWN;
                    break;

                case PickerSteps.S2100_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown)
                        {
                            _picker1Step = PickerSteps.S2110_VACUUM_ON;
                        }
                        else
                        {
                            Picker1.Down();
                        }
                    }
                    break;

                // Here the valve is switched by setting VacuumSolOn directly, whereas the AOI pick
                // calls VacuumOn.
                case PickerSteps.S2110_VACUUM_ON:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S2120_VACUUM_CHECK;
                        }
                        else
                        {
                            Picker1.VacuumSolOn = true;
                        }
                    }
                    break;

                // If vacuum is sensed at once, the sequence goes straight to releasing the stage.
                // Otherwise reverse stage Z1 is moved by reversestage_move_position before the
                // sequence waits for the panel.
                case PickerSteps.S2120_VACUUM_CHECK:
                    if (Picker1.IsVacuumSensor)
                    {
                        _picker1Step = PickerSteps.S2150_REVERSE_STAGE_VACUUM_OFF;
                    }
                    else
                    {
                        // Reversr stage 작동 관련 수정
                        // Picker와 Reverse stage가 일정 간격 유지하도록
                        _picker1Step = PickerSteps.S5130_REVERSE_STAGE_MOVE_UP;
                    }
                    break;
                case PickerSteps.S5130_REVERSE_STAGE_MOVE_UP:
                    // Reversr stage 작동 관련 수정
                    // Picker와 Reverse stage가 일정 간격 유지하도록
                    if (equipment.after.ReverseStage.MotorZ1.Move_Relative_Pos(reversestage_move_position, 50.0))
                    {
                        _picker1Step = PickerSteps.S2140_VACUUM_CHECK;
                    }
                    break;
                case PickerSteps.S2140_VACUUM_CHECK:
                    // After Z1 stops, the sequence waits until the picker reports a panel, calling
                    // VacuumOn on each idle scan meanwhile. There is no timeout.
                    if (equipment.after.ReverseStage.MotorZ1.MotionComplete)
                    {
                        if (Picker1.IsWorkEnd)
                        {
                            if (Picker1.IsExist)
                            {
                                _picker1Step = PickerSteps.S2150_REVERSE_STAGE_VACUUM_OFF;
                            }
                            else
                            {
                                Picker1.VacuumOn();
                            }
                        }
                    }
                    break;

                // Reverse stage 1's vacuum is released only after the picker holds the panel.
                case PickerSteps.S2150_REVERSE_STAGE_VACUUM_OFF:
                    if (equipment.after.ReverseStage.Stage1.IsWorkEnd)
                    {
                        if (!equipment.after.ReverseStage.Stage1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S2160_REVERSE_STAGE_MOVE_STAY;
                        }
                        else
                        {
                            equipment.after.ReverseStage.Stage1.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S2160_REVERSE_STAGE_MOVE_STAY:
                    // Z1 is sent to its down position, and the step moves on once the call returns
                    // true, without waiting for the motion to finish.
                    if (equipment.after.ReverseStage.Move_Z_1_Down_Position())
                    {
                        _picker1Step = PickerSteps.S2170_DATA_SET;
                    }
                    break;

                case PickerSteps.S2170_DATA_SET:
                    // Panel data moves from reverse stage 1 to picker 1.
                    Panel1 = equipment.after.ReverseStage.Panel1;
                    equipment.after.ReverseStage.Panel1 = new Panel_Info();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // For a reverse-stage place, picker 1 puts its panel on reverse stage 2. That
                // stage's vacuum is confirmed on before picker 1's vacuum is released.
                case PickerSteps.S3000_PLACE_REVERSE_STAGE_START:
                    _picker1Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                case PickerSteps.S3100_PICKER_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown)
                        {
                            _picker1Step = PickerSteps.S3110_REVERSE_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            Picker1.Down();
                        }
                    }
                    break;

                case PickerSteps.S3110_REVERSE_STAGE_VACUUM_ON:
                    if (equipment.after.ReverseStage.Stage2.IsWorkEnd)
                    {
                        if (equipment.after.ReverseStage.Stage2.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S3120_VACUUM_OFF;
                        }
                        else
                        {
                            equipment.after.ReverseStage.Stage2.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S3120_VACUUM_OFF:
                    if (Picker1.IsWorkEnd)
                    {
                        if (!Picker1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S3130_DATA_SET;
                        }
                        else
                        {
                            Picker1.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S3130_DATA_SET:
                    // Data moves from picker 1 to reverse stage Panel2, matching the stage 2 slot
                    // just used.
                    equipment.after.ReverseStage.Panel2 = Panel1;
                    Panel1 = new Panel_Info();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // A tray place only lowers the picker, releases vacuum and raises it. The tray
                // record is written by the main sequence after this job returns to WAIT.
                case PickerSteps.S4000_PLACE_TRAY_PANEL_START:
                    _picker1Step = PickerSteps.S4100_PICKER_DOWN;
                    break;

                case PickerSteps.S4100_PICKER_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown)
                        {
                            _picker1Step = PickerSteps.S4110_VACUUM_OFF;
                        }
                        else
                        {
                            Picker1.Down();
                        }
                    }
                    break;

                case PickerSteps.S4110_VACUUM_OFF:
                    if (Picker1.IsWorkEnd)
                    {
                        if (!Picker1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S9200_PICKER_UP;
                        }
                        else
                        {
                            Picker1.VacuumOff();
                        }
                    }
                    break;

                // Scrap, started by Picker_1_Scrap, releases vacuum wherever the picker is,
                // discards its panel data and raises it.
                case PickerSteps.S9000_SCRAP_START:
                    _picker1Step = PickerSteps.S9100_VACUUM_OFF;
                    break;

                case PickerSteps.S9100_VACUUM_OFF:
                    if (Picker1.IsWorkEnd)
                    {
                        if (!Picker1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            Picker1.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S9110_DATA_SET:
                    Panel1 = new Panel_Info();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // Every picker job ends here, so each one leaves picker 1 raised before reporting
                // WAIT.
                case PickerSteps.S9200_PICKER_UP:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsUp)
                        {
                            _picker1Step = PickerSteps.S9999_STEP_END;
                        }
                        else
                        {
                            Picker1.Up();
                        }
                    }
                    break;

                // S9999 lasts one scan before the field returns to WAIT.
                case PickerSteps.S9999_STEP_END:
                    _picker1Step = PickerSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Mirrors picker 1's machine for picker 2. It picks using AOI stage 2 and reverse stage Z2
        /// and stage 2, and it places onto reverse stage 1.
        /// </summary>
        private void Seq_Picker2Step()
        {
            switch (_picker2Step)
            {
                case PickerSteps.S1000_PICK_AOI_STAGE_START:
                    _picker2Step = PickerSteps.S1100_DOWN;
                    break;

                case PickerSteps.S1100_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown)
                        {
                            _picker2Step = PickerSteps.S1110_VACUUM_ON;
                        }
                        else
                        {
                            Picker2.Down();
                        }
                    }
                    break;

                case PickerSteps.S1110_VACUUM_ON:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S1120_AOI_STAGE_VACUUM_OFF;
                        }
                        else
                        {
                            Picker2.VacuumOn();
                        }
                    }
                    break;

                // AOI stage 2's vacuum and blow serve picker 2, timed with picker2Timer.
                case PickerSteps.S1120_AOI_STAGE_VACUUM_OFF:
                    if (equipment.after.AoiStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.after.AoiStage.Stage2.VacuumSolOn)
                        {
                            picker2Timer.Restart();
                            _picker2Step = PickerSteps.S1130_AOI_STAGE_BLOW_ON;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S1130_AOI_STAGE_BLOW_ON:
                    if (equipment.after.AoiStage.Stage2.IsWorkEnd)
                    {
                        if (equipment.after.AoiStage.Stage2.BlowSolOn)
                        {
                            picker2Timer.Restart();
                            _picker2Step = PickerSteps.S1140_PICKER_UP;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage2.BlowSolOn = true;
                        }
                    }
                    break;

                case PickerSteps.S1140_PICKER_UP:
                    if (picker2Timer.Seconds < pickerUpWaitTime)
                    {
                        break;
                    }

                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsUp)
                        {
                            _picker2Step = PickerSteps.S1150_AOI_STAGE_BLOW_OFF;
                        }
                        else
                        {
                            Picker2.Up();
                        }
                    }
                    break;

                case PickerSteps.S1150_AOI_STAGE_BLOW_OFF:
                    if (equipment.after.AoiStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.after.AoiStage.Stage2.BlowSolOn)
                        {
                            _picker2Step = PickerSteps.S1160_DATA_SET;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage2.BlowSolOn = false;
                        }
                    }
                    break;

                // Panel data moves from AOI stage slot 2 to picker 2 once the wait has passed.
                case PickerSteps.S1160_DATA_SET:
                    if (picker2Timer.Seconds < pickerUpWaitTime)
                    {
                        break;
                    }

                    Panel2 = equipment.after.AoiStage.Panel2;
                    equipment.after.AoiStage.Panel2 = new Panel_Info();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S2000_PICK_REVERSE_START:
                    _picker2Step = PickerSteps.S2100_DOWN;
                    break;

                case PickerSteps.S2100_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown)
                        {
                            _picker2Step = PickerSteps.S2110_VACUUM_ON;
                        }
                        else
                        {
                            Picker2.Down();
                        }
                    }
                    break;

                case PickerSteps.S2110_VACUUM_ON:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S2120_VACUUM_CHECK;
                        }
                        else
                        {
                            Picker2.VacuumSolOn = true;
                        }
                    }
                    break;

                // The same nudge as for picker 1, but on the reverse stage's Z2 axis.
                case PickerSteps.S2120_VACUUM_CHECK:
                    if (Picker2.IsVacuumSensor)
                    {
                        _picker2Step = PickerSteps.S2150_REVERSE_STAGE_VACUUM_OFF;
                    }
                    else
                    {
                        // Reversr stage 작동 관련 수정
                        // Picker와 Reverse stage가 일정 간격 유지하도록
                        _picker2Step = PickerSteps.S5130_REVERSE_STAGE_MOVE_UP;
                    }
                    break;
                case PickerSteps.S5130_REVERSE_STAGE_MOVE_UP:
                    // Reversr stage 작동 관련 수정
                    // Picker와 Reverse stage가 일정 간격 유지하도록
                    if (equipment.after.ReverseStage.MotorZ2.Move_Relative_Pos(reversestage_move_position, 50.0))
                    {
                        _picker2Step = PickerSteps.S2140_VACUUM_CHECK;
                    }
                    break;
                // As for picker 1, the sequence waits with no timeout for the picker to report a
                // panel after Z2 stops.
                case PickerSteps.S2140_VACUUM_CHECK:
                    if (equipment.after.ReverseStage.MotorZ2.MotionComplete)
                    {
                        if (Picker2.IsWorkEnd)
                        {
                            if (Picker2.IsExist)
                            {
                                _picker2Step = PickerSteps.S2150_REVERSE_STAGE_VACUUM_OFF;
                            }
                            else
                            {
                                Picker2.VacuumOn();
                            }
                        }
                    }
                    break;

                // Reverse stage 2's vacuum is released once picker 2 holds the panel.
                case PickerSteps.S2150_REVERSE_STAGE_VACUUM_OFF:
                    if (equipment.after.ReverseStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.after.ReverseStage.Stage2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S2160_REVERSE_STAGE_MOVE_STAY;
                        }
                        else
                        {
                            equipment.after.ReverseStage.Stage2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S2160_REVERSE_STAGE_MOVE_STAY:
                    if (equipment.after.ReverseStage.Move_Z_2_Down_Position())
                    {
                        _picker2Step = PickerSteps.S2170_DATA_SET;
                    }
                    break;

                case PickerSteps.S2170_DATA_SET:
                    // Panel data moves from reverse stage 2 to picker 2.
                    Panel2 = equipment.after.ReverseStage.Panel2;
                    equipment.after.ReverseStage.Panel2 = new Panel_Info();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S3000_PLACE_REVERSE_STAGE_START:
                    _picker2Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                case PickerSteps.S3100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown)
                        {
                            _picker2Step = PickerSteps.S3110_REVERSE_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            Picker2.Down();
                        }
                    }
                    break;

                // Picker 2 places onto reverse stage 1, so stage 1's vacuum is confirmed on before
                // picker 2 releases.
                case PickerSteps.S3110_REVERSE_STAGE_VACUUM_ON:
                    if (equipment.after.ReverseStage.Stage1.IsWorkEnd)
                    {
                        if (equipment.after.ReverseStage.Stage1.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S3120_VACUUM_OFF;
                        }
                        else
                        {
                            equipment.after.ReverseStage.Stage1.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S3120_VACUUM_OFF:
                    if (Picker2.IsWorkEnd)
                    {
                        if (!Picker2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S3130_DATA_SET;
                        }
                        else
                        {
                            Picker2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S3130_DATA_SET:
                    // Data moves from picker 2 to reverse stage Panel1.
                    equipment.after.ReverseStage.Panel1 = Panel2;
                    Panel2 = new Panel_Info();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S4000_PLACE_TRAY_PANEL_START:
                    _picker2Step = PickerSteps.S4100_PICKER_DOWN;
                    break;

                case PickerSteps.S4100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown)
                        {
                            _picker2Step = PickerSteps.S4110_VACUUM_OFF;
                        }
                        else
                        {
                            Picker2.Down();
                        }
                    }
                    break;

                case PickerSteps.S4110_VACUUM_OFF:
                    if (Picker2.IsWorkEnd)
                    {
                        if (!Picker2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S9200_PICKER_UP;
                        }
                        else
                        {
                            Picker2.VacuumOff();
                        }
                    }
                    break;

                // Scrap, started by Picker_2_Scrap, releases vacuum, discards Panel2 and raises
                // the picker.
                case PickerSteps.S9000_SCRAP_START:
                    _picker2Step = PickerSteps.S9100_VACUUM_OFF;
                    break;

                case PickerSteps.S9100_VACUUM_OFF:
                    if (Picker2.IsWorkEnd)
                    {
                        if (!Picker2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            Picker2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S9110_DATA_SET:
                    Panel2 = new Panel_Info();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S9200_PICKER_UP:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsUp)
                        {
                            _picker2Step = PickerSteps.S9999_STEP_END;
                        }
                        else
                        {
                            Picker2.Up();
                        }
                    }
                    break;

                case PickerSteps.S9999_STEP_END:
                    _picker2Step = PickerSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Barcode Sequence...
        /// <summary>
        /// Runs on the worker thread started by the QR read steps. BCR_Data is the only state it
        /// writes, and the scan thread reads it after the thread has stopped.
        /// </summary>
        private void BCR_Read()
        {
            BCR_Data = equipment.ULD_Tray_BCR.BCR_Read();
        }
        #endregion

        #region Method...

        /// <summary>
        /// Finds the first free OK-tray slot in picker 1's half, scanning rows in order and columns
        /// from 1. panel_num counts every column of every earlier row, so slot numbers run across
        /// the whole tray. Picker 1 may use columns 1 to tilt_check, where tilt_check is Column/2
        /// for an even count and Column/2 + 1 for an odd count.
        /// </summary>
        public bool Get_Handler_1_1_Tray_OK_Panel_Num(out int panel_num)
        {
            int loop = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row;
            int tilt_check = 0;
            panel_num = 0;
            bool tilt;
            // Panel Num을 가져오면서 위치도 셋팅해준다.
            for (int loop_index = 0; loop_index < loop; loop_index++)
            {
                // For example, 4 columns give columns 1–2 and 5 columns give 1–3. With rows of 4
                // columns, row 1 column 2 is slot 6.
                tilt = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column % 2 == 0;
                if (tilt) tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column / 2;
                else tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column / 2 + 1;

                for (int loop1_index = 1; loop1_index <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column; loop1_index++)
                {
                    panel_num++;
                    if (loop1_index <= tilt_check)
                    {
                        Panel_Info check = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, panel_num);

                        // A slot is free when the tray data at that number has Blank set, and the
                        // row and column found are stored for the CIM report. When no slot is free
                        // the method returns false, with panel_num equal to the total slot count.
                        if (check.Blank == true)
                        {
                            cim_row = loop_index;
                            cim_column = loop1_index;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Covers picker 2's half of the OK tray: columns above Column/2 for an even count, and
        /// from Column/2 + 1 upward for an odd count. For example, 4 columns give 3–4 and 5 columns
        /// give 3–5, so middle column 3 is in both pickers' ranges.
        /// </summary>
        public bool Get_Handler_1_2_Tray_OK_Panel_Num(out int panel_num)
        {
            int loop = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row;
            int tilt_check = 0;
            panel_num = 0;
            bool tilt;

            // Panel Num을 가져오면서 위치도 셋팅해준다.
            for (int loop_index = 0; loop_index < loop; loop_index++)
            {
                tilt = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column % 2 == 0;
                if (tilt) tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column / 2;
                else tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column / 2 + 1;

                for (int loop1_index = 1; loop1_index <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[loop_index].Column; loop1_index++)
                {
                    panel_num++;
                    if (tilt)
                    {
                        if (loop1_index > tilt_check)
                        {
                            Panel_Info check = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, panel_num);

                            if (check.Blank == true)
                            {
                                cim_row = loop_index;
                                cim_column = loop1_index;

                                return true;
                            }
                        }
                    }
                    else
                    {
                        if (loop1_index >= tilt_check)
                        {
                            Panel_Info check = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, panel_num);

                            if (check.Blank == true)
                            {
                                cim_row = loop_index;
                                cim_column = loop1_index;

                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Walks the same slot numbering as the panel searches to find the slot's row and column.
        /// Then X = row Pick_Position_X + (column − 1) × ULD_Tray_Ok_Cell_Pitch_X, rounded to three
        /// decimals; for example, row X 100.0, pitch 50.0 and column 3 give 200.000. Returns false
        /// with 0 when the slot number lies beyond the tray.
        /// </summary>
        public bool Get_Tray_OK_ULD_Handler_1_X_Position(int panel_num, out double position)
        {
            position = 0.0f;
            int position_loop = 0;

            if (equipment.Cur_Main_Recipe.tray_info == null)
                return false;

            for (int get_row_loop = 0; get_row_loop < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row; get_row_loop++)
            {
                for (int get_col_loop = 1; get_col_loop <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[get_row_loop].Column; get_col_loop++)
                {
                    position_loop++;

                    if (position_loop == panel_num)
                    {
                        int tilt = get_col_loop;
                        position = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[get_row_loop].Pick_Position_X + ((tilt - 1) * equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Cell_Pitch_X);
                        position = double.Parse((position).ToString("F3"));
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same walk as the X lookup, but every slot in a row gets the row's
        /// Pick_Position_Y, rounded to three decimals.
        /// </summary>
        public bool Get_Tray_OK_ULD_Handler_1_Y_Position(int panel_num, out double position)
        {
            position = 0.0f;
            int position_loop = 0;

            if (equipment.Cur_Main_Recipe.tray_info == null)
                return false;

            for (int get_row_loop = 0; get_row_loop < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row; get_row_loop++)
            {
                for (int get_col_loop = 1; get_col_loop <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[get_row_loop].Column; get_col_loop++)
                {
                    position_loop++;

                    if (position_loop == panel_num)
                    {
                        position = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[get_row_loop].Pick_Position_Y; // Y축은 Panel 간 Pitch 없이 사용중...
                        position = double.Parse((position).ToString("F3"));

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Performs the same search as the OK version for picker 1, over the NG tray rows and the
        /// NG tray data.
        /// </summary>
        public bool Get_Handler_1_1_Tray_NG_Panel_Num(out int panel_num)
        {
            int loop = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row;
            int tilt_check = 0;
            panel_num = 0;
            bool tilt;
            // Panel Num을 가져오면서 위치도 셋팅해준다.
            for (int loop_index = 0; loop_index < loop; loop_index++)
            {
                tilt = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column % 2 == 0;
                if (tilt) tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column / 2;
                else tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column / 2 + 1;

                for (int loop1_index = 1; loop1_index <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column; loop1_index++)
                {
                    panel_num++;
                    if (loop1_index <= tilt_check)
                    {
                        Panel_Info check = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, panel_num);

                        if (check.Blank == true)
                        {
                            cim_row = loop_index;
                            cim_column = loop1_index;

                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same split as the OK version for picker 2, over the NG tray, so an odd middle
        /// column is in both pickers' ranges here too.
        /// </summary>
        public bool Get_Handler_1_2_Tray_NG_Panel_Num(out int panel_num)
        {
            int loop = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row;
            int tilt_check = 0;
            panel_num = 0;
            bool tilt;

            // Panel Num을 가져오면서 위치도 셋팅해준다.
            for (int loop_index = 0; loop_index < loop; loop_index++)
            {
                tilt = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column % 2 == 0;
                if (tilt) tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column / 2;
                else tilt_check = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column / 2 + 1;

                for (int loop1_index = 1; loop1_index <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[loop_index].Column; loop1_index++)
                {
                    panel_num++;
                    if (tilt)
                    {
                        if (loop1_index > tilt_check)
                        {
                            Panel_Info check = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, panel_num);

                            if (check.Blank == true)
                            {
                                cim_row = loop_index;
                                cim_column = loop1_index;

                                return true;
                            }
                        }
                    }
                    else
                    {
                        if (loop1_index >= tilt_check)
                        {
                            Panel_Info check = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, panel_num);

                            if (check.Blank == true)
                            {
                                cim_row = loop_index;
                                cim_column = loop1_index;

                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// NG-tray counterpart of the OK X lookup, using ULD_Tray_Ng_Cell_Pitch_X and the NG row
        /// data.
        /// </summary>
        public bool Get_Tray_NG_ULD_Handler_1_X_Position(int panel_num, out double position)
        {
            position = 0.0f;
            int position_loop = 0;

            if (equipment.Cur_Main_Recipe.tray_info == null)
                return false;

            for (int get_row_loop = 0; get_row_loop < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row; get_row_loop++)
            {
                for (int get_col_loop = 1; get_col_loop <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[get_row_loop].Column; get_col_loop++)
                {
                    position_loop++;
                    
                    if (position_loop == panel_num)
                    {
                        int tilt = get_col_loop;
                        position = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[get_row_loop].Pick_Position_X + ((tilt - 1) * equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Cell_Pitch_X);
                        position = double.Parse((position).ToString("F3"));
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// NG-tray counterpart of the OK Y lookup: the row's Pick_Position_Y, rounded to three
        /// decimals.
        /// </summary>
        public bool Get_Tray_NG_ULD_Handler_1_Y_Position(int panel_num, out double position)
        {
            position = 0.0f;
            int position_loop = 0;

            if (equipment.Cur_Main_Recipe.tray_info == null)
                return false;

            for (int get_row_loop = 0; get_row_loop < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row; get_row_loop++)
            {
                for (int get_col_loop = 1; get_col_loop <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[get_row_loop].Column; get_col_loop++)
                {
                    position_loop++;

                    if (position_loop == panel_num)
                    {
                        position = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[get_row_loop].Pick_Position_Y; // Y축은 Panel 간 Pitch 없이 사용중...
                        position = double.Parse((position).ToString("F3"));

                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Performs the same test as IsMotorXStayPosition: the actual X against the taught stay
        /// value within Inposition_Offset.
        /// </summary>
        public bool Get_Is_Position_X_Stay()
        {
            object position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Stay_Position, out position);
            double curr_position = double.Parse(string.Format("{0}", position));

            return MotorX.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_Y_Stay()
        {
            object position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Stay_Position, out position);
            double curr_position = double.Parse(string.Format("{0}", position));

            return MotorY.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Used by the AOI pick position check, with the taught value read fresh from shared memory
        /// on each call.
        /// </summary>
        public bool Get_Is_Position_X_AOI()
        {
            object position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_AOI_Stage_Position, out position);
            double curr_position = double.Parse(string.Format("{0}", position));

            return MotorX.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_Y_AOI()
        {
            object position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_AOI_Stage_Position, out position);
            double curr_position = double.Parse(string.Format("{0}", position));

            return MotorY.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Tests the taught reverse-stage X without the handler_pitch offset, as used for picking.
        /// The placement checks build their own ±handler_pitch targets.
        /// </summary>
        public bool Get_Is_Position_X_Reverse()
        {
            object position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Position, out position);
            double curr_position = double.Parse(string.Format("{0}", position));

            return MotorX.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_Y_Reverse()
        {
            object position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Reverse_Stage_Position, out position);
            double curr_position = double.Parse(string.Format("{0}", position));

            return MotorY.Is_Inposition(curr_position, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Returns the taught Y stay value, not the axis position.
        /// </summary>
        public double Get_Position_Y_Stay()
        {
            object position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Stay_Position, out position);
            double curr_position = double.Parse(string.Format("{0}", position));

            return curr_position;
        }

        /// <summary>
        /// Absolute X move at pick_velocity. The sequences wait for its boolean result before
        /// moving on.
        /// </summary>
        public bool Move_X(double position)
        {
            return MotorX.Move_Absolute_Pos(position, pick_velocity);
        }

        public bool Move_Y(double position)
        {
            return MotorY.Move_Absolute_Pos(position, pick_velocity);
        }

        /// <summary>
        /// Reads position and velocity from shared memory on each call, so a taught change applies
        /// on the next move.
        /// </summary>
        public bool Move_X_Stay_Position()
        {
            object x_position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Stay_Position, out x_position);
            double position = double.Parse(string.Format("{0}", x_position));

            object x_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Stay_Velocity, out x_velocity);
            double velocity = double.Parse(string.Format("{0}", x_velocity));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Y_Stay_Position()
        {
            object y_position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Stay_Position, out y_position);
            double position = double.Parse(string.Format("{0}", y_position));

            object y_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Stay_Velocity, out y_velocity);
            double velocity = double.Parse(string.Format("{0}", y_velocity));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_X_Reverse_Position()
        {
            object x_position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Position, out x_position);
            double position = double.Parse(string.Format("{0}", x_position));

            object x_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_Reverse_Stage_Velocity, out x_velocity);
            double velocity = double.Parse(string.Format("{0}", x_velocity));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Y_Reverse_Position()
        {
            object y_position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Reverse_Stage_Position, out y_position);
            double position = double.Parse(string.Format("{0}", y_position));

            object y_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_Reverse_Stage_Velocity, out y_velocity);
            double velocity = double.Parse(string.Format("{0}", y_velocity));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_X_AOI_Position()
        {
            object x_position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_AOI_Stage_Position, out x_position);
            double position = double.Parse(string.Format("{0}", x_position));

            object x_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_X_AOI_Stage_Velocity, out x_velocity);
            double velocity = double.Parse(string.Format("{0}", x_velocity));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Y_AOI_Position()
        {
            object y_position;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_AOI_Stage_Position, out y_position);
            double position = double.Parse(string.Format("{0}", y_position));

            object y_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_1_Y_AOI_Stage_Velocity, out y_velocity);
            double velocity = double.Parse(string.Format("{0}", y_velocity));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Refused while this unit or the equipment is in Auto. Otherwise it sets picker 1's step
        /// to the scrap start, replacing any picker job in progress.
        /// </summary>
        public bool Picker_1_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD_Handler_1_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _picker1Step = PickerSteps.S9000_SCRAP_START;
            return true;
        }

        /// <summary>
        /// Picker 2 counterpart, under the same Auto refusal.
        /// </summary>
        public bool Picker_2_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD_Handler_1_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _picker2Step = PickerSteps.S9000_SCRAP_START;
            return true;
        }
        #endregion

        #region Enum...

        /// <summary>
        /// The values follow declaration order, so S5130_REVERSE_STAGE_MOVE_UP (13) sits inside the
        /// reverse-pick range, between S2120 and S2140. Both picker machines share this enum.
        /// </summary>
        private enum PickerSteps : int
        {
            S0000_WAIT = 0,
            S1000_PICK_AOI_STAGE_START = 1,
            S1100_DOWN = 2,
            S1110_VACUUM_ON = 3,
            S1120_AOI_STAGE_VACUUM_OFF = 4,
            S1130_AOI_STAGE_BLOW_ON = 5,
            S1140_PICKER_UP = 6,
            S1150_AOI_STAGE_BLOW_OFF = 7,
            S1160_DATA_SET = 8,
            S2000_PICK_REVERSE_START = 9,
            S2100_DOWN = 10,
            S2110_VACUUM_ON = 11,
            S2120_VACUUM_CHECK = 12,
            S5130_REVERSE_STAGE_MOVE_UP = 13,
            S2140_VACUUM_CHECK = 14,
            S2150_REVERSE_STAGE_VACUUM_OFF = 15,
            S2160_REVERSE_STAGE_MOVE_STAY = 16,
            S2170_DATA_SET = 17,
            S3000_PLACE_REVERSE_STAGE_START = 18,
            S3100_PICKER_DOWN = 19,
            S3110_REVERSE_STAGE_VACUUM_ON = 20,
            S3120_VACUUM_OFF = 21,
            S3130_DATA_SET = 22,
            S4000_PLACE_TRAY_PANEL_START = 23,
            S4100_PICKER_DOWN = 24,
            S4110_VACUUM_OFF = 25,
            S9000_SCRAP_START = 26,
            S9100_VACUUM_OFF = 27,
            S9110_DATA_SET = 28,
            S9200_PICKER_UP = 29,
            S9999_STEP_END = 30,
        }

        #endregion
    }
}
