using System;
using System.Collections.Generic;
using System.Linq;

namespace TALVIZO
{
    /// <summary>
    /// Builds on Handler, which supplies MotorX, MotorY, Picker1, Picker2, UnitMode, equipment, the
    /// sequence and home timers, the picker timers, pickerUpWaitTime, isHomeComplete and
    /// pauseDisableList used below. The base constructor is given the two axes of this handler and
    /// its name string.
    /// </summary>
    public class LoaderHandler1 : Handler
    {
        #region 변수

        //--------------------------------------------------------------------------------------------
        // Step 변수
        //--------------------------------------------------------------------------------------------
        private LoaderHandler1Steps _step, _oldStep;
        /// <summary>
        /// Current step of ExecuteHome. Init_Seq and the S1999_END case both put it back to
        /// S0000_WAIT, so the next Home run starts again from the motor status check.
        /// </summary>
        private HandlerHomeSteps _homeStep;
        /// <summary>
        /// Sub-sequence state for picker 1, advanced by Seq_Picker1Step on every ExecuteStep call,
        /// before the mode check. The main sequence starts a pick or place only when this is
        /// S0000_WAIT and treats its return to S0000_WAIT as the end of that action; Picker_1_Scrap
        /// can also set it.
        /// </summary>
        private PickerSteps _picker1Step;
        /// <summary>
        /// Same role as _picker1Step, for picker 2 and Seq_Picker2Step; Picker_2_Scrap can set it.
        /// </summary>
        private PickerSteps _picker2Step;

        //--------------------------------------------------------------------------------------------
        // 반송 및 UI 관련 변수
        //--------------------------------------------------------------------------------------------

        private int pick_panel_num;

        /// <summary>
        /// Target X of the current move over a tray slot, stored once by the position getters. The
        /// move step and the position check both read this field, so they compare against the same
        /// rounded value. pick_panel_num, the slot number it belongs to, is shared the same way and
        /// is overwritten when the sequence turns from picker 1 to picker 2.
        /// </summary>
        private double pick_position_x;
        /// <summary>
        /// Target Y of the current tray slot, set together with pick_position_x and used by the
        /// same move and check steps.
        /// </summary>
        private double pick_position_y;

        /// <summary>
        /// Operator dialogs are created by the sequence when it needs a decision. The waiting step
        /// then reads the dialog's Command_Type on each call, and TmrUi_Tick does the showing. This
        /// one serves pre-align failures and _filmJudgeUserCommand serves both the tray and the
        /// pre-align-stage film judge.
        /// </summary>
        private Form_User_Command_Set _preAlignUserCommand;
        private Form_User_Command_Set _filmJudgeUserCommand;
        /// <summary>
        /// _bcrUserCommand serves a failed tray QR read. _pickerUserCommand is the same dialog type
        /// and serves a tray pick that ended without vacuum; its title holds the picker and slot
        /// number.
        /// </summary>
        private Tray_QR_Code_Command _bcrUserCommand;
        private Tray_QR_Code_Command _pickerUserCommand;

        /// <summary>
        /// Show requests paired with the dialogs above. The sequence sets a flag right after
        /// creating its dialog, and TmrUi_Tick shows the dialog and clears the flag. A dialog can
        /// therefore appear up to one 3000 ms timer interval after the step that asked for it.
        /// </summary>
        private bool vision_user_command_show = false;
        private bool film_judge_user_command_show = false;
        private bool qr_code_user_command_show = false;
        private bool tray_pick_retry_pass_command_show = false;

        /// <summary>
        /// Retry counters. Pre_Align_retry_Cnt belongs to the pre-align grab loop.
        /// Film_Judge_retry_Cnt is shared by the tray film judge and the pre-align-stage film
        /// judge. Bcr_retry_cnt belongs to QR reads. Each is reset when its loop starts or when the
        /// operator picks Retry.
        /// </summary>
        private int Pre_Align_retry_Cnt;
        private int Film_Judge_retry_Cnt;
        private int Bcr_retry_cnt;

        /// <summary>
        /// Result of the last BCR_Read, written on the worker thread. S2245 reads it only after
        /// that thread reports Stopped and accepts it only when it is 14 characters long.
        /// </summary>
        private string BCR_Data;

        /// <summary>
        /// A new thread is created for each QR read attempt, so the read runs outside the sequence
        /// call; S2245 polls its ThreadState instead of waiting on it.
        /// </summary>
        private System.Threading.Thread BCR_Read_Th;
        #endregion

        #region 프로퍼티

