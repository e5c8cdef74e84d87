/*
 * Drives the loader's tray-out conveyor as a polled state machine. Each ExecuteStep call records
 * step changes, steps both aligners, then advances the tray-unloading and AGV hand-off sequences,
 * and finally applies the unit mode. In Auto, ExecuteStepAuto starts a cycle from the idle step
 * once enough trays have stacked and the lift sensors show a tray; Unload starts one directly. The
 * unloading sequence aligns the tray with the X and Y aligners, jogs the conveyor until its
 * sensors show the tray has moved, and stops the motor, then either ends or hands off to an AGV
 * through paired output and input signals. MonitoringStatus stops the motor whenever the current
 * step, an alarm or an open door calls for it, and homing keeps its own step field and clears the
 * motor position only after the conveyor and lift sensors read empty.
 */
using System;
using System.Linq;

namespace TALVIZO
{
    public class LoaderConveyorOut : Conveyor
    {
        /// <summary>
        /// Current step of both the unloading (S1xxx) and AGV (S2xxx) sequences; both switches read
        /// this one field, so only one of them acts on any scan.
        /// </summary>
        private ConveyorOutSteps _step;
        /// <summary>
        /// Step seen on the previous ExecuteStep; a mismatch marks a step change, which restarts
        /// the step timer and writes the sequence log.
        /// </summary>
        private ConveyorOutSteps _oldStep;

        /// <summary>
        /// Homing progress, kept apart from Step so homing and the unloading sequence do not
        /// overwrite each other; reset to S0000_WAIT by Init_Seq and when homing ends.
        /// </summary>
        private ConveyorHomeStep _homeStep;

        /// <summary>
        /// The setter is private, so outside code can start a cycle only through Unload.
        /// </summary>
        public ConveyorOutSteps Step
        {
            get
            {
                return this._step;
            }
            private set
            {
                this._step = value;
            }
        }

