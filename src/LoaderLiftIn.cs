/*
 * Drives the Z lift that takes a stack of trays from the loader's in-conveyor and holds the top
 * tray at a pick height, as a step machine that ExecuteStep advances one small step per call.
 * ExecuteAuto picks a sequence while the lift is idle: LoadingTray for a first stack, UpTray to
 * raise the next tray once the tray count has changed, and UnloadingTray to lower an emptied
 * stack. The sequences share Step, _pitchPosition, _trayCount, equipment.LoaderInTrayCount and the
 * per-panel records in Panel_Info_Manager. The aligner, clamper and stacker are advanced on every
 * call before any sequence runs. Loading derives the tray count from the axis height and, when
 * online, checks the tray ID with the host.
 */
using System;
using System.Linq;
using log4net;

namespace TALVIZO
{
    public class LoaderLiftIn : Lift
    {
        /// <summary>
        /// Current sequence step. Its numeric range decides which method acts on it: S1xxx in
        /// LoadingTray, S2xxx in UpTray and S3xxx in UnloadingTray. Each switch ignores steps it
        /// has no case for, so a step only moves forward in the method that owns it.
        /// </summary>
        LiftInSteps _step;
        /// <summary>
        /// Step seen on the previous ExecuteStep pass. A difference restarts sequenceChangedTime
        /// and logs the new step. The 0.5 s settle checks and the 20 s host timeout measure from
        /// that moment, not from the line that set Step.
        /// </summary>
        LiftInSteps _oldStep;
        /// <summary>
        /// Position in the home sequence. Init_Seq puts it back to S0000_WAIT on every Stop pass,
        /// so an interrupted homing always starts again from the status check.
        /// </summary>
        LiftHomeSteps _homeStep;
        
        /// <summary>
        /// A Windows Forms timer, so Tick is raised through the message loop of the thread that
        /// created it. The constructor sets its period to 5000 ms and starts it.
        /// </summary>
        System.Windows.Forms.Timer tmrUi = new System.Windows.Forms.Timer();
        Form_Tray_Count_Set count_set_view;

        bool tray_count_set_show;

        /// <summary>
        /// Target of the loading lift-up. S1300 sets it to the process position. When both
        /// in-sensors stop the axis in S1305, it becomes the axis position at that point, and every
        /// pitch move in S1310–S1335 is taken relative to it.
        /// </summary>
        double _loadTrayInPosition;

        /// <summary>
        /// Idle means S0000_WAIT. Every sequence's end step returns there, and ExecuteAuto starts
        /// nothing while this is false.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == LiftInSteps.S0000_WAIT)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the wait position parameter as an object and parses its text form. A non-numeric
        /// value makes double.Parse throw. The result is true when the axis is within
        /// Inposition_Offset of that position.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Wait_Position, out pos);
                double position = double.Parse(string.Format("{0}", pos));

