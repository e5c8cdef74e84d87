/*
 * Drives the unloader's tray transfer: one X axis carries a vacuum picker between the empty-tray
 * lift (LiftIn) and the OK and NG output lifts. ExecuteStep is called repeatedly and acts on the
 * unit mode: Stop resets, Home runs ExecuteHome, and Auto or Manual runs the transfer. In Auto,
 * ExecuteAuto picks a job only while Step is S0000_WAIT. The job then advances one step per call
 * through MoveStay, PickTray, PlaceTrayOk or PlaceTrayNg. Each step issues a picker, lift or motor
 * command and waits for sensors before moving on. MotorX's stay position is the same stored
 * parameter as the LiftIn pick position.
 */
using System;
using System.Linq;

namespace TALVIZO
{
    public class UnloaderTrayTransfer : TrayTransfer
    {
        /// <summary>
        /// True only when the unit is idle, X is at the stay position and the vacuum input bit is
        /// off. In other words, the picker is parked over LiftIn with nothing held.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (Step != TrayTransferSteps.S0000_WAIT) return false;
                if (!IsStayPosition) return false;
                if (Get_Vacuum_Check()) return false;

                return true;
            }
        }

        /// <summary>
        /// Mirror of is_Tray_Pick_Enable: idle, at the stay position, and the vacuum input bit is
        /// on, meaning a tray is held.
        /// </summary>
        public bool is_Tray_Place_Enable
        {
            get
            {
                if (Step != TrayTransferSteps.S0000_WAIT) return false;
                if (!IsStayPosition) return false;
                if (!Get_Vacuum_Check()) return false;

                return true;
            }
        }

        /// <summary>
        /// Current step of the transfer sequences; MoveStay, PickTray, PlaceTrayOk and PlaceTrayNg
        /// each act only on their own range of values.
        /// </summary>
        private TrayTransferSteps _step;
        /// <summary>
        /// Last step seen by ExecuteStep, used to detect a step change so it is logged and timed
        /// once per change.
        /// </summary>
        private TrayTransferSteps _oldStep;
        /// <summary>
        /// Current step of ExecuteHome, kept apart from _step so homing and the transfer sequences
        /// do not share state.
        /// </summary>
        private TrayTransferHomeSteps _homeStep;

        /// <summary>
        /// The setter is public, so a sequence can be started by assigning a start step such as
        /// S2000_PICK_TRAY_START. In Manual mode that is the only way a job begins, because
        /// ExecuteAuto is not called there.
        /// </summary>
        public TrayTransferSteps Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Idle means exactly S0000_WAIT. Any start, intermediate or end step counts as busy,
        /// including S1000, which both place sequences set on finishing.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == TrayTransferSteps.S0000_WAIT)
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
        /// Reads the ULD_Tray_X_Empty_Position parameter and tests whether MotorX lies within
        /// Inposition_Offset of it. The value is formatted to a string and parsed with the current
        /// culture, so a stored value that is not numeric throws FormatException here.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object data;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_Empty_Position, out data);
                double stay_position = double.Parse(string.Format("{0}", data));

                return MotorX.Is_Inposition(stay_position, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Same test as IsStayPosition, but against ULD_Tray_X_NG_Position; PlaceTrayNg uses it to
        /// confirm arrival over the NG lift.
        /// </summary>
        public bool isLiftNgPosition
        {
            get
            {
                object data;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_NG_Position, out data);
                double ng_position = double.Parse(string.Format("{0}", data));

                return MotorX.Is_Inposition(ng_position, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Same test against ULD_Tray_X_OK_Position; PlaceTrayOk uses it to confirm arrival over
        /// the OK lift.
        /// </summary>
        public bool isLiftOkPosition
        {
            get
            {
                object data;
                equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_OK_Position, out data);
                double stay_position = double.Parse(string.Format("{0}", data));

                return MotorX.Is_Inposition(stay_position, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Times one job. MoveStay and PickTray restart it at their start step, the place sequences
        /// call Start, and every end step stops it.
        /// </summary>
        private SequenceTimer _tactTime = new SequenceTimer();

        /// <summary>
        /// Binds this unit to the ULD_Tray_TR_X axis, starts both step trackers at WAIT so no
        /// change is logged on the first call, and wires the picker's up/down, vacuum and blow I/O
        /// with their alarms.
        /// </summary>
        public UnloaderTrayTransfer(Equipment equipment) : base(equipment, MotorAxis.ULD_Tray_TR_X, "UnloaderTrayTransfer")
        {
            Step = TrayTransferSteps.S0000_WAIT;
            _oldStep = TrayTransferSteps.S0000_WAIT;

            // picker init
            Picker.Initialize(OutputData.ULD_Tray_TR_Down, InputData.ULD_Tray_Transfer_Up_Sensor, InputData.ULD_Tray_Transfer_Down_Sensor,
                En_Alarm_List.AL_0810_ULD_TRAY_TR_UP_SENSOR_CHECK, En_Alarm_List.AL_0811_ULD_TRAY_TR_DOWN_SENSOR_CHECK,
                OutputData.ULD_Tray_Transfer_Vaccum_On_Sol_Valve, OutputData.ULD_Tray_Transfer_Blow_On_Sol_Valve, InputData.ULD_Tray_Transfer_Vaccum_On_Check,
                En_Alarm_List.AL_0812_ULD_TRAY_TR_VACUUM_ON_CHECK);

            // These three steps wait for an X move to finish. While the equipment is paused,
            // ExecuteStep keeps running them instead of switching this unit to Pause, so a move in
            // progress is still checked to its end.
            pauseDisableList.Add(TrayTransferSteps.S1205_MOVE_STAY_POSITION_CHECK);
            pauseDisableList.Add(TrayTransferSteps.S2205_MOVE_PICK_POSITION_CHECK);
            pauseDisableList.Add(TrayTransferSteps.S3205_MOVE_PLACE_POSITION_CHECK);

            // Interlock 등록
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            // Each interlock delegate returns true to block the motion; the picker-down cases also
            // post a message to Interlock_Manager.
            MotorX.Check_Move_Interlock = Move_Interlock;
            MotorX.Check_Home_Interlock = Home_Interlock;

            // Clears the job timer so the first Restart or Start begins from zero.
            _tactTime.Reset();
        }

        /// <summary>
        /// Blocks homing while the picker down sensor input bit is on, read straight from memory
        /// rather than through Picker.
        /// </summary>
        private bool Home_Interlock()
        {
            if (Get_Picker_Down_Sensor_Check())
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Tray Tr", "Picker is Down, Can't Move.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Blocks an X move when the picker reports its down sensor. A non-Master user with the
        /// door open is also blocked, and that case adds no interlock message. The Master user
        /// level skips the door check.
        /// </summary>
        private bool Move_Interlock()
        {
            // 개구부 체크
            if (Picker.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Tray Tr", "Picker is Down, Can't Move.");
                return true;
            }
            else if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                // The door case returns without a message, so the caller sees only a refused move.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same rules as Move_Interlock; the direction argument does not change the result.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            // 개구부 체크
            if (Picker.IsDownSensor)
            {
                Interlock_Manager.Add_Interlock_Msg("ULD Tray Tr", "Picker is Down, Can't Move.");
                return true;
            }
            else if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resets both the transfer step and the home step to WAIT. Any job in progress is
        /// abandoned where it stood, with no picker or motor command issued.
        /// </summary>
        public void Init_Seq()
        {
            Step = TrayTransferSteps.S0000_WAIT;
            _homeStep = TrayTransferHomeSteps.S0000_WAIT;
        }

        /// <summary>
        /// Chooses the next job, only when idle. Off the stay position it first returns there.
        /// Holding a tray, it places it on whichever output lift is waiting for a place. Empty, it
        /// picks when LiftIn reports a tray ready.
        /// </summary>
        public void ExecuteAuto()
        {
            if (IsWorkEnd)
            {
                // Every job starts from the stay position, so an idle unit elsewhere is sent back
                // before anything else is considered.
                if (!IsStayPosition)
                {
                    Step = TrayTransferSteps.S1000_MOVE_STAY_POSITION_START;
                }
                else
                {
                    // Uses the picker's vacuum sensor to tell a held tray from an empty picker.
                    if (Picker.IsVacuumSensor)
                    {
                        // No place is started while either output lift is reading a tray ID, even
                        // if the other lift is waiting for a place.
                        if (equipment.unloader.LiftOk.Step != LiftOutSteps.S1520_TRAY_ID_READ_WAIT && equipment.unloader.LiftNg.Step != LiftOutSteps.S1520_TRAY_ID_READ_WAIT)
                        {
                            if (equipment.unloader.LiftOk.Step == LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT)
                            {
                                Step = TrayTransferSteps.S3000_PLACE_TRAY_START;
                            }

                            // This check runs after the OK one. If both lifts are at S1400, Step
                            // ends as S4000, so the NG lift is served first and the OK lift on a
                            // later pass.
                            if (equipment.unloader.LiftNg.Step == LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT)
                            {
                                Step = TrayTransferSteps.S4000_PLACE_TRAY_START;
                            }
                        }
                    }
                    else
                    {
                        // With an empty picker, a pick starts only when LiftIn says a tray may be
                        // taken. Otherwise the unit stays idle and this check repeats on each
                        // call.
                        if (equipment.unloader.LiftIn.is_Tray_Place_Enable)
                        {
                            Step = TrayTransferSteps.S2000_PICK_TRAY_START;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs checks that hold regardless of the current step. While idle in Auto or Manual, the
        /// vacuum solenoid output may be on while the vacuum input is off; that raises the vacuum
        /// alarm. A door opened by a non-Master user stops X if it is moving.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                if (this.IsWorkEnd)
                {
                    // Compares the commanded solenoid output with the sensed vacuum input. Both
                    // on, or output off, raise nothing; output on with input off raises AL_0812.
                    if (Get_Vacuum_On_Check())
                    {
                        if (!Get_Vacuum_Check())
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0812_ULD_TRAY_TR_VACUUM_ON_CHECK);
                        }
                    }
                }
            }
            // This door check runs in every unit mode, not only Auto or Manual, so an open door
            // halts a move during homing too.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete)
                {
                    // Stops only an axis still in motion, passing 300 to Move_Stop.
                    MotorX.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// One scan of the unit. It logs a step change first, runs the picker's own process, then
        /// acts by mode. In Auto or Manual all four step handlers run in order; only the one owning
        /// Step does anything.
        /// </summary>
        public override void ExecuteStep()
        {
            // 스텝 변경되었을 시 스트링으로 저장
            if (_oldStep != Step)
            {
                // A step change restarts the step timer and writes the new step name to the
                // sequence log, once per change whatever the mode.
                sequenceChangedTime.Start();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }
            // Runs on every call before the mode check, so picker commands issued by the sequences
            // keep progressing in every mode.
            Picker.ExecuteProcess();
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                // Stop resets both step machines and clears isHomeComplete, so a new Home is
                // needed after any Stop.
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pause freezes the step timer and leaves Step unchanged, so the job resumes from
                // the same step in Auto or Manual.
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
                // When the equipment pauses, this unit follows unless Step is in pauseDisableList.
                // For example, at S2205 the move check keeps running, while at S2300 the unit mode
                // becomes Pause and nothing else runs this call.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }
                // Only Auto selects jobs; in Manual the handlers below still advance a Step set
                // from outside.
                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    ExecuteAuto();
                }

                // All four handlers are called every scan. A step set by one handler is picked up
                // on a later call, e.g. S3999 sets S1000, which MoveStay runs next time because it
                // was called earlier in this pass.
                MoveStay();
                PickTray();
                PlaceTrayOk();
                PlaceTrayNg();
            }
        }

        /// <summary>
        /// Homing sequence, advanced one case per call while IsHomeComplete is false. It checks
        /// axis health and picker up, then that no lift limit sensor is on. It then homes X, moves
        /// to the stay position and checks arrival there. Failures either hold the step or return
        /// to WAIT, from which the next call starts again.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                case TrayTransferHomeSteps.S0000_WAIT:
                    {
                        // WAIT is only a gate; homing begins with the status check on the next
                        // call.
                        _homeStep = TrayTransferHomeSteps.S1000_STATUS_CHECK;
                    }
                    break;
                case TrayTransferHomeSteps.S1000_STATUS_CHECK:
                    {
                        // The three checks stay in S1000 until they clear. The alarm or message is
                        // issued again on each call while the condition lasts.
                        if (MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0481_ULD_TRAY_TR_X_ERROR_STOP);
                        }
                        else if (!MotorX.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0480_ULD_TRAY_TR_X_POWER_OFF);
                        }
                        else if (!Picker.IsUp)
                        {
                            // The picker must be up before X homes; it is not raised automatically
                            // here.
                            Interlock_Manager.Add_Interlock_Msg("ULD Tray TR Home can't run.", "Picker is Down.");
                        }
                        else
                        {
                            // Only a powered, error-free axis with the picker up passes to the
                            // lift sensor check.
                            _homeStep = TrayTransferHomeSteps.S1100_LIFT_LIMIT_SENSOR_CHECK;
                        }
                    }
                    break;
                case TrayTransferHomeSteps.S1100_LIFT_LIMIT_SENSOR_CHECK:
                    {
                        // If any of the six limit sensors on LiftIn, LiftOk or LiftNg is on,
                        // homing waits here. Each sensor that is on raises its own alarm, so two
                        // sensors on give two alarms.
                        if (equipment.unloader.LiftIn.IsLiftLimitSensor1  || equipment.unloader.LiftIn.IsLiftLimitSensor2 ||
                            equipment.unloader.LiftOk.IsLiftLimitSensor1 || equipment.unloader.LiftOk.IsLiftLimitSensor2 ||
                            equipment.unloader.LiftNg.IsLiftLimitSensor1 || equipment.unloader.LiftNg.IsLiftLimitSensor2 )
                        {
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftOk.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0753_ULD_TRAY_OK_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftOk.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0754_ULD_TRAY_OK_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftNg.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0780_ULD_TRAY_NG_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftNg.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0781_ULD_TRAY_NG_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            _homeStep = TrayTransferHomeSteps.S2000_X_HOME_START;
                        }
                    }
                    break;
                case TrayTransferHomeSteps.S2000_X_HOME_START:
                    {
                        // Home returns true once the homing command is accepted. The timer is
                        // restarted at that moment so the check below measures from the command.
                        if (MotorX.Home())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = TrayTransferHomeSteps.S2100_X_HOME_CHECK;
                        }
                    }
                    break;
                case TrayTransferHomeSteps.S2100_X_HOME_CHECK:
                    {
                        // Waits at least one second after the home command before reading the axis
                        // state, giving the homing flags time to change.
                        if (homeCheckedTime.Seconds < 1) return;

                        if (!MotorX.IsHomed)
                        {
                            // Not yet homed but still homing means keep waiting. Stopped with an
                            // error raises the alarm and restarts homing from WAIT. Not homed, not
                            // homing and no error leaves this step waiting.
                            if (!MotorX.Homing && MotorX.ErrorStop)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0481_ULD_TRAY_TR_X_ERROR_STOP);
                                _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                            }
                        }
                        else
                        {
                            // Homed; the axis next moves to the stay position so the unit ends
                            // homing where every job starts.
                            _homeStep = TrayTransferHomeSteps.S3000_MOVE_STAY_POSITION;
                        }
                    }
                    break;
                case TrayTransferHomeSteps.S3000_MOVE_STAY_POSITION:
                    {
                        // Uses the same LiftIn position and velocity as the transfer jobs; the
                        // step advances only when the move command is accepted.
                        if (MoveLiftInPosition())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = TrayTransferHomeSteps.S3100_POSITION_CHECK;
                        }
                    }
                    break;
                case TrayTransferHomeSteps.S3100_POSITION_CHECK:
                    {
                        // Same one-second settling wait as the home check, measured from the
                        // accepted move command.
                        if (homeCheckedTime.Seconds < 1) return;

                        if (MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0481_ULD_TRAY_TR_X_ERROR_STOP);
                            _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                        }
                        else if (MotorX.MotionComplete)
                        {
                            // A complete motion is not enough; X must also lie within
                            // Inposition_Offset of the stay position, or homing reports the
                            // problem and restarts from WAIT.
                            if (IsStayPosition)
                            {
                                _homeStep = TrayTransferHomeSteps.S9999_END;
                            }
                            else
                            {
                                // A stop away from the stay position gives an interlock message,
                                // not an alarm, and homing restarts on the next call.
                                Interlock_Manager.Add_Interlock_Msg("ULD Tray TR Home can't run.", "Position is not empty.");
                                _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                            }
                        }
                    }
                    break;

                case TrayTransferHomeSteps.S9999_END:
                    {
                        // The only place homing marks itself complete; ExecuteStep then stops
                        // calling ExecuteHome until a Stop clears the flag.
                        isHomeComplete = true;
                        _homeStep = TrayTransferHomeSteps.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns X to the stay position with the picker raised. Before the move, no limit sensor
        /// on any of the three lifts may be on. Ends at WAIT, which makes the unit idle again.
        /// </summary>
        public void MoveStay()
        {
            switch (Step)
            {
                #region MOVE_STAY_POSITION
                case TrayTransferSteps.S1000_MOVE_STAY_POSITION_START:
                    // Restart zeroes the job timer, so a return to stay is timed on its own.
                    _tactTime.Restart();
                    Step = TrayTransferSteps.S1100_PICKER_UP;
                    break;
                case TrayTransferSteps.S1100_PICKER_UP:
                    // Picker steps follow one pattern: act only when the picker has finished its
                    // last command. If it is already in the wanted state, advance; otherwise issue
                    // the command and check again on a later call.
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
                    {
                        // X may move only when no lift limit sensor is on. Any sensor on holds
                        // this step and raises one alarm per active sensor on each call.
                        if (equipment.unloader.LiftIn.IsLiftLimitSensor1 || equipment.unloader.LiftIn.IsLiftLimitSensor2 ||
                            equipment.unloader.LiftOk.IsLiftLimitSensor1 || equipment.unloader.LiftOk.IsLiftLimitSensor2 ||
                            equipment.unloader.LiftNg.IsLiftLimitSensor1 || equipment.unloader.LiftNg.IsLiftLimitSensor2)
                        {
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftOk.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0753_ULD_TRAY_OK_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftOk.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0754_ULD_TRAY_OK_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftNg.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0780_ULD_TRAY_NG_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftNg.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0781_ULD_TRAY_NG_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            Step = TrayTransferSteps.S1200_MOVE_STAY_POSITION;
                        }

                    }
                    break;
                case TrayTransferSteps.S1200_MOVE_STAY_POSITION:
                    // A move command that is not accepted, e.g. while an interlock blocks it,
                    // leaves Step here to retry next call.
                    if (MoveLiftInPosition())
                    {
                        Step = TrayTransferSteps.S1205_MOVE_STAY_POSITION_CHECK;
                    }
                    break;
                case TrayTransferSteps.S1205_MOVE_STAY_POSITION_CHECK:
                    // Waits for the motion to finish, then checks the actual position. A stop
                    // short of the target sends the sequence back to reissue the move.
                    if (MotorX.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            Step = TrayTransferSteps.S1999_MOVE_STAY_POSITION_END;
                        }
                        else
                        {
                            // Returning to S1200 reissues the same absolute move. A motion that
                            // stops away from the target repeats without limit until X arrives in
                            // position.
                            Step = TrayTransferSteps.S1200_MOVE_STAY_POSITION;
                        }
                    }
                    break;
                case TrayTransferSteps.S1999_MOVE_STAY_POSITION_END:
                    _tactTime.Stop();
                    // Back at WAIT the unit is idle, so ExecuteAuto may start the next job on its
                    // next call.
                    Step = TrayTransferSteps.S0000_WAIT;
                    break;
                    #endregion
            }
        }
        /// <summary>
        /// Takes one tray from LiftIn. It raises the picker, checks LiftIn limits, the handler
        /// position and both tray sensors, then moves over the lift. It lowers, grips with vacuum
        /// and has the lift release its aligner, stacker and clamp before raising. It then confirms
        /// the tray is still held and decrements the in-tray count.
        /// </summary>
        public void PickTray()
        {
            switch (Step)
            {
                #region PICK_TRAY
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
                    {
                        // Only LiftIn's limit sensors are checked here, since only the LiftIn
                        // position is approached.
                        if (equipment.unloader.LiftIn.IsLiftLimitSensor1 || equipment.unloader.LiftIn.IsLiftLimitSensor2) 
                        {
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            Step = TrayTransferSteps.S2120_HANDLER_POSITION_CHECK;
                        }
                    }
                    break;
                case TrayTransferSteps.S2120_HANDLER_POSITION_CHECK:
                    {
                        // Reads Handler1's Y stay position to decide whether X may travel.
                        double h1_position = equipment.unloader.Handler1.Get_Position_Y_Stay();

                        // Passes when Handler1's Y position is at or beyond its stay position, or
                        // within Inposition_Offset of it. For example, with stay 100.0 and offset
                        // 0.05, Y at 150.0 or 99.97 passes, while Y at 90.0 holds this step until
                        // Handler1 moves.
                        if (h1_position <= equipment.unloader.Handler1.MotorY.Position || equipment.unloader.Handler1.MotorY.Is_Inposition(h1_position, equipment.Setting.Inposition_Offset))
                        {
                            Step = TrayTransferSteps.S2130_LIFT_IN_SENSOR_CHECK;
                        }
                    }
                    break;
                case TrayTransferSteps.S2130_LIFT_IN_SENSOR_CHECK:
                    // Both LiftIn tray sensors must be on. Otherwise each missing sensor raises
                    // its alarm and the step repeats on the next call.
                    if (equipment.unloader.LiftIn.IsLiftInSensor1 && equipment.unloader.LiftIn.IsLiftInSensor2)
                    {
                        Step = TrayTransferSteps.S2200_MOVE_PICK_POSITION;
                    }
                    else
                    {
                        if (!equipment.unloader.LiftIn.IsLiftInSensor1)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0715_ULD_TRAY_EMPTY_LIFT_UP_2_1_SENSOR_CHECK);
                        }
                        if (!equipment.unloader.LiftIn.IsLiftInSensor2)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0716_ULD_TRAY_EMPTY_LIFT_UP_2_2_SENSOR_CHECK);
                        }
                    }
                    break;
                case TrayTransferSteps.S2200_MOVE_PICK_POSITION:
                    // The pick position is the same stored position as the stay position, so this
                    // move usually finds X already there.
                    if (MoveLiftInPosition())
                    {
                        Step = TrayTransferSteps.S2205_MOVE_PICK_POSITION_CHECK;
                    }
                    break;
                case TrayTransferSteps.S2205_MOVE_PICK_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        // Arrival is checked with IsStayPosition because the pick and stay
                        // positions are the same parameter.
                        if (IsStayPosition)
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
                    // Vacuum is switched on and the step waits for the vacuum sensor. The lift's
                    // holding parts are released only after the tray is gripped.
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
                    {
                        // Release order at LiftIn is aligner top backward, then stacker backward,
                        // then unclamp. Each waits for the previous cylinder to finish and report
                        // its end state.
                        if (equipment.unloader.LiftIn.AlignerTop.IsWorkEnd)
                        {
                            if (equipment.unloader.LiftIn.AlignerTop.IsBackward)
                            {
                                Step = TrayTransferSteps.S2330_STACKER_BACKWARD;
                            }
                            else
                            {
                                equipment.unloader.LiftIn.AlignerTop.Backward();
                            }
                        }
                    }
                    break;
                case TrayTransferSteps.S2330_STACKER_BACKWARD:
                    if (equipment.unloader.LiftIn.Stacker.IsWorkEnd)
                    {
                        if (equipment.unloader.LiftIn.Stacker.IsBackward)
                        {
                            Step = TrayTransferSteps.S2340_UNCLAMP;
                        }
                        else
                        {
                            equipment.unloader.LiftIn.Stacker.Backward();
                        }
                    }
                    break;
                case TrayTransferSteps.S2340_UNCLAMP:
                    if (equipment.unloader.LiftIn.Clamper.IsWorkEnd)
                    {
                        if (equipment.unloader.LiftIn.Clamper.IsUnclamp)
                        {
                            Step = TrayTransferSteps.S2350_PICKER_UP;
                        }
                        else
                        {
                            equipment.unloader.LiftIn.Clamper.Unclamp();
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
                // Checked after the picker is up, so a tray lost while lifting raises AL_0812 and
                // holds this step until vacuum is sensed again.
                case TrayTransferSteps.S2360_VACUUM_CHECK:
                    if (Picker.IsVacuumSensor)
                    {
                        Step = TrayTransferSteps.S2370_TRAY_COUNT_SET;
                    }
                    else
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0812_ULD_TRAY_TR_VACUUM_ON_CHECK);
                    }
                    break;
                case TrayTransferSteps.S2370_TRAY_COUNT_SET:
                    // Clears LiftIn's first-tray flag after the first successful pick; later picks
                    // leave it false.
                    if (equipment.unloader.LiftIn.IsFirstTray == true)
                    {
                        equipment.unloader.LiftIn.IsFirstTray = false;
                    }
                    // One tray fewer on LiftIn, e.g. a count of 5 becomes 4 after this pick.
                    equipment.UnloaderInTrayCount = equipment.UnloaderInTrayCount - 1;
                    Step = TrayTransferSteps.S2999_PICK_TRAY_END;
                    break;
                case TrayTransferSteps.S2999_PICK_TRAY_END:
                    _tactTime.Stop();
                    Step = TrayTransferSteps.S0000_WAIT;
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Places the held tray on the OK lift. It raises the picker, checks LiftIn and LiftOk
        /// limits and the handler position, then moves to the OK position. It releases LiftOk's
        /// aligner, stacker and clamp, lowers, switches vacuum off and raises. It then confirms no
        /// vacuum is sensed, counts the tray and hands control to MoveStay.
        /// </summary>
        public void PlaceTrayOk()
        {
            switch (Step)
            {
                #region PLACE_TRAY_GOOD
                // Start, not Restart, so the timer resumes from its stopped value rather than from
                // zero.
                case TrayTransferSteps.S3000_PLACE_TRAY_START:
                    _tactTime.Start();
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
                    {
                        // The OK move passes LiftIn and ends at LiftOk, so the limit sensors of
                        // these two lifts are checked; LiftNg's are not.
                        if (equipment.unloader.LiftIn.IsLiftLimitSensor1 || equipment.unloader.LiftIn.IsLiftLimitSensor2 ||
                            equipment.unloader.LiftOk.IsLiftLimitSensor1 || equipment.unloader.LiftOk.IsLiftLimitSensor2)
                        {
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftOk.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0753_ULD_TRAY_OK_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftOk.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0754_ULD_TRAY_OK_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            Step = TrayTransferSteps.S3120_HANDLER_POSITION_CHECK;
                        }
                        
                    }
                    break;
                case TrayTransferSteps.S3120_HANDLER_POSITION_CHECK:
                    {
                        double h1_position = equipment.unloader.Handler1.Get_Position_Y_Stay();

                        if (h1_position <= equipment.unloader.Handler1.MotorY.Position || equipment.unloader.Handler1.MotorY.Is_Inposition(h1_position, equipment.Setting.Inposition_Offset))
                        {
                            Step = TrayTransferSteps.S3200_MOVE_PLACE_POSITION;
                        }
                    }
                    break;
                case TrayTransferSteps.S3200_MOVE_PLACE_POSITION:
                    // Move to the OK position at its own stored velocity; a refused command
                    // retries on the next call.
                    if (MoveLiftOkPosition())
                    {
                        Step = TrayTransferSteps.S3205_MOVE_PLACE_POSITION_CHECK;
                    }
                    break;
                case TrayTransferSteps.S3205_MOVE_PLACE_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        // Arrival is checked against the OK position; a stop elsewhere reissues
                        // the move.
                        if (isLiftOkPosition)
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
                    {
                        // LiftOk's aligner, stacker and clamper are all moved clear before the
                        // picker lowers, so the tray can be set down onto the lift.
                        if (equipment.unloader.LiftOk.AlignerTop.IsWorkEnd)
                        {
                            if (equipment.unloader.LiftOk.AlignerTop.IsBackward)
                            {
                                Step = TrayTransferSteps.s3310_STACKER_BACKWARD;
                            }
                            else
                            {
                                equipment.unloader.LiftOk.AlignerTop.Backward();
                            }
                        }
                    }
                    break;
                case TrayTransferSteps.s3310_STACKER_BACKWARD:
                    if (equipment.unloader.LiftOk.Stacker.IsWorkEnd)
                    {
                        if (equipment.unloader.LiftOk.Stacker.IsBackward)
                        {
                            Step = TrayTransferSteps.s3320_UNCLAMP;
                        }
                        else
                        {
                            equipment.unloader.LiftOk.Stacker.Backward();
                        }
                    }
                    break;
                case TrayTransferSteps.s3320_UNCLAMP:
                    if (equipment.unloader.LiftOk.Clamper.IsWorkEnd)
                    {
                        if (equipment.unloader.LiftOk.Clamper.IsUnclamp)
                        {
                            Step = TrayTransferSteps.S3330_PICKER_DOWN;
                        }
                        else
                        {
                            equipment.unloader.LiftOk.Clamper.Unclamp();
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
                    if (Picker.IsWorkEnd)
                    {
                        // Waits on the solenoid state rather than the sensor; the sensor is
                        // checked only after the picker is back up.
                        if (Picker.VacuumSolOn == false)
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
                    // After release the vacuum sensor must be off. If it still reads on, AL_0812
                    // is raised and this step repeats until it clears.
                    if (!Picker.IsVacuumSensor)
                    {
                        Step = TrayTransferSteps.S3370_TRAY_COUNT_SET;
                    }
                    else
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0812_ULD_TRAY_TR_VACUUM_ON_CHECK);
                    }
                    break;
                case TrayTransferSteps.S3370_TRAY_COUNT_SET:
                    // One more tray on the OK lift, e.g. a count of 3 becomes 4.
                    equipment.UnloaderOkTrayCount = equipment.UnloaderOkTrayCount + 1;
                    Step = TrayTransferSteps.S3999_PLACE_TRAY_END;
                    break;
                case TrayTransferSteps.S3999_PLACE_TRAY_END:
                    _tactTime.Stop();
                    // Ending at S1000 instead of WAIT keeps IsWorkEnd false until MoveStay has
                    // brought X back to the stay position.
                    Step = TrayTransferSteps.S1000_MOVE_STAY_POSITION_START;
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Mirror of PlaceTrayOk for the NG lift, with LiftNg's sensors, position, velocity,
        /// aligner, stacker, clamper and count.
        /// </summary>
        public void PlaceTrayNg()
        {
            switch (Step)
            {
                #region PLACE_TRAY_REFECT
                case TrayTransferSteps.S4000_PLACE_TRAY_START:
                    _tactTime.Start();
                    Step = TrayTransferSteps.S4100_PICKER_UP;
                    break;
                case TrayTransferSteps.S4100_PICKER_UP:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsUp)
                        {
                            Step = TrayTransferSteps.S4110_LIFT_LIMIT_SENSOR_CHECK;
                        }
                        else
                        {
                            Picker.Up();
                        }
                    }
                    break;
                case TrayTransferSteps.S4110_LIFT_LIMIT_SENSOR_CHECK:
                    {
                        // Checks LiftIn and LiftNg limit sensors only, one alarm per active
                        // sensor, holding the step while any is on.
                        if (equipment.unloader.LiftIn.IsLiftLimitSensor1 || equipment.unloader.LiftIn.IsLiftLimitSensor2 ||
                            equipment.unloader.LiftNg.IsLiftLimitSensor1 || equipment.unloader.LiftNg.IsLiftLimitSensor2)
                        {
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0713_ULD_TRAY_EMPTY_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftIn.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0714_ULD_TRAY_EMPTY_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftNg.IsLiftLimitSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0780_ULD_TRAY_NG_LIFT_UP_1_1_SENSOR_CHECK);
                            }
                            if (equipment.unloader.LiftNg.IsLiftLimitSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0781_ULD_TRAY_NG_LIFT_UP_1_2_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            Step = TrayTransferSteps.S4120_HANDLER_POSITION_CHECK;
                        }
                    }
                    break;
                case TrayTransferSteps.S4120_HANDLER_POSITION_CHECK:
                    {
                        double h1_position = equipment.unloader.Handler1.Get_Position_Y_Stay();

                        if (h1_position <= equipment.unloader.Handler1.MotorY.Position || equipment.unloader.Handler1.MotorY.Is_Inposition(h1_position, equipment.Setting.Inposition_Offset))
                        {
                            Step = TrayTransferSteps.S4200_MOVE_PLACE_POSITION;
                        }
                    }
                    break;
                case TrayTransferSteps.S4200_MOVE_PLACE_POSITION:
                    // Move to the NG position at its own stored velocity; a refused command
                    // retries on the next call.
                    if (MoveLiftNgPosition())
                    {
                        Step = TrayTransferSteps.S4205_MOVE_PLACE_POSITION_CHECK;
                    }
                    break;
                case TrayTransferSteps.S4205_MOVE_PLACE_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        // Arrival is checked against the NG position; a stop elsewhere reissues
                        // the move.
                        if (isLiftNgPosition)
                        {
                            Step = TrayTransferSteps.S4300_ALIGN_TOP_BACKWARD;
                        }
                        else
                        {
                            Step = TrayTransferSteps.S4200_MOVE_PLACE_POSITION;
                        }
                    }
                    break;
                case TrayTransferSteps.S4300_ALIGN_TOP_BACKWARD:
                    {
                        if (equipment.unloader.LiftNg.AlignerTop.IsWorkEnd)
                        {
                            if (equipment.unloader.LiftNg.AlignerTop.IsBackward)
                            {
                                Step = TrayTransferSteps.S4310_STACKER_BACKWARD;
                            }
                            else
                            {
                                equipment.unloader.LiftNg.AlignerTop.Backward();
                            }
                        }
                    }
                    break;
                case TrayTransferSteps.S4310_STACKER_BACKWARD:
                    if (equipment.unloader.LiftNg.Stacker.IsWorkEnd)
                    {
                        if (equipment.unloader.LiftNg.Stacker.IsBackward)
                        {
                            Step = TrayTransferSteps.S4320_UNCLAMP;
                        }
                        else
                        {
                            equipment.unloader.LiftNg.Stacker.Backward();
                        }
                    }
                    break;
                case TrayTransferSteps.S4320_UNCLAMP:
                    if (equipment.unloader.LiftNg.Clamper.IsWorkEnd)
                    {
                        if (equipment.unloader.LiftNg.Clamper.IsUnclamp)
                        {
                            Step = TrayTransferSteps.S4330_PICKER_DOWN;
                        }
                        else
                        {
                            equipment.unloader.LiftNg.Clamper.Unclamp();
                        }
                    }
                    break;
                case TrayTransferSteps.S4330_PICKER_DOWN:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsDown)
                        {
                            Step = TrayTransferSteps.S4340_VACUUM_OFF;
                        }
                        else
                        {
                            Picker.Down();
                        }
                    }
                    break;
                case TrayTransferSteps.S4340_VACUUM_OFF:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.VacuumSolOn == false)
                        {
                            Step = TrayTransferSteps.S4350_PICKER_UP;
                        }
                        else
                        {
                            Picker.VacuumOff();
                        }
                    }
                    break;
                case TrayTransferSteps.S4350_PICKER_UP:
                    if (Picker.IsWorkEnd)
                    {
                        if (Picker.IsUp)
                        {
                            Step = TrayTransferSteps.S4360_VACUUM_CHECK;
                        }
                        else
                        {
                            Picker.Up();
                        }
                    }
                    break;
                case TrayTransferSteps.S4360_VACUUM_CHECK:
                    if (!Picker.IsVacuumSensor)
                    {
                        Step = TrayTransferSteps.S4370_TRAY_COUNT_SET;
                    }
                    else
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0812_ULD_TRAY_TR_VACUUM_ON_CHECK);
                    }
                    break;
                case TrayTransferSteps.S4370_TRAY_COUNT_SET:
                    // One more tray on the NG lift, e.g. a count of 0 becomes 1.
                    equipment.UnloaderNgTrayCount = equipment.UnloaderNgTrayCount + 1;
                    Step = TrayTransferSteps.S4999_PLACE_TRAY_END;
                    break;
                case TrayTransferSteps.S4999_PLACE_TRAY_END:
                    _tactTime.Stop();
                    // Like the OK place, returns through MoveStay so the unit is idle only once X
                    // is back at the stay position.
                    Step = TrayTransferSteps.S1000_MOVE_STAY_POSITION_START;
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Returns X's position rounded to three decimals by formatting and parsing.
        /// </summary>
        public double Get_Current_Position_X_1()
        {
            // For example, 12.34567 formats as "12.346" and parses back to 12.346. Format and
            // parse both use the current culture, so the round trip is consistent.
            double position = double.Parse(MotorX.Position.ToString("F3"));

            return position;
        }

        // vacuum on sol check
        public bool Get_Vacuum_On_Check()
        {
            // Reads the commanded vacuum solenoid output from memory, not the sensed vacuum;
            // MonitoringStatus compares the two.
            return equipment.sm.Get_Bit(Output_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Sol_Valve);
        }
        // blow on sol check
        public bool Get_Blow_On_Check()
        {
            return equipment.sm.Get_Bit(Output_Memory_Address.ULD_Tray_Transfer_Blow_On_Sol_Valve);
        }
        // vacuum sensor input
        public bool Get_Vacuum_Check()
        {
            // Sensed vacuum input, used by the pick and place enable checks and by
            // MonitoringStatus.
            return equipment.sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Vaccum_On_Check);
        }
        // picker down on
        public bool Get_Picker_Down_On_Check()
        {
            return equipment.sm.Get_Bit(Output_Memory_Address.ULD_Tray_TR_Down);
        }

        // picker down sensor
        public bool Get_Picker_Down_Sensor_Check()
        {
            return equipment.sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Down_Sensor);
        }
        // picker up sensor
        public bool Get_Picker_Up_Sensor_Check()
        {
            return equipment.sm.Get_Bit(Input_Memory_Address.ULD_Tray_Transfer_Up_Sensor);
        }
        /// <summary>
        /// Reads the OK position and velocity parameters, each parsed with the current culture, and
        /// starts an absolute move. The result is whatever Move_Absolute_Pos returns, which the
        /// sequences treat as command accepted.
        /// </summary>
        public bool MoveLiftOkPosition()
        {
            object data;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_OK_Position, out data);
            // Throws FormatException if the stored value is not a number in the current culture.
            double go_position = double.Parse(string.Format("{0}", data));
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_OK_Velocity, out data);
            double vel = double.Parse(string.Format("{0}", data));

            return MotorX.Move_Absolute_Pos(go_position, vel);
        }

        public bool MoveLiftNgPosition()
        {
            object data;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_NG_Position, out data);
            double go_position = double.Parse(string.Format("{0}", data));
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_NG_Velocity, out data);
            double vel = double.Parse(string.Format("{0}", data));

            return MotorX.Move_Absolute_Pos(go_position, vel);
        }

        /// <summary>
        /// The Empty position is both the LiftIn pick position and the stay position, so MoveStay,
        /// PickTray and homing all go to it.
        /// </summary>
        public bool MoveLiftInPosition()
        {
            object data;
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_Empty_Position, out data);
            double go_position = double.Parse(string.Format("{0}", data));
            equipment.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_Empty_Velocity, out data);
            double vel = double.Parse(string.Format("{0}", data));

            return MotorX.Move_Absolute_Pos(go_position, vel);
        }

        // vacuum sol on off
        public bool Set_Vacuum_On(bool onoff)
        {
            // Writes the vacuum output directly through the I/O manager, the same output Picker
            // was initialized with, without going through Picker.
            return equipment.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Transfer_Vaccum_On_Sol_Valve, onoff);
        }

        // blow on off
        public bool Set_Blow_On(bool onoff)
        {
            return equipment.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Transfer_Blow_On_Sol_Valve, onoff);
        }

        // picker down
        public bool Set_Picker_Down(bool onoff)
        {
            return equipment.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_TR_Down, onoff);
        }
    }
}
