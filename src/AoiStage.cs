/*
 * Runs the two rotating vacuum stages of one inspection station through load, measurement, unload,
 * homing and per-stage scrap, as step machines that advance one step per call of ExecuteStep. On
 * each scan ExecuteStep logs step changes, runs both vacuum sub-units and both scrap machines,
 * then acts on UnitMode: it homes in Home mode, and in Auto or Manual it runs ExecuteAuto (Auto
 * only) and then Seq_Load, Seq_Measurement and Seq_Unload, each acting only on steps in its own
 * range. Other units coordinate with this one through the public Step and the IsPlaceEnable,
 * IsPickEnable and IsMeasurementEnable flags. Target angles are stored parameters picked by the
 * recipe's rotation setting, plus per-side recipe offsets. Panel data is kept in
 * Panel_Info_Manager, not in this object.
 */
using System;

namespace TALVIZO
{
    public class AoiStage : AoiStageUnit
    {
        /// <summary>
        /// Backing field of Step. S0000_WAIT means idle, and ExecuteAuto chooses a new sequence
        /// only from that value.
        /// </summary>
        private AoiStageSteps step = AoiStageSteps.S0000_WAIT;
        /// <summary>
        /// Last step seen by ExecuteStep. A step change is detected against it, so the log line and
        /// the sequenceChangedTime restart happen once per change instead of on every scan.
        /// </summary>
        private AoiStageSteps _oldStep = AoiStageSteps.S0000_WAIT;

        /// <summary>
        /// Current step of the homing machine run by ExecuteHome. Init_Seq and the S9999_END step
        /// return it to S0000_WAIT.
        /// </summary>
        public AoiStageHomeSteps _homeStpe = AoiStageHomeSteps.S0000_WAIT;
        /// <summary>
        /// Steps of the per-stage scrap sequence, which turns off one stage's vacuum and clears
        /// that stage's panel record. Each stage keeps its own step, so the two can run
        /// independently.
        /// </summary>
        private enum StageSteps
        {
            S0000_WAIT = 0,
            S9000_SCRAP_START = 1,
            S9100_VACUUM_OFF = 2,
            S9110_DATA_SET = 3,
            S9999_SCRAP_END = 4,
        }

        /// <summary>
        /// Scrap step for stage 1. Stage_1_Scrap starts it, and Seq_Stage1Step advances it on each
        /// scan.
        /// </summary>
        private StageSteps _stage1Step = StageSteps.S0000_WAIT;
        /// <summary>
        /// Scrap step for stage 2, the counterpart of _stage1Step.
        /// </summary>
        private StageSteps _stage2Step = StageSteps.S0000_WAIT;

