/*
 * Runs the Z lift of a tray stack as polled step machines that ExecuteStep advances a little on
 * each call. When the lift is idle in Auto, ExecuteAuto picks a sequence. Loading (S1xxx) lifts
 * until both lift-in sensors see the stack, finds the top with pitch moves and derives the tray
 * count from the height. Up-tray (S2xxx) finds the top again at TrayInPosition when
 * equipment.UnloaderInTrayCount changes. Unloading (S3xxx) lowers to the wait position, zeroes the
 * count and passes any tray to the input conveyor. The sequences share Step, _pitchPosition and
 * both tray counts, which is_Tray_Place_Enable and ExecuteAuto read back; homing has its own step
 * machine.
 */
using System;
using System.Windows;

namespace TALVIZO
{
    /// <summary>
    /// Every step method below is polled. A case either waits and returns, or issues one command
    /// and moves Step on, so one sequence spreads over many ExecuteStep calls. Steps that check
    /// motion wait 0.5 s after the step change before they read the axis or sensors.
    /// </summary>
    public class UnloaderLiftIn : Lift
    {
        /// <summary>
        /// Current step of the loading, up-tray and unloading sequences. All three share this one
        /// value, and each switch acts only on its own range of cases, so only one sequence is
        /// active at a time.
        /// </summary>
        private LiftInSteps _step;
        /// <summary>
        /// Step seen on the previous ExecuteStep call. When it differs, sequenceChangedTime
        /// restarts and the new step is written to the sequence log. The 0.5 s settle checks are
        /// measured from that restart.
        /// </summary>
        private LiftInSteps _oldStep;

        /// <summary>
        /// Step of Seq_Home, kept apart from Step. Init_Seq sets it to S0000_WAIT on every call in
        /// Stop, so homing after a Stop starts again from the status check.
        /// </summary>
        private LiftHomeSteps _homeStep;

        /// <summary>
        /// Polls every 5 s (interval set in the constructor) to show the tray-count dialog that the
        /// up-tray sequence prepares. The step code only sets count_set_view and
        /// tray_count_set_show; the Tick handler does the showing.
        /// </summary>
        private System.Windows.Forms.Timer tmrUi = new System.Windows.Forms.Timer();
        /// <summary>
        /// Dialog created in S2335 when the top tray is not found. S2350 reads its DialogResult and
        /// Count to take a corrected tray count. Each such failure replaces it with a new instance.
        /// </summary>
        private Form_Tray_Count_Set count_set_view;
        /// <summary>
        /// Request flag between the step code and TmrUi_Tick. It is cleared right after Show, so
        /// each request shows the dialog once.
        /// </summary>
        private bool tray_count_set_show;

        /// <summary>
        /// This lift reports no panel state of its own: IsPanelEmpty is fixed at true and
        /// IsPanelFull at false.
        /// </summary>
        public override bool IsPanelEmpty
        {
            get
            {
                return true;
            }
        }
        
        public override bool IsPanelFull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Z height that the loading lift-up targets, read from the position parameter store on
        /// each access. TrayInPosition subtracts one pitch per tray from it. The value goes through
        /// string formatting and double.Parse, so a stored value that does not parse as a number
        /// throws here and in every property built on it.
        /// </summary>
        protected override double UpPosition
        {
            get
            {
                object val;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Process_Position, out val);
                double pos = double.Parse(string.Format("{0}", val));

                return pos;
            }
        }

        /// <summary>
        /// Idle means S0000_WAIT and nothing else. Every sequence ends by returning there, and
        /// ExecuteAuto starts a new sequence only while this is true.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == LiftInSteps.S0000_WAIT)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// True when the Z axis is within Inposition_Offset of the wait-position parameter, which
        /// is read fresh on each call. Homing, the lift-down checks and ExecuteAuto's no-tray
        /// branch all test this.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object val;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Wait_Position, out val);
                double pos = double.Parse(string.Format("{0}", val));

                return MotorZ.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Plain accessor. Every sequence, ExecuteAuto and Unload move the machine on by setting
        /// it, and ExecuteStep picks up the change on its next call.
        /// </summary>
        public LiftInSteps Step
        {
            get { return _step; }

            set
            {
                _step = value;
            }
        }

        #region Loading or unloading position
        /// <summary>
        /// Base height for the loading search. S1300 sets it to the process position, and S1305
        /// replaces it with the axis position after the stop on both lift-in sensors. The pitch
        /// moves in S1310..S1335 are offsets from it.
        /// </summary>
        double _loadTrayInPosition;
        /// <summary>
        /// Expected Z of the top tray for the current equipment.UnloaderInTrayCount: the process
        /// height minus one recipe pitch per tray. Example: process 300, pitch 12.5 and 3 trays
        /// give 300 - 37.5 = 262.5, and 2 trays give 275.0, so the target rises as the count falls.
        /// It is computed again on every read, so a count change made elsewhere moves the target
        /// even during a search.
        /// </summary>
        public override double TrayInPosition
        {
            get
            {
                // Without tray_info there is no pitch, so 0.0 is returned instead of a height.
                if (equipment.Cur_Main_Recipe.tray_info == null)
                    return 0.0;

                double pos = UpPosition - ((equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Empty_Tray_Pitch) * equipment.UnloaderInTrayCount);
                // Rounds to three decimals through a string round trip; for example, 262.50049
                // becomes 262.5. Formatting and parsing both use the current culture, so the text
                // parses back.
                pos = double.Parse(pos.ToString("F3"));

                return pos;
            }
        }