        /// <summary>
        /// Idle only at S0000_WAIT; any other step, including the AGV hand-off steps, counts as
        /// busy, and ExecuteStepAuto will not start a new cycle.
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
        /// Always reports true, so a caller waiting on this conveyor's stay position never blocks
        /// on it.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Binds the base conveyor to the tray-out port axis, wires the four tray sensors and both
        /// aligners to their I/O points and alarm codes, and hooks the door interlock into the
        /// motor.
        /// </summary>
        public LoaderConveyorOut(Equipment equipment)
            : base(equipment, MotorAxis.LD_Tray_Out_Port, "LoaderConveyorOut")
        {
            this.Initialize(InputData.LD_Tray_Out_Conveyor_In_Sensor, InputData.LD_Tray_Out_Conveyor_In_Complete_Sensor, InputData.LD_Tray_Out_Conveyor_Lift_in_Sensor, InputData.LD_Tray_Out_Conveyor_Lift_in_Complete_Sensor);
            // Steps in this list keep running when the equipment pauses, so a conveyor move that
            // has begun is carried through to a confirmed stop instead of being left mid-transfer.
            this.pauseDisableList.Add(ConveyorOutSteps.S1310_CONVEYOR_COMPLETE_SENSOR_CHECK);
            this.pauseDisableList.Add(ConveyorOutSteps.S1320_CONVEYOR_IN_SENSOR_CHECK);
            this.pauseDisableList.Add(ConveyorOutSteps.S1400_CONVEYOR_STOP);
            this.pauseDisableList.Add(ConveyorOutSteps.S1410_CONVEYOR_STOP_CHECK);

            // Each aligner gets one solenoid valve, two forward and two backward sensors, and one
            // alarm code for each of those four sensors.
            this.AlignerX.Initialize(OutputData.LD_Tray_Out_Align_X_Sol_Valve, InputData.LD_Tray_Out_Align_X_1_Fwd_Sensor, InputData.LD_Tray_Out_Align_X_2_Fwd_Sensor, InputData.LD_Tray_Out_Align_X_1_Bwd_Sensor, InputData.LD_Tray_Out_Align_X_2_Bwd_Sensor, 
            En_Alarm_List.AL_0594_LD_TRAY_OUT_ALIGN_X_1_FWD_SENSOR_CHECK, 
            En_Alarm_List.AL_0595_LD_TRAY_OUT_ALIGN_X_2_FWD_SENSOR_CHECK, 
            En_Alarm_List.AL_0596_LD_TRAY_OUT_ALIGN_X_1_BWD_SENSOR_CHECK, 
            En_Alarm_List.AL_0597_LD_TRAY_OUT_ALIGN_X_2_BWD_SENSOR_CHECK);

            this.AlignerY.Initialize(OutputData.LD_Tray_Out_Align_Y_Sol_Valve, InputData.LD_Tray_Out_Align_Y_1_Fwd_Sensor, InputData.LD_Tray_Out_Align_Y_2_Fwd_Sensor, InputData.LD_Tray_Out_Align_Y_1_Bwd_Sensor, InputData.LD_Tray_Out_Align_Y_2_Bwd_Sensor, 
            En_Alarm_List.AL_0598_LD_TRAY_OUT_ALIGN_Y_1_FWD_SENSOR_CHECK, 
            En_Alarm_List.AL_0599_LD_TRAY_OUT_ALIGN_Y_2_FWD_SENSOR_CHECK, 
            En_Alarm_List.AL_0600_LD_TRAY_OUT_ALIGN_Y_1_BWD_SENSOR_CHECK, 
            En_Alarm_List.AL_0601_LD_TRAY_OUT_ALIGN_Y_2_BWD_SENSOR_CHECK);

            // Jogging and moves consult the same door check.
            this.MotorX.Check_Jog_Interlock = Jog_Interlock;
            this.MotorX.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Returns true when the logged-in user is below Master and a door is open;
        /// MonitoringStatus stops a running motor under the same condition.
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
        /// Same test as Move_Interlock; the direction passed in plays no part in the result.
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
        /// Leaves a tray-unloading step (S1000 to S1999) in place so a transfer under way can
        /// resume, but sends any other step, the AGV hand-off steps included, back to S0000_WAIT.
        /// Homing always restarts from its first step.
        /// </summary>
        public void Init_Seq()
        {
            if (this.Step < ConveyorOutSteps.S1000_TRAY_UNLOADING_START || ConveyorOutSteps.S1999_TRAY_UNLOADING_END < this.Step)
                this.Step = ConveyorOutSteps.S0000_WAIT;

            // Home 시퀀스 초기화
            this._homeStep = ConveyorHomeStep.S0000_WAIT;
        }

        /// <summary>
        /// Only starts a cycle; every later step is driven by UnloadingTray and AgvUnloading. The
        /// count test passes once LoaderOutTrayCount reaches the recipe's LD_Tray_Empty_Tray_Count:
        /// with a recipe value of 10, a count of 9 keeps waiting while a count of 10 or more lets
        /// the sensor checks run.
        /// </summary>
        private void ExecuteStepAuto()
        {
            // 작업 조건
            if (IsWorkEnd)
            {
                // Loader Out Tray 적재 개수가 설정 개수 이상이고
                // Lift Position이 Stay 위치이면서
                // Lift In Sensor가 모두 감지되고
                // Conveyor In Sensor가 모두 감지되지 않으면
                if (!(equipment.Cur_Main_Recipe.tray_info.LD_Tray_Empty_Tray_Count > equipment.LoaderOutTrayCount))
                {
                    if (equipment.loader.LiftOut.IsStayPosition)
                    {
                        if (this.IsLiftInSensor && this.IsLiftInCompleteSensor)
                        {
                            if (!this.IsConveyorInCompleteSensor && !this.IsConveyorInSensor)
                            {
                                // UnloadingTray picks up S1000 on the next ExecuteStep, because in
                                // each scan it runs before this method.
                                this.Step = ConveyorOutSteps.S1000_TRAY_UNLOADING_START;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only ever stops the motor and never changes Step, so the sequence steps notice a halted
        /// motor through MotionComplete and react on their own.
        /// </summary>
        public override void MonitoringStatus()
        {
            // Before the move-out step the conveyor should not be turning, so any motion in those
            // steps is stopped at once. In steps ordered at or after S1300, motion is stopped only
            // on a heavy alarm or the light curtain alarm, and S1310 and S1320 jog again once
            // those alarms are gone.
            if (0 <= Step && Step < ConveyorOutSteps.S1300_CONVEYOR_MOVE_OUT)
            {
                if (!MotorX.MotionComplete)
                    Stop();
            }
            else
            {
                if (Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy)
                || Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                {
                    if (!MotorX.MotionComplete)
                    {
                        if (Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                        {
                            // Records both conveyor sensors at the moment the light curtain halted
                            // a moving conveyor.
                            equipment.Write_Exception_Log(string.Format("LD Conveyor Empty Light Curtain!, conveyor sensor : {0}, conveyor in sensor : {1}", this.IsConveyorInSensor, this.IsConveyorInCompleteSensor));
                        }

                        Stop();
                    }
                }
            }

            // 유지보수모드 도어 개방시 작업 중지
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                // Applies on every step, on top of the step-based checks above.
                if (!MotorX.MotionComplete)
                {
                    Stop();
                }
            }
        }

        /// <summary>
        /// One scan of the unit, meant to be called repeatedly; the order of the parts inside
        /// matters as noted below.
        /// </summary>
        public override void ExecuteStep()
        {
            // UpTime, DownTime 계산 ==========================================================================
            if (this._oldStep != this.Step)
            {
                // sequenceChangedTime measures time spent in the current step; the S1240 wait and
                // the conveyor timeouts in S1310 and S1320 depend on this restart.
                this.sequenceChangedTime.Restart();

                this._oldStep = this.Step;
                this.WriteSequenceLog(this.Step.ToString());
            }
            // =========================================================================================================================

            this.AlignerX.ExecuteProcess();
            // Both aligners are stepped on every scan in every mode, Home included, so a Forward
            // or Backward command given by a step keeps being processed whatever the mode.
            this.AlignerY.ExecuteProcess();

            // Both sequence switches also run in Stop and Pause; only Home suspends them. Each
            // switch ignores steps that belong to the other.
            if (UnitMode != En_Equipment_Mode.Home)
            {
                UnloadingTray();  // Tray 컨베어를 통해 나감(Loader -> Out Tray)
                AgvUnloading();  // AGV를 통해 나감(Loader Out -> Unloader)
            }

            // In Stop, Init_Seq clears the step unless a tray transfer is in progress, and
            // clearing isHomeComplete makes the next Home mode run ExecuteHome again.
            if (this.UnitMode == En_Equipment_Mode.Stop)
            {
                this.Init_Seq();
                this.isHomeComplete = false;
            }
            else if (this.UnitMode == En_Equipment_Mode.Pause)
            {
                // Freezing the step timer keeps paused time from counting toward waits and
                // timeouts; it resumes through Start in Auto or Manual.
                this.sequenceChangedTime.Stop();
            }
            else if (this.UnitMode == En_Equipment_Mode.Home)
            {
                // Homing advances one step per scan until isHomeComplete is set at S9999_END.
                if (!this.IsHomeComplete)
                    this.ExecuteHome();
            }
            else if (this.UnitMode == En_Equipment_Mode.Auto || this.UnitMode == En_Equipment_Mode.Manual)
            {
                // item 장비 mode가 Unit Mode로 쓰임
                this.sequenceChangedTime.Start();
                // A unit in Auto or Manual follows the equipment into Pause unless its current
                // step is in pauseDisableList; the return skips ExecuteStepAuto for this scan.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;

                        return;
                    }
                }

                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!this.pauseDisableList.Contains(this.Step))
                    {
                        this.UnitMode = En_Equipment_Mode.Pause;
                    }
                }

                // Manual mode runs the sequences only when a step has been set, for example
                // through Unload; automatic starts come only from here.
                if (this.UnitMode == En_Equipment_Mode.Auto)
                {
                    // 작업 단계 별 별도 조건
                    this.ExecuteStepAuto();
                }
            }
        }

        private void Test()
        {
            if (this.UnitMode == En_Equipment_Mode.Stop)
            {
                UnitMode = En_Equipment_Mode.Stop;
            }
            else if ((this.equipment.equip_mode == En_Equipment_Mode.Pause || this.equipment.equip_mode == En_Equipment_Mode.Home) && this.UnitMode == En_Equipment_Mode.Home)
            {
                if (!this.IsHomeComplete)
                {
                }
            }
            else if (this.UnitMode == En_Equipment_Mode.Pause)
            {
                return;
            }
            else if (this.UnitMode == En_Equipment_Mode.Auto || this.UnitMode == En_Equipment_Mode.Manual || this.UnitMode == En_Equipment_Mode.Pause)
            {
                if (this.UnitMode == En_Equipment_Mode.Auto)
                {
                    this.ExecuteStepAuto();
                }
                else if (this.UnitMode == En_Equipment_Mode.Pause)
                {
                    UnitMode = En_Equipment_Mode.Pause;
                }
            }
        }

        /// <summary>
        /// Advances one homing step per call. A failing check leaves _homeStep unchanged, so the
        /// check and its alarm or interlock message repeat on every later call until the cause is
        /// cleared or the mode changes.
        /// </summary>
        public void ExecuteHome()
        {
            switch (this._homeStep)
            {
                case ConveyorHomeStep.S0000_WAIT:
                    {
                        this._homeStep = ConveyorHomeStep.S1000_STATUS_CHECK;
                    }
                    break;

                case ConveyorHomeStep.S1000_STATUS_CHECK:
                    {
                        // An error stop is reported ahead of power-off; only a powered motor with
                        // no error stop may go on.
                        if (this.MotorX.ErrorStop)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0111_LD_TRAY_OUT_PORT_ERROR_STOP);
                        else if (!this.MotorX.PowerOn)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0110_LD_TRAY_OUT_PORT_POWER_OFF);
                        else
                        {
                            this._homeStep = ConveyorHomeStep.S1100_CONVEYOR_SENSOR_CHECK;
                        }
                    }
                    break;

                case ConveyorHomeStep.S1100_CONVEYOR_SENSOR_CHECK:
                    {
                        // The conveyor must hold no tray before homing; each sensor that detects
                        // one adds its own interlock message.
                        if (this.IsConveyorInSensor || this.IsConveyorInCompleteSensor)
                        {
                            if (this.IsConveyorInSensor)
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Conveyor Out Home can't run.", "Conveyor in sensor is detected.");
                            }

                            if (this.IsConveyorInCompleteSensor)
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Conveyor Out Home can't run.", "Conveyor in complete sensor is detected.");
                            }
                        }
                        else
                        {
                            this._homeStep = ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK;
                        }
                    }
                    break;


                case ConveyorHomeStep.S1200_LIFT_SENSOR_CHECK:
                    {
                        // Same check on the lift side; a tray still at the lift entry blocks
                        // homing.
                        if (this.IsLiftInSensor || this.IsLiftInCompleteSensor)
                        {
                            if (this.IsLiftInSensor)
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Conveyor Out Home can't run.", "Lift in sensor is detected.");
                            }

                            if (this.IsLiftInCompleteSensor)
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Conveyor Out Home can't run.", "Lift in complete sensor is detected.");
                            }
                        }
                        else
                        {
                            this._homeStep = ConveyorHomeStep.S2000_POSITION_CLEAR;
                        }
                    }
                    break;