                return MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset);
            }
        } 

        /// <summary>
        /// With a tray count of zero or less the stack counts as empty without reading any record.
        /// Otherwise panels are numbered 1 upward, row by row, using each row's own column count.
        /// Example: two rows of 3 and 4 columns read records 1 to 7. The first non-blank record
        /// returns false.
        /// </summary>
        public override bool IsPanelEmpty
        {
            get
            {
                if (equipment.LoaderInTrayCount <= 0) return true;
                else
                {
                    int i = 0;
                    for (int y = 0; y < equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row; y++)
                    {
                        for (int x = 1; x <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[y].Column; x++)
                        {
                            i++;
                            Panel_Info data = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, i);

                            if (data.Blank == false)
                            {
                                return false;
                            }
                        }
                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Mirror of IsPanelEmpty: false at the first blank record. A tray count of zero or less
        /// also returns true here, so both properties are true for an empty lift. A tray with blank
        /// and non-blank panels makes both false.
        /// </summary>
        public override bool IsPanelFull
        {
            get
            {
                if (equipment.LoaderInTrayCount <= 0) return true;
                else
                {
                    int i = 0;
                    for (int y = 0; y < equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row; y++)
                    {
                        for (int x = 1; x <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[y].Column; x++)
                        {
                            i++;
                            Panel_Info data = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, i);

                            if (data.Blank == true)
                            {
                                return false;
                            }
                        }
                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Process position parameter, read fresh on every access. It is the top of travel that
        /// TrayInPosition and TrayWaitPosition step down from.
        /// </summary>
        protected override double UpPosition { get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Process_Position, out pos);
                double position = double.Parse(string.Format("{0}", pos));
                return position;
            }
        }

        /// <summary>
        /// Each remaining tray lowers the pick height by one recipe pitch, rounded to three
        /// decimals through F3 text. Example: process 100.0, pitch 5.0 and count 3 give 85.000.
        /// When the count drops to 2 the target rises to 90.000, which is what UpTray moves to.
        /// With no tray recipe loaded it returns 0.0.
        /// </summary>
        public override double TrayInPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null) return 0.0;
                double position = double.Parse((UpPosition - (equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Tray_Pitch * equipment.LoaderInTrayCount)).ToString("F3"));
                position = double.Parse(position.ToString("F3"));
                return position; 
            }
        }

        /// <summary>
        /// Same height as TrayInPosition less a further 1.0. Example: process 100.0, pitch 5.0 and
        /// count 3 give 84.000.
        /// </summary>
        public override double TrayWaitPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null) return 0.0;
                double position = double.Parse((UpPosition - ((equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Tray_Pitch * equipment.LoaderInTrayCount) + 1.0)).ToString("F3"));
                position = double.Parse(position.ToString("F3"));
                return position; 
            }
        }

        /// <summary>
        /// The tray ID lives in process memory, not in this object. The getter converts whatever
        /// value is stored there with ToString. The tray panel records copy it through SetTrayId
        /// and SetPanelInfo.
        /// </summary>
        public override string TrayID
        { 
            get 
            {
                object id;
                equipment.sm.Get_Value(Process_Memory_Address.LD_Tray_In_ID, out id);
                return id.ToString();
            }
            set 
            {
                equipment.sm.Set_Value(Process_Memory_Address.LD_Tray_In_ID, value);
            }
        }

        public LiftInSteps Step
        {
            get { return _step; }
            set
            {
                _step = value;
            }
        }

        /// <summary>
        /// Picking is allowed only when the lift is idle, trays and non-blank panels remain, and
        /// the tray transfer is at its stay position. The axis must also be near TrayInPosition.
        /// That tolerance is widened by Tray_Alarm_Range, the bound the pitch search places on
        /// _pitchPosition, so a stack that search found a few pitches off the nominal height still
        /// passes.
        /// </summary>
        public bool IsPickEnable { 
            get
            {
                if (IsWorkEnd && equipment.LoaderInTrayCount > 0 && !IsPanelEmpty && equipment.loader.TrayTransfer.IsStayPosition
                    && MotorZ.Is_Inposition(TrayInPosition,equipment.Setting.Inposition_Offset + equipment.Setting.Tray_Alarm_Range))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            } 
        }

        /// <summary>
        /// Binds the unit to the LD tray-in lift axis and starts it idle, so IsWorkEnd is true
        /// until ExecuteAuto or Unload sets a sequence step.
        /// </summary>
        public LoaderLiftIn(Equipment equipment)
            : base(equipment, MotorAxis.LD_Tray_In_Lift, "LoaderLiftIn")
        {
            Step = LiftInSteps.S0000_WAIT;
            _oldStep = LiftInSteps.S0000_WAIT;

            // Four lift sensors passed to the base. The alarms raised later name the 1_1 and 1_2
            // sensors for IsLiftLimitSensor1/2 and the 2_1 and 2_2 sensors for IsLiftInSensor1/2.
            Initialize(InputData.LD_Tray_In_Lift_Up_1_1_Sensor, InputData.LD_Tray_In_Lift_Up_1_2_Sensor,InputData.LD_Tray_In_Lift_Up_2_1_Sensor,InputData.LD_Tray_In_Lift_Up_2_2_Sensor);

            // Each pneumatic unit gets one valve output, its end-position sensors and one alarm
            // per sensor. Their ExecuteProcess calls in ExecuteStep perform the moves that
            // Forward, Backward, Clamp and Unclamp request.
            AlignerTop.Initialize(OutputData.LD_Tray_In_Align_Top_Sol_Valve, InputData.LD_Tray_In_Align_Top_1_Fwd_Sensor, InputData.LD_Tray_In_Align_Top_2_Fwd_Sensor,
                InputData.LD_Tray_In_Align_Top_1_Bwd_Sensor, InputData.LD_Tray_In_Align_Top_2_Bwd_Sensor,En_Alarm_List.AL_0567_LD_TRAY_IN_ALIGN_TOP_1_FWD_SENSOR_CHECK,En_Alarm_List.AL_0568_LD_TRAY_IN_ALIGN_TOP_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0569_LD_TRAY_IN_ALIGN_TOP_1_BWD_SENSOR_CHECK,En_Alarm_List.AL_0570_LD_TRAY_IN_ALIGN_TOP_2_BWD_SENSOR_CHECK);

            Clamper.Initialize(OutputData.LD_Tray_In_Clamp_Sol_Valve, InputData.LD_Tray_In_Clamp_1_Clamp_Sensor, InputData.LD_Tray_In_Clamp_2_Clamp_Sensor,
                InputData.LD_Tray_In_Clamp_1_Unclamp_Sensor, InputData.LD_Tray_In_Clamp_2_Unclamp_Sensor, En_Alarm_List.AL_0571_LD_TRAY_IN_CLAMP_1_SENSOR_CHECK,En_Alarm_List.AL_0572_LD_TRAY_IN_CLAMP_2_SENSOR_CHECK,En_Alarm_List.AL_0573_LD_TRAY_IN_UNCLAMP_1_SENSOR_CHECK,En_Alarm_List.AL_0574_LD_TRAY_IN_UNCLAMP_2_SENSOR_CHECK);

            Stacker.Initialize(OutputData.LD_Tray_In_Stacker_Sol_Valve, InputData.LD_Tray_In_Stacker_1_Fwd_Sensor, InputData.LD_Tray_In_Stacker_2_Fwd_Sensor,
                InputData.LD_Tray_In_Stacker_3_Fwd_Sensor, InputData.LD_Tray_In_Stacker_4_Fwd_Sensor, InputData.LD_Tray_In_Stacker_1_Bwd_Sensor,
                InputData.LD_Tray_In_Stacker_2_Bwd_Sensor, InputData.LD_Tray_In_Stacker_3_Bwd_Sensor, InputData.LD_Tray_In_Stacker_4_Bwd_Sensor,
                En_Alarm_List.AL_0575_LD_TRAY_IN_STACKER_1_FWD_SENSOR_CHECK,En_Alarm_List.AL_0576_LD_TRAY_IN_STACKER_2_FWD_SENSOR_CHECK,En_Alarm_List.AL_0577_LD_TRAY_IN_STACKER_3_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0578_LD_TRAY_IN_STACKER_4_FWD_SENSOR_CHECK,En_Alarm_List.AL_0579_LD_TRAY_IN_STACKER_1_BWD_SENSOR_CHECK,En_Alarm_List.AL_0580_LD_TRAY_IN_STACKER_2_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0581_LD_TRAY_IN_STACKER_3_BWD_SENSOR_CHECK,En_Alarm_List.AL_0582_LD_TRAY_IN_STACKER_4_BWD_SENSOR_CHECK);

            // Motion check steps listed here are not interrupted when the equipment pauses.
            // ExecuteStep switches the unit to Pause only from other steps, so a lift move already
            // under way reaches its own check first.
            pauseDisableList.Add(LiftInSteps.S1305_LIFT_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S1315_LIFT_PITCH_DOWN_CHECK);
            pauseDisableList.Add(LiftInSteps.S1325_LIFT_PITCH_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S1335_LIFT_PITCH_LAST_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S1345_LIFT_DOWN_CHECK);

            pauseDisableList.Add(LiftInSteps.S2305_LIFT_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S2315_LIFT_PITCH_DOWN_CHECK);
            pauseDisableList.Add(LiftInSteps.S2325_LIFT_PITCH_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S2335_LIFT_PITCH_LAST_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S2345_LIFT_DOWN_CHECK);

            pauseDisableList.Add(LiftInSteps.S3305_LIFT_DOWN_CHECK);

            // The motor asks these delegates before jogging or moving.
            MotorZ.Check_Jog_Interlock = Jog_Interlock;
            MotorZ.Check_Move_Interlock = Move_Interlock;

            tmrUi.Tick += TmrUi_Tick;
            tmrUi.Interval = 5000;
            tmrUi.Start();
        }

        /// <summary>
        /// Returns true when a user below Master level has a door open, and false otherwise. The
        /// result does not depend on where or how the axis moves.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Same rule as Move_Interlock. The jog direction in positive does not change the result.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Shows count_set_view only when a show has been requested and the form exists. Clearing
        /// the flag after Show keeps later ticks from showing it again until the next request.
        /// </summary>
        private void TmrUi_Tick(object sender, EventArgs e)
        {
            if (tray_count_set_show && count_set_view != null)
            {
                count_set_view.Show();
                tray_count_set_show = false;
            }
        }

        public void Init_Seq()
        {
            // Steps from S1305_LIFT_UP_CHECK through S2345_LIFT_DOWN_CHECK, and the unloading
            // steps S3000..S3999 that Unload() starts in Stop, survive a stop; every other step
            // returns to S0000_WAIT. The test relies on the numeric order of the LiftInSteps
            // values, so new steps must be placed inside or outside these ranges on purpose.
            if ((Step < LiftInSteps.S1305_LIFT_UP_CHECK || LiftInSteps.S2345_LIFT_DOWN_CHECK < Step) && (Step < LiftInSteps.S3000_TRAY_UNLOADING_START || LiftInSteps.S3999_TRAY_UNLOADING_END < Step))
                Step = LiftInSteps.S0000_WAIT;

            // ExecuteStep also clears isHomeComplete on the same Stop pass, so after any stop the
            // unit must home again before Home mode stops calling ExecuteHome.
            _homeStep = LiftHomeSteps.S0000_WAIT;
        }

        /// <summary>
        /// Chooses the next sequence only while idle. With no trays, the lift is lowered through
        /// unloading once the conveyor is idle and the lift is not already at wait. Otherwise a
        /// first tray is loaded from the conveyor, or the next tray is raised.
        /// </summary>
        public void ExecuteAuto()
        {
            if (IsWorkEnd)
            {
                if (equipment.LoaderInTrayCount <= 0)
                {
                    // Empty Tray
                    if (equipment.loader.ConveyorIn.IsWorkEnd)
                    {
                        // When the lift is already at wait with no trays, nothing starts, so an
                        // empty lift stays idle rather than repeating unloading.
                        if (!IsStayPosition)
                        {
                            Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                        }
                    }
                }
                else
                {
                    // A first load needs the in-conveyor idle and a tray seen at either of its
                    // lift-in sensors. Without one, ExecuteAuto waits.
                    if (IsFirstTray)
                    {
                        if (equipment.loader.ConveyorIn.IsWorkEnd)
                        {
                            if (equipment.loader.ConveyorIn.IsLiftInSensor || equipment.loader.ConveyorIn.IsLiftInCompleteSensor)
                            {
                                Step = LiftInSteps.S1000_LIFT_LOAD_START;
                            }
                        }
                    }
                    else
                    {
                        if (IsPanelEmpty)
                        {
                            // _trayCount is the count recorded at the last successful lift (S1350
                            // or S2335). UpTray starts only after LoaderInTrayCount has moved away
                            // from it, so one emptied tray causes one raise. Example: after a
                            // raise at count 5, nothing happens until the count becomes 4.
                            if (_trayCount != equipment.LoaderInTrayCount)
                            // 이전에 장착 되었던 Tray 와 현재 장착된 Tray 가 동일하면 안된다
                            {
                                Step = LiftInSteps.S2000_LIFT_UP_START;
                            }
                        }
                    }
                }
            }
        }

        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                // A stop halts the Z axis only when the step is outside the S1305..S2345 and
                // S3000..S3999 ranges. Inside them the motion is left to its own check step, which
                // matches the ranges that Init_Seq keeps.
                if ((Step < LiftInSteps.S1305_LIFT_UP_CHECK || LiftInSteps.S2345_LIFT_DOWN_CHECK < Step) && (Step < LiftInSteps.S3000_TRAY_UNLOADING_START || LiftInSteps.S3999_TRAY_UNLOADING_END < Step))
                {
                    MotorZ.Move_Stop(300);
                }
            }

            // Independent of the step and mode: with a door open and a non-Master user, any move
            // still running is stopped on every call.
            if(equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorZ.MotionComplete)
                {
                    MotorZ.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// One pass of the unit. Log any step change, advance the pneumatics, run unloading in
        /// every mode but Home, then act on the mode. Stop resets the sequences, Pause freezes the
        /// step timer, Home runs homing, and Auto or Manual run the loading and raising sequences.
        /// </summary>
        public override void ExecuteStep()
        {
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }
            AlignerTop.ExecuteProcess();
            Clamper.ExecuteProcess();
            Stacker.ExecuteProcess();

            if (UnitMode != En_Equipment_Mode.Home)
            {
                // Unloading runs before the mode checks, so a sequence started by Unload() in Stop
                // mode keeps running. Init_Seq leaves S3xxx steps in place for the same reason.
                UnloadingTray();
            }

            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Stopping the timer holds the elapsed time, so settle waits and the 20 s host
                // timeout do not count paused time. Start resumes it in Auto or Manual.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                if (!IsHomeComplete)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                sequenceChangedTime.Start();

                // An equipment-level pause is passed on to the unit unless the current step is in
                // pauseDisableList. The early return skips this pass's sequence work.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    ExecuteAuto();
                }

                // Only the sequence that owns the current step acts. UpTray's fault paths set
                // S1340_LIFT_DOWN, which LoadingTray handles on the next pass. Its S1345 then
                // returns to S1300_LIFT_UP, so those faults end in a fresh loading lift.
                LoadingTray();
                UpTray();
            }
        }

        /// <summary>
        /// Homing is one case per call. Check the motor's state, wait for the conveyor to finish
        /// homing with its lift sensors clear, home Z, then move to the wait position. A problem
        /// raises an alarm or interlock message and stays on the same step, so the check repeats on
        /// later calls.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                case LiftHomeSteps.S0000_WAIT:
                    _homeStep = LiftHomeSteps.S1000_STATUS_CHECK;
                    break;

                case LiftHomeSteps.S1000_STATUS_CHECK:
                    if(MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0121_LD_TRAT_IN_LIFT_Z_ERROR_STOP);
                    }
                    else if(!MotorZ.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0120_LD_TRAT_IN_LIFT_Z_POWER_OFF);
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK;
                    }
                    break;

                case LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK:
                    if(equipment.loader.ConveyorIn.IsHomeComplete)
                    {
                        _homeStep = LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK;
                    }
                    break;
                
                // Homing is held here, with an interlock message per detected sensor on every
                // call, until neither conveyor lift-in sensor sees a tray. Only then is the Z axis
                // homed.
                case LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK:
                    if (equipment.loader.ConveyorIn.IsLiftInSensor || equipment.loader.ConveyorIn.IsLiftInCompleteSensor)
                    {
                        if (equipment.loader.ConveyorIn.IsLiftInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Home can't run.", "Conveyor in sensor detected.");
                        }

                        if (equipment.loader.ConveyorIn.IsLiftInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Home can't run.", "Conveyor in complete sensor detected.");
                        }
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1200_MOTOR_Z_HOME;
                    }
                    break;

                case LiftHomeSteps.S1200_MOTOR_Z_HOME:
                    // Home() returning false leaves the step unchanged, so the command is retried
                    // on the next call.
                    if (MotorZ.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK;
                    }
                    break;

                case LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK:
                    // The first second after the home command is ignored. After that, an alarm is
                    // raised only when homing has ended without IsHomed and the motor shows an
                    // error stop. A move still homing simply waits.
                    if (homeCheckedTime.Seconds < 1.0) return;

                    if (!MotorZ.IsHomed)
                    {
                        if (!MotorZ.Homing && MotorZ.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0121_LD_TRAT_IN_LIFT_Z_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1300_MOVE_STAY_POSITION;
                    }
                    break;

                case LiftHomeSteps.S1300_MOVE_STAY_POSITION:
                    // The 1 s timer restarts when the move is accepted. S1305 then waits for
                    // motion complete and requires the wait position; otherwise it reports an
                    // interlock and keeps checking.
                    if(MoveStayPosition())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = LiftHomeSteps.S1305_POSITION_CHECK;
                    }
                    break;

                case LiftHomeSteps.S1305_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1.0) return;
                    if (MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0121_LD_TRAT_IN_LIFT_Z_ERROR_STOP);
                    }
                    else if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            _homeStep = LiftHomeSteps.S9999_END;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Home can't run.", "Position is not wait.");
                        }
                    }
                    break;

                case LiftHomeSteps.S9999_END:
                    // Setting isHomeComplete stops ExecuteStep from calling ExecuteHome. The home
                    // step returns to S0000_WAIT so a later home starts from the status check.
                    isHomeComplete = true;
                    _homeStep = LiftHomeSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// First-tray load. Retract aligner and stacker and unclamp, then drive up toward the
        /// process position until both in-sensors see the stack top. Next, search by pitch steps
        /// for the edge where the sensors just stay on, and count trays from that height. Clamp,
        /// align, stack, read the ID, set the panel records and, online, report to the host.
        /// </summary>
        public void LoadingTray()
        {
            switch (Step)
            {
                case LiftInSteps.S1000_LIFT_LOAD_START:
                    // S1100 passes straight on without checking the tray transfer.
                    Step = LiftInSteps.S1100_TRAY_TRANSTER_POSITION_STAY_CHECK;
                    break;

                case LiftInSteps.S1100_TRAY_TRANSTER_POSITION_STAY_CHECK:
                    Step = LiftInSteps.S1200_ALIGN_TOP_BACKWARD;
                    break;

                // Each pneumatic step waits for the unit to be idle. It issues the command when
                // the unit is not yet at the target, and advances only once the sensors confirm
                // the target. The same pattern repeats in every sequence here.
                case LiftInSteps.S1200_ALIGN_TOP_BACKWARD:
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsBackward)
                        {
                            Step = LiftInSteps.S1210_STACKER_BACKWARD;
                        }
                        else
                        {
                            AlignerTop.Backward();
                        }
                    }
                    break;

                case LiftInSteps.S1210_STACKER_BACKWARD:
                    if (Stacker.IsWorkEnd)
                    {
                        if (Stacker.IsBackward)
                        {
                            Step = LiftInSteps.S1220_UNCLAMP;
                        }
                        else
                        {
                            Stacker.Backward();
                        }
                    }
                    break;

                case LiftInSteps.S1220_UNCLAMP:
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsUnclamp)
                        {
                            Step = LiftInSteps.S1300_LIFT_UP;
                        }
                        else
                        {
                            Clamper.Unclamp();
                        }
                    }
                    break;

                case LiftInSteps.S1300_LIFT_UP:
                    object posi;
                    equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Process_Position, out posi);
                    _loadTrayInPosition = double.Parse(string.Format("{0}", posi));

                    // The move is retried on each call until the motor accepts it.
                    if (MoveTrayInPosition(_loadTrayInPosition))
                    {
                        Step = LiftInSteps.S1305_LIFT_UP_CHECK;
                    }
                    break;

                case LiftInSteps.S1305_LIFT_UP_CHECK:
                    // The check waits 0.5 s after the step was first seen, so the motion flags
                    // reflect the move just commanded.
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    // A limit sensor stops the axis and raises one alarm per sensor, then the
                    // stack is lowered to wait and the load retries from S1300. When Move_Stop
                    // returns false, the code falls through to the normal checks.
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300.0))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    // The axis reaching the full process position without being stopped by the
                    // in-sensors means no tray stack was met on the way up, so the lift goes
                    // straight to unloading, once the axis is within the in-position offset of the
                    // commanded position.
                    if (MotorZ.MotionComplete && MotorZ.Is_Inposition(_loadTrayInPosition, equipment.Setting.Inposition_Offset))
                    {
                        Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                    }
                    else
                    {
                        // Both in-sensors on mark the top of the stack. Once the stop is accepted,
                        // the axis height becomes the new base and the pitch offset starts from
                        // zero.
                        if (IsLiftInSensor1 && IsLiftInSensor2)
                        {
                            if (MotorZ.Move_Stop(300.0))
                            {
                                _pitchPosition = 0;
                                _loadTrayInPosition = MotorZ.Position;
                                Step = LiftInSteps.S1310_LIFT_PITCH_DOWN;
                            }
                        }
                    }
                    break;

                    // The offset is tested before each step down. Example: range 3.0 and pitch 0.5
                    // step the offset to -0.5, -1.0 … -3.5. The next pass then finds |-3.5| > 3.0,
                    // raises the pitch-range alarm and lowers the lift. The move's return value is
                    // not checked; S1315 verifies the position instead.
                    case LiftInSteps.S1310_LIFT_PITCH_DOWN:
                        if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0950_LD_TRAY_IN_PITCH_RANGE_ALARM);
                            Step = LiftInSteps.S1340_LIFT_DOWN;
                        }
                        else
                        {
                            _pitchPosition -= equipment.Setting.Tray_Move_Pitch;
                            MoveTrayInPosition(_loadTrayInPosition + _pitchPosition);
                            Step = LiftInSteps.S1315_LIFT_PITCH_DOWN_CHECK;
                        }
                        break;

                    case LiftInSteps.S1315_LIFT_PITCH_DOWN_CHECK:
                        if (sequenceChangedTime.Seconds < 0.5) return;

                        // After a pitch down, both sensors still on means another step down. Once
                        // either sensor clears, the search turns upward at S1320.
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(_loadTrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                            {
                                if (IsLiftInSensor1 && IsLiftInSensor2)
                                {
                                    Step = LiftInSteps.S1310_LIFT_PITCH_DOWN;
                                }
                                else
                                {
                                    Step = LiftInSteps.S1320_LIFT_PITCH_UP;
                                }
                            }
                            else
                            {
                                // The commanded height was not reached. The message shows the
                                // actual and target heights, and S1310 is taken again, which
                                // applies a further pitch down from the current offset.
                                Interlock_Manager.Add_Interlock_Msg("929, LD Tray In Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, _loadTrayInPosition + _pitchPosition));
                                Step = LiftInSteps.S1310_LIFT_PITCH_DOWN;
                            }
                        }
                        break;

                    // Climbs one pitch at a time from the lowest offset reached, under the same
                    // range limit as S1310, until both sensors come on again.
                    case LiftInSteps.S1320_LIFT_PITCH_UP:
                        if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0950_LD_TRAY_IN_PITCH_RANGE_ALARM);
                            Step = LiftInSteps.S1340_LIFT_DOWN;
                        }
                        else
                        {
                            _pitchPosition += equipment.Setting.Tray_Move_Pitch;
                            sequenceChangedTime.Start();
                            MoveTrayInPosition(_loadTrayInPosition + _pitchPosition);
                            Step = LiftInSteps.S1325_LIFT_PITCH_UP_CHECK;
                        }
                        break;

                    case LiftInSteps.S1325_LIFT_PITCH_UP_CHECK:
                        if (sequenceChangedTime.Seconds < 0.5) return;
                        if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                        {
                            if (MotorZ.Move_Stop(300.0))
                            {
                                if (IsLiftLimitSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                                }

                                if (IsLiftLimitSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                                }

                                Step = LiftInSteps.S1340_LIFT_DOWN;
                                break;
                            }
                        }

                        // Both sensors on after a pitch up leads to the final extra rise.
                        // Otherwise the climb continues by another pitch.
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(_loadTrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                            {
                                if (IsLiftInSensor1 && IsLiftInSensor2)
                                {
                                    Step = LiftInSteps.S1330_LIFT_PITCH_LAST_UP;
                                }
                                else
                                {
                                    Step = LiftInSteps.S1320_LIFT_PITCH_UP;
                                }
                            }
                            else
                            {
                                Interlock_Manager.Add_Interlock_Msg("1008, LD Tray In Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, _loadTrayInPosition + _pitchPosition));
                                Step = LiftInSteps.S1320_LIFT_PITCH_UP;
                            }
                        }
                        break;

                    // Adds LD_In_Tray_Move_Last_Pitch on top of the offset where the sensors came
                    // on, to give the final height.
                    case LiftInSteps.S1330_LIFT_PITCH_LAST_UP:
                        _pitchPosition += equipment.Setting.LD_In_Tray_Move_Last_Pitch;
                        MoveTrayInPosition(_loadTrayInPosition + _pitchPosition);
                        Step = LiftInSteps.S1335_LIFT_PITCH_LAST_UP_CHECK;
                        break;


                    case LiftInSteps.S1335_LIFT_PITCH_LAST_UP_CHECK:
                        if (sequenceChangedTime.Seconds < 0.5) return;
                        if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                        {
                            if (MotorZ.Move_Stop(300.0))
                            {
                                if (IsLiftLimitSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                                }

                                if (IsLiftLimitSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                                }

                                Step = LiftInSteps.S1340_LIFT_DOWN;
                                break;
                            }
                        }

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(_loadTrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                            {
                                // Both sensors on at the final height complete the search and lead
                                // to the count step. If either is off, an alarm is raised for each
                                // missing sensor and the stack is lowered to retry.
                                if (IsLiftInSensor1 && IsLiftInSensor2)
                                {
                                    Step = LiftInSteps.S1350_TRAY_COUNT_SET;
                                }
                                else
                                {
                                    if (!IsLiftInSensor1)
                                    {
                                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0565_LD_TRAY_IN_LIFT_UP_2_1_SENSOR_CHECK);
                                    }

                                    if (!IsLiftInSensor2)
                                    {
                                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0566_LD_TRAY_IN_LIFT_UP_2_2_SENSOR_CHECK);
                                    }

                                    Step = LiftInSteps.S1340_LIFT_DOWN;
                                }
                            }
                            else
                            {
                                Interlock_Manager.Add_Interlock_Msg("1064, LD Tray In Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, _loadTrayInPosition + _pitchPosition));
                                // The last pitch is subtracted before S1330 adds it again, so the
                                // retry targets the same final height rather than climbing
                                // further.
                                _pitchPosition -= equipment.Setting.LD_In_Tray_Move_Last_Pitch;
                                Step = LiftInSteps.S1330_LIFT_PITCH_LAST_UP;
                            }
                        }
                        break;

                case LiftInSteps.S1340_LIFT_DOWN:
                    if (MoveStayPosition())
                    {
                        Step = LiftInSteps.S1345_LIFT_DOWN_CHECK;
                    }
                    break;

                case LiftInSteps.S1345_LIFT_DOWN_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                        if (MotorZ.MotionComplete)
                        {
                            if (IsStayPosition)
                            {
                                // Reaching wait after a fault sends the load back to S1300, so it
                                // restarts with a fresh lift-up and search.
                                Step = LiftInSteps.S1300_LIFT_UP;
                            }
                            else
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Loading can't run.", "LD Tray Lift is not Wait position.");
                                Step = LiftInSteps.S1340_LIFT_DOWN;
                            }
                        }
                    break;

                case LiftInSteps.S1350_TRAY_COUNT_SET:
                    object posi2;
                    equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Process_Position, out posi2);
                    double lastpos = double.Parse(string.Format("{0}", posi2));
                    // The tray count is derived from how far below the process position the top of
                    // the stack sits, rounded to the nearest whole tray. Example: process 100.0, axis
                    // 84.6 and pitch 5.0 give 15.4 / 5.0 = 3.08, so 3 trays, and 2.9999 also gives 3.
                    // A pitch of zero in the recipe would make this division invalid.
                    int ttlCount = (int)Math.Round((lastpos - MotorZ.Position) / equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Tray_Pitch);

                    // The derived count becomes both the equipment's count and the baseline that
                    // ExecuteAuto compares against, so no UpTray starts until the count changes
                    // from this value.
                    equipment.LoaderInTrayCount = ttlCount;
                    _trayCount = ttlCount;    

                    Step = LiftInSteps.S1400_CLAMP;
                    break;

                case LiftInSteps.S1400_CLAMP:
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsClamp)
                        {
                            Step = LiftInSteps.S1410_ALIGN_TOP_FORWARD;
                        }
                        else
                        {
                            Clamper.Clamp();
                        }
                    }
                    break;

                case LiftInSteps.S1410_ALIGN_TOP_FORWARD:
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsForward)
                        {
                            // With LD_Stacker_Skip set, the stacker is not moved forward. In both
                            // paths IsBcrReadBit is raised just before the ID wait step.
                            if (equipment.Mode.LD_Stacker_Skip)
                            {
                                IsBcrReadBit = true;
                                Step = LiftInSteps.S1500_TRAY_ID_READ_WAIT;
                            }
                            else
                            {
                                Step = LiftInSteps.S1420_STACKER_FORWARD;
                            }
                        }
                        else
                        {
                            AlignerTop.Forward();
                        }
                    }
                    break;

                case LiftInSteps.S1420_STACKER_FORWARD:
                    if (Stacker.IsWorkEnd)
                    {
                        if (Stacker.IsForward)
                        {
                            IsBcrReadBit = true;
                            Step = LiftInSteps.S1500_TRAY_ID_READ_WAIT;
                        }
                        else
                        {
                            Stacker.Forward();
                        }
                    }
                    break;

                case LiftInSteps.S1500_TRAY_ID_READ_WAIT:
                    // The step advances only once IsBcrReadBit reads false again. It then copies
                    // TrayID into every panel record, repeating on later calls while any write
                    // fails.
                    if (!IsBcrReadBit)
                    {
                        if (SetTrayId(TrayID))
                        {
                            Step = LiftInSteps.S1510_TRAY_PANEL_DATA_SET;
                        }
                    }
                    break;

                case LiftInSteps.S1510_TRAY_PANEL_DATA_SET:
                    // A first tray writes every panel as blank. A later tray writes every panel
                    // non-blank with the tray ID.
                    if (IsFirstTray)
                    {
                        SetPanelInfo(true);
                    }
                    else
                    {
                        SetPanelInfo(false);
                    }

                    Step = LiftInSteps.S1515_TRAY_PANEL_DATA_SET_CHECK;
                    break;

                case LiftInSteps.S1515_TRAY_PANEL_DATA_SET_CHECK:
                    // && binds before ||, so this reads (IsFirstTray && IsPanelEmpty) ||
                    // IsPanelFull. A first tray needs all records blank; otherwise all must be
                    // non-blank. A mismatch rewrites the records on the next call. The host
                    // exchange happens only for a first tray while online.
                    if (IsFirstTray && IsPanelEmpty || IsPanelFull)
                    {
                        if (IsFirstTray && equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            Step = LiftInSteps.S1520_PORT_STATUS_CIM_SEND;
                        }
                        else
                        {
                            Step = LiftInSteps.S1999_LIFT_LOAD_END;
                        }
                    }
                    else
                    {
                        Step = LiftInSteps.S1510_TRAY_PANEL_DATA_SET;
                    }
                    break;

                case LiftInSteps.S1520_PORT_STATUS_CIM_SEND:
                    // Every host step checks the mode first, so going offline at any point ends
                    // the load without waiting for an answer.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S1999_LIFT_LOAD_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P01, En_Tray_Code.P, false, En_Port_Status.FUL, ""))
                    {
                        Step = LiftInSteps.S1525_PORT_STATUS_CIM_SEND_CHECK;
                    }
                    break;

                case LiftInSteps.S1525_PORT_STATUS_CIM_SEND_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S1999_LIFT_LOAD_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                        {
                            Step = LiftInSteps.S1530_PANEL_IN_DATA_CIM_SEND;
                        }
                        else
                        {
                            Step = LiftInSteps.S1520_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                case LiftInSteps.S1530_PANEL_IN_DATA_CIM_SEND:
                    // The host answers this request with TINRT: an earlier tray's answer is cleared first.
                    equipment.cim_server.Set_Command_Ack(En_Cim_Command.TINRT, false);
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S1999_LIFT_LOAD_END;
                    }
                    else if (equipment.cim_client.Send_Tray_In_Check("E123456", TrayID))
                    {
                        Step = LiftInSteps.S1535_PANEL_IN_DATA_CIM_SEND_CHECK;
                    }
                    break;

                case LiftInSteps.S1535_PANEL_IN_DATA_CIM_SEND_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S1999_LIFT_LOAD_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.TINRQ))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.TINRQ))
                        {
                            Step = LiftInSteps.S1540_CIM_SERVER_RESULT_CHECK;
                        }
                        else
                        {
                            Step = LiftInSteps.S1530_PANEL_IN_DATA_CIM_SEND;
                        }
                    }
                    break;

                case LiftInSteps.S1540_CIM_SERVER_RESULT_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S1999_LIFT_LOAD_END;
                    }
                    else if (equipment.cim_server.Get_Command_Ack(En_Cim_Command.TINRT))
                    {
                        if (equipment.cim_server.Get_Command_Result(En_Cim_Command.TINRT) && equipment.cim_server.Tray_ID == TrayID)
                        {
                            Step = LiftInSteps.S1999_LIFT_LOAD_END;
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0960_LD_IN_TRAY_QR_MISS_MATCH_ERROR);
                            Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                        }
                    }
                    else
                    {
                        // Without an answer within 20 s of entering this step, measured by
                        // sequenceChangedTime, a communication alarm is raised and the stack is
                        // unloaded.
                        if (sequenceChangedTime.Seconds > 20)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0920_CIM_COMMUNICATION_ERROR);
                            Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                        }
                    }
                    break;

                case LiftInSteps.S1999_LIFT_LOAD_END:
                    Step = LiftInSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Raises the stack for the next tray. It follows the same shape as LoadingTray, but the
        /// lift-up targets TrayInPosition from the current count. The search is relative to that
        /// height without re-basing it, and the tray count is not derived again. Limit and pitch
        /// faults go to LoadingTray's S1340.
        /// </summary>
        public void UpTray()
        {
            switch (Step)
            {
                case LiftInSteps.S2000_LIFT_UP_START:
                    Step = LiftInSteps.S2100_TRAY_TRANSTER_POSITION_STAY_CHECK;
                    break;

                case LiftInSteps.S2100_TRAY_TRANSTER_POSITION_STAY_CHECK:
                    Step = LiftInSteps.S2200_ALIGN_TOP_BACKWARD;
                    break;

                case LiftInSteps.S2200_ALIGN_TOP_BACKWARD:
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsBackward)
                        {
                            Step = LiftInSteps.S2210_STACKER_BACKWARD;
                        }
                        else
                        {
                            AlignerTop.Backward();
                        }
                    }
                    break;

                case LiftInSteps.S2210_STACKER_BACKWARD:
                    if (Stacker.IsWorkEnd)
                    {
                        if (Stacker.IsBackward)
                        {
                            Step = LiftInSteps.S2220_UNCLAMP;
                        }
                        else
                        {
                            Stacker.Backward();
                        }
                    }
                    break;

                case LiftInSteps.S2220_UNCLAMP:
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsUnclamp)
                        {
                            Step = LiftInSteps.S2300_LIFT_UP;
                        }
                        else
                        {
                            Clamper.Unclamp();
                        }
                    }
                    break;

                case LiftInSteps.S2300_LIFT_UP:
                    // TrayInPosition is computed again on every access, so the target follows the
                    // current LoaderInTrayCount.
                    if (MoveTrayInPosition(TrayInPosition))
                    {
                        Step = LiftInSteps.S2305_LIFT_UP_CHECK;
                    }
                    break;

                case LiftInSteps.S2305_LIFT_UP_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300.0))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            // A limit sensor hands the lift to LoadingTray's lift-down step, and
                            // the retry then continues as a loading sequence from S1300.
                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition, equipment.Setting.Inposition_Offset))
                        {
                            // The offset starts at zero at TrayInPosition. Both sensors on begin a
                            // downward search; otherwise the climb starts at once.
                            _pitchPosition = 0;
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                Step = LiftInSteps.S2310_LIFT_PITCH_DOWN;
                            }
                            else
                            {
                                Step = LiftInSteps.S2320_LIFT_PITCH_UP;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("791, LD Tray In Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, TrayInPosition));
                            // Not at TrayInPosition after the move: the message shows both heights
                            // and the lift-up is commanded again.
                            Step = LiftInSteps.S2300_LIFT_UP;
                        }
                    }
                    break;

                case LiftInSteps.S2310_LIFT_PITCH_DOWN:
                    // Unlike S1310, exceeding the range here goes straight to the lift-down
                    // without raising the pitch-range alarm.
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        Step = LiftInSteps.S1340_LIFT_DOWN;
                    }
                    else
                    {
                        _pitchPosition -= equipment.Setting.Tray_Move_Pitch;
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftInSteps.S2315_LIFT_PITCH_DOWN_CHECK;
                    }
                    break;

                case LiftInSteps.S2315_LIFT_PITCH_DOWN_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;

                    if (MotorZ.MotionComplete)
                    {
                        // The braces-free inner if takes the first else. The last else belongs to
                        // the in-position test, so a missed position repeats the pitch down, as in
                        // S1315.
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                Step = LiftInSteps.S2310_LIFT_PITCH_DOWN;
                            }
                            else
                            {
                                Step = LiftInSteps.S2320_LIFT_PITCH_UP;
                            }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("929, LD Tray In Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, TrayInPosition + _pitchPosition));
                            Step = LiftInSteps.S2310_LIFT_PITCH_DOWN;
                        }
                    }
                    break;

                case LiftInSteps.S2320_LIFT_PITCH_UP:
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        Step = LiftInSteps.S1340_LIFT_DOWN;
                    }
                    else
                    {
                        _pitchPosition += equipment.Setting.Tray_Move_Pitch;
                        sequenceChangedTime.Start();
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftInSteps.S2325_LIFT_PITCH_UP_CHECK;
                    }
                    break;

                case LiftInSteps.S2325_LIFT_PITCH_UP_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300.0))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                Step = LiftInSteps.S2330_LIFT_PITCH_LAST_UP;
                            }
                            else
                            {
                                Step = LiftInSteps.S2320_LIFT_PITCH_UP;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("1008, LD Tray In Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, TrayInPosition + _pitchPosition));
                            Step = LiftInSteps.S2320_LIFT_PITCH_UP;
                        }
                    }
                    break;

                case LiftInSteps.S2330_LIFT_PITCH_LAST_UP:
                    _pitchPosition += equipment.Setting.LD_In_Tray_Move_Last_Pitch;
                    MoveTrayInPosition(TrayInPosition + _pitchPosition);
                    Step = LiftInSteps.S2335_LIFT_PITCH_LAST_UP_CHECK;
                    break;
                

                case LiftInSteps.S2335_LIFT_PITCH_LAST_UP_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300.0))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                // Snapshots the count on success, so ExecuteAuto waits for the
                                // next change before raising again.
                                _trayCount = equipment.LoaderInTrayCount;
                                Step = LiftInSteps.S2400_CLAMP;
                            }
                            else
                            {
                                if (!IsLiftInSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0565_LD_TRAY_IN_LIFT_UP_2_1_SENSOR_CHECK);
                                }

                                if (!IsLiftInSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0566_LD_TRAY_IN_LIFT_UP_2_2_SENSOR_CHECK);
                                }

                                Step = LiftInSteps.S1340_LIFT_DOWN;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("1064, LD Tray In Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, TrayInPosition + _pitchPosition));
                            _pitchPosition -= equipment.Setting.LD_In_Tray_Move_Last_Pitch;
                            Step = LiftInSteps.S2330_LIFT_PITCH_LAST_UP;
                        }
                    }
                    break;

                case LiftInSteps.S2340_LIFT_DOWN:

                    if (MoveStayPosition())
                    {
                        Step = LiftInSteps.S2345_LIFT_DOWN_CHECK;
                    }
                    break;

                case LiftInSteps.S2345_LIFT_DOWN_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            Step = LiftInSteps.S2350_TRAY_COUNT_SET;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Loading can't run.", "LD Tray Lift is not Wait position.");
                            Step = LiftInSteps.S2340_LIFT_DOWN;
                        }
                    }
                    break;

                case LiftInSteps.S2350_TRAY_COUNT_SET:
                    if (count_set_view.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        equipment.LoaderInTrayCount = count_set_view.Count;
                        Step = LiftInSteps.S2300_LIFT_UP;
                    }
                    break;

                case LiftInSteps.S2400_CLAMP:
                    // From here on, raising repeats the loading sequence's clamp, align, stacker,
                    // ID read, panel and host steps under S2xxx numbers, ending at S2999.
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsClamp)
                        {
                            Step = LiftInSteps.S2410_ALIGN_TOP_FORWARD;
                        }
                        else
                        {
                            Clamper.Clamp();
                        }
                    }

                    break;

                case LiftInSteps.S2410_ALIGN_TOP_FORWARD:
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsForward)
                        {
                            if (equipment.Mode.LD_Stacker_Skip)
                            {
                                IsBcrReadBit = true;
                                Step = LiftInSteps.S2500_TRAY_ID_READ_WAIT;
                            }
                            else
                            {
                                Step = LiftInSteps.S2420_STACKER_FORWARD;
                            }
                        }
                        else
                        {
                            AlignerTop.Forward();
                        }
                    }
                    break;

                case LiftInSteps.S2420_STACKER_FORWARD:
                    if (Stacker.IsWorkEnd)
                    {
                        if (Stacker.IsForward)
                        {
                            IsBcrReadBit = true;
                            Step = LiftInSteps.S2500_TRAY_ID_READ_WAIT;
                        }
                        else
                        {
                            Stacker.Forward();
                        }
                    }
                    break;

                case LiftInSteps.S2500_TRAY_ID_READ_WAIT:
                    if (!IsBcrReadBit)
                    {
                        if (SetTrayId(TrayID))
                        {
                            Step = LiftInSteps.S2510_TRAY_PANEL_DATA_SET;
                        }
                    }
                    break;

                case LiftInSteps.S2510_TRAY_PANEL_DATA_SET:
                     if(IsFirstTray)
                    {
                        SetPanelInfo(true);
                    }
                    else
                    {
                        SetPanelInfo(false);
                    }

                    Step = LiftInSteps.S2515_TRAY_PANEL_DATA_SET_CHECK;
                    break;

                case LiftInSteps.S2515_TRAY_PANEL_DATA_SET_CHECK:
                    // Same precedence as in S1515: (IsFirstTray && IsPanelEmpty) || IsPanelFull.
                    if(IsFirstTray && IsPanelEmpty || IsPanelFull)
                    {
                        if (IsFirstTray && equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            Step = LiftInSteps.S2520_PORT_STATUS_CIM_SEND;
                        }
                        else
                        {
                            Step = LiftInSteps.S2999_LIFT_UP_END;
                        }
                    }
                    else
                    {
                        Step = LiftInSteps.S2510_TRAY_PANEL_DATA_SET;
                    }
                    break;

                case LiftInSteps.S2520_PORT_STATUS_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S2999_LIFT_UP_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P01, En_Tray_Code.P, false, En_Port_Status.FUL, ""))
                    {
                        Step = LiftInSteps.S2525_PORT_STATUS_CIM_SEND_CHECK;
                    }
                    break;

                case LiftInSteps.S2525_PORT_STATUS_CIM_SEND_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S2999_LIFT_UP_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                        {
                            Step = LiftInSteps.S2530_PANEL_IN_DATA_CIM_SEND;
                        }
                        else
                        {
                            Step = LiftInSteps.S2520_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                case LiftInSteps.S2530_PANEL_IN_DATA_CIM_SEND:
                    // The host answers this request with TINRT: an earlier tray's answer is cleared first.
                    equipment.cim_server.Set_Command_Ack(En_Cim_Command.TINRT, false);
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S2999_LIFT_UP_END;
                    }
                    else if (equipment.cim_client.Send_Tray_In_Check("E123456", TrayID))
                    {
                        Step = LiftInSteps.S2535_PANEL_IN_DATA_CIM_SEND_CHECK;
                    }
                    
                    break;

                case LiftInSteps.S2535_PANEL_IN_DATA_CIM_SEND_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S2999_LIFT_UP_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.TINRQ))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.TINRQ))
                        {
                            Step = LiftInSteps.S2540_CIM_SERVER_RESULT_CHECK;
                        }
                        else
                        {
                            Step = LiftInSteps.S2530_PANEL_IN_DATA_CIM_SEND;
                        }
                    }
                    break;

                case LiftInSteps.S2540_CIM_SERVER_RESULT_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S2999_LIFT_UP_END;
                    }
                    else if (equipment.cim_server.Get_Command_Ack(En_Cim_Command.TINRT))
                    {
                        if (equipment.cim_server.Get_Command_Result(En_Cim_Command.TINRT) && equipment.cim_server.Tray_ID == TrayID)
                        {
                            Step = LiftInSteps.S2999_LIFT_UP_END;
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0960_LD_IN_TRAY_QR_MISS_MATCH_ERROR);
                            Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                        }
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 20)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0920_CIM_COMMUNICATION_ERROR);
                            Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                        }
                    }
                    break;
                    
                case LiftInSteps.S2999_LIFT_UP_END:
                    Step = LiftInSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Lowers the stack to wait and frees the port. It waits until the conveyor's lift sensors
        /// are clear, then retracts the clamp, stacker and top aligner and sets the conveyor's Y
        /// aligner forward and X aligner back. Next it lowers Z, zeroes the tray count, passes a
        /// detected tray to the conveyor, and reports the port AVL when online.
        /// </summary>
        public void UnloadingTray()
        {
            switch (Step)
            {
                case LiftInSteps.S3000_TRAY_UNLOADING_START:
                    Step = LiftInSteps.S3100_CONVEYOR_LIFT_SENSOR_CHECK;
                    break;

                case LiftInSteps.S3100_CONVEYOR_LIFT_SENSOR_CHECK:
                    // While a tray is seen at the conveyor's lift-in sensors, an alarm is raised
                    // for each detected sensor on every call and the sequence stays here.
                    if (equipment.loader.ConveyorIn.IsLiftInSensor || equipment.loader.ConveyorIn.IsLiftInCompleteSensor)
                    {
                        if (equipment.loader.ConveyorIn.IsLiftInSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0552_LD_TRAY_IN_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                        }

                        if (equipment.loader.ConveyorIn.IsLiftInCompleteSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0553_LD_TRAY_IN_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = LiftInSteps.S3200_UNCLAMP;
                    }
                    break;

                case LiftInSteps.S3200_UNCLAMP:
                    if(Clamper.IsWorkEnd)
                    {
                        if(Clamper.IsUnclamp)
                        {
                            Step = LiftInSteps.S3210_STACKER_BACKWARD;
                        }
                        else
                        {
                            Clamper.Unclamp();
                        }
                    }
                    break;

                case LiftInSteps.S3210_STACKER_BACKWARD:
                    if (Stacker.IsWorkEnd)
                    {
                        if (Stacker.IsBackward)
                        {
                            Step = LiftInSteps.S3220_ALIGN_TOP_BACKWARD;
                        }
                        else
                        {
                            Stacker.Backward();
                        }
                    }
                    break;

                case LiftInSteps.S3220_ALIGN_TOP_BACKWARD:
                    if(AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsBackward)
                        {
                            Step = LiftInSteps.S3230_ALIGN_Y_FORWARD;
                        }
                        else
                        {
                            AlignerTop.Backward();
                        }
                    }
                    break;

                case LiftInSteps.S3230_ALIGN_Y_FORWARD:
                    // These steps drive the in-conveyor's aligners, not this lift's, before the
                    // stack is lowered.
                    if (equipment.loader.ConveyorIn.AlignerY.IsWorkEnd)
                    {
                        if (equipment.loader.ConveyorIn.AlignerY.IsForward)
                        {
                            Step = LiftInSteps.S3240_ALIGN_X_BACKWARD;
                        }
                        else
                        {
                            equipment.loader.ConveyorIn.AlignerY.Forward();
                        }
                    }
                    break;

                case LiftInSteps.S3240_ALIGN_X_BACKWARD:
                    if (equipment.loader.ConveyorIn.AlignerX.IsWorkEnd)
                    {
                        if (equipment.loader.ConveyorIn.AlignerX.IsBackward)
                        {
                            Step = LiftInSteps.S3300_LIFT_DOWN;
                        }
                        else
                        {
                            equipment.loader.ConveyorIn.AlignerX.Backward();
                        }
                    }
                    break;

                case LiftInSteps.S3300_LIFT_DOWN:

                    // Z is lowered only with both conveyor lift sensors clear and the conveyor's X
                    // axis stopped. Each blocking condition adds its own interlock message on
                    // every call until it clears.
                    if (equipment.loader.ConveyorIn.IsLiftInSensor || equipment.loader.ConveyorIn.IsLiftInCompleteSensor || !equipment.loader.ConveyorIn.MotorX.MotionComplete)
                    {
                        if (equipment.loader.ConveyorIn.IsLiftInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Unloading can't run.", "Lift in sensor is detected.");
                        }

                        if (equipment.loader.ConveyorIn.IsLiftInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Unloading can't run.", "Lift in complete sensor is detected.");
                        }

                        if (!equipment.loader.ConveyorIn.MotorX.MotionComplete)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Unloading can't run.", "LD In Conveyor status is moving.");
                        }
                    }
                    else
                    {
                        if (MoveStayPosition())
                        {
                            Step = LiftInSteps.S3305_LIFT_DOWN_CHECK;
                        }
                    }
                    break;

                case LiftInSteps.S3305_LIFT_DOWN_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            // The count is cleared once the lift is at wait. A tray then seen at
                            // the conveyor's lift sensors is handed back through
                            // ConveyorIn.Unload; otherwise the sequence goes straight to the port
                            // report.
                            equipment.LoaderInTrayCount = 0;
                            if (equipment.loader.ConveyorIn.IsLiftInSensor || equipment.loader.ConveyorIn.IsLiftInCompleteSensor)
                            {
                                Step = LiftInSteps.S3400_CONVEYOR_UNLOAD;
                            }
                            else
                            {
                                Step = LiftInSteps.S3500_PORT_STATUS_CIM_SEND;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray In Lift Unloading can't run.", "Lift is not wait position.");
                            Step = LiftInSteps.S3300_LIFT_DOWN;
                        }
                    }
                    break;

                case LiftInSteps.S3400_CONVEYOR_UNLOAD:
                    // Unload is called once and the next step polls for the conveyor to become
                    // idle.
                    equipment.loader.ConveyorIn.Unload();
                    Step = LiftInSteps.S3405_CONVEYOR_UNLOAD_CHECK;
                    break;

                case LiftInSteps.S3405_CONVEYOR_UNLOAD_CHECK:
                    if (equipment.loader.ConveyorIn.IsWorkEnd)
                    {
                        // The baseline is cleared only on this conveyor path, so the next first
                        // load starts from a zero count.
                        _trayCount = 0;
                        Step = LiftInSteps.S3500_PORT_STATUS_CIM_SEND;
                    }
                    break;

                case LiftInSteps.S3500_PORT_STATUS_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S3999_TRAY_UNLOADING_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P01, En_Tray_Code.P, false, En_Port_Status.AVL, ""))
                    {
                        Step = LiftInSteps.S3505_PORT_STATUS_CIM_SEND_CHECK;
                    }
                    break;

                case LiftInSteps.S3505_PORT_STATUS_CIM_SEND_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S3999_TRAY_UNLOADING_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                        {
                            Step = LiftInSteps.S3999_TRAY_UNLOADING_END;
                        }
                        else
                        {
                            Step = LiftInSteps.S3500_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                case LiftInSteps.S3999_TRAY_UNLOADING_END:
                    Step = LiftInSteps.S0000_WAIT;
                    break;

            }
        }
       
        /// <summary>
        /// Writes one record per panel, numbered 1 upward row by row with each row's column count.
        /// Example: two rows of 3 and 4 columns write panels 1 to 7 with rows 1–2 and columns 1–3
        /// or 1–4. Returns false with no tray recipe. Otherwise it returns true only if every write
        /// succeeded; one failure does not stop the rest.
        /// </summary>
        public bool SetPanelInfo(bool blank)
        {
            if (equipment.Cur_Main_Recipe.tray_info == null) return false;

            bool result = true;

            int row_count = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row;
            int pan_no = 0;

            // One Panel_Info instance is filled once with the blank flag, and the tray ID when not
            // blank. Its number fields are then overwritten before each write.
            Panel_Info data = new Panel_Info();
            {
                data.Blank = blank;

                if (!blank)
                {
                    data.Tray_ID = TrayID;
                }
            }

            for (int i = 0; i < row_count; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    pan_no++;
                    // Tray number counts up as trays are used. Example: recipe tray count 10 gives
                    // tray 1 at a count of 10 and tray 4 at a count of 7.
                    data.Tray_Num = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Tray_Count - equipment.LoaderInTrayCount + 1;
                    data.Panel_Num = pan_no;
                    data.Row_Num = i + 1;
                    data.Column_Num = j;

                    // &= keeps false once any write fails, yet the loop still writes every
                    // remaining panel.
                    result &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, data);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads each panel record by the same numbering as SetPanelInfo, replaces only its Tray_ID
        /// and writes it back, leaving Blank and the position fields unchanged. It returns false
        /// without a tray recipe, or if any write fails.
        /// </summary>
        public bool SetTrayId(string tray_id)
        {
            if (equipment.Cur_Main_Recipe.tray_info == null) return false;

            bool result = true;

            int row_count = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row;
            int pan_no = 0;

            for (int i = 0; i < row_count; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    pan_no++;

                    Panel_Info data = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pan_no);

                    data.Tray_ID = tray_id;

                    result &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, data);
                }
            }

            return result;
        }

        /// <summary>
        /// Moves Z to the wait position at the wait velocity, both read from parameters on each
        /// call. It returns the motor's acceptance of the move, so callers repeat the call each
        /// pass until it is true and then check arrival in a separate step.
        /// </summary>
        public bool MoveStayPosition()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Wait_Position,out pos);
            double position = double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Wait_Velocity, out vel);
            double velocity = double.Parse(string.Format("{0}", vel));

            return MotorZ.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Absolute move at the process velocity to a caller-given height. The pitch steps ignore
        /// the result and let their check step verify the position.
        /// </summary>
        public bool MoveTrayInPosition(double position)
        {
            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Process_Velocity, out vel);
            double velocity = double.Parse(string.Format("{0}", vel));

            return MotorZ.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Accepted only in Stop mode. The S3000 step it sets survives Init_Seq, and UnloadingTray
        /// still runs on Stop passes, so unloading proceeds without Auto. Any other mode returns
        /// false and leaves Step unchanged.
        /// </summary>
        public bool Unload()
        {
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                return true;
            }
            else return false;
        }
    }
}
