/*
 * Runs the loader tray transfer: an X axis with a vacuum picker that lifts a tray off the lift-in
 * stack and lays it on the lift-out stack. ExecuteStep is the periodic entry point. It logs step
 * changes, drives the picker, and then runs the home sequence or the work sequences depending on
 * UnitMode. In Auto, ExecuteAuto picks the next job only from S0000_WAIT. MoveStay, PickTray and
 * PlaceTray each handle their own range of the shared Step value and advance it one state per
 * call. Interlock delegates on MotorX and MonitoringStatus block or stop X motion while the picker
 * is down or a door is open.
 */
using System;
using System.Linq;

namespace TALVIZO
{
    public class LoaderTrayTransfer : TrayTransfer
    {
        /// <summary>
        /// Current work-sequence state, shared by MoveStay, PickTray and PlaceTray; each switch
        /// acts only on its own step range.
        /// </summary>
        private TrayTransferSteps _step;

        /// <summary>
        /// Last step seen by ExecuteStep, so the step log and sequenceChangedTime restart happen
        /// once per change rather than every call.
        /// </summary>
        private TrayTransferSteps _oldStep;

        /// <summary>
        /// State of the home sequence. It is kept apart from _step so homing never disturbs the
        /// work sequence.
        /// </summary>
        private TrayTransferHomeSteps _homeStep;

        /// <summary>
        /// Tray ID copied from the lift-in side when a tray is picked and handed to the lift-out
        /// side when it is placed, so the ID travels with the tray.
        /// </summary>
        private string _coverTrayId;

