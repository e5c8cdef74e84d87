/*
 * Runs the outgoing tray conveyor of the unloader's OK port as step machines that advance a little
 * on each poll. ExecuteStep is the entry point: it restarts the inherited step timer and writes a
 * log entry when Step changes, runs both aligners, advances the tray-unloading steps (S1000–S1999)
 * and the AGV handshake steps (S2000–S2999), then applies the unit mode. In that mode pass, Auto
 * lets ExecuteAuto start a new cycle from S0000_WAIT, and Home runs a separate homing machine held
 * in _homeStep. MonitoringStatus is an independent pass that stops the conveyor motor on heavy or
 * light-curtain alarms, or when a non-Master user has a door open. The two step methods run back
 * to back, so the S1999-to-S2000 hand-off is taken up by AgvUnloading in the same call.
 */
using System;

namespace TALVIZO
{
    public class UnloaderConveyorOut : Conveyor
    {
        /// <summary>
        /// Current sequence state, shared by UnloadingTray, AgvUnloading, ExecuteAuto, Init_Seq and
        /// MonitoringStatus through the Step property.
        /// </summary>
        private ConveyorOutSteps _step;
        /// <summary>
        /// Step seen on the previous ExecuteStep call, compared with Step to detect a change so the
        /// timer restart and the log entry happen once per transition.
        /// </summary>
        private ConveyorOutSteps _oldStep;
        /// <summary>
        /// State of the homing machine, kept apart from Step so homing does not disturb an
        /// interrupted unload sequence.
        /// </summary>
        private ConveyorHomeStep _homeStep;

