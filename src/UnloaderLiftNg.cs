/*
 * Drives the Z lift of the unloader NG tray stack through a loading step machine, an unloading
 * step machine and a homing routine, each advanced by at most one step per call of ExecuteStep.
 * LoadingTray parks the lift one pitch below the stack and clamps. It then waits for
 * UnloaderNgTrayCount to change, pitch-searches until both in-sensors see the new tray, stores its
 * ID and resets that tray's panel records to blank. UnloadingTray reports to the host when online,
 * releases the clamp, stacker and aligner, lowers the lift to its wait position and drives the
 * shuttle backward, then zeroes the tray count. ExecuteAuto picks which machine to start whenever
 * Step is back at S0000_WAIT, and _unloadBit and _isCoverTraySet carry the hand-off between them.
 * Positions, velocities and the tray ID live in equipment.sm, and per-slot panel records live in
 * Panel_Info_Manager under ULD_Tray_Ng.
 */
using System;
using System.Linq;

namespace TALVIZO
{
    /// <summary>
    /// Lift subclass for the NG unloader stack, with its own step enum handling, slot-level panel
    /// bookkeeping and host reports on port P04.
    /// </summary>
    public class UnloaderLiftNg : Lift
    {
        /// <summary>
        /// Single step value shared by LoadingTray and UnloadingTray; each switch only handles its
        /// own S1xxx or S2xxx cases, so whichever machine owns the current value is the one that
        /// advances.
        /// </summary>
        LiftOutSteps _step;
        /// <summary>
        /// Last step seen by ExecuteStep; when Step differs, sequenceChangedTime is restarted, so
        /// every timeout and settle delay is measured from entry into the current step.
        /// </summary>
        LiftOutSteps _oldStep;
        /// <summary>
        /// Position in ExecuteHome; reset to S0000_WAIT by Init_Seq and by S9999_END so the next
        /// homing starts from the status check.
        /// </summary>
        LiftHomeSteps _homeStep;
        TrayShuttle _shuttle;
        /// <summary>
        /// Set in S1600 when an unload was requested or the counted trays exceed the recipe tray
        /// count; ExecuteAuto then starts unloading instead of loading. Cleared in S2999.
        /// </summary>
        bool _isCoverTraySet;
        /// <summary>
        /// Set by Unload_tray_set: it blocks panel placement, lets ExecuteAuto start a load cycle
        /// even when the tray isn't full, and makes S1600 set _isCoverTraySet. Cleared in S2999.
        /// </summary>
        bool _unloadBit;