        /// <summary>
        /// True only while the load sequence holds at S1200_PANEL_EXIST_CHECK with no panel
        /// present. It turns false as soon as IsExist reports a panel or the step moves on.
        /// </summary>
        public bool IsPlaceEnable { get { if (!IsExist && Step == AoiStageSteps.S1200_PANEL_EXIST_CHECK) { return true; } else { return false; } } }
        /// <summary>
        /// True only while the unload sequence holds at S3200_PANEL_EMPTY_CHECK and a panel is
        /// still present. Once IsExist turns false the flag drops and the unload ends.
        /// </summary>
        public bool IsPickEnable { get { if (IsExist && Step == AoiStageSteps.S3200_PANEL_EMPTY_CHECK) { return true; } else { return false; } } }
        /// <summary>
        /// True only during S2100_MEASUREMENT_CHECK, the step in which the stage waits for
        /// measurement results.
        /// </summary>
        public bool IsMeasurementEnable { get { if (step == AoiStageSteps.S2100_MEASUREMENT_CHECK) { return true; } else { return false; } } }
        /// <summary>
        /// Whether T1 sits at its load angle. The target is the stored 0°, 90° or 180° position
        /// chosen by AOI_Before_CW, plus the recipe's AOI_Before_Left_T offset, checked within
        /// equipment.Setting.Inposition_Offset.
        /// </summary>
        public bool IsMotorT1LoadPosition
        {
            get
            {
                object position;
                double position_Val;

                // Any value other than CW_0 or CW_90 falls through to the 180° parameter. Example:
                // CW_90 with a stored 90° position of 90.0 and an AOI_Before_Left_T of 0.5 gives a
                // target of 90.5, and the motor counts as in position within Inposition_Offset of
                // 90.5.
                if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out position);
                    // The stored value arrives as an object and is parsed through its text form. A
                    // value whose text does not read as a number makes double.Parse throw out of
                    // this getter.
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                // Uses the same selection and offset as MotorT1LoadPosition, which is the value
                // the move is sent to. If the two ever differ, S1110 keeps sending the stage back
                // to S1100, so change both together.
                return MotorT1.Is_Inposition(position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_Before_Left_T, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Stage 2 counterpart of IsMotorT1LoadPosition. It uses the stage 2 angle parameters and
        /// the right-side load offset AOI_Before_Right_T.
        /// </summary>
        public bool IsMotorT2LoadPosition
        {
            get
            {
                object position;
                double position_Val;

                if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                return MotorT2.Is_Inposition(position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_Before_Right_T, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Whether T1 sits at its unload angle. Here the angle is chosen by AOI_After_CW and the
        /// offset is AOI_After_Left_T, so loading and unloading can use different rotations.
        /// </summary>
        public bool IsMotorT1UnloadPosition
        {
            get
            {
                object position;
                double position_Val;

                if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                // Must match MotorT1UnloadPosition, which MoveT1UnloadPosition sends to the motor.
                // Otherwise S3110 keeps returning the sequence to S3100.
                return MotorT1.Is_Inposition(position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_After_Left_T, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Stage 2 unload check, using AOI_After_CW and the right-side offset AOI_After_Right_T.
        /// </summary>
        public bool IsMotorT2UnloadPosition
        {
            get
            {
                object position;
                double position_Val;

                if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                return MotorT2.Is_Inposition(position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_After_Right_T, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Absolute T1 target for loading, the same sum that IsMotorT1LoadPosition compares
        /// against. MoveT1LoadPosition sends this value to the motor.
        /// </summary>
        public double MotorT1LoadPosition
        {
            get
            {
                object position;
                double position_Val;

                // The parameters are read again on every access, so a recipe or parameter change
                // takes effect at the next move or check.
                if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                return position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_Before_Left_T;
            }
        }
        /// <summary>
        /// Stage 2 load target: the angle parameter picked by AOI_Before_CW plus
        /// AOI_Before_Right_T.
        /// </summary>
        public double MotorT2LoadPosition
        {
            get
            {
                object position;
                double position_Val;

                if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_Before_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                return position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_Before_Right_T;
            }
        }
        /// <summary>
        /// Stage 1 unload target: the angle parameter picked by AOI_After_CW plus AOI_After_Left_T.
        /// Example: CW_180 with a stored 180° position of 180.0 and an offset of -0.2 gives 179.8.
        /// </summary>
        public double MotorT1UnloadPosition
        {
            get
            {
                object position;
                double position_Val;

                if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                return position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_After_Left_T;
            }
        }
        /// <summary>
        /// Stage 2 unload target: the angle parameter picked by AOI_After_CW plus
        /// AOI_After_Right_T.
        /// </summary>
        public double MotorT2UnloadPosition
        {
            get
            {
                object position;
                double position_Val;

                if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_0)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else if (equipment.Cur_Main_Recipe.tray_info.AOI_After_CW == En_AOI_CW.CW_90)
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }
                else
                {
                    equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out position);
                    position_Val = double.Parse(string.Format("{0}", position));
                }

                return position_Val + equipment.Cur_Main_Recipe.vision_info.AOI_After_Right_T;
            }
        }

        /// <summary>
        /// A함 시퀀스 스텝 종료 여부
        /// </summary>
        public override bool IsWorkEnd { get { if (Step == AoiStageSteps.S0000_WAIT) { return true; } else { return false; } } }
        /// <summary>
        /// A함 대기 위치에 있는지 확인
        /// </summary>
        public override bool IsStayPosition { get { if (IsMotorT1LoadPosition && IsMotorT2LoadPosition) { return true; } else { return false; } } }
        /// <summary>
        /// A함 Panel 정보
        /// </summary>
        public override Panel_Info Panel1
        {
            // The record lives in Panel_Info_Manager under the AOI_Stage_1 name, not in this
            // object, so every reader of that name sees the same record. Index 0 is read.
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_1, 0); }
            // Assigning replaces the stored record. The scrap sequence relies on this to clear the
            // stage by storing a fresh Panel_Info.
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.AOI_Stage_1, value); }
        }
        /// <summary>
        /// A함 Panel 정보
        /// </summary>
        public override Panel_Info Panel2
        {
            // Stage 2 panel record, kept in Panel_Info_Manager under the AOI_Stage_2 name.
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_2, 0); }
            // Replaces the stage 2 record. Seq_Stage2Step uses this to clear it.
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.AOI_Stage_2, value); }
        }
        /// <summary>
        /// A함 시퀀스 스텝 변수값
        /// </summary>
        public AoiStageSteps Step { get { return step; } set { step = value; } }
        /// <summary>
        /// 측정 이동 시간
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();

