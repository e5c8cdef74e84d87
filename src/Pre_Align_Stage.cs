/*
 * Runs a pre-align table that has two stages and six motor axes (X, Y and T for each stage) as a
 * state machine polled by repeated ExecuteStep calls. Each call first records step changes and
 * runs both stages' vacuum processes and scrap steps. It then acts on the unit mode: it resets in
 * Stop, freezes in Pause, homes in Home, and in Auto or Manual runs the load, film-judge,
 * pre-align and unload sequences. All four sequences share the single Step field, so only one
 * advances at a time, and each returns Step to WAIT at its end so ExecuteAuto can choose the next
 * from glass presence and the panel flags held in Panel_Info_Manager. Targets are read from shared
 * memory through equipment.sm, and the align_*_pos fields carry computed targets from a sequence's
 * start step to its move and check steps.
 */
using System;

using DIT.SharedMemory;

namespace TALVIZO
{
    /// <summary>
    /// Pre-align unit built on PreAlign. The base constructor receives the six axes in X1, Y1, T1,
    /// X2, Y2, T2 order plus the unit name, and the inherited MotorX1..MotorT2, Stage1/Stage2,
    /// UnitMode and timers are what every method here drives.
    /// </summary>
    public class Pre_Align_Stage : PreAlign
    {
        /// <summary>
        /// 현재 Step
        /// </summary>
        private PreAlignSteps _step = PreAlignSteps.S0000_WAIT;
        /// <summary>
        /// Sequnce 변경 시간을 판단하기 위함.
        /// </summary>
        private PreAlignSteps _oldStep = PreAlignSteps.S0000_WAIT;

        /// <summary>
        /// Home Step
        /// </summary>
        private PreAlignHomeSteps _homeStpe = PreAlignHomeSteps.S0000_WAIT;

        /// <summary>
        /// Scrap state for stage 1. It is kept apart from Step, so a scrap can run whatever the
        /// main sequence is doing. Seq_Stage1Step advances it on every ExecuteStep call in every
        /// mode, including Stop and Pause.
        /// </summary>
        private StageSteps _stage1Step = StageSteps.S0000_WAIT;
        /// <summary>
        /// Scrap state for stage 2, advanced by Seq_Stage2Step on the same terms as the stage 1
        /// state.
        /// </summary>
        private StageSteps _stage2Step = StageSteps.S0000_WAIT;

        /// <summary>
        ///  모터 x 1 align 위치 값
        /// </summary>
        private double align_x_1_pos = 0.0;
        /// <summary>
        ///  모터 y 1 align 위치 값
        /// </summary>
        private double align_y_1_pos = 0.0;
        /// <summary>
        ///  모터 t 1 align 위치 값
        /// </summary>
        private double align_t_1_pos = 0.0;
        /// <summary>
        ///  모터 x 2 align 위치 값
        /// </summary>
        private double align_x_2_pos = 0.0;
        /// <summary>
        ///  모터 y 2 align 위치 값
        /// </summary>
        private double align_y_2_pos = 0.0;
        /// <summary>
        /// 모터 t 2 align 위치 값
        /// </summary>
        private double align_t_2_pos = 0.0;

        /// <summary>
        /// 현재 Step
        /// </summary>
        public PreAlignSteps Step
        {
            get
            {
                return this._step;
            }
            set
            {
                // Assigning Step neither logs nor touches timers; ExecuteStep notices the change
                // by comparing against _oldStep at the start of its next call.
                this._step = value;
            }
        }

        /// <summary>
        /// Cell Place 가능 여부.
        /// </summary>
        public bool IsPlaceEnable
        {
            get
            {
                // True only while the load sequence sits at the panel-exist step, which is reached
                // after all six axes were confirmed at their loading positions and lasts until
                // glass is detected.
                if (Step == PreAlignSteps.S1400_PANEL_EXIST_CHECK)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Reports the unit idle only at WAIT, which every sequence's END step and Init_Seq return
        /// to; home progress and the two scrap states are not considered.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                // Stage Sequenece end step.
                if (Step == PreAlignSteps.S0000_WAIT)
                    return true;
                else
                    return false;
            }
        }

        public override bool IsStayPosition
        {
            get
            {
                // Requires all six axes to be within Inposition_Offset of their loading positions.
                // Each of these properties re-reads the target from shared memory on every access,
                // and the T targets follow the recipe's Pre_Align_CW.
                if (this.IsMotorX1LoadPosition &&
                   this.IsMotorY1LoadPosition &&
                   this.IsMotorT1LoadPosition &&
                   this.IsMotorX2LoadPosition &&
                   this.IsMotorY2LoadPosition &&
                   this.IsMotorT2LoadPosition)
                {
                    return true;
                }
                else {
                    return false;
                }

            }
        }