        /// <summary>
        /// True only while the lift is idle, at least one tray is counted, no cover tray or unload
        /// is pending, and at least one slot of the current tray is still blank.
        /// </summary>
        public bool IsPanelPlaceEnable
        {
            get
            {
                if (IsWorkEnd && equipment.UnloaderNgTrayCount > 0 && !_isCoverTraySet && !_unloadBit && !IsPanelFull)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// True only while loading waits at S1400, the step that watches UnloaderNgTrayCount for
        /// the next tray.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (this.Step == LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT)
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
        /// True only while S1520 waits with IsBcrReadBit still raised; S1520 moves on once that bit
        /// is cleared.
        /// </summary>
        public bool is_Tray_Id_Read_Enable
        {
            get
            {
                if (this.Step == LiftOutSteps.S1520_TRAY_ID_READ_WAIT && IsBcrReadBit)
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
        /// Walks the slots numbered from 1 row by row, the same numbering SetPanelInfo and
        /// SetTrayId use. For example, rows with Column 3 and 2 give slots 1 to 5. Returns false at
        /// the first non-blank slot. With zero rows nothing is checked and the result is true.
        /// </summary>
        public override bool IsPanelEmpty
        {
            get
            {
                int panel_num = 0;
                for (int i = 0; i < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row; i++)
                {
                    for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[i].Column; j++)
                    {
                        panel_num++;
                        Panel_Info info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, panel_num);
                        if (!info.Blank)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Same slot walk as IsPanelEmpty, but returns false at the first blank slot. With zero
        /// rows it also returns true, so an empty layout counts as both empty and full. ExecuteAuto
        /// uses this to decide that another tray is needed.
        /// </summary>
        public override bool IsPanelFull
        {
            get
            {
                int panel_num = 0;
                for (int i = 0; i < equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row; i++)
                {
                    for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[i].Column; j++)
                    {
                        panel_num++;
                        Panel_Info info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, panel_num);
                        if (info.Blank)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Process Z position read from shared memory and converted through its string form;
        /// TrayInPosition and TrayWaitPosition are both measured down from it.
        /// </summary>
        protected override double UpPosition
        {
            get
            {
                Object value;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Process_Position, out value);
                double upPos = Double.Parse(string.Format("{0}", value));
                return upPos;
            }
        }

        /// <summary>
        /// Lowers UpPosition by one tray pitch per counted tray. Example: UpPosition 100, pitch 5
        /// and count 3 give 100 - 15 = 85.000. The result is rounded to three decimals by
        /// formatting with F3 and parsing back. Returns 0 when the recipe has no tray_info.
        /// </summary>
        public override double TrayInPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null)
                    return 0;

                double inPos = UpPosition - equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Tray_Pitch * equipment.UnloaderNgTrayCount;
                inPos = Double.Parse(inPos.ToString("F3"));
                return inPos;
            }
        }

        /// <summary>
        /// One pitch lower than TrayInPosition, because the count is taken plus one. With the same
        /// numbers, 100 - 5 × 4 = 80.000. S1300 parks the lift here so the arriving tray clears the
        /// stack.
        /// </summary>
        public override double TrayWaitPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null)
                    return 0;

                double waitPos = UpPosition - equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Tray_Pitch * (equipment.UnloaderNgTrayCount + 1);
                waitPos = Double.Parse(waitPos.ToString("F3"));
                return waitPos;
            }
        }

        /// <summary>
        /// Tray ID kept in shared memory under ULD_Tray_Ng_ID. The getter returns its string form,
        /// which is written into every slot by S1520 and sent in the host reports.
        /// </summary>
        public override string TrayID
        {
            get
            {
                Object value;
                equipment.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ng_ID, out value);
                return value.ToString();
            }
            set
            {
                equipment.sm.Set_Value(Process_Memory_Address.ULD_Tray_Ng_ID, value);
            }
        }
        /// <summary>
        /// Idle means Step is S0000_WAIT; ExecuteAuto starts a cycle only in this state, and
        /// IsPanelPlaceEnable also requires it.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (this.Step == LiftOutSteps.S0000_WAIT)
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
        /// Compares the axis to the stored Z wait position within Inposition_Offset; used after
        /// MoveStayPosition in homing and in S2405.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                Object value;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Wait_Position, out value);
                double stayPos = Double.Parse(string.Format("{0}", value));
                return MotorZ.Is_Inposition(stayPos, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Plain setter; step-change logging and timer restart happen in ExecuteStep by comparing
        /// against _oldStep.
        /// </summary>
        public LiftOutSteps Step
        {
            get { return _step; }
            set
            {
                _step = value;
            }
        }
        public TrayShuttle Shuttle
        {
            get { return _shuttle; }
            set { _shuttle = value; }
        }

        /// <summary>
        /// Binds the lift axis, its sensors, the aligner, clamper, stacker and shuttle to their I/O
        /// points and alarms, and starts both step machines idle.
        /// </summary>
        public UnloaderLiftNg(Equipment equipment) : base(equipment, MotorAxis.ULD_Tray_NG_Lift_Z, "UnloaderLiftNg")
        {
            Shuttle = new TrayShuttle(equipment);
            Step = LiftOutSteps.S0000_WAIT;
            _oldStep = LiftOutSteps.S0000_WAIT;

            // In the steps below, IsLiftLimitSensor1/2 raise the UP_1_1 and UP_1_2 alarms and
            // IsLiftInSensor1/2 raise the UP_2_1 and UP_2_2 alarms.
            Initialize(
                InputData.ULD_Ng_Lift_Up_1_1_Sensor,
                InputData.ULD_Ng_Lift_Up_1_2_Sensor,
                InputData.ULD_Ng_Lift_Up_2_1_Sensor,
                InputData.ULD_Ng_Lift_Up_2_2_Sensor);
            this.AlignerTop.Initialize(
                OutputData.ULD_Ng_Out_Align_Top_Sol_Valve,
                InputData.ULD_Ng_Out_Align_Top_1_Fwd_Sensor,
                InputData.ULD_Ng_Out_Align_Top_2_Fwd_Sensor,
                InputData.ULD_Ng_Out_Align_Top_1_Bwd_Sensor,
                InputData.ULD_Ng_Out_Align_Top_2_Bwd_Sensor,
                En_Alarm_List.AL_0784_ULD_TRAY_NG_ALIGN_TOP_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0785_ULD_TRAY_NG_ALIGN_TOP_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0786_ULD_TRAY_NG_ALIGN_TOP_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0787_ULD_TRAY_NG_ALIGN_TOP_2_BWD_SENSOR_CHECK);
            this.Clamper.Initialize(
                OutputData.ULD_Ng_Out_Clamp_Sol_Valve,
                InputData.ULD_Ng_Out_Clamp_1_Clamp_Sensor,
                InputData.ULD_Ng_Out_Clamp_2_Clamp_Sensor,
                InputData.ULD_Ng_Out_Clamp_1_Unclamp_Sensor,
                InputData.ULD_Ng_Out_Clamp_2_Unclamp_Sensor,
                En_Alarm_List.AL_0788_ULD_TRAY_NG_CLAMP_1_SENSOR_CHECK,
                En_Alarm_List.AL_0789_ULD_TRAY_NG_CLAMP_2_SENSOR_CHECK,
                En_Alarm_List.AL_0790_ULD_TRAY_NG_UNCLAMP_1_SENSOR_CHECK,
                En_Alarm_List.AL_0791_ULD_TRAY_NG_UNCLAMP_2_SENSOR_CHECK);
            this.Stacker.Initialize(
                OutputData.ULD_Ng_Out_Stacker_Sol_Valve,
                InputData.ULD_Ng_Out_Stacker_1_Fwd_Sensor,
                InputData.ULD_Ng_Out_Stacker_2_Fwd_Sensor,
                InputData.ULD_Ng_Out_Stacker_3_Fwd_Sensor,
                InputData.ULD_Ng_Out_Stacker_4_Fwd_Sensor,
                InputData.ULD_Ng_Out_Stacker_1_Bwd_Sensor,
                InputData.ULD_Ng_Out_Stacker_2_Bwd_Sensor,
                InputData.ULD_Ng_Out_Stacker_3_Bwd_Sensor,
                InputData.ULD_Ng_Out_Stacker_4_Bwd_Sensor,
                En_Alarm_List.AL_0792_ULD_TRAY_NG_STACKER_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0793_ULD_TRAY_NG_STACKER_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0794_ULD_TRAY_NG_STACKER_3_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0795_ULD_TRAY_NG_STACKER_4_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0796_ULD_TRAY_NG_STACKER_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0797_ULD_TRAY_NG_STACKER_2_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0798_ULD_TRAY_NG_STACKER_3_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0799_ULD_TRAY_NG_STACKER_4_BWD_SENSOR_CHECK);
            this.Shuttle.Initialize(
                OutputData.ULD_Ng_Tray_Shuttle_Fwd_Sol_Valve,
                OutputData.ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve,
                InputData.ULD_Ng_Out_Shuttle_Fwd_Sensor,
                InputData.ULD_Ng_Out_Shuttle_Bwd_Sensor,
                En_Alarm_List.AL_0800_ULD_NG_OUT_SHUTTLE_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0801_ULD_NG_OUT_SHUTTLE_BWD_SENSOR_CHECK);

            // While Step is one of these motion-check steps, an equipment pause doesn't switch
            // this unit to Pause, so a move already commanded still gets its position check before
            // the unit stops.
            this.pauseDisableList.Add(LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK);
            this.pauseDisableList.Add(LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK);
            this.pauseDisableList.Add(LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK);
            this.pauseDisableList.Add(LiftOutSteps.S2405_LIFT_DOWN_CHECK);

            // The motor consults these delegates before jogging or moving; both report the same
            // door-and-user condition that MonitoringStatus acts on.
            MotorZ.Check_Jog_Interlock = Jog_Interlock;
            MotorZ.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Reports the interlock as active when the user is not Master and a door is open.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same condition as Move_Interlock for every jog request.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Called on every scan in Stop mode. Steps inside the S2000 to S2999 range are kept,
        /// because the comparison relies on the enum's numeric order, so an unload started by
        /// Tray_Out can continue while stopped. Any other step is reset to idle, and homing
        /// restarts from its first step.
        /// </summary>
        public void Init_Seq()
        {
            if (Step < LiftOutSteps.S2000_TRAY_UNLOADING_START || LiftOutSteps.S2999_TRAY_UNLOADING_END < Step)
                Step = LiftOutSteps.S0000_WAIT;

            _homeStep = LiftHomeSteps.S0000_WAIT;
        }
        /// <summary>
        /// Starts a cycle only when idle. A set cover flag starts unloading; otherwise loading
        /// starts when the count is within the recipe count and either the tray is full, an unload
        /// was requested, or no tray is counted yet.
        /// </summary>
        public void ExecuteAuto()
        {
            if (IsWorkEnd)
            {
                if (_isCoverTraySet)
                {
                    Step = LiftOutSteps.S2000_TRAY_UNLOADING_START;
                }
                else
                {
                    // Example with a recipe tray count of 10: count 0 starts loading the first
                    // tray; count 4 with free slots and no unload request stays idle; count 11
                    // never starts loading here.
                    if (equipment.UnloaderNgTrayCount <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Tray_Count && ((IsPanelFull || _unloadBit) || equipment.UnloaderNgTrayCount == 0))
                    {
                        Step = LiftOutSteps.S1000_LIFT_MOVE_START;
                    }
                }
            }
        }
        /// <summary>
        /// Stops the Z axis whenever it is moving while a non-Master user has a door open,
        /// independent of the current step.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorZ.MotionComplete)
                {
                    MotorZ.Move_Stop(300);
                }
            }
        }
        /// <summary>
        /// One scan: log any step change, run the actuators, run the unloading machine, then act on
        /// the unit mode. In Auto and Manual it also runs ExecuteAuto (Auto only) and the loading
        /// machine.
        /// </summary>
        public override void ExecuteStep()
        {
            if (_oldStep != Step)
            {
                // Restarting here gives each step a fresh clock for the 0.5 s settle checks and
                // the 10 s and 30 s shuttle timeouts.
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }
            // Actuators are processed on every scan regardless of mode, so a command issued by a
            // step keeps running to completion.
            this.AlignerTop.ExecuteProcess();
            this.Clamper.ExecuteProcess();
            this.Stacker.ExecuteProcess();
            Shuttle.ExecuteProcess();

            // UnloadingTray runs in every mode except Home and before the mode checks, which is
            // what lets an unload set by Tray_Out advance while the unit is stopped.
            if (UnitMode != En_Equipment_Mode.Home)
            {
                UnloadingTray();
            }

            if (UnitMode == En_Equipment_Mode.Stop)
            {
                // Stop keeps only unloading steps and clears the home flag, so the unit must be
                // homed again after a stop.
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Freezing the step timer keeps paused time out of the timeouts and settle delays.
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

                // An equipment-level pause stops this unit at the next step outside
                // pauseDisableList; returning here skips LoadingTray for this scan.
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

                // Runs in both Auto and Manual; in Manual, ExecuteAuto is not called, so this only
                // continues a loading step already under way.
                LoadingTray();
            }
        }
        /// <summary>
        /// One homing step per call. The alarm and interlock branches leave _homeStep unchanged, so
        /// the same check repeats on the next call until the condition clears.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                case LiftHomeSteps.S0000_WAIT:
                    _homeStep = LiftHomeSteps.S1000_STATUS_CHECK;
                    break;
                case LiftHomeSteps.S1000_STATUS_CHECK:
                    if (MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0461_ULD_TRAY_NG_LIFT_Z_ERROR_STOP);
                    }
                    else if (MotorZ.PowerOn == false)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0460_ULD_TRAY_NG_LIFT_Z_POWER_OFF);
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK:
                    // The shuttle must be both commanded and sensed forward before Z is homed;
                    // otherwise an interlock message is posted and homing waits here.
                    if (_shuttle.ForwardOnSol && _shuttle.IsForwardSensor)
                    {
                        _homeStep = LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK;
                    }
                    else
                    {
                        Interlock_Manager.Add_Interlock_Msg("ULD Tray NG Can't Home.", "shuttle is not forward.");
                    }
                    break;
                case LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK:
                    _homeStep = LiftHomeSteps.S1200_MOTOR_Z_HOME;
                    break;
                case LiftHomeSteps.S1200_MOTOR_Z_HOME:
                    // Home returns true once the command is taken; until then this step is retried
                    // on each call.
                    if (MotorZ.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK:
                    // Gives the axis at least one second after the command before its homed state
                    // is judged.
                    if (homeCheckedTime.Seconds < 1)
                        return;

                    // While the axis is not yet homed and still homing, the step just waits; the
                    // alarm is raised only when homing has stopped with an error.
                    if (MotorZ.IsHomed == false)
                    {
                        if (MotorZ.Homing == false && MotorZ.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0461_ULD_TRAY_NG_LIFT_Z_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStep = LiftHomeSteps.S1300_MOVE_STAY_POSITION;
                    }
                    break;
                case LiftHomeSteps.S1300_MOVE_STAY_POSITION:
                    // The move to the wait position must be accepted before the one-second check
                    // timer starts.
                    if (MoveStayPosition())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = LiftHomeSteps.S1305_POSITION_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1305_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1)
                        return;

                    if (MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0461_ULD_TRAY_NG_LIFT_Z_ERROR_STOP);
                    }
                    else if (MotorZ.MotionComplete)
                    {
                        // A completed motion that isn't at the wait position posts an interlock
                        // message each call and does not finish homing.
                        if (IsStayPosition)
                        {
                            _homeStep = LiftHomeSteps.S9999_END;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray NG Lift Home can't run.", "Position is not wait.");
                        }
                    }
                    break;
                case LiftHomeSteps.S9999_END:
                    // ExecuteStep stops calling ExecuteHome once this flag is set; _homeStep goes
                    // back to S0000_WAIT for the next homing.
                    isHomeComplete = true;
                    _homeStep = LiftHomeSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Loading machine: prepare the lift at the wait position, wait for a new tray,
        /// pitch-search until both in-sensors see it, clamp and align, read the tray ID, blank that
        /// tray's slots, optionally report to the host, then return to idle.
        /// </summary>
        private void LoadingTray()
        {
            switch (Step)
            {
                case LiftOutSteps.S1000_LIFT_MOVE_START:
                    Step = LiftOutSteps.S1100_CONVEYOR_LIFT_SENSOR_CHECK;
                    break;
                case LiftOutSteps.S1100_CONVEYOR_LIFT_SENSOR_CHECK:
                    if (_shuttle.IsForwardSensor == true) //Tray Transfer Forward Sensor 확인
                    {
                        Step = LiftOutSteps.S1110_TRAY_TRANSTER_POSITION_STAY_CHECK;
                    }
                    else
                    {
                        // The 30 s counts from entry into this step; the alarm is raised but the
                        // step stays, so loading resumes as soon as the forward sensor turns on.
                        if (sequenceChangedTime.Seconds > 30.0)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0800_ULD_NG_OUT_SHUTTLE_FWD_SENSOR_CHECK);
                        }
                    }
                    break;
                case LiftOutSteps.S1110_TRAY_TRANSTER_POSITION_STAY_CHECK:
                    Step = LiftOutSteps.S1200_ALIGN_TOP_BACKWARD;
                    break;
                // Actuator steps share one pattern: a command is issued only when the actuator is
                // idle, and the step advances once the target state is sensed, so a move already
                // in progress is not re-commanded.
                case LiftOutSteps.S1200_ALIGN_TOP_BACKWARD:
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
                    if (Stacker.IsWorkEnd)
                    {
                        if (Stacker.IsBackward)
                        {
                            Step = LiftOutSteps.S1220_UNCLAMP;
                        }
                        else
                        {
                            Stacker.Backward();
                        }
                    }
                    break;
                case LiftOutSteps.S1220_UNCLAMP:
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsUnclamp)
                        {
                            Step = LiftOutSteps.S1300_LIFT_MOVE;
                        }
                        else
                        {
                            Clamper.Unclamp();
                        }
                    }
                    break;
                case LiftOutSteps.S1300_LIFT_MOVE:
                    // MoveTrayInPosition returns true once the move is accepted; a refused move is
                    // retried on the next call.
                    if (MoveTrayInPosition(TrayWaitPosition))
                    {
                        Step = LiftOutSteps.S1305_LIFT_MOVE_CHECK;
                    }
                    break;
                case LiftOutSteps.S1305_LIFT_MOVE_CHECK:
                    // Waits 0.5 s after step entry before reading motion state, so a move just
                    // commanded has had time to start.
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    // Move_Stop is called only when a limit sensor is on. If it returns false, the
                    // code falls through to the motion-complete check instead of raising the limit
                    // alarms.
                    if ((IsLiftLimitSensor1 || IsLiftLimitSensor2) && (MotorZ.Move_Stop(300) == true))
                    {
                        if (IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0780_ULD_TRAY_NG_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0781_ULD_TRAY_NG_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                    }
                    else if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayWaitPosition, equipment.Setting.Inposition_Offset))
                        {
                            // At the wait position, one pitch below the stack, both in-sensors
                            // must be clear; each one that is on raises its own alarm and the step
                            // stays.
                            if (IsLiftInSensor1 || IsLiftInSensor2)
                            {
                                if (IsLiftInSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0782_ULD_TRAY_NG_LIFT_UP_2_1_SENSOR_CHECK);
                                }
                                if (IsLiftInSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0783_ULD_TRAY_NG_LIFT_UP_2_2_SENSOR_CHECK);
                                }
                            }
                            else
                            {
                                Step = LiftOutSteps.S1310_ALIGN_TOP_FORWARD;
                            }
                        }
                        else
                        {
                            // Out of position after a completed move: an interlock message is
                            // posted with the actual and target positions, and S1300 re-issues the
                            // move.
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray NG Lift Loading can't run.", string.Format("700, Lift is not down position({0}, {1}).", MotorZ.Position, TrayWaitPosition));
                            Step = LiftOutSteps.S1300_LIFT_MOVE;
                        }
                    }
                    break;
                case LiftOutSteps.S1310_ALIGN_TOP_FORWARD:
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
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsClamp)
                        {
                            Step = LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT;
                        }
                        else
                        {
                            Clamper.Clamp();
                        }
                    }
                    break;
                case LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT:
                    // _trayCount holds the count at which the last tray was seated (S1435), or 0
                    // after an unload, so any change means a tray to seat. Example: _trayCount 3
                    // and count 4 start the search; a count of 1 also flags the first tray.
                    if (equipment.UnloaderNgTrayCount != _trayCount)
                    {
                        if (equipment.UnloaderNgTrayCount == 1)
                        {
                            IsFirstTray = true;
                        }

                        _pitchPosition = 0;
                        // Starting with both in-sensors on means stepping down until they clear,
                        // then up until both come on again. Starting otherwise means stepping up
                        // directly. Either way the lift ends at the first pitch where both sensors
                        // turn on from below.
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
                    // Guards the search against running away. Once the offset exceeds
                    // Tray_Alarm_Range, it is zeroed and the alarm raised while the step stays.
                    // The next call then starts again one pitch from TrayInPosition.
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        _pitchPosition = 0;
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0951_LD_TRAY_EMPTY_PITCH_RANGE_ALARM);
                    }
                    else
                    {
                        _pitchPosition -= equipment.Setting.Tray_Move_Pitch;
                        // The move result isn't checked here; S1415 verifies the reached position
                        // after the settle delay.
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK;
                    }
                    break;
                case LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        // The else further down belongs to this Is_Inposition test. In position,
                        // the sensors choose the next direction; out of position, an interlock
                        // message is posted and S1410 steps one more pitch down.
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
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray NG Lift Down can't run.", string.Format("ULD Tray NG Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                            Step = LiftOutSteps.S1410_LIFT_PITCH_DOWN;
                        }
                    }
                    break;
                case LiftOutSteps.S1420_LIFT_PITCH_UP:
                    if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                    {
                        _pitchPosition = 0;
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0951_LD_TRAY_EMPTY_PITCH_RANGE_ALARM);
                    }
                    else
                    {
                        // Example with TrayInPosition 85.000 and Tray_Move_Pitch 0.5, after the
                        // down search reached offset -1.0: this gives -0.5 and a target of 84.5.
                        _pitchPosition += equipment.Setting.Tray_Move_Pitch;
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK;
                    }
                    break;
                case LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    // Hitting a limit sensor while stepping up stops the axis, zeroes the offset
                    // and raises one alarm per active sensor; the step stays.
                    if ((IsLiftLimitSensor1 || IsLiftLimitSensor2) && (MotorZ.Move_Stop(300) == true))
                    {
                        _pitchPosition = 0;
                        if (IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0780_ULD_TRAY_NG_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0781_ULD_TRAY_NG_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                    }
                    else if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            // Both sensors on ends the pitch search with one final extra rise;
                            // otherwise another pitch up is taken.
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
                            // Out of position here sends the search to S1410, which moves one
                            // pitch down from the current offset.
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray NG Lift Down can't run.", string.Format("ULD Tray NG Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                            Step = LiftOutSteps.S1410_LIFT_PITCH_DOWN;
                        }
                    }
                    break;
                case LiftOutSteps.S1430_LIFT_PITCH_LAST_UP:
                    // Adds ULD_Ng_Tray_Move_Last_Pitch once on top of the offset found. Example:
                    // offset -0.5 and a last pitch of 0.3 give a target of TrayInPosition - 0.2.
                    _pitchPosition += equipment.Setting.ULD_Ng_Tray_Move_Last_Pitch;
                    MoveTrayInPosition(TrayInPosition + _pitchPosition);
                    Step = LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK;
                    break;
                case LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK:
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset))
                        {
                            if (IsLiftInSensor1 && IsLiftInSensor2)
                            {
                                // Recording the count marks this tray as seated, so S1400 waits
                                // for the next change. For example, the count becomes 4 here.
                                _trayCount = equipment.UnloaderNgTrayCount;
                                Step = LiftOutSteps.S1500_CLAMP;
                            }
                            else
                            {
                                // One alarm per sensor that lost the tray; the offset is zeroed
                                // and the step is left unchanged.
                                if (!IsLiftInSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0782_ULD_TRAY_NG_LIFT_UP_2_1_SENSOR_CHECK);
                                }
                                if (!IsLiftInSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0783_ULD_TRAY_NG_LIFT_UP_2_2_SENSOR_CHECK);
                                }
                                _pitchPosition = 0;
                            }
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Down can't run.", string.Format("LD Tray Out Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                            // The last pitch is backed out before S1430 adds it again, so retries
                            // don't accumulate extra rise.
                            _pitchPosition -= equipment.Setting.ULD_Ng_Tray_Move_Last_Pitch;
                            Step = LiftOutSteps.S1430_LIFT_PITCH_LAST_UP;
                        }
                    }
                    break;
                case LiftOutSteps.S1440_TRAY_SCRAP_CHECK:
                    bool isScrap = true;
                    if (isScrap)
                    {
                        equipment.UnloaderNgTrayCount -= 1;
                        Step = LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT;
                    }
                    else
                    {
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
                // Clamps again after the final rise, then aligns, before the ID read.
                case LiftOutSteps.S1500_CLAMP:
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsClamp)
                        {
                            Step = LiftOutSteps.S1510_ALIGN_TOP_FORWARD;
                        }
                        else
                        {
                            Clamper.Clamp();
                        }
                    }
                    break;
                case LiftOutSteps.S1510_ALIGN_TOP_FORWARD:
                    if (AlignerTop.IsWorkEnd)
                    {
                        if (AlignerTop.IsForward)
                        {
                            // Raising IsBcrReadBit is the request for a tray ID read;
                            // is_Tray_Id_Read_Enable exposes it while S1520 waits for the bit to
                            // be cleared.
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
                    if (IsBcrReadBit == false)
                    {
                        // A count change during the read means another tray was added, so the
                        // sequence goes back to seat it before any ID is stored.
                        if (equipment.UnloaderNgTrayCount != _trayCount)
                        {
                            Step = LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT;
                        }
                        else
                        {
                            // SetTrayId returns false when tray_info is missing or any slot write
                            // fails; the step then retries on the next call.
                            if (SetTrayId(TrayID))
                            {
                                Step = LiftOutSteps.S1600_TRAY_PANEL_DATA_SET;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S1600_TRAY_PANEL_DATA_SET:
                    // Blanks every slot and stamps the tray number. A pending unload request, or a
                    // seated count above the recipe tray count (for example 11 against 10), marks
                    // this tray as the cover and leads ExecuteAuto to unload next.
                    if (SetPanelInfo(true))
                    {
                        if (_unloadBit || _trayCount > equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Tray_Count)
                        {
                            _isCoverTraySet = true;
                        }
                        Step = LiftOutSteps.S1605_TRAY_PANEL_DATA_SET_CHECK;
                    }
                    break;
                case LiftOutSteps.S1605_TRAY_PANEL_DATA_SET_CHECK:
                    // The blanking is confirmed by reading every slot back; if any slot is still
                    // occupied, S1600 rewrites them all.
                    if (IsPanelEmpty)
                    {
                        // Both branches clear IsFirstTray after this tray's data is set; only the
                        // online branch reports the tray to the host.
                        if (this.equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            if (IsFirstTray)
                            {
                                IsFirstTray = false;
                            }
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
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P04, En_Tray_Code.N, false, En_Port_Status.CMP, TrayID))
                        {
                            Step = LiftOutSteps.S1615_PORT_STATUS_CIM_SEND_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1615_PORT_STATUS_CIM_SEND_CHECK:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                        {
                            if (this.equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                            {
                                Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                            }
                            else
                            {
                                Step = LiftOutSteps.S1610_PORT_STATUS_CIM_SEND;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND:
                    // Host exchanges share one pattern: leaving Online skips straight to the end
                    // step, the send is retried until accepted, and a negative result after the
                    // acknowledgement resends the request.
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Send_Panel_Tray_In("E123456", TrayID, "", "", En_Port_ID.P04))
                        {
                            Step = LiftOutSteps.S1625_PANEL_IN_DATA_CIM_SEND_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1625_PANEL_IN_DATA_CIM_SEND_CHECK:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTINR))
                        {
                            if (this.equipment.cim_client.Get_Command_Result(En_Cim_Command.PTINR))
                            {
                                Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                            }
                            else
                            {
                                Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S1999_LIFT_MOVE_END:
                    // Back to idle; ExecuteAuto decides on its next call whether to load another
                    // tray or unload.
                    Step = LiftOutSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Unloading machine: report the tray to the host when online, release the clamp, stacker
        /// and aligner in that order, lower the lift to its wait position, drive the shuttle
        /// backward, report the port empty, then reset the flags and tray count.
        /// </summary>
        public void UnloadingTray()
        {
            switch (Step)
            {
                case LiftOutSteps.S2000_TRAY_UNLOADING_START:
                    // Offline skips all host reports and goes straight to releasing the tray.
                    if (this.equipment.cim_mode == En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND;
                    }
                    else
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    break;
                case LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else
                    {
                        // Panel report first, then the port status with TrayID; a negative result
                        // resends the same report.
                        if (this.equipment.cim_client.Send_Panel_Form_Report("E12345678", TrayID, En_Port_ID.P04))
                        {
                            Step = LiftOutSteps.S2105_PANEL_REPORT_CIM_SEND_WAIT;
                        }
                    }
                    break;
                case LiftOutSteps.S2105_PANEL_REPORT_CIM_SEND_WAIT:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Get_Command_Ack(En_Cim_Command.PCMRT))
                        {
                            if (this.equipment.cim_client.Get_Command_Result(En_Cim_Command.PCMRT))
                            {
                                Step = LiftOutSteps.S2110_PORT_STATUS_CIM_SEND;
                            }
                            else
                            {
                                Step = LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S2110_PORT_STATUS_CIM_SEND:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P04, En_Tray_Code.N, false, En_Port_Status.CMP, TrayID))
                        {
                            Step = LiftOutSteps.S2115_PORT_STATUS_CIM_SEND_WAIT;
                        }
                    }
                    break;
                case LiftOutSteps.S2115_PORT_STATUS_CIM_SEND_WAIT:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                        {
                            if (this.equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                            {
                                Step = LiftOutSteps.S2200_UNCLAMP;
                            }
                            else
                            {
                                Step = LiftOutSteps.S2110_PORT_STATUS_CIM_SEND;
                            }
                        }
                    }
                    break;
                // Releases in order: unclamp, stacker back, then aligner back, using the same
                // idle-check pattern as loading.
                case LiftOutSteps.S2200_UNCLAMP:
                    if (Clamper.IsWorkEnd)
                    {
                        if (Clamper.IsUnclamp)
                        {
                            Step = LiftOutSteps.S2210_STACKER_BACKWARD;
                        }
                        else
                        {
                            Clamper.Unclamp();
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
                    // The shuttle must be forward before the lift descends; the 10 s alarm counts
                    // from step entry and the step keeps waiting.
                    if (_shuttle.IsForwardSensor == true)
                    {
                        Step = LiftOutSteps.S2400_LIFT_DOWN;
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10.0)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0800_ULD_NG_OUT_SHUTTLE_FWD_SENSOR_CHECK);
                        }
                    }
                    break;
                case LiftOutSteps.S2310_ALIGN_Y_FORWARD:
                    Step = LiftOutSteps.S2320_ALIGN_X_BACKWARD;
                    break;
                case LiftOutSteps.S2320_ALIGN_X_BACKWARD:
                    Step = LiftOutSteps.S2400_LIFT_DOWN;
                    break;
                case LiftOutSteps.S2400_LIFT_DOWN:
                    if (MoveStayPosition())
                    {
                        Step = LiftOutSteps.S2405_LIFT_DOWN_CHECK;
                    }
                    break;
                case LiftOutSteps.S2405_LIFT_DOWN_CHECK:
                    // Waits 0.5 s after the lift-down command before checking that the motion
                    // completed at the wait position.
                    if (sequenceChangedTime.Seconds < 0.5)
                        return;

                    if (MotorZ.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            Step = LiftOutSteps.S2420_CONVEYOR_UNLOAD;
                        }
                        else
                        {
                            // A completed motion that is not at the wait position posts the
                            // message and keeps the step, so the check repeats each call.
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray NG Lift Unloading can't run.", "Position is not wait.");
                        }
                    }
                    break;
                case LiftOutSteps.S2420_CONVEYOR_UNLOAD:
                    // Backward returns true once the shuttle accepts the command; until then this
                    // step is retried.
                    if (_shuttle.Backward())
                    {
                        Step = LiftOutSteps.S2425_CONVEYOR_UNLOAD_CHECK;
                    }
                    break;
                case LiftOutSteps.S2425_CONVEYOR_UNLOAD_CHECK:
                    if (_shuttle.IsWorkEnd)
                    {
                        if (_shuttle.IsBackward)
                        {
                            // Zeroing _trayCount makes the next S1400 see a change as soon as the
                            // count becomes non-zero.
                            _trayCount = 0;
                            if (this.equipment.cim_mode == En_Cim_Mode.Online)
                            {
                                Step = LiftOutSteps.S2500_PORT_STATUS_CIM_SEND;
                            }
                            else
                            {
                                Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                            }
                        }
                        else
                        {
                            // The shuttle finished without reaching backward, so the backward
                            // command is issued again.
                            Step = LiftOutSteps.S2420_CONVEYOR_UNLOAD;
                        }
                    }
                    break;
                case LiftOutSteps.S2500_PORT_STATUS_CIM_SEND:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                    }
                    else
                    {
                        // Reports the port as empty, with an empty tray ID, once the stack has
                        // left.
                        if (this.equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P04, En_Tray_Code.N, false, En_Port_Status.EMP, ""))
                        {
                            Step = LiftOutSteps.S2505_PORT_STATUS_CIM_SEND_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S2505_PORT_STATUS_CIM_SEND_CHECK:
                    if (this.equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                    }
                    else
                    {
                        if (this.equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
                        {
                            if (this.equipment.cim_client.Get_Command_Result(En_Cim_Command.PTSTR))
                            {
                                Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                            }
                            else
                            {
                                Step = LiftOutSteps.S2500_PORT_STATUS_CIM_SEND;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S2999_TRAY_UNLOADING_END:
                    // With the flags cleared and the count at 0, the next idle call of ExecuteAuto
                    // starts loading, because the count is 0.
                    _unloadBit = false;
                    _isCoverTraySet = false;
                    equipment.Set_Unload_Tray_Buzzer(true);
                    equipment.UnloaderNgTrayCount = 0;
                    Step = LiftOutSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Writes one record per slot, using the same row-by-row numbering as IsPanelEmpty.
        /// Tray_Num counts down from the recipe tray count: recipe 10 and count 3 give 10 - 3 + 1 =
        /// 8. A single Panel_Info instance is reused, with its fields overwritten before each
        /// Set_Panel_Info call. Every slot is written even after a failure, and the result is the
        /// AND of all writes. Returns false when tray_info is missing.
        /// </summary>
        public bool SetPanelInfo(bool blank)
        {
            if (equipment.Cur_Main_Recipe.tray_info == null)
                return false;

            bool isOk = true;
            int rowCount = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row;
            int panel_Num = 0;
            Panel_Info info = new Panel_Info();
            info.Blank = blank;
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[i].Column; j++)
                {
                    panel_Num++;
                    info.Tray_Num = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Tray_Count - equipment.UnloaderNgTrayCount + 1;
                    info.Panel_Num = panel_Num;
                    info.Row_Num = i + 1;
                    info.Column_Num = j;
                    isOk &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, info);
                }
            }
            return isOk;
        }

        /// <summary>
        /// Reads each slot's existing record and changes only Tray_ID before writing it back, so
        /// blank state and numbering set by SetPanelInfo are kept. Returns false on missing
        /// tray_info or any failed write.
        /// </summary>
        public bool SetTrayId(string tray_id)
        {
            if (equipment.Cur_Main_Recipe.tray_info == null)
                return false;

            bool isOk = true;
            int rowCount = equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row;
            int panel_Num = 0;
            for (int i = 0; i < rowCount; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ng_Row_Data[i].Column; j++)
                {
                    panel_Num++;
                    Panel_Info info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, panel_Num);
                    info.Tray_ID = tray_id;
                    isOk &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, info);
                }
            }
            return isOk;
        }

        /// <summary>
        /// Moves Z to the stored wait position at the stored wait velocity; the return value is the
        /// motor's acceptance of the move, which callers use to advance their step.
        /// </summary>
        public bool MoveStayPosition()
        {
            Object value;

            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Wait_Position, out value);
            double waitPos = Double.Parse(string.Format("{0}", value));

            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Wait_Velocity, out value);
            double velocity = Double.Parse(string.Format("{0}", value));

            return MotorZ.Move_Absolute_Pos(waitPos, velocity);
        }

        /// <summary>
        /// Moves Z to the absolute position given by the caller, such as TrayWaitPosition or
        /// TrayInPosition plus the search offset, at the stored process velocity.
        /// </summary>
        public bool MoveTrayInPosition(double position)
        {
            Object value;

            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Process_Velocity, out value);
            double velocity = Double.Parse(string.Format("{0}", value));

            return MotorZ.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Forces an unload only while the unit is stopped. It advances because UnloadingTray runs
        /// outside Home and Init_Seq keeps S2xxx steps; in any other mode it returns false and
        /// changes nothing.
        /// </summary>
        public bool Tray_Out()
        {
            if (this.UnitMode == En_Equipment_Mode.Stop)
            {
                this.Step = LiftOutSteps.S2000_TRAY_UNLOADING_START;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Marks every slot occupied so IsPanelFull holds and placement stops. _unloadBit then lets
        /// ExecuteAuto load one more tray, which S1600 turns into the cover tray before unloading
        /// starts.
        /// </summary>
        public void Unload_tray_set()
        {
            _unloadBit = true;
            SetPanelInfo(false);
        }
    }
}