                case ConveyorHomeStep.S2000_POSITION_CLEAR:
                    {
                        // Position_Clear is called again on each pass until it returns true.
                        if (MotorX.Position_Clear())
                        {
                            _homeStep = ConveyorHomeStep.S9999_END;
                        }
                    }
                    break;

                case ConveyorHomeStep.S9999_END:
                    // Resetting _homeStep lets the next Home request run the whole sequence from
                    // the start.
                    this.isHomeComplete = true;
                    this._homeStep = ConveyorHomeStep.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Runs the tray-out transfer from S1000 to S1999, one step per call; each step either
        /// waits on its condition or sets the next step for the following call.
        /// </summary>
        public void UnloadingTray()
        {
            switch (this.Step)
            {
                case ConveyorOutSteps.S1000_TRAY_UNLOADING_START:
                    this.Step = ConveyorOutSteps.S1100_LIFT_POSITION_STAY_CHECK;
                    break;
                case ConveyorOutSteps.S1100_LIFT_POSITION_STAY_CHECK:
                    // Waits, with no timeout, until the lift reports its stay position.
                    if (equipment.loader.LiftOut.IsStayPosition)
                    {
                        this.Step = ConveyorOutSteps.S1110_CONVEYOR_SENSOR_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S1110_CONVEYOR_SENSOR_CHECK:
                    // A tray already on the conveyor here raises one alarm per detecting sensor
                    // and holds the step, so the sequence waits here until both sensors clear.
                    if (this.IsConveyorInCompleteSensor || this.IsConveyorInSensor)
                    {
                        if (this.IsConveyorInSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0590_LD_TRAY_OUT_CONVEYOR_IN_SENSOR_CHECK);
                        }

                        if (this.IsConveyorInCompleteSensor)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0591_LD_TRAY_OUT_CONVEYOR_IN_COMPLETE_SENSOR_CHECK);
                        }

                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S1120_LIFT_SENSOR_CHECK;
                    }
                    break;