        /// <summary>
        /// Builds the unit on two rotation axes, then wires each stage's vacuum hardware, the pause
        /// exemptions and the motor interlock checks. Step and _oldStep start equal, so the first
        /// ExecuteStep logs nothing until a step actually changes.
        /// </summary>
        public AoiStage(Equipment equipment) : base(equipment,
                                                    MotorAxis.AOI_Stage_T_1,
                                                    MotorAxis.AOI_Stage_T_2)
        {
            // 초기값 설정
            Step = AoiStageSteps.S0000_WAIT;
            _oldStep = AoiStageSteps.S0000_WAIT;

            // Each vacuum sub-unit receives its vacuum valve, blow valve, vacuum sensor input and
            // the alarm it raises. MonitoringStatus raises these same alarms when vacuum is on but
            // not sensed.
            Stage1.Initialize(OutputData.AOI_Stage_1_Vaccum_On_Sol_Valve,
                              OutputData.AOI_Stage_1_Blow_On_Sol_Valve,
                              InputData.AOI_Stage_1_Vaccum_On_Check,
                              En_Alarm_List.AL_0850_AOI_STAGE_1_VACUUM_ON_CHECK);
            Stage2.Initialize(OutputData.AOI_Stage_2_Vaccum_On_Sol_Valve,
                              OutputData.AOI_Stage_2_Blow_On_Sol_Valve,
                              InputData.AOI_Stage_2_Vaccum_On_Check,
                              En_Alarm_List.AL_0851_AOI_STAGE_2_VACUUM_ON_CHECK);

            // Pause가 되지 않도록 하는 스텝 리스트 목록 추가
            pauseDisableList.Add(AoiStageSteps.S1110_POSITION_CHECK);
            // With the S1110 entry above, this keeps both motion-check steps running under an
            // equipment pause. A pause requested during a move check therefore does not stop the
            // unit until the check has moved on.
            pauseDisableList.Add(AoiStageSteps.S3110_POSITION_CHECK);

            // Both motors share the same move and jog checks, which they call through these
            // delegates.
            MotorT1.Check_Jog_Interlock = Jog_Interlock;
            MotorT1.Check_Move_Interlock = Move_Interlock;
            MotorT2.Check_Jog_Interlock = Jog_Interlock;
            MotorT2.Check_Move_Interlock = Move_Interlock;
        }

        /// <summary>
        /// Returns true, an interlock condition, when the door is open and the user level is
        /// anything other than Master. A Master user may move the axes with the door open.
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
        /// Same condition as Move_Interlock. The jog direction passed in does not change the
        /// result.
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
        /// A함 시퀀스 정지 시 초기화 값
        /// </summary>
        public void Init_Seq()
        {
            // Returns both the main and the home step machines to idle; the scrap steps are left
            // as they are. ExecuteStep calls this on every scan while UnitMode is Stop, so the
            // resets repeat until the mode changes.
            Step = AoiStageSteps.S0000_WAIT;
            _homeStpe = AoiStageHomeSteps.S0000_WAIT;

            Tact_Move.Reset();
        }
        /// <summary>
        /// A함 자동 모드 시 시퀀스 판단 수행
        /// </summary>
        public void ExecuteAuto()
        {
            // A new sequence is chosen only when idle. While any sequence runs, ExecuteAuto does
            // nothing and the running sequence keeps control.
            if (Step == AoiStageSteps.S0000_WAIT)
            {
                // No sequence starts while either picker of the after-side Handler2 is not up, or
                // while the after-side ReverseStage is away from its stay position. The method
                // returns here and tries again on the next scan.
                if (!equipment.after.Handler2.Picker1.IsUp || !equipment.after.Handler2.Picker2.IsUp || !equipment.after.ReverseStage.IsStayPosition)
                {
                    return;
                }

                // With a panel present the choice is unload or measure; with none it is load.
                // Example: stage 1 holds a panel whose Measurement_Ack is true and stage 2 is
                // empty, so both terms are true and unload starts. If stage 1's Ack were false,
                // measurement would start instead.
                if (IsExist)
                {
                    //측정이 스킵이거나, A함 위 패널의 측정이 모두 완료되면 언로드 스텝 실행
                    if (equipment.Mode.Measurement_Skip ||
                        ((!Stage1.IsExist || Panel1.Measurement_Ack) && (!Stage2.IsExist || Panel2.Measurement_Ack)))
                    {
                        Step = AoiStageSteps.S3000_PANEL_UNLOAD_START;
                    }
                    else
                    {
                        Step = AoiStageSteps.S2000_MEASUREMENT_START;
                    }
                }
                else     //패널이 없으면 로드 스텝 실행
                {
                    Step = AoiStageSteps.S1000_PANEL_LOAD_START;
                }
            }
        }
        /// <summary>
        /// A함 시퀀스 무관 항상 감시 목록
        /// </summary>
        public override void MonitoringStatus()
        {
            // The vacuum checks run only in Auto or Manual, and only once a sub-unit has finished
            // its own process. The time a sub-unit is still working its valves is therefore not
            // judged.
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                //1번 스테이지 밸브 온 체크
                if (Stage1.IsWorkEnd && Stage1.VacuumSolOn && !Stage1.IsVacuumSensor)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0850_AOI_STAGE_1_VACUUM_ON_CHECK);
                }