        /// <summary>
        /// Stage 1's panel record is not stored in this object; reads and writes go to
        /// Panel_Info_Manager under the stage 1 name, so every user of that name shares one record.
        /// The scrap sequence replaces it with a new Panel_Info.
        /// </summary>
        public override Panel_Info Panel1
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Pre_Align_Stage_1);
            }
            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.Pre_Align_Stage_1, value);
            }
        }

        /// <summary>
        /// Stage 2's panel record, shared through Panel_Info_Manager under the stage 2 name in the
        /// same way as Panel1.
        /// </summary>
        public override Panel_Info Panel2
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Pre_Align_Stage_2);
            }
            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.Pre_Align_Stage_2, value);
            }
        }
        public Pre_Align_Stage(Equipment equipment) : base(equipment, MotorAxis.Pre_Align_Stage_X_1, MotorAxis.Pre_Align_Stage_Y_1, MotorAxis.Pre_Align_Stage_T_1,  MotorAxis.Pre_Align_Stage_X_2, MotorAxis.Pre_Align_Stage_Y_2, MotorAxis.Pre_Align_Stage_T_2, "Pre_Align_Stage")
        {
            // Step and _oldStep start equal, so the first ExecuteStep call does not write a
            // step-change log entry.
            Step = PreAlignSteps.S0000_WAIT;
            _oldStep = PreAlignSteps.S0000_WAIT;
            // Binds each stage to its vacuum valve output, blow valve output, vacuum sensor input
            // and alarm. MonitoringStatus raises the same alarm numbers when a valve is on but its
            // sensor is off.
            Stage1.Initialize(OutputData.Pre_Align_Stage_1_Vaccum_On_Sol_Valve, OutputData.Pre_Align_Stage_1_Blow_On_Sol_Valve, InputData.Pre_Align_Stage_1_Vaccum_On_Check, En_Alarm_List.AL_0670_PRE_ALIGN_STAGE_1_VACUUM_ON_CHECK);
            Stage2.Initialize(OutputData.Pre_Align_Stage_2_Vaccum_On_Sol_Valve, OutputData.Pre_Align_Stage_2_Blow_On_Sol_Valve, InputData.Pre_Align_Stage_2_Vaccum_On_Check, En_Alarm_List.AL_0671_PRE_ALIGN_STAGE_2_VACUUM_ON_CHECK);

            // jog 조건 처리
            this.pauseDisableList.Add(PreAlignSteps.S1110_POSITION_CHECK);
            // Steps in pauseDisableList keep running when the equipment enters Pause. All four are
            // position-check steps that wait for motion to finish, so ExecuteStep delays the
            // unit's pause until the sequence has moved past such a check.
            this.pauseDisableList.Add(PreAlignSteps.S3120_X_POSITION_CHECK);
            this.pauseDisableList.Add(PreAlignSteps.S3220_Y_POSITION_CHECK);
            this.pauseDisableList.Add(PreAlignSteps.S3320_T_POSITION_CHECK);

            // All six axes get the same two delegates. Both return true exactly when a non-Master
            // user has a door open, the same condition MonitoringStatus uses to stop moving axes.
            MotorX1.Check_Jog_Interlock = Jog_Interlock;
            MotorX1.Check_Move_Interlock = Move_Interlock;

            MotorY1.Check_Jog_Interlock = Jog_Interlock;
            MotorY1.Check_Move_Interlock = Move_Interlock;

            MotorT1.Check_Jog_Interlock = Jog_Interlock;
            MotorT1.Check_Move_Interlock = Move_Interlock;

            MotorX2.Check_Jog_Interlock = Jog_Interlock;
            MotorX2.Check_Move_Interlock = Move_Interlock;

            MotorY2.Check_Jog_Interlock = Jog_Interlock;
            MotorY2.Check_Move_Interlock = Move_Interlock;

            MotorT2.Check_Jog_Interlock = Jog_Interlock;
            MotorT2.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Returns true only when the user level is not Master and the equipment reports a door
        /// open. A Master user is never blocked here.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same user-level and door condition as Move_Interlock, so jog and move checks
        /// always agree.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened == true)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 상태 Status Clear
        /// </summary>
        public void Init_Seq()
        {
            // Returns the main sequence and the home sequence to their idle steps. The scrap
            // states and isHomeComplete are left as they are; ExecuteStep clears isHomeComplete
            // itself when the unit is stopped.
            this.Step = PreAlignSteps.S0000_WAIT;
            this._homeStpe = PreAlignHomeSteps.S0000_WAIT;
        }


        /// <summary>
        /// Pre_Align_Stage Auto Mode
        /// </summary>
        public void ExecuteAuto()
        {
            // Ready, 모든 Step이 완료되었을 경우
            if (Step == PreAlignSteps.S0000_WAIT)
            {
                // loader의 Tr1상승 || loader의 Tr2상승
                // || before의 Tr1상승 || before의 Tr2상승
                // || before의 ReverseStage Ready 위치가 아니면 리턴.
                if (!(equipment.loader.Handler1.Picker1.IsUp &&
                    equipment.loader.Handler1.Picker2.IsUp &&
                 equipment.before.Handler2.Picker1.IsUp &&
                 equipment.before.Handler2.Picker2.IsUp) ||
                 (equipment.before.ReverseStage.IsStayPosition == false))
                {
                    // If any of the four pickers is down, or the reverse stage is away from its
                    // stay position, Step stays at WAIT for this call and the whole test repeats
                    // on the next call.
                    return;
                }

                // 패널 정보, Sensor 정보를 통해 Pre Align Stage에 유리 존재하는지 체크.
                if (IsExist)
                {
                    // 패널1, 패널2가 Film_Judge 진행 완료가 되지 않았을 경우 Step 진행.
                    // 단, 현재  IsExist가 true이나, 실제 Stage에서 유리가 감지되지 않았을 경우 패널 정보가 없거나
                    // 그렇지 않은 경우 작업할 경우를 고려
                    if ((equipment.Mode.Film_Judge_Skip) ||
                        ((!Stage1.IsExist || Panel1.Film_Judge_Ack) && (!Stage2.IsExist || Panel2.Film_Judge_Ack)))
                    {
                        // Chooses the next sequence once film judging is done or skipped. Example:
                        // Film_Judge_Skip is off, stage 1 holds glass whose Film_Judge_Ack is set,
                        // and stage 2 is empty, so the gate passes. If the recipe wants loading
                        // reversal and Panel1.Ld_Reverse is false, Step goes to the empty check
                        // and waits for the glass to leave. Otherwise, Pre_Align_Ack on panel 1
                        // (or Pre_Align_Skip) starts unload, and a missing ack starts alignment.
                        if (equipment.Cur_Main_Recipe.tray_info.Ld_Reverse &&
                       ((Stage1.IsExist && !Panel1.Ld_Reverse)
                       || (Stage2.IsExist && !Panel2.Ld_Reverse)))
                        {
                            // 패널 Empty check
                            Step = PreAlignSteps.S2200_PANEL_EMPTY_CHECK;
                        }
                        // 패널1, 패널2가 Pre_Align 진행 완료가 되지 않았을 경우 Step 진행.
                        // 단, 현재  IsExist가 true이나, 실제 Stage에서 유리가 감지되지 않았을 경우 패널 정보가 없거나
                        // 그렇지 않은 경우 작업할 경우를 고려
                        else if ((equipment.Mode.Pre_Align_Skip) ||
                            ((!Stage1.IsExist || Panel1.Pre_Align_Ack) && (!Stage2.IsExist || Panel2.Pre_Align_Ack)))
                        {
                            // Unload Sequence 시작
                            Step = PreAlignSteps.S4000_PANEL_UNLOAD_START;
                        }
                        else
                        {
                            // Align Sequence 시작
                            Step = PreAlignSteps.S3000_PRE_ALIGN_START;
                        }
                    }
                    else
                    {
                        // Film Judge Sequene Start
                        Step = PreAlignSteps.S2000_FILM_JUDGE_START;
                    }
                }
                else
                {
                    // Load Sequence Start
                    Step = PreAlignSteps.S1000_PANEL_LOAD_START;
                }
            }

        }

        /// <summary>
        /// 모니터링 하면서 처리 하여야할 것.
        /// </summary>
        public override void MonitoringStatus()
        {
            // Vacuum is checked only in Auto or Manual, and only while that stage's own process
            // reports work end. An alarm is raised whenever the valve output is on but the vacuum
            // sensor reads off.
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Stage Vaccum Sensor Monitoring.
                // 현재는 Check 하나로 처리.
                if (Stage1.IsWorkEnd)
                {
                    if (Stage1.VacuumSolOn && !Stage1.IsVacuumSensor)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0670_PRE_ALIGN_STAGE_1_VACUUM_ON_CHECK);
                }
                if (Stage2.IsWorkEnd)
                {
                    if (Stage2.VacuumSolOn && !Stage2.IsVacuumSensor)
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0671_PRE_ALIGN_STAGE_2_VACUUM_ON_CHECK);
                }
            }

            // 문열림 감지시~
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened == true)
            {
                // Runs in every unit mode, Home included. Only axes still moving get a stop
                // command, and Step is not changed, so any sequence resumes from its current step
                // on later calls.
                if (!MotorX1.MotionComplete) MotorX1.Move_Stop();
                if (!MotorY1.MotionComplete) MotorY1.Move_Stop();
                if (!MotorT1.MotionComplete) MotorT1.Move_Stop();
                if (!MotorX2.MotionComplete) MotorX2.Move_Stop();
                if (!MotorY2.MotionComplete) MotorY2.Move_Stop();
                if (!MotorT2.MotionComplete) MotorT2.Move_Stop();
            }
        }

        /// <summary>
        /// Per-cycle entry point. Its order matters: step-change bookkeeping comes first, then the
        /// stage processes and scrap steps run in every mode, and only then is the unit mode
        /// dispatched.
        /// </summary>
        public override void ExecuteStep()
        {
            // On a step change, restarts sequenceChangedTime so it measures time spent in the new
            // step, and writes the step name to the log once. A step set later in the same call is
            // logged on the following call.
            if (_oldStep != Step)
            {
                this.sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Stage Work 진행.
            Stage1.ExecuteProcess();
            // These four calls come before the mode dispatch, so stage vacuum work and scrap
            // sequences keep advancing in Stop, Pause and Home.
            Stage2.ExecuteProcess();
            // Stage Scrap Step.
            Seq_Stage1Step();
            Seq_Stage2Step();

            // Sequence Mode가 Manual, Home일 경우 아래 Sequence 사용 금지
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                // Every call in Stop returns Step and the home step to WAIT and clears
                // isHomeComplete. The next Home run therefore homes all axes again from the status
                // check.
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Stops the step timer so time spent paused does not count toward the current
                // step. No sequence runs and Step is kept, so the sequence continues where it was
                // when the mode changes back.
                sequenceChangedTime.Stop();
                // Pause 처리.
                return;
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Home 관련 조건 작성.
                if (!IsHomeComplete)
                {
                    // Home mode only drives the home state machine until IsHomeComplete reports
                    // true; the main Step is not advanced here.
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // sequence 진행시간 카운트 다운.
                sequenceChangedTime.Start();

                #region Pause 관련 처리 루틴.


                // An equipment-wide pause reaches this unit only when the current step is outside
                // pauseDisableList. Example: while Step is S3120 waiting for X motion, the
                // sequences keep running; once Step becomes S3200, the next call sets UnitMode to
                // Pause.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(this.Step))
                    {
                        // From the next call on, ExecuteStep takes the Pause branch instead of
                        // running the sequences.
                        UnitMode = En_Equipment_Mode.Pause;

                        return;
                    }
                }


                #endregion

                // In Manual, ExecuteAuto is not called, so no new sequence starts. A sequence
                // already past WAIT still runs to its end through the calls below.
                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    // ExecuteAuto only acts at WAIT. The four sequence methods below each handle
                    // only their own steps and ignore the rest, so a start step chosen here is
                    // usually advanced by its sequence within this same call.
                    ExecuteAuto();
                }

                // Panel Load Sequence
                Seq_Load();

                // FilmJudge Sequence
                Seq_FilmJudge();

                // Align Sequence
                Seq_PreAlign();

                // Panel UnLoad Sequence
                Seq_Unload();
            }



        }

        /// <summary>
        /// Each call performs at most one home case. The chain checks errors and power, homes the X
        /// pair, then the Y pair, then the T pair, moves all six axes to their loading positions,
        /// verifies them and finally sets isHomeComplete.
        /// </summary>
        private void ExecuteHome()
        {
            switch (_homeStpe)
            {
                case PreAlignHomeSteps.S0000_WAIT:
                    // The home machine idles at WAIT until Home mode calls it, then starts with
                    // the status check.
                    this._homeStpe = PreAlignHomeSteps.S1000_STATUS_CHECK;
                    break;
                case PreAlignHomeSteps.S1000_STATUS_CHECK:

                    // Error, Status Check
                    if (this.MotorX1.ErrorStop
                        || this.MotorY1.ErrorStop
                        || this.MotorT1.ErrorStop
                        || this.MotorX2.ErrorStop
                        || this.MotorY2.ErrorStop
                        || this.MotorT2.ErrorStop)
                    {
                        // Every axis in error stop raises its own alarm, so several alarms can
                        // appear together. The step stays at the status check and repeats it on
                        // each call until no axis reports an error stop.
                        if (this.MotorX1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0231_PRE_ALIGN_STAGE_X_1_ERROR_STOP);
                        }
                        if (this.MotorY1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0241_PRE_ALIGN_STAGE_Y_1_ERROR_STOP);
                        }
                        if (this.MotorT1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0251_PRE_ALIGN_STAGE_T_1_ERROR_STOP);
                        }
                        if (this.MotorX2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0261_PRE_ALIGN_STAGE_X_2_ERROR_STOP);
                        }
                        if (this.MotorY2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0271_PRE_ALIGN_STAGE_Y_2_ERROR_STOP);
                        }
                        if (this.MotorT2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0281_PRE_ALIGN_STAGE_T_2_ERROR_STOP);
                        }

                        // 에러 스탑인 경우 리턴.
                        return;
                    }

                    // Power OFF, Status Check
                    if (!this.MotorX1.PowerOn
                        || !this.MotorY1.PowerOn
                        || !this.MotorT1.PowerOn
                        || !this.MotorX2.PowerOn
                        || !this.MotorY2.PowerOn
                        || !this.MotorT2.PowerOn)
                    {
                        // Each axis with power off raises its own alarm, and the step repeats the
                        // check until all six report power on.
                        if (!this.MotorX1.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0230_PRE_ALIGN_STAGE_X_1_POWER_OFF);
                        }
                        if (!this.MotorY1.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0240_PRE_ALIGN_STAGE_Y_1_POWER_OFF);
                        }
                        if (!this.MotorT1.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0250_PRE_ALIGN_STAGE_T_1_POWER_OFF);
                        }
                        if (!this.MotorX2.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0260_PRE_ALIGN_STAGE_X_2_POWER_OFF);
                        }
                        if (!this.MotorY2.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0270_PRE_ALIGN_STAGE_Y_2_POWER_OFF);
                        }
                        if (!this.MotorT2.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0280_PRE_ALIGN_STAGE_T_2_POWER_OFF);
                        }

                        // Power가 On이 아닌 경우 리턴.
                        return;
                    }

                    // Error and power checks both passed for all six axes, so homing starts with
                    // the X pair.
                    this._homeStpe = PreAlignHomeSteps.S2000_X_HOME_START;
                    break;
                case PreAlignHomeSteps.S2000_X_HOME_START:
                    // X2.Home is called only after X1.Home returns true. If X2 returns false, both
                    // are called again on the next call, and the timer restarts only once both
                    // have accepted.
                    if (this.MotorX1.Home())
                        if (this.MotorX2.Home())
                        {
                            this.homeCheckedTime.Restart();
                            this._homeStpe = PreAlignHomeSteps.S2100_X_HOME_CHECK;
                        }
                    break;
                case PreAlignHomeSteps.S2100_X_HOME_CHECK:
                    // Waits until homeCheckedTime reports at least one second before reading the
                    // homing status.
                    if (this.homeCheckedTime.Seconds < 1)
                        return;

                    // There is no time limit here: the step stays until both X axes report
                    // IsHomed. An axis still homing is left alone, and an alarm is raised only for
                    // an axis that has stopped homing and is in error stop.
                    if (!this.MotorX1.IsHomed || !this.MotorX2.IsHomed)
                    {
                        if (!this.MotorX1.Homing && this.MotorX1.ErrorStop)
                        { //ErrorStop
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0231_PRE_ALIGN_STAGE_X_1_ERROR_STOP);
                        }

                        if (!this.MotorX2.Homing && this.MotorX2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0261_PRE_ALIGN_STAGE_X_2_ERROR_STOP);
                        }
                    }
                    else
                    {
                        this._homeStpe = PreAlignHomeSteps.S2200_Y_HOME_START;
                    }
                    break;
                // The Y pair repeats the X pattern, and the step chain fixes the order X, then Y,
                // then T.
                case PreAlignHomeSteps.S2200_Y_HOME_START:
                    if (this.MotorY1.Home())
                        if (this.MotorY2.Home())
                        {
                            this.homeCheckedTime.Restart();
                            this._homeStpe = PreAlignHomeSteps.S2300_Y_HOME_CHECK;
                        }
                    break;
                // Same one-second wait and per-axis error-stop alarms as the X check, applied to
                // the Y pair.
                case PreAlignHomeSteps.S2300_Y_HOME_CHECK:
                    if (this.homeCheckedTime.Seconds < 1)
                        return;

                    if (!this.MotorY1.IsHomed || !this.MotorY2.IsHomed)
                    {
                        if (!this.MotorY1.Homing && this.MotorY1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0241_PRE_ALIGN_STAGE_Y_1_ERROR_STOP);
                        }

                        if (!this.MotorY2.Homing && this.MotorY2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0271_PRE_ALIGN_STAGE_Y_2_ERROR_STOP);
                        }
                    }
                    else
                    {
                        this._homeStpe = PreAlignHomeSteps.S2400_T_HOME_START;
                    }
                    break;
                // The T pair is homed last, in the same pattern as X and Y.
                case PreAlignHomeSteps.S2400_T_HOME_START:
                    if (this.MotorT1.Home())
                        if (this.MotorT2.Home())
                        {
                            this.homeCheckedTime.Restart();
                            this._homeStpe = PreAlignHomeSteps.S2500_T_HOME_CHECK;
                        }
                    break;
                // Same wait and alarm handling for the T pair; success moves on to the
                // loading-position move.
                case PreAlignHomeSteps.S2500_T_HOME_CHECK:
                    if (this.homeCheckedTime.Seconds < 1)
                        return;

                    if (!this.MotorT1.IsHomed || !this.MotorT2.IsHomed)
                    {
                        if (!this.MotorT1.Homing && this.MotorT1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0251_PRE_ALIGN_STAGE_T_1_ERROR_STOP);
                        }

                        if (!this.MotorT2.Homing && this.MotorT2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0281_PRE_ALIGN_STAGE_T_2_ERROR_STOP);
                        }
                    }
                    else
                    {
                        this._homeStpe = PreAlignHomeSteps.S3000_MOVE_LOAD_POSITION;
                    }
                    break;
                case PreAlignHomeSteps.S3000_MOVE_LOAD_POSITION:
                    // The moves are nested: the X pair is commanded first, then Y, then T. If any
                    // call returns false, every call up to it is repeated on the next call. The T
                    // targets depend on the recipe's Pre_Align_CW.
                    if (Move_X_1_Cell_Loading_Position() && Move_X_2_Cell_Loading_Position())
                        if (Move_Y_1_Cell_Loading_Position() && Move_Y_2_Cell_Loading_Position())
                            if (Move_T_1_Cell_Loading_Position() && Move_T_2_Cell_Loading_Position())
                            {
                                this.homeCheckedTime.Restart();
                                this._homeStpe = PreAlignHomeSteps.S3100_POSITION_CHECK;
                            }
                    break;
                case PreAlignHomeSteps.S3100_POSITION_CHECK:
                    // After the one-second wait, error stops are checked again on all axes before
                    // any position is judged.
                    if (this.homeCheckedTime.Seconds < 1)
                        return;

                    // Error, Status Check
                    if (this.MotorX1.ErrorStop
                            || this.MotorY1.ErrorStop
                            || this.MotorT1.ErrorStop
                            || this.MotorX2.ErrorStop
                            || this.MotorY2.ErrorStop
                            || this.MotorT2.ErrorStop)
                    {
                        if (this.MotorX1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0231_PRE_ALIGN_STAGE_X_1_ERROR_STOP);
                        }
                        if (this.MotorY1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0241_PRE_ALIGN_STAGE_Y_1_ERROR_STOP);
                        }
                        if (this.MotorT1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0251_PRE_ALIGN_STAGE_T_1_ERROR_STOP);
                        }
                        if (this.MotorX2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0261_PRE_ALIGN_STAGE_X_2_ERROR_STOP);
                        }
                        if (this.MotorY2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0271_PRE_ALIGN_STAGE_Y_2_ERROR_STOP);
                        }
                        if (this.MotorT2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0281_PRE_ALIGN_STAGE_T_2_ERROR_STOP);
                        }

                        // 에러 스탑인 경우 리턴.
                        return;
                    }

                    // Once all six axes have stopped, each one outside its loading position adds
                    // its own interlock message. The step stays here and the check runs again on
                    // later calls.
                    if (this.MotorX1.MotionComplete &&
                        this.MotorY1.MotionComplete &&
                        this.MotorT1.MotionComplete &&
                        this.MotorX2.MotionComplete &&
                        this.MotorY2.MotionComplete &&
                        this.MotorT2.MotionComplete)
                    {
                        // Stage Load 위치에 있는지 체크.
                        if (IsMotorX1LoadPosition &&
                            IsMotorY1LoadPosition &&
                            IsMotorT1LoadPosition &&
                            IsMotorX2LoadPosition &&
                            IsMotorY2LoadPosition &&
                            IsMotorT2LoadPosition)
                        {
                            // All six axes are at their loading positions, so the next call
                            // completes homing.
                            this._homeStpe = PreAlignHomeSteps.S9999_END;
                        }
                        else
                        {
                            if (!IsMotorX1LoadPosition)
                            {
                                Interlock_Manager.Add_Interlock_Msg("Pre Align Home can't run.", "Pre Align X 1 is not load position.");
                            }
                            if (!IsMotorY1LoadPosition)
                            {
                                Interlock_Manager.Add_Interlock_Msg("Pre Align Home can't run.", "Pre Align Y 1 is not load position.");
                            }
                            if (!IsMotorT1LoadPosition)
                            {
                                Interlock_Manager.Add_Interlock_Msg("Pre Align Home can't run.", "Pre Align T 1 is not load position.");
                            }
                            if (!IsMotorX2LoadPosition)
                            {
                                Interlock_Manager.Add_Interlock_Msg("Pre Align Home can't run.", "Pre Align X 2 is not load position.");
                            }
                            if (!IsMotorY2LoadPosition)
                            {
                                Interlock_Manager.Add_Interlock_Msg("Pre Align Home can't run.", "Pre Align Y 2 is not load position.");
                            }
                            if (!IsMotorT2LoadPosition)
                            {
                                Interlock_Manager.Add_Interlock_Msg("Pre Align Home can't run.", "Pre Align T 2 is not load position.");
                            }
                        }
                    }
                    break;
                case PreAlignHomeSteps.S9999_END:
                    // With the home step back at WAIT, a later Home run that follows a Stop (which
                    // clears the flag) begins again at the status check.
                    isHomeComplete = true;
                    this._homeStpe = PreAlignHomeSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Pre_Align_Stage 로딩 시퀀스
        /// 1. stage가 놓이는 위치로 모터 x, y를 이동 후 체크
        /// 2. 유리 감지 확인 IO
        /// </summary>
        public void Seq_Load()
        {
            // Load sequence: moves all six axes to their loading positions, confirms them, then
            // waits at the panel-exist step, during which IsPlaceEnable is true, until glass is
            // detected.
            switch (Step)
            {
                case PreAlignSteps.S1000_PANEL_LOAD_START:
                    // Start step only hands over to the move step.
                    Step = PreAlignSteps.S1100_MOVE_STAY_POSITION;
                    break;
                case PreAlignSteps.S1100_MOVE_STAY_POSITION:

                    // Same nested X, Y, T order as the home move. The step advances only after all
                    // six move calls have returned true in one call.
                    if (Move_X_1_Cell_Loading_Position() && Move_X_2_Cell_Loading_Position())
                        if (Move_Y_1_Cell_Loading_Position() && Move_Y_2_Cell_Loading_Position())
                            if (Move_T_1_Cell_Loading_Position() && Move_T_2_Cell_Loading_Position())
                                Step = PreAlignSteps.S1110_POSITION_CHECK;


                    break;
                case PreAlignSteps.S1110_POSITION_CHECK:

                    // Waits until all six axes have stopped. If any axis is outside
                    // Inposition_Offset, Step goes back to the move step to command the moves
                    // again, with no limit on the number of attempts.
                    if (
                        MotorX1.MotionComplete &&
                        MotorX2.MotionComplete &&
                        MotorY1.MotionComplete &&
                        MotorY2.MotionComplete &&
                        MotorT1.MotionComplete &&
                        MotorT2.MotionComplete)
                    {
                        // Stage Load 위치에 있는지 체크.
                        if (IsMotorX1LoadPosition &&
                            IsMotorX2LoadPosition &&
                            IsMotorY1LoadPosition &&
                            IsMotorY2LoadPosition &&
                            IsMotorT1LoadPosition &&
                            IsMotorT2LoadPosition)
                        {
                            Step = PreAlignSteps.S1400_PANEL_EXIST_CHECK;
                        }
                        else
                            Step = PreAlignSteps.S1100_MOVE_STAY_POSITION;
                    }

                    break;
                // Waits until both stage processes report work end and IsExist is true.
                // IsPlaceEnable is true only during this step.
                case PreAlignSteps.S1400_PANEL_EXIST_CHECK:
                    // 1번, 2번 Stage Sequence Work End 일 경우...
                    if (Stage1.IsWorkEnd && Stage2.IsWorkEnd)
                        if (IsExist)
                        {
                            // Glass is present, so the load sequence can finish.
                            Step = PreAlignSteps.S1999_PANEL_LOAD_END;
                        }

                    break;
                case PreAlignSteps.S1999_PANEL_LOAD_END:
                    // Back at WAIT, IsExist is now true, so the next ExecuteAuto pass in Auto
                    // chooses film judge, reversal handling, alignment or unload.
                    Step = PreAlignSteps.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pre_Align_Stage Film Judge Sequence
        /// </summary>
        public void Seq_FilmJudge()
        {
            // Film-judge sequence: waits for the judge result flags, then either finishes or waits
            // for reversed-load glass to be taken away.
            switch (Step)
            {
                case PreAlignSteps.S2000_FILM_JUDGE_START:
                    // Start step only hands over to the check step.
                    Step = PreAlignSteps.S2100_FILM_JUDGE_CHECK;
                    break;
                // Uses the same gate as ExecuteAuto: skip mode, or every stage that holds glass
                // has Film_Judge_Ack set. While the gate fails, Step stays at this check.
                case PreAlignSteps.S2100_FILM_JUDGE_CHECK:
                    // 1번 Stage Film Judge Skip Flag가 false이거나,
                    // 2번 Stage Film Judge Skip Flag가 false일 경우 조건 통과
                    if (equipment.Mode.Film_Judge_Skip || (
                        (!Stage1.IsExist || Panel1.Film_Judge_Ack) && (!Stage2.IsExist || Panel2.Film_Judge_Ack)))
                    {
                        // Film Judge 2가 비전 검사 중일때는 못 갖고 가야됨
                        if (equipment.loader.Handler1.Step >= LoaderHandler1Steps.S6000_PRE_ALIGN_FILM_JUDGE_START &&
                            equipment.loader.Handler1.Step <= LoaderHandler1Steps.S6999_PRE_ALIGN_FILM_JUDGE_END)
                        {
                            // Step is held here while loader Handler1's step lies in the inclusive
                            // S6000..S6999 range. This relies on the declared order of those enum
                            // values; for example, S6500 holds the step and S7000 releases it.
                            break;
                        }

                        // 로딩할 때, 뒤집기 사용하는 지 확인 후 패널 정보, IO 신호를 통해 뒤집힌 채로 들어왔는지
                        // 체크.
                        if (equipment.Cur_Main_Recipe.tray_info.Ld_Reverse &&
                            ((Stage1.IsExist && !Panel1.Ld_Reverse)
                            || (Stage2.IsExist && !Panel2.Ld_Reverse)))
                        {
                            // 패널 Empty check
                            Step = PreAlignSteps.S2200_PANEL_EMPTY_CHECK;
                        }
                        else
                        {
                            // No reversal mismatch, so film judging ends and ExecuteAuto decides
                            // the next sequence.
                            Step = PreAlignSteps.S2999_FILM_JUDGE_END;
                        }
                    }
                    break;
                // Nothing here removes glass. The step waits until both stage processes are idle
                // and IsExist reads false, after which ExecuteAuto starts a new load.
                case PreAlignSteps.S2200_PANEL_EMPTY_CHECK:
                    // 1번, 2번 Stage Sequence Work End 일 경우...
                    if (Stage1.IsWorkEnd && Stage2.IsWorkEnd)
                        // IsExist = false일 경우
                        if (!IsExist)
                        {
                            Step = PreAlignSteps.S2999_FILM_JUDGE_END;
                        }
                    break;
                case PreAlignSteps.S2999_FILM_JUDGE_END:
                    // Returns to WAIT so ExecuteAuto can choose again.
                    Step = PreAlignSteps.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pre_Align_Stage Pre Align Sequence
        /// </summary>
        public void Seq_PreAlign()
        {
            // Align sequence: computes offset targets once, moves the X pair, then Y, then T,
            // checking each pair before the next, then waits for the align results.
            switch (Step)
            {
                // Target = loading position + recipe pre-align offset (Left for stage 1, Right for
                // stage 2), rounded to three decimals through ToString("F3") and Double.Parse.
                // Example: X loading 120.457 + offset 0.2497 = 120.7067, stored as 120.707.
                case PreAlignSteps.S3000_PRE_ALIGN_START:
                    //loading 위치 + Align offset
                    align_x_1_pos = Double.Parse((Get_Loading_Position_X_1() + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Offset_Left_X).ToString("F3"));
                    // The Y and T targets follow the same rule. The T loading value is the one
                    // chosen by Pre_Align_CW, and it is rounded only once, here, after the offset
                    // is added.
                    align_y_1_pos = Double.Parse((Get_Loading_Position_Y_1() + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Offset_Left_Y).ToString("F3"));
                    align_t_1_pos = Double.Parse((Get_Loading_Position_T_1() + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Offset_Left_T).ToString("F3"));

                    //2
                    align_x_2_pos = Double.Parse((Get_Loading_Position_X_2() + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Offset_Right_X).ToString("F3"));
                    align_y_2_pos = Double.Parse((Get_Loading_Position_Y_2() + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Offset_Right_Y).ToString("F3"));
                    align_t_2_pos = Double.Parse((Get_Loading_Position_T_2() + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Offset_Right_T).ToString("F3"));

                    // Targets are now fixed in the fields, so a retried move reuses them without
                    // reading the recipe again.
                    Step = PreAlignSteps.S3100_MOVE_X_BEFORE_POSITION;
                    break;
                case PreAlignSteps.S3100_MOVE_X_BEFORE_POSITION:
                    // Moves use Setting.Pre_Align_Speed rather than the loading velocities. X2 is
                    // commanded only after X1 returns true, and if either returns false, both
                    // calls repeat on the next call.
                    if (MotorX1.Move_Absolute_Pos(align_x_1_pos, equipment.Setting.Pre_Align_Speed)
                        && MotorX2.Move_Absolute_Pos(align_x_2_pos, equipment.Setting.Pre_Align_Speed))
                        Step = PreAlignSteps.S3120_X_POSITION_CHECK;
                    break;
                case PreAlignSteps.S3120_X_POSITION_CHECK:

                    // While either X axis is still moving, the method returns with Step unchanged.
                    // Once both have stopped, a position outside Inposition_Offset sends Step back
                    // to command the move again.
                    if (MotorX1.MotionComplete && MotorX2.MotionComplete)
                    {
                        //Motion이 완료된 경우 현재 X 모터의 위치값이 Stage1의 Align X위치 값과 동일한지 체크.
                        if (MotorX1.Is_Inposition(align_x_1_pos, equipment.Setting.Inposition_Offset)
                            && MotorX2.Is_Inposition(align_x_2_pos, equipment.Setting.Inposition_Offset))
                        {
                            // Both X axes are in position, so the Y pair moves next.
                            Step = PreAlignSteps.S3200_MOVE_Y_BEFORE_POSITION;
                        }
                        else
                        {
                            // 위치 값이 다를 경우.
                            // Align X위치로 이동한 후 위치값이 다르면 축의 문제이므로 Move 한후 에러 스탑 체크를
                            // 하므로 위치값이 다른 경우는 리턴
                            Step = PreAlignSteps.S3100_MOVE_X_BEFORE_POSITION;
                        }
                    }
                    else return;

                    break;
                case PreAlignSteps.S3200_MOVE_Y_BEFORE_POSITION:
                    // Same rule for the Y pair, which moves only after the X pair has been
                    // confirmed in position.
                    if (MotorY1.Move_Absolute_Pos(align_y_1_pos, equipment.Setting.Pre_Align_Speed)
                        && MotorY2.Move_Absolute_Pos(align_y_2_pos, equipment.Setting.Pre_Align_Speed))
                    {
                        Step = PreAlignSteps.S3220_Y_POSITION_CHECK;
                    }
                    break;
                case PreAlignSteps.S3220_Y_POSITION_CHECK:

                    // Same wait and retry for the Y pair against its own targets.
                    if (MotorY1.MotionComplete && MotorY2.MotionComplete)
                    {
                        //Motion이 완료된 경우 현재 Y 모터의 위치값이 Stage1의 Align Y위치 값과 동일한지 체크.
                        if (MotorY1.Is_Inposition(align_y_1_pos, equipment.Setting.Inposition_Offset) &&
                            MotorY2.Is_Inposition(align_y_2_pos, equipment.Setting.Inposition_Offset))
                        {
                            // Both Y axes are in position, so the rotation axes move next.
                            Step = PreAlignSteps.S3300_MOVE_T_BEFORE_POSITION;
                        }
                        else
                        {
                            // 위치 값이 다를 경우.
                            // Align X위치로 이동한 후 위치값이 다르면 축의 문제이므로 Move 한후 에러 스탑 체크를
                            // 하므로 위치값이 다른 경우는 리턴
                            Step = PreAlignSteps.S3200_MOVE_Y_BEFORE_POSITION;
                        }
                    }
                    else return;

                    break;
                case PreAlignSteps.S3300_MOVE_T_BEFORE_POSITION:
                    // The T pair is moved last, to the offset rotation targets.
                    if (MotorT1.Move_Absolute_Pos(align_t_1_pos, equipment.Setting.Pre_Align_Speed)
                        && MotorT2.Move_Absolute_Pos(align_t_2_pos, equipment.Setting.Pre_Align_Speed))
                    {
                        Step = PreAlignSteps.S3320_T_POSITION_CHECK;
                    }
                    break;
                case PreAlignSteps.S3320_T_POSITION_CHECK:

                    // Same wait and retry for the T pair; only a confirmed T position leads to the
                    // result check.
                    if (MotorT1.MotionComplete && MotorT2.MotionComplete)
                    {
                        //Motion이 완료된 경우 현재 Y 모터의 위치값이 Stage1의 Align Y위치 값과 동일한지 체크.
                        if (MotorT1.Is_Inposition(align_t_1_pos, equipment.Setting.Inposition_Offset) &&
                            MotorT2.Is_Inposition(align_t_2_pos, equipment.Setting.Inposition_Offset))
                        {
                            Step = PreAlignSteps.S3400_PRE_ALIGN_CHECK;
                        }
                        else
                        {
                            // 위치 값이 다를 경우.
                            // Align X위치로 이동한 후 위치값이 다르면 축의 문제이므로 Move 한후 에러 스탑 체크를
                            // 하므로 위치값이 다른 경우는 리턴
                            Step = PreAlignSteps.S3300_MOVE_T_BEFORE_POSITION;
                        }
                    }
                    else return;
                    break;
                // Waits for skip mode or Pre_Align_Result on every stage holding glass.
                // ExecuteAuto's unload choice tests Pre_Align_Ack instead, so if the acks are
                // still missing when this ends, ExecuteAuto starts alignment again.
                case PreAlignSteps.S3400_PRE_ALIGN_CHECK:

                    // 패널1, 패널2 Align 완료 체크
                    // -> 검사 후 Align값이 한번의 검사를 끝내면 완료 조건 체크가 끝나서 판단.
                    if ((equipment.Mode.Pre_Align_Skip) ||
                        ((!Stage1.IsExist || Panel1.Pre_Align_Result) && (!Stage2.IsExist || Panel2.Pre_Align_Result)))
                    {
                        // Pre Align 2가 비전 검사 중일때는 못 갖고 가야됨
                        if (equipment.loader.Handler1.Step >= LoaderHandler1Steps.S8000_PRE_ALIGN_START &&
                            equipment.loader.Handler1.Step <= LoaderHandler1Steps.S8999_PRE_ALIGN_END)
                        {
                            break;
                        }

                        // Results are in and loader Handler1 is outside its S8000..S8999 steps, so
                        // the sequence ends.
                        Step = PreAlignSteps.S3999_PRE_ALIGN_END;
                    }

                    break;
                case PreAlignSteps.S3999_PRE_ALIGN_END:
                    // Returns to WAIT, where ExecuteAuto reads the flags again.
                    Step = PreAlignSteps.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pre_Align_Stage Unload Sequence - UnLoad 아님.
        /// </summary>
        public void Seq_Unload()
        {
            // Unload sequence: moves every axis to the pick pose built from the measured panel
            // offsets, confirms it, then waits for both stages to be emptied.
            switch (Step)
            {
                case PreAlignSteps.S4000_PANEL_UNLOAD_START:
                    // Start step only hands over to the offset calculation.
                    Step = PreAlignSteps.S4100_RESULT_OFFSET_GET;
                    break;
                case PreAlignSteps.S4100_RESULT_OFFSET_GET:
                    // Pick target = loading position + panel's measured offset, rounded to three
                    // decimals, + recipe pick offset. Example: 120.457 + 0.1234 = 120.5804 ->
                    // 120.580, then + 0.05 = 120.63. The measured offset passes through ToString
                    // and Double.Parse, so the value must print as a number.
                    align_x_1_pos = Double.Parse((Get_Loading_Position_X_1() + Double.Parse(Panel1.Pre_Align_X_Offset.ToString())).ToString("F3")) + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Pick_Offset_Left_X;
                    align_y_1_pos = Double.Parse((Get_Loading_Position_Y_1() + Double.Parse(Panel1.Pre_Align_Y_Offset.ToString())).ToString("F3")) + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Pick_Offset_Left_Y;
                    align_t_1_pos = Double.Parse((Get_Loading_Position_T_1() + Double.Parse(Panel1.Pre_Align_T_Offset.ToString())).ToString("F3")) + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Pick_Offset_Left_T;

                    //2
                    align_x_2_pos = Double.Parse((Get_Loading_Position_X_2() + Double.Parse(Panel2.Pre_Align_X_Offset.ToString())).ToString("F3")) + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Pick_Offset_Right_X;
                    // Stage 2 targets read Panel2's offsets in the same way; stage 1 and stage 2
                    // each use their own panel record.
                    align_y_2_pos = Double.Parse((Get_Loading_Position_Y_2() + Double.Parse(Panel2.Pre_Align_Y_Offset.ToString())).ToString("F3")) + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Pick_Offset_Right_Y;
                    align_t_2_pos = Double.Parse((Get_Loading_Position_T_2() + Double.Parse(Panel2.Pre_Align_T_Offset.ToString())).ToString("F3")) + equipment.Cur_Main_Recipe.vision_info.Pre_Align_Pick_Offset_Right_T;

                    // Rounds again after the pick offset is added, so the commanded targets keep
                    // three decimals; 120.63 from the example stays 120.63.
                    align_x_1_pos = Double.Parse(align_x_1_pos.ToString("F3"));
                    align_y_1_pos = Double.Parse(align_y_1_pos.ToString("F3"));
                    align_t_1_pos = Double.Parse(align_t_1_pos.ToString("F3"));

                    //2
                    align_x_2_pos = Double.Parse(align_x_2_pos.ToString("F3"));
                    align_y_2_pos = Double.Parse(align_y_2_pos.ToString("F3"));
                    align_t_2_pos = Double.Parse(align_t_2_pos.ToString("F3"));

                    // The offset step hands over to the X move; the targets stay fixed in the
                    // fields for the move and check steps.
                    Step = PreAlignSteps.S4100_MOVE_X_UNLOAD_POSITION;
                    break;
                case PreAlignSteps.S4100_MOVE_X_UNLOAD_POSITION:
                    // Unlike the align sequence, the X, Y and T pairs are commanded one after
                    // another without waiting for motion to finish. A single check step verifies
                    // all of them afterwards.
                    if (MotorX1.Move_Absolute_Pos(align_x_1_pos, equipment.Setting.Pre_Align_Speed) &&
                        MotorX2.Move_Absolute_Pos(align_x_2_pos, equipment.Setting.Pre_Align_Speed))
                        Step = PreAlignSteps.S4200_MOVE_Y_UNLOAD_POSITION;
                    break;
                case PreAlignSteps.S4200_MOVE_Y_UNLOAD_POSITION:
                    // The Y pair is commanded once both X calls have returned true.
                    if (MotorY1.Move_Absolute_Pos(align_y_1_pos, equipment.Setting.Pre_Align_Speed) &&
                        MotorY2.Move_Absolute_Pos(align_y_2_pos, equipment.Setting.Pre_Align_Speed))
                        Step = PreAlignSteps.S4300_MOVE_T_UNLOAD_POSITION;
                    break;
                case PreAlignSteps.S4300_MOVE_T_UNLOAD_POSITION:
                    // The T pair is commanded once both Y calls have returned true.
                    if (MotorT1.Move_Absolute_Pos(align_t_1_pos, equipment.Setting.Pre_Align_Speed) &&
                        MotorT2.Move_Absolute_Pos(align_t_2_pos, equipment.Setting.Pre_Align_Speed))
                        Step = PreAlignSteps.S4320_POSITION_CHECK;
                    break;
                case PreAlignSteps.S4320_POSITION_CHECK:
                    // Each axis pair is judged only after both of its axes have stopped. A pair
                    // found outside Inposition_Offset sends Step back to that pair's move step,
                    // and the method returns so later pairs are not judged in this call.
                    if (MotorX1.MotionComplete && MotorX2.MotionComplete)
                    {
                        //Motion이 완료된 경우 현재 X 모터의 위치값이 Stage1의 Align X위치 값과 동일한지 체크.
                        if (!MotorX1.Is_Inposition(align_x_1_pos, equipment.Setting.Inposition_Offset) ||
                            !MotorX2.Is_Inposition(align_x_2_pos, equipment.Setting.Inposition_Offset))
                        {
                            // 위치 값이 다를 경우.
                            // Align X위치로 이동한 후 위치값이 다르면 축의 문제이므로 Move 한후 에러 스탑 체크를
                            // 하므로 위치값이 다른 경우는 리턴
                            Step = PreAlignSteps.S4100_MOVE_X_UNLOAD_POSITION;
                            return;
                        }
                    }

                    // If the Y pair is still moving, this test is skipped and the final
                    // all-stopped test keeps the step here.
                    if (MotorY1.MotionComplete && MotorY2.MotionComplete)
                    {
                        //Motion이 완료된 경우 현재 Y 모터의 위치값이 Stage1의 Align Y위치 값과 동일한지 체크.
                        if (!MotorY1.Is_Inposition(align_y_1_pos, equipment.Setting.Inposition_Offset) ||
                            !MotorY2.Is_Inposition(align_y_2_pos, equipment.Setting.Inposition_Offset))
                        {
                            // 위치 값이 다를 경우.
                            // Align X위치로 이동한 후 위치값이 다르면 축의 문제이므로 Move 한후 에러 스탑 체크를
                            // 하므로 위치값이 다른 경우는 리턴
                            Step = PreAlignSteps.S4200_MOVE_Y_UNLOAD_POSITION;
                            return;
                        }
                    }

                    // Same check for the T pair; a T mismatch repeats only the T move.
                    if (MotorT1.MotionComplete && MotorT2.MotionComplete)
                    {
                        //Motion이 완료된 경우 현재 Y 모터의 위치값이 Stage1의 Align Y위치 값과 동일한지 체크.
                        if (!MotorT1.Is_Inposition(align_t_1_pos, equipment.Setting.Inposition_Offset) ||
                            !MotorT2.Is_Inposition(align_t_2_pos, equipment.Setting.Inposition_Offset))
                        {
                            // 위치 값이 다를 경우.
                            // Align X위치로 이동한 후 위치값이 다르면 축의 문제이므로 Move 한후 에러 스탑 체크를
                            // 하므로 위치값이 다른 경우는 리턴
                            Step = PreAlignSteps.S4300_MOVE_T_UNLOAD_POSITION;
                            return;
                       
                        }
                    }

                    // Example: X has stopped in position while Y is still moving, so this test
                    // fails and the check repeats on the next call until all six axes have
                    // stopped.
                    if (MotorX1.MotionComplete && MotorX2.MotionComplete && MotorY1.MotionComplete && MotorY2.MotionComplete && MotorT1.MotionComplete && MotorT2.MotionComplete)
                    {
                        Step = PreAlignSteps.S4400_PANEL_EMPTY_CHECK;
                    }
                    break;
                // The step waits until both stage processes are idle and IsExist reads false,
                // meaning the glass has left both stages.
                case PreAlignSteps.S4400_PANEL_EMPTY_CHECK:
                    // 1번, 2번 Stage Sequence Work End 일 경우...
                    if (Stage1.IsWorkEnd && Stage2.IsWorkEnd)
                        // IsExist = false일 경우
                        if (!IsExist)
                        {
                            Step = PreAlignSteps.S4999_PANEL_UNLOAD_END;
                        }
                    break;
                case PreAlignSteps.S4999_PANEL_UNLOAD_END:
                    // Back at WAIT with no glass, ExecuteAuto then starts a new load.
                    Step = PreAlignSteps.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the loading target from shared memory on every access. The value is formatted as
        /// text and parsed, so a stored value that does not format as a number makes Double.Parse
        /// throw.
        /// </summary>
        public bool IsMotorX1LoadPosition
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_X_Cell_Loading_Position, out pos);
                double new_position = Double.Parse(string.Format("{0}", pos));

                // Compares with the unrounded stored value, while Get_Loading_Position_X_1 rounds
                // the same value to three decimals.
                return MotorX1.Is_Inposition(new_position, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Same comparison for Y1 against its stored loading position.
        /// </summary>
        public bool IsMotorY1LoadPosition
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_Y_Cell_Loading_Position, out pos);
                double new_position = Double.Parse(string.Format("{0}", pos));

                return MotorY1.Is_Inposition(new_position, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// The base T loading position is replaced by the angle-specific position for CW_0, CW_90
        /// or CW_180; any other Pre_Align_CW value keeps the base value. Move_T_1 and
        /// Get_Loading_Position_T_1 use the same selection, so the check matches the commanded
        /// target.
        /// </summary>
        public bool IsMotorT1LoadPosition
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_Cell_Loading_Position, out pos);
                double new_position = Double.Parse(string.Format("{0}", pos));

                switch (equipment.Cur_Main_Recipe.tray_info.Pre_Align_CW)
                {
                    case En_AOI_CW.CW_0:
                        equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_0_Position, out pos);
                        new_position = Double.Parse(string.Format("{0}", pos));
                        break;
                    case En_AOI_CW.CW_90:
                        equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_90_Position, out pos);
                        new_position = Double.Parse(string.Format("{0}", pos));
                        break;
                    case En_AOI_CW.CW_180:
                        equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_180_Position, out pos);
                        new_position = Double.Parse(string.Format("{0}", pos));
                        break;
                }

                return MotorT1.Is_Inposition(new_position, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Stage 2 X check, built the same way as the stage 1 check.
        /// </summary>
        public bool IsMotorX2LoadPosition
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_X_Cell_Loading_Position, out pos);
                double new_position = Double.Parse(string.Format("{0}", pos));

                return MotorX2.Is_Inposition(new_position, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Stage 2 Y check against its stored loading position.
        /// </summary>
        public bool IsMotorY2LoadPosition
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_Y_Cell_Loading_Position, out pos);
                double new_position = Double.Parse(string.Format("{0}", pos));

                return MotorY2.Is_Inposition(new_position, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Stage 2 T check with the same Pre_Align_CW selection as Move_T_2.
        /// </summary>
        public bool IsMotorT2LoadPosition
        {
            get
            {
                object pos;
                equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_Cell_Loading_Position, out pos);
                double new_position = Double.Parse(string.Format("{0}", pos));

                switch (equipment.Cur_Main_Recipe.tray_info.Pre_Align_CW)
                {
                    case En_AOI_CW.CW_0:
                        equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_0_Position, out pos);
                        new_position = Double.Parse(string.Format("{0}", pos));
                        break;
                    case En_AOI_CW.CW_90:
                        equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_90_Position, out pos);
                        new_position = Double.Parse(string.Format("{0}", pos));
                        break;
                    case En_AOI_CW.CW_180:
                        equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_180_Position, out pos);
                        new_position = Double.Parse(string.Format("{0}", pos));
                        break;
                }

                return MotorT2.Is_Inposition(new_position, equipment.Setting.Inposition_Offset);
            }
        }


        /// <summary>
        /// Uses the same angle-based choice as IsMotorT1LoadPosition. Unlike the X and Y getters it
        /// does not round; the align and unload steps round after adding their offsets.
        /// </summary>
        public double Get_Loading_Position_T_1()
        {
            double new_position = 0.0;
            object pos;

            // 패널 턴각도에 따른 스테이지 턴값 가져옴

            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_Cell_Loading_Position, out pos);
            new_position = Double.Parse(string.Format("{0}", pos));
            switch (equipment.Cur_Main_Recipe.tray_info.Pre_Align_CW)
            {
                case En_AOI_CW.CW_0:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_0_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_90:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_90_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_180:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_180_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
            }
            return new_position;
        }

        /// <summary>
        /// Rounds the stored value to three decimals, so a stored 50.12345 is returned as 50.123.
        /// </summary>
        public double Get_Loading_Position_X_1()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_X_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));
            new_position = Double.Parse(new_position.ToString("F3"));
            //Get Value Motor x loading Position;
            return new_position;
        }

        /// <summary>
        /// Same three-decimal rounding for the Y loading position.
        /// </summary>
        public double Get_Loading_Position_Y_1()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_Y_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));
            new_position = Double.Parse(new_position.ToString("F3"));
            //Get Value Motor y loading Position;
            return new_position;
        }

        /// <summary>
        /// Reads the blow valve output bit, which is the command state rather than a sensor
        /// reading.
        /// </summary>
        public bool Get_Blow_1_On_Check()
        {
            return equipment.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_1_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Reads the stage 1 vacuum sensor input bit directly from shared memory.
        /// </summary>
        public bool Get_Vacuum_1_Check()
        {
            return equipment.sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_1_Vaccum_On_Check);
        }

        //----------
        // 축 관련 처리 루틴 X, Y로 구성.
        //----------
        /// <summary>
        /// 모터X를 stage 1번 Loading position으로 이동하고 성공여부 return
        /// </summary>
        /// <returns>모터 x 위치가 stage 1번 Loading position 여부</returns>
        public bool Move_X_1_Cell_Loading_Position()
        {
            // Moves at the loading velocity stored beside the position in shared memory, whereas
            // align and unload moves use Setting.Pre_Align_Speed. Sequences call this again on
            // every cycle until it returns true.
            object pos;

            // 1번 Align Stage X 로딩 위치값 메모리에서 설정한 값 가져와서 적용.
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_X_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));

            // 1번 Align Stage X 로딩 위치로 이동할 때 속도값 메모리에서 설정한 값 가져와서 적용
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_X_Cell_Loading_Velocity, out pos);
            double Vel = Double.Parse(string.Format("{0}", pos));



            // The Move_Absolute_Pos result is passed through unchanged, and the callers treat
            // false as a reason to try again on the next call.
            return MotorX1.Move_Absolute_Pos(new_position, Vel);
        }

        /// <summary>
        /// 모터Y를 stage 1번 cell LoadingP_Y 값으로 이동하고 성공 여부 return
        /// </summary>
        /// <returns>모터 y 위치가 stage 1번 Loading position 여부</returns>
        public bool Move_Y_1_Cell_Loading_Position()
        {
            // Same pattern for Y1: the stored position and velocity are read, then passed to the
            // move.
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_Y_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_Y_Cell_Loading_Velocity, out pos);
            double Vel = Double.Parse(string.Format("{0}", pos));

            return MotorY1.Move_Absolute_Pos(new_position, Vel);
        }

        /// <summary>
        /// The target follows the same Pre_Align_CW selection as the T checks, while the velocity
        /// is always the T loading velocity whatever the angle.
        /// </summary>
        public bool Move_T_1_Cell_Loading_Position()
        {
            object pos;

            // 1번 Align Stage 로딩 위치값 메모리에서 설정한 값 가져와서 적용.
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));

            // 패널 턴각도에 따른 스테이지 턴값 가져옴
            switch (equipment.Cur_Main_Recipe.tray_info.Pre_Align_CW)
            {
                case En_AOI_CW.CW_0:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_0_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_90:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_90_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_180:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_180_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
            }
            // 1번 Align Stage T 로딩 위치로 이동할 때 최저 속도값 메모리에서 설정한 값 가져와서 적용
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_1_T_Cell_Loading_Velocity, out pos);
            double Vel = Double.Parse(string.Format("{0}", pos));



            return MotorT1.Move_Absolute_Pos(new_position, Vel);
        }


        /// <summary>
        /// Stage 2 counterpart of Get_Loading_Position_X_1, also rounded to three decimals.
        /// </summary>
        public double Get_Loading_Position_X_2()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_X_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));
            new_position = Double.Parse(new_position.ToString("F3"));

            //Get Value Motor x loading Position;
            return new_position;
        }

        /// <summary>
        /// Stage 2 Y loading position, rounded to three decimals.
        /// </summary>
        public double Get_Loading_Position_Y_2()
        {
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_Y_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));
            new_position = Double.Parse(new_position.ToString("F3"));
            //Get Value Motor y loading Position;
            return new_position;
        }



        /// <summary>
        /// Stage 2 counterpart of Get_Loading_Position_T_1 with the same angle selection and no
        /// rounding.
        /// </summary>
        public double Get_Loading_Position_T_2()
        {
            double new_position = 0.0;
            object pos;

            // 패널 턴각도에 따른 스테이지 턴값 가져옴
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_Cell_Loading_Position, out pos);
            new_position = Double.Parse(string.Format("{0}", pos));
            switch (equipment.Cur_Main_Recipe.tray_info.Pre_Align_CW)
            {
                case En_AOI_CW.CW_0:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_0_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_90:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_90_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_180:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_180_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
            }
            return new_position;
        }

        /// <summary>
        /// Reads stage 2's blow valve output bit.
        /// </summary>
        public bool Get_Blow_2_On_Check()
        {
            return equipment.sm.Get_Bit(Output_Memory_Address.Pre_Align_Stage_2_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Reads stage 2's vacuum sensor input bit.
        /// </summary>
        public bool Get_Vacuum_2_Check()
        {
            return equipment.sm.Get_Bit(Input_Memory_Address.Pre_Align_Stage_2_Vaccum_On_Check);
        }

        /// <summary>
        /// 모터X를 stage 2번 cell LoadingP_X 값으로 이동하고 성공 여부 return
        /// </summary>
        /// <returns>모터 x 위치가 stage 2번 cell loading position 여부</returns>
        public bool Move_X_2_Cell_Loading_Position()
        {
            // Stage 2 X move using its own stored position and velocity.
            object pos;

            // 2번 Align Stage X 로딩 위치값 메모리에서 설정한 값 가져와서 적용.
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_X_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));

            // 2번 Align Stage X 로딩 위치로 이동할 때 속도값 메모리에서 설정한 값 가져와서 적용
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_X_Cell_Loading_Velocity, out pos);
            double Vel = Double.Parse(string.Format("{0}", pos));



            return MotorX2.Move_Absolute_Pos(new_position, Vel);
        }

        /// <summary>
        /// 모터Y를stage 2번 cell loading p_Y 값으로 이동하고 성공여부 return
        /// </summary>
        /// <returns>모터 y 위치가 stage 2번 cell loading position 여부</returns>
        public bool Move_Y_2_Cell_Loading_Position()
        {
            // Stage 2 Y move using its own stored position and velocity.
            object pos;
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_Y_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_Y_Cell_Loading_Velocity, out pos);
            double Vel = Double.Parse(string.Format("{0}", pos));

            return MotorY2.Move_Absolute_Pos(new_position, Vel);
        }


        public bool Move_T_2_Cell_Loading_Position()
        {
            // Stage 2 T move with the angle-selected target and the T loading velocity.
            object pos;

            // 2번 Align Stage 로딩 위치값 메모리에서 설정한 값 가져와서 적용.
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_Cell_Loading_Position, out pos);
            double new_position = Double.Parse(string.Format("{0}", pos));

            // 패널 턴각도에 따른 스테이지 턴값 가져옴
            switch (equipment.Cur_Main_Recipe.tray_info.Pre_Align_CW)
            {
                case En_AOI_CW.CW_0:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_0_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_90:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_90_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
                case En_AOI_CW.CW_180:
                    equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_180_Position, out pos);
                    new_position = Double.Parse(string.Format("{0}", pos));
                    break;
            }
            // 2번 Align Stage T 로딩 위치로 이동할 때 최저 속도값 메모리에서 설정한 값 가져와서 적용
            equipment.sm.Get_Value(Position_Parameter_Address.Align_Stage_2_T_Cell_Loading_Velocity, out pos);
            double Vel = Double.Parse(string.Format("{0}", pos));

            return MotorT2.Move_Absolute_Pos(new_position, Vel);
        }

        /// <summary>
        /// Refused with an interlock message when either this unit or the equipment is in Auto.
        /// Otherwise it only arms the scrap steps that Seq_Stage1Step runs, so true means started,
        /// not finished. Calling it during a scrap restarts that scrap from its start step.
        /// </summary>
        public bool Stage_1_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Pre_Align_Stage_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }
            else
            {
                _stage1Step = StageSteps.S9000_SCRAP_START;
                return true;
            }
        }
        /// <summary>
        /// Same rules as Stage_1_Scrap, applied to stage 2's scrap state.
        /// </summary>
        public bool Stage_2_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Pre_Align_Stage_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }
            else
            {
                _stage2Step = StageSteps.S9000_SCRAP_START;
                return true;
            }
        }
        /// <summary>
        /// Scrap states. S9000 is set to 1 and the following members take 2, 3 and 4 implicitly;
        /// the switch statements use only the names. The order is start, vacuum off, data reset,
        /// end, then back to wait.
        /// </summary>
        private enum StageSteps
        {
            S0000_WAIT = 0,

            S9000_SCRAP_START = 1,
            S9100_VACUUM_OFF,
            S9110_DATA_SET,
            S9999_SCRAP_END
        }
        /// <summary>
        /// Each call advances at most one scrap state, and WAIT does nothing.
        /// </summary>
        public void Seq_Stage1Step()
        {
            switch (_stage1Step)
            {
                case StageSteps.S0000_WAIT:
                    break;
                case StageSteps.S9000_SCRAP_START:
                    _stage1Step = StageSteps.S9100_VACUUM_OFF;
                    break;
                case StageSteps.S9100_VACUUM_OFF:
                    // Waits for the stage process to be idle, then calls VacuumOff on each call
                    // until VacuumSolOn reads false; only then does it clear the data.
                    if (Stage1.IsWorkEnd)
                    {
                        if (!Stage1.VacuumSolOn)
                        {
                            _stage1Step = StageSteps.S9110_DATA_SET;
                        }
                        else
                            Stage1.VacuumOff();
                    }
                    break;
                case StageSteps.S9110_DATA_SET:
                    // Replaces stage 1's shared panel record with a new Panel_Info, so its flags
                    // and offsets start from that object's defaults.
                    Panel1 = new Panel_Info();
                    _stage1Step = StageSteps.S9999_SCRAP_END;
                    break;
                case StageSteps.S9999_SCRAP_END:
                    // Returns to WAIT, where the next Stage_1_Scrap call can start again.
                    _stage1Step = StageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Stage 2 scrap, the same state chain run on Stage2 and Panel2.
        /// </summary>
        public void Seq_Stage2Step()
        {
            switch (_stage2Step)
            {
                case StageSteps.S0000_WAIT:
                    break;
                case StageSteps.S9000_SCRAP_START:
                    _stage2Step = StageSteps.S9100_VACUUM_OFF;
                    break;
                case StageSteps.S9100_VACUUM_OFF:
                    // Same wait for an idle stage and repeated VacuumOff until the valve reads
                    // off.
                    if (Stage2.IsWorkEnd)
                    {
                        if (!Stage2.VacuumSolOn)
                        {
                            _stage2Step = StageSteps.S9110_DATA_SET;
                        }
                        else
                            Stage2.VacuumOff();
                    }
                    break;
                case StageSteps.S9110_DATA_SET:
                    // Replaces stage 2's shared panel record with a new Panel_Info.
                    Panel2 = new Panel_Info();
                    _stage2Step = StageSteps.S9999_SCRAP_END;
                    break;
                case StageSteps.S9999_SCRAP_END:
                    _stage2Step = StageSteps.S0000_WAIT;
                    break;
            }
        }
    }
}
