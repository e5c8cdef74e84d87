/*
 * Runs the second loader handler, an X/Y gantry with two vacuum pickers, as a polled state
 * machine. ExecuteStep is called repeatedly; it always advances both picker sub-sequences, then
 * acts by unit mode: reset on Stop, ExecuteHome on Home, and job selection plus sequences in Auto
 * or Manual. While the handler Step is S0000_WAIT, ExecuteAuto picks one of four handler jobs:
 * return to stay, pick from the pre-align stage, or place on ablation stage 1 or 2. Each job moves
 * the axes, starts per-picker sub-steps in _picker1Step and _picker2Step, and waits until both are
 * back at S0000_WAIT. Panel data passes between pre-align, handler and ablation slots of
 * Panel_Info_Manager as each transfer finishes, and targets and velocities are read from
 * equipment.sm on every call.
 */
using System;

namespace TALVIZO
{
    /// <summary>
    /// Picker 1 and picker 2 map one-to-one to slot 1 and slot 2 of every stage this handler serves
    /// (pre-align, ablation 1, ablation 2) and to Panel1 and Panel2 here; the handler-level Step
    /// and the two picker steps are separate state machines that run side by side.
    /// </summary>
    public class LoaderHandler2 : Handler
    {
        /// <summary>
        /// Sub-sequence state for one picker, held separately per picker so both can work in the
        /// same cycle. 1xxx picks from a pre-align slot, 2xxx places on ablation stage 1, 3xxx
        /// places on ablation stage 2 and 9xxx scraps the held panel. Every group ends through
        /// S9200_PICKER_UP and S9999_STEP_END back to S0000_WAIT, which the handler's wait steps
        /// poll as "done".
        /// </summary>
        private enum PickerSteps
        {
            S0000_WAIT,
            S1000_PICK_PREALIGN_STAGE_START,
            S1100_PICKER_DOWN,
            S1110_VACUUM_ON,
            S1120_PREALIGN_STAGE_VACUUM_OFF,
            S1130_PRE_ALIGN_STAGE_BLOW_ON,
            S1140_PICKER_UP,
            S1150_PRE_ALIGN_STAGE_BLOW_OFF,
            S1160_DATA_SET,

            S2000_PLACE_ABLATION_1_STAGE_START,
            S2100_PICKER_DOWN,
            S2110_ABLATION_1_STAGE_VACUUM_ON,
            S2120_VACUUM_OFF,
            S2130_DATA_SET,

            S3000_PLACE_ABLATION_2_STAGE_START,
            S3100_PICKER_DOWN,
            S3110_ABLATION_2_STAGE_VACUUM_ON,
            S3120_VACUUM_OFF,
            S3130_DATA_SET,

            S9000_SCRAP_START,
            S9100_VACUUM_OFF,
            S9110_DATA_SET,
            /// <summary>
            /// Final raise step shared by all four groups, so every sub-sequence ends with the
            /// picker confirmed up.
            /// </summary>
            S9200_PICKER_UP,

            S9999_STEP_END,
        }

        /// <summary>
        /// Backing field of Step, the handler-level job state shared by ExecuteAuto and all four
        /// Seq_ methods.
        /// </summary>
        private LoaderHandler2Steps _step;
        /// <summary>
        /// Step seen on the previous ExecuteStep call; when it differs, the step timer is restarted
        /// and one sequence log line is written.
        /// </summary>
        private LoaderHandler2Steps _oldStep;
        /// <summary>
        /// Home sequence state, advanced only by ExecuteHome and returned to idle by Init_Seq or
        /// the S1999_END step.
        /// </summary>
        private HandlerHomeSteps _homeStep;
        /// <summary>
        /// Picker 1 sub-sequence state, where S0000_WAIT means idle. The handler sequences or
        /// Picker_1_Scrap set it, Seq_Picker1Step advances it, and Init_Seq does not reset it.
        /// </summary>
        private PickerSteps _picker1Step;
        /// <summary>
        /// Picker 2 sub-sequence state, with the same rules as _picker1Step, advanced by
        /// Seq_Picker2Step.
        /// </summary>
        private PickerSteps _picker2Step;

