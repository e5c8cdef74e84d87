/*
 * Runs the unloader reverse stage as a state machine polled through ExecuteStep. The stage has two
 * vacuum holders, each carried by a Z lift axis and an R rotation axis. Each tick first runs both
 * vacuum holders and their per-holder sub-sequences, then acts on UnitMode: Stop resets the steps
 * and clears home status, Home drives ExecuteHome, and Auto or Manual runs the pick and unload
 * sequences that share the single Step field. In Auto, ExecuteAuto chooses work from the WAIT
 * step: it unloads when a panel is held, and otherwise picks from the AOI stage when the recipe,
 * unloader Handler1 and the AOI stage allow it. The pick sequence lifts, turns to 0 degrees,
 * lowers, and hands vacuum and panel data over from the AOI stage, while the unload sequence
 * lifts, turns to 180 degrees, lowers and waits until both holders are empty. All target positions
 * and speeds are read from equipment.sm and parsed as doubles on every use.
 */
using System;

namespace TALVIZO
{
    public class UnloaderReverseStage : ReverseStage
    {
        /// <summary>
        /// Main sequence step shared by the pick (S1xxx) and unload (S2xxx) sequences; only
        /// S0000_WAIT lets ExecuteAuto start new work.
        /// </summary>
        private UnloaderReverseStageSteps _step;
        /// <summary>
        /// Last step seen by ExecuteStep; when it differs from Step, sequenceChangedTime is
        /// restarted and the new step name is logged once per change.
        /// </summary>
        private UnloaderReverseStageSteps _oldStep;
        /// <summary>
        /// Current step of ExecuteHome; Init_Seq returns it to S0000_WAIT so a later homing run
        /// starts again from the status check.
        /// </summary>
        private ReverseStageHomeSteps _homeStep;
        /// <summary>
        /// Sub-sequence of vacuum holder 1, advanced every tick by Seq_Stage1Step; set by the S1300
        /// pick step or by Picker_1_Scrap, and back in S0000_WAIT when done. Init_Seq does not
        /// reset it.
        /// </summary>
        public UnloaderReverseStage.StageSteps _stage1Step;
        /// <summary>
        /// Same role as _stage1Step for holder 2; the pick sequence waits in S1310 until both
        /// fields are S0000_WAIT.
        /// </summary>
        public UnloaderReverseStage.StageSteps _stage2Step;

        /// <summary>
        /// True when no work is running (Step is WAIT), both axis pairs sit at the stay position (R
        /// at 180 degrees, Z down), and no panel is held.
        /// </summary>
        public bool IsPlaceEnable
        {
            get
            {
                if (IsWorkEnd && IsStayPosition && !IsExist)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// True only while the unload sequence waits in S2230 with a panel present; that step is
        /// left only once both holders report empty.
        /// </summary>
        public bool IsPickEnable
        {
            get
            {
                if (IsExist && Step == UnloaderReverseStageSteps.S2230_PANEL_EXIST_CHECK)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Panel data for holder 1, kept in Panel_Info_Manager under the ULD_Reverse_Stage_1 name
        /// and read at index 0; assigning replaces the stored record.
        /// </summary>
        public override Panel_Info Panel1
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Reverse_Stage_1, 0);
            }

            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Reverse_Stage_1, value);
            }
        }

