/*
 * Runs the tray-in conveyor of the unloader's empty-tray port as a step machine driven by repeated
 * ExecuteStep calls. In Auto the idle step chooses between an AGV handshake that receives a tray
 * onto the belt (AgvLoading) and a transfer that jogs the tray forward into the lift
 * (LoadingTray), while UnloadingTray jogs a tray back out of the lift onto the belt. The sequences
 * share one Step value, so only one of them acts at a time. They also share a sequence timer,
 * which is restarted on every step change and drives each timeout and settle wait.
 * MonitoringStatus runs separately and stops the motor when the step, alarms or an open door call
 * for it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Timers;
using System.Windows;



namespace TALVIZO
{
    public class UnloaderConveyorIn : Conveyor
    {
        /// <summary>
        /// Backing field for Step; every sequence reads and writes this single value, so starting
        /// one sequence ends whichever was running.
        /// </summary>
        private ConveyorInSteps _step;
        /// <summary>
        /// Last step seen by ExecuteStep, used to detect a step change so the timer restarts and a
        /// log line is written once per change.
        /// </summary>
        private ConveyorInSteps _oldStep;
        /// <summary>
        /// Position in the homing sequence, kept apart from Step so homing can run without
        /// disturbing the transfer steps.
        /// </summary>
        private ConveyorHomeStep _homeStep;

        /// <summary>
        /// Only this class sets the step; outside code starts a sequence through Load or Unload.
        /// </summary>
        public ConveyorInSteps Step { get => _step; private set => _step = value; }
        /// <summary>
        /// The unit reports its work as finished only while idle at S0000_WAIT; any handshake or
        /// transfer step in progress reads as busy.
        /// </summary>
        public override bool IsWorkEnd => Step == ConveyorInSteps.S0000_WAIT ? true : false;
        /// <summary>
        /// Always true, so a caller waiting for this conveyor to be at its stay position never has
        /// to wait.
        /// </summary>
        public override bool IsStayPosition => true;

        /// <summary>
        /// Binds the base conveyor to the ULD_Tray_IN_Port axis and the name used in its logs.
        /// </summary>
        public UnloaderConveyorIn(Equipment equipment) : base(equipment, MotorAxis.ULD_Tray_IN_Port, "UnloaderConveyorIn")
        {
            // Hands the four belt and lift sensor inputs to the base class, which the Is...Sensor
            // properties used below read from.
            Initialize(InputData.ULD_Empty_In_Conveyor_In_Sensor, InputData.ULD_Empty_In_Conveyor_In_Complete_Sensor, InputData.ULD_Empty_In_Conveyor_Lift_In_Sensor, InputData.ULD_Empty_In_Conveyor_Lift_In_Complete_Sensor);
            // Steps in this list keep running when the whole equipment is paused, so a tray
            // already moving into the lift (S1210 to S1230) or back onto the belt (S2310 to S2330)
            // is carried to a stop rather than left halfway.
            pauseDisableList.Add(ConveyorInSteps.S1210_LIFT_IN_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S1220_LIFT_COMPLETE_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S1230_CONVEYOR_STOP);
            pauseDisableList.Add(ConveyorInSteps.S2310_CONVEYOR_IN_COMPLETE_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S2320_CONVEYOR_IN_SENSOR_CHECK);
            pauseDisableList.Add(ConveyorInSteps.S2330_CONVEYOR_STOP);

            // Each aligner gets its solenoid output, two forward and two backward sensor inputs,
            // and four alarm codes. Its ExecuteProcess is then driven every cycle from
            // ExecuteStep.
            AlignerX.Initialize(
                OutputData.ULD_Empty_In_Align_X_Sol_Valve,
                InputData.ULD_Empty_In_Align_X_1_Fwd_Sensor,
                InputData.ULD_Empty_In_Align_X_2_Fwd_Sensor,
                InputData.ULD_Empty_In_Align_X_1_Bwd_Sensor,
                InputData.ULD_Empty_In_Align_X_2_Bwd_Sensor,
                En_Alarm_List.AL_0704_ULD_TRAY_EMPTY_ALIGN_X_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0705_ULD_TRAY_EMPTY_ALIGN_X_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0706_ULD_TRAY_EMPTY_ALIGN_X_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0707_ULD_TRAY_EMPTY_ALIGN_X_2_BWD_SENSOR_CHECK
                );

            AlignerY.Initialize(
                OutputData.ULD_Empty_In_Align_Y_Sol_Valve,
                InputData.ULD_Empty_In_Align_Y_1_Fwd_Sensor,
                InputData.ULD_Empty_In_Align_Y_2_Fwd_Sensor,
                InputData.ULD_Empty_In_Align_Y_1_Bwd_Sensor,
                InputData.ULD_Empty_In_Align_Y_2_Bwd_Sensor,
                En_Alarm_List.AL_0708_ULD_TRAY_EMPTY_ALIGN_Y_1_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0709_ULD_TRAY_EMPTY_ALIGN_Y_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0710_ULD_TRAY_EMPTY_ALIGN_Y_1_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0711_ULD_TRAY_EMPTY_ALIGN_Y_2_BWD_SENSOR_CHECK
                );

            // Installs the door checks as the motor's jog and move interlocks.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
        }
        
        /// <summary>
        /// Returns true, blocking the move, when the door is open and the user is not Master; a
        /// Master user can move the belt with the door open.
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
        /// Same rule as Move_Interlock, applied to jogging in either direction.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {

            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }
        #region Function
        /// <summary>
        /// Called on every cycle in Stop mode to bring the unit back to idle, and it also restarts
        /// homing from its first step.
        /// </summary>
        public void Init_Seq()
        {
            // A step whose integer value lies from 39 to 53 inclusive survives Stop. For example,
            // a step with value 45 is kept, while one with value 38 or 54 is reset to S0000_WAIT.
            if ((int)Step < 39 || 53 < (int)Step) Step = ConveyorInSteps.S0000_WAIT;
            _homeStep = ConveyorHomeStep.S0000_WAIT;
        }
        /// <summary>
        /// Chooses the next sequence in Auto mode and acts only from the idle step; once a sequence
        /// runs, its own step methods take over until they return to S0000_WAIT.
        /// </summary>
        public void ExecuteStepAuto()
        {
            if (Step == ConveyorInSteps.S0000_WAIT)
            {
                // A new load starts only when the unloader holds no trays, the lift is at its stay
                // position, and neither lift sensor sees a tray, so a tray is never pushed into an
                // occupied lift.
                if (equipment.UnloaderInTrayCount <= 0 && equipment.unloader.LiftIn.IsStayPosition && IsLiftInSensor == false && IsLiftInCompleteSensor == false )
                {
                    // With Agv_Skip on, or with a tray already on the belt, the AGV handshake is
                    // skipped and the tray goes straight to the lift. For example, with Agv_Skip
                    // off and the conveyor-in sensor on, the next step is S1000. With both belt
                    // sensors off, the AGV handshake at S0100 starts.
                    if (equipment.Mode.Agv_Skip) Step = ConveyorInSteps.S1000_TRAY_LOADING_START;
                    else if (IsConveyorInCompleteSensor || IsConveyorInSensor) Step = ConveyorInSteps.S1000_TRAY_LOADING_START;
                    else Step = ConveyorInSteps.S0100_AGV_LOADING_START;
                }
            }
        }

        /// <summary>
        /// Runs apart from the step methods and only stops the motor, never changing Step.
        /// </summary>
        public override void MonitoringStatus()
        {
            // For steps with integer value 23 to 28 or 32 to 38, and for idle, the belt has no
            // reason to move, so any motion still running is stopped.
            if ((22 < (int)Step && (int)Step < 29) || (31 < (int)Step && (int)Step <= 38) || Step == ConveyorInSteps.S0000_WAIT)
            {
                if (!MotorX.MotionComplete) MotorX.Move_Stop(300);
            }
            else
            {
                // In the other steps the belt is stopped only when a heavy alarm or the
                // light-curtain alarm is active. The step methods jog again once those alarms
                // clear.
                if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Heavy) || Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM))
                {
                    // Starts the sequence timer here, the same call ExecuteStep makes in Auto and
                    // Manual.
                    sequenceChangedTime.Start();
                    if (!MotorX.MotionComplete)
                    {
                        // log
                        if (Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM))
                        {
                            equipment.Write_Exception_Log($"ULD Conveyor Empty Light Curtain!, conveyor sensor : {IsConveyorInSensor}, conveyor in sensor : {IsConveyorInCompleteSensor}");
                        }
                        MotorX.Move_Stop(300);
                    }
                }
            }

            // The door rule applies in every step: with the door open and a non-Master user, a
            // moving belt is stopped.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete)
                {
                    MotorX.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// Main cycle entry, called repeatedly by the owner. It handles the step-change bookkeeping
        /// first, then the aligners, then the sequences allowed by the current unit mode.
        /// </summary>
        public override void ExecuteStep()
        {
            // Restarting the timer here, at the first cycle of a new step, is what makes every
            // Seconds check below measure time spent in the current step.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;

                // Write Log
                WriteSequenceLog(Step.ToString());

            }

            // Both aligners advance their own cylinder moves each cycle, which lets the steps
            // below issue Forward or Backward once and then wait on IsWorkEnd.
            AlignerX.ExecuteProcess();
            AlignerY.ExecuteProcess();

            // The return and AGV handshake sequences run in every mode except Home, including Stop
            // and Pause. LoadingTray runs only in Auto or Manual, further down.
            if (UnitMode != En_Equipment_Mode.Home)
            {
                UnloadingTray();
                AgvLoading();
            }

            // In Stop, the sequences above have already run this cycle before Init_Seq resets the
            // step, and homing must be done again.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Stopping the timer while paused and starting it again in Auto or Manual keeps
                // paused time from being counted toward step timeouts.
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
                // When the whole equipment pauses, the unit follows into Pause unless its step is
                // in pauseDisableList. Returning early skips ExecuteStepAuto and LoadingTray for
                // this cycle.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // In Manual no new sequence is chosen automatically, but a step set by Load still
                // advances through LoadingTray.
                if (UnitMode == En_Equipment_Mode.Auto) ExecuteStepAuto();
                LoadingTray();

            }
        }

        /// <summary>
        /// One homing step per call; ExecuteStep keeps calling it in Home mode until isHomeComplete
        /// is set.
        /// </summary>
        private void ExecuteHome()
        {

            switch (_homeStep)
            {
                // The first call only arms the status check, so homing always begins from a known
                // step.
                case ConveyorHomeStep.S0000_WAIT:
                    _homeStep = ConveyorHomeStep.S1000_STATUS_CHECK;
                    break;
                case ConveyorHomeStep.S1000_STATUS_CHECK:
                    // While the motor reports an error stop or power off, the step stays here and
                    // the alarm is raised again each cycle until the condition clears.
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0501_ULD_TRAY_EMPTY_ERROR_STOP);
                    }
                    else if (MotorX.PowerOn == false)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0500_ULD_TRAY_EMPTY_POWER_OFF);
                    }
                    else
                    {
                        // A healthy motor goes straight on to the lift sensor check.
                        _homeStep = ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK;
                    }
                    break;
                // Blocks homing with an interlock message for each belt sensor that sees a tray,
                // staying here until both are clear.
                case ConveyorHomeStep.S1100_CONVEYOR_SENSOR_CHECK:
                    if (IsConveyorInSensor || IsConveyorInCompleteSensor)
                    {
                        if (IsConveyorInSensor) Interlock_Manager.Add_Interlock_Msg("ULD Conveyor Empty Home can't run.", "Conveyor in sensor is detected.");
                        if (IsConveyorInCompleteSensor) Interlock_Manager.Add_Interlock_Msg("ULD Conveyor Empty Home can't run.", "Conveyor in complete sensor is detected.");
                    }
                    else
                    {
                        _homeStep = ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK;
                    }
                    break;
                // Homing may not proceed while a tray sits at the lift entrance. One message is
                // added per active lift sensor, and the step stays until both read clear.
                case ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK:
                    if (IsLiftInSensor || IsLiftInCompleteSensor)
                    {
                        if (IsLiftInSensor) Interlock_Manager.Add_Interlock_Msg("ULD Conveyor Empty Home can't run.", "Lift in sensor is detected.");
                        if (IsLiftInCompleteSensor) Interlock_Manager.Add_Interlock_Msg("ULD Conveyor Empty Home can't run.", "Lift in complete sensor is detected.");
                    }
                    else
                    {
                        _homeStep = ConveyorHomeStep.S2000_POSITION_CLEAR;
                    }
                    break;
                // Repeats until the axis position clear reports success.
                case ConveyorHomeStep.S2000_POSITION_CLEAR:
                    if (MotorX.Position_Clear())
                    {
                        _homeStep = ConveyorHomeStep.S9999_END;
                    }
                    break;
                // Marks homing done and rewinds the home step, so the next Home request starts
                // again from the status check.
                case ConveyorHomeStep.S9999_END:
                    isHomeComplete = true;
                    _homeStep = ConveyorHomeStep.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// AGV receive handshake. Each output the unit sets is read back before moving on, and a
        /// failed read-back returns to the set step to write it again. Steps that wait for an AGV
        /// input have no timeout here.
        /// </summary>
        private void AgvLoading()
        {
            switch (Step)
            {
                case ConveyorInSteps.S0100_AGV_LOADING_START:
                    Step = ConveyorInSteps.S0110_EQP_LOAD_ENABLE_ON;
                    break;
                case ConveyorInSteps.S0110_EQP_LOAD_ENABLE_ON:
                    // Raises the transfer request toward the AGV.
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Request_For_Transfer_LD_ULD, true);
                    Step = ConveyorInSteps.S0120_EQP_LOAD_ENABLE_ON_CHECK;
                    break;
                case ConveyorInSteps.S0120_EQP_LOAD_ENABLE_ON_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Empty_Request_For_Transfer_LD_ULD) == true)
                    {
                        Step = ConveyorInSteps.S0130_AGV_LOAD_STATUS_ON_CHECK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0110_EQP_LOAD_ENABLE_ON;
                    }
                    break;
                // If Agv_Skip is turned on mid-handshake, the request is withdrawn and the unit
                // returns to idle, where ExecuteStepAuto then goes straight to loading.
                case ConveyorInSteps.S0130_AGV_LOAD_STATUS_ON_CHECK:
                    if (equipment.Mode.Agv_Skip)
                    {
                        equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Request_For_Transfer_LD_ULD, false);
                        Step = ConveyorInSteps.S0000_WAIT;
                    }
                    else
                    {
                        // Waits for the AGV to report its load status before answering with the
                        // unit's own.
                        if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Empty_Moving_Load_Status) == true)
                        {
                            Step = ConveyorInSteps.S0140_EQP_LOAD_STATUS_ON;
                        }
                    }
                    break;
                case ConveyorInSteps.S0140_EQP_LOAD_STATUS_ON:
                    // Echoes the load status back to the AGV.
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Moving_Load_Status, true);
                    Step = ConveyorInSteps.S0150_EQP_LOAD_STATUS_ON_CHECK;
                    break;
                case ConveyorInSteps.S0150_EQP_LOAD_STATUS_ON_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Empty_Moving_Load_Status) == true)
                    {
                        Step = ConveyorInSteps.S0160_AGV_LOAD_ENABLE_ON_STOP_REQUEST_OFF_CHECK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0140_EQP_LOAD_STATUS_ON;
                    }
                    break;
                case ConveyorInSteps.S0160_AGV_LOAD_ENABLE_ON_STOP_REQUEST_OFF_CHECK:
                    // Waits for the AGV's own transfer request before starting the belt.
                    if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Empty_Request_For_Transfer_LD_ULD) == true)
                    {
                        Step = ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON;
                    }
                    break;
                case ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON:
                    // Tells the AGV that the unit's belt is in operation.
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Conveyor_In_Operation, true);
                    Step = ConveyorInSteps.S0210_EQP_CONVEYOR_RUN_ON_CHECK;
                    break;
                case ConveyorInSteps.S0210_EQP_CONVEYOR_RUN_ON_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Empty_Conveyor_In_Operation) == true)
                    {
                        // The belt starts running in the positive direction, the loading direction,
                        // as soon as "conveyor in operation" is confirmed, before the vehicle
                        // reports its own conveyor running. The tray is then pulled in until the
                        // complete sensor trips.
                        JogPositive();
                        Step = ConveyorInSteps.S0220_EQP_LOAD_ENABLE_OFF;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0200_EQP_CONVEYOR_RUN_ON;
                    }
                    break;
                case ConveyorInSteps.S0220_EQP_LOAD_ENABLE_OFF:
                    // Withdraws the unit's transfer request now that the belt is running.
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Request_For_Transfer_LD_ULD, false);
                    Step = ConveyorInSteps.S0230_EQP_LOAD_ENABLE_OFF_CHECK;
                    break;
                case ConveyorInSteps.S0230_EQP_LOAD_ENABLE_OFF_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Empty_Conveyor_In_Operation) == true)
                    {
                        Step = ConveyorInSteps.S0240_AGV_CONVEYOR_RUN_ON_CHECK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0220_EQP_LOAD_ENABLE_OFF;
                    }
                    break;
                case ConveyorInSteps.S0240_AGV_CONVEYOR_RUN_ON_CHECK:
                    // Waits until the AGV reports its conveyor running too, meaning the tray is
                    // being pushed across.
                    if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Empty_Conveyor_In_Operation) == true)
                    {
                        Step = ConveyorInSteps.S0250_CONVEYOR_RUN;
                    }
                    break;
                // Pass-through step; the belt is already jogging from S0210.
                case ConveyorInSteps.S0250_CONVEYOR_RUN:
                    Step = ConveyorInSteps.S0300_CONVEYOR_COMPLETE_SENSOR_ON_CHECK;
                    break;
                case ConveyorInSteps.S0300_CONVEYOR_COMPLETE_SENSOR_ON_CHECK:
                    // No timeout here: the belt keeps running until the complete sensor sees the
                    // tray.
                    if (IsConveyorInCompleteSensor) Step = ConveyorInSteps.S0310_CONVEYOR_STOP;
                    break;
                case ConveyorInSteps.S0310_CONVEYOR_STOP:
                    // Stop() is retried each cycle until it reports success, and S0320 sends the
                    // step back here if the motor is still moving.
                    if (Stop())
                    {
                        Step = ConveyorInSteps.S0320_CONVEYOR_STOP_CHECK;
                    }
                    break;
                // Stopping is confirmed with MotionComplete; otherwise the stop is issued again.
                case ConveyorInSteps.S0320_CONVEYOR_STOP_CHECK:
                    if (MotorX.MotionComplete == true)
                    {
                        Step = ConveyorInSteps.S0330_EQP_CONVEYOR_RUN_OFF;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0310_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorInSteps.S0330_EQP_CONVEYOR_RUN_OFF:
                    // Drops "conveyor in operation" toward the AGV.
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Conveyor_In_Operation, false);
                    Step = ConveyorInSteps.S0340_EQP_CONVEYOR_RUN_OFF_CHECK;
                    break;
                case ConveyorInSteps.S0340_EQP_CONVEYOR_RUN_OFF_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Empty_Conveyor_In_Operation) == false)
                    {
                        Step = ConveyorInSteps.S0350_EQP_LOAD_STATUS_OFF;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0330_EQP_CONVEYOR_RUN_OFF;
                    }
                    break;
                // Drops the unit's load status toward the AGV.
                case ConveyorInSteps.S0350_EQP_LOAD_STATUS_OFF:
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_ULD_Empty_Moving_Load_Status, false);
                    Step = ConveyorInSteps.S0360_EQP_LOAD_STATUS_OFF_CHECK;
                    break;
                case ConveyorInSteps.S0360_EQP_LOAD_STATUS_OFF_CHECK:
                    if (equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_ULD_Empty_Moving_Load_Status) == false)
                    {
                        Step = ConveyorInSteps.S0370_AGV_CONVEYOR_OFF_LOAD_STATUS_OFF_LOAD_ENABLE_OFF_CEHCK;
                    }
                    else
                    {
                        Step = ConveyorInSteps.S0350_EQP_LOAD_STATUS_OFF;
                    }
                    break;
                case ConveyorInSteps.S0370_AGV_CONVEYOR_OFF_LOAD_STATUS_OFF_LOAD_ENABLE_OFF_CEHCK:
                    // The handshake finishes only when all three AGV signals are off, so the
                    // vehicle has fully released before the unit goes idle.
                    if (equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Empty_Conveyor_In_Operation) == false && equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Empty_Request_For_Transfer_LD_ULD) == false && equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_ULD_Empty_Moving_Load_Status) == false)
                    {
                        Step = ConveyorInSteps.S0999_AGV_LOADING_END;
                    }
                    break;
                // Back to idle. With the tray now on the belt, the next Auto cycle starts
                // LoadingTray at S1000.
                case ConveyorInSteps.S0999_AGV_LOADING_END:
                    Step = ConveyorInSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves a tray from the belt into the lift. It runs only in Auto or Manual, entered from
        /// ExecuteStepAuto or Load. The aligners are set up before the move, clamp the tray after
        /// it, and are then released.
        /// </summary>
        public void LoadingTray() // Unloader->Lift
        {
            switch (Step)
            {
                case ConveyorInSteps.S1000_TRAY_LOADING_START:
                    Step = ConveyorInSteps.S1100_LIFT_POSITION_STAY_CHECK;
                    break;
                case ConveyorInSteps.S1100_LIFT_POSITION_STAY_CHECK:
                    // Waits for the lift to be at its stay position before touching the tray.
                    if (equipment.unloader.LiftIn.IsStayPosition == true)
                    {
                        Step = ConveyorInSteps.S1110_CONVEYOR_IN_SENSOR_CHECK;
                    }
                    break;
                // A tray must be on the belt. Without one the step waits, and after more than 10
                // seconds in this step it raises the empty-tray alarm.
                case ConveyorInSteps.S1110_CONVEYOR_IN_SENSOR_CHECK:
                    if (IsConveyorInSensor == true || IsConveyorInCompleteSensor == true)
                    {
                        Step = ConveyorInSteps.S1120_LIFT_IN_SENSOR_CHECK;
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            sequenceChangedTime.Start();
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0912_ULD_TRAY_EMPTY_IS_EMPTY);
                        }
                    }
                    break;
                // Each lift sensor that already sees a tray raises its own alarm. The step
                // advances only when both read clear, so a second tray is never driven into the
                // lift.
                case ConveyorInSteps.S1120_LIFT_IN_SENSOR_CHECK:
                    if (IsLiftInSensor == true)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0702_ULD_TRAY_EMPTY_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                    }
                    if (IsLiftInCompleteSensor == true)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0703_ULD_TRAY_EMPTY_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                    }
                    // Both lift sensors are clear, so the aligners can be prepared for the
                    // incoming tray.
                    if (IsLiftInSensor == false && IsLiftInCompleteSensor == false) Step = ConveyorInSteps.S1130_ALIGN_X_BWD;
                    break;
                // The aligner steps below share one pattern: once the cylinder is idle, advance if
                // it is already in the wanted position; otherwise command the move once and wait
                // for IsWorkEnd again.
                case ConveyorInSteps.S1130_ALIGN_X_BWD:
                    if (AlignerX.IsWorkEnd == true)
                    {
                        if (AlignerX.IsBackward == true) Step = ConveyorInSteps.S1140_ALIGN_Y_FWD;
                        else AlignerX.Backward();
                    }
                    break;
                case ConveyorInSteps.S1140_ALIGN_Y_FWD:
                    if (AlignerY.IsWorkEnd == true)
                    {
                        if (AlignerY.IsForward == true) Step = ConveyorInSteps.S1200_CONVEYOR_MOVE_IN;
                        else AlignerY.Forward();
                    }
                    break;
                // The belt is started only while the light-curtain bit in shared memory is set.
                // The step advances only once JogPositive reports that the jog was accepted.
                case ConveyorInSteps.S1200_CONVEYOR_MOVE_IN:
                    if (equipment.sm.Get_Bit(Input_Memory_Address.UnLoading_Light_Curtain_Det))
                    {
                        if (JogPositive())
                        {
                            Step = ConveyorInSteps.S1210_LIFT_IN_SENSOR_CHECK;
                        }
                    }
                    break;
                // Kept running through an equipment pause.
                case ConveyorInSteps.S1210_LIFT_IN_SENSOR_CHECK:
                    // If the motor stopped during travel, for example because MonitoringStatus
                    // stopped it for an alarm, the jog is restarted only once no heavy alarm and
                    // no light-curtain alarm is active.
                    if (MotorX.MotionComplete == true)
                    {
                        if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Heavy) == false && Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM) == false) JogPositive();
                    }
                    else
                    {
                        if (IsLiftInSensor == true) Step = ConveyorInSteps.S1220_LIFT_COMPLETE_SENSOR_CHECK;
                        // The timeout counts from entry into this step. For example, with
                        // Conveyor_Timeout at 10, a lift-in sensor still off 11 seconds after
                        // entering this step raises AL_0872, and the belt is then stopped at
                        // S1230.
                        if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0872_ULD_TRAY_EMPTY_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S1230_CONVEYOR_STOP;
                        }
                    }
                    break;
                // Same restart rule as S1210; the belt keeps moving until the tray reaches the
                // lift-in complete sensor.
                case ConveyorInSteps.S1220_LIFT_COMPLETE_SENSOR_CHECK:
                    if (MotorX.MotionComplete == true)
                    {
                        if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Heavy) == false && Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM) == false) JogPositive();
                    }
                    else
                    {
                        // Both arrival and timeout lead to S1230, so the aligners still run
                        // afterwards, and S1999 decides from the lift sensors whether the tray
                        // arrived.
                        if (IsLiftInCompleteSensor == true) Step = ConveyorInSteps.S1230_CONVEYOR_STOP;
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0872_ULD_TRAY_EMPTY_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S1230_CONVEYOR_STOP;
                        }
                    }
                    break;
                // Once the belt is stopped, the tray is squared in the lift by the aligners.
                case ConveyorInSteps.S1230_CONVEYOR_STOP:
                    if (Stop()) Step = ConveyorInSteps.S1300_ALIGN_X_FWD;
                    break;
                // X forward and Y backward, then a settle wait, then Y forward and X backward,
                // leaving both aligners in their starting positions.
                case ConveyorInSteps.S1300_ALIGN_X_FWD:
                    if (AlignerX.IsWorkEnd == true)
                    {
                        if (AlignerX.IsForward == true) Step = ConveyorInSteps.S1320_ALIGN_Y_BWD;
                        else AlignerX.Forward();
                    }
                    break;
                case ConveyorInSteps.S1320_ALIGN_Y_BWD:
                    if (AlignerY.IsWorkEnd == true)
                    {
                        if (AlignerY.IsBackward == true) Step = ConveyorInSteps.S1340_WAIT_TIME;
                        else AlignerY.Backward();
                    }
                    break;
                // Holds the clamp for more than 2 seconds after entering this step before the
                // aligners release.
                case ConveyorInSteps.S1340_WAIT_TIME:
                    if (sequenceChangedTime.Seconds > 2)
                    {
                        Step = ConveyorInSteps.S1400_ALIGN_Y_FWD;
                    }
                    break;
                case ConveyorInSteps.S1400_ALIGN_Y_FWD:
                    if (AlignerY.IsWorkEnd == true)
                    {
                        if (AlignerY.IsForward == true) Step = ConveyorInSteps.S1420_ALIGN_X_BWD;
                        else AlignerY.Forward();
                    }
                    break;
                case ConveyorInSteps.S1420_ALIGN_X_BWD:
                    if (AlignerX.IsWorkEnd == true)
                    {
                        if (AlignerX.IsBackward == true) Step = ConveyorInSteps.S1999_TRAY_LOADING_END;
                        else AlignerX.Backward();
                    }
                    break;
                // The tray counts as loaded only if a lift sensor sees it. In that case the lift
                // is told this is its first tray, and the recipe's empty-tray count is written to
                // shared memory.
                case ConveyorInSteps.S1999_TRAY_LOADING_END:
                    if (IsLiftInSensor == true || IsLiftInCompleteSensor == true)
                    {
                        equipment.unloader.LiftIn.IsFirstTray = true; // Lift
                        // SM Area의 Unloader Empty Tray Count
                        equipment.sm.Set_Value(Process_Memory_Address.ULD_Tray_Empty_Count, equipment.Cur_Main_Recipe.tray_info.ULD_Tray_Empty_Tray_Count);
                    }

                    // Returns to idle whether or not the tray arrived, so a timed-out load ends
                    // here with the alarm already raised.
                    Step = ConveyorInSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves a tray from the lift back onto the belt by jogging in reverse. It runs in every
        /// mode except Home and is entered only through Unload.
        /// </summary>
        public void UnloadingTray() // Lift -> Unloader
        {
            switch(Step)
            {
                case ConveyorInSteps.S2000_TRAY_UNLOADING_START:
                    Step = ConveyorInSteps.S2100_LIFT_POSITION_STAY_CHECK;
                    break;
                case ConveyorInSteps.S2100_LIFT_POSITION_STAY_CHECK:
                    if(equipment.unloader.LiftIn.IsStayPosition == true)
                    {
                        Step = ConveyorInSteps.S2110_LIFT_SENSOR_CHECK;
                    }
                    break;
                // With no tray in the lift there is nothing to return, so the sequence jumps to
                // the stop steps and ends.
                case ConveyorInSteps.S2110_LIFT_SENSOR_CHECK:
                    if(IsLiftInSensor == true || IsLiftInCompleteSensor == true)
                    {
                        Step = ConveyorInSteps.S2120_CONVEYOR_SENSOR_CHECK;
                    }
                    else
                    {
                        // Jumps to the stop steps so the sequence still ends through the usual
                        // stop and check path.
                        Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                    }
                    break;
                // The belt must be empty to receive the tray. Each belt sensor that sees a tray
                // raises its own alarm, and the step waits until both are clear.
                case ConveyorInSteps.S2120_CONVEYOR_SENSOR_CHECK:
                    if(IsConveyorInSensor == true || IsConveyorInCompleteSensor == true)
                    {
                        if (IsConveyorInSensor == true)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0700_ULD_TRAY_EMPTY_CONVEYOR_IN_SENSOR_CHECK);
                        }
                        if (IsConveyorInCompleteSensor == true)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0701_ULD_TRAY_EMPTY_CONVEYOR_IN_COMPLETE_SENSOR_CHECK);
                        }
                    }
                    else
                    {
                        Step = ConveyorInSteps.S2200_ALIGN_X_FWD;
                    }
                    break;
                // The same aligner clamp, settle and release cycle as in loading, done before the
                // tray leaves the lift.
                case ConveyorInSteps.S2200_ALIGN_X_FWD:
                    if(AlignerX.IsWorkEnd ==true )
                    {
                        if(AlignerX.IsForward ==true ) Step = ConveyorInSteps.S2220_ALIGN_Y_BWD;
                        else AlignerX.Forward();
                    }
                    break;
                case ConveyorInSteps.S2220_ALIGN_Y_BWD:
                    if (AlignerY.IsWorkEnd == true)
                    {
                        if (AlignerY.IsBackward == true) Step = ConveyorInSteps.S2240_WAIT_TIME;
                        else AlignerY.Backward();
                    }
                    break;
                case ConveyorInSteps.S2240_WAIT_TIME:
                    if (sequenceChangedTime.Seconds > 2)
                    {
                        Step = ConveyorInSteps.S2250_ALIGN_Y_FWD;
                    }
                    break;
                case ConveyorInSteps.S2250_ALIGN_Y_FWD:
                    if (AlignerY.IsWorkEnd == true)
                    {
                        if (AlignerY.IsForward == true) Step = ConveyorInSteps.S2270_ALIGN_X_BWD;
                        else AlignerY.Forward();
                    }
                    break;
                case ConveyorInSteps.S2270_ALIGN_X_BWD:
                    if (AlignerX.IsWorkEnd == true)
                    {
                        if (AlignerX.IsBackward == true) Step = ConveyorInSteps.S2300_CONVEYOR_MOVE_OUT;
                        else AlignerX.Backward();
                    }
                    break;
                // The negative jog direction moves the tray out of the lift toward the belt.
                case ConveyorInSteps.S2300_CONVEYOR_MOVE_OUT:
                    // The step advances only once JogNegative reports that the jog was accepted.
                    if(JogNegative()) Step = ConveyorInSteps.S2310_CONVEYOR_IN_COMPLETE_SENSOR_CHECK;
                    break;
                // Kept running through an equipment pause. The belt is restarted when stopped and
                // no blocking alarm is active; while moving, the step waits for either belt sensor
                // or the timeout.
                case ConveyorInSteps.S2310_CONVEYOR_IN_COMPLETE_SENSOR_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Heavy) == false && Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM) == false) JogNegative();
                    }
                    else
                    {
                        if (IsConveyorInCompleteSensor == true || IsConveyorInSensor == true) Step = ConveyorInSteps.S2320_CONVEYOR_IN_SENSOR_CHECK;
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0872_ULD_TRAY_EMPTY_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                        }
                    }
                    break;
                // Stops once the conveyor-in sensor sees the tray. It also stops when all four
                // sensors read clear, meaning the tray is no longer seen anywhere, so a missed
                // sensor edge does not cause a timeout.
                case ConveyorInSteps.S2320_CONVEYOR_IN_SENSOR_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Heavy) == false && Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM) == false) JogNegative();
                    }
                    else
                    {
                        // The timeout again counts from entry into this step and sends the
                        // sequence to the stop steps.
                        if (IsConveyorInSensor == true || (IsConveyorInSensor == false && IsConveyorInCompleteSensor == false && IsLiftInSensor == false && IsLiftInCompleteSensor == false)) Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                        else if (sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0872_ULD_TRAY_EMPTY_CONVEYOR_TIMEOUT);
                            Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                        }
                    }
                    break;
                // Stop() is retried until accepted, and S2340 loops back here while the motor
                // still moves.
                case ConveyorInSteps.S2330_CONVEYOR_STOP:
                    if (Stop()) Step = ConveyorInSteps.S2340_CONVEYOR_STOP_CHECK;
                    break;
                // Stopping is confirmed with MotionComplete; otherwise the stop is issued again.
                case ConveyorInSteps.S2340_CONVEYOR_STOP_CHECK:
                    if (MotorX.MotionComplete == true) Step = ConveyorInSteps.S2999_TRAY_UNLOADING_END;
                    else Step = ConveyorInSteps.S2330_CONVEYOR_STOP;
                    break;
                // Back to idle, ready for a new load.
                case ConveyorInSteps.S2999_TRAY_UNLOADING_END:
                    Step = ConveyorInSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Overwrites Step without checking the current one, so calling it mid-sequence abandons
        /// that sequence. Its steps advance only in Auto or Manual.
        /// </summary>
        public void Load()
        {
            Step = ConveyorInSteps.S1000_TRAY_LOADING_START;
        }
        /// <summary>
        /// Also overwrites Step unconditionally. The unload steps run in any mode but Home, though
        /// Stop resets the step to idle unless its value lies between 39 and 53.
        /// </summary>
        public void Unload()
        {
            Step = ConveyorInSteps.S2000_TRAY_UNLOADING_START;
        }
    }
}
