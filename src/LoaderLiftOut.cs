/*
 * Drives the Z lift that stacks empty trays on the loader's tray-out side. It runs three state
 * machines: homing, loading (receive a tray) and unloading (hand the full stack to the out
 * conveyor). ExecuteStep is the per-tick entry point; it picks the machine from UnitMode.
 * ExecuteAuto starts a machine only from the idle step. Equipment.LoaderOutTrayCount is shared
 * with the rest of the loader and decides where the lift stands, when a new tray has arrived and
 * when the stack is full. The private _trayCount holds the count at the last finished placement,
 * so a change in the shared count starts each placement.
 */
using System;

namespace TALVIZO
{
    public class LoaderLiftOut : Lift
    {
        /// <summary>
        /// Current step of the loading/unloading machine. LoadingTray and UnloadingTray each react
        /// only to their own range of steps, so a single field also records which of the two jobs
        /// is running.
        /// </summary>
        private LiftOutSteps _step;
        /// <summary>
        /// Writing this from outside replaces the running step outright; Unload uses it to jump to
        /// the unloading start.
        /// </summary>
        public LiftOutSteps Step
        {
            get { return _step; }
            set { _step = value; }
        }
        /// <summary>
        /// Step seen on the previous ExecuteStep call; a mismatch means the step changed, which
        /// restarts sequenceChangedTime and writes a sequence log line.
        /// </summary>
        private LiftOutSteps _oldStep;
        /// <summary>
        /// Current step of the homing machine, run by ExecuteHome and reset to S0000_WAIT by
        /// Init_Seq and at the end of homing.
        /// </summary>
        private LiftHomeSteps _homeStep;

        /// <summary>
        /// True only while the loading/unloading machine is idle at S0000_WAIT; any other step,
        /// including a waiting CIM step, counts as busy.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == LiftOutSteps.S0000_WAIT)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Reads the configured empty-tray Z wait position from the parameter store, turns the
        /// boxed value into a double by formatting and parsing it, and asks the motor whether it is
        /// within the equipment's in-position tolerance of it.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object val;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Wait_Position, out val);
                double pos = double.Parse(String.Format("{0}", val));

