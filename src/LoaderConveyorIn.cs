/*
 * Drives a tray-in conveyor as a polled step machine whose single Step value holds one of three
 * sequences: an AGV handshake (S0100–S0999), loading a tray from the conveyor onto the lift
 * (S1000–S1999), or returning a tray from the lift to the conveyor (S2000–S2999). Homing has its
 * own step machine in _homeStep. ExecuteStep is called repeatedly: it times the current step, runs
 * both aligners, and dispatches to the sequences allowed in the current unit mode. In Auto,
 * ExecuteStepAuto picks a new sequence from S0000_WAIT, while Load and Unload start loading or
 * unloading directly. MonitoringStatus and the motor interlock delegates stop or block the belt on
 * heavy alarms, the light-curtain alarm, or an open door for non-Master users.
 */
using System;

namespace TALVIZO

{
    /// <summary>
    /// Conveyor bound to the LD_Tray_In_Port axis. No step ever blocks: a step that waits on a
    /// sensor, an aligner, a motor or a timer returns and is checked again on the next ExecuteStep
    /// call.
    /// </summary>
    public class LoaderConveyorIn : Conveyor
    {
        /// <summary>
        /// Shared by all three sequences. Its numeric range decides which switch acts on it, so
        /// only one sequence is active at a time.
        /// </summary>
        private ConveyorInSteps _step;
        /// <summary>
        /// Step value seen on the previous ExecuteStep call. A mismatch restarts the step timer and
        /// writes one log line per step change.
        /// </summary>
        private ConveyorInSteps _oldStep;
        /// <summary>
        /// Position in the homing sequence. Init_Seq resets it, and ExecuteHome resets it after
        /// S9999_END.
        /// </summary>
        private ConveyorHomeStep _homeStep;
        /// <summary>
        /// Latch that limits the empty-tray alarm. S1100 arms it when a loading attempt begins, and
        /// S1110 clears it once the alarm is raised and status W1 is accepted.
        /// </summary>
        private bool _isTrayEmpty;

        /// <summary>
        /// The setter is private. Outside code can change the sequence only through Load, Unload
        /// and Init_Seq.
        /// </summary>
        public ConveyorInSteps Step
        {
            get => _step;
            private set => _step = value;
        }

        /// <summary>
        /// The conveyor counts as finished only when idle in S0000_WAIT, which is between sequences
        /// and not inside one.
        /// </summary>
        public override bool IsWorkEnd => Step == ConveyorInSteps.S0000_WAIT;

        /// <summary>
        /// Always true. Callers asking whether this conveyor is at its stay position never wait on
        /// it.
        /// </summary>
        public override bool IsStayPosition => true;

        /// <summary>
        /// Wires the four tray sensors, the steps exempt from pausing, both aligners and the motor
        /// interlock checks. Nothing moves here.
        /// </summary>
        public LoaderConveyorIn(Equipment equipment) : base(equipment, MotorAxis.LD_Tray_In_Port, "LoaderConveyorIn")
        {
            // Sensors are passed in the order conveyor-in, conveyor-in complete, lift-in, lift-in
            // complete.
            Initialize(InputData.LD_Tray_In_Conveyor_In_Sensor, InputData.LD_Tray_In_Conveyor_In_Complete_Sensor,
                InputData.LD_Tray_In_Conveyor_Lift_In_Sensor, InputData.LD_Tray_In_Conveyor_Lift_In_Complete_Sensor);

            // While Step is one of these belt-moving or belt-stopping steps, an equipment-wide
            // Pause does not set UnitMode to Pause. LoadingTray keeps being called, so a move in
            // (S1210–S1230) runs until its stop step finishes first. The unloading steps are
            // listed as well, but UnloadingTray already runs in Pause.
            pauseDisableList.Add(ConveyorInSteps.S1210_LIFT_IN_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S1220_LIFT_COMPLETE_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S1230_CONVEYOR_STOP);
            pauseDisableList.Add(ConveyorInSteps.S2310_CONVEYOR_IN_COMPLETE_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S2320_CONVEYOR_IN_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S2330_CONVEYOR_STOP);

            // Each aligner has one solenoid valve, two forward sensors and two backward sensors,
            // and each sensor has its own alarm code. ExecuteStep calls ExecuteProcess on both
            // aligners on every pass, so a Forward or Backward request keeps running whatever the
            // step is.
            AlignerX.Initialize(OutputData.LD_Tray_In_Align_X_Sol_Valve,
                InputData.LD_Tray_In_Align_X_1_Fwd_Sensor, InputData.LD_Tray_In_Align_X_2_Fwd_Sensor,
                InputData.LD_Tray_In_Align_X_1_Bwd_Sensor, InputData.LD_Tray_In_Align_X_2_Bwd_Sensor,
                En_Alarm_List.AL_0554_LD_TRAY_IN_ALIGN_X_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0555_LD_TRAY_IN_ALIGN_X_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0556_LD_TRAY_IN_ALIGN_X_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0557_LD_TRAY_IN_ALIGN_X_2_BWD_SENSOR_CHECK);
            AlignerY.Initialize(OutputData.LD_Tray_In_Align_Y_Sol_Valve,
                InputData.LD_Tray_In_Align_Y_1_Fwd_Sensor, InputData.LD_Tray_In_Align_Y_2_Fwd_Sensor,
                InputData.LD_Tray_In_Align_Y_1_Bwd_Sensor, InputData.LD_Tray_In_Align_Y_2_Bwd_Sensor,
                En_Alarm_List.AL_0558_LD_TRAY_IN_ALIGN_Y_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0559_LD_TRAY_IN_ALIGN_Y_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0560_LD_TRAY_IN_ALIGN_Y_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0561_LD_TRAY_IN_ALIGN_Y_2_BWD_SENSOR_CHECK);

            // Both delegates report true only when the user is not Master and a door is open. The
            // motor decides what a true result does.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Same rule as Jog_Interlock. It is checked before a commanded move.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened) return true;
            return false;
        }

