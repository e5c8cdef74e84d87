/*
 * Runs a two-picker unloader handler on an X/Y gantry. It picks panels from either of two ablation
 * stages and places them on an AOI stage, and it can also park at a stay position, home its axes
 * and scrap a held panel on request. ExecuteStep is the per-scan entry point: it advances both
 * picker sub-sequences, applies the unit mode, lets ExecuteAuto choose a job while the main step
 * is S0000_WAIT, and then calls every main-step sequence method, each of which reacts only to its
 * own step range. The main step and the two picker step fields are the shared state: a pick or
 * place step hands work to the pickers by setting their step fields, then waits until both return
 * to S0000_WAIT. Panel data travels with the material between the stage objects and the
 * Panel_Info_Manager slots behind Panel1 and Panel2.
 */
namespace TALVIZO
{
    #region << using >>
    using System;
    using System.Runtime.CompilerServices;

    #endregion

    /// <summary>
    /// Every member here is scan-driven: the sequence methods are called again and again from
    /// ExecuteStep, and most steps either issue a command or wait for the result of an earlier one,
    /// so a step that is not yet satisfied simply stays and is re-checked on the next scan.
    /// Position, velocity and stay values are read from equipment.sm on every call and are never
    /// cached in this class.
    /// </summary>
    public class UnloaderHandler2 : Handler
    {
        #region variable

        /// <summary>
        /// Current main-sequence step. Only S0000_WAIT lets ExecuteAuto start new work, and only
        /// S0000_WAIT makes IsWorkEnd true.
        /// </summary>
        private UnloaderHandler2Steps _step;
        /// <summary>
        /// Last step seen by ExecuteStep. When Step differs from it, one log line is written and
        /// sequenceChangedTime restarts, so each step entered is logged once rather than on every
        /// scan.
        /// </summary>
        private UnloaderHandler2Steps _oldStep;

        /// <summary>
        /// Progress of ExecuteHome. Init_Seq resets it, and S1999_END returns it to S0000_WAIT so
        /// the next homing starts again at the status check.
        /// </summary>
        private HandlerHomeSteps _homeStep;

        /// <summary>
        /// Sub-sequence step for Picker1, advanced by Seq_Picker1Step on every scan whatever the
        /// unit mode. As S0000_WAIT is the first enum member, its default value makes a new
        /// instance start idle. Main steps start it by assigning a *_START value and treat its
        /// return to S0000_WAIT as completion.
        /// </summary>
        private PickerSteps _picker1Step;

        /// <summary>
        /// Sub-sequence step for Picker2, independent of Picker1, so the two pickers run their
        /// sub-sequences side by side within the same scans.
        /// </summary>
        private PickerSteps _picker2Step;
        #endregion 

        #region enumeration
        /// <summary>
        /// Steps of one picker's sub-sequence, shared by both pickers. Each group starts at its
        /// *_START value and, after its data step, passes through S9200_PICKER_UP and
        /// S9999_STEP_END back to S0000_WAIT.
        /// </summary>
        private enum PickerSteps
        {
            #region Wait
            S0000_WAIT,
            #endregion

            #region Ablation-1 Pick Step
            /// <summary>
            /// Pick order: picker down, picker vacuum on, stage vacuum off, stage blow on, wait
            /// pickerUpWaitTime, picker up, stage blow off, then copy the panel data from the stage
            /// to the handler.
            /// </summary>
            S1000_PICK_ABLATION_STAGE_1_START,
            S1100_PICKER_DOWN,
            S1110_VACUUM_ON,
            S1120_ABLATION_STAGE_1_VACUUM_OFF, 
            S1130_ABLATION_STAGE_1_BLOW_ON,
            S1140_PICKER_UP,
            S1150_ABLATION_STAGE_1_BLOW_OFF,
            S1160_DATA_SET,
            #endregion

            #region Ablation-2 Pick Step
            /// <summary>
            /// Same order as the stage 1 pick, but acting on ablation stage 2.
            /// </summary>
            S2000_PICK_ABLATION_STAGE_2_START,
            S2100_PICKER_DOWN,
            S2110_VACUUM_ON,
            S2120_ABLATION_STAGE_2_VACUUM_OFF,
            S2130_ABLATION_STAGE_2_BLOW_ON,
            S2140_PICKER_UP,
            S2150_ABLATION_STAGE_2_BLOW_OFF,
            S2160_DATA_SET,
            #endregion

            #region AOI Place Step
            /// <summary>
            /// Place order: picker down, AOI stage vacuum on, picker vacuum off, then move the
            /// panel data to the AOI stage. The stage grips before the picker releases.
            /// </summary>
            S3000_PLACE_AOI_STAGE_START,
            S3100_PICKER_DOWN,
            S3110_AOI_STAGE_VACUUM_ON,
            S3120_VACUUM_OFF,
            S1330_DATA_SET,
            #endregion

            #region Scrap Step
            /// <summary>
            /// Scrap turns the picker vacuum off and clears the handler's panel data; it moves
            /// neither axis.
            /// </summary>
            S9000_SCRAP_START,
            S9100_VACUUM_OFF,
            S9110_DATA_SET,
            #endregion

            /// <summary>
            /// Common tail for all groups: make sure the picker is up, spend one scan at
            /// S9999_STEP_END, then go back to S0000_WAIT.
            /// </summary>
            S9200_PICKER_UP,
            S9999_STEP_END,
        }

        #endregion