                return MotorZ.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Constant result: this lift always reports no panel, whatever tray it holds.
        /// </summary>
        public override bool IsPanelEmpty
        {
            get { return true; }
        }
        /// <summary>
        /// Constant result: this lift never reports a full panel.
        /// </summary>
        public override bool IsPanelFull
        {
            get { return false; }
        }
        /// <summary>
        /// Z target for the tray now being placed, measured down from UpPosition by one tray pitch
        /// per tray already counted. Example: UpPosition 100.0, pitch 12.5, LoaderOutTrayCount 3
        /// gives 100.0 - 37.5 = 62.5. Returns 0 when the recipe has no tray info. The value is
        /// rounded to three decimals by formatting with F3 and parsing again.
        /// </summary>
        public override double TrayInPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null)
                    return 0;
                else
                {
                    double value = UpPosition - equipment.Cur_Main_Recipe.tray_info.LD_Tray_Empty_Tray_Pitch * equipment.LoaderOutTrayCount;
                    value = double.Parse(value.ToString("F3"));
                    return value;
                }
            }
        } //Tray들어갔을 때 Lift위치
        /// <summary>
        /// One pitch below TrayInPosition, which leaves room for the next tray. Example: UpPosition
        /// 100.0, pitch 12.5, count 2 gives 100.0 - 12.5 * 3 = 62.5. That equals TrayInPosition
        /// once the count reaches 3, so the lift waits where the next placement will start its
        /// sensor search.
        /// </summary>
        public override double TrayWaitPosition
        {
            get
            {
                if (equipment.Cur_Main_Recipe.tray_info == null)
                    return 0;
                else
                {
                    double value = UpPosition - equipment.Cur_Main_Recipe.tray_info.LD_Tray_Empty_Tray_Pitch * (equipment.LoaderOutTrayCount + 1);
                    value = double.Parse(value.ToString("F3"));
                    return value;
                }
            }
        }
        /// <summary>
        /// Top reference for the stack, read from the empty-tray Z process position parameter; both
        /// tray positions above subtract from it.
        /// </summary>
        protected override double UpPosition
        {
            get
            {
                object val;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Process_Position, out val);
                double pos = double.Parse(String.Format("{0}", val));
                return pos;
            }
        }

        /// <summary>
        /// Tray ID used in the CIM port-status, tray-in and panel-report messages; this class only
        /// reads it, and it is set through TrayID.
        /// </summary>
        private string _trayId;
        public override string TrayID
        {
            get { return _trayId; }
            set { _trayId = value; }
        }

        /// <summary>
        /// Wires this lift to the tray-out Z axis and its sensors, solenoids and alarms. Starts
        /// both step fields at S0000_WAIT so the first ExecuteStep logs nothing until a step
        /// changes.
        /// </summary>
        public LoaderLiftOut(Equipment equipment) : base(equipment, MotorAxis.LD_Tray_Out_Lift, "LoaderLiftOut")
        {
            Step = LiftOutSteps.S0000_WAIT;
            _oldStep = LiftOutSteps.S0000_WAIT;

            // Among the four lift sensors, the alarm codes used later pair the limit sensors
            // (IsLiftLimitSensor1/2) with the Up_1 alarms and the in sensors (IsLiftInSensor1/2)
            // with the Up_2 alarms.
            Initialize(InputData.LD_Tray_Out_Lift_Up_1_1_Sensor, InputData.LD_Tray_Out_Lift_Up_1_2_Sensor, InputData.LD_Tray_Out_Lift_Up_2_1_Sensor, InputData.LD_Tray_Out_Lift_Up_2_2_Sensor);
            // Steps listed here keep running when the equipment is paused. They are the
            // motion-check steps of the pitch search and the down move, so a started motion is
            // still checked for completion before the unit stops.
            pauseDisableList.Add(LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK);
            pauseDisableList.Add(LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK);
            pauseDisableList.Add(LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK);
            pauseDisableList.Add(LiftOutSteps.S2405_LIFT_DOWN_CHECK);

            // Each actuator gets its solenoid output, one sensor pair per end position and an
            // alarm per sensor. The actuators are then advanced by their own ExecuteProcess calls
            // in ExecuteStep.
            AlignerTop.Initialize(OutputData.LD_Tray_Out_Align_Top_Sol_Valve,
                InputData.LD_Tray_Out_Align_Top_1_Fwd_Sensor, InputData.LD_Tray_Out_Align_Top_2_Fwd_Sensor,
                InputData.LD_Tray_Out_Align_Top_1_Bwd_Sensor, InputData.LD_Tray_Out_Align_Top_2_Bwd_Sensor,
                En_Alarm_List.AL_0607_LD_TRAY_OUT_ALIGN_TOP_1_FWD_SENSOR_CHECK, En_Alarm_List.AL_0608_LD_TRAY_OUT_ALIGN_TOP_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0609_LD_TRAY_OUT_ALIGN_TOP_1_BWD_SENSOR_CHECK, En_Alarm_List.AL_0610_LD_TRAY_OUT_ALIGN_TOP_2_BWD_SENSOR_CHECK);
            Clamper.Initialize(OutputData.LD_Tray_Out_Clamp_Sol_Valve,
                InputData.LD_Tray_Out_Clamp_1_Clamp_Sensor, InputData.LD_Tray_Out_Clamp_2_Clamp_Sensor,
                InputData.LD_Tray_Out_Clamp_1_Unclamp_Sensor, InputData.LD_Tray_Out_Clamp_2_Unclamp_Sensor,
                En_Alarm_List.AL_0611_LD_TRAY_OUT_CLAMP_1_SENSOR_CHECK, En_Alarm_List.AL_0612_LD_TRAY_OUT_CLAMP_2_SENSOR_CHECK,
                En_Alarm_List.AL_0613_LD_TRAY_OUT_UNCLAMP_1_SENSOR_CHECK, En_Alarm_List.AL_0614_LD_TRAY_OUT_UNCLAMP_2_SENSOR_CHECK);
            Stacker.Initialize(OutputData.LD_Tray_Out_Stacker_Sol_Valve,
                InputData.LD_Tray_Out_Stacker_1_Fwd_Sensor, InputData.LD_Tray_Out_Stacker_2_Fwd_Sensor, InputData.LD_Tray_Out_Stacker_3_Fwd_Sensor, InputData.LD_Tray_Out_Stacker_4_Fwd_Sensor,
                InputData.LD_Tray_Out_Stacker_1_Bwd_Sensor, InputData.LD_Tray_Out_Stacker_2_Bwd_Sensor, InputData.LD_Tray_Out_Stacker_3_Bwd_Sensor, InputData.LD_Tray_Out_Stacker_4_Bwd_Sensor,
                En_Alarm_List.AL_0615_LD_TRAY_OUT_STACKER_1_FWD_SENSOR_CHECK, En_Alarm_List.AL_0616_LD_TRAY_OUT_STACKER_2_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0617_LD_TRAY_OUT_STACKER_3_FWD_SENSOR_CHECK, En_Alarm_List.AL_0618_LD_TRAY_OUT_STACKER_4_FWD_SENSOR_CHECK,
                En_Alarm_List.AL_0619_LD_TRAY_OUT_STACKER_1_BWD_SENSOR_CHECK, En_Alarm_List.AL_0620_LD_TRAY_OUT_STACKER_2_BWD_SENSOR_CHECK,
                En_Alarm_List.AL_0621_LD_TRAY_OUT_STACKER_3_BWD_SENSOR_CHECK, En_Alarm_List.AL_0622_LD_TRAY_OUT_STACKER_4_BWD_SENSOR_CHECK);

            // Hands the door/user checks below to the motor, which calls them before jog and
            // absolute moves.
            MotorZ.Check_Jog_Interlock = Jog_Interlock;
            MotorZ.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Returns true only when the user is not Master and a door is open; a Master user always
        /// gets false.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened == true)
                {
                    return true;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Same door/user rule as Move_Interlock; the jog direction argument does not change the
        /// result.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened == true)
                {
                    return true;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Sets the machine idle unless it is inside the unloading range S2000..S2999. An unloading
        /// run therefore survives a Stop and carries on later, while a half-done loading run starts
        /// again from idle. The homing machine is always reset.
        /// </summary>
        public void Init_Seq()
        {
            if ((int)Step < (int)LiftOutSteps.S2000_TRAY_UNLOADING_START || (int)LiftOutSteps.S2999_TRAY_UNLOADING_END < (int)Step)
                Step = LiftOutSteps.S0000_WAIT;
            _homeStep = LiftHomeSteps.S0000_WAIT;
        }
        /// <summary>
        /// Chooses the next job, but only when the machine is idle. With fewer trays stacked than
        /// the recipe's empty-tray count, loading may start only if the out conveyor is idle and
        /// sees no tray, and the tray transfer is idle (that last check is skipped while the
        /// in-tray count is 0). At or above that count, unloading starts unless the lift already
        /// stands at its wait position. When the count is reached and the lift is already at its
        /// wait position, it stays idle.
        /// </summary>
        public void ExecuteAuto()
        {
            if (IsWorkEnd)
            {
                if (equipment.LoaderOutTrayCount < equipment.Cur_Main_Recipe.tray_info.LD_Tray_Empty_Tray_Count)
                {
                    if (equipment.loader.ConveyorOut.IsWorkEnd)
                    {
                        if (!equipment.loader.ConveyorOut.IsLiftInSensor && !equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
                        {
                            if (equipment.LoaderInTrayCount == 0 || (equipment.loader.TrayTransfer.IsWorkEnd))
                            {
                                Step = LiftOutSteps.S1000_LIFT_MOVE_START;
                            }
                        }
                    }
                }
                else
                {
                    if (IsStayPosition == false)
                    {
                        Step = LiftOutSteps.S2000_TRAY_UNLOADING_START;
                    }
                }
            }
        }

        /// <summary>
        /// Called outside the step machines. For a non-Master user with a door open, it stops the Z
        /// motor while a motion is in progress. A Master user's moves are left alone.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened == true)
                {
                    if (MotorZ.MotionComplete == false)
                    {
                        MotorZ.Move_Stop(300);
                    }
                }
            }
        }


        /// <summary>
        /// Runs once per tick. The step-change check comes first, so a step set during the previous
        /// call restarts sequenceChangedTime now, and each check step's 0.5 s wait counts from its
        /// first tick.
        /// </summary>
        public override void ExecuteStep()
        {
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }
            // Actuators are advanced every tick in every mode, so commands issued by a step finish
            // even while the unit is stopped or paused.
            AlignerTop.ExecuteProcess();
            Clamper.ExecuteProcess();
            Stacker.ExecuteProcess();

            // Unloading steps run in every mode except Home, before the mode checks. Together with
            // Init_Seq keeping the unloading range, an unloading run keeps moving through Stop and
            // Pause.
            if (UnitMode != En_Equipment_Mode.Home)
            {
                UnloadingTray();
            }

            // Stop clears the loading sequence and the home-complete flag, so homing has to run
            // again before the lift is considered homed.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pausing freezes the step timer so time spent paused does not count toward the
                // 0.5 s settle checks.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                if (IsHomeComplete == false)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                sequenceChangedTime.Start();
                // A pause of the whole equipment pauses this unit at once, unless the current step
                // is one of the motion checks in pauseDisableList. In that case loading continues
                // until it reaches a pausable step.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (pauseDisableList.Contains(Step) == false)
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }
                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    ExecuteAuto();
                }
                // Loading advances in both Auto and Manual mode; only Auto also starts new jobs
                // through ExecuteAuto.
                LoadingTray();
            }
        }

        /// <summary>
        /// Homing machine, advanced one step per call from ExecuteStep while IsHomeComplete is
        /// false. Order: motor health, conveyor homed, conveyor sensors clear, Z home, move to wait
        /// position, then set isHomeComplete. A failing check raises its alarm or interlock message
        /// and leaves the step unchanged, so it is checked again on every tick.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                case LiftHomeSteps.S0000_WAIT:
                    {
                        _homeStep = LiftHomeSteps.S1000_STATUS_CHECK;
                    }
                    break;
                case LiftHomeSteps.S1000_STATUS_CHECK:
                    {
                        // An error-stopped axis is reported before power, so only one of the two
                        // alarms is raised per tick.
                        if (MotorZ.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0131_LD_TRAT_OUT_LIFT_Z_ERROR_STOP);
                        }
                        else if (!MotorZ.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0130_LD_TRAT_OUT_LIFT_Z_POWER_OFF);
                        }
                        else
                        {
                            _homeStep = LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK;
                        }
                    }
                    break;
                case LiftHomeSteps.S1100_CONVEYOR_HOME_CHECK:
                    {
                        // The lift does not home until the out conveyor has finished its own
                        // homing.
                        if (equipment.loader.ConveyorOut.IsHomeComplete == true)
                        {
                            _homeStep = LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK;
                        }
                    }
                    break;
                case LiftHomeSteps.S1110_CONVEYOR_LIFT_SENSOR_CHECK:
                    {
                        // The lift does not move while the conveyor sees a tray at the lift; both
                        // sensors are reported if both are on.
                        if (equipment.loader.ConveyorOut.IsLiftInSensor || equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
                        {
                            if (equipment.loader.ConveyorOut.IsLiftInSensor)
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Home can't run.", "Conveyor in sensor detected.");
                            }
                            if (equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Home can't run.", "Conveyor in complete sensor detected.");
                            }
                        }
                        else
                        {
                            _homeStep = LiftHomeSteps.S1200_MOTOR_Z_HOME;
                        }
                    }
                    break;
                case LiftHomeSteps.S1200_MOTOR_Z_HOME:
                    {
                        // Advances only when Home() returns true; otherwise the same call is made
                        // again on the next tick.
                        if (MotorZ.Home())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK;
                        }
                    }
                    break;
                case LiftHomeSteps.S1205_MOTOR_Z_HOME_CHECK:
                    {
                        // homeCheckedTime was restarted when homing was started, so the axis state
                        // is not read during the first second.
                        if (homeCheckedTime.Seconds < 1)
                            return;

                        if (MotorZ.IsHomed == false)
                        {
                            // An alarm is raised only when homing has stopped with an error; while
                            // homing is still running the step just waits.
                            if (!MotorZ.Homing && MotorZ.ErrorStop)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0131_LD_TRAT_OUT_LIFT_Z_ERROR_STOP);
                            }
                        }
                        else
                        {
                            _homeStep = LiftHomeSteps.S1300_MOVE_STAY_POSITION;
                        }
                    }
                    break;
                case LiftHomeSteps.S1300_MOVE_STAY_POSITION:
                    {
                        if (MoveStayPosition())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = LiftHomeSteps.S1305_POSITION_CHECK;
                        }
                    }
                    break;
                case LiftHomeSteps.S1305_POSITION_CHECK:
                    {
                        // Same one-second grace as after homing, here counted from the start of
                        // the move to the wait position.
                        if (homeCheckedTime.Seconds < 1)
                            return;

                        if (MotorZ.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0131_LD_TRAT_OUT_LIFT_Z_ERROR_STOP);
                        }
                        else if (MotorZ.MotionComplete)
                        {
                            // A finished move that is not within tolerance of the wait position
                            // posts an interlock message on every tick and never ends homing.
                            if (IsStayPosition == true)
                            {
                                _homeStep = LiftHomeSteps.S9999_END;
                            }
                            else
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Home can't run.", "Position is not wait.");
                            }
                        }
                    }
                    break;
                case LiftHomeSteps.S9999_END:
                    {
                        // The flag stops ExecuteStep from calling ExecuteHome again until a Stop
                        // clears it.
                        isHomeComplete = true;
                        _homeStep = LiftHomeSteps.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Loading machine. It checks the conveyor and tray transfer and opens the tray holders
        /// (align top back, stacker back, unclamp). Next it moves to TrayWaitPosition, closes align
        /// top and clamp, and waits for the tray count to change. Then it searches with the in
        /// sensors for the height where the new tray sits, clamps it and reports it to CIM when
        /// online. Each actuator step uses the same pattern: wait until the actuator is idle,
        /// advance if it is already in the wanted state, otherwise command it and check again on
        /// the next tick.
        /// </summary>
        public void LoadingTray()
        {
            switch (Step)
            {
                //Tray Loading
                case LiftOutSteps.S1000_LIFT_MOVE_START:
                    {
                        Step = LiftOutSteps.S1100_CONVEYOR_LIFT_SENSOR_CHECK;
                    }
                    break;
                case LiftOutSteps.S1100_CONVEYOR_LIFT_SENSOR_CHECK:
                    {
                        // A tray seen by the conveyor at the lift blocks loading; alarms are
                        // raised on each tick while the step stays here.
                        if (equipment.loader.ConveyorOut.IsLiftInSensor || equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
                        {
                            if (equipment.loader.ConveyorOut.IsLiftInSensor)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0592_LD_TRAY_OUT_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                            }
                            if (equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0593_LD_TRAY_OUT_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            Step = LiftOutSteps.S1110_TRAY_TRANSTER_POSITION_STAY_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1110_TRAY_TRANSTER_POSITION_STAY_CHECK:
                    {
                        if (equipment.loader.TrayTransfer.IsStayPosition == true)
                        {
                            Step = LiftOutSteps.S1200_ALIGN_TOP_BACKWARD;
                        }
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Loading can't run.", "LD Tray X is not empty position.");
                        }
                    }
                    break;
                case LiftOutSteps.S1200_ALIGN_TOP_BACKWARD:
                    {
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
                    }
                    break;
                case LiftOutSteps.S1210_STACKER_BACKWARD:
                    {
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
                    }
                    break;
                case LiftOutSteps.S1220_UNCLAMP:
                    {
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
                    }
                    break;
                case LiftOutSteps.S1300_LIFT_MOVE:
                    {
                        // The step advances only after the motor accepts the move to
                        // TrayWaitPosition.
                        if (MoveTrayInPosition(TrayWaitPosition))
                        {
                            Step = LiftOutSteps.S1305_LIFT_MOVE_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1305_LIFT_MOVE_CHECK:
                    {
                        if (sequenceChangedTime.Seconds < 0.5)
                            return;

                        // A limit sensor during the move stops the motor and raises the matching
                        // alarm. The step stays here, so the check repeats after the alarm.
                        if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                        {
                            if (MotorZ.Move_Stop(300) == true)
                            {
                                if (IsLiftLimitSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0603_LD_TRAY_OUT_LIFT_UP_1_1_SENSOR_CHECK);
                                }
                                if (IsLiftLimitSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0604_LD_TRAY_OUT_LIFT_UP_1_2_SENSOR_CHECK);
                                }
                            }
                            else
                            {
                            }
                        }
                        else if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(TrayWaitPosition, equipment.Setting.Inposition_Offset) == true)
                            {
                                // At the wait position the in sensors must both be off. Either one
                                // on raises its alarm and holds the step.
                                if (IsLiftInSensor1 || IsLiftInSensor2)
                                {
                                    if (IsLiftInSensor1)
                                    {
                                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0605_LD_TRAY_OUT_LIFT_UP_2_1_SENSOR_CHECK);
                                    }
                                    if (IsLiftInSensor2)
                                    {
                                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0606_LD_TRAY_OUT_LIFT_UP_2_2_SENSOR_CHECK);
                                    }
                                }
                                else
                                {
                                    Step = LiftOutSteps.S1310_ALIGN_TOP_FORWARD;
                                }
                            }
                            else
                            {
                                // A finished move outside tolerance only posts an interlock
                                // message; the step is kept and no new move is commanded.
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Empty Lift Loading can't run.", string.Format("LD Tray Lift is not up position({0}).", TrayWaitPosition));
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S1310_ALIGN_TOP_FORWARD:
                    {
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
                    }
                    break;
                case LiftOutSteps.S1320_CLAMP:
                    {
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
                    }
                    break;
                case LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT:
                    {
                        // Waits for a new tray. Something outside this class changes the shared
                        // LoaderOutTrayCount; _trayCount still holds the count of the last
                        // placement this lift finished. A count of 1 marks the first tray of the
                        // stack.
                        if (equipment.LoaderOutTrayCount != _trayCount)
                        {
                            if (equipment.LoaderOutTrayCount == 1)
                            {
                                IsFirstTray = true;
                            }

                            // The search offset starts at zero around the new TrayInPosition. With
                            // both in sensors on, the lift first steps down, otherwise it steps
                            // up.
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
                    }
                    break;
                case LiftOutSteps.S1410_LIFT_PITCH_DOWN:
                    {
                        // Range guard for the downward search. Once the offset goes past
                        // Tray_Alarm_Range, it is reset to 0, an alarm is raised and the step is
                        // kept, so the search restarts from TrayInPosition. Example: pitch 0.5 and
                        // range 2.0 allow offsets -0.5 to -2.5; the next pass sees 2.5 > 2.0 and
                        // raises the alarm.
                        if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                        {
                            _pitchPosition = 0;
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0951_LD_TRAY_EMPTY_PITCH_RANGE_ALARM);
                        }
                        else
                        {
                            // The step advances whether or not the motor accepted the move; the
                            // check step that follows compares the actual position with the
                            // target.
                            _pitchPosition -= equipment.Setting.Tray_Move_Pitch;
                            MoveTrayInPosition(TrayInPosition + _pitchPosition);
                            Step = LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1415_LIFT_PITCH_DOWN_CHECK:
                    {
                        if (sequenceChangedTime.Seconds < 0.5)
                            return;

                        if (MotorZ.MotionComplete)
                        {
                            // At the target, both in sensors still on means another step down.
                            // Otherwise the search turns upward from the current offset.
                            if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset) == true)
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
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Down can't run.", string.Format("LD Tray Out Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                                // Out of tolerance: after the interlock message, the search goes
                                // back to S1410, which subtracts one more pitch before moving.
                                Step = LiftOutSteps.S1410_LIFT_PITCH_DOWN;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S1420_LIFT_PITCH_UP:
                    {
                        // Same range guard as the downward search, applied to the growing positive
                        // offset.
                        if (Math.Abs(_pitchPosition) > equipment.Setting.Tray_Alarm_Range)
                        {
                            _pitchPosition = 0;
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0951_LD_TRAY_EMPTY_PITCH_RANGE_ALARM);
                        }
                        else
                        {
                            _pitchPosition += equipment.Setting.Tray_Move_Pitch;
                            MoveTrayInPosition(TrayInPosition + _pitchPosition);
                            Step = LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1425_LIFT_PITCH_UP_CHECK:
                    {
                        if (sequenceChangedTime.Seconds < 0.5)
                            return;

                        // A limit sensor while stepping up stops the motor, resets the offset and
                        // raises alarms. The break leaves the switch at once, so the step stays
                        // here and the motion check below is skipped. If the stop is not accepted,
                        // the code falls through to the motion check.
                        if (IsLiftLimitSensor1 || IsLiftLimitSensor2)
                        {
                            if (MotorZ.Move_Stop(300) == true)
                            {
                                _pitchPosition = 0;
                                if (IsLiftLimitSensor1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0603_LD_TRAY_OUT_LIFT_UP_1_1_SENSOR_CHECK);
                                }
                                if (IsLiftLimitSensor2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0604_LD_TRAY_OUT_LIFT_UP_1_2_SENSOR_CHECK);
                                }
                                break;
                            }
                        }
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset) == true)
                            {
                                // The upward search ends at the first position where both in
                                // sensors are on; that point gets one final fixed lift.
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
                                // Out of tolerance: after the interlock message, S1420 adds
                                // another pitch and moves again.
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Down can't run.", string.Format("LD Tray Out Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                                Step = LiftOutSteps.S1420_LIFT_PITCH_UP;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S1430_LIFT_PITCH_LAST_UP:
                    {
                        // The final move adds LD_Empty_Tray_Move_Last_Pitch on top of the offset
                        // the search found.
                        _pitchPosition += equipment.Setting.LD_Empty_Tray_Move_Last_Pitch;
                        MoveTrayInPosition(TrayInPosition + _pitchPosition);
                        Step = LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK;
                    }
                    break;
                case LiftOutSteps.S1435_LIFT_PITCH_LAST_UP_CHECK:
                    {
                        if (sequenceChangedTime.Seconds < 0.5)
                            return;

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(TrayInPosition + _pitchPosition, equipment.Setting.Inposition_Offset) == true)
                            {
                                // Both in sensors on after the final lift confirm the tray.
                                // Storing the count here makes S1400 wait for the next change.
                                if (IsLiftInSensor1 && IsLiftInSensor2)
                                {
                                    _trayCount = equipment.LoaderOutTrayCount;
                                    Step = LiftOutSteps.S1500_CLAMP;
                                }
                                else
                                {
                                    // The sensor that is off raises its alarm and the offset is
                                    // reset to 0. The step is kept, so the next check compares the
                                    // position with TrayInPosition itself.
                                    if (!IsLiftInSensor1)
                                    {
                                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0605_LD_TRAY_OUT_LIFT_UP_2_1_SENSOR_CHECK);
                                    }
                                    if (!IsLiftInSensor2)
                                    {
                                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0606_LD_TRAY_OUT_LIFT_UP_2_2_SENSOR_CHECK);
                                    }
                                    _pitchPosition = 0;
                                }
                            }
                            else
                            {
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Down can't run.", string.Format("LD Tray Out Lift is not down position({0}).", TrayInPosition + _pitchPosition));
                                // Removing the last pitch before going back to S1430 makes that
                                // step add it again, so the retry moves to the same target.
                                // Example: offset 1.0 and last pitch 0.3 give a target of +1.3;
                                // after a miss the offset is 1.0 again and S1430 brings it back to
                                // 1.3.
                                _pitchPosition -= equipment.Setting.LD_Empty_Tray_Move_Last_Pitch;
                                Step = LiftOutSteps.S1430_LIFT_PITCH_LAST_UP;
                            }
                        }
                    }
                    break;
                // Returns straight to idle without any action.
                case LiftOutSteps.S1440_TRAY_SCRAP_CHECK:
                    {
                        Step = LiftOutSteps.S0000_WAIT;
                    }
                    break;
                // The found tray is clamped and aligned again before its data is reported.
                case LiftOutSteps.S1500_CLAMP:
                    {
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
                    }
                    break;
                case LiftOutSteps.S1510_ALIGN_TOP_FORWARD:
                    {
                        if (AlignerTop.IsWorkEnd)
                        {
                            if (AlignerTop.IsForward)
                            {
                                Step = LiftOutSteps.S1600_TRAY_PANEL_DATA_SET;
                            }
                            else
                            {
                                AlignerTop.Forward();
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S1600_TRAY_PANEL_DATA_SET:
                    {
                        Step = LiftOutSteps.S1605_TRAY_PANEL_DATA_SET_CHECK;
                    }
                    break;
                case LiftOutSteps.S1605_TRAY_PANEL_DATA_SET_CHECK:
                    {
                        // When online the tray-in report is sent next; offline, loading ends here.
                        // The first-tray flag is cleared either way.
                        if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            if (IsFirstTray)
                            {
                                IsFirstTray = false;
                            }
                            Step = LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND;
                            break;
                        }

                        if (IsFirstTray)
                        {
                            IsFirstTray = false;
                        }
                        Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                    }
                    break;
                case LiftOutSteps.S1610_PORT_STATUS_CIM_SEND:
                    {
                        // Each CIM step goes to the end of loading as soon as CIM leaves Online,
                        // so a step cannot wait for a host that is no longer connected.
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                            break;
                        }
                        // Advances only when the send call returns true; otherwise the send is
                        // tried again on the next tick.
                        if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P02, En_Tray_Code.P, true, En_Port_Status.CMP, TrayID))
                        {
                            Step = LiftOutSteps.S1615_PORT_STATUS_CIM_SEND_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1615_PORT_STATUS_CIM_SEND_CHECK:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                            break;
                        }
                        // Waits for the acknowledgement of the PTSTR command. A negative result
                        // sends the port status again; a positive one goes on to the tray-in
                        // report.
                        if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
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
                    }
                    break;
                case LiftOutSteps.S1620_PANEL_IN_DATA_CIM_SEND:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                            break;
                        }
                        // Sends the tray-in message with the current TrayID; the step moves on
                        // only when the call returns true.
                        if (equipment.cim_client.Send_Panel_Tray_In("E123456", TrayID, "", "", En_Port_ID.P02))
                        {
                            Step = LiftOutSteps.S1625_PANEL_IN_DATA_CIM_SEND_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S1625_PANEL_IN_DATA_CIM_SEND_CHECK:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S1999_LIFT_MOVE_END;
                            break;
                        }
                        // Same ack/result handling as for PTSTR, here for PTINR; a negative result
                        // resends the tray-in message.
                        if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTINR))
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
                    }
                    break;
                case LiftOutSteps.S1999_LIFT_MOVE_END:
                    {
                        // Back to idle, where ExecuteAuto decides whether another tray can be
                        // loaded or the stack must be unloaded.
                        Step = LiftOutSteps.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Unloading machine. It reports the panel and port status to CIM when online, then frees
        /// the stack (unclamp, stacker back, align top back). It then checks the conveyor, sets the
        /// conveyor aligners, lowers the lift to its wait position and has the conveyor carry the
        /// stack away. Last it reports the port as empty and resets the tray count. It runs from
        /// ExecuteStep in every mode but Home.
        /// </summary>
        public void UnloadingTray()
        {
            switch (Step)
            {
                //Tray Unloading
                case LiftOutSteps.S2000_TRAY_UNLOADING_START:
                    {
                        // Offline skips all CIM steps and goes straight to releasing the tray.
                        if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND;
                            break;
                        }
                        Step = LiftOutSteps.S2200_UNCLAMP;
                    }
                    break;
                case LiftOutSteps.S2100_PANEL_REPORT_CIM_SEND:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2200_UNCLAMP;
                            break;
                        }
                        // Sends the panel report with the current TrayID; the next step waits for
                        // the PCMRT acknowledgement.
                        if (equipment.cim_client.Send_Panel_Form_Report("E12345678", TrayID, En_Port_ID.P02))
                        {
                            Step = LiftOutSteps.S2105_PANEL_REPORT_CIM_SEND_WAIT;
                        }
                    }
                    break;
                case LiftOutSteps.S2105_PANEL_REPORT_CIM_SEND_WAIT:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2200_UNCLAMP;
                            break;
                        }
                        // A negative PCMRT result sends the report again; a positive one moves on
                        // to the port status.
                        if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PCMRT))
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
                    }
                    break;

                case LiftOutSteps.S2110_PORT_STATUS_CIM_SEND:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2200_UNCLAMP;
                            break;
                        }
                        // Same port-status message that loading uses, sent before the stack is
                        // released.
                        if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P02, En_Tray_Code.P, true, En_Port_Status.CMP, TrayID))
                        {
                            Step = LiftOutSteps.S2115_PORT_STATUS_CIM_SEND_WAIT;
                        }
                    }
                    break;
                case LiftOutSteps.S2115_PORT_STATUS_CIM_SEND_WAIT:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2200_UNCLAMP;
                            break;
                        }
                        // As soon as the PTSTR result is positive, the stack is released; a
                        // negative result resends.
                        if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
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
                    }
                    break;
                // The holders are opened in the reverse of the loading order: clamp, stacker, then
                // align top.
                case LiftOutSteps.S2200_UNCLAMP:
                    {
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
                    }
                    break;
                case LiftOutSteps.S2210_STACKER_BACKWARD:
                    {
                        if (Stacker.IsWorkEnd)
                        {
                            if (Stacker.IsBackward)
                            {
                                Step = LiftOutSteps.S2220_ALIGN_TOP_BACKWARD;
                            }
                            else
                            {
                                Stacker.Backward();
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S2220_ALIGN_TOP_BACKWARD:
                    {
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
                    }
                    break;
                case LiftOutSteps.S2300_CONVEYOR_LIFT_SENSOR_CHECK:
                    {
                        // The lift does not lower while the conveyor already sees a tray; alarms
                        // repeat on each tick while the step is held.
                        if (equipment.loader.ConveyorOut.IsLiftInSensor || equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
                        {
                            if (equipment.loader.ConveyorOut.IsLiftInSensor)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0592_LD_TRAY_OUT_CONVEYOR_LIFT_IN_SENSOR_CHECK);
                            }
                            if (equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0593_LD_TRAY_OUT_CONVEYOR_LIFT_IN_COMPLETE_SENSOR_CHECK);
                            }
                        }
                        else
                        {
                            Step = LiftOutSteps.S2310_ALIGN_Y_FORWARD;
                        }
                    }
                    break;
                case LiftOutSteps.S2310_ALIGN_Y_FORWARD:
                    {
                        // The conveyor's Y aligner must be forward and its X aligner back before
                        // the stack is lowered onto the conveyor.
                        if (equipment.loader.ConveyorOut.AlignerY.IsWorkEnd)
                        {
                            if (equipment.loader.ConveyorOut.AlignerY.IsForward)
                            {
                                Step = LiftOutSteps.S2320_ALIGN_X_BACKWARD;
                            }
                            else
                            {
                                equipment.loader.ConveyorOut.AlignerY.Forward();
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S2320_ALIGN_X_BACKWARD:
                    {
                        if (equipment.loader.ConveyorOut.AlignerX.IsWorkEnd)
                        {
                            if (equipment.loader.ConveyorOut.AlignerX.IsBackward)
                            {
                                Step = LiftOutSteps.S2400_LIFT_DOWN;
                            }
                            else
                            {
                                equipment.loader.ConveyorOut.AlignerX.Backward();
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S2400_LIFT_DOWN:
                    {
                        // The step advances only after the motor accepts the move to the wait
                        // position.
                        if (MoveStayPosition())
                        {
                            Step = LiftOutSteps.S2405_LIFT_DOWN_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S2405_LIFT_DOWN_CHECK:
                    {
                        if (sequenceChangedTime.Seconds < 0.5)
                            return;

                        if (MotorZ.MotionComplete)
                        {
                            if (IsStayPosition == true)
                            {
                                // At the wait position, a tray seen by the conveyor is handed
                                // over. No tray goes straight to the port-status report, and that
                                // step itself passes on to the end when offline.
                                if (equipment.loader.ConveyorOut.IsLiftInSensor || equipment.loader.ConveyorOut.IsLiftInCompleteSensor)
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
                                // Out of tolerance: after the interlock message, the move to the
                                // wait position is commanded again.
                                Interlock_Manager.Add_Interlock_Msg("LD Tray Out Lift Unloading can't run.", "Lift is not wait position.");
                                Step = LiftOutSteps.S2400_LIFT_DOWN;
                            }
                        }
                    }
                    break;
                case LiftOutSteps.S2420_CONVEYOR_UNLOAD:
                    {
                        // The unload request is issued once; the next step only waits for the
                        // conveyor to become idle.
                        equipment.loader.ConveyorOut.Unload();
                        Step = LiftOutSteps.S2425_CONVEYOR_UNLOAD_CHECK;
                    }
                    break;
                case LiftOutSteps.S2425_CONVEYOR_UNLOAD_CHECK:
                    {
                        if (equipment.loader.ConveyorOut.IsWorkEnd)
                        {
                            // Zeroing _trayCount means any later count other than 0 is taken as a
                            // new tray in S1400.
                            _trayCount = 0;

                            if (equipment.cim_mode == En_Cim_Mode.Online)
                            {
                                Step = LiftOutSteps.S2500_PORT_STATUS_CIM_SEND;
                                break;
                            }
                            Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                        }
                    }
                    break;
                case LiftOutSteps.S2500_PORT_STATUS_CIM_SEND:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                            break;
                        }
                        // Reports the port status as empty, with an empty tray ID.
                        if (equipment.cim_client.Send_Port_Status("E12345678", En_Port_ID.P02, En_Tray_Code.P, true, En_Port_Status.EMP, ""))
                        {
                            Step = LiftOutSteps.S2505_PORT_STATUS_CIM_SEND_CHECK;
                        }
                    }
                    break;
                case LiftOutSteps.S2505_PORT_STATUS_CIM_SEND_CHECK:
                    {
                        if (equipment.cim_mode != En_Cim_Mode.Online)
                        {
                            Step = LiftOutSteps.S2999_TRAY_UNLOADING_END;
                            break;
                        }
                        if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.PTSTR))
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
                    }
                    break;
                case LiftOutSteps.S2999_TRAY_UNLOADING_END:
                    {
                        // Resetting the shared count makes ExecuteAuto see room for trays again
                        // and start loading. It also moves TrayInPosition back to UpPosition.
                        equipment.LoaderOutTrayCount = 0;
                        Step = LiftOutSteps.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts an absolute move to the configured wait position at the configured wait velocity.
        /// It returns the motor's answer, so callers move on only when the move is accepted.
        /// </summary>
        public bool MoveStayPosition()
        {
            object val;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Wait_Position, out val);
            double pos = double.Parse(String.Format("{0}", val));

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Wait_Velocity, out val);
            double vel = double.Parse(string.Format("{0}", val));
            return MotorZ.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// Moves to the given Z position at the process velocity; the position comes from the
        /// caller, normally TrayWaitPosition or TrayInPosition plus the search offset.
        /// </summary>
        public bool MoveTrayInPosition(double position)
        {
            object val;

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Process_Velocity, out val);
            double vel = double.Parse(String.Format("{0}", val));
            return MotorZ.Move_Absolute_Pos(position, vel);
        }

        /// <summary>
        /// Outside request to unload. It is accepted when the tray transfer is idle or this lift is
        /// waiting for a tray at S1400, and then replaces the current step with the unloading
        /// start. Otherwise it returns false and nothing changes.
        /// </summary>
        public bool Unload()
        {
            if (equipment.loader.TrayTransfer.IsWorkEnd || Step == LiftOutSteps.S1400_TRAY_TRANSFER_PLACE_WAIT)
            {
                Step = LiftOutSteps.S2000_TRAY_UNLOADING_START;
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