                //2번 스테이지 밸브 온 체크
                if (Stage2.IsWorkEnd && Stage2.VacuumSolOn && !Stage2.IsVacuumSensor)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0851_AOI_STAGE_2_VACUUM_ON_CHECK);
                }
            }

            // Runs in every mode. With the door open and a non-Master user, any T motor still
            // moving is stopped; this is the same condition the interlock delegates report.
            if(equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if(!MotorT1.MotionComplete)
                {
                    MotorT1.Move_Stop(300);
                }
                if(!MotorT2.MotionComplete)
                {
                    MotorT2.Move_Stop(300);
                }
            }
        }

        /// <summary>
        /// A함 시퀀스 Step 실행
        /// </summary>
        public override void ExecuteStep()
        {
            // Logs the new step and restarts sequenceChangedTime once per step change. The timer
            // therefore counts from the latest change; it is stopped in Pause and started again in
            // Auto or Manual.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();

                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Both vacuum sub-units and both scrap machines advance on every scan before the mode
            // is examined. A scrap started in Manual therefore keeps running even in Stop or
            // Pause.
            Stage1.ExecuteProcess();
            Stage2.ExecuteProcess();

            Seq_Stage1Step();
            Seq_Stage2Step();

            // Stop resets the sequences and clears isHomeComplete on every scan, so homing has to
            // run again afterwards.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pause stops sequenceChangedTime and runs no sequence. The Auto/Manual branch
                // below starts the timer again.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Once homing has completed, staying in Home mode does nothing more.
                if (!IsHomeComplete)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                sequenceChangedTime.Start();

                // An equipment-wide pause moves this unit to Pause and skips the sequences for
                // this scan. The exception is a step listed in pauseDisableList: it keeps running,
                // and the pause is taken on a later scan once the step has moved on.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // In Manual, ExecuteAuto is skipped, so a sequence runs only if Step was set from
                // outside. The three sequence methods still run.
                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    ExecuteAuto();
                }
                // Each of these acts only on its own step range, so at most one of them moves Step
                // on in a scan. A start step set by ExecuteAuto above is advanced in this same
                // scan.
                Seq_Load();
                Seq_Measurement();
                Seq_Unload();
            }
        }
        /// <summary>
        /// A함 시퀀스 홈 수행
        /// </summary>
        public void ExecuteHome()
        {
            // Each call advances at most one homing step. The machine stays on a step, repeating
            // its checks and alarms, until that step's condition is met.
            switch (_homeStpe)
            {
                case AoiStageHomeSteps.S0000_WAIT:
                    _homeStpe = AoiStageHomeSteps.S1000_STATUS_CHECK;
                    break;

                case AoiStageHomeSteps.S1000_STATUS_CHECK:
                    //Motor ErrorStop Flag On 체크
                    if (MotorT1.ErrorStop || MotorT2.ErrorStop)
                    {
                        if (MotorT1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0351_AOI_STAGE_T_1_ERROR_STOP);
                        }
                        if (MotorT2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0361_AOI_STAGE_T_2_ERROR_STOP);
                        }
                    }
                    else if (!MotorT1.PowerOn || !MotorT2.PowerOn)
                    {
                        if (!MotorT1.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0350_AOI_STAGE_T_1_POWER_OFF);
                        }
                        if (!MotorT2.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0360_AOI_STAGE_T_2_POWER_OFF);
                        }
                    }
                    else
                    {
                        _homeStpe = AoiStageHomeSteps.S2000_T_HOME_START;
                    }
                    break;

                case AoiStageHomeSteps.S2000_T_HOME_START:
                    // Because the calls are nested, T2's home request is made only after T1's
                    // request returns true. The step advances only when both return true in the
                    // same call.
                    if (MotorT1.Home())
                    {
                        if (MotorT2.Home())
                        {
                            // Restarting the timer lets S2100 wait a full second before it judges
                            // the homed flags.
                            homeCheckedTime.Restart();
                            _homeStpe = AoiStageHomeSteps.S2100_T_HOME_CHECK;
                        }
                    }
                    break;

                case AoiStageHomeSteps.S2100_T_HOME_CHECK:
                    // Waits at least one second after the home requests before checking the
                    // results.
                    if (homeCheckedTime.Seconds < 1.0) return;

                    // Until both motors report IsHomed the step repeats. An alarm is raised only
                    // for a motor that has stopped homing with an error stop; a motor still homing
                    // is simply waited on.
                    if (!MotorT1.IsHomed || !MotorT2.IsHomed)
                    {
                        if (!MotorT1.Homing && MotorT1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0351_AOI_STAGE_T_1_ERROR_STOP);
                        }
                        if (!MotorT2.Homing && MotorT2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0361_AOI_STAGE_T_2_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStpe = AoiStageHomeSteps.S3000_MOVE_0_DEG;
                    }
                    break;

                case AoiStageHomeSteps.S3000_MOVE_0_DEG:
                    // After homing, both axes are sent to the stored 0° positions, without the
                    // recipe offsets that load and unload use.
                    if (Move_T_1_Deg_0_Position())
                    {
                        if (Move_T_2_Deg_0_Position())
                        {
                            homeCheckedTime.Restart();
                            _homeStpe = AoiStageHomeSteps.S3100_POSITION_CHECK;
                        }
                    }
                    break;

                case AoiStageHomeSteps.S3100_POSITION_CHECK:
                    // Same one-second wait after the 0° move requests before judging their
                    // results.
                    if (homeCheckedTime.Seconds < 1.0) return;

                    if (MotorT1.ErrorStop || MotorT2.ErrorStop)
                    {
                        if (MotorT1.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0351_AOI_STAGE_T_1_ERROR_STOP);
                        }
                        if (MotorT2.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0361_AOI_STAGE_T_2_ERROR_STOP);
                        }
                    }
                    else if (MotorT1.MotionComplete && MotorT2.MotionComplete)
                    {
                        // With both motions finished, homing ends only if both axes are within
                        // Inposition_Offset of their 0° parameters. Otherwise interlock messages
                        // are added and the step holds here, adding them again on each call.
                        if (Get_Is_Position_T_1_Deg_0() && Get_Is_Position_T_2_Deg_0())
                        {
                            _homeStpe = AoiStageHomeSteps.S9999_END;
                        }
                        else
                        {
                            if (!Get_Is_Position_T_1_Deg_0())
                            {
                                Interlock_Manager.Add_Interlock_Msg("AOI Stage 1 Home can't run.", "AOI Stage T 1 is not 0 Deg.");
                            }
                            if (!Get_Is_Position_T_2_Deg_0())
                            {
                                Interlock_Manager.Add_Interlock_Msg("AOI Stage 1 Home can't run.", "AOI Stage T 2 is not 0 Deg.");
                            }
                        }
                    }
                    break;

                case AoiStageHomeSteps.S9999_END:
                    // Marks homing done and returns the home machine to idle. isHomeComplete stays
                    // set until ExecuteStep sees Stop mode and clears it.
                    isHomeComplete = true;
                    _homeStpe = AoiStageHomeSteps.S0000_WAIT;
                    break;
            }
        }
        
        /// <summary>
        /// A함 시퀀스 로드 수행
        /// </summary>
        public void Seq_Load()
        {
            // Load sequence: rotate both stages to their load angles, confirm they arrived, then
            // hold until a panel arrives.
            switch (Step)
            {
                case AoiStageSteps.S1000_PANEL_LOAD_START:
                   Step = AoiStageSteps.S1100_MOVE_STAY_POSITION;
                    break;

                //A함 대기 위치로 이동 요청
                case AoiStageSteps.S1100_MOVE_STAY_POSITION:
                    // The short-circuit && requests T2's move only when T1's request returns true.
                    // The step advances only when both return true in the same scan; otherwise
                    // both are tried again on the next scan.
                    if (MoveT1LoadPosition() && MoveT2LoadPosition())
                    {
                        Step = AoiStageSteps.S1110_POSITION_CHECK;
                    }
                    break;

                //A함 대기 위치 확인
                case AoiStageSteps.S1110_POSITION_CHECK:
                    // Position is judged only after both motions report complete. A stage found
                    // off target sends the sequence back to S1100 for a new move, and this repeats
                    // until both stages are in position.
                    if (MotorT1.MotionComplete && MotorT2.MotionComplete)
                    {
                        if (IsMotorT1LoadPosition && IsMotorT2LoadPosition)
                        {
                            Step = AoiStageSteps.S1200_PANEL_EXIST_CHECK;
                        }
                        else
                        {
                            Step = AoiStageSteps.S1100_MOVE_STAY_POSITION;
                        }
                    }
                    break;

                //A함 패널 유무 확인 실패하면 스텝 고정
                case AoiStageSteps.S1200_PANEL_EXIST_CHECK:
                    // Waits for both vacuum sub-units to finish before reading IsExist.
                    // IsPlaceEnable reports true in this step while no panel is present.
                    if (Stage1.IsWorkEnd && Stage2.IsWorkEnd)
                    {
                        if (IsExist)
                        {
                            Step = AoiStageSteps.S1999_PANEL_LOAD_END;
                        }
                    }
                    break;

                // Returning to WAIT hands control back to ExecuteAuto, which now sees a panel and
                // picks measurement or unload.
                case AoiStageSteps.S1999_PANEL_LOAD_END:
                    Step = AoiStageSteps.S0000_WAIT;
                    break;
            }
        }
        /// <summary>
        /// A함 시퀀스 측정 수행
        /// </summary>
        public void Seq_Measurement()
        {
            // The stage does not move during measurement; this sequence only waits for the
            // results.
            switch (Step)
            {
                case AoiStageSteps.S2000_MEASUREMENT_START:
                    Step = AoiStageSteps.S2100_MEASUREMENT_CHECK;
                    break;

                //측정 결과 확인
                case AoiStageSteps.S2100_MEASUREMENT_CHECK:
                    // The same completion test ExecuteAuto uses: skip mode is on, or each stage is
                    // either empty or has Measurement_Ack set.
                    if (equipment.Mode.Measurement_Skip || ((!Stage1.IsExist || Panel1.Measurement_Ack) && (!Stage2.IsExist || Panel2.Measurement_Ack)))
                    {
                        // Measurement ends only while the first unloader handler is outside its
                        // measurement steps (S4000 to S4999, both included). This keeps the stage
                        // from leaving measurement while that handler is measuring its panel.
                        if(equipment.unloader.Handler1.Step < UnloaderHandler1Steps.S4000_MEASUREMENT_START || 
                           UnloaderHandler1Steps.S4999_MEASUREMENT_END < equipment.unloader.Handler1.Step)
                        {
                            // After S2999 returns to WAIT, ExecuteAuto chooses unload on its next
                            // decision as long as the test above still holds.
                            Step = AoiStageSteps.S2999_MEASUREMENT_END;
                        }                        
                    }
                    break;

                case AoiStageSteps.S2999_MEASUREMENT_END:
                    Step = AoiStageSteps.S0000_WAIT;
                    break;
            }
        }
        /// <summary>
        /// A함 시퀀스 언로드 수행
        /// </summary>
        public void Seq_Unload()
        {
            // Unload mirrors loading, using the After rotation and offsets: move, confirm the
            // position, then hold until the panels are taken.
            switch (Step)
            {
                case AoiStageSteps.S3000_PANEL_UNLOAD_START:
                    Step = AoiStageSteps.S3100_MOVE_UNLOAD_POSITION;
                    break;

                //A함 언로드 위치로 이동 요청
                case AoiStageSteps.S3100_MOVE_UNLOAD_POSITION:
                    // Same short-circuit order as loading: T2's move is requested only after T1's
                    // request returns true.
                    if(MoveT1UnloadPosition() && MoveT2UnloadPosition())
                    {
                        Step = AoiStageSteps.S3110_POSITION_CHECK;
                    }
                    break;

                //A함 언로드 위치 확인
                case AoiStageSteps.S3110_POSITION_CHECK:
                    // S3110 is in pauseDisableList, so this check keeps running under an equipment
                    // pause. A stage found off target sends the sequence back to S3100 for another
                    // move.
                    if(MotorT1.MotionComplete && MotorT2.MotionComplete)
                    {
                        if(IsMotorT1UnloadPosition && IsMotorT2UnloadPosition)
                        {
                            Step = AoiStageSteps.S3200_PANEL_EMPTY_CHECK;
                        }
                        else
                        {
                            Step = AoiStageSteps.S3100_MOVE_UNLOAD_POSITION;
                        }
                    }
                    break;

                //A함 패널 유무 확인 실패하면 스텝 고정
                case AoiStageSteps.S3200_PANEL_EMPTY_CHECK:
                    // Holds until both vacuum sub-units are idle and no panel remains.
                    // IsPickEnable is true while this step waits with a panel present.
                    if (Stage1.IsWorkEnd && Stage2.IsWorkEnd)
                    {
                        if (!IsExist)
                        {
                            Step = AoiStageSteps.S3999_PANEL_UNLOAD_END;
                        }
                    }
                    break;

                case AoiStageSteps.S3999_PANEL_UNLOAD_END:
                    // Back at WAIT with no panel, ExecuteAuto starts the next load.
                    Step = AoiStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// A함 1번 스테이지 폐기 시퀀스 수행
        /// </summary>
        public void Seq_Stage1Step()
        {
            // Runs on every ExecuteStep call regardless of mode, and does nothing at S0000_WAIT.
            switch (_stage1Step)
            {
                case StageSteps.S9000_SCRAP_START:
                    _stage1Step = StageSteps.S9100_VACUUM_OFF;
                    break;
                //스테이지 진공 OFF 요청
                case StageSteps.S9100_VACUUM_OFF:
                    // VacuumOff is called on each scan that finds the sub-unit idle with the
                    // solenoid still on. The step moves on only once VacuumSolOn reads false.
                    if (Stage1.IsWorkEnd)
                    {
                        if (!Stage1.VacuumSolOn)
                        {
                            _stage1Step = StageSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            Stage1.VacuumOff();
                        }
                    }
                    break;

                case StageSteps.S9110_DATA_SET:
                    // The stage is cleared by storing a new Panel_Info through Panel1, which
                    // replaces the record held in Panel_Info_Manager.
                    Panel1 = new Panel_Info();
                    _stage1Step = StageSteps.S9999_SCRAP_END;
                    break;

                case StageSteps.S9999_SCRAP_END:
                    _stage1Step = StageSteps.S0000_WAIT;
                    break;
            }
        }
        /// <summary>
        /// A함 2번 스테이지 폐기 시퀀스 수행
        /// </summary>
        public void Seq_Stage2Step()
        {
            // Stage 2 counterpart of Seq_Stage1Step, using Stage2, Panel2 and _stage2Step.
            switch (_stage2Step)
            {
                case StageSteps.S9000_SCRAP_START:
                    _stage2Step = StageSteps.S9100_VACUUM_OFF;
                    break;
                //스테이지 진공 OFF 요청
                case StageSteps.S9100_VACUUM_OFF:
                    if (Stage2.IsWorkEnd)
                    {
                        if (!Stage2.VacuumSolOn)
                        {
                            _stage2Step = StageSteps.S9110_DATA_SET;
                        }
                        else
                        {
                            Stage2.VacuumOff();
                        }
                    }
                    break;

                case StageSteps.S9110_DATA_SET:
                    Panel2 = new Panel_Info();
                    _stage2Step = StageSteps.S9999_SCRAP_END;
                    break;

                case StageSteps.S9999_SCRAP_END:
                    _stage2Step = StageSteps.S0000_WAIT;
                    break;
            }
        }
        /// <summary>
        /// A함 T1 모터 대기 위치로 이동 요청
        /// </summary>
        /// <returns></returns>
        public bool MoveT1LoadPosition()
        {
            // Sends T1 to MotorT1LoadPosition at the speed stored under the stage 1 0° velocity
            // parameter, whichever angle the recipe selects. Seq_Load advances only when this
            // returns true.
            object velocity;
            double position_Val = MotorT1LoadPosition;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT1.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T2 모터 대기 위치로 이동 요청
        /// </summary>
        /// <returns></returns>
        public bool MoveT2LoadPosition()
        {
            // Stage 2 load move: the target is MotorT2LoadPosition and the speed comes from the
            // stage 2 0° velocity parameter.
            object velocity;
            double position_Val = MotorT2LoadPosition;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT2.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T1 모터 언로드 위치로 이동 요청
        /// </summary>
        /// <returns></returns>
        public bool MoveT1UnloadPosition()
        {
            // T1 unload move: the target is MotorT1UnloadPosition and the speed again comes from
            // the stage 1 0° velocity parameter.
            object velocity;
            double position_Val = MotorT1UnloadPosition;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT1.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T2 모터 언로드 위치로 이동 요청
        /// </summary>
        /// <returns></returns>
        public bool MoveT2UnloadPosition()
        {
            // T2 unload move: the target is MotorT2UnloadPosition and the speed comes from the
            // stage 2 0° velocity parameter.
            object velocity;
            double position_Val = MotorT2UnloadPosition;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT2.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T1 모터 0도 위치로 이동 요청
        /// </summary>
        /// <returns>모터 위치 이동 요청 결과</returns>
        public bool Move_T_1_Deg_0_Position()
        {
            // Moves T1 to the stored 0° position, using that angle's own velocity parameter and no
            // recipe offset. ExecuteHome uses this after homing.
            object position;
            double position_Val;
            object velocity;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));
            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT1.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T1 모터 90도 위치로 이동 요청
        /// </summary>
        /// <returns>모터 위치 이동 요청 결과</returns>
        public bool Move_T_1_Deg_90_Position()
        {
            // Moves T1 to the stored 90° position with the 90° velocity parameter and no offset.
            object position;
            double position_Val;
            object velocity;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));
            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT1.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T1 모터 180도 위치로 이동 요청
        /// </summary>
        /// <returns>모터 위치 이동 요청 결과</returns>
        public bool Move_T_1_Deg_180_Position()
        {
            // Moves T1 to the stored 180° position with the 180° velocity parameter and no offset.
            object position;
            double position_Val;
            object velocity;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));
            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT1.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T2 모터 0도 위치로 이동 요청
        /// </summary>
        /// <returns>모터 위치 이동 요청 결과</returns>
        public bool Move_T_2_Deg_0_Position()
        {
            // Moves T2 to the stored 0° position with no offset. ExecuteHome requests it only
            // after T1's 0° request returns true.
            object position;
            double position_Val;
            object velocity;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));
            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT2.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T2 모터 90도 위치로 이동 요청
        /// </summary>
        /// <returns>모터 위치 이동 요청 결과</returns>
        public bool Move_T_2_Deg_90_Position()
        {
            // Moves T2 to the stored 90° position with the 90° velocity parameter.
            object position;
            double position_Val;
            object velocity;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));
            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT2.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T2 모터 180도 위치로 이동 요청
        /// </summary>
        /// <returns>모터 위치 이동 요청 결과</returns>
        public bool Move_T_2_Deg_180_Position()
        {
            // Moves T2 to the stored 180° position with the 180° velocity parameter.
            object position;
            double position_Val;
            object velocity;
            double velocity_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));
            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Velocity, out velocity);
            velocity_Val = double.Parse(string.Format("{0}", velocity));

            return MotorT2.Move_Absolute_Pos(position_Val, velocity_Val);
        }
        /// <summary>
        /// A함 T1 모터 0도 위치인지 확인 요청
        /// </summary>
        /// <returns>모터 위치 확인 결과</returns>
        public bool Get_Is_Position_T_1_Deg_0()
        {
            // Checks T1 against the stored 0° parameter alone, without recipe offsets, within
            // Inposition_Offset. The home sequence uses this to confirm its 0° move.
            object position;
            double position_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));

            return MotorT1.Is_Inposition(position_Val, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// A함 T1 모터 90도 위치인지 확인 요청
        /// </summary>
        /// <returns>모터 위치 확인 결과</returns>
        public bool Get_Is_Position_T_1_Deg_90()
        {
            // Checks T1 against the stored 90° parameter, with no offset.
            object position;
            double position_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));

            return MotorT1.Is_Inposition(position_Val, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// A함 T1 모터 180도 위치인지 확인 요청
        /// </summary>
        /// <returns>모터 위치 확인 결과</returns>
        public bool Get_Is_Position_T_1_Deg_180()
        {
            // Checks T1 against the stored 180° parameter, with no offset.
            object position;
            double position_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));

            return MotorT1.Is_Inposition(position_Val, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// A함 T2 모터 0도 위치인지 확인 요청
        /// </summary>
        /// <returns>모터 위치 확인 결과</returns>
        public bool Get_Is_Position_T_2_Deg_0()
        {
            // Checks T2 against the stored 0° parameter; this is the T2 check ExecuteHome uses.
            object position;
            double position_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));

            return MotorT2.Is_Inposition(position_Val, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// A함 T2 모터 90도 위치인지 확인 요청
        /// </summary>
        /// <returns>모터 위치 확인 결과</returns>
        public bool Get_Is_Position_T_2_Deg_90()
        {
            // Checks T2 against the stored 90° parameter, with no offset.
            object position;
            double position_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));
            
            return MotorT2.Is_Inposition(position_Val, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// A함 T2 모터 180도 위치인지 확인 요청
        /// </summary>
        /// <returns>모터 위치 확인 결과</returns>
        public bool Get_Is_Position_T_2_Deg_180()
        {
            // Checks T2 against the stored 180° parameter, with no offset.
            object position;
            double position_Val;

            equipment.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out position);
            position_Val = double.Parse(string.Format("{0}", position));

            return MotorT2.Is_Inposition(position_Val, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// A함 1번 스테이지 폐기 수행 요청
        /// </summary>
        /// <returns>폐기 수행 요청 결과</returns>
        public bool Stage_1_Scrap()
        {
            // Scrap is refused while this unit or the equipment is in Auto, and an interlock
            // message records the reason. In any other mode the request is accepted at once.
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("AOI_Stage_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            // Setting the start step is all that is needed: Seq_Stage1Step picks it up on the next
            // ExecuteStep call. A request made while a scrap is already running restarts it from
            // the start.
            _stage1Step = StageSteps.S9000_SCRAP_START;
            return true;
        }
        /// <summary>
        /// A함 2번 스테이지 폐기 수행 요청
        /// </summary>
        /// <returns>폐기 수행 요청 결과</returns>
        public bool Stage_2_Scrap()
        {
            // Same Auto-mode guard for stage 2.
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("AOI_Stage_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            // The stage 2 scrap starts on the next ExecuteStep call, through Seq_Stage2Step.
            _stage2Step = StageSteps.S9000_SCRAP_START;
            return true;
        }
    }
}