        /// <summary>
        /// Panel data for holder 2, same scheme as Panel1 under the ULD_Reverse_Stage_2 name.
        /// </summary>
        public override Panel_Info Panel2
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Reverse_Stage_2, 0);
            }

            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Reverse_Stage_2, value);
            }
        }

        /// <summary>
        /// Plain accessor for _step; a newly written value is picked up by ExecuteStep on its next
        /// call for timing and logging.
        /// </summary>
        public UnloaderReverseStageSteps Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Reads the Z1 up target from equipment.sm, converts it to a double through its string
        /// form, and asks MotorZ1 whether it is within the shared Inposition_Offset of that target.
        /// The seven position properties below follow the same pattern for their own axis and
        /// target. A stored value that is not numeric text makes double.Parse throw.
        /// </summary>
        public bool IsPositionZ1Up
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Up_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorZ1.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsPositionZ1Down
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Down_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorZ1.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsPositionR1Degree0
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_0_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorR1.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsPositionR1Degree180
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_180_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorR1.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsPositionZ2Up
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Up_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorZ2.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsPositionZ2Down
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Down_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorZ2.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsPositionR2Degree0
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_0_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorR2.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }

        public bool IsPositionR2Degree180
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_180_Position, out pos);

                double tgt_position = double.Parse(string.Format("{0}", pos));
                return MotorR2.Is_Inposition(tgt_position, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Only the idle WAIT step counts as work ended; any pick or unload step counts as busy,
        /// including the S2230 wait for removal.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == UnloaderReverseStageSteps.S0000_WAIT)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Stay position means both rotators at 180 degrees and both lifts down, the pose in which
        /// both the unload sequence and homing end.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                if (IsPositionR1Degree180 && IsPositionR2Degree180 && IsPositionZ1Down && IsPositionZ2Down)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Times one pick or unload cycle: started at S1000 or S2000, stopped at S1999 or S2999,
        /// and reset by Init_Seq.
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();

        /// <summary>
        /// Passes the four axes to the base in the order Z1, R1, Z2, R2, and starts in WAIT. It
        /// wires each vacuum holder to its vacuum valve, blow valve, vacuum sensor and alarm, and
        /// attaches the door interlock checks to all four motors.
        /// </summary>
        public UnloaderReverseStage(Equipment equipment) : base(equipment, MotorAxis.ULD_Rotation_Unit_Z_1, MotorAxis.ULD_Rotation_Unit_R_1, MotorAxis.ULD_Rotation_Unit_Z_2, MotorAxis.ULD_Rotation_Unit_R_2, "UnloaderReverseStage")
        {
            Step = UnloaderReverseStageSteps.S0000_WAIT;
            _oldStep = UnloaderReverseStageSteps.S0000_WAIT;

            Stage1.Initialize(OutputData.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve, OutputData.ULD_Cell_Reverse_1_Blow_On_Sol_Valve, InputData.ULD_Cell_Reverse_1_Vaccum_On_Check, En_Alarm_List.AL_0840_ULD_REVERSE_1_VACUUM_ON_CHECK);
            Stage2.Initialize(OutputData.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve, OutputData.ULD_Cell_Reverse_2_Blow_On_Sol_Valve, InputData.ULD_Cell_Reverse_2_Vaccum_On_Check, En_Alarm_List.AL_0841_ULD_REVERSE_2_VACUUM_ON_CHECK);

            // These six steps are the motion-completion checks. While Step is one of them, an
            // equipment-wide Pause does not switch this unit to Pause; that happens once Step
            // moves to a step not in the list.
            pauseDisableList.Add(UnloaderReverseStageSteps.S1205_Z_POSITION_CHECK);
            pauseDisableList.Add(UnloaderReverseStageSteps.S1215_R_POSITION_CHECK);
            pauseDisableList.Add(UnloaderReverseStageSteps.S1225_Z_POSITION_CHECK);
            pauseDisableList.Add(UnloaderReverseStageSteps.S2205_Z_POSITION_CHECK);
            pauseDisableList.Add(UnloaderReverseStageSteps.S2215_R_POSITION_CHECK);
            pauseDisableList.Add(UnloaderReverseStageSteps.S2225_Z_POSITION_CHECK);

            // The same door check is attached to jog and absolute moves of every axis; the jog
            // check ignores its direction flag.
            MotorR1.Check_Jog_Interlock = Jog_Interlock;
            MotorR1.Check_Move_Interlock = Move_Interlock;
            MotorZ1.Check_Jog_Interlock = Jog_Interlock;
            MotorZ1.Check_Move_Interlock = Move_Interlock;
            MotorR2.Check_Jog_Interlock = Jog_Interlock;
            MotorR2.Check_Move_Interlock = Move_Interlock;
            MotorZ2.Check_Jog_Interlock = Jog_Interlock;
            MotorZ2.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Returns true when the logged-in user is not Master and a door is open; each motor
        /// receives this through Check_Move_Interlock.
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
        /// Same condition as Move_Interlock, independent of jog direction.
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
        /// Returns the main and home steps to WAIT and resets the cycle timer; ExecuteStep calls it
        /// on every tick in Stop mode. The holder sub-steps and isHomeComplete are not touched
        /// here.
        /// </summary>
        public void Init_Seq()
        {
            Step = UnloaderReverseStageSteps.S0000_WAIT;
            _homeStep = ReverseStageHomeSteps.S0000_WAIT;
            Tact_Move.Reset();
        }

        /// <summary>
        /// Only starts work from WAIT; once a sequence runs, it owns Step until its end step sets
        /// WAIT again. A held panel is unloaded first. Picking needs the recipe's Uld_Reverse flag,
        /// unloader Handler1 parked at stay and empty, and the AOI stage reporting IsPickEnable.
        /// </summary>
        private void ExecuteAuto()
        {
            if (Step == UnloaderReverseStageSteps.S0000_WAIT)
            {
                if (IsExist)
                {
                    Step = UnloaderReverseStageSteps.S2000_PANEL_UNLOAD_START;
                }
                else
                {
                    if (equipment.Cur_Main_Recipe.tray_info.Uld_Reverse && equipment.unloader.Handler1.IsStayPosition && !equipment.unloader.Handler1.IsExist && equipment.after.AoiStage.IsPickEnable)
                    {
                        Step = UnloaderReverseStageSteps.S1000_PICK_AOI_STAGE_START;
                    }
                }
            }
        }

        /// <summary>
        /// In Auto or Manual only, raises a holder's vacuum alarm when its own process has finished
        /// with the vacuum solenoid on but the sensor reading no vacuum. The door check below runs
        /// in every mode.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                if (Stage1.IsWorkEnd && Stage1.VacuumSolOn && !Stage1.IsVacuumSensor)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0840_ULD_REVERSE_1_VACUUM_ON_CHECK);
                }

                if (Stage2.IsWorkEnd && Stage2.VacuumSolOn && !Stage2.IsVacuumSensor)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0841_ULD_REVERSE_2_VACUUM_ON_CHECK);
                }
            }

            // Same condition as the motor interlocks; Move_Stop(300) is sent to each axis whose
            // MotionComplete is false, again on each call while the door stays open.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (MotorZ1.MotionComplete == false)
                {
                    MotorZ1.Move_Stop(300);
                }
                if (MotorR1.MotionComplete == false)
                {
                    MotorR1.Move_Stop(300);
                }
                if (MotorZ2.MotionComplete == false)
                {
                    MotorZ2.Move_Stop(300);
                }
                if (MotorR2.MotionComplete == false)
                {
                    MotorR2.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// Called once per scan. The step-change bookkeeping and the holder processes run before
        /// the mode switch, so vacuum control and the holder sub-sequences, including scrap, keep
        /// running in Stop, Pause and Home.
        /// </summary>
        public override void ExecuteStep()
        {
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            Stage1.ExecuteProcess();
            Stage2.ExecuteProcess();
            Seq_Stage1Step();
            Seq_Stage2Step();

            // Stop resets the sequences on every tick and clears isHomeComplete, so switching from
            // Stop to Home runs ExecuteHome again from its first step.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Freezing the step timer means time spent paused does not count toward the 0.5 s
                // wait in S2200.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // ExecuteHome is driven only until it sets isHomeComplete; after that, Home mode
                // does nothing here.
                if (IsHomeComplete == false)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Resumes the step timer that was stopped during Pause.
                sequenceChangedTime.Start();  
           
                // An equipment-wide pause moves this unit into Pause at once unless Step is a
                // motion check in pauseDisableList. In that case the sequence keeps running this
                // tick and the test repeats on the next tick.
                if(equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Only Auto picks new work; in Manual, a sequence runs only if Step has been set
                // to a pick or unload step through the public setter. Both sequence methods run
                // every tick, and each acts only on its own step values.
                if (UnitMode == En_Equipment_Mode.Auto)
                    ExecuteAuto();
                Seq_PickAoiStage();
                Seq_Unload();
                
            }
        }

        /// <summary>
        /// Homing walks a fixed order: check axis health and that both handlers are homed, home
        /// both Z axes, then both R axes, turn both R to 180 degrees, lower both Z, and set
        /// isHomeComplete. Each check step waits at least 1 s after its command was issued. It then
        /// stays put, calling the alarm or interlock message again on each tick, until its
        /// condition holds.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                case ReverseStageHomeSteps.S0000_WAIT:
                    _homeStep = ReverseStageHomeSteps.S1000_STATUS_CHECK;
                    break;
                case ReverseStageHomeSteps.S1000_STATUS_CHECK:
                    // Error stops are checked before power, so while any axis is in error stop, no
                    // power-off alarm is raised. Alarm_Manager.Occurred is called again on every
                    // tick the condition persists.
                    if (MotorR1.ErrorStop || MotorZ1.ErrorStop || MotorR2.ErrorStop || MotorZ2.ErrorStop)
                    {
                        if (MotorR1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0371_ULD_ROTATION_UNIT_R_1_ERROR_STOP);
                        }

                        if (MotorZ1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0381_ULD_ROTATION_UNIT_Z_1_ERROR_STOP);
                        }

                        if (MotorR2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0391_ULD_ROTATION_UNIT_R_2_ERROR_STOP);
                        }

                        if (MotorZ2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0401_ULD_ROTATION_UNIT_Z_2_ERROR_STOP);
                        }
                    }
                    else if (!MotorR1.PowerOn || !MotorZ1.PowerOn || !MotorR2.PowerOn || !MotorZ2.PowerOn)
                    {
                        if (!MotorR1.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0370_ULD_ROTATION_UNIT_R_1_POWER_OFF);
                        }

                        if (!MotorZ1.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0380_ULD_ROTATION_UNIT_Z_1_POWER_OFF);
                        }

                        if (!MotorR2.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0390_ULD_ROTATION_UNIT_R_2_POWER_OFF);
                        }

                        if (!MotorZ2.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0400_ULD_ROTATION_UNIT_Z_2_POWER_OFF);
                        }
                    }
                    else
                    {
                        // Homing starts only after unloader Handler1 and the after-section
                        // Handler2 both report home complete; until then this step waits without
                        // raising an alarm.
                        if(equipment.unloader.Handler1.IsHomeComplete && equipment.after.Handler2.IsHomeComplete)
                        _homeStep = ReverseStageHomeSteps.S2000_Z_HOME_START;
                    }
                    break;
                case ReverseStageHomeSteps.S2000_Z_HOME_START:
                    // Both Z axes must accept the home command in the same tick. If Z1 accepts and
                    // Z2 does not, the step stays here and Z1 is told to home again on the next
                    // tick.
                    if (MotorZ1.Home())
                    {
                        if (MotorZ2.Home())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = ReverseStageHomeSteps.S2100_Z_HOME_CHECK;
                        }
                    }
                    break;
                case ReverseStageHomeSteps.S2100_Z_HOME_CHECK:
                    // Checks nothing until at least 1 s has passed since the home commands; the
                    // early return skips the rest of ExecuteHome for this tick.
                    if (homeCheckedTime.Seconds < 1) return;

                    // While either Z is not homed, the step waits. An alarm is raised only for an
                    // axis that is no longer homing and is in error stop, so an axis that is still
                    // homing just keeps the step waiting.
                    if (!MotorZ1.IsHomed || !MotorZ2.IsHomed)
                    {
                        if (MotorZ1.Homing == false && MotorZ1.ErrorStop == true)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0381_ULD_ROTATION_UNIT_Z_1_ERROR_STOP);
                        }

                        if (MotorZ2.Homing == false && MotorZ2.ErrorStop == true)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0401_ULD_ROTATION_UNIT_Z_2_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStep = ReverseStageHomeSteps.S2200_R_HOME_START;
                    }
                    break;
                case ReverseStageHomeSteps.S2200_R_HOME_START:
                    // R homing starts only after both Z axes reported homed in S2100, with the
                    // same pairing rule as the Z home step.
                    if (MotorR1.Home())
                    {
                        if (MotorR2.Home())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = ReverseStageHomeSteps.S2300_R_HOME_CHECK;
                        }
                    }
                    break;
                case ReverseStageHomeSteps.S2300_R_HOME_CHECK:
                    // Same 1 s delay and error-only alarm rule as the Z home check, applied to
                    // both R axes.
                    if (homeCheckedTime.Seconds < 1) return;

                    if (!MotorR1.IsHomed || !MotorR2.IsHomed)
                    {
                        if (MotorR1.Homing == false && MotorR1.ErrorStop == true)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0371_ULD_ROTATION_UNIT_R_1_ERROR_STOP);
                        }

                        if (MotorR2.Homing == false && MotorR2.ErrorStop == true)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0391_ULD_ROTATION_UNIT_R_2_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStep = ReverseStageHomeSteps.S3000_R_MOVE_180_DEG;
                    }
                    break;
                case ReverseStageHomeSteps.S3000_R_MOVE_180_DEG:
                    // Both rotators are sent to their 180 degree targets from equipment.sm; both
                    // must accept in the same tick before the check step starts its timer.
                    if (Move_R_1_Deg_180_Position())
                    {
                        if (Move_R_2_Deg_180_Position())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = ReverseStageHomeSteps.S3100_R_POSITION_CHECK;
                        }
                    }
                    break;
                case ReverseStageHomeSteps.S3100_R_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1) return;

                    // After the 1 s delay, error stops raise alarms. Otherwise the position is
                    // judged only once both rotators report motion complete; a finished move that
                    // misses its target keeps the step here and posts an interlock message per
                    // axis on each tick.
                    if (MotorR1.ErrorStop || MotorR2.ErrorStop)
                    {
                        if (MotorR1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0371_ULD_ROTATION_UNIT_R_1_ERROR_STOP);
                        }
                        if (MotorR2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0391_ULD_ROTATION_UNIT_R_2_ERROR_STOP);
                        }
                    }
                    else if (MotorR1.MotionComplete && MotorR2.MotionComplete)
                    {
                        if (IsPositionR1Degree180 && IsPositionR2Degree180)
                            _homeStep = ReverseStageHomeSteps.S3200_Z_MOVE_DOWN_POSITION;
                        else
                        {
                            if(!IsPositionR1Degree180)
                            {
                                Interlock_Manager.Add_Interlock_Msg("ULD Reverse Home can't run.", "Reverse R 1 is not 180 deg.");
                            }

                            if(!IsPositionR2Degree180)
                            {
                                Interlock_Manager.Add_Interlock_Msg("ULD Reverse Home can't run.", "Reverse R 2 is not 180 deg.");
                            }
                        }
                    }
                    break;
                case ReverseStageHomeSteps.S3200_Z_MOVE_DOWN_POSITION:
                    // Lowering happens only after both rotators were confirmed at 180 degrees.
                    if (Move_Z_1_Down_Position())
                    {
                        if (Move_Z_2_Down_Position())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = ReverseStageHomeSteps.S3300_Z_POSITION_CHECK;
                        }
                    }
                    break;
                case ReverseStageHomeSteps.S3300_Z_POSITION_CHECK:
                    // Same delay, alarm and interlock-message rules as S3100, applied to the Z
                    // down targets.
                    if (homeCheckedTime.Seconds < 1) return;

                    if (MotorZ1.ErrorStop || MotorZ2.ErrorStop)
                    {
                        if (MotorZ1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0381_ULD_ROTATION_UNIT_Z_1_ERROR_STOP);
                        }

                        if (MotorZ2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0401_ULD_ROTATION_UNIT_Z_2_ERROR_STOP);
                        }
                    }
                    else if (MotorZ1.MotionComplete && MotorZ2.MotionComplete)
                    {
                        if (IsPositionZ1Down && IsPositionZ2Down)
                            _homeStep = ReverseStageHomeSteps.S9999_END;
                        else
                        {
                            if (!IsPositionZ1Down)
                            {
                                Interlock_Manager.Add_Interlock_Msg("ULD Reverse Home can't run.", "Reverse Z 1 is not down position.");
                            }

                            if (!IsPositionZ2Down)
                            {
                                Interlock_Manager.Add_Interlock_Msg("ULD Reverse Home can't run.", "Reverse Z 2 is not down position.");
                            }
                        }
                    }
                    break;
                case ReverseStageHomeSteps.S9999_END:
                    // Marks homing done and rewinds the home step; ExecuteStep stops calling
                    // ExecuteHome while IsHomeComplete is true.
                    isHomeComplete = true;
                    _homeStep = ReverseStageHomeSteps.S0000_WAIT;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Picks from the AOI stage: wait for both handlers to be clear, raise both lifts, turn
        /// both rotators to 0 degrees, lower, then start the holder sub-sequences and wait for
        /// them. Each move step pairs with a check step that sends Step back to reissue the move
        /// until the axes stop inside their targets.
        /// </summary>
        public void Seq_PickAoiStage()
        {
            switch (Step)
            {
                case UnloaderReverseStageSteps.S1000_PICK_AOI_STAGE_START:
                    Tact_Move.Start();
                    Step = UnloaderReverseStageSteps.S1100_HANDLER_1_POSITION_CHECK;
                    break;
                case UnloaderReverseStageSteps.S1100_HANDLER_1_POSITION_CHECK:
                    // Handler Y counts as clear when its position is at or below its stay
                    // coordinate, or in position at it. Example: with stay at 100, a handler at 80
                    // passes, while a handler at 150 keeps the sequence waiting here.
                    double pos = equipment.unloader.Handler1.Get_Position_Y_Stay();
                    if (pos >= equipment.unloader.Handler1.MotorY.Position || equipment.unloader.Handler1.MotorY.Is_Inposition(pos, equipment.Setting.Inposition_Offset))
                        Step = UnloaderReverseStageSteps.S1110_HANDLER_2_POSITION_CHECK;
                    break;
                case UnloaderReverseStageSteps.S1110_HANDLER_2_POSITION_CHECK:
                    // Same clearance test for the after-section Handler2.
                    double pos3 = equipment.after.Handler2.Get_Position_Y_Stay();
                    if (pos3 >= equipment.after.Handler2.MotorY.Position || equipment.after.Handler2.MotorY.Is_Inposition(pos3, equipment.Setting.Inposition_Offset))
                        Step = UnloaderReverseStageSteps.S1200_MOVE_Z_UP_POSITION;
                    break;
                case UnloaderReverseStageSteps.S1200_MOVE_Z_UP_POSITION:
                    // With the short-circuit &&, if Z1 does not accept the move, Z2 is not
                    // commanded this tick; both are sent again on the next tick until both accept.
                    if (Move_Z_1_Up_Position() && Move_Z_2_Up_Position())
                    {
                        Step = UnloaderReverseStageSteps.S1205_Z_POSITION_CHECK;
                    }

                    break;
                case UnloaderReverseStageSteps.S1205_Z_POSITION_CHECK:
                    // Waits for both lifts to stop; if either ended outside its up target, S1200
                    // issues the move again.
                    if (MotorZ1.MotionComplete && MotorZ2.MotionComplete)
                    {
                        if (IsPositionZ1Up && IsPositionZ2Up)
                        {
                            Step = UnloaderReverseStageSteps.S1210_MOVE_R_DEG_0;
                        }
                        else
                        {
                            Step = UnloaderReverseStageSteps.S1200_MOVE_Z_UP_POSITION;
                        }
                    }
                    break;
                case UnloaderReverseStageSteps.S1210_MOVE_R_DEG_0:
                    // Rotation to 0 degrees is reached only after S1205 confirmed both lifts up.
                    if (Move_R_1_Deg_0_Position() && Move_R_2_Deg_0_Position())
                    {
                        Step = UnloaderReverseStageSteps.S1215_R_POSITION_CHECK;
                    }

                    break;
                case UnloaderReverseStageSteps.S1215_R_POSITION_CHECK:
                    if (MotorR1.MotionComplete && MotorR2.MotionComplete)
                    {
                        if (IsPositionR1Degree0 && IsPositionR2Degree0)
                        {
                            Step = UnloaderReverseStageSteps.S1220_MOVE_Z_DOWN;
                        }
                        else
                        {
                            Step = UnloaderReverseStageSteps.S1210_MOVE_R_DEG_0;
                        }
                    }
                    break;
                case UnloaderReverseStageSteps.S1220_MOVE_Z_DOWN:
                    if (Move_Z_1_Down_Position() && Move_Z_2_Down_Position())
                    {
                        Step = UnloaderReverseStageSteps.S1225_Z_POSITION_CHECK;
                    }

                    break;
                case UnloaderReverseStageSteps.S1225_Z_POSITION_CHECK:
                    // Waits for both lifts to stop; a miss on either down target goes back to
                    // S1220 to reissue the move.
                    if (MotorZ1.MotionComplete && MotorZ2.MotionComplete)
                    {
                        if (IsPositionZ1Down && IsPositionZ2Down)
                        {
                            Step = UnloaderReverseStageSteps.S1300_PICK_START;
                        }
                        else
                        {
                            Step = UnloaderReverseStageSteps.S1220_MOVE_Z_DOWN;
                        }
                    }
                    break;
                case UnloaderReverseStageSteps.S1300_PICK_START:
                    // A holder sub-sequence starts only where the AOI stage reports a panel. A
                    // holder without one stays in WAIT, so S1310 treats it as done; if neither has
                    // a panel, the pick ends without any vacuum handover.
                    if (equipment.after.AoiStage.Stage1.IsExist)
                        _stage1Step = UnloaderReverseStage.StageSteps.S1000_PICK_AOI_STAGE_START;
                    if (equipment.after.AoiStage.Stage2.IsExist)
                        _stage2Step = UnloaderReverseStage.StageSteps.S1000_PICK_AOI_STAGE_START;

                    Step = UnloaderReverseStageSteps.S1310_PICK_WAIT;
                    break;
                case UnloaderReverseStageSteps.S1310_PICK_WAIT:
                    // Waits until every started holder sub-sequence has returned to WAIT through
                    // S9999_STEP_END.
                    if (_stage1Step == UnloaderReverseStage.StageSteps.S0000_WAIT && _stage2Step == UnloaderReverseStage.StageSteps.S0000_WAIT)
                    {
                        Step = UnloaderReverseStageSteps.S1999_PICK_AOI_STAGE_END;
                    }
                    break;
                case UnloaderReverseStageSteps.S1999_PICK_AOI_STAGE_END:
                    // Stops the cycle timer and frees Step so ExecuteAuto can choose the next job.
                    Tact_Move.Stop();
                    Step = UnloaderReverseStageSteps.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Unloads: if the axes are already at stay position, goes straight to waiting for removal.
        /// Otherwise it blows the AOI stage holders, waits for both handlers to be clear, lifts,
        /// turns to 180 degrees, lowers, and then waits until both holders are empty.
        /// </summary>
        public void Seq_Unload()
        {
            switch (Step)
            {
                case UnloaderReverseStageSteps.S2000_PANEL_UNLOAD_START:
                    Tact_Move.Start();
                    Step = UnloaderReverseStageSteps.S2100_STAY_POSITION_CHECK;
                    break;
                case UnloaderReverseStageSteps.S2100_STAY_POSITION_CHECK:

                    if (IsStayPosition)
                    {
                        Step = UnloaderReverseStageSteps.S2230_PANEL_EXIST_CHECK;
                    }
                    else
                    {
                        // Blow on the AOI stage holders is switched on here and off only after the
                        // lowering is confirmed in S2225; the stay-position shortcut skips both.
                        equipment.after.AoiStage.Stage1.BlowSolOn = true;
                        equipment.after.AoiStage.Stage2.BlowSolOn = true;
                        Step = UnloaderReverseStageSteps.S2110_HANDLER_1_POSITION_CHECK;
                    }
                    break;
                case UnloaderReverseStageSteps.S2110_HANDLER_1_POSITION_CHECK:
                    double pos = equipment.unloader.Handler1.Get_Position_Y_Stay();
                    if (pos >= equipment.unloader.Handler1.MotorY.Position || equipment.unloader.Handler1.MotorY.Is_Inposition(pos, equipment.Setting.Inposition_Offset))
                        Step = UnloaderReverseStageSteps.S2120_HANDLER_2_POSITION_CHECK;
                    break;
                case UnloaderReverseStageSteps.S2120_HANDLER_2_POSITION_CHECK:
                    double pos3 = equipment.after.Handler2.Get_Position_Y_Stay();
                    if (pos3 >= equipment.after.Handler2.MotorY.Position || equipment.after.Handler2.MotorY.Is_Inposition(pos3, equipment.Setting.Inposition_Offset))
                        Step = UnloaderReverseStageSteps.S2200_MOVE_Z_UP_POSITION;
                    break;
                case UnloaderReverseStageSteps.S2200_MOVE_Z_UP_POSITION:
                    // sequenceChangedTime was restarted on entering this step, so the lift waits
                    // at least 0.5 s of unpaused time. A retry from S2205 re-enters this step and
                    // waits again.
                    if (sequenceChangedTime.Seconds < 0.5) break;
                    if (Move_Z_1_Up_Position() && Move_Z_2_Up_Position())
                    {
                        Step = UnloaderReverseStageSteps.S2205_Z_POSITION_CHECK;
                    }

                    break;
                case UnloaderReverseStageSteps.S2205_Z_POSITION_CHECK:
                    if (MotorZ1.MotionComplete && MotorZ2.MotionComplete)
                    {
                        if (IsPositionZ1Up && IsPositionZ2Up)
                        {
                            // Rotation to 180 degrees is reached only after both lifts were
                            // confirmed up.
                            Step = UnloaderReverseStageSteps.S2210_MOVE_R_DEG_180;
                        }
                        else
                        {
                            Step = UnloaderReverseStageSteps.S2200_MOVE_Z_UP_POSITION;
                        }
                    }
                    break;
                case UnloaderReverseStageSteps.S2210_MOVE_R_DEG_180:
                    if (Move_R_1_Deg_180_Position() && Move_R_2_Deg_180_Position())
                    {
                        Step = UnloaderReverseStageSteps.S2215_R_POSITION_CHECK;
                    }

                    break;
                case UnloaderReverseStageSteps.S2215_R_POSITION_CHECK:
                    // Waits for both rotators to stop; a miss on either 180 degree target goes
                    // back to S2210 to reissue the move.
                    if (MotorR1.MotionComplete && MotorR2.MotionComplete)
                    {
                        if (IsPositionR1Degree180 && IsPositionR2Degree180)
                        {
                            Step = UnloaderReverseStageSteps.S2220_MOVE_Z_DOWN;
                        }
                        else
                        {
                            Step = UnloaderReverseStageSteps.S2210_MOVE_R_DEG_180;
                        }
                    }
                    break;
                case UnloaderReverseStageSteps.S2220_MOVE_Z_DOWN:
                    if (Move_Z_1_Down_Position() && Move_Z_2_Down_Position())
                    {
                        Step = UnloaderReverseStageSteps.S2225_Z_POSITION_CHECK;
                    }

                    break;
                case UnloaderReverseStageSteps.S2225_Z_POSITION_CHECK:
                    if (MotorZ1.MotionComplete && MotorZ2.MotionComplete)
                    {
                        if (IsPositionZ1Down && IsPositionZ2Down)
                        {
                            // The AOI stage blow is switched off only once both lifts are
                            // confirmed down.
                            equipment.after.AoiStage.Stage1.BlowSolOn = false;
                            equipment.after.AoiStage.Stage2.BlowSolOn = false;
                            Step = UnloaderReverseStageSteps.S2230_PANEL_EXIST_CHECK;
                        }
                        else
                        {
                            Step = UnloaderReverseStageSteps.S2220_MOVE_Z_DOWN;
                        }
                    }
                    break;
                case UnloaderReverseStageSteps.S2230_PANEL_EXIST_CHECK:
                    // Both holders must read empty before the unload ends; IsPickEnable reports
                    // true for as long as Step stays here with a panel present.
                    if (!Stage1.IsExist && !Stage2.IsExist)
                        Step = UnloaderReverseStageSteps.S2999_PANEL_UNLOAD_END;
                    break;
                case UnloaderReverseStageSteps.S2999_PANEL_UNLOAD_END:
                    // Stops the cycle timer and returns to WAIT, where ExecuteAuto can start a
                    // pick next.
                    Tact_Move.Stop();
                    Step = UnloaderReverseStageSteps.S0000_WAIT;
                    break;
                default:
                    break;
            }



        }



        /// <summary>
        /// Holder 1 sub-sequence. The pick path switches this holder's vacuum on, then switches AOI
        /// stage holder 1's vacuum off, then moves the panel data; the scrap path switches the
        /// vacuum off and clears the panel data. Each vacuum step acts only while the holder's
        /// process reports work end, and advances once the solenoid state matches.
        /// </summary>
        public void Seq_Stage1Step()
        {
            switch (_stage1Step)
            {
                case UnloaderReverseStage.StageSteps.S1000_PICK_AOI_STAGE_START:
                    _stage1Step = UnloaderReverseStage.StageSteps.S1100_VACUUM_ON;
                    break;
                case UnloaderReverseStage.StageSteps.S1100_VACUUM_ON:
                    // Calls VacuumOn while the solenoid is off, and moves on in a later tick once
                    // the holder is idle again with the solenoid on; the AOI side is released only
                    // after this holder has taken over.
                    if (Stage1.IsWorkEnd)
                    {
                        if (Stage1.VacuumSolOn)
                        {
                            _stage1Step = UnloaderReverseStage.StageSteps.S1110_AOI_STAGE_VACUUM_OFF;
                        }
                        else
                        {
                            Stage1.VacuumOn();
                        }
                    }
                    break;
                case UnloaderReverseStage.StageSteps.S1110_AOI_STAGE_VACUUM_OFF:
                    // The AOI stage holder is released with the same wait-then-check pattern,
                    // driven through its own IsWorkEnd and VacuumSolOn.
                    if (equipment.after.AoiStage.Stage1.IsWorkEnd)
                    {
                        if (!equipment.after.AoiStage.Stage1.VacuumSolOn)
                        {
                            _stage1Step = UnloaderReverseStage.StageSteps.S1120_DATA_SET;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage1.VacuumOff();
                        }
                    }
                    break;
                case UnloaderReverseStage.StageSteps.S1120_DATA_SET:
                    // The AOI record is marked Uld_Reverse and stored in this stage's Panel1 slot,
                    // and the AOI slot receives a fresh Panel_Info, so the data now sits in this
                    // stage's slot.
                    Panel_Info temp_panel_data_1 = equipment.after.AoiStage.Panel1;
                    temp_panel_data_1.Uld_Reverse = true;
                    Panel1 = temp_panel_data_1;
                    equipment.after.AoiStage.Panel1 = new Panel_Info();

                    _stage1Step = UnloaderReverseStage.StageSteps.S9999_STEP_END;
                    break;
                // Scrap path, started by Picker_1_Scrap, discards the panel instead of taking it
                // from the AOI stage.
                case UnloaderReverseStage.StageSteps.S9000_SCRAP_START:
                    _stage1Step = UnloaderReverseStage.StageSteps.S9100_VACUUM_OFF;
                    break;
                case UnloaderReverseStage.StageSteps.S9100_VACUUM_OFF:
                    // Calls VacuumOff while the solenoid is on, and advances once the holder is
                    // idle with the solenoid off.
                    if (Stage1.IsWorkEnd)
                    {
                        if (!Stage1.VacuumSolOn)
                        {
                            _stage1Step = UnloaderReverseStage.StageSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            Stage1.VacuumOff();
                        }
                    }
                    break;
                case UnloaderReverseStage.StageSteps.S9110_DATA_SET:
                    // Replaces the stored record with a new empty Panel_Info.
                    Panel1 = new Panel_Info();

                    _stage1Step = UnloaderReverseStage.StageSteps.S9999_STEP_END;
                    break;
                // Pass-through back to WAIT; the switch has no default, so WAIT and any other
                // value do nothing.
                case UnloaderReverseStage.StageSteps.S9999_STEP_END:
                    _stage1Step = UnloaderReverseStage.StageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Mirror of Seq_Stage1Step for holder 2, using AOI stage holder 2 and Panel2.
        /// </summary>
        public void Seq_Stage2Step()
        {
            switch (_stage2Step)
            {
                case UnloaderReverseStage.StageSteps.S1000_PICK_AOI_STAGE_START:
                    _stage2Step = UnloaderReverseStage.StageSteps.S1100_VACUUM_ON;
                    break;
                case UnloaderReverseStage.StageSteps.S1100_VACUUM_ON:
                    if (Stage2.IsWorkEnd)
                    {
                        if (Stage2.VacuumSolOn)
                        {
                            _stage2Step = UnloaderReverseStage.StageSteps.S1110_AOI_STAGE_VACUUM_OFF;
                        }
                        else
                        {
                            Stage2.VacuumOn();
                        }
                    }
                    break;
                case UnloaderReverseStage.StageSteps.S1110_AOI_STAGE_VACUUM_OFF:
                    if (equipment.after.AoiStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.after.AoiStage.Stage2.VacuumSolOn)
                        {
                            _stage2Step = UnloaderReverseStage.StageSteps.S1120_DATA_SET;
                        }
                        else
                        {
                            equipment.after.AoiStage.Stage2.VacuumOff();
                        }
                    }
                    break;
                case UnloaderReverseStage.StageSteps.S1120_DATA_SET:
                    // Marks the AOI holder 2 record Uld_Reverse, stores it as Panel2, and puts a
                    // fresh Panel_Info in the AOI slot.
                    Panel_Info temp_panel_data_1 = equipment.after.AoiStage.Panel2;
                    temp_panel_data_1.Uld_Reverse = true;
                    Panel2 = temp_panel_data_1;
                    equipment.after.AoiStage.Panel2 = new Panel_Info();

                    _stage2Step = UnloaderReverseStage.StageSteps.S9999_STEP_END;

                    break;
                case UnloaderReverseStage.StageSteps.S9000_SCRAP_START:
                    _stage2Step = UnloaderReverseStage.StageSteps.S9100_VACUUM_OFF;
                    break;
                case UnloaderReverseStage.StageSteps.S9100_VACUUM_OFF:
                    if (Stage2.IsWorkEnd)
                    {
                        if (!Stage2.VacuumSolOn)
                        {
                            _stage2Step = UnloaderReverseStage.StageSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            Stage2.VacuumOff();
                        }
                    }
                    break;
                case UnloaderReverseStage.StageSteps.S9110_DATA_SET:
                    Panel2 = new Panel_Info();

                    _stage2Step = UnloaderReverseStage.StageSteps.S9999_STEP_END;
                    break;
                case UnloaderReverseStage.StageSteps.S9999_STEP_END:
                    _stage2Step = UnloaderReverseStage.StageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Reads the Z1 down position and speed from equipment.sm, converts each through its string
        /// form with Double.Parse, and returns whether MotorZ1 accepted the absolute move. Callers
        /// repeat the same call on later ticks while it returns false. The seven methods below
        /// differ only in axis and parameter pair.
        /// </summary>
        public bool Move_Z_1_Down_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Down_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Down_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorZ1.Move_Absolute_Pos(pos2, vel2);
        }

        public bool Move_Z_1_Up_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Up_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Up_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorZ1.Move_Absolute_Pos(pos2, vel2);
        }

        public bool Move_R_1_Deg_0_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_0_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_0_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorR1.Move_Absolute_Pos(pos2, vel2);
        }

        public bool Move_R_1_Deg_180_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_180_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_180_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorR1.Move_Absolute_Pos(pos2, vel2);
        }

        public bool Move_Z_2_Down_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Down_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Down_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorZ2.Move_Absolute_Pos(pos2, vel2);
        }

        public bool Move_Z_2_Up_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Up_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Up_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorZ2.Move_Absolute_Pos(pos2, vel2);
        }

        public bool Move_R_2_Deg_0_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_0_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_0_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorR2.Move_Absolute_Pos(pos2, vel2);
        }

        public bool Move_R_2_Deg_180_Position()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_180_Position, out pos);
            double pos2 = Double.Parse(string.Format("{0}", pos));

            object vel;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_180_Velocity, out vel);
            double vel2 = Double.Parse(string.Format("{0}", vel));

            return MotorR2.Move_Absolute_Pos(pos2, vel2);
        }

        /// <summary>
        /// Refused with an interlock message and false while the unit or the whole machine is in
        /// Auto. Otherwise it overwrites holder 1's current sub-step with the scrap start, which
        /// ExecuteStep then runs on the following ticks in any mode.
        /// </summary>
        public bool Picker_1_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Pre_Align_Stage_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _stage1Step = UnloaderReverseStage.StageSteps.S9000_SCRAP_START;
            return true;
        }

        /// <summary>
        /// Same as Picker_1_Scrap for holder 2, driving _stage2Step.
        /// </summary>
        public bool Picker_2_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Pre_Align_Stage_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _stage2Step = UnloaderReverseStage.StageSteps.S9000_SCRAP_START;
            return true;
        }

        /// <summary>
        /// Steps of each holder sub-sequence. S0000_WAIT is 0, the default enum value, so both step
        /// fields start idle; values 1 to 4 are the pick path, 5 to 7 the scrap path, and both
        /// paths end through 8.
        /// </summary>
        public enum StageSteps
        {
            S0000_WAIT = 0,

            S1000_PICK_AOI_STAGE_START = 1,
            S1100_VACUUM_ON = 2,
            S1110_AOI_STAGE_VACUUM_OFF = 3,
            S1120_DATA_SET = 4,

            S9000_SCRAP_START = 5,
            S9100_VACUUM_OFF = 6,
            S9110_DATA_SET = 7,

            S9999_STEP_END = 8,
        }
    }
}