        /// <summary>
        /// Panel carried by picker 1. Nothing is stored in this object: every get and set goes to
        /// the Panel_Info_Manager slot LD_Handler_2_1, so assigning a new empty Panel_Info clears
        /// that slot for any code that reads it.
        /// </summary>
        public override Panel_Info Panel1
        {
            get => Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_2_1);
            set => Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Handler_2_1, value);
        }

        /// <summary>
        /// Panel carried by picker 2, held in the manager slot LD_Handler_2_2 in the same way.
        /// </summary>
        public override Panel_Info Panel2
        {
            get => Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_2_2);
            set => Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Handler_2_2, value);
        }

        /// <summary>
        /// True only when the handler Step is idle. Picker sub-steps and the home step are not
        /// considered, so a picker can still be finishing while this reports true.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == LoaderHandler2Steps.S0000_WAIT) return true;
                else return false;
            }
        }

        /// <summary>
        /// True only when both axes are in position at their stay coordinates. ExecuteAuto uses it
        /// to avoid starting a needless return move and to hold still during power measurement.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                if (IsMotorXStayPosition && IsMotorYStayPosition) return true;
                else return false;
            }
        }

        /// <summary>
        /// Reads the X stay coordinate on every access instead of caching it, so a changed setting
        /// takes effect at the next check.
        /// </summary>
        public bool IsMotorXStayPosition
        {
            get
            {
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Stay_Position, out object ster);
                // The stored value arrives as an object, is formatted to a string and parsed with
                // double.Parse in the current culture; an empty or non-numeric value throws
                // FormatException.
                double st = double.Parse(string.Format("{0}", ster));
                // equipment.Setting.Inposition_Offset is passed to Is_Inposition as the tolerance
                // around the stay coordinate.
                return MotorX.Is_Inposition(st, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Y counterpart of IsMotorXStayPosition, using the same read, parse and tolerance pattern.
        /// </summary>
        public bool IsMotorYStayPosition
        {
            get
            {
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Position, out object ster);
                double st = double.Parse(string.Format("{0}", ster));
                return MotorY.Is_Inposition(st, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// 2호기 핸들러의 단계를 나타낸다.
        /// </summary>
        public LoaderHandler2Steps Step { get => _step; set => _step = value; }

        /// <summary>
        /// 픽앤플레이스(이동) 시간에 대한 체크
        /// 이동시간 체크에 사용
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();


        /// <summary>
        /// Passes this unit's X and Y axes and its log name to the base Handler, then wires the
        /// pickers, the pause exceptions and the motor interlocks.
        /// </summary>
        public LoaderHandler2(Equipment equipment) : base(equipment, MotorAxis.LD_Handler_2_X, MotorAxis.LD_Handler_2_Y, "LoaderHandler2")
        {
            // Step and _oldStep start equal, so the first ExecuteStep call writes no sequence log
            // entry until the step first changes.
            Step = LoaderHandler2Steps.S0000_WAIT;
            _oldStep = LoaderHandler2Steps.S0000_WAIT;
            // Binds picker 1 to its down output, up and down sensors with their alarms, vacuum and
            // blow valves, and vacuum sensor with its alarm; picker 2 below gets the matching 2_2
            // signals and alarms.
            Picker1.Initialize(
                OutputData.LD_Handler_2_1_Down,
                InputData.LD_Handler_Picker_2_1_Up_Sensor,
                InputData.LD_Handler_Picker_2_1_Down_Sensor,
                En_Alarm_List.AL_0652_LD_HANDLER_2_1_UP_SENSOR_CHECK,
                En_Alarm_List.AL_0653_LD_HANDLER_2_1_DOWN_SENSOR_CHECK,
                OutputData.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve,
                OutputData.LD_Cell_Handler_2_1_Blow_On_Sol_Valve,
                InputData.LD_Cell_Handler_2_1_Vaccum_On_Check,
                En_Alarm_List.AL_0650_LD_HANDLER_2_1_VACUUM_ON_CHECK);
            Picker2.Initialize(
                OutputData.LD_Handler_2_2_Down,
                InputData.LD_Handler_Picker_2_2_Up_Sensor,
                InputData.LD_Handler_Picker_2_2_Down_Sensor,
                En_Alarm_List.AL_0654_LD_HANDLER_2_2_UP_SENSOR_CHECK,
                En_Alarm_List.AL_0655_LD_HANDLER_2_2_DOWN_SENSOR_CHECK,
                OutputData.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve,
                OutputData.LD_Cell_Handler_2_2_Blow_On_Sol_Valve,
                InputData.LD_Cell_Handler_2_2_Vaccum_On_Check,
                En_Alarm_List.AL_0651_LD_HANDLER_2_2_VACUUM_ON_CHECK);

            // ExecuteStep does not latch Pause while Step is one of these. All four are the
            // position checks that follow a move command, so a machine pause arriving mid-move
            // lets the check run on until it moves to another step.
            pauseDisableList.Add(LoaderHandler2Steps.S1220_POSITION_CHECK);
            pauseDisableList.Add(LoaderHandler2Steps.S2205_POSITION_CHECK);
            pauseDisableList.Add(LoaderHandler2Steps.S3205_POSITION_CHECK);
            pauseDisableList.Add(LoaderHandler2Steps.S4205_POSITION_CHECK);

            // Assigns this class's checks to both axes' jog, move and home hooks; each check
            // returns true to report a violation that blocks the motion.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
            MotorX.Check_Home_Interlock = Home_Interlock;

            MotorY.Check_Jog_Interlock = Jog_Interlock;
            MotorY.Check_Move_Interlock = Move_Interlock;
            MotorY.Check_Home_Interlock = Home_Interlock;
        }

        /// <summary>
        /// Returns the handler and home sequences to idle and resets the move tact timer. Picker
        /// sub-steps are left as they are, so a picker that is mid-transfer keeps advancing on
        /// later ExecuteStep calls.
        /// </summary>
        public void Init_Seq()
        {
            Step = LoaderHandler2Steps.S0000_WAIT;
            _homeStep = HandlerHomeSteps.S0000_WAIT;
            Tact_Move.Reset();
        }

        /// <summary>
        /// 2호기 핸들러의 홈 동작 전 인터락 체크를 한다.
        /// 핸들러가 홈 동작 인터락 조건에 위배 시 true 반환
        /// </summary>
        /// <returns>
        /// True : 인터락 조건 위배
        /// False : 인터락 조건 만족
        /// </returns>
        private bool Home_Interlock()
        {
            // Homing is refused while either picker is not confirmed up, and an operator message
            // is added.
            if (!Picker1.IsUp || !Picker2.IsUp)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Handler 2 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 2호기 핸들러의 이동 전 인터락 체크를 한다.
        /// 핸들러가 이동 인터락 조건에 위배 시 true 반환
        /// </summary>
        /// <returns>
        /// True : 인터락 조건 위배
        /// False : 인터락 조건 만족
        /// </returns>
        private bool Move_Interlock()
        {
            // Moving with either picker not up is refused with a message.
            if (!Picker1.IsUp || !Picker2.IsUp)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Handler 2 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }
            else if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 2호기 핸들러의 조그 모드 인터락 체크를 한다.
        /// 핸들러가 조그 조건에 위배 시 true 반환
        /// </summary>
        /// <returns>
        /// True : 인터락 조건 위배
        /// False : 인터락 조건 만족
        /// </returns>
        private bool Jog_Interlock(bool positive)
        {
            // Jogging applies the same two rules as Move_Interlock, in the same order.
            if (!Picker1.IsUp || !Picker2.IsUp)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Handler 2 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }
            else if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Chooses the next job only when Step is idle. Once a job is running this method does
        /// nothing until that job returns Step to S0000_WAIT.
        /// </summary>
        public void ExecuteAuto()
        {
            if (Step == LoaderHandler2Steps.S0000_WAIT)
            {
                // 2호기 핸들러 Stay 시 Ablation 1/2 측정 시에는 이동하지 않도록 함
                if (equipment.process.ablation.Is_Power_Measure && IsStayPosition)
                {
                    return;
                }

                // Holding panels means placing them. Ablation stage 1 is tried first and wins
                // whenever it qualifies, even if stage 2 could also accept.
                if (IsExist) // 패널 있을 경우
                {
                    // Dual 워크로 1, 2 스테이지에 놓을 수 있는 상태일 때
                    if (equipment.process.ablation_stage_1.IsPlaceEnable && (!equipment.Mode.Ablation_Stage_1_1_Skip || !equipment.Mode.Ablation_Stage_1_2_Skip))
                        Step = LoaderHandler2Steps.S3000_PLACE_ABLATION_STAGE_1_START;
                    else if (equipment.process.ablation_stage_2.IsPlaceEnable && (!equipment.Mode.Ablation_Stage_2_1_Skip || !equipment.Mode.Ablation_Stage_2_2_Skip))
                        Step = LoaderHandler2Steps.S4000_PLACE_ABLATION_STAGE_2_START;
                    else
                    {
                        // No stage can accept: return to stay unless already there; otherwise
                        // remain idle and try again next call.
                        if (!IsStayPosition)
                            Step = LoaderHandler2Steps.S1000_MOVE_STAY_POSITION_START;
                    }
                }
                else // 패널 없을 경우
                {
                    // Empty: pick only when the reverse stage is at its stay position and the
                    // pre-align stage sequence sits in S4400_PANEL_EMPTY_CHECK; otherwise fall
                    // back to the stay move.
                    if(equipment.before.ReverseStage.IsStayPosition && equipment.before.PreAlignStage.Step == PreAlignSteps.S4400_PANEL_EMPTY_CHECK)
                        Step = LoaderHandler2Steps.S2000_PICK_PRE_ALIGN_STAGE_START;
                    else
                    {
                        if (!IsStayPosition)
                            Step = LoaderHandler2Steps.S1000_MOVE_STAY_POSITION_START;
                    }
                }

            }
        }

        /// <summary>
        /// 2호기 핸들러의 상태를 모니터링 하며 벗어날 경우 알람 발생시킨다.
        /// </summary>
        public override void MonitoringStatus()
        {
            // Vacuum loss is checked only in Auto or Manual, and only while the picker reports
            // IsWorkEnd, so no alarm is raised for a picker whose action is still in progress.
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                if (Picker1.IsWorkEnd)
                {
                    // Alarm when the vacuum valve is commanded on but the vacuum sensor reads off.
                    if (Picker1.VacuumSolOn && !Picker1.IsVacuumSensor)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0650_LD_HANDLER_2_1_VACUUM_ON_CHECK);
                }

                if (Picker2.IsWorkEnd)
                {
                    if (Picker2.VacuumSolOn && !Picker2.IsVacuumSensor)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0651_LD_HANDLER_2_2_VACUUM_ON_CHECK);
                }
            }

            // In every mode, a non-Master user with a door open stops any axis still in motion,
            // matching the refusal in the move and jog interlocks.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete) MotorX.Move_Stop(300);
                if (!MotorY.MotionComplete) MotorY.Move_Stop(300);
            }
        }

        public override void ExecuteStep()
        {
            // Step change detection restarts the per-step timer and logs the new step name once
            // per change.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Picker devices and both picker sub-sequences run before the mode branch, so they
            // keep advancing in Stop, Pause and Home as well as Auto and Manual.
            Picker1.ExecuteProcess();
            Picker2.ExecuteProcess();

            Seq_Picker1Step();
            Seq_Picker2Step();

            // Stop resets the handler and home sequences and the loader-wide tact timer, and
            // clears the home flag so the next Home mode runs the home sequence again.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();

                equipment.loader.TactTime.Reset();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pause only freezes the step timer. Step is kept, so work resumes where it left
                // off when the mode returns to Auto or Manual.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Homing advances one step per call until IsHomeComplete; after that, Home mode
                // does nothing further here.
                if (!IsHomeComplete)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Resumes the step timer that Pause stopped.
                sequenceChangedTime.Start();

                // A machine-wide pause latches this unit into Pause and skips the sequences. If
                // the current step is in pauseDisableList, this cycle runs normally and the check
                // repeats on the next call.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Only Auto chooses jobs. In Manual the sequences below only advance a Step that
                // was assigned through the public Step property.
                if (UnitMode == En_Equipment_Mode.Auto) ExecuteAuto();

                // Each Seq_ method handles a disjoint set of Step values, so only the one that
                // owns the current step acts. They run after ExecuteAuto, so a job started this
                // call takes its first step at once; for example, S3000 set above becomes S3110
                // before the call returns.
                Seq_MoveStayPosition();
                Seq_PickPreAlignStage();
                Seq_PlaceAblationStage1();
                Seq_PlaceAblationStage2();
            }
        }

        /// <summary>
        /// 2호기 핸들러 모듈의 홈 동작
        /// </summary>
        public void ExecuteHome()
        {
            // Advances at most one home step per call and returns; the caller repeats the call
            // while the unit is in Home mode.
            switch (_homeStep)
            {
                case HandlerHomeSteps.S0000_WAIT:
                    _homeStep = HandlerHomeSteps.S1000_STATUS_CHECK;
                    break;

                // Checks run in priority order and only the first failure is reported per call.
                // The step is not left until every check passes, so the report repeats on each
                // call until the condition clears.
                case HandlerHomeSteps.S1000_STATUS_CHECK:
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0161_LD_HANDLER_2_X_ERROR_STOP);
                    }
                    else if (MotorY.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0181_LD_HANDLER_2_Y_ERROR_STOP);
                    }
                    else if (!MotorX.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0160_LD_HANDLER_2_X_POWER_OFF);
                    }
                    else if (!MotorY.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0180_LD_HANDLER_2_Y_POWER_OFF);
                    }
                    else if (!Picker1.IsUp)
                    {
                        Interlock_Manager.Add_Interlock_Msg("LD Handler 2 Home can't run.", "LD Handler Picker 2-1 Up.");
                    }
                    else if (!Picker2.IsUp)
                    {
                        Interlock_Manager.Add_Interlock_Msg("LD Handler 2 Home can't run.", "LD Handler Picker 2-2 Up.");
                    }
                    else _homeStep = HandlerHomeSteps.S1300_MOTOR_Y_HOME;
                    break;

                // Y homes before X. The step advances only when Home() returns true; otherwise the
                // command is tried again on the next call.
                case HandlerHomeSteps.S1300_MOTOR_Y_HOME:
                    if (MotorY.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK:
                    // Nothing is judged for one second after the home command. After that the step
                    // waits, with no timeout, until IsHomed, and raises an alarm only if the axis
                    // is no longer homing and shows an error stop.
                    if (homeCheckedTime.Seconds < 1.0) return;

                    if (!MotorY.IsHomed)
                    {
                        if (!MotorY.Homing && MotorY.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0181_LD_HANDLER_2_Y_ERROR_STOP);
                        }
                    }
                    else _homeStep = HandlerHomeSteps.S1310_MOTOR_X_HOME;
                    break;

                // X homing uses the same command-then-check pattern as Y.
                case HandlerHomeSteps.S1310_MOTOR_X_HOME:
                    if (MotorX.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK:
                    if (homeCheckedTime.Seconds < 1.0) return;

                    if (!MotorX.IsHomed)
                    {
                        if (!MotorX.Homing && MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0161_LD_HANDLER_2_X_ERROR_STOP);
                        }
                    }
                    else _homeStep = HandlerHomeSteps.S1400_MOVE_STAY_POSITION;
                    break;

                // X is commanded first and Y only after X's command returns true. If Y's command
                // is refused, the next call issues X's move again before retrying Y.
                case HandlerHomeSteps.S1400_MOVE_STAY_POSITION:
                    if (Move_X_Stay_Position())
                    {
                        if (Move_Y_Stay_Position())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = HandlerHomeSteps.S1405_POSITION_CHECK;
                        }
                    }
                    break;

                case HandlerHomeSteps.S1405_POSITION_CHECK:
                    // One-second settle time after both stay moves are commanded.
                    if (homeCheckedTime.Seconds < 1.0) return;
                    // Error Stop
                    if (MotorX.ErrorStop || MotorY.ErrorStop)
                    {
                        if (MotorX.ErrorStop) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0161_LD_HANDLER_2_X_ERROR_STOP);
                        if (MotorY.ErrorStop) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0181_LD_HANDLER_2_Y_ERROR_STOP);
                    }
                    else
                    {
                        // Once both axes finish moving, success needs both in position at stay.
                        // Otherwise interlock messages are added on every call and the move is not
                        // reissued from this step.
                        if (MotorX.MotionComplete && MotorY.MotionComplete)
                        {
                            if (IsMotorXStayPosition && IsMotorYStayPosition)
                            {
                                _homeStep = HandlerHomeSteps.S1999_END;
                            }
                            else
                            {
                                if (!IsMotorXStayPosition)
                                {
                                    Interlock_Manager.Add_Interlock_Msg("LD Handler 2 Home can't run.", "X Position is not stay.");
                                }

                                if (!IsMotorYStayPosition)
                                {
                                    Interlock_Manager.Add_Interlock_Msg("LD Handler 2 Home can't run.", "Y Position is not stay.");
                                }
                            }
                        }
                    }
                    break;

                // Sets the home-complete flag that ExecuteStep checks and returns the home step to
                // idle.
                case HandlerHomeSteps.S1999_END:
                    isHomeComplete = true;
                    _homeStep = HandlerHomeSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Return-to-stay job: wait for the reverse stage at stay, raise both pickers, move X then
        /// Y, and confirm the position. Tact_Move times the whole move and is logged at start and
        /// end.
        /// </summary>
        public void Seq_MoveStayPosition()
        {
            switch (Step)
            {
                case LoaderHandler2Steps.S1000_MOVE_STAY_POSITION_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("LD_Handler_2, Stay Position [Start]");
                    Step = LoaderHandler2Steps.S1100_REVERSE_STAGE_POSITION_CHECK;
                    break;

                // The move does not begin until the reverse stage reports its stay position.
                case LoaderHandler2Steps.S1100_REVERSE_STAGE_POSITION_CHECK:
                    if (equipment.before.ReverseStage.IsStayPosition)
                    {
                        Step = LoaderHandler2Steps.S1110_PICKER_UP;
                    }
                    break;

                // Waits until both pickers are idle, then raises any that is not up and repeats
                // until both report up; the move interlock refuses motion while a picker is down.
                case LoaderHandler2Steps.S1110_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = LoaderHandler2Steps.S1200_MOVE_STAY_POSITION;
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

                // Both axis commands must be accepted before the check step; a refused Y command
                // makes the next call issue X again.
                case LoaderHandler2Steps.S1200_MOVE_STAY_POSITION:
                    if (Move_X_Stay_Position())
                    {
                        if (Move_Y_Stay_Position())
                        {
                            Step = LoaderHandler2Steps.S1220_POSITION_CHECK;
                        }
                    }
                    break;

                // After motion completes, an axis outside tolerance sends the sequence back to
                // reissue the move, so it loops until both axes land at stay.
                case LoaderHandler2Steps.S1220_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (IsMotorXStayPosition && IsMotorYStayPosition)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_2, Stay Position [End]");
                            equipment.Write_Tact_Time_Log($"LD_Handler_2, Stay Position [Tact : {Tact_Move.Seconds} (sec)]");
                            Step = LoaderHandler2Steps.S1999_MOVE_STAY_POSITION_END;
                        }
                        else
                        {
                            Step = LoaderHandler2Steps.S1200_MOVE_STAY_POSITION;
                        }

                    }
                    break;

                // End marker; returning to idle lets ExecuteAuto choose the next job.
                case LoaderHandler2Steps.S1999_MOVE_STAY_POSITION_END:
                    Step = LoaderHandler2Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Pick job: after clearance checks on handler 1, the reverse stage and the pre-align
        /// stage, raise the pickers, move over the pre-align stage, then run the pick sub-sequences
        /// and wait for both pickers.
        /// </summary>
        public void Seq_PickPreAlignStage()
        {
            switch (Step)
            {
                case LoaderHandler2Steps.S2000_PICK_PRE_ALIGN_STAGE_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("LD_Handler_2, PreAlign Stage Position [Start]");
                    Step = LoaderHandler2Steps.S2100_HANDLER1_POSITION_CHECK;
                    break;

                case LoaderHandler2Steps.S2100_HANDLER1_POSITION_CHECK:
                    // Clearance from handler 1 passes when its Y position is at or below its own
                    // stay coordinate, or within tolerance of it. For example, with stay 100, a Y
                    // of 80 gives 100 >= 80 and passes, while a Y of 120 outside the tolerance
                    // keeps this step waiting.
                    double st = equipment.loader.Handler1.Get_Position_Y_Stay();
                    if (st >= equipment.loader.Handler1.MotorY.Position || equipment.loader.Handler1.MotorY.Is_Inposition(st, equipment.Setting.Inposition_Offset))
                    {
                        Step = LoaderHandler2Steps.S2110_LD_REVERSE_POSITION_CHECK;
                    }
                    break;

                case LoaderHandler2Steps.S2110_LD_REVERSE_POSITION_CHECK:
                    // The reverse stage must be at its stay position before going on.
                    if (equipment.before.ReverseStage.IsStayPosition)
                    {
                        Step = LoaderHandler2Steps.S2120_PRE_ALIGN_POSITION_CHECK;
                    }
                    break;

                case LoaderHandler2Steps.S2120_PRE_ALIGN_POSITION_CHECK:
                    // The pre-align stage must still be waiting in S4400_PANEL_EMPTY_CHECK; if it
                    // is not, this step waits.
                    if (equipment.before.PreAlignStage.Step == PreAlignSteps.S4400_PANEL_EMPTY_CHECK)
                    {
                        Step = LoaderHandler2Steps.S2130_PICKER_UP;
                    }
                    break;

                // Same raise-both-pickers step as in the stay job, required before any axis move.
                case LoaderHandler2Steps.S2130_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = LoaderHandler2Steps.S2200_MOVE_PRE_ALIGN_STAGE_POSITION;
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

                // X then Y move to the pre-align stage position, retried until both commands are
                // accepted.
                case LoaderHandler2Steps.S2200_MOVE_PRE_ALIGN_STAGE_POSITION:
                    if (Move_X_Pre_Align_Position())
                    {
                        if (Move_Y_Pre_Align_Position())
                        {
                            Step = LoaderHandler2Steps.S2205_POSITION_CHECK;
                        }
                    }
                    break;

                case LoaderHandler2Steps.S2205_POSITION_CHECK:
                    // Same settle-and-retry check as in the stay job, against the pre-align
                    // coordinates.
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Pre_Align() && Get_Is_Position_Y_Pre_Align())
                        {
                            // Makes sure the step timer is running as the pick begins.
                            sequenceChangedTime.Start();
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_2, PreAlign Stage Position [End]");
                            equipment.Write_Tact_Time_Log($"LD_Handler_2, PreAlign Stage Position [Tact : {Tact_Move.Seconds} (sec)]");
                            Step = LoaderHandler2Steps.S2210_PICK_START;
                        }
                        else
                        {
                            Step = LoaderHandler2Steps.S2200_MOVE_PRE_ALIGN_STAGE_POSITION;
                        }
                    }
                    break;

                // Starts only when both pickers are idle. Each picker is started only if its
                // matching pre-align slot holds a panel; if neither does, S2220 finds both idle
                // and the job ends at once.
                case LoaderHandler2Steps.S2210_PICK_START:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("LD_Handler_2, PreAlign Stage Pick [Start]");

                        if (equipment.before.PreAlignStage.Stage1.IsExist)
                        {
                            _picker1Step = PickerSteps.S1000_PICK_PREALIGN_STAGE_START;
                        }

                        if (equipment.before.PreAlignStage.Stage2.IsExist)
                        {
                            _picker2Step = PickerSteps.S1000_PICK_PREALIGN_STAGE_START;
                        }
                        Step = LoaderHandler2Steps.S2220_PICK_WAIT;
                    }
                    break;

                // Waits for both picker sub-sequences to return to S0000_WAIT; the pick tact runs
                // from S2210 to here.
                case LoaderHandler2Steps.S2220_PICK_WAIT:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_2, PreAlign Stage Pick [End]");
                        equipment.Write_Tact_Time_Log($"LD_Handler_2, PreAlign Stage Pick [Tact : {Tact_Move.Seconds} (sec)]");
                        Step = LoaderHandler2Steps.S2999_PICK_PRE_ALIGN_STAGE_END;
                    }
                    break;

                // End marker; returns to idle so ExecuteAuto can decide the next job, usually a
                // place now that panels are held.
                case LoaderHandler2Steps.S2999_PICK_PRE_ALIGN_STAGE_END:
                    Step = LoaderHandler2Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Place-on-ablation-stage-1 job: wait until the stage is ready, raise the pickers, move
        /// over it, start a place sub-sequence for each eligible picker and wait for both.
        /// </summary>
        public void Seq_PlaceAblationStage1()
        {
            switch (Step)
            {
                case LoaderHandler2Steps.S3000_PLACE_ABLATION_STAGE_1_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 1 Position [Start]");
                    Step = LoaderHandler2Steps.S3110_ABLATION_STAGE_1_POSITION_CHECK;
                    break;

                case LoaderHandler2Steps.S3110_ABLATION_STAGE_1_POSITION_CHECK:
                    // Ablation stage 1 must be in its own S1200_PANEL_EXIST_CHECK step before the
                    // handler moves over it.
                    if (equipment.process.ablation_stage_1.Step == AblationStageSteps.S1200_PANEL_EXIST_CHECK)
                    {
                        Step = LoaderHandler2Steps.S3120_PICKER_UP;
                    }
                    break;

                case LoaderHandler2Steps.S3120_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = LoaderHandler2Steps.S3200_MOVE_ABLATION_STAGE_1;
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

                // X then Y move to the ablation stage 1 position, retried until both commands are
                // accepted.
                case LoaderHandler2Steps.S3200_MOVE_ABLATION_STAGE_1:
                    if (Move_X_Ablation_Stage_1_Position())
                    {
                        if (Move_Y_Ablation_Stage_1_Position())
                        {
                            Step = LoaderHandler2Steps.S3205_POSITION_CHECK;
                        }
                    }
                    break;

                // Position check against the ablation stage 1 coordinates; an off-target finish
                // goes back and reissues the move.
                case LoaderHandler2Steps.S3205_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Ablation_1() && Get_Is_Position_Y_Ablation_1())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 1 Position [End]");
                            equipment.Write_Tact_Time_Log($"LD_Handler_2, Ablation Stage 1 Position [Tact : {Tact_Move.Seconds} (sec)]");
                            Step = LoaderHandler2Steps.S3210_PLACE_START;
                        }
                        else
                        {
                            Step = LoaderHandler2Steps.S3200_MOVE_ABLATION_STAGE_1;
                        }
                    }
                    break;

                // A picker places only if it holds a panel and its slot is not skipped: picker 1
                // serves slot 1_1 and picker 2 slot 1_2. A picker that is not started stays idle
                // and does not hold up S3220.
                case LoaderHandler2Steps.S3210_PLACE_START:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 1 Place [Start]");

                        if (Picker1.IsExist && !equipment.Mode.Ablation_Stage_1_1_Skip)
                        {
                            _picker1Step = PickerSteps.S2000_PLACE_ABLATION_1_STAGE_START;
                        }

                        if (Picker2.IsExist && !equipment.Mode.Ablation_Stage_1_2_Skip)
                        {
                            _picker2Step = PickerSteps.S2000_PLACE_ABLATION_1_STAGE_START;
                        }
                        Step = LoaderHandler2Steps.S3220_PLACE_WAIT;
                    }
                    break;

                case LoaderHandler2Steps.S3220_PLACE_WAIT:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 1 Place [End]");
                        equipment.Write_Tact_Time_Log($"LD_Handler_2, Ablation Stage 1 Place [Tact : {Tact_Move.Seconds} (sec)]");
                        Step = LoaderHandler2Steps.S3999_PLACE_ABLATION_STAGE_1_END;
                    }
                    break;

                // The loader tact timer is restarted only when the handler ends up empty; if a
                // skipped slot leaves a panel on a picker, the timer is not restarted.
                case LoaderHandler2Steps.S3999_PLACE_ABLATION_STAGE_1_END:
                    if (!IsExist)
                    {
                        equipment.loader.TactTime.Restart();
                    }

                    Step = LoaderHandler2Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Ablation stage 2 counterpart of Seq_PlaceAblationStage1, with its own stage readiness
        /// step, coordinates and skip flags 2_1 and 2_2.
        /// </summary>
        public void Seq_PlaceAblationStage2()
        {
            switch (Step)
            {
                case LoaderHandler2Steps.S4000_PLACE_ABLATION_STAGE_2_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 2 Position [Start]");
                    Step = LoaderHandler2Steps.S4110_ABLATION_STAGE_2_POSITION_CHECK;
                    break;

                case LoaderHandler2Steps.S4110_ABLATION_STAGE_2_POSITION_CHECK:
                    // Ablation stage 2 must be in its S1200_PANEL_EXIST_CHECK step before the
                    // handler moves over it.
                    if (equipment.process.ablation_stage_2.Step == AblationStageSteps.S1200_PANEL_EXIST_CHECK)
                    {
                        Step = LoaderHandler2Steps.S4120_PICKER_UP;
                    }
                    break;

                case LoaderHandler2Steps.S4120_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp)
                        {
                            Step = LoaderHandler2Steps.S4200_MOVE_ABLATION_STAGE_2;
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

                // X then Y move to the ablation stage 2 position, retried until both commands are
                // accepted.
                case LoaderHandler2Steps.S4200_MOVE_ABLATION_STAGE_2:
                    if (Move_X_Ablation_Stage_2_Position())
                    {
                        if (Move_Y_Ablation_Stage_2_Position())
                        {
                            Step = LoaderHandler2Steps.S4205_POSITION_CHECK;
                        }
                    }
                    break;

                // Position check against the ablation stage 2 coordinates; an off-target finish
                // reissues the move.
                case LoaderHandler2Steps.S4205_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Ablation_2() && Get_Is_Position_Y_Ablation_2())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 2 Position [End]");
                            equipment.Write_Tact_Time_Log($"LD_Handler_2, Ablation Stage 2 Position [Tact : {Tact_Move.Seconds} (sec)]");
                            Step = LoaderHandler2Steps.S4210_PLACE_START;
                        }
                        else
                        {
                            Step = LoaderHandler2Steps.S4200_MOVE_ABLATION_STAGE_2;
                        }
                    }
                    break;

                // Picker 1 serves slot 2_1 and picker 2 slot 2_2, each only if holding a panel and
                // its slot is not skipped.
                case LoaderHandler2Steps.S4210_PLACE_START:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 2 Place [Start]");

                        if (Picker1.IsExist && !equipment.Mode.Ablation_Stage_2_1_Skip)
                        {
                            _picker1Step = PickerSteps.S3000_PLACE_ABLATION_2_STAGE_START;
                        }

                        if (Picker2.IsExist && !equipment.Mode.Ablation_Stage_2_2_Skip)
                        {
                            _picker2Step = PickerSteps.S3000_PLACE_ABLATION_2_STAGE_START;
                        }
                        Step = LoaderHandler2Steps.S4220_PLACE_WAIT;
                    }
                    break;

                case LoaderHandler2Steps.S4220_PLACE_WAIT:
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_2, Ablation Stage 2 Place [End]");
                        equipment.Write_Tact_Time_Log($"LD_Handler_2, Ablation Stage 2 Place [Tact : {Tact_Move.Seconds} (sec)]");
                        Step = LoaderHandler2Steps.S4999_PLACE_ABLATION_STAGE_2_END;
                    }
                    break;

                // Same tact restart rule as stage 1: restart only when no panel remains on the
                // handler.
                case LoaderHandler2Steps.S4999_PLACE_ABLATION_STAGE_2_END:
                    if (!IsExist)
                    {
                        equipment.loader.TactTime.Restart();
                    }

                    Step = LoaderHandler2Steps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Picker 1 sub-sequence, one transition per call. Each action step waits for the device to
        /// report IsWorkEnd, issues its command if the wanted state is not yet read back, and
        /// advances only once it is, so a command is reissued while the device is idle but not yet
        /// in that state.
        /// </summary>
        public void Seq_Picker1Step()
        {
            switch (_picker1Step)
            {
                // Pick order: lower, picker vacuum on, release pre-align slot 1 vacuum, blow it,
                // wait, raise, blow off, then move the panel data.
                case PickerSteps.S1000_PICK_PREALIGN_STAGE_START:
                    _picker1Step = PickerSteps.S1100_PICKER_DOWN;
                    break;

                case PickerSteps.S1100_PICKER_DOWN:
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

                case PickerSteps.S1110_VACUUM_ON:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S1120_PREALIGN_STAGE_VACUUM_OFF;
                        }
                        else
                        {
                            Picker1.VacuumOn();
                        }
                    }
                    break;

                // The stage vacuum is released only after the picker vacuum is on, so the stage
                // lets go only once the picker has taken hold.
                case PickerSteps.S1120_PREALIGN_STAGE_VACUUM_OFF:
                    if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
                    {
                        if (!equipment.before.PreAlignStage.Stage1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S1130_PRE_ALIGN_STAGE_BLOW_ON;
                        }
                        else
                        {
                            equipment.before.PreAlignStage.Stage1.VacuumOff();
                        }
                    }
                    break;

                // The stage blow is switched through the BlowSolOn property and read back to
                // confirm; picker1Timer starts from the confirmed blow.
                case PickerSteps.S1130_PRE_ALIGN_STAGE_BLOW_ON:
                    if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
                    {
                        if (equipment.before.PreAlignStage.Stage1.BlowSolOn)
                        {
                            picker1Timer.Restart();
                            _picker1Step = PickerSteps.S1140_PICKER_UP;
                        }
                        else
                        {
                            equipment.before.PreAlignStage.Stage1.BlowSolOn = true;
                        }
                    }
                    break;

                case PickerSteps.S1140_PICKER_UP:
                    // The picker rises only after the blow has run for pickerUpWaitTime seconds,
                    // measured by picker1Timer.
                    if (picker1Timer.Seconds < pickerUpWaitTime) break;

                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsUp)
                        {
                            _picker1Step = PickerSteps.S1150_PRE_ALIGN_STAGE_BLOW_OFF;
                        }
                        else
                        {
                            Picker1.Up();
                        }
                    }
                    break;

                // Blow is switched off only after the picker is confirmed up.
                case PickerSteps.S1150_PRE_ALIGN_STAGE_BLOW_OFF:
                    if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
                    {
                        if (!equipment.before.PreAlignStage.Stage1.BlowSolOn)
                        {
                            _picker1Step = PickerSteps.S1160_DATA_SET;
                        }
                        else
                        {
                            equipment.before.PreAlignStage.Stage1.BlowSolOn = false;
                        }
                    }
                    break;

                // Data handoff comes after the lift: the pre-align slot 1 panel becomes Panel1 and
                // the pre-align slot is replaced with a new empty Panel_Info. S9200 then finds the
                // picker already up.
                case PickerSteps.S1160_DATA_SET:
                    Panel1 = equipment.before.PreAlignStage.Panel1;
                    equipment.before.PreAlignStage.Panel1 = new Panel_Info();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // Place order on ablation stage 1: lower, turn on the stage slot 1 vacuum, release
                // the picker vacuum, hand over data, raise.
                case PickerSteps.S2000_PLACE_ABLATION_1_STAGE_START:
                    _picker1Step = PickerSteps.S2100_PICKER_DOWN;
                    break;

                case PickerSteps.S2100_PICKER_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown)
                        {
                            _picker1Step = PickerSteps.S2110_ABLATION_1_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            Picker1.Down();
                        }
                    }
                    break;

                // The stage vacuum is confirmed on before the picker vacuum is released, so the
                // stage holds the panel before the picker lets go.
                case PickerSteps.S2110_ABLATION_1_STAGE_VACUUM_ON:
                    if (equipment.process.ablation_stage_1.Stage1.IsWorkEnd)
                    {
                        if (equipment.process.ablation_stage_1.Stage1.IsVacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S2120_VACUUM_OFF;
                        }
                        else
                        {
                            equipment.process.ablation_stage_1.Stage1.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S2120_VACUUM_OFF:
                    if (Picker1.IsWorkEnd)
                    {
                        if (!Picker1.VacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S2130_DATA_SET;
                        }
                        else
                        {
                            Picker1.VacuumOff();
                        }
                    }
                    break;

                // Panel1 goes to ablation stage 1 slot 1 with Stage_Num 0; the other placements
                // use 1 (picker 2, stage 1), 2 (picker 1, stage 2) and 3 (picker 2, stage 2). The
                // handler slot is then emptied.
                case PickerSteps.S2130_DATA_SET:
                    var panel1 = Panel1;
                    panel1.Stage_Num = 0;
                    equipment.process.ablation_stage_1.Panel1 = panel1;
                    Panel1 = new Panel_Info();
                    picker1Timer.Restart();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // Same place order, on ablation stage 2 slot 1.
                case PickerSteps.S3000_PLACE_ABLATION_2_STAGE_START:
                    _picker1Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                case PickerSteps.S3100_PICKER_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown)
                        {
                            _picker1Step = PickerSteps.S3110_ABLATION_2_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            Picker1.Down();
                        }
                    }
                    break;

                // Ablation stage 2 slot 1 vacuum must read on before picker 1 releases.
                case PickerSteps.S3110_ABLATION_2_STAGE_VACUUM_ON:
                    if (equipment.process.ablation_stage_2.Stage1.IsWorkEnd)
                    {
                        if (equipment.process.ablation_stage_2.Stage1.IsVacuumSolOn)
                        {
                            _picker1Step = PickerSteps.S3120_VACUUM_OFF;
                        }
                        else
                        {
                            equipment.process.ablation_stage_2.Stage1.VacuumOn();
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

                // Stage_Num 2 marks picker 1's panel on ablation stage 2; the handler slot is then
                // emptied.
                case PickerSteps.S3130_DATA_SET:
                    var panel2 = Panel1;
                    panel2.Stage_Num = 2;
                    equipment.process.ablation_stage_2.Panel1 = panel2;
                    Panel1 = new Panel_Info();
                    picker1Timer.Restart();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // Scrap: release the vacuum, discard the panel data and raise. No axis move or
                // position check is made, so the panel is released wherever the handler currently
                // stands.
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
                    // The data is discarded by replacing Panel1 with an empty Panel_Info.
                    Panel1 = new Panel_Info();
                    picker1Timer.Restart();
                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // Shared final step of every group: raise the picker and wait until it reads up.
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

                // Back to idle, which the handler's wait steps and start steps check before moving
                // on.
                case PickerSteps.S9999_STEP_END:
                    _picker1Step = PickerSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Picker 2 mirror of Seq_Picker1Step, using pre-align slot 2, slot 2 of each ablation
        /// stage, Panel2 and picker2Timer, with the same step order.
        /// </summary>
        public void Seq_Picker2Step()
        {
            switch (_picker2Step)
            {
                case PickerSteps.S1000_PICK_PREALIGN_STAGE_START:
                    _picker2Step = PickerSteps.S1100_PICKER_DOWN;
                    break;

                case PickerSteps.S1100_PICKER_DOWN:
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
                            _picker2Step = PickerSteps.S1120_PREALIGN_STAGE_VACUUM_OFF;
                        }
                        else
                        {
                            Picker2.VacuumOn();
                        }
                    }
                    break;

                // Pre-align slot 2 vacuum is released only once picker 2's vacuum is on.
                case PickerSteps.S1120_PREALIGN_STAGE_VACUUM_OFF:
                    if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.before.PreAlignStage.Stage2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S1130_PRE_ALIGN_STAGE_BLOW_ON;
                        }
                        else
                        {
                            equipment.before.PreAlignStage.Stage2.VacuumOff();
                        }
                    }
                    break;

                case PickerSteps.S1130_PRE_ALIGN_STAGE_BLOW_ON:
                    if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
                    {
                        if (equipment.before.PreAlignStage.Stage2.BlowSolOn)
                        {
                            picker2Timer.Restart();
                            _picker2Step = PickerSteps.S1140_PICKER_UP;
                        }
                        else
                        {
                            equipment.before.PreAlignStage.Stage2.BlowSolOn = true;
                        }
                    }
                    break;

                // Picker 2 rises only after pickerUpWaitTime seconds of blow, timed by
                // picker2Timer.
                case PickerSteps.S1140_PICKER_UP:
                    if (picker2Timer.Seconds < pickerUpWaitTime) break;

                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsUp)
                        {
                            _picker2Step = PickerSteps.S1150_PRE_ALIGN_STAGE_BLOW_OFF;
                        }
                        else
                        {
                            Picker2.Up();
                        }
                    }
                    break;

                case PickerSteps.S1150_PRE_ALIGN_STAGE_BLOW_OFF:
                    if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.before.PreAlignStage.Stage2.BlowSolOn)
                        {
                            _picker2Step = PickerSteps.S1160_DATA_SET;
                        }
                        else
                        {
                            equipment.before.PreAlignStage.Stage2.BlowSolOn = false;
                        }
                    }
                    break;

                // Moves the pre-align Panel2 to this handler's Panel2 and empties the pre-align
                // slot.
                case PickerSteps.S1160_DATA_SET:
                    Panel2 = equipment.before.PreAlignStage.Panel2;
                    equipment.before.PreAlignStage.Panel2 = new Panel_Info();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S2000_PLACE_ABLATION_1_STAGE_START:
                    _picker2Step = PickerSteps.S2100_PICKER_DOWN;
                    break;

                case PickerSteps.S2100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown)
                        {
                            _picker2Step = PickerSteps.S2110_ABLATION_1_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            Picker2.Down();
                        }
                    }
                    break;

                // Ablation stage 1 slot 2 vacuum must read on before picker 2 releases.
                case PickerSteps.S2110_ABLATION_1_STAGE_VACUUM_ON:
                    if (equipment.process.ablation_stage_1.Stage2.IsWorkEnd)
                    {
                        if (equipment.process.ablation_stage_1.Stage2.IsVacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S2120_VACUUM_OFF;
                        }
                        else
                        {
                            equipment.process.ablation_stage_1.Stage2.VacuumOn();
                        }
                    }
                    break;

                case PickerSteps.S2120_VACUUM_OFF:
                    if (Picker2.IsWorkEnd)
                    {
                        if (!Picker2.VacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S2130_DATA_SET;
                        }
                        else
                        {
                            Picker2.VacuumOff();
                        }
                    }
                    break;

                // Stage_Num 1 marks picker 2's panel on ablation stage 1.
                case PickerSteps.S2130_DATA_SET:
                    var panel1 = Panel2;
                    panel1.Stage_Num = 1;
                    equipment.process.ablation_stage_1.Panel2 = panel1;
                    Panel2 = new Panel_Info();
                    picker2Timer.Restart();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S3000_PLACE_ABLATION_2_STAGE_START:
                    _picker2Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                case PickerSteps.S3100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown)
                        {
                            _picker2Step = PickerSteps.S3110_ABLATION_2_STAGE_VACUUM_ON;
                        }
                        else
                        {
                            Picker2.Down();
                        }
                    }
                    break;

                // Ablation stage 2 slot 2 vacuum must read on before picker 2 releases.
                case PickerSteps.S3110_ABLATION_2_STAGE_VACUUM_ON:
                    if (equipment.process.ablation_stage_2.Stage2.IsWorkEnd)
                    {
                        if (equipment.process.ablation_stage_2.Stage2.IsVacuumSolOn)
                        {
                            _picker2Step = PickerSteps.S3120_VACUUM_OFF;
                        }
                        else
                        {
                            equipment.process.ablation_stage_2.Stage2.VacuumOn();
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

                // Stage_Num 3 marks picker 2's panel on ablation stage 2.
                case PickerSteps.S3130_DATA_SET:
                    var panel2 = Panel2;
                    panel2.Stage_Num = 3;
                    equipment.process.ablation_stage_2.Panel2 = panel2;
                    Panel2 = new Panel_Info();
                    picker2Timer.Restart();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // Picker 2 scrap, started by Picker_2_Scrap, with the same vacuum-off, discard and
                // raise order.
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
                    // Discards picker 2's panel data by replacing Panel2 with an empty Panel_Info.
                    Panel2 = new Panel_Info();
                    picker2Timer.Restart();
                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                // Raise picker 2 and wait until it reads up.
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

        /// <summary>
        /// Returns the stored Y stay coordinate, parsed like IsMotorYStayPosition; the pick
        /// sequence calls handler 1's method of the same name for its clearance check.
        /// </summary>
        public double Get_Position_Y_Stay()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Position, out object ster);
            double st = double.Parse(string.Format("{0}", ster));
            return st;
        }

        /// <summary>
        /// Each position check reads one stored target, parses it and tests the axis against
        /// Inposition_Offset; the position-check steps of the place and pick jobs use these.
        /// </summary>
        public bool Get_Is_Position_X_Pre_Align()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Pre_Align_Stage_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            return MotorX.Is_Inposition(tpa, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Y check against the pre-align stage target.
        /// </summary>
        public bool Get_Is_Position_Y_Pre_Align()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Pre_Align_Stage_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            return MotorY.Is_Inposition(tpa, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// X check against the ablation stage 1 target.
        /// </summary>
        public bool Get_Is_Position_X_Ablation_1()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_1_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            return MotorX.Is_Inposition(tpa, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Y check against the ablation stage 1 target.
        /// </summary>
        public bool Get_Is_Position_Y_Ablation_1()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_1_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            return MotorY.Is_Inposition(tpa, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// X check against the ablation stage 2 target.
        /// </summary>
        public bool Get_Is_Position_X_Ablation_2()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_2_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            return MotorX.Is_Inposition(tpa, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Y check against the ablation stage 2 target.
        /// </summary>
        public bool Get_Is_Position_Y_Ablation_2()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_2_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            return MotorY.Is_Inposition(tpa, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Each move reads its target and velocity from equipment.sm and issues an absolute move.
        /// The bool result is what the sequences wait on: false leaves the step unchanged, so the
        /// move is tried again next call.
        /// </summary>
        public bool Move_X_Stay_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Stay_Position, out object ster);
            double st = double.Parse(string.Format("{0}", ster));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Stay_Velocity, out object ster_v);
            double st_v = double.Parse(string.Format("{0}", ster_v));

            return MotorX.Move_Absolute_Pos(st, st_v);
        }

        /// <summary>
        /// Y move to the stay target at the stored Y stay velocity.
        /// </summary>
        public bool Move_Y_Stay_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Position, out object ster);
            double st = double.Parse(string.Format("{0}", ster));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Velocity, out object ster_v);
            double st_v = double.Parse(string.Format("{0}", ster_v));

            return MotorY.Move_Absolute_Pos(st, st_v);
        }

        /// <summary>
        /// X move to the pre-align stage target.
        /// </summary>
        public bool Move_X_Pre_Align_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Pre_Align_Stage_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Pre_Align_Stage_Velocity, out object sptpa_v);
            double tpa_v = double.Parse(string.Format("{0}", sptpa_v));

            return MotorX.Move_Absolute_Pos(tpa, tpa_v);
        }

        /// <summary>
        /// Y move to the pre-align stage target.
        /// </summary>
        public bool Move_Y_Pre_Align_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Pre_Align_Stage_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Pre_Align_Stage_Velocity, out object sptpa_v);
            double tpa_v = double.Parse(string.Format("{0}", sptpa_v));

            return MotorY.Move_Absolute_Pos(tpa, tpa_v);
        }

        /// <summary>
        /// X move to the ablation stage 1 target.
        /// </summary>
        public bool Move_X_Ablation_Stage_1_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_1_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_1_Velocity, out object sptpa_v);
            double tpa_v = double.Parse(string.Format("{0}", sptpa_v));

            return MotorX.Move_Absolute_Pos(tpa, tpa_v);
        }

        /// <summary>
        /// Y move to the ablation stage 1 target.
        /// </summary>
        public bool Move_Y_Ablation_Stage_1_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_1_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_1_Velocity, out object sptpa_v);
            double tpa_v = double.Parse(string.Format("{0}", sptpa_v));

            return MotorY.Move_Absolute_Pos(tpa, tpa_v);
        }

        /// <summary>
        /// X move to the ablation stage 2 target.
        /// </summary>
        public bool Move_X_Ablation_Stage_2_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_2_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_2_Velocity, out object sptpa_v);
            double tpa_v = double.Parse(string.Format("{0}", sptpa_v));

            return MotorX.Move_Absolute_Pos(tpa, tpa_v);
        }

        /// <summary>
        /// Y move to the ablation stage 2 target.
        /// </summary>
        public bool Move_Y_Ablation_Stage_2_Position()
        {
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_2_Position, out object sptpa);
            double tpa = double.Parse(string.Format("{0}", sptpa));
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_2_Velocity, out object sptpa_v);
            double tpa_v = double.Parse(string.Format("{0}", sptpa_v));

            return MotorY.Move_Absolute_Pos(tpa, tpa_v);
        }

        /// <summary>
        /// Manual scrap request for picker 1. It is refused with a message when the unit is in Auto
        /// or the equipment Auto_Mode flag is set. Otherwise it overwrites _picker1Step whatever
        /// sub-sequence is running, and ExecuteStep advances it on later calls in any unit mode.
        /// </summary>
        public bool Picker_1_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode == true)
            {
                Interlock_Manager.Add_Interlock_Msg("LD_Handler_2_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _picker1Step = PickerSteps.S9000_SCRAP_START;
            return true;
        }

        /// <summary>
        /// Picker 2 counterpart: same Auto refusal, then it sets _picker2Step to start the scrap.
        /// </summary>
        public bool Picker_2_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode == true)
            {
                Interlock_Manager.Add_Interlock_Msg("LD_Handler_2_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _picker2Step = PickerSteps.S9000_SCRAP_START;
            return true;
        }
    }
}