        /// <summary>
        /// Public setter: other code can move the sequence directly, as Unload does, with no range
        /// check.
        /// </summary>
        public ConveyorOutSteps Step { get => _step; set => _step = value; }
        /// <summary>
        /// Reports the unit idle only while the sequence sits in S0000_WAIT; any unload or AGV step
        /// counts as busy.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == ConveyorOutSteps.S0000_WAIT)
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
        /// Always true here, so anything that waits on this unit's stay position never blocks on
        /// it.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                return true;
            }
        }

        public UnloaderConveyorOut(Equipment equipment) : base(equipment, MotorAxis.ULD_Tray_OK_Port, "UnloaderConveyorOut")
        {
            Initialize(InputData.ULD_Ok_Out_Conveyor_In_Sensor, InputData.ULD_Ok_Out_Conveyor_Out_Sensor, InputData.ULD_Ok_Out_Conveyor_Lift_In_Sensor, InputData.ULD_Ok_Out_Conveyor_Lift_Out_Sensor);

            // Steps in this list keep running when the equipment pauses: the conveyor is moving or
            // being stopped there, and ExecuteStep switches the unit to Pause only from other
            // steps.
            pauseDisableList.Add(ConveyorOutSteps.S1310_CONVEYOR_COMPLETE_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorOutSteps.S1320_CONVEYOR_IN_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorOutSteps.S1400_CONVEYOR_STOP);
            pauseDisableList.Add(ConveyorOutSteps.S1410_CONVEYOR_STOP_CHECK);

            // Each aligner gets one solenoid output, two forward and two backward sensors, and one
            // alarm per sensor.
            AlignerX.Initialize(OutputData.ULD_Ok_Out_Align_X_Sol_Valve,
                                InputData.ULD_Ok_Out_Align_X_1_Fwd_Sensor, InputData.ULD_Ok_Out_Align_X_2_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Align_X_1_Bwd_Sensor, InputData.ULD_Ok_Out_Align_X_2_Bwd_Sensor,
                                En_Alarm_List.AL_0744_ULD_TRAY_OK_ALIGN_X_1_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0745_ULD_TRAY_OK_ALIGN_X_2_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0746_ULD_TRAY_OK_ALIGN_X_1_BWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0747_ULD_TRAY_OK_ALIGN_X_2_BWD_SENSOR_CHECK
                                );

            AlignerY.Initialize(OutputData.ULD_Ok_Out_Align_Y_Sol_Valve,
                                InputData.ULD_Ok_Out_Align_Y_1_Fwd_Sensor, InputData.ULD_Ok_Out_Align_Y_2_Fwd_Sensor,
                                InputData.ULD_Ok_Out_Align_Y_1_Bwd_Sensor, InputData.ULD_Ok_Out_Align_Y_2_Bwd_Sensor,
                                En_Alarm_List.AL_0748_ULD_TRAY_OK_ALIGN_Y_1_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0749_ULD_TRAY_OK_ALIGN_Y_2_FWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0750_ULD_TRAY_OK_ALIGN_Y_1_BWD_SENSOR_CHECK,
                                En_Alarm_List.AL_0751_ULD_TRAY_OK_ALIGN_Y_2_BWD_SENSOR_CHECK
                                );

            // Both motor interlock callbacks test the same condition MonitoringStatus uses to stop
            // the motor: a non-Master user with a door open.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Returns true when a non-Master user is logged in and a door is open; a Master user is
        /// never blocked by this check.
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
        /// The jog direction is ignored: the result depends only on user level and door state, the
        /// same as Move_Interlock.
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
        /// Keeps an interrupted tray-unloading step (S1000–S1999 inclusive) so it can resume, and
        /// sends any other step, including AGV handshake steps, back to S0000_WAIT. Example: S1240
        /// is kept, but S2120 becomes S0000_WAIT.
        /// </summary>
        public void Init_Seq()
        {
            if (Step < ConveyorOutSteps.S1000_TRAY_UNLOADING_START || ConveyorOutSteps.S1999_TRAY_UNLOADING_END < Step) Step = ConveyorOutSteps.S0000_WAIT;

            // Homing always restarts from its first state.
            _homeStep = ConveyorHomeStep.S0000_WAIT;
        }

        /// <summary>
        /// Starts a new unload cycle only from S0000_WAIT; every other step is driven by
        /// UnloadingTray and AgvUnloading.
        /// </summary>
        public void ExecuteAuto()
        {
            if (Step == ConveyorOutSteps.S0000_WAIT)
            {
                // Starts only once the OK tray count has reached the recipe's target. Example:
                // with a target of 5, a count of 4 waits and a count of 5 proceeds. S1999 resets
                // the count to 0.
                if(equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Ok_Tray_Count <= equipment.UnloaderOkTrayCount)
                {
                    if (equipment.unloader.LiftOk.IsStayPosition)
                    {
                        // Both lift sensors must see a tray, and both conveyor sensors must be
                        // clear so there is room to receive it.
                        if (IsLiftInSensor && IsLiftInCompleteSensor)
                        {
                            if (!IsConveyorInCompleteSensor && !IsConveyorInSensor)
                            {
                                Step = ConveyorOutSteps.S1000_TRAY_UNLOADING_START;
                            }
                        }
                    }
                }

                if(IsConveyorInCompleteSensor && IsConveyorInSensor)
                {
                    if (!equipment.Mode.Agv_Skip)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Called separately from ExecuteStep. It stops the motor according to how far the sequence
        /// has progressed, and also whenever the door interlock applies.
        /// </summary>
        public override void MonitoringStatus()
        {
            // Before S1300 the conveyor is not meant to move, so any motion still running is
            // stopped.
            if (0 <= Step && Step < ConveyorOutSteps.S1300_CONVEYOR_MOVE_OUT)
            {
                if (!MotorX.MotionComplete) MotorX.Move_Stop(300);
            }
            else
            {
                // From S1300 on, including the AGV steps, motion is allowed but is halted while a
                // heavy alarm or the unloader light-curtain alarm is active.
                if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Heavy)
                    || Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM))
                {
                    // Starts the step timer, which ExecuteStep stops while the unit is paused.
                    sequenceChangedTime.Start();

                    if (!MotorX.MotionComplete)
                    {
                        // A light-curtain stop is logged with both conveyor sensor states so the
                        // tray's position at the stop can be seen later.
                        if (Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM))
                        {
                            equipment.Write_Exception_Log(string.Format("ULD Conveyor OK Light Curtain!, conveyor sensor : {0}, conveyor in sensor : {1}", IsConveyorInSensor, IsConveyorInCompleteSensor));
                        }
                        MotorX.Move_Stop(300);
                    }
                }
            }
            
            // The door check runs after the step-based checks, whatever the step, so it can stop
            // the motor even during S1300–S1410.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete)
                {
                    MotorX.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// Called once per poll. Step changes made during this call are logged and timed at the
        /// start of the next call.
        /// </summary>
        public override void ExecuteStep()
        {
            if (_oldStep != Step)
            {
                // Restarting here makes sequenceChangedTime measure the time spent in the current
                // step. S1240 and the timeouts in S1310/S1320 depend on this.
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Aligners are advanced on every call, in any mode, so a Forward/Backward command
            // issued by a step finishes while the sequence waits on IsWorkEnd.
            AlignerX.ExecuteProcess();
            AlignerY.ExecuteProcess();

            // Both step machines advance in every mode except Home, including Stop, Pause and
            // Manual. In Auto, ExecuteAuto only adds the automatic start from S0000_WAIT.
            if (UnitMode != En_Equipment_Mode.Home)
            {
                UnloadingTray();
                AgvUnloading();
            }

            if (UnitMode == En_Equipment_Mode.Stop)
            {
                // Stop keeps only an interrupted unloading step and forces homing to run again.
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Freezes the step timer so a pause does not count toward S1240's wait or the
                // conveyor timeout.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                if (!IsHomeComplete)
                {
                    // ExecuteHome advances one homing state per call until it sets isHomeComplete.
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                sequenceChangedTime.Start();

                // When the whole equipment pauses, this unit pauses at once unless its current
                // step is in pauseDisableList. Example: in S1240 it pauses; in S1310 it keeps
                // running, and pauses later once Step leaves the listed steps.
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
            }
        }

        /// <summary>
        /// Homing never moves the conveyor. It checks motor state, then both sensor pairs, then
        /// clears the motor position. A failed check leaves _homeStep unchanged, so the check and
        /// its alarm or message repeat on every call until the condition clears.
        /// </summary>
        public void ExecuteHome()
        {

            switch (_homeStep)
            {
                case ConveyorHomeStep.S0000_WAIT:
                    {
                        _homeStep = ConveyorHomeStep.S1000_STATUS_CHECK;
                    }
                    break;

                case ConveyorHomeStep.S1000_STATUS_CHECK:
                    {
                        // An error stop is reported before power-off, so only one of the two
                        // alarms is raised per call.
                        if (MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0491_ULD_TRAY_OK_PORT_ERROR_STOP);
                        }
                        else if (!MotorX.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0490_ULD_TRAY_OK_PORT_POWER_OFF);
                        }
                        else
                        {
                            _homeStep = ConveyorHomeStep.S1100_CONVEYOR_SENSOR_CHECK;
                        }
                    }
                    break;

                case ConveyorHomeStep.S1100_CONVEYOR_SENSOR_CHECK:
                    {
                        // Homing refuses to run while a tray is on the conveyor; only the first
                        // detected sensor is reported.
                        if (IsConveyorInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Conveyor OK Home can't run.", "Conveyor in sensor is detected.");
                        }
                        else if (IsConveyorInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Conveyor OK Home can't run.", "Conveyor in complete sensor is detected.");
                        }
                        else
                        {
                            _homeStep = ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK;
                        }
                    }
                    break;

                case ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK:
                    {
                        // The lift sensors must also be clear; a tray on the lift blocks homing
                        // the same way.
                        if (IsLiftInSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Conveyor OK Home can't run.", "Lift in sensor is detected.");
                        }
                        else if (IsLiftInCompleteSensor)
                        {
                            Interlock_Manager.Add_Interlock_Msg("ULD Conveyor OK Home can't run.", "Lift in complete sensor is detected.");
                        }
                        else
                        {
                            _homeStep = ConveyorHomeStep.S2000_POSITION_CLEAR;
                        }
                    }
                    break;

                case ConveyorHomeStep.S2000_POSITION_CLEAR:
                    {
                        // Retried on each call until Position_Clear returns true.
                        if(MotorX.Position_Clear())
                        {
                            _homeStep = ConveyorHomeStep.S9999_END;
                        }
                    }
                    break;

                case ConveyorHomeStep.S9999_END:
                    {
                        // Marks homing done and resets the homing state so a later Home request
                        // starts from the status check again.
                        isHomeComplete = true;
                        _homeStep = ConveyorHomeStep.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves a tray from the lift onto the outgoing conveyor: sensor checks, a fixed aligner
        /// order, jogging the conveyor until the tray reaches the conveyor sensors, then a verified
        /// stop. Each case waits for its condition and changes Step once.
        /// </summary>
        public void UnloadingTray()
        {
            switch (Step)
            {
                #region Unload Tray
                case ConveyorOutSteps.S1000_TRAY_UNLOADING_START:
                    {
                        Step = ConveyorOutSteps.S1100_LIFT_POSITION_STAY_CHECK;
                    }
                    break;

                case ConveyorOutSteps.S1100_LIFT_POSITION_STAY_CHECK:
                    {
                        // Waits, without a timeout, for the lift to report its stay position.
                        if (equipment.unloader.LiftOk.IsStayPosition)
                        {
                            Step = ConveyorOutSteps.S1110_CONVEYOR_SENSOR_CHECK;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1110_CONVEYOR_SENSOR_CHECK:
                    {
                        // A tray already on the conveyor raises an alarm for each detected sensor.
                        // Step stays here, so the check repeats until both sensors are clear.
                        if (IsConveyorInCompleteSensor || IsConveyorInSensor)
                        {
                            if (IsConveyorInSensor)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0740_ULD_TRAY_OK_CONVEYOR_IN_SENSOR_CHECK);
                            }
                            if (IsConveyorInCompleteSensor)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0741_ULD_TRAY_OK_CONVEYOR_IN_COMPLETE_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S1120_LIFT_SENSOR_CHECK;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1120_LIFT_SENSOR_CHECK:
                    {
                        // With no tray on the lift, alignment and motion are skipped and the
                        // sequence goes straight to the stop-and-finish steps.
                        if (IsLiftInCompleteSensor || IsLiftInSensor)
                        {
                            Step = ConveyorOutSteps.S1200_ALIGN_X_FWD;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1200_ALIGN_X_FWD:
                    {
                        // Each aligner step follows the same pattern: wait until the aligner is
                        // idle, then issue the move if it is not yet in place, and advance once it
                        // is. The order is X forward, Y back, a wait, Y forward, X back.
                        if (AlignerX.IsWorkEnd)
                        {
                            if (AlignerX.IsForward)
                            {
                                Step = ConveyorOutSteps.S1220_ALIGN_Y_BWD;
                            }
                            else
                            {
                                AlignerX.Forward();
                            }
                        }
                    }
                    break;

                case ConveyorOutSteps.S1220_ALIGN_Y_BWD:
                    {
                        if (AlignerY.IsWorkEnd)
                        {
                            if (AlignerY.IsBackward)
                            {
                                Step = ConveyorOutSteps.S1240_WAIT_TIME;
                            }
                            else
                            {
                                AlignerY.Backward();
                            }
                        }
                    }
                    break;

                case ConveyorOutSteps.S1240_WAIT_TIME:
                    {
                        // Waits until the step timer's Seconds value passes 2. The timer was
                        // restarted on entry to this step and is frozen during a pause.
                        if (sequenceChangedTime.Seconds > 2)
                        {
                            Step = ConveyorOutSteps.S1250_ALIGN_Y_FWD;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1250_ALIGN_Y_FWD:
                    {
                        if (AlignerY.IsWorkEnd)
                        {
                            if (AlignerY.IsForward)
                            {
                                Step = ConveyorOutSteps.S1270_ALIGN_X_BWD;
                            }
                            else
                            {
                                AlignerY.Forward();
                            }
                        }
                    }
                    break;

                case ConveyorOutSteps.S1270_ALIGN_X_BWD:
                    {
                        if (AlignerX.IsWorkEnd)
                        {
                            if (AlignerX.IsBackward)
                            {
                                Step = ConveyorOutSteps.S1300_CONVEYOR_MOVE_OUT;
                            }
                            else
                            {
                                AlignerX.Backward();
                            }
                        }
                    }
                    break;

                case ConveyorOutSteps.S1300_CONVEYOR_MOVE_OUT:
                    {
                        // Advances only when JogPositive reports success; otherwise the jog is
                        // tried again on the next call.
                        if (JogPositive())
                        {
                            Step = ConveyorOutSteps.S1310_CONVEYOR_COMPLETE_SENSOR_CHECK;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1310_CONVEYOR_COMPLETE_SENSOR_CHECK:
                    {
                        // If the motor has stopped, for example after MonitoringStatus halted it,
                        // the jog is restarted, but only once no heavy or light-curtain alarm
                        // remains.
                        if (MotorX.MotionComplete)
                        {
                            if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy)
                                && !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM))
                            {
                                JogPositive();
                            }
                        }

                        // Either conveyor sensor seeing the tray ends this step. Otherwise, once
                        // the time in this step passes Conveyor_Timeout, the timeout alarm is
                        // raised and the conveyor is stopped.
                        if (IsConveyorInCompleteSensor || IsConveyorInSensor)
                        {
                            Step = ConveyorOutSteps.S1320_CONVEYOR_IN_SENSOR_CHECK;
                        }
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0873_ULD_TRAY_OK_CONVEYOR_TIMEOUT);
                            Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1320_CONVEYOR_IN_SENSOR_CHECK:
                    {
                        // Uses the same restart rule as S1310, so the conveyor keeps running after
                        // an alarm stop clears.
                        if (MotorX.MotionComplete)
                        {
                            if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy)
                                && !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM))
                            {
                                JogPositive();
                            }
                        }

                        // Ends when the conveyor in-sensor sees the tray, or when all four sensors
                        // are clear, meaning the tray has left both the lift and the conveyor
                        // sensors. A tray seen only by the complete sensor or a lift sensor keeps
                        // the conveyor running until the timeout.
                        if (IsConveyorInSensor || (IsConveyorInSensor == false && IsConveyorInCompleteSensor == false && IsLiftInSensor == false && IsLiftInCompleteSensor == false))
                        {
                            Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                        }
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0873_ULD_TRAY_OK_CONVEYOR_TIMEOUT);
                            Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1400_CONVEYOR_STOP:
                    {
                        // Calls Stop on each pass until it reports success.
                        if (Stop())
                        {
                            Step = ConveyorOutSteps.S1410_CONVEYOR_STOP_CHECK;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1410_CONVEYOR_STOP_CHECK:
                    {
                        // The stop is confirmed by motion completion; if the motor is still
                        // moving, the sequence goes back to S1400 to issue Stop again.
                        if (MotorX.MotionComplete)
                        {
                            Step = ConveyorOutSteps.S1999_TRAY_UNLOADING_END;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                        }
                    }
                    break;

                case ConveyorOutSteps.S1999_TRAY_UNLOADING_END:
                    {
                        // Clearing the count here means ExecuteAuto will not start again until the
                        // count reaches the recipe target once more.
                        equipment.UnloaderOkTrayCount = 0;

                        // With AGV transfer skipped, the buzzer is switched on and the cycle ends.
                        // Otherwise the AGV handshake begins, and AgvUnloading takes up S2000 in
                        // the same ExecuteStep call.
                        if (equipment.Mode.Agv_Skip)
                        {
                            equipment.Set_Unload_Tray_Buzzer(true);
                            Step = ConveyorOutSteps.S0000_WAIT;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S2000_AGV_UNLOADING_START;
                        }
                    }
                    break;

                #endregion
            }
        }
        
        /// <summary>
        /// Hands the tray to an AGV through a signal handshake. Each equipment output is set, read
        /// back with Get_Output, and set again if the read-back differs. The conveyor runs while
        /// the AGV reports its transfer, and the outputs are then dropped in reverse order.
        /// </summary>
        private void AgvUnloading()
        {
            switch(Step)
            {
                case ConveyorOutSteps.S2000_AGV_UNLOADING_START:
                    {
                        Step = ConveyorOutSteps.S2100_EQP_UNLOAD_ENABLE_ON;
                    }
                    break;
                case ConveyorOutSteps.S2100_EQP_UNLOAD_ENABLE_ON:
                    {
                        // Raises the transfer request output first; the AGV acts on it before the
                        // exchange continues.
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Request_For_Transfer_LD_ULD, true);
                        Step = ConveyorOutSteps.S2110_EQP_UNLOAD_ENABLE_ON_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2110_EQP_UNLOAD_ENABLE_ON_CHECK:
                    {
                        if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Ok_Request_For_Transfer_LD_ULD))
                        {
                            Step = ConveyorOutSteps.S2120_AGV_UNLOAD_STATUS_ON_CHECK;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S2100_EQP_UNLOAD_ENABLE_ON;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2120_AGV_UNLOAD_STATUS_ON_CHECK:
                    {
                        // Agv_Skip is checked only while waiting for the AGV. Turning it on here
                        // withdraws the request and returns to wait; the break leaves the switch.
                        if (equipment.Mode.Agv_Skip)
                        {
                            equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Request_For_Transfer_LD_ULD, false);
                            Step = ConveyorOutSteps.S0000_WAIT;
                            break;
                        }

                        // Waits, without a timeout, for the AGV's moving-load input.
                        if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Ok_Moving_Load_Status))
                        {
                            Step = ConveyorOutSteps.S2130_EQP_UNLOAD_STATUS_ON;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2130_EQP_UNLOAD_STATUS_ON:
                    {
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Moving_Load_Status, true);
                        Step = ConveyorOutSteps.S2140_EQP_UNLOAD_STATUS_ON_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2140_EQP_UNLOAD_STATUS_ON_CHECK:
                    {
                        if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Ok_Moving_Load_Status))
                        {
                            Step = ConveyorOutSteps.S2150_AGV_UNLOAD_ENABLE_CONVEYOR_RUN_ON_CHECK;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S2130_EQP_UNLOAD_STATUS_ON;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2150_AGV_UNLOAD_ENABLE_CONVEYOR_RUN_ON_CHECK:
                    {
                        // The AGV must raise both its transfer request and its
                        // conveyor-in-operation inputs before the equipment starts its own
                        // conveyor-run signal.
                        if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Ok_Request_For_Transfer_LD_ULD) &&
                            equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Ok_Conveyor_In_Operation))
                        {
                            Step = ConveyorOutSteps.S2200_EQP_CONVEYOR_RUN_ON;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2200_EQP_CONVEYOR_RUN_ON:
                    {
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Conveyor_In_Operation, true);
                        Step = ConveyorOutSteps.S2210_EQP_CONVEYOR_RUN_ON_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2210_EQP_CONVEYOR_RUN_ON_CHECK:
                    {
                        if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Ok_Conveyor_In_Operation))
                        {
                            Step = ConveyorOutSteps.S2220_EQP_UNLOAD_ENABLE_OFF;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S2200_EQP_CONVEYOR_RUN_ON;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2220_EQP_UNLOAD_ENABLE_OFF:
                    {
                        // The request output is dropped only after the conveyor-run output is
                        // confirmed.
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Request_For_Transfer_LD_ULD, false);
                        Step = ConveyorOutSteps.S2230_EQP_UNLOAD_ENABLE_OFF_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2230_EQP_UNLOAD_ENABLE_OFF_CHECK:
                    {
                        if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Ok_Request_For_Transfer_LD_ULD) == false)
                        {
                            Step = ConveyorOutSteps.S2240_CONVEYOR_RUN;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S2220_EQP_UNLOAD_ENABLE_OFF;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2240_CONVEYOR_RUN:
                    {
                        // The jog result is not checked; the sequence advances immediately and the
                        // conveyor keeps running until S2310.
                        JogPositive();

                        Step = ConveyorOutSteps.S2300_AGV_CONVEYOR_RUN_UNLOAD_STATUS_UNLOAD_ENABLE_OFF_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2300_AGV_CONVEYOR_RUN_UNLOAD_STATUS_UNLOAD_ENABLE_OFF_CHECK:
                    {
                        // All three AGV inputs must be off, meaning the AGV has finished the
                        // transfer, before the conveyor is stopped.
                        if (!equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Ok_Moving_Load_Status) &&
                            !equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Ok_Request_For_Transfer_LD_ULD) &&
                            !equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Ok_Conveyor_In_Operation))
                        {
                            Step = ConveyorOutSteps.S2310_CONVEYOR_STOP_CHECK;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2310_CONVEYOR_STOP_CHECK:
                    {
                        // Stop is called on each pass until the motor reports motion complete.
                        if (MotorX.MotionComplete)
                        {
                            Step = ConveyorOutSteps.S2320_EQP_CONVEYOR_RUN_OFF;
                        }
                        else
                        {
                            Stop();
                        }
                    }
                    break;
                case ConveyorOutSteps.S2320_EQP_CONVEYOR_RUN_OFF:
                    {
                        // Conveyor-run is turned off before moving-load status, the reverse of the
                        // order in which they were raised.
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Conveyor_In_Operation, false);
                        Step = ConveyorOutSteps.S2330_EQP_CONVEYOR_RUN_OFF_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2330_EQP_CONVEYOR_RUN_OFF_CHECK:
                    {
                        if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Ok_Conveyor_In_Operation) == false)
                        {
                            Step = ConveyorOutSteps.S2340_EQP_UNLOAD_STATUS_OFF;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S2320_EQP_CONVEYOR_RUN_OFF;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2340_EQP_UNLOAD_STATUS_OFF:
                    {
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Ok_Moving_Load_Status, false);
                        Step = ConveyorOutSteps.S2350_EQP_UNLOAD_STATUS_OFF_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2350_EQP_UNLOAD_STATUS_OFF_CHECK:
                    {
                        if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Ok_Moving_Load_Status) == false)
                        {
                            Step = ConveyorOutSteps.S2999_AGV_UNLOADING_END;
                        }
                        else
                        {
                            Step = ConveyorOutSteps.S2340_EQP_UNLOAD_STATUS_OFF;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2999_AGV_UNLOADING_END:
                    {
                        // Returns to wait, where ExecuteAuto can start the next cycle once the
                        // tray count reaches the target again.
                        Step = ConveyorOutSteps.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts an unload cycle directly and skips ExecuteAuto's count and sensor conditions. The
        /// lift and conveyor checks in S1100–S1120 still apply, and UnloadingTray runs it in any
        /// mode except Home.
        /// </summary>
        public void Unload()
        {
            Step = ConveyorOutSteps.S1000_TRAY_UNLOADING_START;
        }
    }
}
