/*
 * Runs the Z lift of the OK unloader tray stack as a polled step machine. Each call to ExecuteStep
 * logs any step change and ticks the top aligner, clamper and stacker. It then runs the unloading
 * steps (S2xxx) in every mode except Home, and by UnitMode runs homing, or, in Auto and Manual,
 * the loading steps (S1xxx). In Auto, ExecuteAuto chooses the next sequence only while Step is
 * S0000_WAIT. Loading pitches the lift until its in-sensors find the new top tray, then reads the
 * tray ID and blanks the panel map. Unloading reports to the host, releases the stack onto the
 * output conveyor and resets the shared counters.
 */
using System;
using System.Linq;

namespace TALVIZO
{
    public class UnloaderLiftOk : Lift
    {
        /// <summary>
        /// Current sequence step, shared by LoadingTray and UnloadingTray; each of them only reacts
        /// to its own S1xxx or S2xxx values, so one Step value never drives both.
        /// </summary>
        private LiftOutSteps _step;
        /// <summary>
        /// Last step seen by ExecuteStep; comparing against it is how a step change is detected, so
        /// the step timer restarts and the new step is logged once.
        /// </summary>
        private LiftOutSteps _oldStep;
        /// <summary>
        /// Position in the homing sequence; Init_Seq and the S9999_END case put it back to
        /// S0000_WAIT.
        /// </summary>
        public LiftHomeSteps _homeStep;

        /// <summary>
        /// Set in S1600 once an unload was requested or _trayCount passed the recipe tray count;
        /// ExecuteAuto turns it into an unloading start, and S2999 clears it.
        /// </summary>
        private bool _isCoverTraySet;
        /// <summary>
        /// Unload request raised by Unload_tray_set; it makes ExecuteAuto start one more loading
        /// cycle, makes S1600 set the cover-tray flag, and is cleared at S2999.
        /// </summary>
        private bool _unloadBit;

        #region FrameWork