        /// <summary>
        /// The jog direction is ignored. Both directions get the same door-and-user check.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened) return true;
            return false;
        }

        /// <summary>
        /// Called on every ExecuteStep pass while in Stop mode. A return to port in S2000–S2999 is
        /// kept, because UnloadingTray still runs in Stop. Any other step, including the AGV
        /// handshake and loading, falls back to idle.
        /// </summary>
        public void Init_Seq()
        {
            // The comparison uses the enum values as integers. For example, Step at
            // S2300_CONVEYOR_MOVE_OUT lies inside the range and is kept, while
            // S1210_LIFT_IN_SENSOR_CHECK lies outside it and becomes S0000_WAIT.
            if ((int)Step < (int)ConveyorInSteps.S2000_TRAY_UNLOADING_START || (int)ConveyorInSteps.S2999_TRAY_UNLOADING_END < (int)Step)
                Step = ConveyorInSteps.S0000_WAIT;

            // Homing always starts over from its first step after a Stop.
            _homeStep = ConveyorHomeStep.S0000_WAIT;
        }

        /// <summary>
        /// Auto-only choice of the next sequence, made only from idle. A new sequence starts only
        /// when the loader has no trays left, the lift is at its stay position, and both lift
        /// sensors are clear.
        /// </summary>
        private void ExecuteStepAuto()
        {
            if (IsWorkEnd)
            {
                // The test is <= 0 rather than == 0, so a negative count also counts as out of
                // trays.
                if (equipment.LoaderInTrayCount <= 0 && equipment.loader.LiftIn.IsStayPosition && !IsLiftInSensor && !IsLiftInCompleteSensor)
                {
                    // With Agv_Skip set, loading starts at once and the AGV handshake is never
                    // entered.
                    if (equipment.Mode.Agv_Skip)
                    {
                        Step = ConveyorInSteps.S1000_TRAY_LOADING_START;
                    }
                    else
                    {
                        // If a tray is already on the conveyor, the handshake is skipped and
                        // loading begins. Otherwise the conveyor waits for a tray from the AGV.
                        if (IsConveyorInCompleteSensor || IsConveyorInSensor)
                        {
                            Step = ConveyorInSteps.S1000_TRAY_LOADING_START;
                        }
                        else
                        {
                            Step = ConveyorInSteps.S0100_AGV_LOADING_START;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs three stop rules. In idle and in the loading steps where the belt must be still
        /// (before S1200, and S1230 through S1999), any motion is stopped. In all other steps (AGV
        /// handshake, S1200–S1220, unloading), motion is stopped only on a heavy alarm or the
        /// light-curtain alarm. The door rule applies in every step.
        /// </summary>
        public override void MonitoringStatus()
        {
            if ((ConveyorInSteps.S1000_TRAY_LOADING_START <= Step && Step < ConveyorInSteps.S1200_CONVEYOR_MOVE_IN) ||
                (ConveyorInSteps.S1230_CONVEYOR_STOP <= Step && Step <= ConveyorInSteps.S1999_TRAY_LOADING_END) ||
                Step == ConveyorInSteps.S0000_WAIT)
            {
                // Stop is issued again on each call until the motor reports MotionComplete.
                if (!MotorX.MotionComplete) Stop();
            }
            else
            {
                if (Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy)
                    || Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                {
                    // The light-curtain case also logs both conveyor sensor states before
                    // stopping, so the tray position at the trip is recorded.
                    if (!MotorX.MotionComplete)
                    {
                        if (Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                        {
                            equipment.Write_Exception_Log($"LD Conveyor In Light Curtain!, conveyor sensor : {IsConveyorInSensor}, conveyor in sensor : {IsConveyorInCompleteSensor}");
                        }

                        Stop();
                    }
                }
            }

            // Independent of Step. A non-Master user with a door open halts any motion, including
            // during homing.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete)
                {
                    Stop();
                }
            }
        }

        /// <summary>
        /// Order matters. A step change is detected first so the timer is reset. The aligners run
        /// next. Then the handshake and unload sequences run, then the mode is handled. Loading
        /// runs last, after ExecuteStepAuto may have just chosen it.
        /// </summary>
        public override void ExecuteStep()
        {
            // Restarting here makes sequenceChangedTime.Seconds the time spent in the current
            // step. The 10 s empty check, the 2 s dwells and the Conveyor_Timeout checks all
            // depend on it.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;

                WriteSequenceLog(Step.ToString());
            }

            AlignerX.ExecuteProcess();
            AlignerY.ExecuteProcess();

            // The handshake and return sequences advance in every mode except Home, including Stop
            // and Pause. Loading advances only in Auto or Manual.
            if (UnitMode != En_Equipment_Mode.Home)
            {
                AgvLoading();
                UnloadingTray();
            }
            
            // Clearing isHomeComplete means homing must be run again after any Stop before its
            // home state is reported complete.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Stopping without resetting freezes the step timer, so time spent paused does not
                // count toward step timeouts.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Homing advances one home step per call until S9999_END sets isHomeComplete.
                if (!IsHomeComplete)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Start resumes the timer that Pause froze. Only a step change resets it.
                sequenceChangedTime.Start();

                // The unit follows an equipment Pause only when its current step is not in
                // pauseDisableList. Otherwise it keeps running this pass and checks again on the
                // next.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                    }
                }
                // Manual mode never starts a sequence by itself. There, Load and Unload are the
                // only ways to leave idle.
                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    ExecuteStepAuto();
                }

                // Because this runs after ExecuteStepAuto, a loading start chosen on this pass
                // already moves from S1000 to S1100 in the same call.
                LoadingTray();
            }
        }

        /// <summary>
        /// Each call handles one home step. A step whose condition fails stays put and raises its
        /// alarm or interlock message again on the next call, until the condition clears.
        /// </summary>
        private void ExecuteHome()
        {
            switch (_homeStep)
            {
                case ConveyorHomeStep.S0000_WAIT:
                    _homeStep = ConveyorHomeStep.S1000_STATUS_CHECK;
                    break;
                case ConveyorHomeStep.S1000_STATUS_CHECK:
                    // A motor error stop is reported before power-off. Only a powered motor that
                    // is not error-stopped moves on to the lift sensor check.
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0101_LD_TRAY_IN_PORT_ERROR_STOP);
                    }
                    else if (!MotorX.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0100_LD_TRAY_IN_PORT_POWER_OFF);
                    }
                    else
                    {
                        _homeStep = ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK;
                    }
                    break;
                // Holds homing while either conveyor sensor sees a tray, adding one interlock
                // message for each sensor that is on.
                case ConveyorHomeStep.S1100_CONVEYOR_SENSOR_CHECK:
                    if (IsConveyorInSensor || IsConveyorInCompleteSensor)
                    {
                        if (IsConveyorInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Conveyor In Home can't run.", "Conveyor in sensor is detected.");
                        }
                        if (IsConveyorInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Conveyor In Home can't run.", "Conveyor in complete sensor is detected.");
                        }
                    }
                    else
                    {
                        _homeStep = ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK;
                    }
                    break;
                case ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK:
                    // Holds homing while a tray sits at the lift, adding one interlock message for
                    // each lift sensor that is on.
                    if (IsLiftInSensor || IsLiftInCompleteSensor)
                    {
                        if (IsLiftInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Conveyor In Home can't run.", "Lift in sensor is detected.");
                        }
                        if (IsLiftInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Conveyor In Home can't run.", "Lift in complete sensor is detected.");
                        }
                    }
                    else
                    {
                        _homeStep = ConveyorHomeStep.S2000_POSITION_CLEAR;
                    }
                    break;
                case ConveyorHomeStep.S2000_POSITION_CLEAR:
                    // Polled until Position_Clear reports success. The step does not time out.
                    if (MotorX.Position_Clear())
                    {
                        _homeStep = ConveyorHomeStep.S9999_END;
                    }
                    break;
                case ConveyorHomeStep.S9999_END:
                    // Once set, ExecuteStep stops calling ExecuteHome. The reset to S0000_WAIT
                    // prepares the next homing run.
                    isHomeComplete = true;
                    _homeStep = ConveyorHomeStep.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }

        #region AGV Loading

        /// <summary>
        /// Handshake with the AGV. Each step that sets an output is followed by one that reads the
        /// output back and goes back to the set step if it did not stick. The order is: request on,
        /// wait for the AGV load status, own load status on, wait for the AGV request, own conveyor
        /// operation on with the belt jogging, request off, wait for the AGV conveyor operation,
        /// wait for the complete sensor, stop, then release all signals.
        /// </summary>
        private void AgvLoading()
        {
            switch (Step)
            {
                case ConveyorInSteps.S0100_AGV_LOADING_START:           //LOADING
                    Step = ConveyorInSteps.S0110_EQP_LOAD_ENABLE_ON;
                    break;
                case ConveyorInSteps.S0110_EQP_LOAD_ENABLE_ON:
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Request_For_Transfer_LD_ULD, true);
                    Step = ConveyorInSteps.S0120_EQP_LOAD_ENABLE_ON_CHECK;
                    break;
                case ConveyorInSteps.S0120_EQP_LOAD_ENABLE_ON_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_In_Request_For_Transfer_LD_ULD))
                    {
                        Step = ConveyorInSteps.S0130_AGV_LOAD_STATUS_ON_CHECK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0110_EQP_LOAD_ENABLE_ON;
                    }
                    break;
                case ConveyorInSteps.S0130_AGV_LOAD_STATUS_ON_CHECK:
                    // If Agv_Skip is set while waiting, the request is withdrawn and the conveyor
                    // goes idle. ExecuteStepAuto will then start loading without the AGV.
                    if (equipment.Mode.Agv_Skip)
                    {
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Request_For_Transfer_LD_ULD, false);
                        Step = ConveyorInSteps.S0000_WAIT;
                    }
                    else
                    {
                        // Waits with no timeout for the AGV load-status input.
                        if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_In_Moving_Load_Status))
                        {
                            Step = ConveyorInSteps.S0140_EQP_LOAD_STATUS_ON;
                        }
                    }
                    break;
                case ConveyorInSteps.S0140_EQP_LOAD_STATUS_ON:
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Moving_Load_Status, true);
                    Step = ConveyorInSteps.S0150_EQP_LOAD_STATUS_ON_CHECK;

                    break;
                case ConveyorInSteps.S0150_EQP_LOAD_STATUS_ON_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_In_Moving_Load_Status))
                    {
                        Step = ConveyorInSteps.S0160_AGV_LOAD_ENABLE_ON_STOP_REQUEST_OFF_CHECK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0140_EQP_LOAD_STATUS_ON;
                    }
                    break;
                case ConveyorInSteps.S0160_AGV_LOAD_ENABLE_ON_STOP_REQUEST_OFF_CHECK:
                    // Waits with no timeout for the AGV's own transfer request before the conveyor
                    // is started.
                    if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_In_Request_For_Transfer_LD_ULD))
                    {
                        Step = ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON;
                    }
                    break;
                case ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON:
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Conveyor_In_Operation, true);
                    Step = ConveyorInSteps.S0210_EQP_CONVEYOR_RUN_ON_CHECK;
                    break;
                case ConveyorInSteps.S0210_EQP_CONVEYOR_RUN_ON_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_In_Conveyor_In_Operation))
                    {
                        // The belt jogs in the positive direction, the loading direction, to draw
                        // the tray in from the vehicle before the load-enable output is dropped.
                        JogPositive();
                        Step = ConveyorInSteps.S0220_EQP_LOAD_ENABLE_OFF;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON;
                    }
                    break;
                case ConveyorInSteps.S0220_EQP_LOAD_ENABLE_OFF:
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Request_For_Transfer_LD_ULD, false);
                    Step = ConveyorInSteps.S0230_EQP_LOAD_ENABLE_OFF_CHECK;
                    break;
                case ConveyorInSteps.S0230_EQP_LOAD_ENABLE_OFF_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_In_Conveyor_In_Operation))
                    {
                        Step = ConveyorInSteps.S0240_AGV_CONVEYOR_RUN_ON_CHECK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0220_EQP_LOAD_ENABLE_OFF;
                    }
                    break;
                case ConveyorInSteps.S0240_AGV_CONVEYOR_RUN_ON_CHECK:
                    // The belt is already jogging from S0210. This only waits until the AGV
                    // reports its conveyor is running.
                    if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_In_Conveyor_In_Operation))
                    {
                        Step = ConveyorInSteps.S0250_CONVEYOR_RUN;
                    }
                    break;
                case ConveyorInSteps.S0250_CONVEYOR_RUN:
                    Step = ConveyorInSteps.S0300_CONVEYOR_COMPLETE_SENSOR_ON_CHECK;
                    break;
                case ConveyorInSteps.S0300_CONVEYOR_COMPLETE_SENSOR_ON_CHECK:
                    // The belt keeps jogging until the complete sensor sees the tray. No timeout
                    // applies in this sequence.
                    if (IsConveyorInCompleteSensor)
                    {
                        Step = ConveyorInSteps.S0310_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorInSteps.S0310_CONVEYOR_STOP:
                    // Stop is retried until it is accepted. S0320 then goes back here if the motor
                    // has not finished stopping.
                    if (Stop())
                    {
                        Step = ConveyorInSteps.S0320_CONVEYOR_STOP_CHECK;
                    }
                    break;
                case ConveyorInSteps.S0320_CONVEYOR_STOP_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        Step = ConveyorInSteps.S0330_EQP_CONVEYOR_RUN_OFF;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0310_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorInSteps.S0330_EQP_CONVEYOR_RUN_OFF:
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Conveyor_In_Operation, false);
                    Step = ConveyorInSteps.S0340_EQP_CONVEYOR_RUN_OFF_CHECK;
                    break;
                case ConveyorInSteps.S0340_EQP_CONVEYOR_RUN_OFF_CHECK:
                    // Read-back of the cleared operation output, repeating S0330 until it reads
                    // false.
                    if (!equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_In_Conveyor_In_Operation))
                    {
                        Step = ConveyorInSteps.S0350_EQP_LOAD_STATUS_OFF;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0330_EQP_CONVEYOR_RUN_OFF;
                    }
                    break;
                case ConveyorInSteps.S0350_EQP_LOAD_STATUS_OFF:
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_In_Moving_Load_Status, false);
                    Step = ConveyorInSteps.S0360_EQP_LOAD_STATUS_OFF_CHECK;
                    break;

                case ConveyorInSteps.S0360_EQP_LOAD_STATUS_OFF_CHECK:
                    if (!equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_In_Moving_Load_Status))
                    {
                        Step = ConveyorInSteps.S0370_AGV_CONVEYOR_OFF_LOAD_STATUS_OFF_LOAD_ENABLE_OFF_CEHCK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0350_EQP_LOAD_STATUS_OFF;
                    }
                    break;

                case ConveyorInSteps.S0370_AGV_CONVEYOR_OFF_LOAD_STATUS_OFF_LOAD_ENABLE_OFF_CEHCK:
                    // All three AGV inputs must be off before the handshake ends, so the AGV has
                    // fully released the transfer.
                    if ((!equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_In_Conveyor_In_Operation)) &&
                        (!equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_In_Request_For_Transfer_LD_ULD)) &&
                        (!equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_In_Moving_Load_Status)))
                    {
                        Step = ConveyorInSteps.S0999_AGV_LOADING_END;
                    }
                    break;

                case ConveyorInSteps.S0999_AGV_LOADING_END:
                    // Back to idle with a tray on the conveyor. In Auto, ExecuteStepAuto then
                    // starts loading, because a conveyor sensor is on.
                    Step = ConveyorInSteps.S0000_WAIT;
                    break;
            }
        }

        #endregion

        #region Loading Tray

        /// <summary>
        /// Moves a tray from the conveyor onto the lift. It waits for the lift to be at its stay
        /// position, requires a tray on the conveyor and an empty lift, opens the aligners, jogs in
        /// until the lift-in sensor and then the lift-in complete sensor trip, and stops. It then
        /// squares the tray with X forward, Y back, a 2 s dwell, Y forward and X back, and finally
        /// sets the tray count.
        /// </summary>
        private void LoadingTray()
        {
            switch (Step)
            {
                case ConveyorInSteps.S1000_TRAY_LOADING_START:
                    Step = ConveyorInSteps.S1100_LIFT_POSITION_STAY_CHECK;
                    break;
                case ConveyorInSteps.S1100_LIFT_POSITION_STAY_CHECK:
                    if (equipment.loader.LiftIn.IsStayPosition)
                    {
                        // Arms the one-shot empty alarm for this attempt.
                        _isTrayEmpty = true;
                        Step = ConveyorInSteps.S1110_CONVEYOR_IN_SENSOR_CHECK;
                    }
                    break;
                case ConveyorInSteps.S1110_CONVEYOR_IN_SENSOR_CHECK:
                    if (IsConveyorInSensor || IsConveyorInCompleteSensor)
                    {
                        // Status code R1 must be accepted before moving on. If it is refused, the
                        // step retries on the next call.
                        if (equipment.Set_Equipment_Status_Code(En_Equipment_Status_Code.R1))
                            Step = ConveyorInSteps.S1120_LIFT_IN_SENSOR_CHECK;
                    }
                    else
                    {
                        // No tray 10 s after entering the step raises the empty alarm once,
                        // provided W1 is accepted. The step keeps waiting, so a tray placed later
                        // still continues the sequence. For example, at 11 s with W1 accepted,
                        // AL_0910 fires and _isTrayEmpty becomes false, so at 12 s nothing more
                        // happens.
                        if (sequenceChangedTime.Seconds > 10d)
                        {
                            if (_isTrayEmpty)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0910_LD_TRAY_IN_IS_EMPTY);
                                if (equipment.Set_Equipment_Status_Code(En_Equipment_Status_Code.W1))
                                    _isTrayEmpty = false;
                            }
                        }
                    }
                    break;
                case ConveyorInSteps.S1120_LIFT_IN_SENSOR_CHECK:
                    // A tray already at the lift holds the sequence here, re-raising the matching
                    // sensor alarm on each call until it clears.
                    if (IsLiftInSensor || IsLiftInCompleteSensor)
                    {
                        if (IsLiftInSensor) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0552_LD_TRAY_IN_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                        if (IsLiftInCompleteSensor) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0553_LD_TRAY_IN_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                    }
                    else
                    {
                        Step = ConveyorInSteps.S1130_ALIGN_X_BWD;
                    }
                    break;
                // Aligner pattern used below. Act only when the aligner is idle. If it is already
                // in place, go to the next step. Otherwise command it and check again on later
                // calls once it reports IsWorkEnd.
                case ConveyorInSteps.S1130_ALIGN_X_BWD:
                    if (AlignerX.IsWorkEnd)
                    {
                        if (AlignerX.IsBackward)
                        {
                            Step = ConveyorInSteps.S1140_ALIGN_Y_FWD;
                        }
                        else
                        {
                            AlignerX.Backward();
                        }
                    }
                    break;
                case ConveyorInSteps.S1140_ALIGN_Y_FWD:
                    if (AlignerY.IsWorkEnd)
                    {
                        if (AlignerY.IsForward)
                        {
                            Step = ConveyorInSteps.S1200_CONVEYOR_MOVE_IN;
                        }
                        else
                        {
                            AlignerY.Forward();
                        }
                    }
                    break;
                case ConveyorInSteps.S1200_CONVEYOR_MOVE_IN:
                    // Jogging starts only while the Loading_Light_Curtain_Det bit in sm reads set.
                    // Until then the step waits.
                    if (equipment.sm.Get_Bit(Input_Memory_Address.Loading_Light_Curtain_Det))
                    {
                        if (JogPositive())
                        {
                            Step = ConveyorInSteps.S1210_LIFT_IN_SENSOR_CHECK;
                        }
                    }
                    break;
                case ConveyorInSteps.S1210_LIFT_IN_SENSOR_CHECK:
                    // If the belt has stopped, for example because MonitoringStatus stopped it on
                    // an alarm, the jog restarts once no heavy or light-curtain alarm remains.
                    // While it moves, the step watches for the lift-in sensor and the timeout.
                    if (MotorX.MotionComplete)
                    {
                        if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy) &&
                            !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                        {
                            JogPositive();
                        }
                    }
                    else
                    {
                        // Both checks run on the same call. If the sensor trips after the timeout
                        // has passed, the timeout wins. For example, with Conveyor_Timeout 5 and
                        // the sensor first seen at 6 s, Step ends at S1230 and AL_0870 is raised.
                        if (IsLiftInSensor)
                        {
                            Step = ConveyorInSteps.S1220_LIFT_COMPLETE_SENSOR_CHECK;
                        }
                        if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0870_LD_TRAY_IN_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S1230_CONVEYOR_STOP;
                        }
                    }
                    break;
                case ConveyorInSteps.S1220_LIFT_COMPLETE_SENSOR_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy) &&
                            !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                        {
                            JogPositive();
                        }
                    }
                    else
                    {
                        // Here the complete sensor is checked first, so it takes priority over a
                        // timeout on the same call.
                        if (IsLiftInCompleteSensor)
                        {
                            Step = ConveyorInSteps.S1230_CONVEYOR_STOP;
                        }
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0870_LD_TRAY_IN_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S1230_CONVEYOR_STOP;
                        }
                    }
                    break;
                case ConveyorInSteps.S1230_CONVEYOR_STOP:
                    // Moves to aligning as soon as Stop is accepted. Unlike S0320, motion
                    // completion is not confirmed.
                    if (Stop())
                    {
                        Step = ConveyorInSteps.S1300_ALIGN_X_FWD;
                    }
                    break;
                case ConveyorInSteps.S1300_ALIGN_X_FWD:
                    if (AlignerX.IsWorkEnd)
                    {
                        if (AlignerX.IsForward)
                        {
                            Step = ConveyorInSteps.S1320_ALIGN_Y_BWD;
                        }
                        else
                        {
                            AlignerX.Forward();
                        }
                    }
                    break;
                case ConveyorInSteps.S1320_ALIGN_Y_BWD:
                    if (AlignerY.IsWorkEnd)
                    {
                        if (AlignerY.IsBackward)
                        {
                            Step = ConveyorInSteps.S1340_WAIT_TIME;
                        }
                        else
                        {
                            AlignerY.Backward();
                        }
                    }
                    break;
                case ConveyorInSteps.S1340_WAIT_TIME:
                    // A fixed 2.0 s dwell with Y backward, measured from entering this step, with
                    // paused time excluded.
                    if (sequenceChangedTime.Seconds > 2.0d)
                    {
                        Step = ConveyorInSteps.S1400_ALIGN_Y_FWD;
                    }
                    break;
                case ConveyorInSteps.S1400_ALIGN_Y_FWD:
                    if (AlignerY.IsWorkEnd)
                    {
                        if (AlignerY.IsForward)
                        {
                            Step = ConveyorInSteps.S1420_ALIGN_X_BWD;
                        }
                        else
                        {
                            AlignerY.Forward();
                        }
                    }
                    break;
                case ConveyorInSteps.S1420_ALIGN_X_BWD:
                    if (AlignerX.IsWorkEnd)
                    {
                        if (AlignerX.IsBackward)
                        {
                            Step = ConveyorInSteps.S1999_TRAY_LOADING_END;
                        }
                        else
                        {
                            AlignerX.Backward();
                        }
                    }
                    break;
                case ConveyorInSteps.S1999_TRAY_LOADING_END:
                    // The tray count is loaded only if a lift sensor sees the tray. For example, a
                    // recipe count of 20 sets LoaderInTrayCount to 20 and marks IsFirstTray. After
                    // a timeout with neither sensor on, the count is unchanged, and if it was
                    // zero, Auto can start another loading cycle.
                    if (IsLiftInSensor || IsLiftInCompleteSensor)
                    {
                        equipment.loader.LiftIn.IsFirstTray = true;
                        equipment.LoaderInTrayCount = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Tray_Count;
                    }

                    Step = ConveyorInSteps.S0000_WAIT;
                    break;
            }
        }

        #endregion

        #region Unloading Tray

        /// <summary>
        /// Moves a tray from the lift back out over the conveyor with the belt jogging in the
        /// negative direction. It runs in every mode except Home, and Init_Seq keeps its steps
        /// across Stop, so a return already under way continues after a Stop.
        /// </summary>
        private void UnloadingTray()
        {
            switch (Step)
            {
                case ConveyorInSteps.S2000_TRAY_UNLOADING_START:
                    Step = ConveyorInSteps.S2100_LIFT_POSITION_STAY_CHECK;
                    break;
                case ConveyorInSteps.S2100_LIFT_POSITION_STAY_CHECK:
                    if (equipment.loader.LiftIn.IsStayPosition)
                    {
                        Step = ConveyorInSteps.S2110_LIFT_SENSOR_CHECK;
                    }
                    break;
                case ConveyorInSteps.S2110_LIFT_SENSOR_CHECK:
                    // With no tray at the lift, the sequence skips straight to stopping and ends.
                    if (IsLiftInSensor || IsLiftInCompleteSensor)
                    {
                        Step = ConveyorInSteps.S2120_CONVEYOR_SENSOR_CHECK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorInSteps.S2120_CONVEYOR_SENSOR_CHECK:
                    // The conveyor must be clear before the tray is moved out. Each conveyor
                    // sensor that is on re-raises its alarm on every call.
                    if (IsConveyorInSensor || IsConveyorInCompleteSensor)
                    {
                        if (IsConveyorInSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0550_LD_TRAY_IN_CONVEYOR_IN_SENSOR_CHECK);
                        }
                        if (IsConveyorInCompleteSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0551_LD_TRAY_IN_CONVEYOR_IN_COMPLETE_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = ConveyorInSteps.S2200_ALIGN_X_FWD;
                    }
                    break;
                // Same aligner pattern and 2 s dwell as loading: X forward, Y back, wait, Y
                // forward, X back, which opens X before the move.
                case ConveyorInSteps.S2200_ALIGN_X_FWD:
                    if (AlignerX.IsWorkEnd)
                    {
                        if (AlignerX.IsForward)
                        {
                            Step = ConveyorInSteps.S2220_ALIGN_Y_BWD;
                        }
                        else
                        {
                            AlignerX.Forward();
                        }
                    }
                    break;
                case ConveyorInSteps.S2220_ALIGN_Y_BWD:
                    if (AlignerY.IsWorkEnd)
                    {
                        if (AlignerY.IsBackward)
                        {
                            Step = ConveyorInSteps.S2240_WAIT_TIME;
                        }
                        else
                        {
                            AlignerY.Backward();
                        }
                    }
                    break;
                case ConveyorInSteps.S2240_WAIT_TIME:
                    if (sequenceChangedTime.Seconds > 2.0d)
                    {
                        Step = ConveyorInSteps.S2250_ALIGN_Y_FWD;
                    }
                    break;
                case ConveyorInSteps.S2250_ALIGN_Y_FWD:
                    if (AlignerY.IsWorkEnd)
                    {
                        if (AlignerY.IsForward)
                        {
                            Step = ConveyorInSteps.S2270_ALIGN_X_BWD;
                        }
                        else
                        {
                            AlignerY.Forward();
                        }
                    }
                    break;
                case ConveyorInSteps.S2270_ALIGN_X_BWD:
                    if (AlignerX.IsWorkEnd)
                    {
                        if (AlignerX.IsBackward)
                        {
                            Step = ConveyorInSteps.S2300_CONVEYOR_MOVE_OUT;
                        }
                        else
                        {
                            AlignerX.Backward();
                        }
                    }
                    break;
                case ConveyorInSteps.S2300_CONVEYOR_MOVE_OUT:
                    // Retried until the negative jog is accepted.
                    if (JogNegative())
                    {
                        Step = ConveyorInSteps.S2310_CONVEYOR_IN_COMPLETE_SENSOR_CHECK;
                    }
                    break;
                case ConveyorInSteps.S2310_CONVEYOR_IN_COMPLETE_SENSOR_CHECK:
                    // Restarts the outward jog after an alarm stop once no heavy or light-curtain
                    // alarm remains.
                    if (MotorX.MotionComplete)
                    {
                        if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy) &&
                            !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                        {
                            JogNegative();
                        }
                    }
                    else
                    {
                        // Either conveyor sensor counts as the tray reaching the conveyor. A
                        // sensor seen on a call gets priority over the timeout.
                        if (IsConveyorInCompleteSensor || IsConveyorInSensor)
                        {
                            Step = ConveyorInSteps.S2320_CONVEYOR_IN_SENSOR_CHECK;
                        }
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0870_LD_TRAY_IN_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                        }
                    }
                    break;
                case ConveyorInSteps.S2320_CONVEYOR_IN_SENSOR_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy) &&
                            !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                        {
                            JogNegative();
                        }
                    }
                    else
                    {
                        // && binds tighter than ||, so this ends the move when the conveyor-in
                        // sensor is on, or when all four sensors are off. For example, with only
                        // the complete sensor on, neither holds, and jogging continues until the
                        // sensor changes or the timeout passes.
                        if (IsConveyorInSensor || IsConveyorInCompleteSensor == false && IsConveyorInSensor == false && IsLiftInSensor == false && IsLiftInCompleteSensor == false)
                        {
                            Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                        }
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0870_LD_TRAY_IN_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                        }
                    }
                    break;
                case ConveyorInSteps.S2330_CONVEYOR_STOP:
                    // Stop is retried until accepted. S2340 then goes back here until the motor
                    // reports motion complete.
                    if (Stop())
                    {
                        Step = ConveyorInSteps.S2340_CONVEYOR_STOP_CHECK;
                    }
                    break;
                case ConveyorInSteps.S2340_CONVEYOR_STOP_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        Step = ConveyorInSteps.S2999_TRAY_UNLOADING_END;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorInSteps.S2999_TRAY_UNLOADING_END:
                    // Returns to idle. In Auto, ExecuteStepAuto will not start loading while
                    // LoaderInTrayCount is above zero.
                    Step = ConveyorInSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Both overwrite Step whatever it holds. Unload's sequence advances in any mode except
        /// Home, while Load's advances only in Auto or Manual.
        /// </summary>
        public void Load() => Step = ConveyorInSteps.S1000_TRAY_LOADING_START;
        public void Unload() => Step = ConveyorInSteps.S2000_TRAY_UNLOADING_START;

        #endregion
    }
}