        /// <summary>
        /// The unit counts as idle only in S0000_WAIT; any other step, including the end steps,
        /// still counts as busy.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == TrayTransferSteps.S0000_WAIT) return true;
                return false;
            }
        }

        /// <summary>
        /// The stay position is the same stored value as the lift-out (empty) position used by
        /// MoveLiftOutPosition, so moving to stay and moving to place end at the same X point.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object obj;
                // The parameter comes back as an object and is turned into text and parsed. A
                // stored value that is not numeric makes double.Parse throw.
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_Empty_Position, out obj);
                double stayPosition = double.Parse(string.Format("{0}", obj));

                return MotorX.Is_Inposition(stayPosition, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// True when X sits at the pick position over the lift-in stack, within Inposition_Offset;
        /// used to confirm the pick move.
        /// </summary>
        public bool IsLiftInPosition
        {
            get
            {
                object obj;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_In_Position, out obj);
                double stayPosition = double.Parse(string.Format("{0}", obj));

                return MotorX.Is_Inposition(stayPosition, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Public setter: in Manual mode ExecuteAuto is not called, so a job only starts when
        /// something outside this class sets Step.
        /// </summary>
        public TrayTransferSteps Step
        {
            get { return _step; }
            set
            {
                _step = value;
            }
        }

        /// <summary>
        /// Times one pick or place cycle. It is restarted at each cycle start, stopped at each
        /// cycle end and reset by Init_Seq.
        /// </summary>
        SequenceTimer _tactTime = new SequenceTimer();

        /// <summary>
        /// Binds the base class to the LD_Tray_TR_X axis, starts idle, and wires the picker and the
        /// axis interlocks.
        /// </summary>
        public LoaderTrayTransfer(Equipment equipment) : base(equipment, MotorAxis.LD_Tray_TR_X, "LoaderTrayTransfer")
        {
            Step = TrayTransferSteps.S0000_WAIT;

            _oldStep = TrayTransferSteps.S0000_WAIT;

            // Ties the picker to its down output, its up/down sensors, its vacuum and blow valves
            // and its vacuum-check input, with an alarm for each sensor check.
            Picker.Initialize(OutputData.LD_Tray_TR_Down, InputData.LD_Tray_Transfer_Up_Sensor, InputData.LD_Tray_Transfer_Down_Sensor,
                En_Alarm_List.AL_0630_LD_TRAY_TR_UP_SENSOR_CHECK, En_Alarm_List.AL_0631_LD_TRAY_TR_DOWN_SENSOR_CHECK,
                OutputData.LD_Tray_Transfer_Vaccum_On_Sol_Valve, OutputData.LD_Tray_Transfer_Blow_On_Sol_Valve, InputData.LD_Tray_Transfer_Vaccum_On_Check, En_Alarm_List.AL_0632_LD_TRAY_TR_VACUUM_ON_CHECK);

            // The axis calls these delegates before jog, move and home; a true result blocks the
            // motion.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
            MotorX.Check_Home_Interlock = Home_Interlock;
            // These three steps wait for an X move already under way to finish. ExecuteStep lets
            // them keep running after the equipment pauses, so the move is still checked.
            pauseDisableList.Add((Enum)TrayTransferSteps.S1205_MOVE_STAY_POSITION_CHECK);
            pauseDisableList.Add((Enum)TrayTransferSteps.S2205_MOVE_PICK_POSITION_CHECK);
            pauseDisableList.Add((Enum)TrayTransferSteps.S3205_MOVE_PLACE_POSITION_CHECK);
            _tactTime.Reset();
        }

        /// <summary>
        /// Homing is blocked only while the picker's down sensor is on; unlike move and jog, an
        /// open door does not block it.
        /// </summary>
        private bool Home_Interlock()
        {
            if (Picker.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Tray Tr", "Picker is Down, Can't Move.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true to block the move. A down picker blocks it with an interlock message. An
        /// open door blocks it for any user below Master, with no message.
        /// </summary>
        private bool Move_Interlock()
        {
            if (Picker.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Tray Tr", "Picker is Down, Can't Move.");
                return true;
            }
            else if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same rules as Move_Interlock; the jog direction argument is not used in the checks.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (Picker.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Tray Tr", "Picker is Down, Can't Move.");
                return true;
            }
            else if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Puts both the work and home sequences back to waiting and clears the tact timer.
        /// ExecuteStep calls this on every Stop.
        /// </summary>
        public void Init_Seq()
        {
            Step = TrayTransferSteps.S0000_WAIT;
            _homeStep = TrayTransferHomeSteps.S0000_WAIT;
            _tactTime.Reset();
        }

        /// <summary>
        /// Chooses the next job, but only from S0000_WAIT. Being off the stay position comes first,
        /// then placing a held tray, then picking a new one.
        /// </summary>
        public void ExecuteAuto()
        {
            if (Step == TrayTransferSteps.S0000_WAIT)
            {
                // Any idle position other than stay (for example after a manual jog) first sends X
                // back to the stay/lift-out position before any pick or place.
                if (!IsStayPosition)
                {
                    Step = TrayTransferSteps.S1000_MOVE_STAY_POSITION_START;
                    return;
                }

                // The vacuum sensor decides whether a tray is held. A held tray is placed only
                // once the lift-out unit reports it is waiting for the transfer; until then the
                // unit stays idle.
                if (Picker.IsVacuumSensor)
                {
                    if (equipment.loader.LiftOut.Step == LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT)
                    {
                        Step = TrayTransferSteps.S3000_PLACE_TRAY_START;
                        return;
                    }
                }
                else
                {
                    // No pick is started once the lift-in tray count reaches zero. Each pick
                    // lowers it by one, so with 3 trays three picks run and then picking stops.
                    if (equipment.LoaderInTrayCount > 0)
                    {
                        // The lift-in must be idle and its Z axis at the tray-in position. The
                        // window passed is the sum of both settings: with an offset of 0.1 and an
                        // alarm range of 0.5, the window passed is 0.6.
                        if (equipment.loader.LiftIn.IsWorkEnd &&
                           equipment.loader.LiftIn.MotorZ.Is_Inposition(equipment.loader.LiftIn.TrayInPosition, equipment.Setting.Inposition_Offset + equipment.Setting.Tray_Alarm_Range))
                        {
                            // A pick also needs the lift-in to flag either the first tray or an
                            // empty panel; otherwise the unit keeps waiting.
                            if (equipment.loader.LiftIn.IsFirstTray || equipment.loader.LiftIn.IsPanelEmpty)
                            {
                                Step = TrayTransferSteps.S2000_PICK_TRAY_START;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs alongside the sequences to catch a lost tray and to stop X when a door opens.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // When idle with the vacuum solenoid on but no vacuum sensed, the tray counts as
                // dropped and the vacuum alarm is raised. Mid-sequence steps check vacuum
                // themselves.
                if (IsWorkEnd)
                {
                    if (Picker.VacuumSolOn)
                    {
                        if (!Picker.IsVacuumSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0632_LD_TRAY_TR_VACUUM_ON_CHECK);
                        }
                    }
                }
            }
            // This check runs in every mode, so opening a door as a non-Master user stops any X
            // motion, with 300 passed to Move_Stop.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete)
                {
                    MotorX.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// Called every cycle. The step log, picker processing and mode handling all happen here,
        /// and the sequence methods run only in Auto or Manual.
        /// </summary>
        public override void ExecuteStep()
        {
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // The picker's own process runs before the sequences each call, so its IsWorkEnd and
            // sensor states are current when the steps read them.
            Picker.ExecuteProcess();

            // Stop resets both sequences and clears the homed flag, so a Home run is required
            // again before work.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Stopping sequenceChangedTime keeps paused time out of the time spent in a step;
                // Auto/Manual starts it again.
                sequenceChangedTime.Stop();
            }

            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Once homed, a repeated Home mode does nothing until Stop clears isHomeComplete.
                if (!IsHomeComplete)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                sequenceChangedTime.Start();
                // When the whole equipment pauses, this unit pauses too, except in the move-check
                // steps in pauseDisableList, which run on until Step leaves them.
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

                // All three run every call, each ignoring steps outside its range. A step set late
                // in one method is handled by another method on the next call, or later in the
                // same call if that method runs afterward.
                MoveStay();
                PickTray();
                PlaceTray();
            }
        }

        /// <summary>
        /// Advances one home state per call. A failing check raises its alarm or message and stays
        /// in that state, retrying on the next call until it clears.
        /// </summary>
        private void ExecuteHome()
        {
            switch (_homeStep)
            {
                case TrayTransferHomeSteps.S0000_WAIT:
                    _homeStep = TrayTransferHomeSteps.S1000_STATUS_CHECK;
                    break;
                case TrayTransferHomeSteps.S1000_STATUS_CHECK:
                    // The axis must be free of error stop, powered and with the picker up before
                    // homing starts.
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0141_LD_TRAY_TR_X_ERROR_STOP);
                    }
                    else if (!MotorX.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0140_LD_TRAY_TR_X_POWER_OFF);
                    }
                    else if (!Picker.IsUp)
                    {
                        Interlock_Manager.Add_Interlock_Msg("LD Tray TR Home can't run.", "Picker is Down.");
                    }
                    else
                    {
                        _homeStep = TrayTransferHomeSteps.S1100_LIFT_LIMIT_SENSOR_CHECK;
                    }
                    break;
                case TrayTransferHomeSteps.S1100_LIFT_LIMIT_SENSOR_CHECK:
                    // Homing is held while any limit sensor on either lift is on. Each sensor that
                    // is on raises its own alarm, so all of them are reported together.
                    if (equipment.loader.LiftIn.IsLiftLimitSensor1 || equipment.loader.LiftIn.IsLiftLimitSensor2 ||
                       equipment.loader.LiftOut.IsLiftLimitSensor1 || equipment.loader.LiftOut.IsLiftLimitSensor2)
                    {
                        if (equipment.loader.LiftIn.IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (equipment.loader.LiftIn.IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                        if (equipment.loader.LiftOut.IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0603_LD_TRAY_OUT_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (equipment.loader.LiftOut.IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0604_LD_TRAY_OUT_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        _homeStep = TrayTransferHomeSteps.S2000_X_HOME_START;
                    }
                    break;
                case TrayTransferHomeSteps.S2000_X_HOME_START:
                    // Home() is retried every call until it accepts the command; the check timer
                    // restarts only then.
                    if (MotorX.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = TrayTransferHomeSteps.S2100_X_HOME_CHECK;
                    }
                    break;
                case TrayTransferHomeSteps.S2100_X_HOME_CHECK:
                    // Waits at least one second after the home command before reading status. The
                    // block below runs only after that.
                    if (homeCheckedTime.Seconds < 1) return;
                    {
                        // If the motor is neither homed nor in error (still homing), the state
                        // holds. An error after homing ends resets to S0000_WAIT, so the next run
                        // starts over from the status check.
                        if (MotorX.IsHomed)
                        {
                            _homeStep = TrayTransferHomeSteps.S3000_MOVE_STAY_POSITION;
                        }
                        else if (!MotorX.Homing && MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0141_LD_TRAY_TR_X_ERROR_STOP);
                            _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                        }
                    }
                    break;
                case TrayTransferHomeSteps.S3000_MOVE_STAY_POSITION:
                    // After homing, X parks at the lift-out (stay) position, using the same
                    // retry-until-accepted pattern.
                    if (MoveLiftOutPosition())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = TrayTransferHomeSteps.S3100_POSITION_CHECK;
                    }
                    break;
                case TrayTransferHomeSteps.S3100_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1) return;
                    {
                        if (MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0141_LD_TRAY_TR_X_ERROR_STOP);
                            _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                        }
                        else if (MotorX.MotionComplete)
                        {
                            // Motion finished outside the stay window restarts the whole home
                            // sequence, with an interlock message.
                            if (IsStayPosition)
                            {
                                _homeStep = TrayTransferHomeSteps.S9999_END;
                            }
                            else
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Tray TR Home can't run.", "Position is not empty.");
                                _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                            }
                        }
                    }
                    break;
                case TrayTransferHomeSteps.S9999_END:
                    // _homeStep goes back to S0000_WAIT so a later home run starts from the
                    // beginning.
                    isHomeComplete = true;
                    _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Brings X to the stay (lift-out) position with the picker up. It is also the return leg
        /// after every pick.
        /// </summary>
        private void MoveStay()
        {
            switch (Step)
            {

                case TrayTransferSteps.S1000_MOVE_STAY_POSITION_START:
                    Step = TrayTransferSteps.S1100_PICKER_UP;
                    break;

                case TrayTransferSteps.S1100_PICKER_UP:
                    // Each cylinder step waits for the picker to finish its last action. It
                    // commands Up only if not up and advances on a later call once the sensor
                    // confirms. The picker-up steps in PickTray and PlaceTray follow the same
                    // pattern.
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsUp)
                        {
                            Step = TrayTransferSteps.S1110_LIFT_LIMIT_SENSOR_CHECK;
                        }
                        else
                        {
                            Picker.Up();
                        }
                    }
                    break;

                case TrayTransferSteps.S1110_LIFT_LIMIT_SENSOR_CHECK:
                    // The step holds, raising an alarm for each lift-out limit sensor that is on,
                    // until both are clear, because X is about to travel to the lift-out side.
                    if (equipment.loader.LiftOut.IsLiftLimitSensor1 || equipment.loader.LiftOut.IsLiftLimitSensor2)
                    {
                        if (equipment.loader.LiftOut.IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0603_LD_TRAY_OUT_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (equipment.loader.LiftOut.IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0604_LD_TRAY_OUT_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        //트레이 대기 위치 Lift out 트레이 배출 이동
                        Step = TrayTransferSteps.S1200_MOVE_STAY_POSITION;
                    }
                    break;

                case TrayTransferSteps.S1200_MOVE_STAY_POSITION:
                    if (MoveLiftOutPosition())
                    {
                        Step = TrayTransferSteps.S1205_MOVE_STAY_POSITION_CHECK;
                    }
                    break;
                case TrayTransferSteps.S1205_MOVE_STAY_POSITION_CHECK:
                    // Motion done but out of the stay window sends the step back to reissue the
                    // move, so X retries until it lands in position.
                    if (MotorX.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            Step = TrayTransferSteps.S1999_MOVE_STAY_POSITION_END;
                        }
                        else
                        {
                            Step = TrayTransferSteps.S1200_MOVE_STAY_POSITION;
                        }
                    }
                    break;

                case TrayTransferSteps.S1999_MOVE_STAY_POSITION_END:
                    Step = TrayTransferSteps.S0000_WAIT;
                    break;
            }
        }

        private void PickTray()
        {
            switch (Step)
            {
                // Starts the tact timer for this pick cycle.
                case TrayTransferSteps.S2000_PICK_TRAY_START:
                    _tactTime.Restart();
                    Step = TrayTransferSteps.S2100_PICKER_UP;
                    break;

                case TrayTransferSteps.S2100_PICKER_UP:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsUp)
                        {
                            Step = TrayTransferSteps.S2110_LIFT_LIMIT_SENSOR_CHECK;
                        }
                        else
                        {
                            Picker.Up();
                        }
                    }
                    break;
                case TrayTransferSteps.S2110_LIFT_LIMIT_SENSOR_CHECK:
                    // Before X moves toward the lift-in stack, both lift-in limit sensors must be
                    // clear; the step holds and raises an alarm for each one that is on.
                    if (equipment.loader.LiftIn.IsLiftLimitSensor1 || equipment.loader.LiftIn.IsLiftLimitSensor2)
                    {
                        if (equipment.loader.LiftIn.IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0563_LD_TRAY_IN_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (equipment.loader.LiftIn.IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0564_LD_TRAY_IN_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = TrayTransferSteps.S2120_HANDLER_POSITION_CHECK;
                    }
                    break;

                case TrayTransferSteps.S2120_HANDLER_POSITION_CHECK:
                    // Waits silently for Handler1 to have both X and Y at their stay positions
                    // before the tray transfer moves into the lift-in area.
                    if (equipment.loader.Handler1.IsMotorXStayPosition && equipment.loader.Handler1.IsMotorYStayPosition)
                    {
                        Step = TrayTransferSteps.S2130_LIFT_IN_SENSOR_CHECK;
                    }
                    break;

                case TrayTransferSteps.S2130_LIFT_IN_SENSOR_CHECK:
                    // Both lift-in sensors must be on before moving to pick. Each missing one
                    // raises its own alarm, and the check repeats every call.
                    if (equipment.loader.LiftIn.IsLiftInSensor1 && equipment.loader.LiftIn.IsLiftInSensor2)
                    {
                        Step = TrayTransferSteps.S2200_MOVE_PICK_POSITION;
                    }
                    else
                    {
                        if (!equipment.loader.LiftIn.IsLiftInSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0565_LD_TRAY_IN_LIFT_UP_2_1_SENSOR_CHECK);
                        }
                        if (!equipment.loader.LiftIn.IsLiftInSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0566_LD_TRAY_IN_LIFT_UP_2_2_SENSOR_CHECK);
                        }
                    }
                    break;

                case TrayTransferSteps.S2200_MOVE_PICK_POSITION:
                    if (MoveLiftInPosition())
                    {
                        Step = TrayTransferSteps.S2205_MOVE_PICK_POSITION_CHECK;
                    }
                    break;

                case TrayTransferSteps.S2205_MOVE_PICK_POSITION_CHECK:
                    // Motion done but outside the pick window sends the step back to reissue the
                    // move.
                    if (MotorX.MotionComplete)
                    {
                        if (IsLiftInPosition)
                        {
                            Step = TrayTransferSteps.S2300_PICKER_DOWN;
                        }
                        else
                        {
                            Step = TrayTransferSteps.S2200_MOVE_PICK_POSITION;
                        }
                    }
                    break;

                case TrayTransferSteps.S2300_PICKER_DOWN:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsDown)
                        {
                            Step = TrayTransferSteps.S2310_VACUUM_ON;
                        }
                        else
                        {
                            Picker.Down();
                        }
                    }
                    break;
                case TrayTransferSteps.S2310_VACUUM_ON:
                    // Vacuum is commanded and then confirmed by the vacuum sensor, not by the
                    // solenoid state, before the lift-in holders are released.
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsVacuumSensor)
                        {
                            Step = TrayTransferSteps.S2320_ALIGN_TOP_BACKWARD;
                        }
                        else
                        {
                            Picker.VacuumOn();
                        }
                    }
                    break;
                case TrayTransferSteps.S2320_ALIGN_TOP_BACKWARD:
                    // The aligner, then the stacker, are pulled back, and the lift-in clamp is
                    // released. This happens while the picker is down holding the tray, so the
                    // tray can be lifted off.
                    if (equipment.loader.LiftIn.AlignerTop.IsWorkEnd)
                    {
                        if (equipment.loader.LiftIn.AlignerTop.IsBackward)
                        {
                            Step = TrayTransferSteps.S2330_STACKER_BACKWARD;
                        }
                        else
                        {
                            equipment.loader.LiftIn.AlignerTop.Backward();
                        }
                    }
                    break;

                case TrayTransferSteps.S2330_STACKER_BACKWARD:
                    if (equipment.loader.LiftIn.Stacker.IsWorkEnd)
                    {
                        if (equipment.loader.LiftIn.Stacker.IsBackward)
                        {
                            Step = TrayTransferSteps.S2340_UNCLAMP;
                        }
                        else
                        {
                            equipment.loader.LiftIn.Stacker.Backward();
                        }
                    }
                    break;

                case TrayTransferSteps.S2340_UNCLAMP:
                    if (equipment.loader.LiftIn.Clamper.IsWorkEnd)
                    {
                        if (equipment.loader.LiftIn.Clamper.IsUnclamp)
                        {
                            Step = TrayTransferSteps.S2350_PICKER_UP;
                        }
                        else
                        {
                            equipment.loader.LiftIn.Clamper.Unclamp();
                        }
                    }
                    break;

                case TrayTransferSteps.S2350_PICKER_UP:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsUp)
                        {
                            Step = TrayTransferSteps.S2360_VACUUM_CHECK;
                        }
                        else
                        {
                            Picker.Up();
                        }
                    }
                    break;
                case TrayTransferSteps.S2360_VACUUM_CHECK:
                    // After lifting, vacuum must still be sensed; if not, the step holds here
                    // raising the vacuum alarm every call.
                    if (Picker.IsVacuumSensor)
                    {
                        Step = TrayTransferSteps.S2370_TRAY_COUNT_SET;
                    }
                    else
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0632_LD_TRAY_TR_VACUUM_ON_CHECK);
                    }
                    break;

                case TrayTransferSteps.S2370_TRAY_COUNT_SET:
                    // The first-tray flag is cleared after the first successful pick, so later
                    // picks in ExecuteAuto depend on the lift-in reporting an empty panel.
                    if (equipment.loader.LiftIn.IsFirstTray)
                    {
                        equipment.loader.LiftIn.IsFirstTray = false;
                    }
                    // One tray has left the lift-in stack. The lift-in tray ID is saved so it can
                    // be handed to the lift-out stack when this tray is placed.
                    equipment.LoaderInTrayCount = equipment.LoaderInTrayCount - 1;
                    _coverTrayId = equipment.loader.LiftIn.TrayID;
                    Step = TrayTransferSteps.S2999_PICK_TRAY_END;
                    break;

                case TrayTransferSteps.S2999_PICK_TRAY_END:
                    _tactTime.Stop();
                    // A pick never ends idle. It chains into MoveStay, which brings the held tray
                    // to the lift-out position, and ExecuteAuto then places it once the lift-out
                    // is ready.
                    Step = TrayTransferSteps.S1000_MOVE_STAY_POSITION_START;
                    break;
            }
        }

        /// <summary>
        /// Lays the held tray on the lift-out stack and releases it. The place position is the same
        /// X point as the stay position.
        /// </summary>
        private void PlaceTray()
        {
            switch (Step)
            {
                case TrayTransferSteps.S3000_PLACE_TRAY_START:
                    _tactTime.Restart();
                    Step = TrayTransferSteps.S3100_PICKER_UP;
                    break;
                case TrayTransferSteps.S3100_PICKER_UP:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsUp)
                        {
                            Step = TrayTransferSteps.S3110_LIFT_LIMIT_SENSOR_CHECK;
                        }
                        else
                        {
                            Picker.Up();
                        }
                    }
                    break;
                case TrayTransferSteps.S3110_LIFT_LIMIT_SENSOR_CHECK:
                    // The step holds, raising an alarm for each lift-out limit sensor that is on,
                    // until both are clear.
                    if (equipment.loader.LiftOut.IsLiftLimitSensor1 || equipment.loader.LiftOut.IsLiftLimitSensor2)
                    {
                        if (equipment.loader.LiftOut.IsLiftLimitSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0603_LD_TRAY_OUT_LIFT_UP_1_1_SENSOR_CHECK);
                        }
                        if (equipment.loader.LiftOut.IsLiftLimitSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0604_LD_TRAY_OUT_LIFT_UP_1_2_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = TrayTransferSteps.S3120_HANDLER_POSITION_CHECK;
                    }
                    break;
                case TrayTransferSteps.S3120_HANDLER_POSITION_CHECK:
                    // Passes straight to the move, with no handler condition in this step.
                    Step = TrayTransferSteps.S3200_MOVE_PLACE_POSITION;
                    break;

                case TrayTransferSteps.S3200_MOVE_PLACE_POSITION:
                    // After a pick, X usually already sits here, so this move normally completes
                    // at once.
                    if (MoveLiftOutPosition())
                    {
                        Step = TrayTransferSteps.S3205_MOVE_PLACE_POSITION_CHECK;
                    }
                    break;
                case TrayTransferSteps.S3205_MOVE_PLACE_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        // Placing is confirmed with IsStayPosition because the place and stay
                        // positions are the same stored value.
                        if (IsStayPosition)
                        {
                            Step = TrayTransferSteps.s3300_ALIGN_TOP_BACKWARD;
                        }
                        else
                        {
                            Step = TrayTransferSteps.S3200_MOVE_PLACE_POSITION;
                        }
                    }

                    break;

                case TrayTransferSteps.s3300_ALIGN_TOP_BACKWARD:
                    // The lift-out aligner and stacker are pulled back and the clamp released
                    // before the picker lowers, leaving room for the tray to set down.
                    if (equipment.loader.LiftOut.AlignerTop.IsWorkEnd)
                    {
                        if (equipment.loader.LiftOut.AlignerTop.IsBackward)
                        {
                            Step = TrayTransferSteps.s3310_STACKER_BACKWARD;
                        }
                        else
                        {
                            equipment.loader.LiftOut.AlignerTop.Backward();
                        }
                    }
                    break;

                case TrayTransferSteps.s3310_STACKER_BACKWARD:
                    if (equipment.loader.LiftOut.Stacker.IsWorkEnd)
                    {
                        if (equipment.loader.LiftOut.Stacker.IsBackward)
                        {
                            Step = TrayTransferSteps.s3320_UNCLAMP;
                        }
                        else
                        {
                            equipment.loader.LiftOut.Stacker.Backward();
                        }
                    }
                    break;

                case TrayTransferSteps.s3320_UNCLAMP:
                    if (equipment.loader.LiftOut.Clamper.IsWorkEnd)
                    {
                        if (equipment.loader.LiftOut.Clamper.IsUnclamp)
                        {
                            Step = TrayTransferSteps.S3330_PICKER_DOWN;
                        }
                        else
                        {
                            equipment.loader.LiftOut.Clamper.Unclamp();
                        }
                    }
                    break;

                case TrayTransferSteps.S3330_PICKER_DOWN:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsDown)
                        {
                            Step = TrayTransferSteps.S3340_VACUUM_OFF;
                        }
                        else
                        {
                            Picker.Down();
                        }
                    }
                    break;
                case TrayTransferSteps.S3340_VACUUM_OFF:
                    // Unlike the pick side, release is confirmed by the solenoid being off, not by
                    // the sensor. The sensor is checked only after the picker is back up.
                    if (Picker.IsWorkEnd)
                    {
                        if (!Picker.VacuumSolOn)
                        {
                            Step = TrayTransferSteps.S3350_PICKER_UP;
                        }
                        else
                        {
                            Picker.VacuumOff();
                        }
                    }
                    break;
                case TrayTransferSteps.S3350_PICKER_UP:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsUp)
                        {
                            Step = TrayTransferSteps.S3360_VACUUM_CHECK;
                        }
                        else
                        {
                            Picker.Up();
                        }
                    }
                    break;
                case TrayTransferSteps.S3360_VACUUM_CHECK:
                    // A vacuum still sensed after release and lift means the tray did not come
                    // off; the step holds here raising the vacuum alarm every call.
                    if (!Picker.IsVacuumSensor)
                    {
                        Step = TrayTransferSteps.S3370_TRAY_COUNT_SET;
                    }
                    else
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0632_LD_TRAY_TR_VACUUM_ON_CHECK);
                    }
                    break;

                case TrayTransferSteps.S3370_TRAY_COUNT_SET:
                    // One tray added to the lift-out count, and the ID saved at pick time becomes
                    // the lift-out tray ID.
                    equipment.LoaderOutTrayCount = equipment.LoaderOutTrayCount + 1;
                    equipment.loader.LiftOut.TrayID = _coverTrayId;
                    Step = TrayTransferSteps.S3999_PLACE_TRAY_END;
                    break;

                case TrayTransferSteps.S3999_PLACE_TRAY_END:
                    _tactTime.Stop();
                    // Placing ends idle, at the stay position, so ExecuteAuto can start the next
                    // pick.
                    Step = TrayTransferSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Reads the pick position and its velocity from the parameter store and starts an absolute
        /// X move. The result is the axis's acceptance of the command, and callers repeat the call
        /// every cycle until it is true.
        /// </summary>
        public bool MoveLiftInPosition()
        {
            object liftInPosition;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_In_Position, out liftInPosition);
            double stayPosition = double.Parse(string.Format("{0}", liftInPosition));

            object velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_In_Velocity, out velocity);
            double v = double.Parse(string.Format("{0}", velocity));

            return MotorX.Move_Absolute_Pos(stayPosition, v);
        }

        /// <summary>
        /// Same as MoveLiftInPosition but with the empty position and velocity. This one position
        /// serves as stay, home park and place target.
        /// </summary>
        public bool MoveLiftOutPosition()
        {
            object liftOutPosition;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_Empty_Position, out liftOutPosition);
            double stayPosition = double.Parse(string.Format("{0}", liftOutPosition));

            object velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_Empty_Velocity, out velocity);
            double v = double.Parse(string.Format("{0}", velocity));

            return MotorX.Move_Absolute_Pos(stayPosition, v);
        }
    }
}