        /// <summary>
        /// True only while idle, with at least one tray counted, no cover tray pending, no unload
        /// requested and at least one blank slot in the panel map; any other state returns false.
        /// </summary>
        public bool IsPanelPlaceEnable
        {
            get
            {
                if (IsWorkEnd)
                {
                    if (equipment.UnloaderOkTrayCount > 0)
                    {
                        if (!_isCoverTraySet)
                        {
                            if (!_unloadBit)
                            {
                                if (!IsPanelFull)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// True only at S1400, where the lift holds the clamped and aligned stack and waits for the
        /// tray count to change.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (Step == LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT)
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
        /// True only in S1520 while IsBcrReadBit is still set; S1520 waits for that bit to be
        /// cleared before it moves on.
        /// </summary>
        public bool is_Tray_Id_Read_Enable
        {
            get
            {
                if (Step == LiftOutSteps.S1520_TRAY_ID_READ_WAIT && IsBcrReadBit)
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
        /// Walks the recipe layout row by row, numbering slots from 1 in the same order
        /// SetPanelInfo and SetTrayID use, and returns false at the first slot that is not blank.
        /// Example: rows of 3 and 2 columns check slots 1 to 5. A layout with zero rows returns
        /// true.
        /// </summary>
        public override bool IsPanelEmpty
        {
            get
            {
                int panel_empty_num = 0;
                for (Int32 i = 0; i < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row; i++)
                {
                    for (Int32 j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[i].Column; j++)
                    {
                        if (Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, ++panel_empty_num).Blank == false)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Same slot numbering as IsPanelEmpty, but returns false at the first blank slot; with
        /// zero rows it also returns true, so an empty layout counts as both empty and full.
        /// </summary>
        public override bool IsPanelFull
        {
            get
            {
                int panel_num = 0;
                for (Int32 i = 0; i < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row; i++)
                {
                    for (Int32 j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[i].Column; j++)
                    {
                        if (Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, ++panel_num).Blank == true)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Reads the stored process Z position and parses its text form; Double.Parse throws if the
        /// stored value does not read as a number.
        /// </summary>
        protected override double UpPosition
        {
            get
            {
                object data;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ok_Z_Process_Position, out data);
                double pos = Double.Parse(string.Format("{0}", data));
                return pos;
            }
        }

        /// <summary>
        /// One tray pitch lower than UpPosition for each counted tray, rounded to three decimals by
        /// formatting and parsing. Example: UpPosition 100, pitch 5, count 2 gives 90.000. Without
        /// tray info it returns 0.
        /// </summary>
        public override double TrayInPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null) return 0;
                double pos = UpPosition - equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Tray_Pitch * equipment.UnloaderOkTrayCount;
                return double.Parse(pos.ToString("F3"));
            }
        }

        /// <summary>
        /// One pitch below TrayInPosition: with UpPosition 100, pitch 5 and count 2 it is 100 − 5 ×
        /// 3 = 85.000. S1300 lowers the lift here before the clamp and pitch search.
        /// </summary>
        public override double TrayWaitPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null) return 0;
                double pos = UpPosition - equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Tray_Pitch * (equipment.UnloaderOkTrayCount + 1);
                return double.Parse(pos.ToString("F3"));
            }
        }

        /// <summary>
        /// Tray ID is kept in process memory rather than in a field; the getter returns the stored
        /// object's ToString, and S1520 copies it into every panel slot.
        /// </summary>
        public override string TrayID
        {
            get
            {
                object data;
                equipment.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ok_ID, out data);
                return data.ToString();
            }
            set
            {
                equipment.sm.Set_Value(Process_Memory_Address.ULD_Tray_Ok_ID, value);
            }
        }

        /// <summary>
        /// Idle means Step is S0000_WAIT; ExecuteAuto and IsPanelPlaceEnable only act in that
        /// state.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == LiftOutSteps.S0000_WAIT)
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
        /// Compares the motor against the stored wait position within Inposition_Offset; this is
        /// the same stored position MoveStayPosition moves to.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object data;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ok_Z_Wait_Position, out data);
                double pos = Double.Parse(string.Format("{0}", data));
                return MotorZ.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }

        public LiftOutSteps Step { get => _step; set => _step = value; }
        #endregion

        #region 생성자
        /// <summary>
        /// Starts idle and wires the lift sensors. It lists the steps that must keep running
        /// through an equipment pause, initializes the three pneumatic helpers with their sensor
        /// pairs and alarms, and installs the door interlocks on MotorZ.
        /// </summary>
        public UnloaderLiftOk(Equipment equipment) : base(equipment, MotorAxis.ULD_Tray_OK_Lift_Z, "UnloaderLiftOk")
        {
            Step = LiftOutSteps.S0000_WAIT;
            _oldStep = LiftOutSteps.S0000_WAIT;

            Initialize(InputData.ULD_Ok_Out_Lift_Up_1_1_Sensor, InputData.ULD_Ok_Out_Lift_Up_1_2_Sensor, InputData.ULD_Ok_Out_Lift_Up_2_1_Sensor, InputData.ULD_Ok_Out_Lift_Up_2_2_Sensor);
            // Steps in pauseDisableList are the check steps that follow a lift move; ExecuteStep
            // only drops to Pause from steps outside this list, so a started pitch or lowering
            // move is followed through to its check.
            pauseDisableList.Add(LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK);
            pauseDisableList.Add(LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK);
            pauseDisableList.Add(LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK);
            pauseDisableList.Add(LiftOutSteps.S2405_LIFT_DOWN_CHECK);

            AlignerTop.Initialize(OutputData.ULD_Ok_Out_Align_Top_Sol_Valve,
                                InputData.ULD_Ok_Out_Align_Top_1_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Align_Top_2_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Align_Top_1_Bwd_Sensor,
                                InputData.ULD_Ok_Out_Align_Top_2_Bwd_Sensor,
                                En_Alarm_List.AL_0757_ULD_TRAY_OK_ALIGN_TOP_1_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0758_ULD_TRAY_OK_ALIGN_TOP_2_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0759_ULD_TRAY_OK_ALIGN_TOP_1_BWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0760_ULD_TRAY_OK_ALIGN_TOP_2_BWD_SENSOR_CHECK);

            this.Clamper.Initialize(OutputData.ULD_Ok_Out_Clamp_Sol_Valve,
                                InputData.ULD_Ok_Out_Clamp_1_Clamp_Sensor,
                                InputData.ULD_Ok_Out_Clamp_2_Clamp_Sensor,
                                InputData.ULD_Ok_Out_Clamp_1_Unclamp_Sensor,
                                InputData.ULD_Ok_Out_Clamp_2_Unclamp_Sensor,
                                En_Alarm_List.AL_0761_ULD_TRAY_OK_CLAMP_1_SENSOR_CHECK,
                                En_Alarm_List.AL_0762_ULD_TRAY_OK_CLAMP_2_SENSOR_CHECK,
                                En_Alarm_List.AL_0763_ULD_TRAY_OK_UNCLAMP_1_SENSOR_CHECK,
                                En_Alarm_List.AL_0764_ULD_TRAY_OK_UNCLAMP_2_SENSOR_CHECK);

            this.Stacker.Initialize(OutputData.ULD_Ok_Out_Stacker_Sol_Valve,
                                InputData.ULD_Ok_Out_Stacker_1_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Stacker_2_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Stacker_3_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Stacker_4_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Stacker_1_Bwd_Sensor,
                                InputData.ULD_Ok_Out_Stacker_2_Bwd_Sensor,
                                InputData.ULD_Ok_Out_Stacker_3_Bwd_Sensor,
                                InputData.ULD_Ok_Out_Stacker_4_Bwd_Sensor,
                                En_Alarm_List.AL_0765_ULD_TRAY_OK_STACKER_1_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0766_ULD_TRAY_OK_STACKER_2_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0767_ULD_TRAY_OK_STACKER_3_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0768_ULD_TRAY_OK_STACKER_4_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0769_ULD_TRAY_OK_STACKER_1_BWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0770_ULD_TRAY_OK_STACKER_2_BWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0771_ULD_TRAY_OK_STACKER_3_BWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0772_ULD_TRAY_OK_STACKER_4_BWD_SENSOR_CHECK);

            // Both hooks share one rule: outside Master level, an open door reports an interlock
            // for jog and for positioned moves alike.
            MotorZ.Check_Jog_Interlock = Jog_Interlock;
            MotorZ.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Reports true only when the user is not Master and a door is open; a Master user always
        /// gets false.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened) return true;
            }

            return false;
        }

        /// <summary>
        /// Same rule as Move_Interlock; the jog direction argument is not used.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened) return true;
            }

            return false;
        }
        #endregion

        #region 진행함수
        /// <summary>
        /// Keeps Step only if its enum value lies within S2000 to S2999, otherwise returns to
        /// S0000_WAIT; the home step is always reset. ExecuteStep calls this on every Stop tick and
        /// still runs UnloadingTray then, so an unloading sequence continues while stopped but any
        /// loading step is dropped. The check relies on the enum's numeric order.
        /// </summary>
        public void Init_Seq()
        {
            if ((int)Step < (int)LiftOutSteps.S2000_TRAY_UNLOADING_START ||
                (int)LiftOutSteps.S2999_TRAY_UNLOADING_END < (int)Step) Step = LiftOutSteps.S0000_WAIT;
            _homeStep = LiftHomeSteps.S0000_WAIT;
        }

        /// <summary>
        /// Only picks a sequence from idle; a pending cover tray takes priority over loading.
        /// </summary>
        public void ExecuteAuto()
        {
            if (this.IsWorkEnd)
            {
                if (_isCoverTraySet)
                {
                    Step = LiftOutSteps.S2000_TRAY_UNLOADING_START;
                }

                //UnloaderTrayCount 배출부 tray 개수 소진으로 lift up 적재 시작
                else if (!(equipment.UnloaderOkTrayCount > equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Tray_Count))
                {
                    // Loading starts when the count has not passed the recipe tray count and the
                    // map is full, an unload was requested, or no tray is counted yet. Example:
                    // recipe count 10 and count 0 starts loading; count 11 with no cover tray set
                    // does nothing.
                    if ((IsPanelFull || _unloadBit) || equipment.UnloaderOkTrayCount == 0)
                    {
                        Step = LiftOutSteps.S1000_LIFT_MOVE_START;
                    }
                }
            }
        }

        /// <summary>
        /// Outside Master level, an open door stops any Z motion still in progress, checked on
        /// every call.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened)
                {
                    if (MotorZ.MotionComplete == false)
                        MotorZ.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// Call repeatedly. Order per tick: step change bookkeeping, actuator ticks, unloading
        /// steps, then the mode dispatch that may run homing or loading.
        /// </summary>
        public override void ExecuteStep()
        {
            // The timer restarts on every step change, so the 0.5 s waits in the check steps
            // measure time since that step was entered.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Actuators are ticked every call in every mode, so moves requested by a step progress
            // while the step polls IsWorkEnd.
            AlignerTop.ExecuteProcess();
            this.Clamper.ExecuteProcess();
            this.Stacker.ExecuteProcess();

            // Runs before the mode dispatch and in Stop and Pause too, which is what lets a kept
            // S2xxx step finish while stopped.
            if (UnitMode != En_Equipment_Mode.Home)
            {
                UnloadingTray();
            }

            // Stop resets the sequence through Init_Seq and clears the home flag, so homing must
            // run again before the lift is treated as homed.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pausing stops the step timer so paused time does not count toward the 0.5 s
                // settle checks.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                if (!IsHomeComplete) ExecuteHome();
            }
            else if ((UnitMode == En_Equipment_Mode.Auto) ||
                     (UnitMode == En_Equipment_Mode.Manual))
            {
                // Resumes the step timer after a pause without resetting it.
                sequenceChangedTime.Start();

                // An equipment pause moves this unit to Pause only from steps outside
                // pauseDisableList; the return skips LoadingTray for this tick, but UnloadingTray
                // has already run.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Only Auto chooses sequences by itself; in Manual, loading runs only if Step was
                // set to an S1xxx value by other code.
                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    ExecuteAuto();
                }

                // The loading steps run only in Auto and Manual, after the pause check.
                LoadingTray();
            }
        }

        /// <summary>
        /// Advances at most one homing step per call; the motor is checked, then the conveyor, then
        /// Z is homed and parked at the wait position.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                case LiftHomeSteps.S0000_WAIT:
                    _homeStep = LiftHomeSteps.S1000_STATUS_CHECK;
                    break;
                case LiftHomeSteps.S1000_STATUS_CHECK:
                    // An error stop or power-off raises its alarm on each call and keeps this step
                    // until the condition clears.
                    if (MotorZ.ErrorStop)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0451_ULD_TRAY_OK_LIFT_Z_ERROR_STOP);
                    else if (!MotorZ.PowerOn)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0450_ULD_TRAY_OK_LIFT_Z_POWER_OFF);
                    else
                    {
                        _homeStep = LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK:
                    // Z homing waits for the output conveyor to finish its own homing.
                    if (equipment.unloader.ConveyorOut.IsHomeComplete)
                    {
                        _homeStep = LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK:
                    // Z is not homed while the conveyor sees a tray at the lift entrance; an
                    // interlock message is added on every call until both sensors clear.
                    if (equipment.unloader.ConveyorOut.IsLiftInSensor || equipment.unloader.ConveyorOut.IsLiftInCompleteSensor)
                    {
                        if (equipment.unloader.ConveyorOut.IsLiftInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Home can't run.", "Lift in sensor is detected.");
                        }
                        if (equipment.unloader.ConveyorOut.IsLiftInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Home can't run.", "Lift in complete sensor is detected.");
                        }
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1200_MOTOR_Z_HOME;
                    }
                    break;
                case LiftHomeSteps.S1200_MOTOR_Z_HOME:
                    // The step repeats each call until MotorZ.Home() returns true, then starts the
                    // one-second check timer.
                    if (MotorZ.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK:
                    // Waits until homeCheckedTime reports at least one second. If Z is not homed,
                    // an alarm is raised only when homing has stopped with an error; otherwise it
                    // keeps waiting.
                    if (homeCheckedTime.Seconds < 1) return;
                    if (!MotorZ.IsHomed)
                    {
                        if (!MotorZ.Homing && MotorZ.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0451_ULD_TRAY_OK_LIFT_Z_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1300_MOVE_STAY_POSITION;
                    }
                    break;
                case LiftHomeSteps.S1300_MOVE_STAY_POSITION:
                    // Retried each call until MoveStayPosition returns true.
                    if (MoveStayPosition())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = LiftHomeSteps.S1305_POSITION_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1305_POSITION_CHECK:
                    // After one second and a finished motion, Z must be at the wait position;
                    // otherwise an interlock message is added and the move is sent again.
                    if (homeCheckedTime.Seconds < 1) return;
                    if (MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0451_ULD_TRAY_OK_LIFT_Z_ERROR_STOP);
                    }
                    else if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            _homeStep = LiftHomeSteps.S9999_END;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Home can't run.", "Lift is not wait position.");
                            _homeStep = LiftHomeSteps.S1300_MOVE_STAY_POSITION;
                        }
                    }
                    break;
                case LiftHomeSteps.S9999_END:
                    // Marks homing done and rearms the home sequence for the next Home mode.
                    isHomeComplete = true;
                    _homeStep = LiftHomeSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Loading sequence. It clears the conveyor entrance, releases the actuators and lowers to
        /// TrayWaitPosition, then aligns and clamps. It waits at S1400 for the tray count to
        /// change, then pitches until both lift-in sensors see the new top tray. Last come the
        /// clamp, the ID read, the map blanking and the optional host report. A step that is not
        /// S1xxx does nothing here.
        /// </summary>
        private void LoadingTray()
        {
            switch (Step)
            {
                case LiftOutSteps.S1000_LIFT_MOVE_START:
                    Step = LiftOutSteps.S1100_CONVEYOR_LIFT_SENSOR_CHECK;
                    break;

                case LiftOutSteps.S1100_CONVEYOR_LIFT_SENSOR_CHECK:
                    // The lift must not rise while the output conveyor sees a tray; alarms repeat
                    // each tick until both conveyor sensors are clear.
                    if (equipment.unloader.ConveyorOut.IsLiftInSensor || equipment.unloader.ConveyorOut.IsLiftInCompleteSensor)
                    {
                        if (equipment.unloader.ConveyorOut.IsLiftInSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0742_ULD_TRAY_OK_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                        }
                        if (equipment.unloader.ConveyorOut.IsLiftInCompleteSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0743_ULD_TRAY_OK_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = LiftOutSteps.S1110_TRAY_TRANSTER_POSITION_STAY_CHECK;
                    }
                    break;

                case LiftOutSteps.S1110_TRAY_TRANSTER_POSITION_STAY_CHECK:
                    Step = LiftOutSteps.S1200_ALIGN_TOP_BACKWARD;
                    break;

                case LiftOutSteps.S1200_ALIGN_TOP_BACKWARD:
                    // Actuator steps follow one pattern: act only when the actuator is idle,
                    // request the move if the sensors disagree, and advance once they confirm.
                    // Here the top aligner goes back first, then the stacker, then the clamp
                    // opens.
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsBackward)
                        {
                            Step = LiftOutSteps.S1210_STACKER_BACKWARD;
                        }
                        else
                        {
                            AlignerTop.Backward();
                        }
                    }
                    break;

                case LiftOutSteps.S1210_STACKER_BACKWARD:
                    if (this.Stacker.IsWorkEnd)
                    {
                        if (this.Stacker.IsBackward)
                        {
                            Step = LiftOutSteps.S1220_UNCLAMP;
                        }
                        else
                        {
                            this.Stacker.Backward();
                        }
                    }
                    break;

                case LiftOutSteps.S1220_UNCLAMP:
                    if (this.Clamper.IsWorkEnd)
                    {
                        if (this.Clamper.IsUnclamp)
                        {
                            Step = LiftOutSteps.S1300_LIFT_MOVE;
                        }
                        else
                        {
                            this.Clamper.Unclamp();
                        }
                    }
                    break;

                case LiftOutSteps.S1300_LIFT_MOVE:
                    // Retried each call until the move command returns true.
                    if (MoveTrayInPosition(TrayWaitPosition))
                    {
                        Step = LiftOutSteps.S1305_LIFT_MOVE_CHECK;
                    }
                    break;

                case LiftOutSteps.S1305_LIFT_MOVE_CHECK:
                    // After 0.5 s, an upper limit sensor raises its alarm and holds the step. Once
                    // the motion is done at TrayWaitPosition, both lift-in sensors must be clear
                    // before aligning; if Z is off position, an interlock message is added and the
                    // move repeats.
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0753_ULD_TRAY_OK_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0754_ULD_TRAY_OK_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                    }
                    else if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayWaitPosition, equipment.Setting.Inposition_Offset))
                        {
                            if (IsLiftInSensor1 || IsLiftInSensor2)
                            {
                                if (IsLiftInSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0755_ULD_TRAY_OK_LIFT_UP_2_1_SENSOR_CHECK);
                                }
                                if (IsLiftInSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0756_ULD_TRAY_OK_LIFT_UP_2_2_SENSOR_CHECK);
                                }
                            }
                            else
                            {
                                Step = LiftOutSteps.S1310_ALIGN_TOP_FORWARD;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Loading can't run.", string.Format("Lift is not down position({0}).", TrayWaitPosition));
                            Step = LiftOutSteps.S1300_LIFT_MOVE;
                        }
                    }
                    break;

                case LiftOutSteps.S1310_ALIGN_TOP_FORWARD:
                    // Align, then clamp, before S1400 begins waiting for the next tray.
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsForward)
                        {
                            Step = LiftOutSteps.S1320_CLAMP;
                        }
                        else
                        {
                            AlignerTop.Forward();
                        }
                    }
                    break;

                case LiftOutSteps.S1320_CLAMP:
                    if (this.Clamper.IsWorkEnd)
                    {
                        if (this.Clamper.IsClamp)
                        {
                            Step = LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT;
                        }
                        else
                        {
                            this.Clamper.Clamp();
                        }
                    }
                    break;

                case LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT:
                    // Waits until UnloaderOkTrayCount differs from _trayCount, the count recorded
                    // when the last tray was found. A count of 1 marks the first tray. The pitch
                    // offset restarts at 0; if both in-sensors already see a tray, the search
                    // first steps down, otherwise up.
                    if (!(equipment.UnloaderOkTrayCount == _trayCount))
                    {
                        if (equipment.UnloaderOkTrayCount == 1)
                        {
                            IsFirstTray = true;
                        }
                        _pitchPosition = 0;
                        if (IsLiftInSensor1 && IsLiftInSensor2)
                        {
                            Step = LiftOutSteps.S1410_LIFT_PITCH_DOWN;
                        }
                        else
                        {
                            Step = LiftOutSteps.S1420_LIFT_PITCH_UP;
                        }
                    }
                    break;

                case LiftOutSteps.S1410_LIFT_PITCH_DOWN:
                    // The range is checked before each step: with pitch 0.5 and range 2, the
                    // offsets run −0.5 to −2.5, and the next entry sees 2.5 > 2, resets the offset
                    // and raises the alarm while staying in this step.
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        _pitchPosition = 0;
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0952_ULD_TRAY_OK_PITCH_RANGE_ALARM);
                    }
                    else
                    {
                        _pitchPosition -= equipment.Setting.Tray_Move_Pitch;
                        // Each move is relative to TrayInPosition, so the accumulated offset, not
                        // the motor's current position, sets the target.
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK;
                    }
                    break;

                case LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK:
                    // While both sensors still see the tray, keep stepping down; once either
                    // clears, switch to stepping up. The offset is not reset, so the upward search
                    // starts from the lowered height.
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                Step = LiftOutSteps.S1410_LIFT_PITCH_DOWN;
                            }
                            else
                            {
                                Step = LiftOutSteps.S1420_LIFT_PITCH_UP;
                            }
                        else
                        {
                            // Off position: an interlock message is added and the same step
                            // repeats, which subtracts another pitch from the offset.
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Down can't run.", string.Format("ULD Tray OK Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                            Step = LiftOutSteps.S1410_LIFT_PITCH_DOWN;
                        }
                    }
                    break;

                case LiftOutSteps.S1420_LIFT_PITCH_UP:
                    // Same range guard as stepping down, checked on the absolute offset before
                    // adding the next pitch.
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        _pitchPosition = 0;
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0952_ULD_TRAY_OK_PITCH_RANGE_ALARM);
                    }
                    else
                    {
                        _pitchPosition += equipment.Setting.Tray_Move_Pitch;
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK;
                    }
                    break;

                case LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    // A lift limit sensor while stepping up stops Z. If Move_Stop returns true,
                    // the offset resets, alarms are raised and the tick ends in this step. If it
                    // returns false, the normal motion check below still runs.
                    if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    {
                        if (MotorZ.Move_Stop(300))
                        {
                            _pitchPosition = 0;
                            if (IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0753_ULD_TRAY_OK_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0754_ULD_TRAY_OK_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                            break;
                        }
                    }
                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            // The upward search ends at the first height where both in-sensors see
                            // the tray, then adds one last pitch.
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                Step = LiftOutSteps.S1430_LIFT_PITCH_LAST_UP;
                            }
                            else
                            {
                                Step = LiftOutSteps.S1420_LIFT_PITCH_UP;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Down can't run.", string.Format("ULD Tray OK Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                            Step = LiftOutSteps.S1420_LIFT_PITCH_UP;
                        }
                    }
                    break;

                case LiftOutSteps.S1430_LIFT_PITCH_LAST_UP:
                    // The last move uses its own setting, ULD_Ok_Tray_Move_Last_Pitch, instead of
                    // Tray_Move_Pitch.
                    _pitchPosition += equipment.Setting.ULD_Ok_Tray_Move_Last_Pitch;
                    MoveTrayInPosition(TrayInPosition + _pitchPosition);
                    Step = LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK;
                    break;

                case LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            // If the tray is still seen by both sensors after the last pitch, the
                            // current count is recorded so S1400 and S1520 can tell when it
                            // changes again. If not, only the missing sensor's alarm is raised,
                            // the offset resets and the step stays.
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                _trayCount = equipment.UnloaderOkTrayCount;
                                Step = LiftOutSteps.S1500_CLAMP;
                            }
                            else
                            {
                                if (!IsLiftInSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0755_ULD_TRAY_OK_LIFT_UP_2_1_SENSOR_CHECK);
                                }
                                if (!IsLiftInSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0756_ULD_TRAY_OK_LIFT_UP_2_2_SENSOR_CHECK);
                                }
                                _pitchPosition = 0;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Down can't run.", string.Format("ULD Tray OK Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                            // The last pitch is removed before retrying, so S1430 re-adds it and
                            // the target stays the same instead of climbing by another pitch.
                            _pitchPosition -= equipment.Setting.ULD_Ok_Tray_Move_Last_Pitch;
                            Step = LiftOutSteps.S1430_LIFT_PITCH_LAST_UP;
                        }
                    }
                    break;

                case LiftOutSteps.S1440_TRAY_SCRAP_CHECK:
                    // Takes one tray off the count and returns to S1400, which compares the new
                    // count with _trayCount again.
                    equipment.UnloaderOkTrayCount--;
                    Step = LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT;
                    break;

                case LiftOutSteps.S1500_CLAMP:
                    if (this.Clamper.IsWorkEnd)
                    {
                        if (this.Clamper.IsClamp)
                        {
                            Step = LiftOutSteps.S1510_ALIGN_TOP_FORWARD;
                        }
                        else
                        {
                            this.Clamper.Clamp();
                        }
                    }
                    break;

                case LiftOutSteps.S1510_ALIGN_TOP_FORWARD:
                    // With the clamp and aligner confirmed, IsBcrReadBit requests the tray ID
                    // read, and is_Tray_Id_Read_Enable turns true.
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsForward)
                        {
                            IsBcrReadBit = true;
                            Step = LiftOutSteps.S1520_TRAY_ID_READ_WAIT;
                        }
                        else
                        {
                            AlignerTop.Forward();
                        }
                    }
                    break;

                case LiftOutSteps.S1520_TRAY_ID_READ_WAIT:
                    // Waits for the read bit to be cleared. If the count changed in the meantime,
                    // it goes back to S1400 to pitch again. Otherwise it writes the read ID into
                    // every slot, retrying until all writes succeed.
                    if (IsBcrReadBit == false)
                    {
                        if (!(equipment.UnloaderOkTrayCount == _trayCount))
                        {
                            Step = LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT;
                        }
                        else
                        {
                            if (SetTrayID(TrayID))
                            {
                                Step = LiftOutSteps.S1600_TRAY_PANEL_DATA_SET;
                            }
                        }
                    }
                    break;

                case LiftOutSteps.S1600_TRAY_PANEL_DATA_SET:
                    // Marks every slot blank for the new tray and retries until all writes
                    // succeed. Example: recipe count 10 sets the cover-tray flag when _trayCount
                    // reaches 11, and ExecuteAuto then starts unloading at the next idle.
                    if (SetPanelInfo(true))
                    {
                        if (_unloadBit || _trayCount > equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Tray_Count)
                        { //UnloaderTrayCount 배출부 tray 개수 소진으로 커버 트레이 올리기 동작
                            _isCoverTraySet = true;
                        }
                        Step = LiftOutSteps.S1605_TRAY_PANEL_DATA_SET_CHECK;
                    }
                    break;

                case LiftOutSteps.S1605_TRAY_PANEL_DATA_SET_CHECK:
                    // Checks that the map really reads blank, otherwise rewrites it. Online both
                    // branches go to S1620 and only the first-tray flag differs; offline the
                    // sequence ends.
                    if (IsPanelEmpty)
                    {
                        if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            if (IsFirstTray)
                            {
                                IsFirstTray = false;
                                Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                            }
                            else
                                Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                        }
                        else
                        {
                            if (IsFirstTray)
                            {
                                IsFirstTray = false;
                            }
                            Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                        }
                    }
                    else
                    {
                        Step = LiftOutSteps.S1600_TRAY_PANEL_DATA_SET;
                    }
                    break;

                case LiftOutSteps.S1610_PORT_STATUS_CIM_SEND:
                    // Host steps leave for the end step as soon as CIM is not Online; otherwise
                    // the send is retried each call until it returns true.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P03, En_Tray_Code.P, false, En_Port_Status.CMP, this.TrayID))
                    {
                        Step = LiftOutSteps.S1615_PORT_STATUS_CIM_SEND_CHECK;
                    }
                    break;

                case LiftOutSteps.S1615_PORT_STATUS_CIM_SEND_CHECK:
                    // Waits for the host's acknowledge; a negative result resends the port status,
                    // a positive one moves on to the tray-in report.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                        {
                            Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                        }
                        else
                        {
                            Step = LiftOutSteps.S1610_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                case LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND:
                    // Reports the tray-in with the ID read in S1520; retried until the send
                    // returns true.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else if (equipment.cim_client.Send_Panel_Tray_In("E123456", this.TrayID, "", "", En_Port_ID.P03))
                    {
                        Step = LiftOutSteps.S1625_PANEL_IN_DATA_CIM_SEND_CHECK;
                    }
                    break;

                case LiftOutSteps.S1625_PANEL_IN_DATA_CIM_SEND_CHECK:
                    // A negative acknowledge resends the tray-in report; only a positive result,
                    // or leaving Online, ends the loading cycle.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTINR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTINR))
                        {
                            Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                        }
                        else
                        {
                            Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                        }
                    }
                    break;

                case LiftOutSteps.S1999_LIFT_MOVE_END:
                    // Back to idle so ExecuteAuto can start the next cycle.
                    Step = LiftOutSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Unloading sequence. It reports to the host when online, releases clamp, stacker and
        /// aligner, and sets the conveyor aligners. It then lowers Z to the stay position, hands
        /// any detected stack to the output conveyor, reports the port as empty and resets the
        /// counters. A step that is not S2xxx does nothing here.
        /// </summary>
        private void UnloadingTray()
        {
            switch (Step)
            {
                case LiftOutSteps.S2000_TRAY_UNLOADING_START:
                    // Offline skips all host reports and goes straight to releasing the actuators.
                    if (equipment.cim_mode == En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND;
                    }
                    else
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    break;

                case LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND:
                    // The host steps follow the same pattern: leaving Online jumps to S2200, a
                    // send is retried until it returns true, and a negative acknowledge resends
                    // the same message.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else if (equipment.cim_client.Send_Panel_Form_Report("E12345678", this.TrayID, En_Port_ID.P03))
                    {
                        Step = LiftOutSteps.S2105_PANEL_REPORT_CIM_SEND_WAIT;
                    }
                    break;

                case LiftOutSteps.S2105_PANEL_REPORT_CIM_SEND_WAIT:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PCMRT))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PCMRT))
                        {
                            Step = LiftOutSteps.S2110_PORT_STATUS_CIM_SEND;
                        }
                        else
                        {
                            Step = LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND;
                        }
                    }
                    break;

                case LiftOutSteps.S2110_PORT_STATUS_CIM_SEND:
                    // Port status is reported with the current TrayID before the stack is
                    // released.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P03, En_Tray_Code.P, false, En_Port_Status.CMP, this.TrayID))
                    {
                        Step = LiftOutSteps.S2115_PORT_STATUS_CIM_SEND_WAIT;
                    }
                    break;

                case LiftOutSteps.S2115_PORT_STATUS_CIM_SEND_WAIT:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                        {
                            Step = LiftOutSteps.S2200_UNCLAMP;
                        }
                        else
                        {
                            Step = LiftOutSteps.S2110_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                case LiftOutSteps.S2200_UNCLAMP:
                    // Release order is clamp, then stacker, then top aligner; each step requests
                    // its move and advances only when the sensors confirm.
                    if (this.Clamper.IsWorkEnd)
                    {
                        if (this.Clamper.IsUnclamp)
                        {
                            Step = LiftOutSteps.S2210_STACKER_BACKWARD;
                        }
                        else
                        {
                            this.Clamper.Unclamp();
                        }
                    }
                    break;

                case LiftOutSteps.S2210_STACKER_BACKWARD:
                    if (this.Stacker.IsWorkEnd)
                    {
                        if (this.Stacker.IsBackward)
                        {
                            Step = LiftOutSteps.S2220_ALIGN_TOP_BACKWARD;
                        }
                        else
                        {
                            this.Stacker.Backward();
                        }
                    }
                    break;

                case LiftOutSteps.S2220_ALIGN_TOP_BACKWARD:
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsBackward)
                        {
                            Step = LiftOutSteps.S2300_CONVEYOR_LIFT_SENSOR_CHECK;
                        }
                        else
                        {
                            AlignerTop.Backward();
                        }
                    }
                    break;

                case LiftOutSteps.S2300_CONVEYOR_LIFT_SENSOR_CHECK:
                    // The conveyor entrance must be clear before the lift lowers onto it; alarms
                    // repeat each tick until it is.
                    if (equipment.unloader.ConveyorOut.IsLiftInSensor || equipment.unloader.ConveyorOut.IsLiftInCompleteSensor)
                    {
                        if (equipment.unloader.ConveyorOut.IsLiftInSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0742_ULD_TRAY_OK_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                        }
                        if (equipment.unloader.ConveyorOut.IsLiftInCompleteSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0743_ULD_TRAY_OK_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = LiftOutSteps.S2310_ALIGN_Y_FORWARD;
                    }
                    break;

                case LiftOutSteps.S2310_ALIGN_Y_FORWARD:
                    // Conveyor aligner Y goes forward and X goes back before the lift lowers.
                    if (equipment.unloader.ConveyorOut.AlignerY.IsWorkEnd)
                    {
                        if (equipment.unloader.ConveyorOut.AlignerY.IsForward)
                        {
                            Step = LiftOutSteps.S2320_ALIGN_X_BACKWARD;
                        }
                        else
                        {
                            equipment.unloader.ConveyorOut.AlignerY.Forward();
                        }
                    }
                    break;

                case LiftOutSteps.S2320_ALIGN_X_BACKWARD:
                    if (equipment.unloader.ConveyorOut.AlignerX.IsWorkEnd)
                    {
                        if (equipment.unloader.ConveyorOut.AlignerX.IsBackward)
                        {
                            Step = LiftOutSteps.S2400_LIFT_DOWN;
                        }
                        else
                        {
                            equipment.unloader.ConveyorOut.AlignerX.Backward();
                        }
                    }
                    break;

                case LiftOutSteps.S2400_LIFT_DOWN:
                    // Lowering is held while the conveyor sensors see a tray or conveyor MotorX
                    // has not finished moving; one interlock message is added for each reason on
                    // every tick.
                    if (equipment.unloader.ConveyorOut.IsLiftInSensor == true || equipment.unloader.ConveyorOut.IsLiftInCompleteSensor == true || equipment.unloader.ConveyorOut.MotorX.MotionComplete == false)
                    {
                        if (equipment.unloader.ConveyorOut.IsLiftInSensor == true)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Ok Lift Unloading can't run.", "Lift in sensor is detected.");
                        }
                        if (equipment.unloader.ConveyorOut.IsLiftInCompleteSensor == true)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Ok Lift Unloading can't run.", "Lift in Complete sensor is detected.");
                        }
                        if (equipment.unloader.ConveyorOut.MotorX.MotionComplete == false)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray Ok Lift Unloading can't run.", "ULD Ok Conveyor status is moving.");
                        }

                    }
                    else
                    {
                        // Only after MoveStayPosition returns true does the step move on to the
                        // lowering check, which is in pauseDisableList.
                        if (MoveStayPosition())
                        {
                            sequenceChangedTime.Start();
                            Step = LiftOutSteps.S2405_LIFT_DOWN_CHECK;
                        }
                    }
                    break;

                case LiftOutSteps.S2405_LIFT_DOWN_CHECK:
                    // After 0.5 s and a finished motion at the stay position, a stack seen by the
                    // conveyor sensors is unloaded; with neither sensor on, it goes directly to
                    // the empty-port report. Off position repeats the lowering with an interlock
                    // message.
                    if (sequenceChangedTime.Seconds < 0.5) return;
                    if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            if (equipment.unloader.ConveyorOut.IsLiftInSensor || equipment.unloader.ConveyorOut.IsLiftInCompleteSensor)
                            {
                                Step = LiftOutSteps.S2420_CONVEYOR_UNLOAD;
                            }
                            else
                            {
                                Step = LiftOutSteps.S2500_PORT_STATUS_CIM_SEND;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray OK Lift Unloading can't run.", "Position is not wait.");
                            Step = LiftOutSteps.S2400_LIFT_DOWN;
                        }
                    }
                    break;

                case LiftOutSteps.S2420_CONVEYOR_UNLOAD:
                    // Unload is called once; the next step only watches the conveyor's own step.
                    equipment.unloader.ConveyorOut.Unload();
                    Step = LiftOutSteps.S2425_CONVEYOR_UNLOAD_CHECK;
                    break;

                case LiftOutSteps.S2425_CONVEYOR_UNLOAD_CHECK:
                    // The conveyor is done when its step is back at S0000_WAIT; _trayCount resets
                    // here, the only place this file sets it to zero.
                    if (equipment.unloader.ConveyorOut.Step == ConveyorOutSteps.S0000_WAIT)
                    {
                        _trayCount = 0;
                        if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2500_PORT_STATUS_CIM_SEND;
                        }
                        else
                        {
                            Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                        }
                    }
                    break;

                case LiftOutSteps.S2500_PORT_STATUS_CIM_SEND:
                    // The port is reported as empty with an empty tray ID; send and acknowledge
                    // follow the same retry pattern as the other host steps.
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                    }
                    else if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P03, En_Tray_Code.P, false, En_Port_Status.EMP, ""))
                    {
                        Step = LiftOutSteps.S2505_PORT_STATUS_CIM_SEND_CHECK;
                    }
                    break;

                case LiftOutSteps.S2505_PORT_STATUS_CIM_SEND_CHECK:
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                    }
                    else if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                    {
                        if (equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                        {
                            Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                        }
                        else
                        {
                            Step = LiftOutSteps.S2500_PORT_STATUS_CIM_SEND;
                        }
                    }
                    break;

                case LiftOutSteps.S2999_TRAY_UNLOADING_END:
                    // Clears both request flags, sounds the unload buzzer and zeroes the count, so
                    // the next ExecuteAuto from idle starts loading a new stack.
                    _unloadBit = false;
                    _isCoverTraySet = false;
                    equipment.Set_Unload_Tray_Buzzer(true);
                    equipment.UnloaderOkTrayCount = 0;
                    Step = LiftOutSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region 사용자 함수

        /// <summary>
        /// Writes every slot of the OK tray map with the given blank state. One Panel_Info object
        /// is reused, and its numbers are overwritten before each write. Tray_Num is recipe count −
        /// current count + 1, so recipe 10 and count 3 give 8. All slots are written even after a
        /// failure, and the result is true only if every write succeeded. Without tray info it
        /// returns false.
        /// </summary>
        public bool SetPanelInfo(bool blank)
        {
            if (equipment.Cur_Main_Recipe.tray_info == null) return false;
            bool result = true;
            int row = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row;
            int num = 0;

            Panel_Info info = new Panel_Info();
            info.Blank = blank;

            for (Int32 i = 0; i < row; i++)
            {
                for (Int32 j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[i].Column; j++)
                {
                    num++;
                    info.Tray_Num = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Tray_Count - equipment.UnloaderOkTrayCount + 1;
                    info.Panel_Num = num;
                    info.Row_Num = i + 1;
                    info.Column_Num = j;

                    result &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, info);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads each slot in the same numbering, sets its tray ID and writes it back; true only if
        /// every write succeeded, false without tray info.
        /// </summary>
        public bool SetTrayID(string tray_id)
        {
            if (equipment.Cur_Main_Recipe.tray_info == null) return false;
            bool result = true;
            int row = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row;
            int num = 0;

            for (Int32 i = 0; i < row; i++)
            {
                for (Int32 j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Row_Data[i].Column; j++)
                {
                    num++;

                    Panel_Info info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, num);
                    info.Tray_ID = tray_id;
                    result &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, info);
                }
            }

            return result;
        }

        /// <summary>
        /// Both the wait position and its velocity come from stored parameters; the result is the
        /// motor's move return value, and callers repeat the step until it is true.
        /// </summary>
        public bool MoveStayPosition()
        {
            object data;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ok_Z_Wait_Position, out data);
            double pos = Double.Parse(string.Format("{0}", data));
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ok_Z_Wait_Velocity, out data);
            double vel = Double.Parse(string.Format("{0}", data));

            return MotorZ.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// Target is given by the caller while the velocity is the stored process velocity; used
        /// for the wait-height move and every pitch move.
        /// </summary>
        public bool MoveTrayInPosition(double position)
        {
            object data;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ok_Z_Process_Velocity, out data);
            double vel = Double.Parse(string.Format("{0}", data));
            return MotorZ.Move_Absolute_Pos(position, vel);
        }

        /// <summary>
        /// Allowed only in Stop: Init_Seq keeps an S2xxx step and ExecuteStep still runs
        /// UnloadingTray in Stop, so the unload runs while the unit stays stopped. Any other mode
        /// returns false and leaves Step unchanged.
        /// </summary>
        public bool Tray_Out()
        {
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Step = LiftOutSteps.S2000_TRAY_UNLOADING_START;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Raises the unload request and marks every slot occupied. That makes IsPanelFull true and
        /// IsPanelPlaceEnable false, so ExecuteAuto starts a loading cycle that ends with the
        /// cover-tray flag set.
        /// </summary>
        public void Unload_tray_set()
        {
            _unloadBit = true;
            SetPanelInfo(false);
        }
        #endregion
    }
}