        /// <summary>
        /// One pitch below TrayInPosition, the height for count + 1 trays. With process 300, pitch
        /// 12.5 and 3 trays it is 300 - 50 = 250.0. It returns 0.0 without tray_info and is rounded
        /// the same way.
        /// </summary>
        public override double TrayWaitPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null)
                    return 0.0;

                double pos = UpPosition - ((equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Empty_Tray_Pitch) * (equipment.UnloaderInTrayCount + 1));
                pos = double.Parse(pos.ToString("F3"));

                return pos;
            }
        }
        #endregion

        /// <summary>
        /// Gate for placing onto the stack. The lift must be idle and hold at least one tray.
        /// _trayCount must equal the current count, which S1350 or S2335 sets once the top is
        /// found. The axis must also be near TrayInPosition.
        /// </summary>
        public bool is_Tray_Place_Enable
        {
            get
            {
                // The position window adds Tray_Alarm_Range to Inposition_Offset. That is the same
                // range that bounds how far the up-tray search may step from TrayInPosition, so a
                // lift left off that height by the search can still pass.
                if (IsWorkEnd &&
                    equipment.UnloaderInTrayCount > 0 &&
                    _trayCount == equipment.UnloaderInTrayCount &&
                    MotorZ.Is_Inposition(TrayInPosition, equipment.Setting.Inposition_Offset + equipment.Setting.Tray_Alarm_Range))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// No tray ID is kept: the getter always gives an empty string and the setter discards the
        /// value.
        /// </summary>
        public override string TrayID
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        #region Constructor, Initialization
        /// <summary>
        /// Binds this lift to the ULD_Tray_IN_Lift_Z axis and wires its lift sensors, three
        /// cylinders, alarms, pause exceptions and Z interlocks, then starts the dialog timer.
        /// </summary>
        public UnloaderLiftIn(Equipment equipment) : base(equipment, MotorAxis.ULD_Tray_IN_Lift_Z, "UnloaderLiftIn")
        {
            // Both step fields start at S0000_WAIT, so the first ExecuteStep call sees no step
            // change and IsWorkEnd is already true.
            Step = LiftInSteps.S0000_WAIT;
            _oldStep = LiftInSteps.S0000_WAIT;

            // The alarms raised with IsLiftLimitSensor1/2 name the Up_1_1 and Up_1_2 sensors, and
            // those raised with IsLiftInSensor1/2 name Up_2_1 and Up_2_2. In the sequences, the
            // limit pair stops upward moves and the lift-in pair is what the pitch search moves
            // against.
            Initialize(InputData.ULD_Empty_In_Lift_Up_1_1_Sensor,
                InputData.ULD_Empty_In_Lift_Up_1_2_Sensor,
                InputData.ULD_Empty_In_Lift_Up_2_1_Sensor,
                InputData.ULD_Empty_In_Lift_Up_2_2_Sensor);

            // Top aligner cylinder: one valve output, two forward and two backward sensors, and
            // one alarm per sensor. The sequences retract it before lifting or lowering and extend
            // it once the stack is clamped.
            AlignerTop.Initialize(OutputData.ULD_Empty_In_Align_Top_Sol_Valve,
                InputData.ULD_Empty_In_Align_Top_1_Fwd_Sensor, 
                InputData.ULD_Empty_In_Align_Top_2_Fwd_Sensor, 
                InputData.ULD_Empty_In_Align_Top_1_Bwd_Sensor, 
                InputData.ULD_Empty_In_Align_Top_2_Bwd_Sensor,
                En_Alarm_List.AL_0717_ULD_TRAY_EMPTY_ALIGN_TOP_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0718_ULD_TRAY_EMPTY_ALIGN_TOP_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0719_ULD_TRAY_EMPTY_ALIGN_TOP_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0720_ULD_TRAY_EMPTY_ALIGN_TOP_2_BWD_SENSOR_CHECK);

            // Clamp cylinder, wired the same way: one valve, two clamp and two unclamp sensors,
            // and one alarm each. It is released before the lift moves and closed after the top
            // tray is found.
            Clamper.Initialize(OutputData.ULD_Empty_In_Clamp_Sol_Valve,
                InputData.ULD_Empty_In_Clamp_1_Clamp_Sensor,
                InputData.ULD_Empty_In_Clamp_2_Clamp_Sensor,
                InputData.ULD_Empty_In_Clamp_1_Unclamp_Sensor,
                InputData.ULD_Empty_In_Clamp_2_Unclamp_Sensor,
                En_Alarm_List.AL_0721_ULD_TRAY_EMPTY_CLAMP_1_SENSOR_CHECK,
                En_Alarm_List.AL_0722_ULD_TRAY_EMPTY_CLAMP_2_SENSOR_CHECK,
                En_Alarm_List.AL_0723_ULD_TRAY_EMPTY_UNCLAMP_1_SENSOR_CHECK,
                En_Alarm_List.AL_0724_ULD_TRAY_EMPTY_UNCLAMP_2_SENSOR_CHECK);

            // Stacker cylinder with four forward and four backward sensors and an alarm for each
            // of the eight. It retracts with the other cylinders before a lift move and is
            // extended last, after clamping.
            Stacker.Initialize(OutputData.ULD_Empty_In_Stacker_Sol_Valve,
                InputData.ULD_Empty_In_Stacker_1_Fwd_Sensor,
                InputData.ULD_Empty_In_Stacker_2_Fwd_Sensor,
                InputData.ULD_Empty_In_Stacker_3_Fwd_Sensor,
                InputData.ULD_Empty_In_Stacker_4_Fwd_Sensor,
                InputData.ULD_Empty_In_Stacker_1_Bwd_Sensor,
                InputData.ULD_Empty_In_Stacker_2_Bwd_Sensor,
                InputData.ULD_Empty_In_Stacker_3_Bwd_Sensor,
                InputData.ULD_Empty_In_Stacker_4_Bwd_Sensor,
                En_Alarm_List.AL_0725_ULD_TRAY_EMPTY_STACKER_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0726_ULD_TRAY_EMPTY_STACKER_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0727_ULD_TRAY_EMPTY_STACKER_3_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0728_ULD_TRAY_EMPTY_STACKER_4_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0729_ULD_TRAY_EMPTY_STACKER_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0730_ULD_TRAY_EMPTY_STACKER_2_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0731_ULD_TRAY_EMPTY_STACKER_3_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0732_ULD_TRAY_EMPTY_STACKER_4_BWD_SENSOR_CHECK);

            #region Pause Disable List
            // Steps in this list keep running while the equipment is paused, because ExecuteStep
            // switches the unit to Pause only outside them. They are the checks that follow a Z
            // move, so the unit pauses only after the sequence has left the check step.
            pauseDisableList.Add(LiftInSteps.S1305_LIFT_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S1315_LIFT_PITCH_DOWN_CHECK);
            pauseDisableList.Add(LiftInSteps.S1325_LIFT_PITCH_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S1335_LIFT_PITCH_LAST_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S1345_LIFT_DOWN_CHECK);

            // The same post-move checks for the up-tray sequence.
            pauseDisableList.Add(LiftInSteps.S2305_LIFT_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S2315_LIFT_PITCH_DOWN_CHECK);
            pauseDisableList.Add(LiftInSteps.S2325_LIFT_PITCH_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S2335_LIFT_PITCH_LAST_UP_CHECK);
            pauseDisableList.Add(LiftInSteps.S2345_LIFT_DOWN_CHECK);

            // Only the lift-down check of unloading is listed. The unloading steps also run
            // outside Auto and Manual; see ExecuteStep.
            pauseDisableList.Add(LiftInSteps.S3305_LIFT_DOWN_CHECK);
            #endregion
            
            // Both Z interlocks use the same condition as MonitoringStatus: a user who is not
            // Master, with a door open.
            MotorZ.Check_Jog_Interlock = new Func<bool, bool>(Jog_Interlock);
            MotorZ.Check_Move_Interlock = new Func<bool>(Move_Interlock);
            // The timer is started once here and is not stopped anywhere in this class, so
            // TmrUi_Tick keeps polling for the life of the object.
            tmrUi.Tick += TmrUi_Tick;
            tmrUi.Interval = 5000;
            tmrUi.Start();
        }

        /// <summary>
        /// Returns true while a user who is not Master has a door open, and false otherwise. A
        /// Master user with the door open also gets false.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Jog check with the same rule as Move_Interlock: true for a user who is not Master while
        /// a door is open.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows the prepared dialog at most once per request. It runs on the timer's schedule, so
        /// the dialog can appear up to 5 s after S2335 asks for it. Meanwhile S2350 waits on the
        /// dialog's DialogResult.
        /// </summary>
        private void TmrUi_Tick(object sender, EventArgs e)
        {
            if (tray_count_set_show && count_set_view != null)
            {
                count_set_view.Show();
                tray_count_set_show = false;
            }
        }

        /// <summary>
        /// Called on every ExecuteStep pass in Stop, not only when Stop begins, so it keeps forcing
        /// Step back to S0000_WAIT outside the kept windows.
        /// </summary>
        public void Init_Seq()
        {
            // Steps from S1300 through S2100 are kept on Stop, so an interrupted lift-up or pitch
            // search resumes from where it was, and so are the unloading steps S3000..S3999 that
            // Unload() starts in Stop. Any other step falls back to S0000_WAIT.
            if ((Step < LiftInSteps.S1300_LIFT_UP || LiftInSteps.S2100_TRAY_TRANSTER_POSITION_STAY_CHECK < Step) && (Step < LiftInSteps.S3000_TRAY_UNLOADING_START || LiftInSteps.S3999_TRAY_UNLOADING_END < Step))
                Step = LiftInSteps.S0000_WAIT;

            // Homing always starts again from the beginning after a Stop.
            _homeStep = LiftHomeSteps.S0000_WAIT;
        }

        /// <summary>
        /// Chooses the next sequence, only while idle and only in Auto. With no trays it unloads,
        /// unless the lift is already at the wait position. On the first tray it loads once the
        /// input conveyor is idle with a tray at its lift sensors. Otherwise it finds the top again
        /// when the count has changed and the tray transfer is at its stay position. If none of
        /// these hold, Step stays at S0000_WAIT and the check repeats next call.
        /// </summary>
        public void ExecuteAuto()
        {
            if (IsWorkEnd)
            {
                // A count of zero or below counts as no stack. S3000 lowers the lift and resets
                // the count, and once the lift sits at the wait position this branch does nothing.
                if (equipment.UnloaderInTrayCount <= 0)
                {
                    if (!IsStayPosition)
                    {
                        Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                    }
                }
                else
                {
                    if (IsFirstTray)
                    {
                        // The conveyor must report IsWorkEnd and at least one of its two lift
                        // sensors must be on; either sensor is enough.
                        if (equipment.unloader.ConveyorIn.IsWorkEnd)
                        {
                            if (equipment.unloader.ConveyorIn.IsLiftInSensor ||
                                equipment.unloader.ConveyorIn.IsLiftInCompleteSensor)
                            {
                                Step = LiftInSteps.S1000_LIFT_LOAD_START;
                            }
                        }
                    }
                    else
                    {
                        // 빈 Tray Count가 Setting Tray Count와 다른 경우
                        if (_trayCount != equipment.UnloaderInTrayCount)
                        {
                            // _trayCount holds the count from the last top that was found. Once
                            // equipment.UnloaderInTrayCount moves away from it, S2000 runs the
                            // search again at the new TrayInPosition. Example: 3 trays found and
                            // the count drops to 2, so the target rises one pitch.
                            if (equipment.unloader.TrayTransfer.IsStayPosition)
                            {
                                Step = LiftInSteps.S2000_LIFT_UP_START;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Monitoring
        /// <summary>
        /// Runs the motion safety checks apart from the step code. Move_Stop is called on every
        /// pass that meets a condition, not just once.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode.Equals(En_Equipment_Mode.Stop))
            {
                // This uses the same step windows as Init_Seq. The motor is only stopped outside
                // the lift-up, pitch search and unloading steps. Inside them, Stop leaves the axis
                // moving.
                if ((Step < LiftInSteps.S1300_LIFT_UP || LiftInSteps.S2100_TRAY_TRANSTER_POSITION_STAY_CHECK < Step) && (Step < LiftInSteps.S3000_TRAY_UNLOADING_START || LiftInSteps.S3999_TRAY_UNLOADING_END < Step))
                {
                    MotorZ.Move_Stop(300);
                }
            }

            // Door rule, checked in every mode: a user who is not Master with a door open stops
            // the Z axis while it is moving. This matches the interlocks given to MotorZ.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorZ.MotionComplete)
                {
                    MotorZ.Move_Stop(300);
                }
            }
        }
        #endregion

        #region Execute Cntroller
        /// <summary>
        /// Polled entry point. On each call it logs a step change, drives the three cylinders, runs
        /// unloading unless homing, then acts by UnitMode. A step that is set and replaced within
        /// the same call is neither logged nor timed. For example, S1000 from ExecuteAuto becomes
        /// S1100 before the next call logs it.
        /// </summary>
        public override void ExecuteStep()
        {
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }
            // The cylinder processes run on each call in any mode, Stop and Pause included. A
            // command given in a step is processed there, while the step itself only polls
            // IsWorkEnd.
            AlignerTop.ExecuteProcess();
            Clamper.ExecuteProcess();
            Stacker.ExecuteProcess();
            
            if (!UnitMode.Equals(En_Equipment_Mode.Home))
            {
                #region Unload
                // Unloading runs in every mode but Home, Stop and Pause included, and that is what
                // lets Unload() start it from Stop. It runs before ExecuteAuto, so an S3000 chosen
                // by ExecuteAuto is first acted on in the next call.
                UnloadingTray();
                #endregion
            }
            
            if (UnitMode.Equals(En_Equipment_Mode.Stop))
            {
                Init_Seq();
                // After any Stop the lift counts as not homed.
                isHomeComplete = false;
            }
            else if (UnitMode.Equals(En_Equipment_Mode.Pause))
            {
                // Freezing the step timer keeps paused time out of the 0.5 s settle waits. Auto
                // and Manual start it again.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode.Equals(En_Equipment_Mode.Home))
            {
                // Seq_Home is called only while the lift is not yet homed; its S9999 step sets
                // isHomeComplete.
                if (!IsHomeComplete)
                {
                    Seq_Home();
                }
            }
            else if (UnitMode.Equals(En_Equipment_Mode.Auto) || UnitMode.Equals(En_Equipment_Mode.Manual))
            {
                sequenceChangedTime.Start();
                // An equipment-level pause takes effect at once, except in the post-move check
                // steps listed in the constructor. The return skips loading and up-tray for this
                // call.
                if (equipment.equip_mode.Equals(En_Equipment_Mode.Pause))
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Only Auto chooses sequences. In Manual the loading and up-tray steps still
                // advance, so a Step set from outside runs as it would in Auto.
                if (UnitMode.Equals(En_Equipment_Mode.Auto))
                {
                    ExecuteAuto();
                }

                #region Loading
                // LoadingTray and UpTray both run on every call. Each ignores steps outside its
                // own range, so only the method that owns the current Step advances it.
                LoadingTray();
                #endregion
                #region Upload
                UpTray();
                #endregion
            }
        }
        #endregion

        #region Home Sequence
        /// <summary>
        /// Homing step machine, one transition per call. It needs the axis powered and free of
        /// errors, the input conveyor homed and clear of trays; it then homes Z, waits 1 s and
        /// moves to the wait position. A failed check raises an alarm or interlock message and
        /// stays in the same step, so it repeats each call until the condition clears.
        /// </summary>
        public void Seq_Home()
        {
            switch (_homeStep)
            {
                case LiftHomeSteps.S0000_WAIT:
                    _homeStep = LiftHomeSteps.S1000_STATUS_CHECK;
                    break;

                case LiftHomeSteps.S1000_STATUS_CHECK:
                    #region Status Check
                    if (MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0471_ULD_TRAY_EMPTY_LIFT_Z_ERROR_STOP);
                    }
                    else if (!MotorZ.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0470_ULD_TRAY_EMPTY_LIFT_Z_POWER_OFF);
                    }
                    else 
                    {
                        _homeStep = LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK;
                    }
                    #endregion
                    break;

                // Homing waits here, with no message, until the conveyor has finished its own
                // homing.
                case LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK:
                    #region Tray Lift In Home Check
                    if (equipment.unloader.ConveyorIn.IsHomeComplete)
                    {
                        _homeStep = LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK;
                    }
                    #endregion
                    break;

                // A tray at either conveyor lift sensor blocks homing. One interlock message per
                // detected sensor is posted on every call until both sensors clear.
                case LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK:
                    if (equipment.unloader.ConveyorIn.IsLiftInSensor ||
                        equipment.unloader.ConveyorIn.IsLiftInCompleteSensor)
                    {
                        if (equipment.unloader.ConveyorIn.IsLiftInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Home can't run.", "Lift in sensor is detected.");
                        }

                        if (equipment.unloader.ConveyorIn.IsLiftInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Home can't run.", "Lift in complete sensor is detected.");
                        }
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1200_MOTOR_Z_HOME;
                    }
                    break;

                case LiftHomeSteps.S1200_MOTOR_Z_HOME:
                    #region Motor Home
                    // When Home() returns false the step is unchanged, so the home command is
                    // tried again on the next call.
                    if (MotorZ.Home())
                    {
                        homeCheckedTime.Restart();

                        _homeStep = LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK;
                    }
                    #endregion
                    break;

                case LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK:
                    #region Motor Home Checked
                    if (homeCheckedTime.Seconds < 1.0)
                        return;

                    // While the axis is not homed the step waits. An alarm is raised only when
                    // homing has stopped and the axis reports an error stop.
                    if (!MotorZ.IsHomed)
                    {
                        if (!MotorZ.Homing && MotorZ.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0471_ULD_TRAY_EMPTY_LIFT_Z_ERROR_STOP);
                        }
                    }
                    else 
                    {
                        _homeStep = LiftHomeSteps.S1300_MOVE_STAY_POSITION;
                    }
                    #endregion
                    break;

                case LiftHomeSteps.S1300_MOVE_STAY_POSITION:
                    #region Stay Position
                    // MoveStayPosition returns false when the move is not accepted, and the step
                    // then repeats.
                    if (MoveStayPosition())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = LiftHomeSteps.S1305_POSITION_CHECK;
                    }
                    #endregion
                    break;

                case LiftHomeSteps.S1305_POSITION_CHECK:
                    #region Stay Position Check
                    if (homeCheckedTime.Seconds < 1.0)
                        return;

                    // The error stop is checked before motion completion, so a failed move raises
                    // an alarm instead of reaching the position test.
                    if (MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0471_ULD_TRAY_EMPTY_LIFT_Z_ERROR_STOP);
                    }
                    else if (MotorZ.MotionComplete)
                    {
                        // A finished move that is not at the wait position posts an interlock
                        // message on each call; the move is not issued again from here.
                        if (IsStayPosition)
                        {
                            _homeStep = LiftHomeSteps.S9999_END;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Home can't run.", "Position is not wait.");
                        }
                    }
                    #endregion
                    break;

                case LiftHomeSteps.S9999_END:
                    #region End
                    // Marks the lift homed and returns the home machine to S0000_WAIT for the next
                    // homing.
                    isHomeComplete = true;
                    _homeStep = LiftHomeSteps.S0000_WAIT;
                    #endregion
                    break;
            }
        }
        #endregion

        #region Loading Tray
        /// <summary>
        /// Loading sequence. It releases the cylinders and lifts toward the process height. It then
        /// finds the top tray with a pitch search against both lift-in sensors, counts the trays
        /// from the height found, and finally clamps, aligns and stacks. Failures lower the lift to
        /// the wait position and start the lift-up again at S1300.
        /// </summary>
        private void LoadingTray()
        {
            switch (Step)
            {
                // S1000 and S1100 pass straight through to the cylinder release.
                case LiftInSteps.S1000_LIFT_LOAD_START:
                    Step = LiftInSteps.S1100_TRAY_TRANSTER_POSITION_STAY_CHECK;
                    break;

                case LiftInSteps.S1100_TRAY_TRANSTER_POSITION_STAY_CHECK:
                    Step = LiftInSteps.S1200_ALIGN_TOP_BACKWARD;
                    break;

                case LiftInSteps.S1200_ALIGN_TOP_BACKWARD:
                    // Top Align Backward
                    if (AlignerTop.IsWorkEnd)
                    {
                        // Each cylinder step follows one pattern. When the cylinder is idle and
                        // already in place the step advances; when idle but not in place it gives
                        // the command and waits; while the cylinder is busy it does nothing. The
                        // release order is top aligner, stacker, clamp.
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
                    // Stacker Backward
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
                    // Clamp Unclamp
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

                // The process-height parameter is read again each time this step runs, so a retry
                // through S1340 and S1345 uses the current value.
                case LiftInSteps.S1300_LIFT_UP:
                    // Tray Lift Up
                    object valObj;
                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Process_Position, out valObj);
                    _loadTrayInPosition = double.Parse(string.Format("{0}", valObj));
                    // A rejected move leaves the step unchanged, and it is tried again next call.
                    if (MoveTrayInPosition(_loadTrayInPosition))
                    {
                        Step = LiftInSteps.S1305_LIFT_UP_CHECK;
                    }
                    break;

                case LiftInSteps.S1305_LIFT_UP_CHECK:
                    #region Lift Up Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    // Either limit sensor during the rise stops the axis, raises the alarm for
                    // each sensor that is on, and sends the lift down. If Move_Stop returns false,
                    // the step falls through to the normal checks and tries again next call.
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    // Reaching the process height, within the in-position offset, means the lift
                    // reached the top without the tray sensors stopping it. This is treated as
                    // having no trays, so the lift goes straight to unloading.
                    if (MotorZ.MotionComplete &&
                        MotorZ.Is_Inposition(_loadTrayInPosition, equipment.Setting.Inposition_Offset))
                    {
                        Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                    }
                    else
                    {
                        // Both lift-in sensors together stop the rise. The position after the stop
                        // becomes the search base, and the pitch offset starts at zero.
                        if (IsLiftInSensor1 && IsLiftInSensor2)
                        {
                            if (MotorZ.Move_Stop(300))
                            {
                                _pitchPosition = 0.0;
                                // The base is the axis position read after Move_Stop succeeds, not
                                // a parameter value.
                                _loadTrayInPosition = MotorZ.Position;
                                Step = LiftInSteps.S1310_LIFT_PITCH_DOWN;
                            }
                        }
                    }
                    #endregion
                    break;

                // Downward half of the search: each pass lowers the target by Tray_Move_Pitch
                // until the lift-in sensors clear. The range check comes before the move. With
                // pitch 0.5 and range 3.0, the last move goes to an offset of -3.5 and the next
                // pass raises AL_0954.
                case LiftInSteps.S1310_LIFT_PITCH_DOWN:
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0954_ULD_TRAY_EMPTY_PITCH_RANGE_ALARM);
                        Step = LiftInSteps.S1340_LIFT_DOWN;
                    }
                    else
                    {
                        _pitchPosition -= equipment.Setting.Tray_Move_Pitch;
                        // The move result is not checked here; S1315 checks the position after the
                        // 0.5 s wait.
                        MoveTrayInPosition(_loadTrayInPosition + _pitchPosition);
                        Step = LiftInSteps.S1315_LIFT_PITCH_DOWN_CHECK;
                    }
                    break;

                case LiftInSteps.S1315_LIFT_PITCH_DOWN_CHECK:
                    #region Pitch Down Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(_loadTrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            // If both sensors are still on, the lift steps down again. If either
                            // is off, the search turns and steps up from this offset.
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
                            // A finished move that missed its target posts an interlock message
                            // and returns to S1310, which subtracts another pitch before the next
                            // move.
                            Interlock_Manager.Add_Interlock_Msg("781, ULD Tray Empty Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, _loadTrayInPosition + _pitchPosition));
                            Step = LiftInSteps.S1310_LIFT_PITCH_DOWN;
                        }
                    }
                    #endregion
                    break;

                // Upward half: each pass raises the target by Tray_Move_Pitch until both sensors
                // turn on again, with the same range check as on the way down. Example with pitch
                // 0.5 from base 280.0: down to 279.5 (on), then 279.0 (off), then up to 279.5 (on)
                // ends the climb.
                case LiftInSteps.S1320_LIFT_PITCH_UP:
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0954_ULD_TRAY_EMPTY_PITCH_RANGE_ALARM);
                        Step = LiftInSteps.S1340_LIFT_DOWN;
                    }
                    else
                    {
                        _pitchPosition += equipment.Setting.Tray_Move_Pitch;
                        MoveTrayInPosition(_loadTrayInPosition + _pitchPosition);
                        Step = LiftInSteps.S1325_LIFT_PITCH_UP_CHECK;
                    }
                    break;

                case LiftInSteps.S1325_LIFT_PITCH_UP_CHECK:
                    #region Pitch Up Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    // Limit sensors are checked on every upward check, as in S1305.
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(_loadTrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            // Both sensors on ends the climb with one more move of
                            // ULD_Empty_Tray_Move_Last_Pitch; otherwise the lift goes up another
                            // pitch.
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
                            // A position mismatch posts a message and repeats S1320, which adds
                            // one more pitch.
                            Interlock_Manager.Add_Interlock_Msg("858, ULD Tray Empty Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, _loadTrayInPosition + _pitchPosition));
                            Step = LiftInSteps.S1320_LIFT_PITCH_UP;
                        }
                    }
                    #endregion
                    break;

                // Final move by the last-pitch setting. Continuing the example with a last pitch
                // of 0.2: the offset becomes -0.5 + 0.2 = -0.3, so the target is 279.7.
                case LiftInSteps.S1330_LIFT_PITCH_LAST_UP:
                    _pitchPosition += equipment.Setting.ULD_Empty_Tray_Move_Last_Pitch;
                    MoveTrayInPosition(_loadTrayInPosition + _pitchPosition);
                    Step = LiftInSteps.S1335_LIFT_PITCH_LAST_UP_CHECK;
                    break;

                case LiftInSteps.S1335_LIFT_PITCH_LAST_UP_CHECK:
                    #region Last Up Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(_loadTrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            // The top counts as found only if both lift-in sensors are still on at
                            // the final height; the count is then derived in S1350.
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                Step = LiftInSteps.S1350_TRAY_COUNT_SET;
                            }
                            else
                            {
                                // Otherwise an alarm is raised for each sensor that is off and the
                                // lift returns to the wait position, after which S1345 starts
                                // again from S1300.
                                if(!IsLiftInSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0715_ULD_TRAY_EMPTY_LIFT_UP_2_1_SENSOR_CHECK);
                                }

                                if(!IsLiftInSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0716_ULD_TRAY_EMPTY_LIFT_UP_2_2_SENSOR_CHECK);
                                }

                                Step = LiftInSteps.S1340_LIFT_DOWN;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("914, ULD Tray Empty Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, _loadTrayInPosition + _pitchPosition));
                            // Subtracting the last pitch undoes this step's addition, so S1330
                            // adds it back and targets the same height again.
                            _pitchPosition -= equipment.Setting.ULD_Empty_Tray_Move_Last_Pitch;
                            Step = LiftInSteps.S1330_LIFT_PITCH_LAST_UP;
                        }
                    }
                    #endregion
                    break;

                // Recovery path shared by loading failures and by the up-tray sequence's limit and
                // range failures.
                case LiftInSteps.S1340_LIFT_DOWN:
                    if (MoveStayPosition())
                    {
                        Step = LiftInSteps.S1345_LIFT_DOWN_CHECK;
                    }
                    break;

                case LiftInSteps.S1345_LIFT_DOWN_CHECK:
                    #region Lift Down Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        // At the wait position the whole lift-up is tried again from S1300;
                        // otherwise the lowering is issued again.
                        if (IsStayPosition)
                        {
                            Step = LiftInSteps.S1300_LIFT_UP;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Loading can't run.", "ULD Tray Lift is not Wait position.");
                            Step = LiftInSteps.S1340_LIFT_DOWN;
                        }
                    }
                    #endregion
                    break;

                case LiftInSteps.S1350_TRAY_COUNT_SET:
                    // Tray Count 유추 
                    // Tray Count 설정이 잘못되어 있어도 Base로 유추 불가능
                    object valObj_1;
                    equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Process_Position, out valObj_1);
                    double pos = double.Parse(string.Format("{0}", valObj_1));
                    // The tray count comes from how far below the process height the lift stopped,
                    // divided by the recipe pitch and rounded to the nearest whole tray, so a stop
                    // at 2.9 pitches counts as 3. Example: (300 - 262.5) / 12.5 = 3. A null
                    // tray_info or a zero pitch is not guarded here, unlike in TrayInPosition.
                    int cnt = (int)Math.Round((pos - MotorZ.Position) / equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Empty_Tray_Pitch);
                    // The same value goes to equipment.UnloaderInTrayCount and _trayCount, so
                    // ExecuteAuto sees no count change and is_Tray_Place_Enable's count test
                    // passes. With the example above, both become 3 and TrayInPosition is 262.5.
                    equipment.UnloaderInTrayCount = cnt;
                    _trayCount = cnt;
                    Step = LiftInSteps.S1400_CLAMP;
                    break;

                // Securing runs in the reverse order of the release: clamp, then top aligner
                // forward, then stacker forward.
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
                            Step = LiftInSteps.S1420_STACKER_FORWARD;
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
                            // Only the first tray reports a port status to the host; later loads
                            // end here.
                            if (IsFirstTray)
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
                            Stacker.Forward();
                        }
                    }
                    break;

                case LiftInSteps.S1520_PORT_STATUS_CIM_SEND:
                    // Outside CIM Online mode the report is skipped. A send that returns false is
                    // tried again on each call.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S1999_LIFT_LOAD_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P05, En_Tray_Code.P, true, En_Port_Status.FUL, ""))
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
                        // A negative result from the host resends the FUL port status. Leaving CIM
                        // Online mode skips the exchange at any point.
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                        {
                            Step = LiftInSteps.S1999_LIFT_LOAD_END;
                        }
                        else
                        {
                            Step = LiftInSteps.S1520_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                // End of loading; IsWorkEnd is true again.
                case LiftInSteps.S1999_LIFT_LOAD_END:
                    Step = LiftInSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Upload Tray
        /// <summary>
        /// Up-tray sequence, used after the count changes. It finds the top tray again starting
        /// from TrayInPosition rather than the process height: release the cylinders, move to
        /// TrayInPosition, run the same pitch search, and on success make _trayCount equal to the
        /// count. If the top is not there, the lift is lowered and the operator is asked for the
        /// count through a dialog.
        /// </summary>
        private void UpTray()
        {
            switch (Step)
            {
                // S2000 and S2100 pass straight through to the release steps, which run in the
                // same order as in loading.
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
                    // TrayInPosition is read here and again in every check below, each time from
                    // the current equipment.UnloaderInTrayCount.
                    if (MoveTrayInPosition(TrayInPosition))
                    {
                        Step = LiftInSteps.S2305_LIFT_UP_CHECK;
                    }
                    break;

                case LiftInSteps.S2305_LIFT_UP_CHECK:
                    #region Lift Up Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    // On a limit sensor this sequence recovers through the loading steps: S1340
                    // lowers the lift and S1345 starts again at S1300, a full search from the
                    // process height.
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    if (MotorZ.MotionComplete)
                    {
                        // The pitch offset is reset once the move is done. Unlike loading, the
                        // base is TrayInPosition itself, and the rise is not stopped by the
                        // lift-in sensors.
                        _pitchPosition = 0.0;
                        if (MotorZ.Is_Inposition(TrayInPosition, equipment.Setting.Inposition_Offset))
                        {
                            // Both sensors on at TrayInPosition starts the search downward;
                            // otherwise it starts upward.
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
                            // A finished move that misses TrayInPosition posts a message and
                            // issues the move again.
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Loading can't run.", string.Format("ULD Tray Lift is not up position({0}).", TrayInPosition));
                            Step = LiftInSteps.S2300_LIFT_UP;
                        }
                    }
                    #endregion
                    break;

                case LiftInSteps.S2310_LIFT_PITCH_DOWN:
                    // Exceeding Tray_Alarm_Range here goes straight to S1340 without raising
                    // AL_0954.
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        Step = LiftInSteps.S1340_LIFT_DOWN;
                    }
                    else
                    {
                        _pitchPosition -= equipment.Setting.Tray_Move_Pitch;
                        // Same as S1310, but the offset is from TrayInPosition; S2315 checks where
                        // the move ended.
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftInSteps.S2315_LIFT_PITCH_DOWN_CHECK;
                    }
                    break;

                case LiftInSteps.S2315_LIFT_PITCH_DOWN_CHECK:
                    #region Pitch Down Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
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
                            Interlock_Manager.Add_Interlock_Msg("781, ULD Tray Empty Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, TrayInPosition + _pitchPosition));
                            Step = LiftInSteps.S2310_LIFT_PITCH_DOWN;
                        }
                    }
                    #endregion
                    break;

                case LiftInSteps.S2320_LIFT_PITCH_UP:
                    // The same range rule applies on the way up, again leading to S1340 without an
                    // alarm.
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        Step = LiftInSteps.S1340_LIFT_DOWN;
                    }
                    else
                    {
                        _pitchPosition += equipment.Setting.Tray_Move_Pitch;
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftInSteps.S2325_LIFT_PITCH_UP_CHECK;
                    }
                    break;

                case LiftInSteps.S2325_LIFT_PITCH_UP_CHECK:
                    #region Pitch Up Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }

                            Step = LiftInSteps.S1340_LIFT_DOWN;
                            break;
                        }
                    }

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            // Both sensors on ends the climb with the last-pitch move; otherwise
                            // the lift goes up another pitch.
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
                            Interlock_Manager.Add_Interlock_Msg("858, ULD Tray Empty Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, TrayInPosition + _pitchPosition));
                            Step = LiftInSteps.S2320_LIFT_PITCH_UP;
                        }
                    }
                    #endregion
                    break;

                // Last-pitch move from TrayInPosition. For example, TrayInPosition 262.5 with
                // offset -0.5 and last pitch 0.2 gives 262.5 - 0.3 = 262.2.
                case LiftInSteps.S2330_LIFT_PITCH_LAST_UP:
                    _pitchPosition += equipment.Setting.ULD_Empty_Tray_Move_Last_Pitch;
                    MoveTrayInPosition(TrayInPosition + _pitchPosition);
                    Step = LiftInSteps.S2335_LIFT_PITCH_LAST_UP_CHECK;
                    break;

                case LiftInSteps.S2335_LIFT_PITCH_LAST_UP_CHECK:
                    #region Last Up Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300))
                        {
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }

                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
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
                                // Confirms the top for the current count. With _trayCount now
                                // equal to the count, ExecuteAuto does not start this sequence
                                // again and is_Tray_Place_Enable's count check passes.
                                _trayCount = equipment.UnloaderInTrayCount;
                                Step = LiftInSteps.S2400_CLAMP;
                            }
                            else
                            {
                                // When the top is missing, the count dialog is built with the
                                // current count. TmrUi_Tick shows it, and S2350 waits for the
                                // answer once the lift is down.
                                count_set_view = new Form_Tray_Count_Set("ULD TRAY EMPTY", equipment.UnloaderInTrayCount, false);
                                tray_count_set_show = true;

                                if (!IsLiftInSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0715_ULD_TRAY_EMPTY_LIFT_UP_2_1_SENSOR_CHECK);
                                }

                                if (!IsLiftInSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0716_ULD_TRAY_EMPTY_LIFT_UP_2_2_SENSOR_CHECK);
                                }
                                
                                Step = LiftInSteps.S2340_LIFT_DOWN;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("914, ULD Tray Empty Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}, {1}).", MotorZ.Position, TrayInPosition + _pitchPosition));
                            // Undoes this step's last-pitch addition so S2330 tries the same
                            // height again.
                            _pitchPosition -= equipment.Setting.ULD_Empty_Tray_Move_Last_Pitch;
                            Step = LiftInSteps.S2330_LIFT_PITCH_LAST_UP;
                        }
                    }
                    #endregion
                    break;

                // Unlike S1340, a successful lowering here leads on to the count dialog, not to a
                // new lift-up.
                case LiftInSteps.S2340_LIFT_DOWN:
                    if (MoveStayPosition())
                    {
                        Step = LiftInSteps.S2345_LIFT_DOWN_CHECK;
                    }
                    break;

                // At the wait position the sequence moves on to the count dialog; otherwise the
                // lowering is issued again.
                case LiftInSteps.S2345_LIFT_DOWN_CHECK:
                    #region Lift Down Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            Step = LiftInSteps.S2350_TRAY_COUNT_SET;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Loading can't run.", "ULD Tray Lift is not Wait position.");
                            Step = LiftInSteps.S2340_LIFT_DOWN;
                        }
                    }
                    #endregion
                    break;

                case LiftInSteps.S2350_TRAY_COUNT_SET:
                    // The step waits until the dialog's result is OK; any other result leaves it
                    // here.
                    if (count_set_view.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The entered count replaces equipment.UnloaderInTrayCount, and S2300
                        // searches at the new TrayInPosition. Example: process 300, pitch 12.5 and
                        // an entered count of 2 give 275.0. _trayCount changes only if that search
                        // succeeds.
                        equipment.UnloaderInTrayCount = count_set_view.Count;
                        Step = LiftInSteps.S2300_LIFT_UP;
                    }
                    break;

                // Same securing order as in loading.
                case LiftInSteps.S2400_CLAMP:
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
                            Step = LiftInSteps.S2420_STACKER_FORWARD;
                        }
                        else
                        {
                            AlignerTop.Forward();
                        }
                    }
                    break;

                // As in loading, only the first tray sends the FUL port status.
                case LiftInSteps.S2420_STACKER_FORWARD:
                    if (Stacker.IsWorkEnd)
                    {
                        if (Stacker.IsForward)
                        {
                            if (IsFirstTray)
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
                            Stacker.Forward();
                        }
                    }
                    break;

                // Same CIM exchange and rules as S1520 and S1525; the sequence ends at S2999.
                case LiftInSteps.S2520_PORT_STATUS_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S2999_LIFT_UP_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P05, En_Tray_Code.P, true, En_Port_Status.FUL, ""))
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
                            Step = LiftInSteps.S2999_LIFT_UP_END;
                        }
                        else
                        {
                            Step = LiftInSteps.S2520_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                // End of the up-tray sequence. ExecuteAuto may start it again on a later count
                // change.
                case LiftInSteps.S2999_LIFT_UP_END:
                    Step = LiftInSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Unload Tray
        /// <summary>
        /// Unloading sequence. With the conveyor's lift sensors clear, it releases the cylinders,
        /// sets the input conveyor's aligners and lowers the lift to the wait position. It then
        /// zeroes the count, unloads the conveyor if a tray is now at its sensors, and reports the
        /// port available.
        /// </summary>
        private void UnloadingTray()
        {
            switch (Step)
            {
                case LiftInSteps.S3000_TRAY_UNLOADING_START:
                    Step = LiftInSteps.S3100_CONVEYOR_LIFT_SENSOR_CHECK;
                    break;

                // If a tray is already at the conveyor's lift sensors before the lift comes down,
                // an alarm is raised per sensor on each call and the sequence waits here.
                case LiftInSteps.S3100_CONVEYOR_LIFT_SENSOR_CHECK:
                    if (equipment.unloader.ConveyorIn.IsLiftInCompleteSensor ||
                        equipment.unloader.ConveyorIn.IsLiftInSensor)
                    {
                        if (equipment.unloader.ConveyorIn.IsLiftInSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0702_ULD_TRAY_EMPTY_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                        }

                        if (equipment.unloader.ConveyorIn.IsLiftInCompleteSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0703_ULD_TRAY_EMPTY_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = LiftInSteps.S3200_UNCLAMP;
                    }
                    break;

                // The release order here is clamp, stacker, top aligner, the reverse of loading's
                // release order.
                case LiftInSteps.S3200_UNCLAMP:
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsUnclamp)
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
                    if (AlignerTop.IsWorkEnd)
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

                // The input conveyor's Y aligner goes forward and then its X aligner goes back,
                // both before the lift is lowered.
                case LiftInSteps.S3230_ALIGN_Y_FORWARD:
                    if (equipment.unloader.ConveyorIn.AlignerY.IsWorkEnd)
                    {
                        if (equipment.unloader.ConveyorIn.AlignerY.IsForward)
                        {
                            Step = LiftInSteps.S3240_ALIGN_X_BACKWARD;
                        }
                        else
                        {
                            equipment.unloader.ConveyorIn.AlignerY.Forward();
                        }
                    }
                    break;

                case LiftInSteps.S3240_ALIGN_X_BACKWARD:
                    if (equipment.unloader.ConveyorIn.AlignerX.IsWorkEnd)
                    {
                        if (equipment.unloader.ConveyorIn.AlignerX.IsBackward)
                        {
                            Step = LiftInSteps.S3300_LIFT_DOWN;
                        }
                        else
                        {
                            equipment.unloader.ConveyorIn.AlignerX.Backward();
                        }
                    }
                    break;

                // Lowering needs both conveyor lift sensors clear and the conveyor's X motor at
                // rest. Each blocking condition posts its own interlock message and is checked
                // again on every call.
                case LiftInSteps.S3300_LIFT_DOWN:
                    if (equipment.unloader.ConveyorIn.IsLiftInSensor ||
                        equipment.unloader.ConveyorIn.IsLiftInCompleteSensor ||
                        !equipment.unloader.ConveyorIn.MotorX.MotionComplete)
                    {
                        if (equipment.unloader.ConveyorIn.IsLiftInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Unloading can't run.", "Lift in sensor is detected.");
                        }

                        if (equipment.unloader.ConveyorIn.IsLiftInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Unloading can't run.", "Lift in Complete sensor is detected.");
                        }

                        if (!equipment.unloader.ConveyorIn.MotorX.MotionComplete)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Unloading can't run.", "ULD Empty Conveyor status is moving.");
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
                    #region Lift Down Check
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            // The count is zeroed as soon as the lift is at the wait position,
                            // whether or not the conveyor then sees a tray.
                            equipment.UnloaderInTrayCount = 0;

                            // A tray at the conveyor's lift sensors after lowering is passed on
                            // with the conveyor's Unload; with none, the sequence goes straight to
                            // the port report.
                            if (equipment.unloader.ConveyorIn.IsLiftInSensor ||
                                equipment.unloader.ConveyorIn.IsLiftInCompleteSensor)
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
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Empty Lift Unloading can't run.", "Lift is not wait position.");
                            Step = LiftInSteps.S3300_LIFT_DOWN;
                        }
                    }
                    #endregion
                    break;

                case LiftInSteps.S3400_CONVEYOR_UNLOAD:
                    // Unload is called once; S3405 then waits for the conveyor to report
                    // IsWorkEnd.
                    equipment.unloader.ConveyorIn.Unload();
                    Step = LiftInSteps.S3405_CONVEYOR_UNLOAD_CHECK;
                    break;

                case LiftInSteps.S3405_CONVEYOR_UNLOAD_CHECK:
                    if (equipment.unloader.ConveyorIn.IsWorkEnd)
                    {
                        // The found count is cleared here, after the conveyor finishes.
                        _trayCount = 0;
                        Step = LiftInSteps.S3500_PORT_STATUS_CIM_SEND;
                    }
                    break;

                // Reports AVL instead of FUL, with the same skip and retry rules as the loading
                // report.
                case LiftInSteps.S3500_PORT_STATUS_CIM_SEND:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftInSteps.S3999_TRAY_UNLOADING_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P05, En_Tray_Code.P, true, En_Port_Status.AVL, ""))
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

                // Back to S0000_WAIT. With a zero count and the lift at the wait position,
                // ExecuteAuto's no-tray branch then has nothing to do.
                case LiftInSteps.S3999_TRAY_UNLOADING_END:
                    Step = LiftInSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Action

        /// <summary>
        /// Reads the wait position and velocity parameters on each call and returns whether MotorZ
        /// accepted the move. Callers advance their step only when it returns true.
        /// </summary>
        public bool MoveStayPosition()
        {
            object valObj;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Wait_Position, out valObj);
            double position = double.Parse(string.Format("{0}", valObj));

            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Wait_Velocity, out valObj);
            double velocity = double.Parse(string.Format("{0}", valObj));
            return MotorZ.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Every lift-up and pitch move uses the process velocity parameter, with the target given
        /// by the caller. S1310, S1320, S1330 and their S23xx counterparts ignore the result and
        /// rely on the check step that follows.
        /// </summary>
        public bool MoveTrayInPosition(double position)
        {
            object valObj;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Process_Velocity, out valObj);
            double velocity = double.Parse(string.Format("{0}", valObj));

            return MotorZ.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Starts unloading only in Stop and returns whether it did so; in any other mode it
        /// returns false and leaves Step alone. ExecuteStep runs UnloadingTray outside Home, so the
        /// sequence proceeds without leaving Stop.
        /// </summary>
        public bool Unload()
        {
            if (UnitMode.Equals(En_Equipment_Mode.Stop))
            {
                Step = LiftInSteps.S3000_TRAY_UNLOADING_START;
                return true;
            }

            return false;
        }
        #endregion
    }
}