                case ConveyorOutSteps.S1120_LIFT_SENSOR_CHECK:
                    // With no tray at the lift entry there is nothing to move, so aligning and the
                    // move are skipped and the sequence goes straight to stopping the conveyor,
                    // still reaching S1999 and resetting the tray count.
                    if (this.IsLiftInCompleteSensor || this.IsLiftInSensor)
                    {
                        this.Step = ConveyorOutSteps.S1200_ALIGN_X_FWD;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorOutSteps.S1200_ALIGN_X_FWD:
                    // Each aligner step waits for its aligner to be idle, then either confirms the
                    // wanted position or commands it and rechecks on later calls. The order is X
                    // forward, Y backward, a pause, Y forward, X backward.
                    if (this.AlignerX.IsWorkEnd)
                    {
                        if (this.AlignerX.IsForward)
                        {
                            this.Step = ConveyorOutSteps.S1220_ALIGN_Y_BWD;
                        }
                        else
                        {
                            this.AlignerX.Forward();
                        }
                    }
                    break;

                case ConveyorOutSteps.S1220_ALIGN_Y_BWD:
                    if (this.AlignerY.IsWorkEnd)
                    {
                        if (this.AlignerY.IsBackward)
                        {
                            this.Step = ConveyorOutSteps.S1240_WAIT_TIME;
                        }
                        else
                        {
                            this.AlignerY.Backward();
                        }
                    }
                    break;

                case ConveyorOutSteps.S1240_WAIT_TIME:
                    // Waits until the step timer shows more than 2 seconds since S1240 began; the
                    // timer does not run while paused.
                    if (this.sequenceChangedTime.Seconds > 2)
                    {
                        this.Step = ConveyorOutSteps.S1250_ALIGN_Y_FWD;
                    }
                    break;

                case ConveyorOutSteps.S1250_ALIGN_Y_FWD:
                    if (this.AlignerY.IsWorkEnd)
                    {
                        if (this.AlignerY.IsForward)
                        {
                            this.Step = ConveyorOutSteps.S1270_ALIGN_X_BWD;
                        }
                        else
                        {
                            this.AlignerY.Forward();
                        }
                    }
                    break;

                case ConveyorOutSteps.S1270_ALIGN_X_BWD:
                    if (this.AlignerX.IsWorkEnd)
                    {
                        if (this.AlignerX.IsBackward)
                        {
                            this.Step = ConveyorOutSteps.S1300_CONVEYOR_MOVE_OUT;
                        }
                        else
                        {
                            this.AlignerX.Backward();
                        }
                    }
                    break;
                case ConveyorOutSteps.S1300_CONVEYOR_MOVE_OUT:
                    // Moves on only when JogPositive reports success, otherwise tries again on the
                    // next call.
                    if (this.JogPositive())
                    {
                        this.Step = ConveyorOutSteps.S1310_CONVEYOR_COMPLETE_SENSOR_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S1310_CONVEYOR_COMPLETE_SENSOR_CHECK:
                    // If the motor has stopped, for example after MonitoringStatus halted it for
                    // an alarm, the jog is restarted once no heavy or light curtain alarm remains.
                    if (this.MotorX.MotionComplete)
                    {
                        if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy)
                        && !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                            this.JogPositive();
                    }

                    // Either conveyor sensor seeing the tray ends this step. Otherwise, once time
                    // in this step exceeds equipment.Setting.Conveyor_Timeout, a timeout alarm is
                    // raised and the conveyor is stopped; with a setting of 10, the alarm fires
                    // once the timer passes 10 seconds with neither sensor on.
                    if (this.IsConveyorInCompleteSensor || this.IsConveyorInSensor)
                    {
                        this.Step = ConveyorOutSteps.S1320_CONVEYOR_IN_SENSOR_CHECK;
                    }
                    else if (this.sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0871_LD_TRAY_OUT_CONVEYOR_TIMEOUT);
                        this.Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorOutSteps.S1320_CONVEYOR_IN_SENSOR_CHECK:
                    // Same alarm-gated restart of the jog as in S1310.
                    if (this.MotorX.MotionComplete)
                    {
                        if (!Alarm_Manager.Instance.Occured_List.Exists(x => x.Heavy)
                        && !Alarm_Manager.Instance.Occured_List.Exists(x => x.Code == En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM))
                            this.JogPositive();
                    }

                    // ConveyorIn complete 센서가 감지가 안되어서 IsConveyorInSensor을 감지하고 끝나면 다음 작업하려할 때 새로운 Tray로 인식함
                    // 여기서 다음 tray를 in sensor complete까지 진행하다가 처음에 체크함(아까 이전 트레이 처리하고 end 도달한 순간) Error 발생함
                    if (this.IsConveyorInSensor || (!this.IsConveyorInCompleteSensor && !this.IsConveyorInSensor && !this.IsLiftInSensor && !this.IsLiftInCompleteSensor))
                    {
                        // The move ends when the conveyor in sensor is on, or when all four tray
                        // sensors are off, meaning no sensor on the lift or conveyor still sees
                        // the tray; the timeout below applies otherwise.
                        this.Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                    }
                    else if (this.sequenceChangedTime.Seconds > equipment.Setting.Conveyor_Timeout)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0871_LD_TRAY_OUT_CONVEYOR_TIMEOUT);
                        this.Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                    }
                    break;
                case ConveyorOutSteps.S1400_CONVEYOR_STOP:
                    // Stop is called again until it reports success; S1410 then confirms the motor
                    // is idle and loops back here if it is not.
                    if (this.Stop())
                    {
                        this.Step = ConveyorOutSteps.S1410_CONVEYOR_STOP_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S1410_CONVEYOR_STOP_CHECK:
                    if (this.MotorX.MotionComplete)
                    {
                        this.Step = ConveyorOutSteps.S1999_TRAY_UNLOADING_END;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S1400_CONVEYOR_STOP;
                    }
                    break;

                case ConveyorOutSteps.S1999_TRAY_UNLOADING_END:
                    // Resetting the count means ExecuteStepAuto waits for a full new stack before
                    // the next cycle.
                    this.equipment.LoaderOutTrayCount = 0;

                    // 케이싱 UI 버퍼 우회 옵션 True면
                    if (this.equipment.Mode.Agv_Skip)
                    {
                        // 배출부 Buzzer ON
                        this.equipment.Set_Load_Tray_Buzzer(true);

                        // 이후 STEP의 PAST, DRYER, 언로더에 대한 예외처리는 SKIP
                        this.Step = ConveyorOutSteps.S0000_WAIT;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S2000_AGV_UNLOADING_START;
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs the AGV hand-off from S2000 to S2999. Each signal this unit sets is read back from
        /// the output and set again if the read-back disagrees, while signals from the AGV are
        /// waited on with no timeout.
        /// </summary>
        private void AgvUnloading()
        {
            switch (this.Step)
            {
                case ConveyorOutSteps.S2000_AGV_UNLOADING_START:
                    this.Step = ConveyorOutSteps.S2100_EQP_UNLOAD_ENABLE_ON;
                    break;
                case ConveyorOutSteps.S2100_EQP_UNLOAD_ENABLE_ON:
                    // Raises this unit's transfer request; S2110 reads the output back.
                    this.equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_Out_Request_For_Transfer_LD_ULD, true);
                    this.Step = ConveyorOutSteps.S2110_EQP_UNLOAD_ENABLE_ON_CHECK;
                    break;
                case ConveyorOutSteps.S2110_EQP_UNLOAD_ENABLE_ON_CHECK:
                    if (this.equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_Out_Request_For_Transfer_LD_ULD))
                    {
                        this.Step = ConveyorOutSteps.S2120_AGV_UNLOAD_STATUS_ON_CHECK;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S2100_EQP_UNLOAD_ENABLE_ON;
                    }
                    break;
                // Agv_Skip is read again here; when set, the request output is dropped and the
                // cycle returns to idle without waiting on the AGV.
                case ConveyorOutSteps.S2120_AGV_UNLOAD_STATUS_ON_CHECK:
                    // 케이싱 UI 버퍼 우회 옵션 True면
                    if (this.equipment.Mode.Agv_Skip)
                    {
                        // AGV 신호를 쓰지 않아 : HOST <--> PLC 신호 연결 안되있는 상태

                        // 신호 OFF
                        this.equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_Out_Request_For_Transfer_LD_ULD, false);

                        // 이후 STEP의 PAST, DRYER, 언로더에 대한 예외처리는 SKIP
                        this.Step = ConveyorOutSteps.S0000_WAIT;
                    }
                    else
                    {
                        // AGV 신호를 씀 : HOST <--> PLC 신호 연결 된 상태
                        if (this.equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_Out_Moving_Load_Status))
                        {
                            this.Step = ConveyorOutSteps.S2130_EQP_UNLOAD_STATUS_ON;
                        }
                    }
                    break;
                case ConveyorOutSteps.S2130_EQP_UNLOAD_STATUS_ON:
                    this.equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_Out_Moving_Load_Status, true);
                    this.Step = ConveyorOutSteps.S2140_EQP_UNLOAD_STATUS_ON_CHECK;
                    break;
                case ConveyorOutSteps.S2140_EQP_UNLOAD_STATUS_ON_CHECK:
                    if (this.equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_Out_Moving_Load_Status))
                    {
                        this.Step = ConveyorOutSteps.S2150_AGV_UNLOAD_ENABLE_CONVEYOR_RUN_ON_CHECK;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S2130_EQP_UNLOAD_STATUS_ON;
                    }
                    break;

                case ConveyorOutSteps.S2150_AGV_UNLOAD_ENABLE_CONVEYOR_RUN_ON_CHECK:
                    // Both the AGV's transfer request and its conveyor operation inputs must be on
                    // before this unit signals and runs its own conveyor.
                    if (this.equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_Out_Request_For_Transfer_LD_ULD) && this.equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_Out_Conveyor_In_Operation))
                    {
                        this.Step = ConveyorOutSteps.S2200_EQP_CONVEYOR_RUN_ON;
                    }
                    break;
                case ConveyorOutSteps.S2200_EQP_CONVEYOR_RUN_ON:
                    this.equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_Out_Conveyor_In_Operation, true);
                    this.Step = ConveyorOutSteps.S2210_EQP_CONVEYOR_RUN_ON_CHECK;
                    break;
                case ConveyorOutSteps.S2210_EQP_CONVEYOR_RUN_ON_CHECK:
                    if (this.equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_Out_Conveyor_In_Operation))
                    {
                        this.Step = ConveyorOutSteps.S2220_EQP_UNLOAD_ENABLE_OFF;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S2200_EQP_CONVEYOR_RUN_ON;
                    }
                    break;
                case ConveyorOutSteps.S2220_EQP_UNLOAD_ENABLE_OFF:
                    // This unit's transfer request is withdrawn before its conveyor starts.
                    this.equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_Out_Request_For_Transfer_LD_ULD, false);
                    this.Step = ConveyorOutSteps.S2230_EQP_UNLOAD_ENABLE_OFF_CHECK;
                    break;
                case ConveyorOutSteps.S2230_EQP_UNLOAD_ENABLE_OFF_CHECK:
                    if (!this.equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_Out_Request_For_Transfer_LD_ULD))
                    {
                        this.Step = ConveyorOutSteps.S2240_CONVEYOR_RUN;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S2220_EQP_UNLOAD_ENABLE_OFF;
                    }
                    break;
                case ConveyorOutSteps.S2240_CONVEYOR_RUN:
                    // The conveyor keeps running until all three AGV inputs drop, which S2300
                    // waits for.
                    this.JogPositive();
                    this.Step = ConveyorOutSteps.S2300_AGV_CONVEYOR_RUN_UNLOAD_STATUS_UNLOAD_ENABLE_OFF_CHECK;
                    break;
                case ConveyorOutSteps.S2300_AGV_CONVEYOR_RUN_UNLOAD_STATUS_UNLOAD_ENABLE_OFF_CHECK:
                    if (!this.equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_Out_Moving_Load_Status)
                        && !this.equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_Out_Request_For_Transfer_LD_ULD)
                        && !this.equipment.Board_Control.IO_manager.Get_Input(InputData.AGV_LD_Out_Conveyor_In_Operation))
                    {
                        // All three AGV inputs being off ends the transfer from the AGV side; only
                        // then does this unit stop its conveyor.
                        this.Step = ConveyorOutSteps.S2310_CONVEYOR_STOP_CHECK;
                    }
                    break;
                case ConveyorOutSteps.S2310_CONVEYOR_STOP_CHECK:
                    // Stop is issued again on each call until the motor reports motion complete.
                    if (this.MotorX.MotionComplete)
                    {
                        this.Step = ConveyorOutSteps.S2320_EQP_CONVEYOR_RUN_OFF;
                    }
                    else
                    {
                        this.Stop();
                    }
                    break;
                case ConveyorOutSteps.S2320_EQP_CONVEYOR_RUN_OFF:
                    // Outputs are then cleared in order, conveyor operation first and load status
                    // second, each confirmed by read-back.
                    this.equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_Out_Conveyor_In_Operation, false);
                    this.Step = ConveyorOutSteps.S2330_EQP_CONVEYOR_RUN_OFF_CHECK;
                    break;
                case ConveyorOutSteps.S2330_EQP_CONVEYOR_RUN_OFF_CHECK:
                    if (!this.equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_Out_Conveyor_In_Operation))
                    {
                        this.Step = ConveyorOutSteps.S2340_EQP_UNLOAD_STATUS_OFF;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S2320_EQP_CONVEYOR_RUN_OFF;
                    }
                    break;
                case ConveyorOutSteps.S2340_EQP_UNLOAD_STATUS_OFF:
                    this.equipment.Board_Control.IO_manager.Set_Output(OutputData.AGV_LD_Out_Moving_Load_Status, false);
                    this.Step = ConveyorOutSteps.S2350_EQP_UNLOAD_STATUS_OFF_CHECK;
                    break;
                case ConveyorOutSteps.S2350_EQP_UNLOAD_STATUS_OFF_CHECK:
                    if (!this.equipment.Board_Control.IO_manager.Get_Output(OutputData.AGV_LD_Out_Moving_Load_Status))
                    {
                        this.Step = ConveyorOutSteps.S2999_AGV_UNLOADING_END;
                    }
                    else
                    {
                        this.Step = ConveyorOutSteps.S2340_EQP_UNLOAD_STATUS_OFF;
                    }
                    break;
                case ConveyorOutSteps.S2999_AGV_UNLOADING_END:
                    // Back at idle, ExecuteStepAuto can start the next cycle once the tray count
                    // is reached again.
                    this.Step = ConveyorOutSteps.S0000_WAIT;   // 처음 STEP으로
                    break;
            }
        }

        
        /// <summary>
        /// Forces the start of a tray-out cycle from any step, without the stack, lift and sensor
        /// checks ExecuteStepAuto applies; the sequence itself still checks the lift position and
        /// conveyor sensors.
        /// </summary>
        public void Unload()
        {
            this.Step = ConveyorOutSteps.S1000_TRAY_UNLOADING_START;
        }
    }
}