        /// <summary>
        /// Panel data carried by picker 1 is not held in a field. It is stored in
        /// Panel_Info_Manager under LD_Handler_1_1 at index 0, so the getter and setter both go
        /// through the manager and every reader of that entry sees the same record.
        /// </summary>
        public override Panel_Info Panel1
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_1_1, 0);
            }
            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Handler_1_1, value);
            }
        }

        /// <summary>
        /// Same storage scheme as Panel1, for picker 2 under LD_Handler_1_2.
        /// </summary>
        public override Panel_Info Panel2
        {
            get
            {
                return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_1_2, 0);
            }
            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Handler_1_2, value);
            }
        }

        /// <summary>
        /// 핸들러의 동작이 모두 완료 되었는지를 나타내는 값 입니다.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                // True only while the main step is S0000_WAIT. ExecuteAuto uses this to start a
                // new job only after the last one has finished; the picker sub-sequence steps are
                // not part of this test.
                if (Step == LoaderHandler1Steps.S0000_WAIT) return true;
                else return false;
            }
        }

        /// <summary>
        /// 핸들러의 스테이션 위치 여부를 반환 합니다.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                // Needs both axes within Inposition_Offset of their taught stay positions.
                // ExecuteAuto uses this to skip a needless park move and to hold the handler still
                // during ablation power measuring.
                if (IsMotorXStayPosition && IsMotorYStayPosition) return true;
                else return false;
            }
        }

        /// <summary>
        /// 핸들러 X축의 스테이션 위치 여부를 반환 합니다.
        /// </summary>
        public bool IsMotorXStayPosition
        {
            get
            {
                object stay_position;
                // The stay position is read from equipment.sm on every call, so a changed
                // parameter takes effect at once. A stored value that does not parse as a number
                // makes Double.Parse throw here.
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_Stay_Position, out stay_position);
                double position = Double.Parse(String.Format("{0}", stay_position));
                return MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// 핸들러 Y축의 스테이션 위치 여부를 반환 합니다.
        /// </summary>
        public bool IsMotorYStayPosition
        {
            get
            {
                object stay_position;
                // Same read-and-compare as the X check, against the Y stay parameter and MotorY.
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_Stay_Position, out stay_position);
                double position = Double.Parse(String.Format("{0}", stay_position));
                return MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// 핸들러의 Step을 설정하거나 반환 합니다.
        /// </summary>
        public LoaderHandler1Steps Step
        {
            // Plain field access with no side effects. Logging the step change and restarting
            // sequenceChangedTime happen in ExecuteStep when it sees _step differ from _oldStep,
            // not in this setter.
            get { return _step; }
            set { _step = value; }
        }

        #endregion

        #region 생성자 함수
        /// <summary>
        /// LoaderHandler1 클래스 생성자 입니다.
        /// </summary>
        /// <param name="equipment">Equipment</param>
        public LoaderHandler1(Equipment equipment) : base(equipment, MotorAxis.LD_Handler_1_X, MotorAxis.LD_Handler_1_Y, "LoaderHandler1")
        {
            // Binds picker 1 to its down output, up and down sensors, vacuum and blow valves,
            // vacuum sensor and alarm codes. Picker1.IsUp, IsDown, IsVacuumSensor and the Up,
            // Down, VacuumOn and VacuumOff calls used by the sequences act on these signals.
            Picker1.Initialize(OutputData.LD_Handler_1_1_Down, InputData.LD_Handler_Picker_1_1_Up_Sensor, InputData.LD_Handler_Picker_1_1_Down_Sensor, En_Alarm_List.AL_0642_LD_HANDLER_1_1_UP_SENSOR_CHECK, En_Alarm_List.AL_0643_LD_HANDLER_1_1_DOWN_SENSOR_CHECK, OutputData.LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve, OutputData.LD_Cell_Handler_1_1_Blow_On_Sol_Valve, InputData.LD_Cell_Handler_1_1_Vaccum_On_Check, En_Alarm_List.AL_0640_LD_HANDLER_1_1_VACUUM_ON_CHECK);
            // Picker 2 gets its own outputs, sensors and alarms. Its vacuum alarm AL_0641 is also
            // the one MonitoringStatus raises for picker 2.
            Picker2.Initialize(OutputData.LD_Handler_1_2_Down, InputData.LD_Handler_Picker_1_2_Up_Sensor, InputData.LD_Handler_Picker_1_2_Down_Sensor, En_Alarm_List.AL_0644_LD_HANDLER_1_2_UP_SENSOR_CHECK, En_Alarm_List.AL_0645_LD_HANDLER_1_2_DOWN_SENSOR_CHECK, OutputData.LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve, OutputData.LD_Cell_Handler_1_2_Blow_On_Sol_Valve, InputData.LD_Cell_Handler_1_2_Vaccum_On_Check, En_Alarm_List.AL_0641_LD_HANDLER_1_2_VACUUM_ON_CHECK);

            // Steps in this list keep running when the whole equipment pauses. ExecuteStep pauses
            // this unit only when the current step is not listed, so a position check already
            // under way, or the creation of an operator dialog, is not frozen halfway.
            pauseDisableList.Add(LoaderHandler1Steps.S1220_POSITION_CHECK);
            pauseDisableList.Add(LoaderHandler1Steps.S2250_BCR_USER_COMMAND_START);
            pauseDisableList.Add(LoaderHandler1Steps.S6300_USER_COMMAND_START);
            pauseDisableList.Add(LoaderHandler1Steps.S8400_USER_COMMAND_START);

            // Every X jog, move or home request consults these delegates first. A true return
            // refuses the motion, so a picker left down blocks the axis.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
            MotorX.Check_Home_Interlock = Home_Interlock;

            // Y gets the same three interlocks as X, so a lowered picker or an open door blocks
            // both axes alike.
            MotorY.Check_Jog_Interlock = Jog_Interlock;
            MotorY.Check_Move_Interlock = Move_Interlock;
            MotorY.Check_Home_Interlock = Home_Interlock;

            // Dialogs are opened from this Windows Forms timer's Tick rather than from inside the
            // step code. Every 3000 ms the tick checks the show flags set by the sequence.
            tmrUi.Tick += TmrUi_Tick;
            tmrUi.Interval = 3000;
            tmrUi.Start();
        }

        /// <summary>
        /// Handler X, Handler Y Motor의 Home Interlock 조건을 설정하기 위한 메소드입니다.
        /// </summary>
        private bool Home_Interlock()
        {
            // Home refuses motion only when a picker is down, and posts an interlock message
            // saying so. Unlike Move_Interlock and Jog_Interlock, it does not look at the door.
            if (Picker1.IsDown || Picker2.IsDown)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handler X, Handler Y Motor의 Move Interlock 조건을 설정하기 위한 메소드입니다.
        /// </summary>
        private bool Move_Interlock()
        {
            if (Picker1.IsDown || Picker2.IsDown)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }

            // Users below Master level are refused motion while a door is open. No interlock
            // message is posted for this case; the method just returns true.
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handler X, Handler Y Motor의 Jog Interlock 조건을 설정하기 위한 메소드입니다.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            // Same two checks as Move_Interlock, applied to jogs in either direction.
            if (Picker1.IsDown || Picker2.IsDown)
            {
                Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Picker Down", "Picker is Down, Can't Move.");
                return true;
            }

            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shows each pending dialog once. The flag is cleared after Show, so the same dialog is
        /// not opened twice, and a flag whose dialog is still null stays set until a dialog exists.
        /// </summary>
        private void TmrUi_Tick(object sender, EventArgs e)
        {
            if (vision_user_command_show && _preAlignUserCommand != null)
            {
                _preAlignUserCommand.Show();

                vision_user_command_show = false;
            }

            if (film_judge_user_command_show && _filmJudgeUserCommand != null)
            {
                _filmJudgeUserCommand.Show();

                film_judge_user_command_show = false;
            }

            if (qr_code_user_command_show && _bcrUserCommand != null)
            {
                _bcrUserCommand.Show();

                qr_code_user_command_show = false;
            }

            if (tray_pick_retry_pass_command_show && _pickerUserCommand != null)
            {
                _pickerUserCommand.Show();

                tray_pick_retry_pass_command_show = false;
            }
        }
        #endregion

        #region 시퀀스 제어 함수

        /// <summary>   
        /// 핸들러의 시퀀스를 초기화 합니다.
        /// </summary>
        public void Init_Seq()
        {
            // Resets the main and home sequences and the three tact timers. The picker sub-steps
            // are left as they are, so a picker action already under way keeps being advanced by
            // ExecuteStep. ExecuteStep calls this on every Stop-mode pass.
            Step = LoaderHandler1Steps.S0000_WAIT;
            _homeStep = HandlerHomeSteps.S0000_WAIT;
            Tact_Film_Judge.Reset();
            Tact_Pre_Align.Reset();
            Tact_Move.Reset();
        }

        /// <summary>
        /// 핸들러의 ExecutAuto 명령이 들어오면 수행됩니다.
        /// </summary>
        public void ExecuteAuto()
        {
            // Chooses a job only while idle, in this priority order: a pending tray QR read; then
            // delivering panels the handler holds; then serving the pre-align stage; then picking
            // from the tray; and last, parking at the stay position. When no branch sets Step, the
            // handler stays at WAIT and the choice is made again on the next call.
            if (IsWorkEnd)
            {
                // The return blocks new jobs only while the handler is parked, so a handler away
                // from its stay position is still free to go on, for example back to stay.
                if (equipment.process.ablation.Is_Power_Measure && IsStayPosition) return; //Ablation Power Measure 동작중에는 Picker을 사용하지 못함.   
                // The lift-in sets IsBcrReadBit to request a read. S2999 clears it, so each
                // request leads to one read job.
                if (equipment.loader.LiftIn.IsBcrReadBit) Step = LoaderHandler1Steps.S2000_TRAY_ID_READ_START;
                else
                {
                    LoaderLiftIn liftInContainer = equipment.loader.LiftIn;
                    Pre_Align_Stage pre_Align_Stage = equipment.before.PreAlignStage;
                    LoaderReverseStage reverseStage = equipment.before.ReverseStage;

                    // A picker's panel counts as film-judged when that picker holds nothing or its
                    // panel's Film_Judge_Ack is set. The flags are used only in the branch where
                    // the handler has panels to deliver.
                    bool Stage1_Film_Judge_OK = !Picker1.IsExist || Panel1.Film_Judge_Ack;
                    bool Stage2_Film_Judge_OK = !Picker2.IsExist || Panel2.Film_Judge_Ack;

                    // IsExist comes from Handler; this branch decides where panels the handler
                    // holds go.
                    if (IsExist)
                    {
                        // When both stages can accept panels: if the recipe's Ld_Reverse is on and
                        // the film judge is skipped or done for both pickers, the panels go
                        // straight to the reverse stage (S7000). Otherwise they go to the
                        // pre-align stage (S5000), where S5999 starts the film judge if it is
                        // still needed.
                        if (pre_Align_Stage.IsPlaceEnable && reverseStage.IsPlaceEnable)
                        {
                            // When only the reverse stage is free and the pre-align stage is
                            // between its film judge check and pre-align end, the handler runs
                            // pre-align on that stage (S8000) while still holding its own panels.
                            // When neither case applies and the handler is not parked, it moves to
                            // the stay position.
                            if (equipment.Cur_Main_Recipe.tray_info.Ld_Reverse && (equipment.Mode.Film_Judge_Skip || (Stage1_Film_Judge_OK & Stage2_Film_Judge_OK))) Step = LoaderHandler1Steps.S7000_PLACE_REVERSE_STAGE_START;
                            else Step = LoaderHandler1Steps.S5000_PLACE_PRE_ALIGN_START;
                        }
                        else if (reverseStage.IsPlaceEnable && pre_Align_Stage.Step >= PreAlignSteps.S2100_FILM_JUDGE_CHECK && pre_Align_Stage.Step <= PreAlignSteps.S3999_PRE_ALIGN_END) Step = LoaderHandler1Steps.S8000_PRE_ALIGN_START;
                        else { if (!IsStayPosition) Step = LoaderHandler1Steps.S1000_MOVE_STAY_POSITION_START; } //Pick 할 Tray Panel이 없다면 대기 위치로 이동. 필름이 온전하지 않은 패널은 Pick 하지 않는다.
                    }
                    else
                    {
                        // Empty handler: the pre-align stage is served first when it holds a panel
                        // waiting in one of three stage steps, and each of those steps maps to a
                        // job below.
                        if (pre_Align_Stage.IsExist && (pre_Align_Stage.Step == PreAlignSteps.S2100_FILM_JUDGE_CHECK || pre_Align_Stage.Step == PreAlignSteps.S2200_PANEL_EMPTY_CHECK || pre_Align_Stage.Step == PreAlignSteps.S3400_PRE_ALIGN_CHECK))
                        {
                            // At the panel-empty check the handler picks the stage panels back up
                            // (S6400), but only if the reverse stage can take them and handler 2
                            // is clear in Y. If the reverse stage cannot accept panels, an
                            // interlock message asks for the stage panel to be scrapped, and the
                            // handler stays at WAIT.
                            if (pre_Align_Stage.Step == PreAlignSteps.S2200_PANEL_EMPTY_CHECK)
                            {
                                if (reverseStage.IsPlaceEnable)
                                {
                                    // Handler 2 counts as clear when its Y reading is at or below
                                    // its stay value, or in position at it. For example, with stay
                                    // 100 a Y of 80 passes the first test; a Y of 150 passes only
                                    // if Is_Inposition accepts it, and otherwise the choice is
                                    // made again on the next call.
                                    double y_stay = equipment.before.Handler2.Get_Position_Y_Stay();
                                    if ((y_stay >= equipment.before.Handler2.MotorY.Position) || (equipment.before.Handler2.MotorY.Is_Inposition(y_stay, equipment.Setting.Inposition_Offset)))
                                        Step = LoaderHandler1Steps.S6400_MOVE_PRE_ALIGN_STAGE;
                                }
                                else Interlock_Manager.Add_Interlock_Msg("Pre Align panel can't pick", "Scrap Pre Align Stage Panel.");
                            }
                            else if (pre_Align_Stage.Step == PreAlignSteps.S2100_FILM_JUDGE_CHECK) Step = LoaderHandler1Steps.S6000_PRE_ALIGN_FILM_JUDGE_START;
                            else if (pre_Align_Stage.Step >= PreAlignSteps.S3000_PRE_ALIGN_START && pre_Align_Stage.Step <= PreAlignSteps.S3999_PRE_ALIGN_END) Step = LoaderHandler1Steps.S8000_PRE_ALIGN_START;
                        }
                        else
                        {
                            // A tray pick needs the lift-in to offer a pickable tray and no
                            // LD_Stop. When film judge is not skipped and the mode is Tray_In, the
                            // tray panels are judged first (S3000), and that job flows into the
                            // pick at its S3999 step.
                            if (liftInContainer.IsPickEnable && !equipment.LD_Stop)
                            {
                                if (!equipment.Mode.Film_Judge_Skip && equipment.Film_Judge_Mode == En_Film_Judge_Mode.Tray_In) Step = LoaderHandler1Steps.S3000_TRAY_FILM_JUDGE_START;
                                else Step = LoaderHandler1Steps.S4000_PICK_TRAY_PANEL_START;
                            }
                            else { if (!IsStayPosition) Step = LoaderHandler1Steps.S1000_MOVE_STAY_POSITION_START; } //Pick 할 Tray Panel이 없다면 대기 위치로 이동. 필름이 온전하지 않은 패널은 Pick 하지 않는다.
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Watchdog checks run outside the step switch. It raises vacuum-loss alarms, stops axes
        /// still moving when a door is open for users below Master, drops pre-align when the stage
        /// panel disappears, and rewinds vision exchanges while the vision-disconnect alarm is
        /// active.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Vacuum loss on picker 1 is not alarmed during S4330, where the operator is
                // already choosing Retry or Pass after a pick without vacuum. Elsewhere, an idle
                // picker whose vacuum valve is on but whose sensor reads off raises AL_0640.
                if (Step != LoaderHandler1Steps.S4330_PICKER1_COMMAND_WAIT)
                {
                    if (Picker1.IsWorkEnd && Picker1.VacuumSolOn && !Picker1.IsVacuumSensor) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0640_LD_HANDLER_1_1_VACUUM_ON_CHECK);
                }

                // Same rule for picker 2, with S4530 as the step where the alarm is held back.
                if (Step != LoaderHandler1Steps.S4530_PICKER2_COMMAND_WAIT)
                {
                    if (Picker2.IsWorkEnd && Picker2.VacuumSolOn && !Picker2.IsVacuumSensor) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0641_LD_HANDLER_1_2_VACUUM_ON_CHECK);
                }

                // Move_Interlock refuses new moves while the door is open, and this stops moves
                // already running, via Move_Stop(300) on each axis that has not completed.
                if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
                {
                    if (!MotorX.MotionComplete)
                    {
                        MotorX.Move_Stop(300);
                    }

                    if (!MotorY.MotionComplete)
                    {
                        MotorY.Move_Stop(300);
                    }
                }
            }

            // The step range is compared by the enum's numeric values, with both ends excluded. If
            // the pre-align stage no longer holds a panel while a grab or move between these steps
            // is under way, the job is dropped back to WAIT.
            if (Step > LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY && Step < LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK)
            {
                if (!equipment.before.PreAlignStage.IsExist)
                {
                    Step = LoaderHandler1Steps.S0000_WAIT;
                }
            }

            // While the align-vision disconnect alarm is listed, a step inside one of these grab
            // windows is sent back to that window's grab-ready step, so the exchange starts again
            // from its request. The bounds are exclusive, so the ready step itself and the end
            // step of each window are left as they are.
            if (Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0510_ALIGN_VISION_DISCONNECT))
            {
                if (Step > LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY && Step < LoaderHandler1Steps.S3340_FILM_JUDGE_LEFT_CHECK) Step = LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY;
                if (Step > LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY && Step < LoaderHandler1Steps.S3640_FILM_JUDGE_RIGHT_CHECK) Step = LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY;
                if (Step > LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY && Step < LoaderHandler1Steps.S6280_FILM_JUDGE_CHECK) Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;

                if (Step > LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY && Step < LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK) Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
            }
        }

        /// <summary>   
        /// 핸들러의 시퀀스를 진행 합니다.
        /// </summary>
        public override void ExecuteStep()
        {
            // Spots a step change made since the last call, whether by ExecuteAuto, a Seq_ method,
            // MonitoringStatus or the setter. It then restarts sequenceChangedTime and logs the
            // step. The Vision_Timeout and Vision_Move_Delay checks count from this restart, that
            // is, from the first call that sees the new step.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Picker I/O processing and both picker sub-sequences run before the mode test, so
            // they advance in every mode, Stop and Pause included. This is how a scrap started by
            // Picker_1_Scrap or Picker_2_Scrap runs outside Auto.
            Picker1.ExecuteProcess();
            Picker2.ExecuteProcess();
            Seq_Picker1Step();
            Seq_Picker2Step();

            // Stop resets the sequences and clears isHomeComplete, so the next Home mode runs
            // ExecuteHome from the start again.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pause freezes the step timer, so a wait under way does not hit Vision_Timeout
                // while paused.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                if (!IsHomeComplete) ExecuteHome();
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Resumes the step timer that Pause stopped.
                sequenceChangedTime.Start();

                // When the whole equipment pauses, this unit follows unless its current step is in
                // pauseDisableList. The return skips the sequences for this call, and from the
                // next call the Pause branch above applies.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Manual mode runs the Seq_ methods without ExecuteAuto, so a job only runs there
                // when something outside this method sets Step.
                if (UnitMode == En_Equipment_Mode.Auto) ExecuteAuto();

                // The Seq_ methods run in this order on each Auto or Manual call. A step set by
                // one method is handled by a later one in the same call; for example, S3999 sets
                // S4000 and Seq_PickTrayPanel acts on it at once. A jump to an earlier method's
                // range waits for the next call.
                Seq_MoveStayPosition();    //스테이션 위치로 이동
                Seq_TrayIdRead();          //Tray ID Read   
                Seq_TrayFilmJudge();       //Tray Film Judge   
                Seq_PickTrayPanel();       //Tray Panel Pick   
                Seq_PlacePreAlignStage();     //Pre Align Stage에 Panel Placce   
                Seq_PreAlignStageFilmJudge(); //Pre Align Stage Panel Film Judge   
                Seq_PlaceReverseStage();   //Reverse Stage에 Panel Place   
                Seq_PreAlign();            //Pre Align  
            }
        }
        #endregion

        #region 홈 함수

        /// <summary>
        /// 홈 시퀀스를 수행 합니다.
        /// </summary>
        public void ExecuteHome()
        {
            // Advanced once per ExecuteStep call in Home mode until isHomeComplete is set; each
            // case either moves on or stays to be checked again on the next call.
            switch (_homeStep)
            {
                case HandlerHomeSteps.S0000_WAIT:
                    _homeStep = HandlerHomeSteps.S1000_STATUS_CHECK;
                    break;

                case HandlerHomeSteps.S1000_STATUS_CHECK:
                    // Motor error stops and power are checked first, then the pickers must be up.
                    // A failing check raises its alarm or posts an interlock message and leaves
                    // the step here, so it is tested again on every call until it is cleared.
                    if (MotorX.ErrorStop) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0151_LD_HANDLER_1_X_ERROR_STOP); //모터 알람 확인 
                    else if (MotorY.ErrorStop) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0171_LD_HANDLER_1_Y_ERROR_STOP); //모터 알람 확인
                    else if (!MotorX.PowerOn) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0150_LD_HANDLER_1_X_POWER_OFF); //모터 전원 확인
                    else if (!MotorY.PowerOn) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0170_LD_HANDLER_1_Y_POWER_OFF); //모터 전원 확인
                    else
                    {
                        if (Picker1.IsDown) { Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Home can't run.", "LD Handler Picker 1-1 Up."); }
                        else if (Picker2.IsDown) { Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Home can't run.", "LD Handler Picker 1-2 Up."); }
                        else
                        {
                            _homeStep = HandlerHomeSteps.S1100_TRAY_TRANSFER_HOME_CHECK;
                        }
                    }
                    break;

                case HandlerHomeSteps.S1100_TRAY_TRANSFER_HOME_CHECK:  // TR 모니터링
                    // Homing waits for the tray transfer to finish homing and then to be at its
                    // stay position. A tray transfer away from stay posts an interlock message
                    // each call while the step waits.
                    if (equipment.loader.TrayTransfer.IsHomeComplete)
                    {
                        _homeStep = HandlerHomeSteps.S1200_TRAY_TRANSFER_POSITION_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1200_TRAY_TRANSFER_POSITION_CHECK:  // TR 모니터링
                    if (equipment.loader.TrayTransfer.IsStayPosition)
                    {
                        _homeStep = HandlerHomeSteps.S1300_MOTOR_Y_HOME;
                    }
                    else Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Home can't run.", "Tray TR Position is not empty.");
                    break;

                case HandlerHomeSteps.S1300_MOTOR_Y_HOME:
                    // Y is homed before X. A false return from Home() means the command was not
                    // accepted, and it is issued again on the next call.
                    if (MotorY.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1305_MOTOR_Y_HOME_CHECK:
                    // Waits one second after the home command before reading IsHomed, then stays
                    // here until homing has finished. An error stop seen after homing has ended
                    // raises the Y error alarm, and the step keeps waiting.
                    if (homeCheckedTime.Seconds < 1.0) return;
                    if (MotorY.IsHomed) _homeStep = HandlerHomeSteps.S1310_MOTOR_X_HOME;
                    else
                    {
                        if (!MotorY.Homing && MotorY.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0171_LD_HANDLER_1_Y_ERROR_STOP);
                        }
                    }

                    break;

                case HandlerHomeSteps.S1310_MOTOR_X_HOME:
                    // X is homed only after Y has reported homed, using the same accept-and-retry
                    // rule.
                    if (MotorX.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1315_MOTOR_X_HOME_CHECK:
                    // Same one-second settle and error handling as the Y check, with the X alarm.
                    if (homeCheckedTime.Seconds < 1.0) return;
                    if (MotorX.IsHomed) _homeStep = HandlerHomeSteps.S1400_MOVE_STAY_POSITION;
                    else
                    {
                        if (!MotorX.Homing && MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0151_LD_HANDLER_1_X_ERROR_STOP);
                        }
                    }

                    break;

                case HandlerHomeSteps.S1400_MOVE_STAY_POSITION:
                    // Moves both axes to their taught stay positions at their taught velocities.
                    // If X is refused, && short-circuits and Y is not commanded, so both are tried
                    // again on the next call.
                    if (MoveMotorXStayPosition() && MoveMotorYStayPosition()) // X,Y 스테이션위치로 이동
                    {
                        homeCheckedTime.Restart();
                        _homeStep = HandlerHomeSteps.S1405_POSITION_CHECK;
                    }
                    break;

                case HandlerHomeSteps.S1405_POSITION_CHECK:
                    // After a one-second settle, any error stop raises its axis alarm. Once both
                    // motions finish, home completes only if both axes are within offset of stay;
                    // otherwise an interlock names the axis out of place and the step keeps
                    // checking.
                    if (homeCheckedTime.Seconds < 1.0) return;

                    if (MotorX.ErrorStop || MotorY.ErrorStop)
                    {
                        if (MotorX.ErrorStop) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0151_LD_HANDLER_1_X_ERROR_STOP);
                        if (MotorY.ErrorStop) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0171_LD_HANDLER_1_Y_ERROR_STOP);
                    }
                    else
                    {
                        if (MotorX.MotionComplete && MotorY.MotionComplete)
                        {
                            if (IsStayPosition)
                            {
                                _homeStep = HandlerHomeSteps.S1999_END;
                            }
                            else
                            {
                                if (!IsMotorXStayPosition) { Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Home can't run.", "X Position is not stay."); }
                                if (!IsMotorYStayPosition) { Interlock_Manager.Add_Interlock_Msg("LD Handler 1 Home can't run.", "Y Position is not stay."); }
                            }
                        }
                    }

                    break;

                case HandlerHomeSteps.S1999_END:
                    // Marks the unit homed, so ExecuteStep stops calling ExecuteHome. _homeStep is
                    // reset for the next Home run.
                    isHomeComplete = true;
                    _homeStep = HandlerHomeSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region 스테이션 위치 이동 시퀀스

        /// <summary>
        /// LD Handler 1 스테이션 위치 이동 시퀀스
        /// </summary>
        private void Seq_MoveStayPosition()
        {
            // Parks the handler: pickers up first, then both axes to the taught stay position. The
            // move is commanded again until the position check passes, and tact time is logged
            // around the whole job.
            switch (Step)
            {
                case LoaderHandler1Steps.S1000_MOVE_STAY_POSITION_START: //스테이션 위치 이동 시작
                    Tact_Move.Restart();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, Stay Position [Start]");
                    Step = LoaderHandler1Steps.S1100_REVERSE_STAGE_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S1100_REVERSE_STAGE_POSITION_CHECK: //Reverse Stage 위치 체크
                    // S1100 moves straight on to picker up; no reverse-stage condition is tested
                    // in this step.
                    Step = LoaderHandler1Steps.S1110_PICKER_UP;
                    break;

                case LoaderHandler1Steps.S1110_PICKER_UP: //Picker Up
                    // Picker-up pattern repeated by every job: wait until both picker actuators
                    // are idle, send Up to whichever one is not up, and go on only when both read
                    // up. The axes do not start while a picker is down, which is also what the
                    // motor interlocks require.
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S1200_MOVE_STAY_POSITION;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S1200_MOVE_STAY_POSITION: //스테이션 위치로 이동
                    // Move commands are issued with &&. A refused X leaves Y uncommanded and the
                    // step tries again next call; an accepted X with a refused Y sends X again on
                    // the next call as well.
                    if (MoveMotorXStayPosition() && MoveMotorYStayPosition()) Step = LoaderHandler1Steps.S1220_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S1220_POSITION_CHECK: //스테이션 위치 확인
                    // A motion that ends outside the stay window goes back to S1200 and moves
                    // again, with no alarm. S1220 is in pauseDisableList, so this check is not
                    // interrupted by an equipment pause.
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (IsMotorXStayPosition && IsMotorYStayPosition)
                        {
                            Step = LoaderHandler1Steps.S1999_MOVE_STAY_POSITION_END;
                        }
                        else Step = LoaderHandler1Steps.S1200_MOVE_STAY_POSITION;
                    }
                    break;

                case LoaderHandler1Steps.S1999_MOVE_STAY_POSITION_END: //스테이션 위치 이동 완료
                    // Ends the stay-position tact, started at S1000, and writes its seconds to the
                    // tact log before returning to WAIT.
                    Tact_Move.Stop();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, Stay Position [End]");
                    equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, Stay Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                    Step = LoaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region TrayId Read 시퀀스

        /// <summary>
        /// LD Tray Id Read 시퀀스
        /// </summary>
        private void Seq_TrayIdRead()
        {
            // Reads a new tray's QR code: pickers up, wait for the tray transfer at its stay
            // position, move to the recipe's BCR position, then read on a worker thread with
            // retries. When the retries run out the operator chooses Retry or Pass, and the
            // accepted ID goes to the lift-in.
            switch (Step)
            {
                case LoaderHandler1Steps.S2000_TRAY_ID_READ_START: //Tray Id Read 시작
                    Tact_Move.Restart();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, QR Code Position [Start]");
                    Step = LoaderHandler1Steps.S2100_PICKER_UP; //Picker 1,2 Up
                    break;

                case LoaderHandler1Steps.S2100_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S2200_TRAY_TRANSFER_POSITION_CHECK;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S2200_TRAY_TRANSFER_POSITION_CHECK:
                    // The handler waits here until the tray transfer is at its stay position
                    // before moving over the tray.
                    if (equipment.loader.TrayTransfer.IsStayPosition) Step = LoaderHandler1Steps.S2210_MOVE_TRAY_BCR_POS;
                    break;

                case LoaderHandler1Steps.S2210_MOVE_TRAY_BCR_POS:
                    // The BCR position comes from the recipe's tray info; Move_X and Move_Y use a
                    // fixed velocity argument of 500, not a taught velocity.
                    if (Move_X(equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_BCR_X) &&
                        Move_Y(equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_BCR_Y))
                        Step = LoaderHandler1Steps.S2230_POSITION_CHECK;

                    break;

                case LoaderHandler1Steps.S2230_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_BCR_X, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_BCR_Y, equipment.Setting.Inposition_Offset))
                        {
                            // The retry counter is zeroed once, when the handler arrives in
                            // position, and not before each read.
                            Bcr_retry_cnt = 0;
                            Step = LoaderHandler1Steps.S2240_BCR_DATA_READ;
                        }
                        else Step = LoaderHandler1Steps.S2210_MOVE_TRAY_BCR_POS;
                    }

                    break;

                case LoaderHandler1Steps.S2240_BCR_DATA_READ:

                    // Each attempt starts a new thread that overwrites BCR_Data. The step moves on
                    // at once and S2245 watches the thread.
                    BCR_Read_Th = new System.Threading.Thread(() => BCR_Read());
                    BCR_Read_Th.Start();

                    Step = LoaderHandler1Steps.S2245_BCR_DATA_READ_WAIT;


                    break;

                case LoaderHandler1Steps.S2245_BCR_DATA_READ_WAIT:
                    // Any thread state other than Stopped holds this step, so the data check below
                    // runs only after BCR_Read has returned.
                    if (BCR_Read_Th != null && BCR_Read_Th.ThreadState != System.Threading.ThreadState.Stopped) return;

                    // Only a 14-character result is accepted. A failed read is retried until
                    // Bcr_retry_cnt exceeds Bcr_Retry_Count: with Bcr_Retry_Count 2 the count
                    // reads 0, 1, 2 and 3 after reads 1 to 4, and the fourth failure raises
                    // AL_0860. That makes Bcr_Retry_Count + 2 reads in all.
                    if (BCR_Data != null && BCR_Data.Length == 14)
                    {
                        // The same ID is written to the lift-in's TrayID property and passed to
                        // SetTrayId.
                        equipment.loader.LiftIn.TrayID = BCR_Data;
                        equipment.loader.LiftIn.SetTrayId(BCR_Data);

                        Step = LoaderHandler1Steps.S2999_TRAY_ID_READ_END;
                    }
                    else
                    {
                        if (Bcr_retry_cnt > equipment.Setting.Bcr_Retry_Count)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0860_LD_TRAY_IN_ID_READ_ERROR);
                            Step = LoaderHandler1Steps.S2250_BCR_USER_COMMAND_START;
                            break;
                        }

                        Bcr_retry_cnt++;
                        Step = LoaderHandler1Steps.S2240_BCR_DATA_READ;
                    }

                    break;

                case LoaderHandler1Steps.S2250_BCR_USER_COMMAND_START:
                    // TmrUi_Tick opens this dialog; S2260 then reads its Command_Type on each call
                    // and stays until Retry or Pass is chosen. S2250 is in pauseDisableList, so it
                    // is not frozen by an equipment pause.
                    _bcrUserCommand = new Tray_QR_Code_Command("LD TRAY IN QR CODE");
                    qr_code_user_command_show = true;
                    Step = LoaderHandler1Steps.S2260_BCR_USER_COMMAND_CHECK;
                    break;

                case LoaderHandler1Steps.S2260_BCR_USER_COMMAND_CHECK:
                    if (_bcrUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        // Retry zeroes the counter, so the read gets its full set of attempts
                        // again.
                        Bcr_retry_cnt = 0;
                        Step = LoaderHandler1Steps.S2240_BCR_DATA_READ;
                    }
                    else if (_bcrUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        equipment.LD_Tray_BCR.BCR_Stop();
                        DateTime t = DateTime.Now;
                        string Temp_Tray_Id = string.Format("{0}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}00", t.Year.ToString().Remove(0, 2), t.Month, t.Day, t.Hour,
                            t.Minute, t.Second);

                        equipment.loader.LiftIn.TrayID = Temp_Tray_Id;
                        equipment.loader.LiftIn.SetTrayId(Temp_Tray_Id);

                        Step = LoaderHandler1Steps.S2999_TRAY_ID_READ_END;
                    }

                    break;

                case LoaderHandler1Steps.S2999_TRAY_ID_READ_END:
                    Tact_Move.Stop();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, QR Code Position[End]");
                    equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, QR Code Position[Tact : {0} (sec)]", Tact_Move.Seconds));
                    // Clearing IsBcrReadBit keeps ExecuteAuto from starting another read for this
                    // tray.
                    equipment.loader.LiftIn.IsBcrReadBit = false;
                    Step = LoaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region TrayFilmJudge 시퀀스

        /// <summary>
        /// LD Tray Film Judge 시퀀스
        /// </summary>
        private void Seq_TrayFilmJudge()
        {
            // Judges tray panel film before picking. For picker 1's next slot, then picker 2's,
            // the handler moves over the slot and runs the vision grab-ready, grab and result
            // exchange, and stores Film_Judge_Ack, Film_Judge_Result and Ablation_Run in that
            // slot's panel info. A panel already acked is skipped, and the job ends by starting
            // the tray pick.
            switch (Step)
            {
                case LoaderHandler1Steps.S3000_TRAY_FILM_JUDGE_START:
                    Tact_Film_Judge.Start();
                    Step = LoaderHandler1Steps.S3110_PICKER_UP;
                    break;

                case LoaderHandler1Steps.S3110_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S3150_TRAY_TRANSFER_POSITION_CHECK;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S3150_TRAY_TRANSFER_POSITION_CHECK:
                    if (equipment.loader.TrayTransfer.IsStayPosition) Step = LoaderHandler1Steps.S3200_PICKER1_GET_PANEL_NUM;
                    break;

                case LoaderHandler1Steps.S3200_PICKER1_GET_PANEL_NUM:
                    int panel_num = 0;
                    // When picker 1 has no slot left, meaning every slot in its half of each row
                    // is Blank, the job goes straight to picker 2.
                    if (Get_Handler_1_1_Tray_In_Panel_Num(out panel_num))
                    {
                        Film_Judge_retry_Cnt = 0;
                        // The counter is reset for each picker's panel. pick_panel_num is read by
                        // the following steps and is overwritten at S3500.
                        pick_panel_num = panel_num;
                        Step = LoaderHandler1Steps.S3210_PICKER1_GET_FILM_JUDGE_POITION;
                    }
                    else
                    {
                        Step = LoaderHandler1Steps.S3500_PICKER2_GET_PANEL_NUM;
                    }

                    break;

                case LoaderHandler1Steps.S3210_PICKER1_GET_FILM_JUDGE_POITION:
                    double position_x = 0, position_y = 0;
                    // Film-judge coordinates come from the row's Film_Position_X and
                    // Film_Position_Y. If the slot is not found, the step stays here.
                    if (Get_Tray_In_LD_Handler_1_X_Film_Position(pick_panel_num, out position_x) && Get_Tray_In_LD_Handler_1_Y_Film_Position(pick_panel_num, out position_y))
                    {
                        pick_position_x = position_x;
                        pick_position_y = position_y;
                        Step = LoaderHandler1Steps.S3220_MOVE_PICKER1_FILM_JUDGE_POSITION;
                    }

                    break;

                case LoaderHandler1Steps.S3220_MOVE_PICKER1_FILM_JUDGE_POSITION:
                    // Same short-circuit move rule as the other moves: a refused X leaves Y
                    // uncommanded until the next call.
                    if (Move_X(pick_position_x) &&
                        Move_Y(pick_position_y))
                    {
                        Step = LoaderHandler1Steps.S3230_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S3230_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // Arriving outside the window sends the step back to command the move
                        // again.
                        if (MotorX.Is_Inposition(pick_position_x, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(pick_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Step = LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY;
                        }
                        else Step = LoaderHandler1Steps.S3220_MOVE_PICKER1_FILM_JUDGE_POSITION;
                    }

                    break;

                case LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY:
                    Panel_Info liftIn_FJudge_left_panelInfo_1 =
                        Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);

                    // A panel already acked is not judged again, and the job goes on to picker 2's
                    // slot.
                    if (liftIn_FJudge_left_panelInfo_1.Film_Judge_Ack) Step = LoaderHandler1Steps.S3500_PICKER2_GET_PANEL_NUM;
                    else
                    {
                        // Asks align vision to get ready for this panel, passing its tray number,
                        // panel number and ID. A false return leaves the step here to send again.
                        // The four leading arguments are the left-side set used throughout this
                        // file.
                        if (equipment.Align_vision.Send_Film_Judge_Grab_Ready(0, 0, 0, 0,
                            liftIn_FJudge_left_panelInfo_1.Tray_Num,
                            liftIn_FJudge_left_panelInfo_1.Panel_Num,
                            liftIn_FJudge_left_panelInfo_1.Panel_ID))
                        {
                            Step = LoaderHandler1Steps.S3310_LEFT_CAMERA_GRAB_READY_WAIT;
                        }
                    }

                    break;

                case LoaderHandler1Steps.S3310_LEFT_CAMERA_GRAB_READY_WAIT:
                    // Waits for the grab-ready ack bit. After Vision_Timeout seconds in this step
                    // the ready request is sent again.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack))
                    {
                        Step = LoaderHandler1Steps.S3320_LEFT_CAMERA_MARK_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S3320_LEFT_CAMERA_MARK_GRAB_START:
                    // Waits Vision_Move_Delay seconds after entering the step, then starts the
                    // grab with the current X and Y positions.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;

                    if (equipment.Align_vision.Send_Film_Judge_Grab_Start(0, 0, MotorX.Position, MotorY.Position))
                    {
                        Step = LoaderHandler1Steps.S3330_LEFT_CAMERA_MARK_GRAB_WAIT;
                    }

                    break;

                case LoaderHandler1Steps.S3330_LEFT_CAMERA_MARK_GRAB_WAIT:
                    // Waits for the left grab-start ack; a timeout starts again from the ready
                    // request.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Ack))
                    {
                        Step = LoaderHandler1Steps.S3340_FILM_JUDGE_LEFT_CHECK;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S3340_FILM_JUDGE_LEFT_CHECK:
                    Panel_Info liftIn_FJudge_left_panelInfo_2 =
                        Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);

                    // On the left result ack the verdict is stored in the tray slot. Ablation_Run
                    // copies Film_Judge_Result, so a failed film judge also turns ablation off for
                    // that panel.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Left_Ack))
                    {
                        liftIn_FJudge_left_panelInfo_2.Film_Judge_Ack = true;
                        liftIn_FJudge_left_panelInfo_2.Film_Judge_Result = equipment.sm.Get_Bit(Vision_Address.Film_Judge_Left_Result);
                        liftIn_FJudge_left_panelInfo_2.Ablation_Run = liftIn_FJudge_left_panelInfo_2.Film_Judge_Result;
                        Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, liftIn_FJudge_left_panelInfo_2);
                        Step = LoaderHandler1Steps.S3500_PICKER2_GET_PANEL_NUM;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        // On timeout the counter goes up by one, and the final if/else decides:
                        // the operator dialog when the count equals Vision_Retry_Count, back to
                        // grab ready otherwise. With Vision_Retry_Count 3, timeouts 1 and 2 retry
                        // and timeout 3 opens the dialog.
                        Film_Judge_retry_Cnt++;

                        if (Film_Judge_retry_Cnt > equipment.Setting.Vision_Retry_Count)
                        {
                            if (sequenceChangedTime.Minute > 5)
                            {
                                Step = LoaderHandler1Steps.S3400_USER_COMMAND_START;
                            }
                        }

                        if (Film_Judge_retry_Cnt == equipment.Setting.Vision_Retry_Count)
                        {
                            Step = LoaderHandler1Steps.S3400_USER_COMMAND_START;
                        }
                        else
                        {
                            Step = LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY;
                        }
                    }

                    break;

                case LoaderHandler1Steps.S3400_USER_COMMAND_START:
                    // Creates the dialog and sets its show flag for TmrUi_Tick; S3410 reads the
                    // choice on each call.
                    _filmJudgeUserCommand = new Form_User_Command_Set("Film_Judge", true);
                    film_judge_user_command_show = true;
                    Step = LoaderHandler1Steps.S3410_USER_COMMAND_WAIT;
                    break;

                case LoaderHandler1Steps.S3410_USER_COMMAND_WAIT:
                    Panel_Info i_Left_Check =
                        Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);

                    // Each choice is sent to vision with a code (Scrap 0, Retry 1, Skip 2, Pass 3,
                    // Manual 4), a side argument of 0 and the slot's tray, panel and ID. The step
                    // changes only when the send returns true.
                    if (_filmJudgeUserCommand.Command_Type == En_User_Command.Scrap)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(0, 0, i_Left_Check.Tray_Num, i_Left_Check.Panel_Num, i_Left_Check.Panel_ID))
                        {
                            // Scrap marks the tray slot Blank. The panel-number search skips Blank
                            // slots, so this panel is not picked.
                            i_Left_Check.Blank = true;
                            Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, i_Left_Check);
                            Step = LoaderHandler1Steps.S3500_PICKER2_GET_PANEL_NUM;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(1, 0, i_Left_Check.Tray_Num, i_Left_Check.Panel_Num, i_Left_Check.Panel_ID))
                        {
                            // Retry zeroes the counter and runs the whole left exchange again.
                            Film_Judge_retry_Cnt = 0;
                            Step = LoaderHandler1Steps.S3300_LEFT_CAMERA_GRAB_READY;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Skip)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(2, 0, i_Left_Check.Tray_Num, i_Left_Check.Panel_Num, i_Left_Check.Panel_ID))
                        {
                            // Skip, Pass and Manual write the left ack bit true and the result bit
                            // false into equipment.sm and return to S3340. That step then records
                            // the panel as acked with a failed result and Ablation_Run off.
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Result, false);
                            Step = LoaderHandler1Steps.S3340_FILM_JUDGE_LEFT_CHECK;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(3, 0, i_Left_Check.Tray_Num, i_Left_Check.Panel_Num, i_Left_Check.Panel_ID))
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Result, false);
                            Step = LoaderHandler1Steps.S3340_FILM_JUDGE_LEFT_CHECK;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Manual)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(4, 0, i_Left_Check.Tray_Num, i_Left_Check.Panel_Num, i_Left_Check.Panel_ID))
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Result, false);
                            Step = LoaderHandler1Steps.S3340_FILM_JUDGE_LEFT_CHECK;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S3500_PICKER2_GET_PANEL_NUM:
                    int panel_num2 = 0;
                    // Same slot search for picker 2's half of each row; no slot ends the film
                    // judge.
                    if (Get_Handler_1_2_Tray_In_Panel_Num(out panel_num2))
                    {
                        Film_Judge_retry_Cnt = 0;
                        pick_panel_num = panel_num2;
                        Step = LoaderHandler1Steps.S3510_PICKER2_GET_FILM_JUDGE_POITION;
                    }
                    else
                    {
                        Step = LoaderHandler1Steps.S3999_TRAY_FILM_JUDGE_END;
                    }

                    break;

                case LoaderHandler1Steps.S3510_PICKER2_GET_FILM_JUDGE_POITION:
                    double position_x_2 = 0, position_y_2 = 0;

                    if (Get_Tray_In_LD_Handler_1_X_Film_Position(pick_panel_num, out position_x_2) && Get_Tray_In_LD_Handler_1_Y_Film_Position(pick_panel_num, out position_y_2))
                    {
                        // Picker 2's X target is the slot's film X minus 220, rounded to three
                        // decimals through a string round trip. For example, a film X of 500.1234
                        // gives 280.1234, formatted as "280.123" and parsed back as 280.123.
                        pick_position_x = Double.Parse((position_x_2 - 220).ToString("F3"));
                        pick_position_y = position_y_2;
                        Step = LoaderHandler1Steps.S3520_MOVE_PICKER2_FILM_JUDGE_POS;
                    }

                    break;

                case LoaderHandler1Steps.S3520_MOVE_PICKER2_FILM_JUDGE_POS:
                    if (Move_X(pick_position_x) &&
                        Move_Y(pick_position_y))
                    {
                        Step = LoaderHandler1Steps.S3530_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S3530_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // Picker 2's move is checked against the same stored target and is moved
                        // again when outside the window.
                        if (MotorX.Is_Inposition(pick_position_x, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(pick_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Step = LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY;
                        }
                        else Step = LoaderHandler1Steps.S3520_MOVE_PICKER2_FILM_JUDGE_POS;
                    }

                    break;

                case LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY:
                    Panel_Info liftIn_FJudge_right_panelInfo_2 =
                        Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);

                    // An already-acked panel ends the film judge at once.
                    if (liftIn_FJudge_right_panelInfo_2.Film_Judge_Ack) Step = LoaderHandler1Steps.S3999_TRAY_FILM_JUDGE_END;
                    else
                    {
                        // Right-side grab-ready request with its own argument set; it is sent
                        // again until accepted.
                        if (equipment.Align_vision.Send_Film_Judge_Grab_Ready(1, 0, 0, 1,
                            liftIn_FJudge_right_panelInfo_2.Tray_Num,
                            liftIn_FJudge_right_panelInfo_2.Panel_Num,
                            liftIn_FJudge_right_panelInfo_2.Panel_ID))
                        {
                            Step = LoaderHandler1Steps.S3610_RIGHT_CAMERA_GRAB_READY_WAIT;
                        }
                    }

                    break;

                case LoaderHandler1Steps.S3610_RIGHT_CAMERA_GRAB_READY_WAIT:
                    // Same ready-ack wait and Vision_Timeout resend as the left side.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack))
                    {
                        Step = LoaderHandler1Steps.S3620_RIGHT_CAMERA_MARK_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S3620_RIGHT_CAMERA_MARK_GRAB_START:
                    // Waits Vision_Move_Delay from step entry, then grabs with the axis positions
                    // read through equipment.loader.Handler1.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;

                    if (equipment.Align_vision.Send_Film_Judge_Grab_Start(1, 0, equipment.loader.Handler1.MotorX.Position, equipment.loader.Handler1.MotorY.Position))
                    {
                        Step = LoaderHandler1Steps.S3630_RIGHT_CAMERA_MARK_GRAB_WAIT;
                    }

                    break;

                case LoaderHandler1Steps.S3630_RIGHT_CAMERA_MARK_GRAB_WAIT:
                    // Waits for the right grab-start ack; a timeout starts again from the right
                    // ready request.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Ack))
                    {
                        Step = LoaderHandler1Steps.S3640_FILM_JUDGE_RIGHT_CHECK;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S3640_FILM_JUDGE_RIGHT_CHECK:
                    Panel_Info liftIn_FJudge_right_panelInfo_3 =
                        Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);

                    // The right result is stored the same way as the left, and Ablation_Run again
                    // follows the judge result.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Right_Ack))
                    {
                        liftIn_FJudge_right_panelInfo_3.Film_Judge_Ack = true;
                        liftIn_FJudge_right_panelInfo_3.Film_Judge_Result = equipment.sm.Get_Bit(Vision_Address.Film_Judge_Right_Result);
                        liftIn_FJudge_right_panelInfo_3.Ablation_Run = liftIn_FJudge_right_panelInfo_3.Film_Judge_Result;
                        Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, liftIn_FJudge_right_panelInfo_3);
                        Step = LoaderHandler1Steps.S3999_TRAY_FILM_JUDGE_END;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        // Same timeout rule as the left side: the dialog opens when the count
                        // equals Vision_Retry_Count, otherwise the right exchange is retried.
                        Film_Judge_retry_Cnt++;

                        if (Film_Judge_retry_Cnt > equipment.Setting.Vision_Retry_Count)
                        {
                            if (sequenceChangedTime.Minute > 5)
                            {
                                Step = LoaderHandler1Steps.S3700_USER_COMMAND_START;
                            }
                        }

                        if (Film_Judge_retry_Cnt == equipment.Setting.Vision_Retry_Count)
                        {
                            Step = LoaderHandler1Steps.S3700_USER_COMMAND_START;
                        }
                        else
                        {
                            Step = LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY;
                        }
                    }

                    break;

                case LoaderHandler1Steps.S3700_USER_COMMAND_START:
                    // Same dialog as the left side; S3710 sends the choice with side argument 1.
                    _filmJudgeUserCommand = new Form_User_Command_Set("Film_Judge", true);
                    film_judge_user_command_show = true;
                    Step = LoaderHandler1Steps.S3710_USER_COMMAND_WAIT;
                    break;

                case LoaderHandler1Steps.S3710_USER_COMMAND_WAIT:
                    Panel_Info i_Right_Check = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);

                    // Codes 0 to 4 are sent as on the left. Scrap marks the slot Blank and ends
                    // the judge, and Retry regrabs. Skip, Pass and Manual force the right ack bit
                    // true and the result bit false, so S3640 records a fail.
                    if (_filmJudgeUserCommand.Command_Type == En_User_Command.Scrap)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(0, 1, i_Right_Check.Tray_Num, i_Right_Check.Panel_Num, i_Right_Check.Panel_ID))
                        {
                            i_Right_Check.Blank = true;
                            Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, i_Right_Check);
                            Step = LoaderHandler1Steps.S3999_TRAY_FILM_JUDGE_END;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(1, 1, i_Right_Check.Tray_Num, i_Right_Check.Panel_Num, i_Right_Check.Panel_ID))
                        {
                            Film_Judge_retry_Cnt = 0;
                            Step = LoaderHandler1Steps.S3600_RIGHT_CAMERA_GRAB_READY;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Skip)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(2, 1, i_Right_Check.Tray_Num, i_Right_Check.Panel_Num, i_Right_Check.Panel_ID))
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Result, false);
                            Step = LoaderHandler1Steps.S3640_FILM_JUDGE_RIGHT_CHECK;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(3, 1, i_Right_Check.Tray_Num, i_Right_Check.Panel_Num, i_Right_Check.Panel_ID))
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Result, false);
                            Step = LoaderHandler1Steps.S3640_FILM_JUDGE_RIGHT_CHECK;
                        }
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Manual)
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Command(4, 1, i_Right_Check.Tray_Num, i_Right_Check.Panel_Num, i_Right_Check.Panel_ID))
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Result, false);
                            Step = LoaderHandler1Steps.S3640_FILM_JUDGE_RIGHT_CHECK;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S3999_TRAY_FILM_JUDGE_END:
                    // Stops the film judge tact and chains into picking. Seq_PickTrayPanel runs
                    // after this method, so S4000 is handled in the same call.
                    Tact_Film_Judge.Stop();
                    Step = LoaderHandler1Steps.S4000_PICK_TRAY_PANEL_START;
                    break;
            }
        }
        #endregion

        #region PickTrayPanel 시퀀스

        /// <summary>
        /// Tray Panel Pick 시퀀스
        /// </summary>
        private void Seq_PickTrayPanel()
        {
            // Picks up to two tray panels. Picker 1 takes the first non-Blank slot in the left
            // part of a row, picker 2 one in the right part. Each pick moves over the slot, runs
            // the picker sub-sequence, and checks vacuum before moving the slot's data onto the
            // picker.
            switch (Step)
            {
                case LoaderHandler1Steps.S4000_PICK_TRAY_PANEL_START:
                    Step = LoaderHandler1Steps.S4100_PICKER_UP;
                    break;

                case LoaderHandler1Steps.S4100_PICKER_UP:
                    // Same picker-up wait as the other jobs; the tray transfer check follows.
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S4110_TRAY_TRANSFER_POSITION_CHECK;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S4110_TRAY_TRANSFER_POSITION_CHECK:
                    // The tray transfer must be at its stay position before the handler moves over
                    // the tray.
                    if (equipment.loader.TrayTransfer.IsStayPosition) Step = LoaderHandler1Steps.S4200_GET_PICKER1_PANEL_NUM;
                    break;

                case LoaderHandler1Steps.S4200_GET_PICKER1_PANEL_NUM:
                    int panel_num = 0;
                    // Tact timing for picker 1 starts only when it has a slot; with none, the job
                    // goes on to picker 2.
                    if (Get_Handler_1_1_Tray_In_Panel_Num(out panel_num))
                    {
                        Tact_Move.Restart();
                        equipment.Write_Tact_Time_Log("LD_Handler_1, Panel #1 Pick Position [Start]");
                        pick_panel_num = panel_num;
                        Step = LoaderHandler1Steps.S4210_GET_PICKER1_PICK_POITION;
                    }
                    else
                    {
                        Step = LoaderHandler1Steps.S4400_GET_PICKER2_PANEL_NUM;
                    }

                    break;

                case LoaderHandler1Steps.S4210_GET_PICKER1_PICK_POITION:
                    double position_x = 0, position_y = 0;
                    // Pick coordinates come from the row's Pick_Position_X and Pick_Position_Y
                    // plus the column pitch; if the slot is not found the step waits here.
                    if (Get_Tray_In_LD_Handler_1_X_Position(pick_panel_num, out position_x) && Get_Tray_In_LD_Handler_1_Y_Position(pick_panel_num, out position_y))
                    {
                        pick_position_x = position_x;
                        pick_position_y = position_y;
                        Step = LoaderHandler1Steps.S4300_MOVE_PICKER1_PICK_POSITION;
                    }

                    break;

                case LoaderHandler1Steps.S4300_MOVE_PICKER1_PICK_POSITION:
                    if (Move_X(pick_position_x) &&
                        Move_Y(pick_position_y))
                    {
                        Step = LoaderHandler1Steps.S4305_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S4305_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // In position: the move tact is logged and the pick tact starts. Outside
                        // the window, the move is sent again.
                        if (MotorX.Is_Inposition(pick_position_x, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(pick_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_1,Panel #1 Pick Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1,Panel #1 Pick Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Tact_Move.Restart();
                            equipment.Write_Tact_Time_Log("LD_Handler_1,Panel #1 Pick [Start]");
                            Step = LoaderHandler1Steps.S4310_PICKER1_PICK_START;
                        }
                        else Step = LoaderHandler1Steps.S4300_MOVE_PICKER1_PICK_POSITION;
                    }

                    break;

                case LoaderHandler1Steps.S4310_PICKER1_PICK_START:
                    // The pick starts only from S0000_WAIT. A picker still busy, for example with
                    // a scrap, holds this step.
                    if (_picker1Step == PickerSteps.S0000_WAIT)
                    {
                        _picker1Step = PickerSteps.S1000_PICK_TRAY_PANEL_START;
                        Step = LoaderHandler1Steps.S4320_PICKER1_PICK_WAIT;
                    }

                    break;

                case LoaderHandler1Steps.S4320_PICKER1_PICK_WAIT:
                    // Seeing the sub-sequence back at WAIT means down, vacuum on and up have all
                    // finished.
                    if (_picker1Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_1,Panel #1 Pick [End]");
                        equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1,Panel #1 Pick [Tact : {0} (sec)]", Tact_Move.Seconds));

                        //현재 진공 체크에서 빠져 진공 오류가 나와 추가
                        if (Picker1.IsVacuumSensor)
                        {
                            // Vacuum held: the slot's panel info is given Start_Time now and
                            // written to Panel1. The slot is then marked Blank, so later searches
                            // skip it, and CleaningCount is incremented and saved.
                            Panel_Info insp_Tray_1_panelInfo = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);
                            insp_Tray_1_panelInfo.Start_Time = DateTime.Now;
                            Panel1 = insp_Tray_1_panelInfo;
                            insp_Tray_1_panelInfo.Blank = true;
                            Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, insp_Tray_1_panelInfo);
                            equipment.panel_count_info.CleaningCount++;
                            Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(equipment.panel_count_info);
                            Step = LoaderHandler1Steps.S4400_GET_PICKER2_PANEL_NUM;
                        }
                        else
                        {
                            // No vacuum: the operator chooses Retry, which runs the pick again at
                            // the same slot with no new move, or Pass. MonitoringStatus holds back
                            // the vacuum alarm during S4330.
                            _pickerUserCommand = new Tray_QR_Code_Command(String.Format("LD Tray Picker 1 ({0})", pick_panel_num));
                            tray_pick_retry_pass_command_show = true;
                            Step = LoaderHandler1Steps.S4330_PICKER1_COMMAND_WAIT;
                        }

                    }
                    break;

                case LoaderHandler1Steps.S4330_PICKER1_COMMAND_WAIT:
                    if (_pickerUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        Step = LoaderHandler1Steps.S4310_PICKER1_PICK_START;
                    }
                    else if (_pickerUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        // Pass waits for picker 1 to be idle and switches its vacuum off if it is
                        // still on. The slot is then replaced by a new Panel_Info that carries
                        // only the slot number, and the job goes on to picker 2.
                        if (Picker1.IsWorkEnd)
                        {
                            if (!Picker1.VacuumSolOn)
                            {
                                Panel_Info Info = new Panel_Info();
                                Info.Panel_Num = pick_panel_num;
                                Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, Info);
                                Step = LoaderHandler1Steps.S4400_GET_PICKER2_PANEL_NUM;
                            }
                            else Picker1.VacuumOff();
                        }
                    }

                    break;

                case LoaderHandler1Steps.S4400_GET_PICKER2_PANEL_NUM:
                    int panel_num2 = 0;
                    // Picker 2's slot search; when no slot is found the pick job ends.
                    if (Get_Handler_1_2_Tray_In_Panel_Num(out panel_num2))
                    {
                        Tact_Move.Restart();
                        equipment.Write_Tact_Time_Log("LD_Handler_1,Panel #2 Pick Position [Start]");
                        pick_panel_num = panel_num2;
                        Step = LoaderHandler1Steps.S4410_GET_PICKER2_PICK_POITION;
                    }
                    else
                    {
                        Step = LoaderHandler1Steps.S4999_PICK_TRAY_PANEL_END;
                    }

                    break;

                case LoaderHandler1Steps.S4410_GET_PICKER2_PICK_POITION:
                    double position_x_2 = 0, position_y_2 = 0;
                    if (Get_Tray_In_LD_Handler_1_X_Position(pick_panel_num, out position_x_2) && Get_Tray_In_LD_Handler_1_Y_Position(pick_panel_num, out position_y_2))
                    {
                        // Same 220 X subtraction and three-decimal rounding as picker 2's film
                        // judge position.
                        pick_position_x = Double.Parse((position_x_2 - 220).ToString("F3"));
                        pick_position_y = position_y_2;
                        Step = LoaderHandler1Steps.S4500_MOVE_PICKER2_PICK_POSITION;
                    }

                    break;

                case LoaderHandler1Steps.S4500_MOVE_PICKER2_PICK_POSITION:
                    if (Move_X(pick_position_x) &&
                        Move_Y(pick_position_y))
                    {
                        Step = LoaderHandler1Steps.S4505_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S4505_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // Same in-position check, tact logging and move retry as picker 1.
                        if (MotorX.Is_Inposition(pick_position_x, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(pick_position_y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_1,Panel #2 Pick Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1,Panel #2 Pick Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Tact_Move.Restart();
                            equipment.Write_Tact_Time_Log("LD_Handler_1,Panel #2 Pick [Start]");
                            Step = LoaderHandler1Steps.S4510_PICKER2_PICK_START;
                        }
                        else Step = LoaderHandler1Steps.S4500_MOVE_PICKER2_PICK_POSITION;
                    }

                    break;

                case LoaderHandler1Steps.S4510_PICKER2_PICK_START:
                    // Picker 2's pick starts only when its sub-sequence is idle.
                    if (_picker2Step == PickerSteps.S0000_WAIT)
                    {
                        _picker2Step = PickerSteps.S1000_PICK_TRAY_PANEL_START;
                        Step = LoaderHandler1Steps.S4520_PICKER2_PICK_WAIT;
                    }

                    break;

                case LoaderHandler1Steps.S4520_PICKER2_PICK_WAIT:
                    // Same vacuum check as picker 1. On success the slot data moves to Panel2 and
                    // the slot is marked Blank; otherwise the operator is asked.
                    if (_picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_1,Panel #2 Pick [End]");
                        equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1,Panel #2 Pick [Tact : {0} (sec)]", Tact_Move.Seconds));

                        //현재 진공 체크에서 빠져 진공 오류가 나와 추가
                        if (Picker2.IsVacuumSensor)
                        {
                            Panel_Info insp_Tray_1_panelInfo = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, pick_panel_num);
                            insp_Tray_1_panelInfo.Start_Time = DateTime.Now;
                            Panel2 = insp_Tray_1_panelInfo;
                            insp_Tray_1_panelInfo.Blank = true;
                            Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, insp_Tray_1_panelInfo);
                            equipment.panel_count_info.CleaningCount++;
                            Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(equipment.panel_count_info);
                            Step = LoaderHandler1Steps.S4999_PICK_TRAY_PANEL_END;
                        }
                        else
                        {
                            _pickerUserCommand = new Tray_QR_Code_Command(String.Format("LD Tray Picker 2 ({0})", pick_panel_num));
                            tray_pick_retry_pass_command_show = true;
                            Step = LoaderHandler1Steps.S4530_PICKER2_COMMAND_WAIT;
                        }

                    }
                    break;

                case LoaderHandler1Steps.S4530_PICKER2_COMMAND_WAIT:
                    // Retry runs picker 2's pick again at the same position.
                    if (_pickerUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        Step = LoaderHandler1Steps.S4510_PICKER2_PICK_START;
                    }
                    else if (_pickerUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        // Pass for picker 2 goes on once VacuumOff() returns true, then resets the
                        // slot the same way as picker 1's Pass.
                        if (Picker2.VacuumOff())
                        {
                            Panel_Info Info = new Panel_Info();
                            Info.Panel_Num = pick_panel_num;
                            Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, Info);
                            Step = LoaderHandler1Steps.S4999_PICK_TRAY_PANEL_END;
                        }

                    }


                    break;

                case LoaderHandler1Steps.S4999_PICK_TRAY_PANEL_END:
                    // The pick job ends at WAIT, and ExecuteAuto then chooses where the held
                    // panels go.
                    Step = LoaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region PlacePreAlignStage 시퀀스

        /// <summary>
        /// Pre Align Stage에 Panel 배치 하는 시퀀스
        /// </summary>
        private void Seq_PlacePreAlignStage()
        {
            // Places held panels on the pre-align stage. First handler 2 must be clear in Y, the
            // reverse stage parked, and the stage at its load position. Then the pickers go up,
            // the handler moves, and both pickers place together. At the end the job decides
            // whether the stage panels still need film judge.
            switch (Step)
            {
                case LoaderHandler1Steps.S5000_PLACE_PRE_ALIGN_START:
                    Tact_Move.Restart();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Position [Start]");
                    Step = LoaderHandler1Steps.S5100_HANDLER2_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S5100_HANDLER2_POSITION_CHECK:
                    // Same handler 2 Y clearance test as ExecuteAuto uses; the step waits until it
                    // passes.
                    double y_stay = equipment.before.Handler2.Get_Position_Y_Stay();

                    if ((y_stay >= equipment.before.Handler2.MotorY.Position) || (equipment.before.Handler2.MotorY.Is_Inposition(y_stay, equipment.Setting.Inposition_Offset)))
                    {
                        Step = LoaderHandler1Steps.S5110_REVERSE_STAGE_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S5110_REVERSE_STAGE_POSITION_CHECK:
                    // The reverse stage must be at its stay position before the handler goes on.
                    if (equipment.before.ReverseStage.IsStayPosition) Step = LoaderHandler1Steps.S5120_PRE_ALIGN_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S5120_PRE_ALIGN_POSITION_CHECK:
                    // All six pre-align stage axes, X, Y and T of both stages, must be at their
                    // load positions before the pickers are raised and the handler moves.
                    if (equipment.before.PreAlignStage.IsMotorX1LoadPosition && equipment.before.PreAlignStage.IsMotorY1LoadPosition && equipment.before.PreAlignStage.IsMotorT1LoadPosition &&
                        equipment.before.PreAlignStage.IsMotorX2LoadPosition && equipment.before.PreAlignStage.IsMotorY2LoadPosition && equipment.before.PreAlignStage.IsMotorT2LoadPosition)
                        Step = LoaderHandler1Steps.S5140_PICKER_UP;
                    break;

                case LoaderHandler1Steps.S5140_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S5200_MOVE_PRE_ALIGN_STAGE;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S5200_MOVE_PRE_ALIGN_STAGE:
                    // Taught pre-align position and velocity from sm. Outside the window after
                    // motion, S5220 sends it back here.
                    if (Move_X_Pre_Align_Position() && Move_Y_Pre_Align_Position()) Step = LoaderHandler1Steps.S5220_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S5220_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Pre_Align() && Get_Is_Position_Y_Pre_Align())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, PreAlign Stage Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = LoaderHandler1Steps.S5300_PLACE_START;
                        }
                        else Step = LoaderHandler1Steps.S5200_MOVE_PRE_ALIGN_STAGE;
                    }

                    break;

                case LoaderHandler1Steps.S5300_PLACE_START:
                    // Starts the place sub-sequence only for pickers holding a panel. With one
                    // panel, the other picker stays at WAIT and the wait below passes on it at
                    // once.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Restart();
                        equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Place [Start]");

                        if (Picker1.IsExist)
                        {
                            _picker1Step = PickerSteps.S2000_PLACE_PRE_ALIGN_STAGE_START;
                        }

                        if (Picker2.IsExist)
                        {
                            _picker2Step = PickerSteps.S2000_PLACE_PRE_ALIGN_STAGE_START;
                        }

                        Step = LoaderHandler1Steps.S5310_PLACE_WAIT;
                    }

                    break;

                case LoaderHandler1Steps.S5310_PLACE_WAIT:
                    // The place is done when both sub-sequences are back at WAIT.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Place [End]");
                        equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, PreAlign Stage Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = LoaderHandler1Steps.S5999_PLACE_PRE_ALIGN_END;
                    }

                    break;

                case LoaderHandler1Steps.S5999_PLACE_PRE_ALIGN_END:
                    // A stage side counts as OK when it holds nothing or its panel is already
                    // acked. With Film_Judge_Skip or both sides OK the job ends. Otherwise S6000
                    // starts, in the same call, because Seq_PreAlignStageFilmJudge runs right
                    // after this method.
                    Tact_Move.Stop();
                    Pre_Align_Stage pre_Align_Stage = equipment.before.PreAlignStage;
                    bool _Stage1_Film_Judge_OK = !pre_Align_Stage.Stage1.IsExist || pre_Align_Stage.Panel1.Film_Judge_Ack;
                    bool _Stage2_Film_Judge_OK = !pre_Align_Stage.Stage2.IsExist || pre_Align_Stage.Panel2.Film_Judge_Ack;

                    if (equipment.Mode.Film_Judge_Skip || (_Stage1_Film_Judge_OK & _Stage2_Film_Judge_OK)) Step = LoaderHandler1Steps.S0000_WAIT;
                    else Step = LoaderHandler1Steps.S6000_PRE_ALIGN_FILM_JUDGE_START;
                    break;
            }
        }
        #endregion

        #region PreAlignStageFilmJudge 시퀀스

        /// <summary>
        /// Pre Align Stage Panel Film Judge 시퀀스
        /// </summary>
        private void Seq_PreAlignStageFilmJudge()
        {
            // The OK flags are recomputed at the top of every call from the stage's current
            // panels, so a result stored in one call is seen on the next.
            Pre_Align_Stage pre_Align_Stage = equipment.before.PreAlignStage;
            bool _Stage1_Film_Judge_OK = !pre_Align_Stage.Stage1.IsExist || pre_Align_Stage.Panel1.Film_Judge_Ack;
            bool _Stage2_Film_Judge_OK = !pre_Align_Stage.Stage2.IsExist || pre_Align_Stage.Panel2.Film_Judge_Ack;

            switch (Step)
            {
                case LoaderHandler1Steps.S6000_PRE_ALIGN_FILM_JUDGE_START:
                    // Zeroes the shared retry counter and starts the film judge tact.
                    Film_Judge_retry_Cnt = 0;
                    Tact_Film_Judge.Start();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, Film Judge [Start]");
                    Step = LoaderHandler1Steps.S6100_HANDLER2_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S6100_HANDLER2_POSITION_CHECK:
                    // Handler 2 must be clear in Y, as in the other stage jobs.
                    double y_stay = equipment.before.Handler2.Get_Position_Y_Stay();

                    if ((y_stay >= equipment.before.Handler2.MotorY.Position) || (equipment.before.Handler2.MotorY.Is_Inposition(y_stay, equipment.Setting.Inposition_Offset)))
                    {
                        Step = LoaderHandler1Steps.S6110_REVERSE_STAGE_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S6110_REVERSE_STAGE_POSITION_CHECK:
                    // The reverse stage must be parked before the pickers rise and the handler
                    // moves.
                    if (equipment.before.ReverseStage.IsStayPosition) Step = LoaderHandler1Steps.S6120_PICKER_UP;
                    break;

                case LoaderHandler1Steps.S6120_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S6130_MOVE_FILM_JUGE_POS;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S6130_MOVE_FILM_JUGE_POS:
                    // A single position is used for both sides: the handler moves to the recipe's
                    // Film_Judge_Left X and Y, and no axis moves before the right-side grabs.
                    // Velocity argument 500 as in Move_X.
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Film_Judge_Left_X, 500) &&
                        MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Film_Judge_Left_Y, 500))
                        Step = LoaderHandler1Steps.S6135_POSITION_CHECK;

                    break;

                case LoaderHandler1Steps.S6135_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // Arriving outside the window sends the move again.
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Film_Judge_Left_X, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Film_Judge_Left_Y, equipment.Setting.Inposition_Offset))
                        {
                            Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;
                        }
                        else Step = LoaderHandler1Steps.S6130_MOVE_FILM_JUGE_POS;
                    }

                    break;

                case LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY:
                    Panel_Info i_Left = equipment.before.PreAlignStage.Panel1;

                    // The left ready request is skipped when stage 1 is already OK.
                    if (_Stage1_Film_Judge_OK) Step = LoaderHandler1Steps.S6220_RIGHT_CAMERA_GRAB_READY;
                    else
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Grab_Ready(0, 0, 0, 0, i_Left.Tray_Num, i_Left.Panel_Num, i_Left.Panel_ID))
                        {
                            Step = LoaderHandler1Steps.S6210_LEFT_CAMERA_GRAB_READY_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S6210_LEFT_CAMERA_GRAB_READY_WAIT:
                    // A timeout on the left ready ack restarts the exchange from the left ready
                    // step.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack))
                    {
                        Step = LoaderHandler1Steps.S6220_RIGHT_CAMERA_GRAB_READY;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S6220_RIGHT_CAMERA_GRAB_READY:
                    // Each later step first waits Vision_Move_Delay seconds from its own entry
                    // before acting.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;

                    Panel_Info i_Right = equipment.before.PreAlignStage.Panel2;

                    // The right ready request is skipped when stage 2 is OK.
                    if (_Stage2_Film_Judge_OK)
                    {
                        Step = LoaderHandler1Steps.S6240_LEFT_CAMERA_MARK_GRAB_START;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Grab_Ready(1, 0, 0, 1, i_Right.Tray_Num, i_Right.Panel_Num, i_Right.Panel_ID))
                        {
                            sequenceChangedTime.Start();
                            Step = LoaderHandler1Steps.S6230_RIGHT_CAMERA_GRAB_READY_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S6230_RIGHT_CAMERA_GRAB_READY_WAIT:
                    // A timeout on the right ready ack restarts from the left ready step. Requests
                    // are sent again only for sides that are still not OK.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack))
                    {
                        Step = LoaderHandler1Steps.S6240_LEFT_CAMERA_MARK_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S6240_LEFT_CAMERA_MARK_GRAB_START:
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;

                    Panel_Info i_Left_2 = equipment.before.PreAlignStage.Panel1;

                    // Grabs the left side with the current axis positions, unless stage 1 is OK.
                    if (_Stage1_Film_Judge_OK)
                    {
                        Step = LoaderHandler1Steps.S6260_RIGHT_CAMERA_MARK_GRAB_START;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Grab_Start(0, 0, MotorX.Position, MotorY.Position))
                        {
                            Step = LoaderHandler1Steps.S6250_LEFT_CAMERA_MARK_GRAB_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S6250_LEFT_CAMERA_MARK_GRAB_WAIT:
                    // Left grab ack; a timeout restarts the exchange from the left ready step.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Ack))
                    {
                        Step = LoaderHandler1Steps.S6260_RIGHT_CAMERA_MARK_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S6260_RIGHT_CAMERA_MARK_GRAB_START:
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;

                    Panel_Info i_Right_2 = equipment.before.PreAlignStage.Panel2;

                    // Grabs the right side unless stage 2 is OK, with positions read through
                    // equipment.loader.Handler1.
                    if (_Stage2_Film_Judge_OK)
                    {
                        Step = LoaderHandler1Steps.S6280_FILM_JUDGE_CHECK;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Film_Judge_Grab_Start(1, 0, equipment.loader.Handler1.MotorX.Position, equipment.loader.Handler1.MotorY.Position))
                        {
                            Step = LoaderHandler1Steps.S6270_RIGHT_CAMERA_MARK_GRAB_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S6270_RIGHT_CAMERA_MARK_GRAB_WAIT:
                    // The right grab ack leads to the result check; Vision_Timeout sends the
                    // exchange back to S6200.
                    if (equipment.sm.Get_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Ack))
                    {
                        Step = LoaderHandler1Steps.S6280_FILM_JUDGE_CHECK;
                    }

                    if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S6280_FILM_JUDGE_CHECK:
                    // After Vision_Move_Delay, the check passes once each side is already OK or
                    // its ack bit is set. Results are then recorded only for panels that are
                    // present and not yet acked, written back through the stage's Panel1 and
                    // Panel2 setters, and logged.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;

                    Pre_Align_Stage preAlign = equipment.before.PreAlignStage;
                    Panel_Info p_Left = preAlign.Panel1;
                    Panel_Info p_Right = preAlign.Panel2;

                    if ((_Stage1_Film_Judge_OK || equipment.sm.Get_Bit(Vision_Address.Film_Judge_Left_Ack)) &&
                        (_Stage2_Film_Judge_OK || equipment.sm.Get_Bit(Vision_Address.Film_Judge_Right_Ack)))
                    {
                        if (preAlign.Stage1.IsExist && !p_Left.Film_Judge_Ack)
                        {
                            p_Left.Film_Judge_Ack = true;
                            p_Left.Film_Judge_Result = equipment.sm.Get_Bit(Vision_Address.Film_Judge_Left_Result);
                            p_Left.Ablation_Run = p_Left.Film_Judge_Result;
                            equipment.Write_Exception_Log(string.Format("Film judge Result Left {0}", p_Left.Film_Judge_Result));
                            preAlign.Panel1 = p_Left;
                        }

                        if (preAlign.Stage2.IsExist && !p_Right.Film_Judge_Ack)
                        {
                            p_Right.Film_Judge_Ack = true;
                            p_Right.Film_Judge_Result = equipment.sm.Get_Bit(Vision_Address.Film_Judge_Right_Result);
                            p_Right.Ablation_Run = p_Right.Film_Judge_Result;
                            equipment.Write_Exception_Log(string.Format("Film judge Result Right {0}", p_Right.Film_Judge_Result));
                            preAlign.Panel2 = p_Right;
                        }

                        Step = LoaderHandler1Steps.S6290_PANEL_INFO_CHECK;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        // Same timeout rule as the tray film judge: the dialog opens when the
                        // count equals Vision_Retry_Count, and any other count restarts from
                        // S6200.
                        Film_Judge_retry_Cnt++;

                        if (Film_Judge_retry_Cnt > equipment.Setting.Vision_Retry_Count)
                        {
                            if (sequenceChangedTime.Minute > 5)
                            {
                                Step = LoaderHandler1Steps.S6300_USER_COMMAND_START;
                            }
                        }

                        if (Film_Judge_retry_Cnt == equipment.Setting.Vision_Retry_Count)
                        {
                            Step = LoaderHandler1Steps.S6300_USER_COMMAND_START;
                        }
                        else
                        {
                            Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S6290_PANEL_INFO_CHECK:
                    Tact_Film_Judge.Stop();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, Film Judge [End]");
                    equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, Film Judge [Tact : {0} (sec)]", Tact_Film_Judge.Seconds));

                    // With Ld_Reverse on, the panels are picked back off the pre-align stage
                    // (S6400) to go on to the reverse stage; otherwise the job ends at S6999.
                    if (equipment.Cur_Main_Recipe.tray_info.Ld_Reverse) Step = LoaderHandler1Steps.S6400_MOVE_PRE_ALIGN_STAGE;
                    else Step = LoaderHandler1Steps.S6999_PRE_ALIGN_FILM_JUDGE_END;
                    break;

                case LoaderHandler1Steps.S6300_USER_COMMAND_START:
                    // Raises the film judge error alarm for each present side still without an
                    // ack, then opens the dialog.
                    Panel_Info p_CommandLeft = equipment.before.PreAlignStage.Panel1;
                    Panel_Info p_CommandRight = equipment.before.PreAlignStage.Panel2;

                    if (equipment.before.PreAlignStage.Stage1.IsExist && !p_CommandLeft.Film_Judge_Ack) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0880_FILM_JUDGE_LEFT_ERRROR);
                    if (equipment.before.PreAlignStage.Stage2.IsExist && !p_CommandRight.Film_Judge_Ack) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0881_FILM_JUDGE_RIGHT_ERRROR);

                    _filmJudgeUserCommand = new Form_User_Command_Set("Film_Judge", true);
                    film_judge_user_command_show = true;
                    Step = LoaderHandler1Steps.S6310_USER_COMMAND_WAIT;
                    break;

                case LoaderHandler1Steps.S6310_USER_COMMAND_WAIT:
                    Pre_Align_Stage pre_Align_User_Command = equipment.before.PreAlignStage;
                    Panel_Info p_Left_User_Command = pre_Align_User_Command.Panel1;
                    Panel_Info p_Right_User_Command = pre_Align_User_Command.Panel2;


                    // Scrap marks each unjudged stage panel Blank and reports it to vision, and
                    // the job ends without recording a judge result.
                    if (_filmJudgeUserCommand.Command_Type == En_User_Command.Scrap)
                    {
                        if (pre_Align_User_Command.Stage1.IsExist && !p_Left_User_Command.Film_Judge_Ack)
                        {
                            p_Left_User_Command.Blank = true;
                            pre_Align_User_Command.Panel1 = p_Left_User_Command;
                            equipment.Align_vision.Send_Film_Judge_Command(0, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (pre_Align_User_Command.Stage2.IsExist && !p_Right_User_Command.Film_Judge_Ack)
                        {
                            p_Right_User_Command.Blank = true;
                            pre_Align_User_Command.Panel2 = p_Right_User_Command;
                            equipment.Align_vision.Send_Film_Judge_Command(0, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S6999_PRE_ALIGN_FILM_JUDGE_END;
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        // Retry resends code 1 only for unjudged sides, zeroes the counter and
                        // restarts the exchange.
                        if (pre_Align_User_Command.Stage1.IsExist && !p_Left_User_Command.Film_Judge_Ack)
                        {
                            equipment.Align_vision.Send_Film_Judge_Command(1, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (pre_Align_User_Command.Stage2.IsExist && !p_Right_User_Command.Film_Judge_Ack)
                        {
                            equipment.Align_vision.Send_Film_Judge_Command(1, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Film_Judge_retry_Cnt = 0;

                        Step = LoaderHandler1Steps.S6200_LEFT_CAMERA_GRAB_READY;
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Skip)
                    {
                        // Skip, Pass and Manual force the ack bit true and the result bit false
                        // for each unjudged side, then return to S6280, which records a fail with
                        // Ablation_Run off.
                        if (pre_Align_User_Command.Stage1.IsExist && !p_Left_User_Command.Film_Judge_Ack)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Result, false);
                            equipment.Align_vision.Send_Film_Judge_Command(2, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (pre_Align_User_Command.Stage2.IsExist && !p_Right_User_Command.Film_Judge_Ack)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Result, false);
                            equipment.Align_vision.Send_Film_Judge_Command(2, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S6280_FILM_JUDGE_CHECK;
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        if (pre_Align_User_Command.Stage1.IsExist && !p_Left_User_Command.Film_Judge_Ack)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Result, false);
                            equipment.Align_vision.Send_Film_Judge_Command(3, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (pre_Align_User_Command.Stage2.IsExist && !p_Right_User_Command.Film_Judge_Ack)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Result, false);
                            equipment.Align_vision.Send_Film_Judge_Command(3, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S6280_FILM_JUDGE_CHECK;
                    }
                    else if (_filmJudgeUserCommand.Command_Type == En_User_Command.Manual)
                    {
                        if (pre_Align_User_Command.Stage1.IsExist && !p_Left_User_Command.Film_Judge_Ack)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Left_Result, false);
                            equipment.Align_vision.Send_Film_Judge_Command(4, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (pre_Align_User_Command.Stage2.IsExist && !p_Right_User_Command.Film_Judge_Ack)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Film_Judge_Right_Result, false);
                            equipment.Align_vision.Send_Film_Judge_Command(4, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S6280_FILM_JUDGE_CHECK;
                    }
                    break;

                case LoaderHandler1Steps.S6400_MOVE_PRE_ALIGN_STAGE:
                    // Move tact timing starts only after both move commands are accepted.
                    if (Move_X_Pre_Align_Position() && Move_Y_Pre_Align_Position())
                    {
                        Tact_Move.Restart();
                        equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Position [Start]");
                        Step = LoaderHandler1Steps.S6405_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S6405_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // In position, the move tact is logged and the pick tact starts; outside
                        // it, the move is sent again.
                        if (Get_Is_Position_X_Pre_Align() && Get_Is_Position_Y_Pre_Align())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, PreAlign Stage Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Tact_Move.Restart();
                            equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Pick [Start]");
                            Step = LoaderHandler1Steps.S6410_PICK_START;
                        }
                        else Step = LoaderHandler1Steps.S6400_MOVE_PRE_ALIGN_STAGE;
                    }

                    break;

                case LoaderHandler1Steps.S6410_PICK_START:
                    // Starts the pick sub-sequence only for stage sides that hold a panel; the
                    // other picker stays idle.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        if (equipment.before.PreAlignStage.Stage1.IsExist)
                        {
                            _picker1Step = PickerSteps.S3000_PICK_PRE_ALIGN_STAGE_START;
                        }

                        if (equipment.before.PreAlignStage.Stage2.IsExist)
                        {
                            _picker2Step = PickerSteps.S3000_PICK_PRE_ALIGN_STAGE_START;
                        }

                        Step = LoaderHandler1Steps.S6420_PICK_WAIT;
                    }

                    break;

                case LoaderHandler1Steps.S6420_PICK_WAIT:
                    // The pick is done when both sub-sequences are back at WAIT.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_1, PreAlign Stage Pick [End]");
                        equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, PreAlign Stage Pick [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = LoaderHandler1Steps.S6999_PRE_ALIGN_FILM_JUDGE_END;
                    }

                    break;

                case LoaderHandler1Steps.S6999_PRE_ALIGN_FILM_JUDGE_END:
                    // With Ld_Reverse on and panels held, the handler goes on to the reverse
                    // stage. Otherwise Pre_Align_Skip parks it, and without that skip pre-align
                    // starts on the stage.
                    if (equipment.Cur_Main_Recipe.tray_info.Ld_Reverse && IsExist) Step = LoaderHandler1Steps.S7000_PLACE_REVERSE_STAGE_START;
                    else
                    {
                        if (equipment.Mode.Pre_Align_Skip) Step = LoaderHandler1Steps.S1000_MOVE_STAY_POSITION_START;
                        else Step = LoaderHandler1Steps.S8000_PRE_ALIGN_START;
                    }

                    break;
            }
        }
        #endregion

        #region PlaceReverseStage 시퀀스

        /// <summary>
        /// Reverse Stage Panel 배치 시퀀스
        /// </summary>
        private void Seq_PlaceReverseStage()
        {
            // Places held panels on the reverse stage: handler 2 parked, reverse stage parked,
            // pickers up, move to the taught reverse position, then both pickers place together.
            switch (Step)
            {
                case LoaderHandler1Steps.S7000_PLACE_REVERSE_STAGE_START:
                    Tact_Move.Restart();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, Reverse Stage Position [Start]");
                    Step = LoaderHandler1Steps.S7100_HANDLER2_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S7100_HANDLER2_POSITION_CHECK:
                    // Unlike the other jobs, this one needs handler 2 in its stay position on both
                    // axes, not just Y at or below stay.
                    if (equipment.before.Handler2.IsMotorXStayPosition && equipment.before.Handler2.IsMotorYStayPosition) Step = LoaderHandler1Steps.S7110_REVERSE_STAGE_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S7110_REVERSE_STAGE_POSITION_CHECK:
                    // The reverse stage must be at its stay position before the pickers rise.
                    if (equipment.before.ReverseStage.IsStayPosition) Step = LoaderHandler1Steps.S7130_PICKER_UP;
                    break;

                case LoaderHandler1Steps.S7130_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S7200_MOVE_REVERSE_STAGE;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S7200_MOVE_REVERSE_STAGE:
                    // Taught reverse position and velocity from sm; S7220 sends the move again
                    // when outside the window.
                    if (Move_X_Reverse_Position() && Move_Y_Reverse_Position()) Step = LoaderHandler1Steps.S7220_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S7220_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (Get_Is_Position_X_Reverse() && Get_Is_Position_Y_Reverse())
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("LD_Handler_1, Reverse Stage Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, Reverse Stage Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Tact_Move.Restart();
                            equipment.Write_Tact_Time_Log("LD_Handler_1, Reverse Stage Place [Start]");
                            Step = LoaderHandler1Steps.S7300_PLACE_START;
                        }
                        else Step = LoaderHandler1Steps.S7200_MOVE_REVERSE_STAGE;
                    }

                    break;

                case LoaderHandler1Steps.S7300_PLACE_START:
                    // Starts the reverse-stage place only for pickers holding a panel, once both
                    // are idle.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        if (Picker1.IsExist)
                        {
                            _picker1Step = PickerSteps.S4000_PLACE_REVERSE_STAGE_START;
                        }

                        if (Picker2.IsExist)
                        {
                            _picker2Step = PickerSteps.S4000_PLACE_REVERSE_STAGE_START;
                        }

                        Step = LoaderHandler1Steps.S7310_PLACE_WAIT;
                    }

                    break;

                case LoaderHandler1Steps.S7310_PLACE_WAIT:
                    // Both sub-sequences back at WAIT end the place and its tact.
                    if (_picker1Step == PickerSteps.S0000_WAIT && _picker2Step == PickerSteps.S0000_WAIT)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("LD_Handler_1, Reverse Stage Place [End]");
                        equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, Reverse Stage Place [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = LoaderHandler1Steps.S7999_PLACE_REVERSE_STAGE_END;
                    }

                    break;

                case LoaderHandler1Steps.S7999_PLACE_REVERSE_STAGE_END:
                    // The reverse-stage job ends at WAIT, and ExecuteAuto chooses the next job.
                    Step = LoaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region PreAlign 시퀀스

        /// <summary>
        /// Pre Align 시퀀스
        /// </summary>
        private void Seq_PreAlign()
        {
            // A stage side counts as OK when it is empty or its Pre_Align_Result is already true.
            // The flags key on the result, not the ack, so a side that failed is grabbed again on
            // the next round.
            Pre_Align_Stage pre_Align_Stage = equipment.before.PreAlignStage;
            bool _Stage1_Pre_Align_OK = !pre_Align_Stage.Stage1.IsExist || pre_Align_Stage.Panel1.Pre_Align_Result;
            bool _Stage2_Pre_Align_OK = !pre_Align_Stage.Stage2.IsExist || pre_Align_Stage.Panel2.Pre_Align_Result;

            switch (Step)
            {
                case LoaderHandler1Steps.S8000_PRE_ALIGN_START:
                    // Zeroes the pre-align retry counter and starts the pre-align tact.
                    Tact_Pre_Align.Start();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, Pre Align [Start]");
                    Pre_Align_retry_Cnt = 0;
                    Step = LoaderHandler1Steps.S8100_HANDLER2_POSITION_CHECK;
                    break;

                case LoaderHandler1Steps.S8100_HANDLER2_POSITION_CHECK:
                    // Handler 2 must be clear in Y before this handler moves, as in the other
                    // stage jobs.
                    double y_stay = equipment.before.Handler2.Get_Position_Y_Stay();
                    if ((y_stay >= equipment.before.Handler2.MotorY.Position) || (equipment.before.Handler2.MotorY.Is_Inposition(y_stay, equipment.Setting.Inposition_Offset)))
                    {
                        Step = LoaderHandler1Steps.S8110_REVERSE_STAGE_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S8110_REVERSE_STAGE_POSITION_CHECK:
                    // The reverse stage must be parked before the pickers rise.
                    if (equipment.before.ReverseStage.IsStayPosition) Step = LoaderHandler1Steps.S8120_PICKER_UP;
                    break;

                case LoaderHandler1Steps.S8120_PICKER_UP:
                    if (Picker1.IsWorkEnd && Picker2.IsWorkEnd)
                    {
                        if (Picker1.IsUp && Picker2.IsUp) Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                        else
                        {
                            if (!Picker1.IsUp)
                            {
                                Picker1.Up();
                            }

                            if (!Picker2.IsUp)
                            {
                                Picker2.Up();
                            }
                        }
                    }
                    break;

                case LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY:
                    Panel_Info i_Left = equipment.before.PreAlignStage.Panel1;

                    // The left ready request is skipped when stage 1 is OK.
                    if (_Stage1_Pre_Align_OK) Step = LoaderHandler1Steps.S8150_RIGHT_CAMERA_GRAB_READY;
                    else
                    {
                        // Pre-align ready request for the left panel, with its tray, panel and ID;
                        // sent again until accepted.
                        if (equipment.Align_vision.Send_Pre_Align_Grab_Ready(0, 0, 0, 0, i_Left.Tray_Num, i_Left.Panel_Num, i_Left.Panel_ID))
                        {
                            Step = LoaderHandler1Steps.S8140_LEFT_CAMERA_GRAB_READY_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S8140_LEFT_CAMERA_GRAB_READY_WAIT:
                    // A timeout on either ready ack restarts from S8130.
                    if (equipment.sm.Get_Bit(Vision_Address.Pre_Align_Grab_Ready_Ack))
                    {
                        Step = LoaderHandler1Steps.S8150_RIGHT_CAMERA_GRAB_READY;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S8150_RIGHT_CAMERA_GRAB_READY:
                    // Waits Vision_Move_Delay from step entry before the right ready request,
                    // which is skipped when stage 2 is OK.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;

                    Panel_Info i_Right = equipment.before.PreAlignStage.Panel2;

                    if (_Stage2_Pre_Align_OK)
                    {
                        Step = LoaderHandler1Steps.S8200_MOVE_PRE_ALIGN_LEFT_POS;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Pre_Align_Grab_Ready(1, 0, 0, 1, i_Right.Tray_Num, i_Right.Panel_Num, i_Right.Panel_ID))
                        {
                            Step = LoaderHandler1Steps.S8160_RIGHT_CAMERA_GRAB_READY_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S8160_RIGHT_CAMERA_GRAB_READY_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Pre_Align_Grab_Ready_Ack))
                    {
                        Step = LoaderHandler1Steps.S8200_MOVE_PRE_ALIGN_LEFT_POS;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S8200_MOVE_PRE_ALIGN_LEFT_POS:
                    // First grab position, the recipe's Pre_Align_Left X and Y, at velocity
                    // argument 500.
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Left_X, 500) &&
                        MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Left_Y, 500))
                    {
                        Step = LoaderHandler1Steps.S8205_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S8205_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Left_X, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Left_Y, equipment.Setting.Inposition_Offset))
                        {
                            // Even when in position, the grab waits until the pre-align stage
                            // itself reaches S3400_PRE_ALIGN_CHECK; until then the step stays
                            // here.
                            if (equipment.before.PreAlignStage.Step == PreAlignSteps.S3400_PRE_ALIGN_CHECK)
                            {
                                Step = LoaderHandler1Steps.S8210_LEFT_CAMERA_MARK_1_GRAB_START;
                            }
                        }
                        else Step = LoaderHandler1Steps.S8200_MOVE_PRE_ALIGN_LEFT_POS;
                    }
                    break;

                case LoaderHandler1Steps.S8210_LEFT_CAMERA_MARK_1_GRAB_START:
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;
                    Panel_Info i_Mark_1_Left = equipment.before.PreAlignStage.Panel1;
                    // Mark 1 is grabbed at the left position for each side in turn, with second
                    // argument 0. Mark 2 is grabbed later at the right position with second
                    // argument 1. A side that is already OK is skipped.
                    if (_Stage1_Pre_Align_OK)
                    {
                        Step = LoaderHandler1Steps.S8230_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Pre_Align_Grab_Start(0, 0, MotorX.Position, MotorY.Position))
                        {
                            Step = LoaderHandler1Steps.S8220_LEFT_CAMERA_MARK_1_GRAB_WAIT;
                        }
                    }

                    break;

                case LoaderHandler1Steps.S8220_LEFT_CAMERA_MARK_1_GRAB_WAIT:
                    // The left mark 1 ack moves on to the right side; a timeout restarts the whole
                    // pre-align exchange at S8130.
                    if (equipment.sm.Get_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Ack))
                    {
                        Step = LoaderHandler1Steps.S8230_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S8230_RIGHT_CAMERA_MARK_1_GRAB_START:
                    Panel_Info i_Mark_1_Right = equipment.before.PreAlignStage.Panel2;

                    // The right mark 1 grab follows right after the left one with no delay, since
                    // no axis has moved in between.
                    if (_Stage2_Pre_Align_OK)
                    {
                        Step = LoaderHandler1Steps.S8300_MOVE_PRE_ALIGN_RIGHT_POS;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Pre_Align_Grab_Start(1, 0, MotorX.Position, MotorY.Position))
                        {
                            Step = LoaderHandler1Steps.S8240_RIGHT_CAMERA_MARK_1_GRAB_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S8240_RIGHT_CAMERA_MARK_1_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Ack))
                    {
                        Step = LoaderHandler1Steps.S8300_MOVE_PRE_ALIGN_RIGHT_POS;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S8300_MOVE_PRE_ALIGN_RIGHT_POS:
                    // Second grab position, the recipe's Pre_Align_Right X and Y.
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Right_X, 500) &&
                        MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Right_Y, 500))
                    {
                        Step = LoaderHandler1Steps.S8305_POSITION_CHECK;
                    }

                    break;

                case LoaderHandler1Steps.S8305_POSITION_CHECK:
                    if (MotorX.MotionComplete && MotorY.MotionComplete)
                    {
                        // Arriving outside the window sends the move again.
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Right_X, equipment.Setting.Inposition_Offset) &&
                            MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Pre_Align_Right_Y, equipment.Setting.Inposition_Offset))
                        {
                            Step = LoaderHandler1Steps.S8310_LEFT_CAMERA_MARK_2_GRAB_START;
                        }
                        else Step = LoaderHandler1Steps.S8300_MOVE_PRE_ALIGN_RIGHT_POS;
                    }
                    break;

                case LoaderHandler1Steps.S8310_LEFT_CAMERA_MARK_2_GRAB_START:
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;
                    Panel_Info i_Mark_2_Left = equipment.before.PreAlignStage.Panel1;
                    // Left mark 2 grab after Vision_Move_Delay, skipped when stage 1 is OK.
                    if (_Stage1_Pre_Align_OK)
                    {
                        Step = LoaderHandler1Steps.S8330_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Pre_Align_Grab_Start(0, 1, MotorX.Position, MotorY.Position))
                        {
                            Step = LoaderHandler1Steps.S8320_LEFT_CAMERA_MARK_2_GRAB_WAIT;
                        }
                    }

                    break;

                case LoaderHandler1Steps.S8320_LEFT_CAMERA_MARK_2_GRAB_WAIT:
                    // A timeout on the left mark 2 ack restarts from S8130.
                    if (equipment.sm.Get_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Ack))
                    {
                        Step = LoaderHandler1Steps.S8330_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S8330_RIGHT_CAMERA_MARK_2_GRAB_START:
                    // Right mark 2 waits only 0.1 s from step entry, not Vision_Move_Delay; no
                    // axis moves between the left and right mark 2 grabs.
                    if (sequenceChangedTime.Seconds < 0.1) return;
                    Panel_Info i_Mark_2_Right = equipment.before.PreAlignStage.Panel2;

                    if (_Stage2_Pre_Align_OK)
                    {
                        Step = LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK;
                    }
                    else
                    {
                        if (equipment.Align_vision.Send_Pre_Align_Grab_Start(1, 1, equipment.loader.Handler1.MotorX.Position, equipment.loader.Handler1.MotorY.Position))
                        {
                            Step = LoaderHandler1Steps.S8340_RIGHT_CAMERA_MARK_2_GRAB_WAIT;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S8340_RIGHT_CAMERA_MARK_2_GRAB_WAIT:
                    // The right mark 2 ack leads to the result check.
                    if (equipment.sm.Get_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Ack))
                    {
                        Step = LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                    }

                    break;

                case LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK:
                    Pre_Align_Stage preAlign = equipment.before.PreAlignStage;
                    Panel_Info prePanel_Left = preAlign.Panel1;
                    Panel_Info prePanel_Right = preAlign.Panel2;

                    // Passes once each side is OK or acked. For each present panel not yet passed,
                    // Pre_Align_Ack is set and the result is read from sm. The OK flags are then
                    // recomputed from the stage, so a pass in this same call can finish the job.
                    if ((_Stage1_Pre_Align_OK || equipment.sm.Get_Bit(Vision_Address.Pre_Align_Left_Ack)) &&
                        (_Stage2_Pre_Align_OK || equipment.sm.Get_Bit(Vision_Address.Pre_Align_Right_Ack)))
                    {
                        if (preAlign.Stage1.IsExist && !prePanel_Left.Pre_Align_Result)
                        {
                            prePanel_Left.Pre_Align_Ack = true;
                            prePanel_Left.Pre_Align_Result = equipment.sm.Get_Bit(Vision_Address.Pre_Align_Left_Result);
                            equipment.Write_Exception_Log(string.Format("Pre Align Result Left {0}", prePanel_Left.Pre_Align_Result));
                            preAlign.Panel1 = prePanel_Left;
                            _Stage1_Pre_Align_OK = !pre_Align_Stage.Stage1.IsExist || pre_Align_Stage.Panel1.Pre_Align_Result;
                        }

                        if (preAlign.Stage2.IsExist && !prePanel_Right.Pre_Align_Result)
                        {
                            prePanel_Right.Pre_Align_Ack = true;
                            prePanel_Right.Pre_Align_Result = equipment.sm.Get_Bit(Vision_Address.Pre_Align_Right_Result);
                            equipment.Write_Exception_Log(string.Format("Pre Align Result Right {0}", prePanel_Right.Pre_Align_Result));
                            preAlign.Panel2 = prePanel_Right;
                            _Stage2_Pre_Align_OK = !pre_Align_Stage.Stage2.IsExist || pre_Align_Stage.Panel2.Pre_Align_Result;
                        }

                        // With both sides OK, the X, Y and T offsets are read from sm for each
                        // passing panel, rounded to three decimals (0.12345 becomes 0.123), and
                        // written back to the stage. This includes panels that passed in an
                        // earlier round, so their offsets are reread from the current sm values.
                        if (_Stage1_Pre_Align_OK && _Stage2_Pre_Align_OK)
                        {
                            object tempData;

                            if (preAlign.Stage1.IsExist && prePanel_Left.Pre_Align_Result)
                            {
                                equipment.sm.Get_Value(Vision_Address.Pre_Align_Left_Offset_X, out tempData);
                                prePanel_Left.Pre_Align_X_Offset = double.Parse(tempData.ToString());
                                prePanel_Left.Pre_Align_X_Offset = Double.Parse(prePanel_Left.Pre_Align_X_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Pre_Align_Left_Offset_Y, out tempData);
                                prePanel_Left.Pre_Align_Y_Offset = double.Parse(tempData.ToString());
                                prePanel_Left.Pre_Align_Y_Offset = Double.Parse(prePanel_Left.Pre_Align_Y_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Pre_Align_Left_Offset_T, out tempData);
                                prePanel_Left.Pre_Align_T_Offset = double.Parse(tempData.ToString());
                                prePanel_Left.Pre_Align_T_Offset = Double.Parse(prePanel_Left.Pre_Align_T_Offset.ToString("F3"));

                                preAlign.Panel1 = prePanel_Left;
                            }

                            if (preAlign.Stage2.IsExist && prePanel_Right.Pre_Align_Result)
                            {
                                equipment.sm.Get_Value(Vision_Address.Pre_Align_Right_Offset_X, out tempData);
                                prePanel_Right.Pre_Align_X_Offset = double.Parse(tempData.ToString());
                                prePanel_Right.Pre_Align_X_Offset = Double.Parse(prePanel_Right.Pre_Align_X_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Pre_Align_Right_Offset_Y, out tempData);
                                prePanel_Right.Pre_Align_Y_Offset = double.Parse(tempData.ToString());
                                prePanel_Right.Pre_Align_Y_Offset = Double.Parse(prePanel_Right.Pre_Align_Y_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Pre_Align_Right_Offset_T, out tempData);
                                prePanel_Right.Pre_Align_T_Offset = double.Parse(tempData.ToString());
                                prePanel_Right.Pre_Align_T_Offset = Double.Parse(prePanel_Right.Pre_Align_T_Offset.ToString("F3"));

                                preAlign.Panel2 = prePanel_Right;
                            }

                            Step = LoaderHandler1Steps.S8999_PRE_ALIGN_END;
                        }
                        else
                        {
                            // Acked but failing: each failed round counts, and at
                            // Vision_Retry_Count or more the operator decides. With 3, rounds 1
                            // and 2 retry and round 3 opens the dialog.
                            Pre_Align_retry_Cnt++;

                            if (Pre_Align_retry_Cnt >= equipment.Setting.Vision_Retry_Count) Step = LoaderHandler1Steps.S8400_USER_COMMAND_START;
                            else Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                        }
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        // Ack timeout: the count is tested with else-if. Above Vision_Retry_Count
                        // the step stays here until sequenceChangedTime.Minute exceeds 5; equal
                        // opens the dialog; below restarts from S8130.
                        Pre_Align_retry_Cnt++;


                        if (Pre_Align_retry_Cnt > equipment.Setting.Vision_Retry_Count)
                        {
                            if (sequenceChangedTime.Minute > 5)
                            {
                                Step = LoaderHandler1Steps.S8400_USER_COMMAND_START;
                            }
                        }
                        else if (Pre_Align_retry_Cnt == equipment.Setting.Vision_Retry_Count)
                        {
                            Step = LoaderHandler1Steps.S8400_USER_COMMAND_START;
                        }
                        else
                        {
                            Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                        }
                    }
                    break;

                case LoaderHandler1Steps.S8400_USER_COMMAND_START:
                    Panel_Info p_CommandLeft = equipment.before.PreAlignStage.Panel1;
                    Panel_Info p_CommandRight = equipment.before.PreAlignStage.Panel2;

                    // Raises the pre-align error alarm for each present side that has not passed,
                    // then opens the dialog. S8400 is in pauseDisableList.
                    if (equipment.before.PreAlignStage.Stage1.IsExist && !p_CommandLeft.Pre_Align_Result) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0882_PRE_ALIGN_LEFT_ERROR);
                    if (equipment.before.PreAlignStage.Stage2.IsExist && !p_CommandRight.Pre_Align_Result) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0883_PRE_ALIGN_RIGHT_ERROR);

                    _preAlignUserCommand = new Form_User_Command_Set("Pre Align", false);
                    vision_user_command_show = true;
                    Step = LoaderHandler1Steps.S8410_USER_COMMAND_WAIT;
                    break;

                case LoaderHandler1Steps.S8410_USER_COMMAND_WAIT:
                    Panel_Info p_Left_User_Command = equipment.before.PreAlignStage.Panel1;
                    Panel_Info p_Right_User_Command = equipment.before.PreAlignStage.Panel2;

                    // Scrap replaces each failed stage panel with an empty Panel_Info and calls
                    // that stage's scrap routine. The vision command uses the panel info captured
                    // at the top of this step, before the reset.
                    if (_preAlignUserCommand.Command_Type == En_User_Command.Scrap)
                    {
                        if (equipment.before.PreAlignStage.Stage1.IsExist && !p_Left_User_Command.Pre_Align_Result)
                        {
                            equipment.before.PreAlignStage.Panel1 = new Panel_Info();
                            equipment.before.PreAlignStage.Stage_1_Scrap();
                            equipment.Align_vision.Send_Pre_Align_Command(0, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (equipment.before.PreAlignStage.Stage2.IsExist && !p_Right_User_Command.Pre_Align_Result)
                        {
                            equipment.before.PreAlignStage.Panel2 = new Panel_Info();
                            equipment.before.PreAlignStage.Stage_2_Scrap();
                            equipment.Align_vision.Send_Pre_Align_Command(0, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S8999_PRE_ALIGN_END;
                    }
                    else if (_preAlignUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        if (equipment.before.PreAlignStage.Stage1.IsExist && !p_Left_User_Command.Pre_Align_Result)
                        {
                            // Retry resends code 1 for the failed sides only, zeroes the counter
                            // and regrabs both marks.
                            equipment.Align_vision.Send_Pre_Align_Command(1, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (equipment.before.PreAlignStage.Stage2.IsExist && !p_Right_User_Command.Pre_Align_Result)
                        {
                            equipment.Align_vision.Send_Pre_Align_Command(1, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }
                        Pre_Align_retry_Cnt = 0;
                        Step = LoaderHandler1Steps.S8130_LEFT_CAMERA_GRAB_READY;
                    }
                    else if (_preAlignUserCommand.Command_Type == En_User_Command.Skip)
                    {
                        if (equipment.before.PreAlignStage.Stage1.IsExist && !p_Left_User_Command.Pre_Align_Result)
                        {
                            // Skip and Pass set both the ack and the result bits true, unlike the
                            // film judge. Back at S8350 the side passes, and its offsets are read
                            // from sm.
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Left_Result, true);
                            equipment.Align_vision.Send_Pre_Align_Command(2, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (equipment.before.PreAlignStage.Stage2.IsExist && !p_Right_User_Command.Pre_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Right_Result, true);
                            equipment.Align_vision.Send_Pre_Align_Command(2, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK;
                    }
                    else if (_preAlignUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        if (equipment.before.PreAlignStage.Stage1.IsExist && !p_Left_User_Command.Pre_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Left_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Left_Result, true);
                            equipment.Align_vision.Send_Pre_Align_Command(3, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (equipment.before.PreAlignStage.Stage2.IsExist && !p_Right_User_Command.Pre_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Right_Ack, true);
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Right_Result, true);
                            equipment.Align_vision.Send_Pre_Align_Command(3, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK;
                    }
                    else if (_preAlignUserCommand.Command_Type == En_User_Command.Manual)
                    {
                        if (equipment.before.PreAlignStage.Stage1.IsExist && !p_Left_User_Command.Pre_Align_Result)
                        {
                            // Manual clears the ack and result bits and returns to S8350. That
                            // step then waits for vision to set the ack again, under the usual
                            // timeout rules.
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Left_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Left_Result, false);
                            equipment.Align_vision.Send_Pre_Align_Command(4, 0, p_Left_User_Command.Tray_Num, p_Left_User_Command.Panel_Num, p_Left_User_Command.Panel_ID);
                        }

                        if (equipment.before.PreAlignStage.Stage2.IsExist && !p_Right_User_Command.Pre_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Right_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Pre_Align_Right_Result, false);
                            equipment.Align_vision.Send_Pre_Align_Command(4, 1, p_Right_User_Command.Tray_Num, p_Right_User_Command.Panel_Num, p_Right_User_Command.Panel_ID);
                        }

                        Step = LoaderHandler1Steps.S8350_PRE_ALIGN_CHECK;
                    }
                    break;

                case LoaderHandler1Steps.S8999_PRE_ALIGN_END:
                    // Ends the pre-align tact and returns to WAIT.
                    Tact_Pre_Align.Stop();
                    equipment.Write_Tact_Time_Log("LD_Handler_1, Pre Align [End]");
                    equipment.Write_Tact_Time_Log(string.Format("LD_Handler_1, Pre Align [Tact : {0} (sec)]", Tact_Pre_Align.Seconds));
                    Step = LoaderHandler1Steps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Picker1 시퀀스

        /// <summary>
        /// LD Picker1 시퀀스
        /// </summary>
        private void Seq_Picker1Step()
        {
            // Picker 1 sub-sequence. Each action ends through S9200 (picker up) and S9999, and
            // S9999 returns to S0000_WAIT, which the main sequence waits for. Every step acts only
            // when the device involved reports idle, then either issues its command or, once the
            // state is confirmed, goes on.
            switch (_picker1Step)
            {
                case PickerSteps.S1000_PICK_TRAY_PANEL_START:
                    _picker1Step = PickerSteps.S1100_PICKER_DOWN;
                    break;

                case PickerSteps.S1100_PICKER_DOWN:
                    // Down pattern: wait for the picker to be idle, send Down until the down state
                    // reads true, then go on.
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown) _picker1Step = PickerSteps.S1110_VACUUM_ON;
                        else Picker1.Down();
                    }
                    break;

                case PickerSteps.S1110_VACUUM_ON:
                    if (Picker1.IsWorkEnd)
                    {
                        // Tray pick: down, vacuum valve on, then up. Whether the panel is actually
                        // held is checked by the main sequence at S4320, not here.
                        if (Picker1.VacuumSolOn)
                        {
                            picker1Timer.Restart();
                            _picker1Step = PickerSteps.S9200_PICKER_UP;
                        }
                        else Picker1.VacuumOn();
                    }
                    break;

                case PickerSteps.S2000_PLACE_PRE_ALIGN_STAGE_START:
                    _picker1Step = PickerSteps.S2100_PICKER_DOWN;
                    break;

                case PickerSteps.S2100_PICKER_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown) _picker1Step = PickerSteps.S2110_PRE_ALIGN_STAGE_VACUUM_ON;
                        else Picker1.Down();
                    }
                    break;

                case PickerSteps.S2110_PRE_ALIGN_STAGE_VACUUM_ON:
                    // Place handoff: the stage vacuum goes on before the picker vacuum goes off,
                    // so one side holds the panel the whole time.
                    if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
                    {
                        if (equipment.before.PreAlignStage.Stage1.VacuumSolOn) _picker1Step = PickerSteps.S2120_VACUUM_OFF;
                        else equipment.before.PreAlignStage.Stage1.VacuumOn();
                    }
                    break;

                case PickerSteps.S2120_VACUUM_OFF:
                    if (Picker1.IsWorkEnd)
                    {
                        if (!Picker1.VacuumSolOn) _picker1Step = PickerSteps.S2130_DATA_SET;
                        else Picker1.VacuumOff();
                    }
                    break;

                case PickerSteps.S2130_DATA_SET:
                    // The panel data follows the panel: the stage receives Panel1 and the picker's
                    // entry is reset, after both vacuums have changed over.
                    equipment.before.PreAlignStage.Panel1 = Panel1; // 작업 패널 데이터 저장            
                    Panel1 = new Panel_Info();        // 작업자 패널 초기화
                    picker1Timer.Restart();

                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S3000_PICK_PRE_ALIGN_STAGE_START:
                    _picker1Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                case PickerSteps.S3100_PICKER_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown) _picker1Step = PickerSteps.S3110_VACUUM_ON;
                        else Picker1.Down();
                    }
                    break;

                case PickerSteps.S3110_VACUUM_ON:
                    if (Picker1.IsWorkEnd)
                    {
                        // Pick from the pre-align stage: the picker vacuum goes on, then the stage
                        // vacuum goes off and the stage blow goes on to release the panel.
                        if (Picker1.VacuumSolOn) _picker1Step = PickerSteps.S3120_PRE_ALIGN_STAGE_VACUUM_OFF;
                        else Picker1.VacuumOn();
                    }
                    break;

                case PickerSteps.S3120_PRE_ALIGN_STAGE_VACUUM_OFF:
                    if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
                    {
                        if (!equipment.before.PreAlignStage.Stage1.VacuumSolOn) _picker1Step = PickerSteps.S3130_PRE_ALIGN_STAGE_BLOW_ON;
                        else equipment.before.PreAlignStage.Stage1.VacuumOff();
                    }
                    break;

                case PickerSteps.S3130_PRE_ALIGN_STAGE_BLOW_ON:
                    if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
                    {
                        if (equipment.before.PreAlignStage.Stage1.BlowSolOn)
                        {
                            // picker1Timer starts when the blow is confirmed on, and S3140 waits
                            // pickerUpWaitTime seconds before lifting.
                            picker1Timer.Restart();
                            _picker1Step = PickerSteps.S3140_PICKER_UP;
                        }
                        else equipment.before.PreAlignStage.Stage1.BlowSolOn = true;
                    }
                    break;

                case PickerSteps.S3140_PICKER_UP:
                    if (picker1Timer.Seconds < pickerUpWaitTime) break;

                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsUp) _picker1Step = PickerSteps.S3150_PRE_ALIGN_STAGE_BLOW_OFF;
                        else Picker1.Up();
                    }
                    break;

                case PickerSteps.S3150_PRE_ALIGN_STAGE_BLOW_OFF:
                    if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
                    {
                        // The blow is switched off only after the picker is up.
                        if (!equipment.before.PreAlignStage.Stage1.BlowSolOn) _picker1Step = PickerSteps.S3160_DATA_SET;
                        else equipment.before.PreAlignStage.Stage1.BlowSolOn = false;
                    }
                    break;

                case PickerSteps.S3160_DATA_SET:
                    // Data moves from the stage to the picker and the stage entry is reset. S9200
                    // then finds the picker already up and ends.
                    Panel1 = equipment.before.PreAlignStage.Panel1; // 피더 패널 데이터 저장    
                    picker1Timer.Restart();
                    equipment.before.PreAlignStage.Panel1 = new Panel_Info();  // 작업 패널 초기화

                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S4000_PLACE_REVERSE_STAGE_START:
                    _picker1Step = PickerSteps.S4100_PICKER_DOWN;
                    break;

                case PickerSteps.S4100_PICKER_DOWN:
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsDown) _picker1Step = PickerSteps.S4110_REVERSE_STAGE_VACUUM_ON;
                        else Picker1.Down();
                    }
                    break;

                case PickerSteps.S4110_REVERSE_STAGE_VACUUM_ON:
                    // Reverse-stage place uses the same handoff order as the pre-align place, with
                    // the reverse stage's Stage1 vacuum.
                    if (equipment.before.ReverseStage.Stage1.IsWorkEnd)
                    {
                        if (equipment.before.ReverseStage.Stage1.VacuumSolOn) _picker1Step = PickerSteps.S4120_VACUUM_OFF;
                        else equipment.before.ReverseStage.Stage1.VacuumOn();
                    }
                    break;

                case PickerSteps.S4120_VACUUM_OFF:
                    if (Picker1.IsWorkEnd)
                    {
                        if (!Picker1.VacuumSolOn) _picker1Step = PickerSteps.S4130_DATA_SET;
                        else Picker1.VacuumOff();
                    }
                    break;

                case PickerSteps.S4130_DATA_SET:
                    equipment.before.ReverseStage.Panel1 = Panel1;    // 작업 패널 데이터 저장
                    Panel1 = new Panel_Info();        // 작업자 패널 초기화
                    picker1Timer.Restart();

                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S9000_SCRAP_START:
                    // Scrap releases the vacuum, discards Panel1 and lifts; it is started only by
                    // Picker_1_Scrap.
                    _picker1Step = PickerSteps.S9100_VACUUM_OFF;
                    break;

                case PickerSteps.S9100_VACUUM_OFF:
                    if (Picker1.IsWorkEnd)
                    {
                        if (!Picker1.VacuumSolOn) _picker1Step = PickerSteps.S9110_DATA_SET;
                        else Picker1.VacuumOff();
                    }
                    break;

                case PickerSteps.S9110_DATA_SET:
                    Panel1 = new Panel_Info();        // 작업자 패널 초기화
                    picker1Timer.Restart();

                    _picker1Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S9200_PICKER_UP:
                    // Final lift shared by every action; S9999 then returns to WAIT.
                    if (Picker1.IsWorkEnd)
                    {
                        if (Picker1.IsUp) _picker1Step = PickerSteps.S9999_STEP_END;
                        else Picker1.Up();
                    }
                    break;

                case PickerSteps.S9999_STEP_END:
                    _picker1Step = PickerSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Picker2 시퀀스

        /// <summary>
        /// LD Picker2 시퀀스
        /// </summary>
        private void Seq_Picker2Step()
        {
            // Mirrors Seq_Picker1Step step for step, using Picker2, picker2Timer, Panel2 and
            // Stage2 of the pre-align and reverse stages.
            switch (_picker2Step)
            {
                case PickerSteps.S1000_PICK_TRAY_PANEL_START:
                    _picker2Step = PickerSteps.S1100_PICKER_DOWN;
                    break;

                case PickerSteps.S1100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown) _picker2Step = PickerSteps.S1110_VACUUM_ON;
                        else Picker2.Down();
                    }
                    break;

                case PickerSteps.S1110_VACUUM_ON:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.VacuumSolOn)
                        {
                            picker2Timer.Restart();
                            _picker2Step = PickerSteps.S9200_PICKER_UP;
                        }
                        else Picker2.VacuumOn();
                    }
                    break;

                case PickerSteps.S2000_PLACE_PRE_ALIGN_STAGE_START:
                    _picker2Step = PickerSteps.S2100_PICKER_DOWN;
                    break;

                case PickerSteps.S2100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown) _picker2Step = PickerSteps.S2110_PRE_ALIGN_STAGE_VACUUM_ON;
                        else Picker2.Down();
                    }
                    break;

                case PickerSteps.S2110_PRE_ALIGN_STAGE_VACUUM_ON:
                    if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
                    {
                        // Stage 2 vacuum on before picker 2 vacuum off, the same handoff order as
                        // picker 1.
                        if (equipment.before.PreAlignStage.Stage2.VacuumSolOn) _picker2Step = PickerSteps.S2120_VACUUM_OFF;
                        else equipment.before.PreAlignStage.Stage2.VacuumOn();
                    }
                    break;

                case PickerSteps.S2120_VACUUM_OFF:
                    if (Picker2.IsWorkEnd)
                    {
                        if (!Picker2.VacuumSolOn) _picker2Step = PickerSteps.S2130_DATA_SET;
                        else Picker2.VacuumOff();
                    }
                    break;

                case PickerSteps.S2130_DATA_SET:
                    equipment.before.PreAlignStage.Panel2 = Panel2; // 작업 패널 데이터 저장
                    Panel2 = new Panel_Info();        // 작업자 패널 초기화
                    picker2Timer.Restart();

                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S3000_PICK_PRE_ALIGN_STAGE_START:
                    _picker2Step = PickerSteps.S3100_PICKER_DOWN;
                    break;

                case PickerSteps.S3100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown) _picker2Step = PickerSteps.S3110_VACUUM_ON;
                        else Picker2.Down();
                    }
                    break;

                case PickerSteps.S3110_VACUUM_ON:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.VacuumSolOn) _picker2Step = PickerSteps.S3120_PRE_ALIGN_STAGE_VACUUM_OFF;
                        else Picker2.VacuumOn();
                    }
                    break;

                case PickerSteps.S3120_PRE_ALIGN_STAGE_VACUUM_OFF:
                    if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.before.PreAlignStage.Stage2.VacuumSolOn) _picker2Step = PickerSteps.S3130_PRE_ALIGN_STAGE_BLOW_ON;
                        else equipment.before.PreAlignStage.Stage2.VacuumOff();
                    }
                    break;

                case PickerSteps.S3130_PRE_ALIGN_STAGE_BLOW_ON:
                    if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
                    {
                        // Picker 2's blow on starts picker2Timer, so the lift after blowing waits
                        // pickerUpWaitTime.
                        if (equipment.before.PreAlignStage.Stage2.BlowSolOn)
                        {
                            picker2Timer.Restart();
                            _picker2Step = PickerSteps.S3140_PICKER_UP;
                        }
                        else equipment.before.PreAlignStage.Stage2.BlowSolOn = true;
                    }
                    break;

                case PickerSteps.S3140_PICKER_UP:
                    if (picker2Timer.Seconds < pickerUpWaitTime) break;

                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsUp) _picker2Step = PickerSteps.S3150_PRE_ALIGN_STAGE_BLOW_OFF;
                        else Picker2.Up();
                    }
                    break;

                case PickerSteps.S3150_PRE_ALIGN_STAGE_BLOW_OFF:
                    if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
                    {
                        if (!equipment.before.PreAlignStage.Stage2.BlowSolOn) _picker2Step = PickerSteps.S3160_DATA_SET;
                        else equipment.before.PreAlignStage.Stage2.BlowSolOn = false;
                    }
                    break;

                case PickerSteps.S3160_DATA_SET:
                    // Stage 2's panel data moves onto picker 2 and the stage entry is reset.
                    Panel2 = equipment.before.PreAlignStage.Panel2;  // 피더 패널 데이터 저장        
                    equipment.before.PreAlignStage.Panel2 = new Panel_Info(); // 작업 패널 초기화
                    picker2Timer.Restart();

                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S4000_PLACE_REVERSE_STAGE_START:
                    _picker2Step = PickerSteps.S4100_PICKER_DOWN;
                    break;

                case PickerSteps.S4100_PICKER_DOWN:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsDown) _picker2Step = PickerSteps.S4110_REVERSE_STAGE_VACUUM_ON;
                        else Picker2.Down();
                    }
                    break;

                case PickerSteps.S4110_REVERSE_STAGE_VACUUM_ON:
                    if (equipment.before.ReverseStage.Stage2.IsWorkEnd)
                    {
                        if (equipment.before.ReverseStage.Stage2.VacuumSolOn) _picker2Step = PickerSteps.S4120_VACUUM_OFF;
                        else equipment.before.ReverseStage.Stage2.VacuumOn();
                    }
                    break;

                case PickerSteps.S4120_VACUUM_OFF:
                    if (Picker2.IsWorkEnd)
                    {
                        if (!Picker2.VacuumSolOn) _picker2Step = PickerSteps.S4130_DATA_SET;
                        else Picker2.VacuumOff();
                    }
                    break;

                case PickerSteps.S4130_DATA_SET:
                    // The reverse stage's Panel2 receives picker 2's data once both vacuums have
                    // changed over.
                    equipment.before.ReverseStage.Panel2 = Panel2;    // 작업 패널 데이터 저장
                    Panel2 = new Panel_Info();        // 작업자 패널 초기화
                    picker2Timer.Restart();

                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S9000_SCRAP_START:
                    _picker2Step = PickerSteps.S9100_VACUUM_OFF;
                    break;

                case PickerSteps.S9100_VACUUM_OFF:
                    if (Picker2.IsWorkEnd)
                    {
                        if (!Picker2.VacuumSolOn) _picker2Step = PickerSteps.S9110_DATA_SET;
                        else Picker2.VacuumOff();
                    }
                    break;

                case PickerSteps.S9110_DATA_SET:
                    Panel2 = new Panel_Info(); ;        // 작업자 패널 초기화
                    picker2Timer.Restart(); ;

                    _picker2Step = PickerSteps.S9200_PICKER_UP;
                    break;

                case PickerSteps.S9200_PICKER_UP:
                    if (Picker2.IsWorkEnd)
                    {
                        if (Picker2.IsUp) _picker2Step = PickerSteps.S9999_STEP_END;
                        else Picker2.Up();
                    }
                    break;

                case PickerSteps.S9999_STEP_END:
                    _picker2Step = PickerSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region BCR Read

        /// <summary>
        /// Runs on BCR_Read_Th; all it does is store the reader's result in BCR_Data, which S2245
        /// reads after the thread has stopped.
        /// </summary>
        private void BCR_Read()
        {
            BCR_Data = equipment.LD_Tray_BCR.BCR_Read();
        }

        #endregion

        #region 기타 함수
        /// <summary>
        /// Finds picker 1's next tray slot. Slots are numbered from 1 across the rows in order. In
        /// a row of c columns picker 1 owns columns 1 to ceil(c/2), and the first such slot not
        /// marked Blank is returned. For example, with rows of 5 and 4 columns picker 1 owns slots
        /// 1–3 and 6–7. When none is left the method returns false, and panel_num then holds the
        /// total slot count.
        /// </summary>
        public bool Get_Handler_1_1_Tray_In_Panel_Num(out int panel_num)
        {
            int tray_in_row = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row;
            int column_num = 0;

            panel_num = 0;

            for (int i = 0; i < tray_in_row; i++)
            {
                // ceil(c/2) in integers: an even c gives c/2, an odd c gives c/2 + 1, so 5 gives 3
                // and 4 gives 2.
                if (equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column % 2 == 0)
                {
                    column_num = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column / 2;
                }
                else
                {
                    column_num = ((equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column) / 2) + 1;
                }

                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    // The slot number is counted for every column, including the ones the filter
                    // below skips, so numbers stay the same whichever picker searches.
                    panel_num++;

                    if (j <= column_num)
                    {
                        Panel_Info liftIn_Panel_Info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_num);
                        if (!liftIn_Panel_Info.Blank) { return true; }
                        else { continue; }
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Finds picker 2's slot. For even c it owns columns c/2+1 to c; for odd c it owns columns
        /// ceil(c/2) to c, so the middle column of an odd row falls in both halves. With rows of 5
        /// and 4, picker 2 owns slots 3–5 and 8–9. The sequences search for picker 1 first, so slot
        /// 3 goes to picker 1 while it is not Blank.
        /// </summary>
        public bool Get_Handler_1_2_Tray_In_Panel_Num(out int panel_num)
        {
            int tray_in_row = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row;
            int column_num = 0;
            bool even = false;

            panel_num = 0;

            for (int i = 0; i < tray_in_row; i++)
            {
                even = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column % 2 == 0;

                if (even)
                {
                    column_num = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column / 2;
                }
                else
                {
                    column_num = ((equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column) / 2) + 1;
                }

                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    panel_num++;

                    if (even)
                    {
                        if (j > column_num)
                        {
                            Panel_Info liftIn_Panel_Info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_num);
                            if (!liftIn_Panel_Info.Blank) { return true; }
                            else { continue; }
                        }
                    }
                    else
                    {
                        if (j >= column_num)
                        {
                            Panel_Info liftIn_Panel_Info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_num);
                            if (!liftIn_Panel_Info.Blank) { return true; }
                            else { continue; }
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Walks the slots in the same order as the panel-number searches. For the matching slot in
        /// column j it returns the row's Pick_Position_X plus (j−1) × LD_Tray_In_Cell_Pitch_X,
        /// rounded to three decimals. With Pick_Position_X 100 and pitch 25.5, column 3 gives
        /// 151.000. Slot 0, or one past the last, returns false with 0.
        /// </summary>
        public bool Get_Tray_In_LD_Handler_1_X_Position(int panel_num, out double position)
        {
            position = 0;
            int temp_PanelNum = 0;
            int columnNum = 0;

            // With no tray info loaded the method returns false, and the calling step waits.
            if (equipment.Cur_Main_Recipe.tray_info == null) return false;

            for (int i = 0; i < equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    temp_PanelNum++;

                    if (temp_PanelNum == panel_num)
                    {
                        columnNum = j;
                        position = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Pick_Position_X + ((columnNum - 1) * equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Cell_Pitch_X);
                        position = Double.Parse(position.ToString("F3"));
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Y is the row's Pick_Position_Y, the same for every column in that row, rounded to three
        /// decimals.
        /// </summary>
        public bool Get_Tray_In_LD_Handler_1_Y_Position(int panel_num, out double position)
        {
            position = 0;
            int temp_PanelNum = 0;
            if (equipment.Cur_Main_Recipe.tray_info == null) return false;

            for (int i = 0; i < equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    temp_PanelNum++;

                    if (temp_PanelNum == panel_num)
                    {
                        position = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Pick_Position_Y;
                        position = Double.Parse(position.ToString("F3"));
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Same walk and pitch formula as the pick X, based on Film_Position_X; used by the tray
        /// film judge.
        /// </summary>
        public bool Get_Tray_In_LD_Handler_1_X_Film_Position(int panel_num, out double position)
        {
            position = 0;
            int temp_PanelNum = 0;
            int columnNum = 0;

            if (equipment.Cur_Main_Recipe.tray_info == null) return false;

            for (int i = 0; i < equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    temp_PanelNum++;

                    if (temp_PanelNum == panel_num)
                    {
                        columnNum = j;
                        position = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Film_Position_X + ((columnNum - 1) * equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Cell_Pitch_X);
                        position = Double.Parse(position.ToString("F3"));
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Row's Film_Position_Y for the matching slot, rounded to three decimals.
        /// </summary>
        public bool Get_Tray_In_LD_Handler_1_Y_Film_Position(int panel_num, out double position)
        {
            position = 0;
            int temp_PanelNum = 0;
            if (equipment.Cur_Main_Recipe.tray_info == null) return false;

            for (int i = 0; i < equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row; i++)
            {
                for (int j = 1; j <= equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Column; j++)
                {
                    temp_PanelNum++;

                    if (temp_PanelNum == panel_num)
                    {
                        position = equipment.Cur_Main_Recipe.tray_info.LD_Tray_In_Row_Data[i].Film_Position_Y;
                        position = Double.Parse(position.ToString("F3"));
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Taught Y stay position, read and parsed from sm on each call.
        /// </summary>
        public double Get_Position_Y_Stay()
        {
            object data;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_Stay_Position, out data);
            double position_Y_Stay = Double.Parse(String.Format("{0}", data));
            return position_Y_Stay;
        }
        /// <summary>
        /// In-position test against the taught pre-align X; used by the pre-align place and pick
        /// steps.
        /// </summary>
        public bool Get_Is_Position_X_Pre_Align()
        {
            object pre_Align_X;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_PreAlign_Stage_Position, out pre_Align_X);
            double position = Double.Parse(String.Format("{0}", pre_Align_X));

            return MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// Same test for Y against the taught pre-align Y.
        /// </summary>
        public bool Get_Is_Position_Y_Pre_Align()
        {
            object pre_Align_X;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_PreAlign_Stage_Position, out pre_Align_X);
            double position = Double.Parse(String.Format("{0}", pre_Align_X));

            return MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// In-position test against the taught reverse-stage X.
        /// </summary>
        public bool Get_Is_Position_X_Reverse()
        {
            object pre_Align_X;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_Reverse_Stage_Position, out pre_Align_X);
            double position = Double.Parse(String.Format("{0}", pre_Align_X));

            return MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// In-position test against the taught reverse-stage Y.
        /// </summary>
        public bool Get_Is_Position_Y_Reverse()
        {
            object pre_Align_X;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_Reverse_Stage_Position, out pre_Align_X);
            double position = Double.Parse(String.Format("{0}", pre_Align_X));

            return MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset);
        }
        /// <summary>
        /// Recipe-based targets are moved with a fixed velocity argument of 500, whereas the taught
        /// positions below use their own stored velocities. Returns whether the move was accepted,
        /// which the callers use to decide whether to advance.
        /// </summary>
        public bool Move_X(double position)
        {
            return MotorX.Move_Absolute_Pos(position, 500);
        }
        public bool Move_Y(double position)
        {
            return MotorY.Move_Absolute_Pos(position, 500);
        }
        /// <summary>
        /// 핸들러 X축을 스테이션 위치로 이동 합니다.
        /// </summary>
        public bool MoveMotorXStayPosition()
        {
            // Both the stay position and its velocity come from sm on each call.
            object stay_position, stay_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_Stay_Position, out stay_position);
            double position = Double.Parse(String.Format("{0}", stay_position));

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_Stay_Velocity, out stay_velocity);
            double velocity = Double.Parse(String.Format("{0}", stay_velocity));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// 핸들러 Y축을 스테이션 위치로 이동 합니다.
        /// </summary>
        public bool MoveMotorYStayPosition()
        {
            object stay_position, stay_velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_Stay_Position, out stay_position);
            double position = Double.Parse(String.Format("{0}", stay_position));

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_Stay_Velocity, out stay_velocity);
            double velocity = Double.Parse(String.Format("{0}", stay_velocity));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Taught reverse-stage X position and velocity, both read from sm.
        /// </summary>
        public bool Move_X_Reverse_Position()
        {
            object reverse_Position, reverse_Velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_Reverse_Stage_Position, out reverse_Position);
            double position = Double.Parse(String.Format("{0}", reverse_Position));

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_Reverse_Stage_Velocity, out reverse_Velocity);
            double velocity = Double.Parse(String.Format("{0}", reverse_Velocity));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Taught reverse-stage Y position and velocity.
        /// </summary>
        public bool Move_Y_Reverse_Position()
        {
            object reverse_Position, reverse_Velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_Reverse_Stage_Position, out reverse_Position);
            double position = Double.Parse(String.Format("{0}", reverse_Position));

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_Reverse_Stage_Velocity, out reverse_Velocity);
            double velocity = Double.Parse(String.Format("{0}", reverse_Velocity));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Taught pre-align X position and velocity.
        /// </summary>
        public bool Move_X_Pre_Align_Position()
        {
            object pre_Align_Position, pre_Align_Velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_PreAlign_Stage_Position, out pre_Align_Position);
            double position = Double.Parse(String.Format("{0}", pre_Align_Position));

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_X_PreAlign_Stage_Velocity, out pre_Align_Velocity);
            double velocity = Double.Parse(String.Format("{0}", pre_Align_Velocity));

            return MotorX.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Taught pre-align Y position and velocity.
        /// </summary>
        public bool Move_Y_Pre_Align_Position()
        {
            object pre_Align_Position, pre_Align_Velocity;
            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_PreAlign_Stage_Position, out pre_Align_Position);
            double position = Double.Parse(String.Format("{0}", pre_Align_Position));

            equipment.sm.Get_Value(Position_Parameter_Address.LD_Handler_1_Y_PreAlign_Stage_Velocity, out pre_Align_Velocity);
            double velocity = Double.Parse(String.Format("{0}", pre_Align_Velocity));

            return MotorY.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Picker_1의 스크랩 시퀀스를 수행합니다.
        /// </summary>
        public bool Picker_1_Scrap()
        {
            // Refused while this unit or the equipment is in Auto. Otherwise the scrap starts on
            // the next ExecuteStep call whatever the unit mode, because picker sub-sequences run
            // before the mode check.
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("LD_Handler_1_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _picker1Step = PickerSteps.S9000_SCRAP_START;
            return true;
        }

        /// <summary>
        /// Picker_2의 스크랩 시퀀스를 수행합니다.
        /// </summary>
        public bool Picker_2_Scrap()
        {
            // Same rules as Picker_1_Scrap, for picker 2.
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("LD_Handler_1_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _picker2Step = PickerSteps.S9000_SCRAP_START;
            return true;
        }
        #endregion

        /// <summary>
        /// Tact timers. Tact_Film_Judge and Tact_Pre_Align are reset by Init_Seq and timed across
        /// their jobs. Tact_Move is restarted at the start of each move or pick segment, and its
        /// Seconds are written to the tact log.
        /// </summary>
        public SequenceTimer Tact_Film_Judge = new SequenceTimer();
        public SequenceTimer Tact_Pre_Align = new SequenceTimer();
        public SequenceTimer Tact_Move = new SequenceTimer();

        /// <summary>
        /// Drives TmrUi_Tick; the constructor sets it to 3000 ms and starts it.
        /// </summary>
        System.Windows.Forms.Timer tmrUi = new System.Windows.Forms.Timer();

        /// <summary>
        /// LD Handler Picker 상태를 표현하기 위한 Step Flag 입니다.
        /// </summary>
        enum PickerSteps
        {
            /// <summary>
            /// S0000_WAIT is the idle value the main sequence tests before starting a picker
            /// action. Groups 1000 to 4000 are tray pick, pre-align place, pre-align pick and
            /// reverse place, and 9000 is scrap; each group ends through S9200 and S9999.
            /// </summary>
            S0000_WAIT = 0,

            S1000_PICK_TRAY_PANEL_START,
            S1100_PICKER_DOWN,
            S1110_VACUUM_ON,

            S2000_PLACE_PRE_ALIGN_STAGE_START,
            S2100_PICKER_DOWN,
            S2110_PRE_ALIGN_STAGE_VACUUM_ON,
            S2120_VACUUM_OFF,
            S2130_DATA_SET,

            S3000_PICK_PRE_ALIGN_STAGE_START,
            S3100_PICKER_DOWN,
            S3110_VACUUM_ON,
            S3120_PRE_ALIGN_STAGE_VACUUM_OFF,
            S3130_PRE_ALIGN_STAGE_BLOW_ON,
            S3140_PICKER_UP,
            S3150_PRE_ALIGN_STAGE_BLOW_OFF,
            S3160_DATA_SET,

            S4000_PLACE_REVERSE_STAGE_START,
            S4100_PICKER_DOWN,
            S4110_REVERSE_STAGE_VACUUM_ON,
            S4120_VACUUM_OFF,
            S4130_DATA_SET,

            S9000_SCRAP_START,
            S9100_VACUUM_OFF,
            S9110_DATA_SET,
            S9200_PICKER_UP,
            S9999_STEP_END,
        }
    }
}