        #region 속성
        /// <summary>
        /// Panel data for Picker1, kept in Panel_Info_Manager under ULD_Handler_2_1 rather than in
        /// a field, so any code reading that slot sees the same data. The getter passes 0 as the
        /// second argument. The sequences clear the slot by assigning a new Panel_Info.
        /// </summary>
        public override Panel_Info Panel1
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Handler_2_1, 0);
            }
            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Handler_2_1, value);
            }
        }

        /// <summary>
        /// Panel data for Picker2, kept under ULD_Handler_2_2 and used exactly as Panel1.
        /// </summary>
        public override Panel_Info Panel2
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Handler_2_2, 0);
            }
            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Handler_2_2, value);
            }
        }

        /// <summary>
        /// True only in S0000_WAIT. The picker step fields are not consulted here, but each pick
        /// and place sequence waits for both pickers to finish before returning to S0000_WAIT.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == UnloaderHandler2Steps.S0000_WAIT)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// True only when both axes are within Inposition_Offset of their stay parameters.
        /// ExecuteAuto checks it so that a handler already parked does not start another stay move.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                if ((this.IsMotorXStayPosition && this.IsMotorYStayPosition))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads the X stay parameter, formats it to a string and parses it back to double.
        /// double.Parse throws when the stored value is not numeric, so a bad parameter raises an
        /// exception on every call. The motor decides whether it is within Inposition_Offset of
        /// that value.
        /// </summary>
        public bool IsMotorXStayPosition
        {
            get
            {
                object obj;
                this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Stay_Position, out obj);
                double position = double.Parse(string.Format("{0}", obj));

                return MotorX.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Same test on the Y axis. Get_Position_Y_Stay reads the same parameter but returns the
        /// raw value.
        /// </summary>
        public bool IsMotorYStayPosition
        {
            get
            {
                object obj;
                this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Position, out obj);
                double position = double.Parse(string.Format("{0}", obj));

                return MotorY.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Public, so code outside this class can read the main step or set it. A *_START value
        /// assigned here is picked up by the matching sequence method on the next scan.
        /// </summary>
        public UnloaderHandler2Steps Step { get => _step; set => _step = value; }
        /// <summary>
        /// One timer shared by every move and pick/place phase. Each phase starts it when its
        /// command is accepted and stops it on completion, then logs Seconds. The main step runs
        /// only one phase at a time, so a single timer suffices.
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();

        #endregion

        #region Constructor, Destructor

        /// <summary>
        /// The base class receives the two axis ids and the unit name, which provide MotorX,
        /// MotorY, Picker1, Picker2 and the shared timers used below.
        /// </summary>
        public UnloaderHandler2(Equipment equipment)
            : base(equipment, MotorAxis.ULD_Handler_2_X, MotorAxis.ULD_Handler_2_Y, "UnloaderHandler2")
        {
            // Step and _oldStep both start at S0000_WAIT, so the first ExecuteStep call finds no
            // change and writes no log line.
            Step = UnloaderHandler2Steps.S0000_WAIT;
            _oldStep = UnloaderHandler2Steps.S0000_WAIT;

            // Wires Picker1 to its down output, up and down sensors with their alarms, vacuum and
            // blow solenoid outputs, and vacuum sensor with its alarm. Picker2 below receives the
            // matching 2_2 channels and alarms.
            this.Picker1.Initialize(
                OutputData.ULD_Handler_2_1_Down, 
                InputData.ULD_Handler_Picker_2_1_Up_Sensor, InputData.ULD_Handler_Picker_2_1_Down_Sensor, 
                En_Alarm_List.AL_0832_ULD_HANDLER_2_1_UP_SENSOR_CHECK, En_Alarm_List.AL_0833_ULD_HANDLER_2_1_DOWN_SENSOR_CHECK,
                OutputData.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, OutputData.ULD_Cell_Handler_2_1_Blow_On_Sol_Valve,
                InputData.ULD_Cell_Handler_2_1_Vaccum_On_Check, En_Alarm_List.AL_0830_ULD_HANDLER_2_1_VACUUM_ON_CHECK);
            this.Picker2.Initialize(
                OutputData.ULD_Handler_2_2_Down, 
                InputData.ULD_Handler_Picker_2_2_Up_Sensor, InputData.ULD_Handler_Picker_2_2_Down_Sensor,
                En_Alarm_List.AL_0834_ULD_HANDLER_2_2_UP_SENSOR_CHECK, En_Alarm_List.AL_0835_ULD_HANDLER_2_2_DOWN_SENSOR_CHECK,
                OutputData.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, OutputData.ULD_Cell_Handler_2_2_Blow_On_Sol_Valve,
                InputData.ULD_Cell_Handler_2_2_Vaccum_On_Check, En_Alarm_List.AL_0831_ULD_HANDLER_2_2_VACUUM_ON_CHECK);

            // Steps in this list keep running when the equipment pauses; ExecuteStep pauses the
            // unit only after Step leaves them. S1205 is the wait for the stay move to finish.
            this.pauseDisableList.Add(UnloaderHandler2Steps.S1205_POSITION_CHECK);

            // These entries are the waits for an ablation stage 1 move, an ablation stage 2 move
            // and the AOI stage move to finish. S4220_POSITION_CHECK is a different member from
            // S4220_PICKER_UP.
            this.pauseDisableList.Add(UnloaderHandler2Steps.S2215_POSITION_CHECK);
            this.pauseDisableList.Add(UnloaderHandler2Steps.S3220_POSITION_CHECK);
            this.pauseDisableList.Add(UnloaderHandler2Steps.S4220_POSITION_CHECK);

            // Both axes share the same three callbacks. A callback returning true blocks the
            // requested jog, move or home.
            this.MotorX.Check_Jog_Interlock = new Func<bool, bool>(this.Jog_Interlock);
            this.MotorX.Check_Move_Interlock = new Func<bool>(this.Move_Interlock);
            this.MotorX.Check_Home_Interlock = new Func<bool>(this.Home_Interlock);

            this.MotorY.Check_Jog_Interlock = new Func<bool, bool>(this.Jog_Interlock);
            this.MotorY.Check_Move_Interlock = new Func<bool>(this.Move_Interlock);
            this.MotorY.Check_Home_Interlock = new Func<bool>(this.Home_Interlock);
        }
        #endregion

        #region Interlock
        /// <summary>
        /// Blocks homing while either picker is not up and posts an interlock message. Unlike the
        /// move and jog checks, it does not look at the door.
        /// </summary>
        private bool Home_Interlock()
        {
            if (!this.Picker1.IsUp || !this.Picker2.IsUp)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Handler 2 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Checks the pickers first, with a message. Then, if the door is open, any user level
        /// other than Master is blocked without a message. A Master user passes the door check.
        /// </summary>
        private bool Move_Interlock()
        {
            if (!this.Picker1.IsUp || !this.Picker2.IsUp)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Handler 2 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }
            else if (this.equipment.User.Level != En_User_Level.Master && this.equipment.Door_Opened) // 도어가 열려있을 경우, 엔지니어는 제한, 마스터는 제한없음
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same rules as Move_Interlock. The direction argument is not read, so both jog directions
        /// are treated alike.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (!this.Picker1.IsUp || !this.Picker2.IsUp)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Handler 2 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }
            else if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened) // 도어가 열려있을 경우, 엔지니어는 제한, 마스터는 제한없음
                return true;
            else
                return false;
        }

        #endregion


        #region method

        /// <summary>
        /// Resets the main step, the home step and Tact_Move. The picker step fields and
        /// isHomeComplete are left unchanged here; ExecuteStep clears isHomeComplete itself in Stop
        /// mode.
        /// </summary>
        public void Init_Seq()
        {
            this.Step = UnloaderHandler2Steps.S0000_WAIT;
            this._homeStep = HandlerHomeSteps.S0000_WAIT;
            this.Tact_Move.Reset();
        }

        /// <summary>
        /// Chooses the next job, only while the main step is S0000_WAIT. With a panel held
        /// (IsExist), it places on the AOI stage when both downstream stages accept and Handler1 is
        /// clear; otherwise it parks at the stay position. With no panel, it picks from ablation
        /// stage 1, then stage 2, and otherwise parks. When nothing applies and the handler is
        /// already parked, Step stays S0000_WAIT and the choice is made again on the next scan.
        /// </summary>
        private void ExecuteAuto()
        {
            if (this.Step == UnloaderHandler2Steps.S0000_WAIT)
            {
                // No new job starts while the ablation unit measures power. A job already running
                // is unaffected, because this method acts only in S0000_WAIT.
                if (equipment.process.ablation.Is_Power_Measure)
                    return;

                if (IsExist)
                {
                    // Both the AOI stage and the reverse stage must accept a place. S4110 later
                    // also waits for the reverse stage to be at its stay position.
                    if (equipment.after.AoiStage.IsPlaceEnable && equipment.after.ReverseStage.IsPlaceEnable)
                    {
                        // Clearance test on Handler1: its Y stay parameter is compared with its
                        // actual Y position. For example, with a stay value of 100 and Handler1 Y
                        // at 80, 100 >= 80 holds and the place starts; with Handler1 Y at 150 the
                        // place is held back unless 150 is within Inposition_Offset of 100. S4100
                        // repeats the same test.
                        double position = equipment.unloader.Handler1.Get_Position_Y_Stay();

                        if (position >= equipment.unloader.Handler1.MotorY.Position ||
                            equipment.unloader.Handler1.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = UnloaderHandler2Steps.S4000_PLACE_AOI_STAGE_START;
                        }
                        else
                        {
                            // While Handler1 is in the way, the handler parks. Once parked, each
                            // scan in S0000_WAIT repeats the clearance test.
                            if (!IsStayPosition)
                                this.Step = UnloaderHandler2Steps.S1000_MOVE_STAY_POSITION_START;
                        }
                    }
                    else
                    {
                        if (!IsStayPosition)
                            this.Step = UnloaderHandler2Steps.S1000_MOVE_STAY_POSITION_START;
                    }
                }
                else
                {
                    // Ablation stage 1 takes priority over stage 2. Both branches jump straight to
                    // the position-check steps, skipping the *_START steps, which only forward to
                    // those same steps.
                    if (equipment.process.ablation_stage_1.IsPickEnable)
                    {
                        Step = UnloaderHandler2Steps.S2100_ABLATION_STAGE_1_POSITION_CHECK;
                    }
                    else if (equipment.process.ablation_stage_2.IsPickEnable)
                    {
                        Step = UnloaderHandler2Steps.S3100_ABLATION_STAGE_2_POSITION_CHECK;
                    }
                    else
                    {
                        if (!IsStayPosition)
                            this.Step = UnloaderHandler2Steps.S1000_MOVE_STAY_POSITION_START;
                    }
                }
            }
        }



        /// <summary>
        /// In Manual and Auto, raises a picker's vacuum alarm when the picker is idle and its
        /// vacuum solenoid is on but its vacuum sensor is off; the alarm is raised again on each
        /// call while this holds. The door stop below applies in every mode.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Manual ||
                UnitMode == En_Equipment_Mode.Auto)
            {
                // The check is made only while the picker has no action in progress, so vacuum is
                // not judged during a picker action.
                if (Picker1.IsWorkEnd)
                {
                    if (Picker1.VacuumSolOn && !Picker1.IsVacuumSensor)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0830_ULD_HANDLER_2_1_VACUUM_ON_CHECK);
                }

                if (Picker2.IsWorkEnd)
                {
                    if (Picker2.VacuumSolOn && !Picker2.IsVacuumSensor)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0831_ULD_HANDLER_2_2_VACUUM_ON_CHECK);
                }
            }

            // With the door open and a user below Master, any axis still moving is stopped with
            // the argument 300. This matches the door rule in Move_Interlock and Jog_Interlock.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete)
                    MotorX.Move_Stop(300);

                if (!MotorY.MotionComplete)
                    MotorY.Move_Stop(300);
            }
        }

        /// <summary>
        /// Per-scan entry point. It logs step changes, runs both pickers' own processes, then
        /// advances the picker sub-sequences, and only after that looks at UnitMode. As a result,
        /// the picker sub-sequences keep advancing in Stop, Pause and Home modes too.
        /// </summary>
        public override void ExecuteStep()
        {
            // Only the step present at the start of a scan is logged. For example, if ExecuteAuto
            // sets S1000_MOVE_STAY_POSITION_START and Seq_MoveStayPosition changes it to
            // S1100_PICKER_UP in the same scan, the next scan logs S1100_PICKER_UP and S1000 never
            // appears in the log.
            if (_oldStep != Step)
            {
                this.sequenceChangedTime.Restart();

                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // The pickers' own processes run before the sub-sequences, in the same scan, so the
            // sub-sequences read picker state after ExecuteProcess has run.
            Picker1.ExecuteProcess();
            Picker2.ExecuteProcess();
            Seq_Picker1Step();
            Seq_Picker2Step();

            // Stop resets the main and home steps and clears isHomeComplete, so Home mode must run
            // a full homing again before it is satisfied.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                this.isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pause freezes the step timer. No main sequence advances while paused.
                this.sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Homing runs until isHomeComplete is set; after that, scans in Home mode do
                // nothing further.
                if (!this.IsHomeComplete)
                    ExecuteHome();
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Restarts the step timer that Pause stopped.
                this.sequenceChangedTime.Start();

                // When the equipment pauses, the unit switches itself to Pause and returns at
                // once, unless the current step is in pauseDisableList. A listed step keeps
                // running, and the unit pauses on a later scan once Step has left the list.
                if (this.equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!this.pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Manual mode skips ExecuteAuto, so only steps assigned through the Step property
                // run.
                if (UnitMode == En_Equipment_Mode.Auto)
                    ExecuteAuto();

                // All four sequence methods run every scan, in this order. A step set by an
                // earlier method is handled later in the same scan; for example, S4000 set by
                // ExecuteAuto is acted on by Seq_PlaceAoiStage at once. A step set by a later
                // method waits for the next scan.
                Seq_MoveStayPosition();

                Seq_PickAblation1();
                Seq_PickAblation2();

                Seq_PlaceAoiStage();
            }
        }


        /// <summary>
        /// Homing checks status, homes Y and then X, moves both axes to the stay position, verifies
        /// the position and sets isHomeComplete. On a failure it raises an alarm or interlock
        /// message and keeps the current step, so the check is retried on every scan.
        /// </summary>
        private void ExecuteHome()
        {
            switch (this._homeStep)
            {
                case HandlerHomeSteps.S0000_WAIT:
                    this._homeStep = HandlerHomeSteps.S1000_STATUS_CHECK;
                    break;

                case HandlerHomeSteps.S1000_STATUS_CHECK:
                    // The first failing condition is reported and the step does not advance. The
                    // picker-up messages here come from this method itself, apart from
                    // Home_Interlock.
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0421_ULD_HANDLER_2_X_ERROR_STOP);
                    }
                    else if (MotorY.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0441_ULD_HANDLER_2_Y_ERROR_STOP);
                    }
                    else if (!MotorX.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0420_ULD_HANDLER_2_X_POWER_OFF);
                    }
                    else if (!MotorY.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0440_ULD_HANDLER_2_Y_POWER_OFF);
                    }
                    else if (!this.Picker1.IsUp)
                    {
                        Interlock_Manager.Add_Interlock_Msg("ULD Handler 2 Home can't run.", "ULD Handler Picker 2-1 Up.");
                    }
                    else if (!this.Picker2.IsUp)
                    {
                        Interlock_Manager.Add_Interlock_Msg("ULD Handler 2 Home can't run.", "ULD Handler Picker 2-2 Up.");
                    }
                    else
                    {
                        this._homeStep = HandlerHomeSteps.S1100_TRAY_TRANSFER_HOME_CHECK;
                    }
                    break;

                // S1100 and S1200 only forward to the next step.
                case HandlerHomeSteps.S1100_TRAY_TRANSFER_HOME_CHECK:
                    this._homeStep = HandlerHomeSteps.S1200_TRAY_TRANSFER_POSITION_CHECK;
                    break;

                case HandlerHomeSteps.S1200_TRAY_TRANSFER_POSITION_CHECK:
                    this._homeStep = HandlerHomeSteps.S1300_MOTOR_Y_HOME;
                    break;

                case HandlerHomeSteps.S1300_MOTOR_Y_HOME:
                    // Home() returning true means the command was accepted. The timer restart
                    // starts the one-second wait in S1305.
                    if (this.MotorY.Home())
                    {
                        this.homeCheckedTime.Restart();
                        this._homeStep = HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK:
                    // Waits at least one second after the command. If the axis is not yet homed,
                    // an alarm is raised only when it is no longer homing and is in error stop;
                    // otherwise the step just waits.
                    if (this.homeCheckedTime.Seconds < 1.0)
                        return;

                    if (!this.MotorY.IsHomed)
                    {
                        if (!MotorY.Homing && MotorY.ErrorStop)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0441_ULD_HANDLER_2_Y_ERROR_STOP);
                    }
                    else
                    {
                        this._homeStep = HandlerHomeSteps.S1310_MOTOR_X_HOME;
                    }
                    break;

                case HandlerHomeSteps.S1310_MOTOR_X_HOME:
                    // X is homed only after Y reports homed, using the same command, wait and
                    // check pattern.
                    if (this.MotorX.Home())
                    {
                        this.homeCheckedTime.Restart();
                        this._homeStep = HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK:
                    if (this.homeCheckedTime.Seconds < 1.0)
                        return;

                    if (!this.MotorX.IsHomed)
                    {
                        if (!MotorX.Homing && MotorX.ErrorStop)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0421_ULD_HANDLER_2_X_ERROR_STOP);
                    }
                    else
                    {
                        this._homeStep = HandlerHomeSteps.S1400_MOVE_STAY_POSITION;
                    }
                    break;

                case HandlerHomeSteps.S1400_MOVE_STAY_POSITION:
                    // Y is commanded only after X accepts its move. If X is accepted but Y is
                    // refused, the next scan commands both again.
                    if (this.Move_X_Stay_Position())
                    {
                        if (this.Move_Y_Stay_Position())
                        {
                            this.homeCheckedTime.Restart();
                            this._homeStep = HandlerHomeSteps.S1405_POSITION_CHECK;
                        }
                    }
                    break;

                case HandlerHomeSteps.S1405_POSITION_CHECK:
                    // One second after the stay moves, an error stop on either axis raises its
                    // alarm. Otherwise, once both axes have stopped, it checks the stay position;
                    // an axis off the stay position posts a message on every scan and the step
                    // stays here.
                    if (this.homeCheckedTime.Seconds < 1.0)
                        return;

                    if (MotorX.ErrorStop || MotorY.ErrorStop)
                    {
                        if (MotorX.ErrorStop)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0421_ULD_HANDLER_2_X_ERROR_STOP);
                        if (MotorY.ErrorStop)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0441_ULD_HANDLER_2_Y_ERROR_STOP);
                    }
                    else if (this.MotorX.MotionComplete && this.MotorY.MotionComplete)
                    {
                        if (this.IsMotorXStayPosition == true && this.IsMotorYStayPosition == true)
                            this._homeStep = HandlerHomeSteps.S1999_END;
                        else
                        {
                            if (!this.IsMotorXStayPosition)
                                Interlock_Manager.Add_Interlock_Msg("ULD Handler 2 Home can't run.", "X Position is not stay.");

                            if (!this.IsMotorYStayPosition)
                                Interlock_Manager.Add_Interlock_Msg("ULD Handler 2 Home can't run.", "Y Position is not stay.");
                        }
                    }
                    break;

                case HandlerHomeSteps.S1999_END:
                    // Setting the flag ends homing in ExecuteStep. Returning the home step to
                    // S0000_WAIT means a later homing, after Stop clears the flag, starts again
                    // from the status check.
                    isHomeComplete = true;
                    this._homeStep = HandlerHomeSteps.S0000_WAIT;
                    break;
            }
        }


        /// <summary>
        /// ULD HANDLER 2 스테이 포지션으로 이동
        /// <para>
        ///     - X축 & Y축 동시 이동
        /// </para>
        /// </summary>
        private void Seq_MoveStayPosition()
        {
            // Handles the 1000-range steps: lift both pickers, command both axes to the stay
            // position, and verify arrival before returning to S0000_WAIT.
            switch (this.Step)
            {
                #region step 1000번대
                case UnloaderHandler2Steps.S1000_MOVE_STAY_POSITION_START:
                    this.Step = UnloaderHandler2Steps.S1100_PICKER_UP;
                    break;

                case UnloaderHandler2Steps.S1100_PICKER_UP:
                    // Both pickers must be idle and up before the gantry moves; Move_Interlock
                    // would also refuse a move while a picker is down. Up() is issued only while
                    // the picker reports IsWorkEnd, so a lift already in progress is not commanded
                    // again.
                    if (this.Picker1.IsWorkEnd && this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker1.IsUp && this.Picker2.IsUp)
                        {
                            this.Step = UnloaderHandler2Steps.S1200_MOVE_STAY_POSITION;
                        }
                        else
                        {
                            if (!this.Picker1.IsUp) this.Picker1.Up();
                            if (!this.Picker2.IsUp) this.Picker2.Up();
                        }
                    }
                    break;

                case UnloaderHandler2Steps.S1200_MOVE_STAY_POSITION:
                    // The && short-circuits: if the X command is refused, Y is not commanded on
                    // that scan, and the step retries on the next scan.
                    if (this.Move_X_Stay_Position() && Move_Y_Stay_Position())
                    {
                        this.Tact_Move.Start();
                        this.equipment.Write_Tact_Time_Log("ULD Handler 2, Stay Position [Start]");
                        this.Step = UnloaderHandler2Steps.S1205_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler2Steps.S1205_POSITION_CHECK:
                    // If both axes stop short of the stay position, for example after the door
                    // stop in MonitoringStatus, the step returns to S1200 and re-issues the move,
                    // which restarts Tact_Move.
                    if (this.MotorX.MotionComplete && this.MotorY.MotionComplete)
                    {
                        if (this.IsMotorXStayPosition && IsMotorYStayPosition)
                        {
                            this.Tact_Move.Stop();
                            this.equipment.Write_Tact_Time_Log("ULD Handler 2, Stay Position [End]");
                            this.equipment.Write_Tact_Time_Log($"ULD Handler 2, Stay Position [Tact : {this.Tact_Move.Seconds} (sec)]");
                            this.Step = UnloaderHandler2Steps.S1999_MOVE_STAY_POSITION_END;
                        }
                        else
                        {
                            this.Step = UnloaderHandler2Steps.S1200_MOVE_STAY_POSITION;
                        }
                    }
                    break;

                case UnloaderHandler2Steps.S1999_MOVE_STAY_POSITION_END:
                    // END spends one scan before S0000_WAIT, where ExecuteAuto can choose the next
                    // job.
                    this.Step = UnloaderHandler2Steps.S0000_WAIT;
                    break;
                #endregion
            }
        }

        /// <summary>
        /// ULD HANDLER 2 ABLATION STAGE 1 자재 Pick UP
        /// </summary>
        private void Seq_PickAblation1()
        {
            // Handles the 2000-range steps: wait for ablation stage 1 to reach its unload
            // position, lift the pickers, move over the stage, then run both picker sub-sequences
            // and wait for them to finish.
            switch (this.Step)
            {
                #region step 2000번대
                case UnloaderHandler2Steps.S2000_PICK_ABLATION_STAGE_1_START:
                    this.Step = UnloaderHandler2Steps.S2100_ABLATION_STAGE_1_POSITION_CHECK;
                    break;

                case UnloaderHandler2Steps.S2100_ABLATION_STAGE_1_POSITION_CHECK:
                    // The gantry does not move until ablation stage 1 reports that it is at its
                    // unload position.
                    if (this.equipment.process.ablation_stage_1.IsUnloadPosition)
                        this.Step = UnloaderHandler2Steps.S2200_PICKER_UP;
                    break;

                case UnloaderHandler2Steps.S2200_PICKER_UP:
                    if (this.Picker1.IsWorkEnd && this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker1.IsUp && this.Picker2.IsUp)
                        {
                            this.Step = UnloaderHandler2Steps.S2210_MOVE_ABLATION_STAGE_1;
                        }
                        else
                        {
                            if (!this.Picker1.IsUp) this.Picker1.Up();
                            if (!this.Picker2.IsUp) this.Picker2.Up();
                        }
                    }
                    break;

                case UnloaderHandler2Steps.S2210_MOVE_ABLATION_STAGE_1:
                    // Same move pattern as S1200, using the ablation stage 1 position and velocity
                    // parameters.
                    if (this.Move_X_Ablation_Stage_1_Position() && this.Move_Y_Ablation_Stage_1_Position())
                    {
                        this.Tact_Move.Start();
                        this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 1 Position [Start]");
                        this.Step = UnloaderHandler2Steps.S2215_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler2Steps.S2215_POSITION_CHECK:
                    // After the axes stop, a miss on either axis sends the step back to S2210 to
                    // command the move again.
                    if (this.MotorX.MotionComplete && this.MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Ablation_1() && Get_Is_Position_Y_Ablation_1())
                        {
                            this.Tact_Move.Stop();
                            this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 1 Position [End]");
                            this.equipment.Write_Tact_Time_Log($"ULD Handler 2, Ablation 1 Position [Tact : {this.Tact_Move.Seconds} (sec)]");
                            this.Step = UnloaderHandler2Steps.S2220_PLACE_START;
                        }
                        else
                            this.Step = UnloaderHandler2Steps.S2210_MOVE_ABLATION_STAGE_1;
                    }
                    break;

                // Each picker takes the stage slot with the same number: Stage1 goes to Picker1
                // and Panel1, Stage2 to Picker2 and Panel2. An empty slot leaves its picker idle;
                // if both are empty, S2225 finds both pickers waiting and ends on the next scan.
                case UnloaderHandler2Steps.S2220_PLACE_START:
                    this.Tact_Move.Start();
                    this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 1 Pick [Start]");
                    if (this.equipment.process.ablation_stage_1.Stage1.IsExist)
                    {
                        this._picker1Step = PickerSteps.S1000_PICK_ABLATION_STAGE_1_START;
                    }

                    if (this.equipment.process.ablation_stage_1.Stage2.IsExist)
                    {
                        this._picker2Step = PickerSteps.S1000_PICK_ABLATION_STAGE_1_START;
                    }

                    this.Step = UnloaderHandler2Steps.S2225_PLACE_WAIT;
                    break;

                case UnloaderHandler2Steps.S2225_PLACE_WAIT:
                    // Completes only when both picker sub-sequences are back at S0000_WAIT, which
                    // each reaches after its data step and final lift.
                    if (this._picker1Step == PickerSteps.S0000_WAIT && this._picker2Step == PickerSteps.S0000_WAIT)
                    {
                        this.Tact_Move.Stop();
                        this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 1 Pick [End]");
                        this.equipment.Write_Tact_Time_Log($"ULD Handler 2, Ablation 1 Pick [Tact : {this.Tact_Move.Seconds} (sec)]");
                        this.Step = UnloaderHandler2Steps.S2999_PICK_ABLATION_STAGE_1_END;
                    }
                    break;

                case UnloaderHandler2Steps.S2999_PICK_ABLATION_STAGE_1_END:
                    this.Step = UnloaderHandler2Steps.S0000_WAIT;
                    break;

                #endregion
            }
        }


        /// <summary>
        /// ULD HANDLER 2 Ablation Stage 2 자재 Pick UP
        /// </summary>
        private void Seq_PickAblation2()
        {
            // Works like Seq_PickAblation1 on ablation stage 2, with the step order S3100, S3230,
            // S3200, S3220, S3300, S3310, then S3999.
            switch (this.Step)
            {
                #region step 3000번대
                case UnloaderHandler2Steps.S3000_PICK_ABLATION_STAGE_2_START:
                    this.Step = UnloaderHandler2Steps.S3100_ABLATION_STAGE_2_POSITION_CHECK;
                    break;

                case UnloaderHandler2Steps.S3100_ABLATION_STAGE_2_POSITION_CHECK:
                    // Waits for ablation stage 2 to reach its unload position before lifting the
                    // pickers.
                    if (this.equipment.process.ablation_stage_2.IsUnloadPosition)
                        this.Step = UnloaderHandler2Steps.S3230_PICKER_UP;
                    break;

                case UnloaderHandler2Steps.S3230_PICKER_UP:
                    if (this.Picker1.IsWorkEnd && this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker1.IsUp && this.Picker2.IsUp)
                        {
                            this.Step = UnloaderHandler2Steps.S3200_MOVE_ABLATION_STAGE_2;
                        }
                        else
                        {
                            if (!this.Picker1.IsUp) this.Picker1.Up();
                            if (!this.Picker2.IsUp) this.Picker2.Up();
                        }
                    }
                    break;

                case UnloaderHandler2Steps.S3200_MOVE_ABLATION_STAGE_2:
                    // Commands both axes to the ablation stage 2 position; on a refusal the step
                    // retries on the next scan.
                    if (this.Move_X_Ablation_Stage_2_Position() && this.Move_Y_Ablation_Stage_2_Position())
                    {
                        this.Tact_Move.Start();
                        this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 2 Position [Start]");
                        this.Step = UnloaderHandler2Steps.S3220_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler2Steps.S3220_POSITION_CHECK:
                    // After the axes stop, a miss on either axis returns the step to S3200.
                    if (this.MotorX.MotionComplete && this.MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Ablation_2() && Get_Is_Position_Y_Ablation_2())
                        {
                            this.Tact_Move.Stop();
                            this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 2 Position [End]");
                            this.equipment.Write_Tact_Time_Log($"ULD Handler 2, Ablation 2 Position [Tact : {this.Tact_Move.Seconds} (sec)]");
                            this.Step = UnloaderHandler2Steps.S3300_PLACE_START;
                        }
                        else
                            this.Step = UnloaderHandler2Steps.S3200_MOVE_ABLATION_STAGE_2;
                    }
                    break;

                // Assigns the stage 2 pick group to each picker whose matching stage slot holds
                // material.
                case UnloaderHandler2Steps.S3300_PLACE_START:
                    this.Tact_Move.Start();
                    this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 2 Pick [Start]");
                    if (this.equipment.process.ablation_stage_2.Stage1.IsExist)
                    {
                        this._picker1Step = PickerSteps.S2000_PICK_ABLATION_STAGE_2_START;
                    }

                    if (this.equipment.process.ablation_stage_2.Stage2.IsExist)
                    {
                        this._picker2Step = PickerSteps.S2000_PICK_ABLATION_STAGE_2_START;
                    }

                    this.Step = UnloaderHandler2Steps.S3310_PLACE_WAIT;
                    break;

                case UnloaderHandler2Steps.S3310_PLACE_WAIT:
                    // Completes only when both picker sub-sequences have returned to S0000_WAIT.
                    if (this._picker1Step == PickerSteps.S0000_WAIT && this._picker2Step == PickerSteps.S0000_WAIT)
                    {
                        this.Tact_Move.Stop();
                        this.equipment.Write_Tact_Time_Log("ULD Handler 2, Ablation 2 Pick [End]");
                        this.equipment.Write_Tact_Time_Log($"ULD Handler 2, Ablation 2 Pick [Tact : {this.Tact_Move.Seconds} (sec)]");
                        this.Step = UnloaderHandler2Steps.S3999_PICK_ABLATION_STAGE_2_END;
                    }
                    break;

                case UnloaderHandler2Steps.S3999_PICK_ABLATION_STAGE_2_END:
                    this.Step = UnloaderHandler2Steps.S0000_WAIT;
                    break;
                #endregion
            }
        }



        /// <summary>
        /// ULD HANDLER 2 AOI Stage에 자재 Place
        /// </summary>
        private void Seq_PlaceAoiStage()
        {
            // Handles the 4000-range steps: wait until Handler1 is clear and the reverse stage is
            // at its stay position, lift the pickers, move over the AOI stage, then run both place
            // sub-sequences.
            switch (this.Step)
            {
                #region step 4000번대
                case UnloaderHandler2Steps.S4000_PLACE_AOI_STAGE_START:
                    this.Step = UnloaderHandler2Steps.S4100_ULD_HANDLER_1_POSITION_CHECK;
                    break;

                case UnloaderHandler2Steps.S4100_ULD_HANDLER_1_POSITION_CHECK:

                    // Same clearance test as in ExecuteAuto, repeated because Handler1 may have
                    // moved since then. The step waits here until the test passes.
                    double position = equipment.unloader.Handler1.Get_Position_Y_Stay();

                    if (position >= equipment.unloader.Handler1.MotorY.Position ||
                       equipment.unloader.Handler1.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                    {
                        this.Step = UnloaderHandler2Steps.S4110_ULD_REVERSE_STAGE_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler2Steps.S4110_ULD_REVERSE_STAGE_POSITION_CHECK:
                    // Waits for the reverse stage to be at its stay position before moving.
                    if (this.equipment.after.ReverseStage.IsStayPosition)
                        this.Step = UnloaderHandler2Steps.S4220_PICKER_UP;
                    break;

                case UnloaderHandler2Steps.S4220_PICKER_UP:
                    if (this.Picker1.IsWorkEnd && this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker1.IsUp && this.Picker2.IsUp)
                        {
                            this.Step = UnloaderHandler2Steps.S4200_MOVE_AOI_STAGE;
                        }
                        else
                        {
                            if (!this.Picker1.IsUp) this.Picker1.Up();
                            if (!this.Picker2.IsUp) this.Picker2.Up();
                        }
                    }
                    break;

                case UnloaderHandler2Steps.S4200_MOVE_AOI_STAGE:
                    // Commands both axes to the AOI stage position; on a refusal the step retries
                    // on the next scan.
                    if (this.Move_X_AOI_Position() && this.Move_Y_AOI_Position())
                    {
                        this.Tact_Move.Start();
                        this.equipment.Write_Tact_Time_Log("ULD Handler 2, AOI Stage Position [Start]");
                        this.Step = UnloaderHandler2Steps.S4220_POSITION_CHECK;
                    }
                    break;

                case UnloaderHandler2Steps.S4220_POSITION_CHECK:
                    // After the axes stop, a miss on either axis returns the step to S4200.
                    if (this.MotorX.MotionComplete && this.MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_AOI() && Get_Is_Position_Y_AOI())
                        {
                            this.Tact_Move.Stop();
                            this.equipment.Write_Tact_Time_Log("ULD Handler 2, AOI Stage Position [End]");
                            this.equipment.Write_Tact_Time_Log($"ULD Handler 2, AOI Stage Position [Tact : {this.Tact_Move.Seconds} (sec)]");
                            this.Step = UnloaderHandler2Steps.S4300_PLACE_START;
                        }
                        else
                            this.Step = UnloaderHandler2Steps.S4200_MOVE_AOI_STAGE;
                    }
                    break;

                case UnloaderHandler2Steps.S4300_PLACE_START:
                    this.Tact_Move.Start();
                    this.equipment.Write_Tact_Time_Log("ULD Handler 2, AOI Stage Place [Start]");


                    // The place group is chosen from each picker's own IsExist, not from its panel
                    // data, so a picker holding nothing stays idle.
                    if (this.Picker1.IsExist)
                    {
                        this._picker1Step = PickerSteps.S3000_PLACE_AOI_STAGE_START;
                    }

                    if (this.Picker2.IsExist)
                    {
                        this._picker2Step = PickerSteps.S3000_PLACE_AOI_STAGE_START;
                    }

                    this.Step = UnloaderHandler2Steps.S4310_PLACE_WAIT;
                    break;

                case UnloaderHandler2Steps.S4310_PLACE_WAIT:
                    // Completes only when both place sub-sequences have returned to S0000_WAIT.
                    if (this._picker1Step == PickerSteps.S0000_WAIT && this._picker2Step == PickerSteps.S0000_WAIT)
                    {
                        this.Tact_Move.Stop();
                        this.equipment.Write_Tact_Time_Log("ULD Handler 2, AOI Stage Place [End]");
                        this.equipment.Write_Tact_Time_Log($"ULD Handler 2, AOI Stage Place [Tact : {this.Tact_Move.Seconds} (sec)]");
                        this.Step = UnloaderHandler2Steps.S4999_PLACE_AOI_STAGE_END;
                    }
                    break;

                case UnloaderHandler2Steps.S4999_PLACE_AOI_STAGE_END:
                    this.Step = UnloaderHandler2Steps.S0000_WAIT;
                    break;
                #endregion
            }
        }


        /// <summary>
        /// Advances Picker1's sub-sequence by one step per scan at most. Most steps wait until the
        /// picker or stage object reports IsWorkEnd, then either move on if the target state has
        /// been reached or issue the command and check again on a later scan.
        /// </summary>
        private void Seq_Picker1Step()
        {
            switch (this._picker1Step)
            {
                #region Pick Ablation Stage 1 Step

                case PickerSteps.S1000_PICK_ABLATION_STAGE_1_START:
                    this._picker1Step = PickerSteps.S1100_PICKER_DOWN;
                    break;

                case PickerSteps.S1100_PICKER_DOWN:
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.IsDown)
                        {
                            this._picker1Step = PickerSteps.S1110_VACUUM_ON;
                        }
                        else
                        {
                            this.Picker1.Down();
                        }
                    }
                    break;

                // Moves on once the picker's vacuum solenoid is on, not once vacuum is sensed;
                // MonitoringStatus raises an alarm if the sensor never agrees.
                case PickerSteps.S1110_VACUUM_ON:
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.VacuumSolOn)
                        {
                            this._picker1Step = PickerSteps.S1120_ABLATION_STAGE_1_VACUUM_OFF;
                        }
                        else
                        {
                            this.Picker1.VacuumOn();
                        }
                    }
                    break;

                // The stage releases the panel only after the picker has turned its vacuum on.
                // This step waits until both stage vacuum solenoids are off.
                case PickerSteps.S1120_ABLATION_STAGE_1_VACUUM_OFF:
                    if (this.equipment.process.ablation_stage_1.Stage1.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_1.Stage1.VacuumSol1On && !this.equipment.process.ablation_stage_1.Stage1.VacuumSol2On)
                        {
                            this._picker1Step = PickerSteps.S1130_ABLATION_STAGE_1_BLOW_ON;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_1.Stage1.VacuumOff();
                        }
                    }
                    break;

                // Once both blow solenoids are on, picker1Timer restarts and starts the wait
                // before lifting.
                case PickerSteps.S1130_ABLATION_STAGE_1_BLOW_ON:
                    if (this.equipment.process.ablation_stage_1.Stage1.IsWorkEnd)
                    {
                        if (this.equipment.process.ablation_stage_1.Stage1.BlowSol1On && this.equipment.process.ablation_stage_1.Stage1.BlowSol2On)
                        {
                            this.picker1Timer.Restart();
                            this._picker1Step = PickerSteps.S1140_PICKER_UP;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_1.Stage1.BlowSol1On = true;
                            this.equipment.process.ablation_stage_1.Stage1.BlowSol2On = true;
                        }
                    }
                    break;

                case PickerSteps.S1140_PICKER_UP:
                    // Lifts only after pickerUpWaitTime seconds have passed since the blow came
                    // on.
                    if (this.picker1Timer.Seconds < this.pickerUpWaitTime)
                        break;

                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.IsUp)
                        {
                            this._picker1Step = PickerSteps.S1150_ABLATION_STAGE_1_BLOW_OFF;
                        }
                        else
                        {
                            this.Picker1.Up();
                        }
                    }
                    break;

                // The blow is turned off only after the picker is up.
                case PickerSteps.S1150_ABLATION_STAGE_1_BLOW_OFF:
                    if (this.equipment.process.ablation_stage_1.Stage1.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_1.Stage1.BlowSol1On && !this.equipment.process.ablation_stage_1.Stage1.BlowSol2On)
                        {
                            this._picker1Step = PickerSteps.S1160_DATA_SET;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_1.Stage1.BlowSol1On = false;
                            this.equipment.process.ablation_stage_1.Stage1.BlowSol2On = false;
                        }
                    }
                    break;

                // The handler's Panel1 slot receives the stage's panel data, and the stage's
                // Panel1 is replaced with a new Panel_Info, so each panel record is held in one
                // place.
                case PickerSteps.S1160_DATA_SET:
                    this.Panel1 = this.equipment.process.ablation_stage_1.Panel1;
                    this.equipment.process.ablation_stage_1.Panel1 = new Panel_Info();
                    this._picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;
                #endregion

                #region Pick Ablation Stage 2 Step

                case PickerSteps.S2000_PICK_ABLATION_STAGE_2_START:
                    this._picker1Step = PickerSteps.S2100_PICKER_DOWN;
                    break;

                case PickerSteps.S2100_PICKER_DOWN:
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.IsDown)
                        {
                            this._picker1Step = PickerSteps.S2110_VACUUM_ON;
                        }
                        else
                        {
                            this.Picker1.Down();
                        }
                    }
                    break;

                case PickerSteps.S2110_VACUUM_ON:
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.VacuumSolOn)
                        {
                            this._picker1Step = PickerSteps.S2120_ABLATION_STAGE_2_VACUUM_OFF;
                        }
                        else
                        {
                            this.Picker1.VacuumOn();
                        }
                    }
                    break;

                // In this group Picker1 waits for the stage's two vacuum sensors to be off, rather
                // than for its solenoid states as in the stage 1 group.
                case PickerSteps.S2120_ABLATION_STAGE_2_VACUUM_OFF:
                    if (this.equipment.process.ablation_stage_2.Stage1.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_2.Stage1.IsVacuum1Sensor && !this.equipment.process.ablation_stage_2.Stage1.IsVacuum2Sensor)
                        {
                            this._picker1Step = PickerSteps.S2130_ABLATION_STAGE_2_BLOW_ON;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_2.Stage1.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S2130_ABLATION_STAGE_2_BLOW_ON:
                    if (this.equipment.process.ablation_stage_2.Stage1.IsWorkEnd)
                    {
                        if (this.equipment.process.ablation_stage_2.Stage1.BlowSol1On && this.equipment.process.ablation_stage_2.Stage1.BlowSol2On)
                        {
                            this.picker1Timer.Restart();
                            this._picker1Step = PickerSteps.S2140_PICKER_UP;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_2.Stage1.BlowSol1On = true;
                            this.equipment.process.ablation_stage_2.Stage1.BlowSol2On = true;
                        }
                    }
                    break;

                case PickerSteps.S2140_PICKER_UP:
                    if (this.picker1Timer.Seconds < this.pickerUpWaitTime)
                        break;

                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.IsUp)
                        {
                            this._picker1Step = PickerSteps.S2150_ABLATION_STAGE_2_BLOW_OFF;
                        }
                        else
                        {
                            this.Picker1.Up();
                        }
                    }
                    break;

                case PickerSteps.S2150_ABLATION_STAGE_2_BLOW_OFF:
                    if (this.equipment.process.ablation_stage_2.Stage1.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_2.Stage1.BlowSol1On && !this.equipment.process.ablation_stage_2.Stage1.BlowSol2On)
                        {
                            this._picker1Step = PickerSteps.S2160_DATA_SET;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_2.Stage1.BlowSol1On = false;
                            this.equipment.process.ablation_stage_2.Stage1.BlowSol2On = false;
                        }
                    }
                    break;

                case PickerSteps.S2160_DATA_SET:
                    // Stage 2 handoff: the handler takes ablation_stage_2.Panel1 and the stage
                    // gets a new Panel_Info.
                    this.Panel1 = this.equipment.process.ablation_stage_2.Panel1;
                    this.equipment.process.ablation_stage_2.Panel1 = new Panel_Info();
                    this._picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;
                #endregion

                #region Place AOI Stage Step
                case PickerSteps.S3000_PLACE_AOI_STAGE_START:
                    this._picker1Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                // Lowers Picker1 onto the AOI stage, re-checking on each idle scan until the
                // picker reports down.
                case PickerSteps.S3100_PICKER_DOWN:
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.IsDown)
                        {
                            this._picker1Step = PickerSteps.S3110_AOI_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            this.Picker1.Down();
                        }
                    }
                    break;

                case PickerSteps.S3110_AOI_STAGE_VACUUM_ON:
                    // The AOI stage turns its vacuum on before the picker releases, so the panel
                    // is held throughout the handoff.
                    if (this.equipment.after.AoiStage.Stage1.IsWorkEnd)
                    {
                        if (this.equipment.after.AoiStage.Stage1.VacuumSolOn)
                        {
                            this._picker1Step = PickerSteps.S3120_VACUUM_OFF;
                        }
                        else
                        {
                            this.equipment.after.AoiStage.Stage1.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S3120_VACUUM_OFF:
                    // Releases the picker vacuum and waits until its solenoid reports off.
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (!this.Picker1.VacuumSolOn)
                        {
                            this._picker1Step = PickerSteps.S1330_DATA_SET;
                        }
                        else
                        {
                            this.Picker1.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S1330_DATA_SET:
                    // The AOI stage's Panel1 receives the handler's data, and the handler slot is
                    // cleared with a new Panel_Info.
                    equipment.after.AoiStage.Panel1 = this.Panel1;
                    this.Panel1 = new Panel_Info();
                    this._picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;
                #endregion

                #region ULD_Handler_2_1 scrap
                // Entered only through Picker_1_Scrap.
                case PickerSteps.S9000_SCRAP_START:

                    this._picker1Step = PickerSteps.S9100_VACUUM_OFF;
                    break;

                case PickerSteps.S9100_VACUUM_OFF:
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (!this.Picker1.VacuumSolOn)
                        {
                            this._picker1Step = PickerSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            this.Picker1.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S9110_DATA_SET:
                    // Discards Picker1's panel data without passing it to any stage.
                    this.Panel1 = new Panel_Info();
                    this._picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                #endregion

                // Common tail. In the pick groups the picker is already up, so this passes on the
                // first idle scan.
                case PickerSteps.S9200_PICKER_UP:
                    if (this.Picker1.IsWorkEnd)
                    {
                        if (this.Picker1.IsUp)
                        {
                            this._picker1Step = PickerSteps.S9999_STEP_END;
                        }
                        else
                        {
                            this.Picker1.Up();
                        }
                    }
                    break;

                case PickerSteps.S9999_STEP_END:
                    // Returning to S0000_WAIT signals completion to the waiting main step.
                    this._picker1Step = PickerSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Mirrors Seq_Picker1Step for Picker2, using Panel2, each ablation stage's Stage2 slot and
        /// AOI Stage2, with the timing differences noted below.
        /// </summary>
        private void Seq_Picker2Step()
        {
            switch (this._picker2Step)
            {
                #region Pick Ablation Stage 1 Step

                case PickerSteps.S1000_PICK_ABLATION_STAGE_1_START:
                    this._picker2Step = PickerSteps.S1100_PICKER_DOWN;
                    break;

                case PickerSteps.S1100_PICKER_DOWN:
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.IsDown)
                        {
                            this._picker2Step = PickerSteps.S1110_VACUUM_ON;
                        }
                        else
                        {
                            this.Picker2.Down();
                        }
                    }
                    break;

                case PickerSteps.S1110_VACUUM_ON:
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.VacuumSolOn)
                        {
                            this._picker2Step = PickerSteps.S1120_ABLATION_STAGE_1_VACUUM_OFF;
                        }
                        else
                        {
                            this.Picker2.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S1120_ABLATION_STAGE_1_VACUUM_OFF:
                    if (this.equipment.process.ablation_stage_1.Stage2.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_1.Stage2.VacuumSol1On && !this.equipment.process.ablation_stage_1.Stage2.VacuumSol2On)
                        {
                            // In the stage 1 group Picker2 restarts its timer once the stage
                            // vacuum is off, and S1130 then waits pickerUpWaitTime before turning
                            // the blow on.
                            this.picker2Timer.Restart();
                            this._picker2Step = PickerSteps.S1130_ABLATION_STAGE_1_BLOW_ON;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_1.Stage2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S1130_ABLATION_STAGE_1_BLOW_ON:
                    // After that first wait, the timer restarts again when both blows are on, so
                    // S1140 waits another pickerUpWaitTime before lifting.
                    if (this.picker2Timer.Seconds < this.pickerUpWaitTime)
                        break;

                    if (this.equipment.process.ablation_stage_1.Stage2.IsWorkEnd)
                    {
                        if (this.equipment.process.ablation_stage_1.Stage2.BlowSol1On && this.equipment.process.ablation_stage_1.Stage2.BlowSol2On)
                        {
                            this.picker2Timer.Restart();
                            this._picker2Step = PickerSteps.S1140_PICKER_UP;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_1.Stage2.BlowSol1On = true;
                            this.equipment.process.ablation_stage_1.Stage2.BlowSol2On = true;
                        }
                    }
                    break;

                case PickerSteps.S1140_PICKER_UP:
                    if (this.picker2Timer.Seconds < this.pickerUpWaitTime)
                        break;

                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.IsUp)
                        {
                            this._picker2Step = PickerSteps.S1150_ABLATION_STAGE_1_BLOW_OFF;
                        }
                        else
                        {
                            this.Picker2.Up();
                        }
                    }
                    break;

                case PickerSteps.S1150_ABLATION_STAGE_1_BLOW_OFF:
                    if (this.equipment.process.ablation_stage_1.Stage2.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_1.Stage2.BlowSol1On && !this.equipment.process.ablation_stage_1.Stage2.BlowSol2On)
                        {
                            this._picker2Step = PickerSteps.S1160_DATA_SET;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_1.Stage2.BlowSol1On = false;
                            this.equipment.process.ablation_stage_1.Stage2.BlowSol2On = false;
                        }
                    }
                    break;

                case PickerSteps.S1160_DATA_SET:
                    // The handler's Panel2 slot receives ablation_stage_1.Panel2, and the stage
                    // slot is replaced with a new Panel_Info.
                    this.Panel2 = this.equipment.process.ablation_stage_1.Panel2;
                    this.equipment.process.ablation_stage_1.Panel2 = new Panel_Info();
                    this._picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;
                #endregion

                #region Pick Ablation Stage 2 Step

                case PickerSteps.S2000_PICK_ABLATION_STAGE_2_START:
                    this._picker2Step = PickerSteps.S2100_PICKER_DOWN;
                    break;

                case PickerSteps.S2100_PICKER_DOWN:
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.IsDown)
                        {
                            this._picker2Step = PickerSteps.S2110_VACUUM_ON;
                        }
                        else
                        {
                            this.Picker2.Down();
                        }
                    }
                    break;

                case PickerSteps.S2110_VACUUM_ON:
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.VacuumSolOn)
                        {
                            this._picker2Step = PickerSteps.S2120_ABLATION_STAGE_2_VACUUM_OFF;
                        }
                        else
                        {
                            this.Picker2.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S2120_ABLATION_STAGE_2_VACUUM_OFF:
                    // For stage 2, Picker2 waits for both stage vacuum solenoids to be off.
                    if (this.equipment.process.ablation_stage_2.Stage2.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_2.Stage2.VacuumSol1On && !this.equipment.process.ablation_stage_2.Stage2.VacuumSol2On)
                        {
                            this._picker2Step = PickerSteps.S2130_ABLATION_STAGE_2_BLOW_ON;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_2.Stage2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S2130_ABLATION_STAGE_2_BLOW_ON:
                    if (this.equipment.process.ablation_stage_2.Stage2.IsWorkEnd)
                    {
                        if (this.equipment.process.ablation_stage_2.Stage2.BlowSol1On && this.equipment.process.ablation_stage_2.Stage2.BlowSol2On)
                        {
                            this.picker2Timer.Restart();
                            this._picker2Step = PickerSteps.S2140_PICKER_UP;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_2.Stage2.BlowSol1On = true;
                            this.equipment.process.ablation_stage_2.Stage2.BlowSol2On = true;
                        }
                    }
                    break;

                case PickerSteps.S2140_PICKER_UP:
                    if (this.picker2Timer.Seconds < this.pickerUpWaitTime)
                        break;

                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.IsUp)
                        {
                            this._picker2Step = PickerSteps.S2150_ABLATION_STAGE_2_BLOW_OFF;
                        }
                        else
                        {
                            this.Picker2.Up();
                        }
                    }
                    break;

                case PickerSteps.S2150_ABLATION_STAGE_2_BLOW_OFF:
                    if (this.equipment.process.ablation_stage_2.Stage2.IsWorkEnd)
                    {
                        if (!this.equipment.process.ablation_stage_2.Stage2.BlowSol1On && !this.equipment.process.ablation_stage_2.Stage2.BlowSol2On)
                        {
                            this._picker2Step = PickerSteps.S2160_DATA_SET;
                        }
                        else
                        {
                            this.equipment.process.ablation_stage_2.Stage2.BlowSol1On = false;
                            this.equipment.process.ablation_stage_2.Stage2.BlowSol2On = false;
                        }
                    }
                    break;

                case PickerSteps.S2160_DATA_SET:
                    // Stage 2 handoff for Picker2: the handler takes ablation_stage_2.Panel2 and
                    // the stage gets a new Panel_Info.
                    this.Panel2 = this.equipment.process.ablation_stage_2.Panel2;
                    this.equipment.process.ablation_stage_2.Panel2 = new Panel_Info();
                    this._picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;
                #endregion

                #region Place AOI Stage Step
                case PickerSteps.S3000_PLACE_AOI_STAGE_START:
                    this._picker2Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                case PickerSteps.S3100_PICKER_DOWN:
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.IsDown)
                        {
                            this._picker2Step = PickerSteps.S3110_AOI_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            this.Picker2.Down();
                        }
                    }
                    break;

                case PickerSteps.S3110_AOI_STAGE_VACUUM_ON:
                    // AOI Stage2 grips before Picker2 releases its vacuum.
                    if (this.equipment.after.AoiStage.Stage2.IsWorkEnd)
                    {
                        if (this.equipment.after.AoiStage.Stage2.VacuumSolOn)
                        {
                            this._picker2Step = PickerSteps.S3120_VACUUM_OFF;
                        }
                        else
                        {
                            this.equipment.after.AoiStage.Stage2.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S3120_VACUUM_OFF:
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (!this.Picker2.VacuumSolOn)
                        {
                            this._picker2Step = PickerSteps.S1330_DATA_SET;
                        }
                        else
                        {
                            this.Picker2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S1330_DATA_SET:
                    // AOI Stage2's Panel2 receives the handler's data, and the handler slot is
                    // cleared.
                    equipment.after.AoiStage.Panel2 = this.Panel2;
                    this.Panel2 = new Panel_Info();
                    this._picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                #endregion

                #region ULD_Handler_2_2 scrap
                // Entered only through Picker_2_Scrap.
                case PickerSteps.S9000_SCRAP_START:

                    this._picker2Step = PickerSteps.S9100_VACUUM_OFF;
                    break;

                case PickerSteps.S9100_VACUUM_OFF:
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (!this.Picker2.VacuumSolOn)
                        {
                            this._picker2Step = PickerSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            this.Picker2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S9110_DATA_SET:
                    this.Panel2 = new Panel_Info();
                    this._picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                #endregion

                case PickerSteps.S9200_PICKER_UP:
                    // Common tail for Picker2: lift if needed, then finish through S9999_STEP_END.
                    if (this.Picker2.IsWorkEnd)
                    {
                        if (this.Picker2.IsUp)
                        {
                            this._picker2Step = PickerSteps.S9999_STEP_END;
                        }
                        else
                        {
                            this.Picker2.Up();
                        }
                    }
                    break;

                case PickerSteps.S9999_STEP_END:
                    this._picker2Step = PickerSteps.S0000_WAIT;
                    break;
            }
        }

        #region 이동 동작 
        /// <summary>
        /// Each Get_Is_Position_* method reads its target from equipment.sm on every call and asks
        /// the motor whether it is within Inposition_Offset of that target. The sequences call them
        /// only after MotionComplete, so a miss means the axis stopped somewhere else.
        /// </summary>
        public bool Get_Is_Position_X_AOI()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_AOI_Stage_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            return MotorX.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_Y_AOI()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_AOI_Stage_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            return MotorY.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_X_Ablation_1()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_1_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            return MotorX.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_Y_Ablation_1()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_1_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            return MotorY.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_X_Ablation_2()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_2_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            return MotorX.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
        }

        public bool Get_Is_Position_Y_Ablation_2()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_2_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            return MotorY.Is_Inposition(position, this.equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Returns the Y stay parameter as a number without looking at the motor; double.Parse
        /// throws on a non-numeric parameter.
        /// </summary>
        public double Get_Position_Y_Stay()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            return position;
        }

        /// <summary>
        /// Each Move_* method reads a position and a velocity parameter and issues an absolute
        /// move. The sequences read the returned bool as whether the command was accepted and retry
        /// on later scans while it is false.
        /// </summary>
        public bool Move_X_Stay_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Stay_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Stay_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Y_Stay_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return this.MotorY.Move_Absolute_Pos(position, velocity);
        }


        /// <summary>
        /// AOI stage target for X. Get_Is_Position_X_AOI checks arrival against the same position
        /// parameter.
        /// </summary>
        public bool Move_X_AOI_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_AOI_Stage_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_AOI_Stage_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Y_AOI_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_AOI_Stage_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_AOI_Stage_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Ablation stage 1 target for X, paired with Get_Is_Position_X_Ablation_1.
        /// </summary>
        public bool Move_X_Ablation_Stage_1_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_1_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_1_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Y_Ablation_Stage_1_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_1_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_1_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Ablation stage 2 target for X, paired with Get_Is_Position_X_Ablation_2.
        /// </summary>
        public bool Move_X_Ablation_Stage_2_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_2_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_2_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Y_Ablation_Stage_2_Position()
        {
            object objData;
            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_2_Position, out objData);
            double position = double.Parse(string.Format("{0}", objData));

            this.equipment.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_2_Velocity, out objData);
            double velocity = double.Parse(string.Format("{0}", objData));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }
        #endregion

        #region Scrap
        /// <summary>
        /// Refused when either the unit or the equipment is in Auto mode. Otherwise it sets
        /// Picker1's step to the scrap start, replacing whatever step it held; ExecuteStep then
        /// runs the scrap on each scan in any mode, and the main step is not changed.
        /// </summary>
        public bool Picker_1_Scrap()
        {
            if (this.UnitMode == En_Equipment_Mode.Auto ||
                this.equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD_Handler_2_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            this._picker1Step = PickerSteps.S9000_SCRAP_START;

            return true;
        }

        /// <summary>
        /// Same rule as Picker_1_Scrap, applied to Picker2 and its Panel2 slot.
        /// </summary>
        public bool Picker_2_Scrap()
        {
            if (this.UnitMode == En_Equipment_Mode.Auto ||
                this.equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD_Handler_2_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            this._picker2Step = PickerSteps.S9000_SCRAP_START;

            return true;
        }

        #endregion
        #endregion
    }
}
