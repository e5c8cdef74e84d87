/*
 * Moves the fine-align X axis through a step machine that reads panel IDs with the left and right
 * barcode readers and triggers fine-align camera grabs on two ablation stages. A caller starts one
 * job with a Stage…Start method, which is accepted only from S0000_WAIT, and then calls
 * ExecuteStep repeatedly. In Auto or Manual mode ExecuteStep hands the current Step to six
 * sequence methods. Each method matches only its own step range, and each transition stays in that
 * range or returns to S0000_WAIT, so Step moves by at most one case per call. Barcode reads run on
 * a worker thread that leaves its result in a shared field for the wait step to poll. CIM replies
 * and vision acknowledgements are polled with timeouts measured by sequenceChangedTime, which
 * restarts whenever Step changes, and operator prompts are built by the sequence but shown later
 * by a UI timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UNIT = System.Windows.Forms.Timer;

namespace TALVIZO
{
    /// <summary>
    /// Owns the X axis that the base receives as MotorAxis.Fine_Align_X and uses as MotorX. The Y
    /// positions come from the ablation stage units; this class only reads their MotorY position
    /// and in-position state and never commands Y.
    /// </summary>
    public class Fine_Align : FineAlignUnit
    {
        #region Fields

        /// <summary>
        /// _oldStep holds the Step seen on the previous ExecuteStep call. Comparing the two is how
        /// a step change is detected, logged and used to restart sequenceChangedTime, which every
        /// timeout and delay check depends on.
        /// </summary>
        private FineAlignSteps _step = FineAlignSteps.S0000_WAIT, _oldStep = FineAlignSteps.S0000_WAIT;
        /// <summary>
        /// Homing has its own step field, advanced only by ExecuteHome. It returns to S0000_WAIT
        /// after homing finishes or when Init_Seq runs, so the next homing run starts again from
        /// the status check.
        /// </summary>
        public FineAignHomeSteps _homeStep = FineAignHomeSteps.S0000_WAIT;

        /// <summary>
        /// True only while Step is S0000_WAIT. Every sequence's end step sets Step back to
        /// S0000_WAIT, so a caller can start a job and poll this until it turns true again.
        /// </summary>
        public override bool IsWorkEnd => Step == FineAlignSteps.S0000_WAIT ? true : false;
        
        /// <summary>
        /// Constant true, whatever the axis position.
        /// </summary>
        public override bool IsStayPosition => true;

        /// <summary>
        /// Prompt objects are created by the sequence steps. The matching _show flag asks
        /// TmrUi_Tick to display the prompt on its next tick. The *_COMMAND_CHECK steps keep
        /// reading Command_Type from this same object until the operator chooses.
        /// </summary>
        private Tray_QR_Code_Command qr_code_user_command;
        private Tray_QR_Code_Command cim_user_command;
        /// <summary>
        /// Set by a sequence step and cleared by TmrUi_Tick right after Show, so each request shows
        /// its prompt once.
        /// </summary>
        private bool qr_code_user_command_show;
        private bool cim_user_command_show;

        /// <summary>
        /// Bcr_retry_cnt counts failed barcode reads. It is cleared on reaching a reader position,
        /// after a good read, on operator Retry, and on the stage 2 right-seat Pass. cim_retry_cnt
        /// counts CIM resends and is cleared before the first send and on operator Retry.
        /// </summary>
        private int Bcr_retry_cnt, cim_retry_cnt;
        /// <summary>
        /// Compared with cim_retry_cnt using &gt;, so a value of 3 allows five sends before the
        /// communication alarm. The counter goes 0→1→2→3→4 across four timed-out waits, each
        /// followed by a resend, and the fifth timeout finds 4 &gt; 3.
        /// </summary>
        private readonly int cim_retry = 3;


        #endregion

        #region Properties

        /// <summary>
        /// System.Windows.Forms.Timer raises Tick through the message loop of the thread that
        /// created it. Prompts are therefore shown from that context and not from whatever thread
        /// calls ExecuteStep.
        /// </summary>
        UNIT  tmrUi = new UNIT();


        /// <summary>
        /// Plain wrapper over _step with no checks. The Stage…Start methods are the guarded way to
        /// leave S0000_WAIT; assigning Step directly skips that guard.
        /// </summary>
        public FineAlignSteps Step
        {
            get { return _step; }
            set { _step = value; }
        }

        #endregion

        /// <summary>
        /// Puts both step fields in S0000_WAIT, hooks the door interlocks into the X motor, lists
        /// the steps that pausing may not interrupt, and starts the prompt timer.
        /// </summary>
        public Fine_Align(Equipment equipment)
            : base(equipment, MotorAxis.Fine_Align_X)
        {
            Step = FineAlignSteps.S0000_WAIT;
            _oldStep = FineAlignSteps.S0000_WAIT;
            // Both hooks test the same condition: a user below Master level while the door is
            // open.
            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;

            #region [Pause_Disable Setting]

            // Every position-check step is exempt from pause. Once an X move has been commanded,
            // its completion check still runs while the equipment pauses, and the unit pauses at
            // the first later step that is not in this list.
            pauseDisableList.Add(FineAlignSteps.S1105_POSITION_CHECK);
            pauseDisableList.Add(FineAlignSteps.S2105_POSITION_CHECK);
            pauseDisableList.Add(FineAlignSteps.S3105_POSITION_CHECK);
            pauseDisableList.Add(FineAlignSteps.S4105_POSITION_CHECK);
            pauseDisableList.Add(FineAlignSteps.S5105_POSITION_CHECK);
            pauseDisableList.Add(FineAlignSteps.S6105_POSITION_CHECK);

            #endregion

            // At a 5000 ms interval, a prompt can appear up to five seconds after its step sets
            // the show flag.
            tmrUi.Tick += TmrUi_Tick;
            tmrUi.Interval = 5000;
            tmrUi.Start();
        }

        /// <summary>
        /// Returns true for any non-Master user while the door is open, and false otherwise. A
        /// Master user always gets false.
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
        /// Same rule as Move_Interlock; the jog direction argument is not consulted.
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
        /// Each pending prompt is shown at most once per request, because its flag is cleared right
        /// after Show. The prompt object stays referenced so the sequence can keep polling its
        /// Command_Type.
        /// </summary>
        private void TmrUi_Tick(object sender, EventArgs e)
        {
            if (qr_code_user_command_show == true && qr_code_user_command != null)
            {
                qr_code_user_command.Show();
                qr_code_user_command_show = false;
            }

            if (cim_user_command_show == true && cim_user_command != null)
            {
                cim_user_command.Show();
                cim_user_command_show = false;
            }
        }

        #region Common Methods

        /// <summary>
        /// Returns both the work and homing step machines to idle. It does not stop the motor,
        /// clear the retry counters or touch pending prompts.
        /// </summary>
        public void Init_Seq()
        {
            Step = FineAlignSteps.S0000_WAIT;
            _homeStep = FineAignHomeSteps.S0000_WAIT;
        }

        public void ExecuteAuto()
        {
            
        }

        /// <summary>
        /// Runs the door check outside the step machine. When a non-Master user has the door open,
        /// any X motion still in progress is stopped, even if it was started before the door
        /// opened.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if(MotorX.MotionComplete == false)MotorX.Move_Stop();
            }
            return;
        }

        /// <summary>
        /// Per-call entry point. It first records step changes, then dispatches on UnitMode. Stop
        /// resets everything and forces a new homing, Pause stops the step timer, Home runs
        /// ExecuteHome until homing is complete, and Auto or Manual runs the sequences.
        /// </summary>
        public override void ExecuteStep()
        {
            #region [Step Changed Check]

            // The first call that sees a new Step restarts sequenceChangedTime. Every "Seconds >"
            // or "Seconds <" check below therefore measures time since that call, not since the
            // transition was written.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            #endregion

            // Because isHomeComplete is cleared here, a unit leaving Stop must run a full homing
            // before Home mode stops calling ExecuteHome.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // sequenceChangedTime is stopped while the unit is paused and started again at the
                // top of the Auto/Manual branch.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Once IsHomeComplete reports true, further Home-mode calls do nothing.
                if (IsHomeComplete == false)
                {
                    ExecuteHome();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                #region [Execute Step]

                // Restarts the step timer after a pause. A step change already restarted it above,
                // so this only affects a step that stayed the same across the pause.
                sequenceChangedTime.Start();

               // When the whole equipment is pausing, the unit follows unless the current step is
               // in pauseDisableList. In that case the step keeps running, and the pause takes
               // hold on the first call whose step is outside the list. The return skips all
               // sequences for that call.
               if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (pauseDisableList.Contains(Step) == false)
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }
               
                if (UnitMode == En_Equipment_Mode.Auto) ExecuteAuto();
                // All six sequence methods run on each pass, each switching on its own step range
                // (S1xxx to S6xxx). Because no transition crosses into another range, only one of
                // them matches the current Step.
                Seq_ReadPanelIdAblationStage1();
                Seq_FineAlignLeftAblationStage1();
                Seq_FineAlignRightAblationStage1();
                Seq_ReadPanelIdAblationStage2();
                Seq_FineAlignLeftAblationStage2();
                Seq_FineAlignRightAblationStage2();
                #endregion
            }

        }

        /// <summary>
        /// Checks the X motor for an error stop or power-off, commands homing, waits for the homed
        /// flag, then sets isHomeComplete. Each call advances at most one case.
        /// </summary>
        public void ExecuteHome()
        {
            switch (_homeStep)
            {
                    case FineAignHomeSteps.S0000_WAIT:
                        _homeStep = FineAignHomeSteps.S1000_STATUS_CHECK;
                        break;
                    case FineAignHomeSteps.S1000_STATUS_CHECK:
                        // While either fault is present the matching alarm is raised again on
                        // every call and the step stays at S1000_STATUS_CHECK. Homing starts only
                        // once the motor is powered and not in error stop.
                        if (MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0311_FINE_ALIGN_X_ERROR_STOP);
                        }
                        else if (!MotorX.PowerOn)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0310_FINE_ALIGN_X_POWER_OFF);
                        }
                        else
                        {
                            _homeStep = FineAignHomeSteps.S2000_X_HOME_START;
                        }
                    break;
                    #region [X HOME]

                    case FineAignHomeSteps.S2000_X_HOME_START:
                        
                        // If Home() is refused, the same step tries again on the next call.
                        // homeCheckedTime restarts only when the command is accepted.
                        if (MotorX.Home())
                        {
                            homeCheckedTime.Restart();
                            _homeStep = FineAignHomeSteps.S2100_X_HOME_CHECK;
                        }
                        break;

                    case FineAignHomeSteps.S2100_X_HOME_CHECK:
                        // Waits at least one second after the accepted home command before IsHomed
                        // is read.
                        if (homeCheckedTime.Seconds < 1) return;
                        if (!MotorX.IsHomed)
                        {
                            // An alarm is raised only when homing has stopped and the motor is in
                            // error stop. While Homing is still true, or if homing stopped without
                            // an error, the step keeps waiting with no timeout.
                            if (!MotorX.Homing && MotorX.ErrorStop)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0311_FINE_ALIGN_X_ERROR_STOP);
                            }
                            
                        }
                        else
                        {
                            _homeStep = FineAignHomeSteps.S9999_END;
                        }
                    break;

                #endregion
                    case FineAignHomeSteps.S9999_END:
                        // Setting isHomeComplete ends Home-mode work in ExecuteStep. _homeStep
                        // goes back to S0000_WAIT so a later homing run starts from the status
                        // check.
                        isHomeComplete = true;
                        _homeStep = FineAignHomeSteps.S0000_WAIT;
                    break;
            }
        }

        #endregion



        #region Ablation1 BCR Read

        /// <summary>
        /// Reads the panel IDs on ablation stage 1. X moves to the stage 1 reader position, the
        /// step waits for the stage's Y axis, and then the left seat (Stage1/Panel1) and the right
        /// seat (Stage2/Panel2) are read in turn. Each good read is confirmed with CIM when online.
        /// A seat whose reads keep failing is handed to the operator, who chooses Retry or Pass;
        /// Pass gives the panel a generated ID.
        /// </summary>
        private void Seq_ReadPanelIdAblationStage1()
        {
            switch (Step)
            {
                #region [Common]
                case FineAlignSteps.S1000_ABLATION_STAGE_1_PANEL_ID_READ_START:
                    Step = FineAlignSteps.S1100_MOVE_BCR_POSITION;
                    break;

                case FineAlignSteps.S1100_MOVE_BCR_POSITION:
                    // The move is requested again on every call until Move_Absolute_Pos returns
                    // true, with 500 as its second argument as in the other sequence moves.
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_1_X, 500))
                        Step = FineAlignSteps.S1105_POSITION_CHECK;
                    break;
                case FineAlignSteps.S1105_POSITION_CHECK:
                    // The in-position test runs only after motion completes. If X stopped outside
                    // Inposition_Offset of the target, the step goes back and issues the same move
                    // again, with no limit on attempts.
                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_1_X, equipment.Setting.Inposition_Offset))
                        {
                            // The read counter starts at zero for this job once X is at the
                            // reader.
                            Bcr_retry_cnt = 0;
                            Step = FineAlignSteps.S1110_ABLATION_STAGE_1_POSITION_CHECK;
                        }
                        else
                        {
                            Step = FineAlignSteps.S1100_MOVE_BCR_POSITION;
                        }
                    }
                    break;

                case FineAlignSteps.S1110_ABLATION_STAGE_1_POSITION_CHECK:
                    // Waits with no timeout until stage 1 Y is within Inposition_Offset of
                    // Ablation_MCR_1_Y. With the stage present, the left seat is read first if it
                    // holds a panel, otherwise the right seat. If the stage reports a panel but
                    // neither seat does, no branch matches and this step repeats.
                    if (equipment.process.ablation_stage_1.MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_1_Y,equipment.Setting.Inposition_Offset))
                    {
                        if (equipment.process.ablation_stage_1.IsExist)
                        {
                            if (equipment.process.ablation_stage_1.Stage1.IsExist)
                            {
                                Step = FineAlignSteps.S1200_LEFT_BCR_DATA_READ;
                            }
                            else if (equipment.process.ablation_stage_1.Stage2.IsExist)
                            {
                                Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                            }
                        }
                        else
                        {
                            Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                        }
                    }
                    break;
                #endregion


                #region [Single Base -> Left]

                // The seat is tested again on every entry because both the retry loop and operator
                // Retry come back here. Each attempt starts a new worker thread running
                // Left_BCR_Read, so the reader call runs off the thread that calls ExecuteStep.
                case FineAlignSteps.S1200_LEFT_BCR_DATA_READ:
                    if (!equipment.process.ablation_stage_1.Stage1.IsExist)
                    {
                        Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                    }
                    else
                    {
                        BCR_Read_Th = new System.Threading.Thread(() => Left_BCR_Read());
                        BCR_Read_Th.Start();
                        Step = FineAlignSteps.S1205_BCR_DATA_READ_WAIT;
                    }
                    break;

                // Returns until the worker thread has stopped. If BCR_Read_Th is null the wait is
                // skipped and Left_BCR_Data is judged as it stands.
                case FineAlignSteps.S1205_BCR_DATA_READ_WAIT:
                    if (BCR_Read_Th != null)
                    {
                        if (BCR_Read_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            return;
                        }
                    }

                    // A read counts only when it is exactly 15 characters. Null or any other
                    // length is a failure. The IDs generated on Pass have the same length.
                    if (Left_BCR_Data != null && Left_BCR_Data.Length == 15)
                    {
                        // Panel1 is taken into a local, updated, and assigned back to the stage.
                        // IsPanelIdRead marks a real barcode read; the operator Pass path does not
                        // set it.
                        Panel_Info p1 = equipment.process.ablation_stage_1.Panel1;
                        p1.Panel_ID = Left_BCR_Data;
                        p1.IsPanelIdRead = true;
                        p1.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_1.Panel1 = p1;

                        Bcr_retry_cnt = 0;
                        // CIM confirmation runs only while cim_mode is Online. Offline, the
                        // sequence goes straight to the right seat.
                        if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            cim_retry_cnt = 0;
                            Step = FineAlignSteps.S1210_BCR_CIM_SEND;
                        }
                        else
                        {
                            Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                        }
                    }
                    else
                    {
                        // For example, with Bcr_Retry_Count = 2 the counter goes 0→1→2→3 over
                        // three failed reads, and the fourth failure finds 3 > 2 and raises the
                        // alarm. That makes Bcr_Retry_Count + 2 reads in total before the operator
                        // is asked.
                        if (Bcr_retry_cnt > equipment.Setting.Bcr_Retry_Count)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0861_STAGE_1_LEFT_PANEL_ID_READ_ERROR);
                            Step = FineAlignSteps.S1300_BCR_USER_COMMAND_START;
                        }
                        else
                        {
                            Bcr_retry_cnt++;
                            Step = FineAlignSteps.S1200_LEFT_BCR_DATA_READ;
                        }
                    }
                    break;

                // Sends the panel-in check carrying Left_BCR_Data. Until the send call returns
                // true this step repeats on every call, with no timeout.
                case FineAlignSteps.S1210_BCR_CIM_SEND:
                    // 인라인 자재 확인
                    if (equipment.cim_client.Send_Panel_In_Check("E000000", Left_BCR_Data))
                    {
                        Step = FineAlignSteps.S1215_BCR_CIM_WAIT;
                    }
                    break;
                // Waits for the client-side INCRQ acknowledgement. If CIM leaves Online mode
                // meanwhile, the check for this seat is dropped and the right seat follows. After
                // more than 10 seconds without a good answer the request is resent, and once
                // cim_retry is exceeded the operator is prompted.
                case FineAlignSteps.S1215_BCR_CIM_WAIT:

                     // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                        break;
                    }

                    // Both the acknowledgement and the result must be true. An acknowledgement
                    // with a false result is handled like no answer and waits out the 10 seconds.
                    if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.INCRQ) && equipment.cim_client.Get_Command_Result(En_Cim_Command.INCRQ))
                    {
                        Step = FineAlignSteps.S1220_CIM_SERVER_RESULT_CHECK;
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            // Each resend re-enters S1210 and then S1215, so sequenceChangedTime
                            // restarts and every attempt gets its own 10 seconds.
                            if (cim_retry_cnt > cim_retry)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0920_CIM_COMMUNICATION_ERROR);
                                // The prompt is only queued here. TmrUi_Tick shows it later, and
                                // S1230 waits for the operator's choice.
                                cim_user_command = new Tray_QR_Code_Command("Ablation #1 Left Panel in Check Fail.");
                                cim_user_command_show = true;
                                Step = FineAlignSteps.S1230_BCR_CIM_COMMAND_CHECK;
                            }
                            else
                            {
                                cim_retry_cnt++;
                                Step = FineAlignSteps.S1210_BCR_CIM_SEND;
                            }
                        }
                    }
                    break;


                // Second half of the check: the server-side INCRT must be acknowledged and report
                // success. Its Panel_ID must also equal the barcode just read, compared with
                // ordinal string equality. A successful INCRT carrying another ID is handled as a
                // mismatch.
                case FineAlignSteps.S1220_CIM_SERVER_RESULT_CHECK:
                    // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                        break;
                    }

                    // 응답 수신 체크
                    if (equipment.cim_server.Get_Command_Ack(En_Cim_Command.INCRT))
                    {

                        // CIM 응답 값 정상
                        if (equipment.cim_server.Get_Command_Result(En_Cim_Command.INCRT) && Left_BCR_Data == equipment.cim_server.Panel_ID)
                        {
                            Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0963_ABLATION_STAGE_1_1_PANEL_ID_MISS_MATCH_ERROR);
                            cim_user_command = new Tray_QR_Code_Command("Ablation #1 Left Panel is NG.");
                            cim_user_command_show = true;
                            Step = FineAlignSteps.S1230_BCR_CIM_COMMAND_CHECK;
                        }
                    }
                    else
                    {
                        // A missing INCRT after 10 seconds resends the client request and
                        // increments cim_retry_cnt. One counter therefore limits both waits, and
                        // the limit is enforced in S1215.
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            cim_retry_cnt++;
                            Step = FineAlignSteps.S1210_BCR_CIM_SEND;
                        }
                    }
                    break;


                // Waits on the operator with no timeout. Retry clears cim_retry_cnt and sends
                // again, and Pass moves on to the right seat without a CIM confirmation. Any other
                // Command_Type leaves the step here.
                case FineAlignSteps.S1230_BCR_CIM_COMMAND_CHECK:
                    if (cim_user_command.Command_Type == En_User_Command.Retry)
                    {
                        cim_retry_cnt = 0;
                        Step = FineAlignSteps.S1210_BCR_CIM_SEND;
                    }
                    else if (cim_user_command.Command_Type == En_User_Command.Pass)
                    {
                        Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                    }
                    break;

                // Reached only after the barcode retries run out. S1305 then polls the prompt
                // created here.
                case FineAlignSteps.S1300_BCR_USER_COMMAND_START:
                    qr_code_user_command = new Tray_QR_Code_Command("LEFT CELL ID QR CODE");
                    qr_code_user_command_show = true;
                    Step = FineAlignSteps.S1305_BCR_USER_COMMAND_CHECK;
                    break;

                // Retry clears Bcr_retry_cnt so the full read budget is available again.
                case FineAlignSteps.S1305_BCR_USER_COMMAND_CHECK:
                    if (qr_code_user_command.Command_Type == En_User_Command.Retry)
                    {
                        Bcr_retry_cnt = 0;
                        Step = FineAlignSteps.S1200_LEFT_BCR_DATA_READ;
                    }
                    else if (qr_code_user_command.Command_Type == En_User_Command.Pass)
                    {
                        // On Pass the left reader is stopped and a time-stamped ID replaces the
                        // unread one. Ablation_Run is cleared for this panel.
                        equipment.Cell_ID_Left_BCR.BCR_Stop();

                        DateTime n = DateTime.Now;
                        // Two year digits and five zero-padded two-digit fields make 12
                        // characters, and the three-digit suffix brings the total to 15, the
                        // length a good read must have. The suffix is 000 here, 001 for stage 1
                        // right, and 002 and 003 for stage 2 left and right, so IDs made in the
                        // same second differ by seat.
                        string updatePanelID = string.Format("{0}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}000",
                            n.Year.ToString().Remove(0, 2), n.Month, n.Day, n.Hour, n.Minute, n.Second);

                        Panel_Info p1 = equipment.process.ablation_stage_1.Panel1;
                        p1.Panel_ID = updatePanelID;
                        p1.Ablation_Run = false;
                        p1.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_1.Panel1 = p1;

                        Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                    }
                    break;

                #endregion


                #region [Single Base -> Right]
                // Right seat: presence comes from Stage2 and data goes to Panel2. The flow matches
                // the left seat but uses the right reader, and every exit leads to S1999.
                case FineAlignSteps.S1400_RIGHT_BCR_DATA_READ:
                    if (!equipment.process.ablation_stage_1.Stage2.IsExist)
                    {
                        Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                    }
                    else
                    {
                        BCR_Read_Th = new System.Threading.Thread(() => Right_BCR_Read());
                        BCR_Read_Th.Start();
                        Step = FineAlignSteps.S1405_BCR_DATA_READ_WAIT;
                    }
                    break;

                // Same wait as the left seat, on the single shared BCR_Read_Th.
                case FineAlignSteps.S1405_BCR_DATA_READ_WAIT:
                    if (BCR_Read_Th != null)
                    {
                        if (BCR_Read_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            return;
                        }
                    }

                    // Same 15-character rule as the left seat; a good read fills Panel2.
                    if (Right_BCR_Data != null && Right_BCR_Data.Length == 15)
                    {
                        Panel_Info p2 = equipment.process.ablation_stage_1.Panel2;
                        p2.Panel_ID =Right_BCR_Data;
                        p2.IsPanelIdRead = true;
                        p2.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_1.Panel2 = p2;

                        Bcr_retry_cnt = 0;
                       if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            cim_retry_cnt = 0;
                            Step = FineAlignSteps.S1410_BCR_CIM_SEND;
                        }
                        else
                        {
                            Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                        }
                    }
                    else
                    {
                        // Same comparison as the left seat, ending in the stage 1 right-seat alarm
                        // and an operator prompt.
                        if (Bcr_retry_cnt > equipment.Setting.Bcr_Retry_Count)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0862_STAGE_1_RIGHT_PANEL_ID_READ_ERROR);
                            Step = FineAlignSteps.S1500_BCR_USER_COMMAND_START;
                        }
                        else
                        {
                            Bcr_retry_cnt++;
                            Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                        }
                    }
                    break;

                // Panel-in check for the right barcode, repeated each call until the send is
                // accepted.
                case FineAlignSteps.S1410_BCR_CIM_SEND:
                    // 인라인 자재 확인
                    if (equipment.cim_client.Send_Panel_In_Check("E000000", Right_BCR_Data))
                    {
                        Step = FineAlignSteps.S1415_BCR_CIM_WAIT;
                    }
                    break;
                // Same INCRQ wait as the left seat; dropping out of Online mode ends the job.
                case FineAlignSteps.S1415_BCR_CIM_WAIT:
                    // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                        break;
                    }

                    // Ack and result must both be true, otherwise the 10-second resend rule
                    // applies.
                    if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.INCRQ) && equipment.cim_client.Get_Command_Result(En_Cim_Command.INCRQ))
                    {
                        Step = FineAlignSteps.S1420_CIM_SERVER_RESULT_CHECK;
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            if (cim_retry_cnt > cim_retry)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0920_CIM_COMMUNICATION_ERROR);
                                cim_user_command = new Tray_QR_Code_Command("Ablation #1 Right Panel in Check Fail.");
                                cim_user_command_show = true;
                                Step = FineAlignSteps.S1430_BCR_CIM_COMMAND_CHECK;
                            }
                            else
                            {
                                cim_retry_cnt++;
                                Step = FineAlignSteps.S1410_BCR_CIM_SEND;
                            }
                        }
                    }
                    break;

                // The INCRT reply must carry Right_BCR_Data exactly; a failed result or a
                // different ID raises the stage 1 right-seat mismatch alarm and prompts the
                // operator.
                case FineAlignSteps.S1420_CIM_SERVER_RESULT_CHECK:
                    // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                        break;
                    }

                    // 응답 수신 체크
                    if (equipment.cim_server.Get_Command_Ack(En_Cim_Command.INCRT))
                    {
                        // CIM 응답 값 정상
                        if (equipment.cim_server.Get_Command_Result(En_Cim_Command.INCRT) && Right_BCR_Data == equipment.cim_server.Panel_ID)
                        {
                            Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0964_ABLATION_STAGE_1_2_PANEL_ID_MISS_MATCH_ERROR);
                            cim_user_command = new Tray_QR_Code_Command("Ablation #1 Right Panel is NG.");
                            cim_user_command_show = true;
                            Step = FineAlignSteps.S1430_BCR_CIM_COMMAND_CHECK;
                        }
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            cim_retry_cnt++;
                            Step = FineAlignSteps.S1410_BCR_CIM_SEND;
                        }
                    }
                    break;
                // Retry starts the CIM exchange over with a cleared counter, and Pass ends the
                // job. Other Command_Type values keep waiting.
                case FineAlignSteps.S1430_BCR_CIM_COMMAND_CHECK:
                    if (cim_user_command.Command_Type == En_User_Command.Retry)
                    {
                        cim_retry_cnt = 0;
                        Step = FineAlignSteps.S1410_BCR_CIM_SEND;
                    }
                    else if (cim_user_command.Command_Type == En_User_Command.Pass)
                    {
                        Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                    }
                    break;

                // Reached after the right-seat read budget is used up.
                case FineAlignSteps.S1500_BCR_USER_COMMAND_START:
                    qr_code_user_command = new Tray_QR_Code_Command("RIGHT CELL ID QR CODE");
                    qr_code_user_command_show = true;
                    Step = FineAlignSteps.S1505_BCR_USER_COMMAND_CHECK;
                    break;

                // Retry clears the read counter and reads again. Pass stops the right reader and
                // gives the panel a generated ID.
                case FineAlignSteps.S1505_BCR_USER_COMMAND_CHECK:
                    if (qr_code_user_command.Command_Type == En_User_Command.Retry)
                    {
                        Bcr_retry_cnt = 0;
                        Step = FineAlignSteps.S1400_RIGHT_BCR_DATA_READ;
                    }
                    else if (qr_code_user_command.Command_Type == En_User_Command.Pass)
                    {
                        equipment.Cell_ID_Right_BCR.BCR_Stop();

                        DateTime n = DateTime.Now;
                        // Suffix 001 keeps a generated stage 1 right-seat ID apart from a
                        // left-seat ID made in the same second.
                        string updatePanelID = string.Format("{0}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}001",
                            n.Year.ToString().Remove(0, 2), n.Month, n.Day, n.Hour, n.Minute, n.Second);

                        Panel_Info p2 = equipment.process.ablation_stage_1.Panel2;
                        p2.Panel_ID = updatePanelID;
                        p2.Ablation_Run = false;
                        p2.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_1.Panel2 = p2;

                        Step = FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END;
                    }
                    break;

                #endregion

                // Going back to S0000_WAIT makes IsWorkEnd true, and the next Stage…Start call is
                // accepted.
                case FineAlignSteps.S1999_ABLATION_STAGE_1_PANEL_ID_READ_END:
                    Step = FineAlignSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves X to the stage 1 left fine-align position and waits for stage 1 Y. For each seat
        /// whose panel is present and not yet aligned, it sends a grab-ready and then a mark 1 grab
        /// start, left camera before right. A vision acknowledgement that misses Vision_Timeout
        /// restarts the cycle at S2200, where seats whose Fine_Align_Result is still false are
        /// asked again.
        /// </summary>
        private void Seq_FineAlignLeftAblationStage1()
        {
            switch (Step)
            {
                case FineAlignSteps.S2000_ABLATION_1_FINE_ALIGN_LEFT_START:
                    Step = FineAlignSteps.S2100_MOVE_FINE_ALIGN_LEFT_POS;
                    break;

                case FineAlignSteps.S2100_MOVE_FINE_ALIGN_LEFT_POS:
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Left_X, 500))
                    {
                        Step = FineAlignSteps.S2105_POSITION_CHECK;
                    }
                    break;
                case FineAlignSteps.S2105_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Left_X, equipment.Setting.Inposition_Offset))
                        {
                            Step = FineAlignSteps.S2110_ABLATION_1_POSITION_CHECK;
                        }
                        else
                        {
                            Step = FineAlignSteps.S2100_MOVE_FINE_ALIGN_LEFT_POS;
                        }
                    }
                    break;
                case FineAlignSteps.S2110_ABLATION_1_POSITION_CHECK:
                    // The Y target is Fine_Align_1_Left_Y, and the wait has no timeout.
                    if (equipment.process.ablation_stage_1.MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Left_Y, equipment.Setting.Inposition_Offset))
                    {
                        Step = FineAlignSteps.S2200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                // A seat is skipped when its panel is absent or Fine_Align_Result is already true.
                // In these calls the first argument is 0 for the left camera and 1 for the right.
                // The fourth differs by stage and seat: 0 and 1 on stage 1, 2 and 3 on stage 2.
                case FineAlignSteps.S2200_LEFT_CAMERA_GRAB_READY:
                    Panel_Info p1 = equipment.process.ablation_stage_1.Panel1;

                    if (!equipment.process.ablation_stage_1.Stage1.IsExist || p1.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S2210_RIGHT_CAMERA_GRAB_READY;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Ready(0, 0, 0, 0, p1.Tray_Num, p1.Panel_Num, p1.Panel_ID))
                    {
                        Step = FineAlignSteps.S2205_LEFT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;
                case FineAlignSteps.S2205_LEFT_CAMERA_GRAB_READY_WAIT:
                    // The same Fine_Align_Grab_Ready_Ack bit is polled after the left and the
                    // right grab-ready.
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack))
                    {
                        Step = FineAlignSteps.S2210_RIGHT_CAMERA_GRAB_READY;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S2200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S2210_RIGHT_CAMERA_GRAB_READY:
                    // Stays at least 0.1 s in this step before the right-camera command.
                    if (sequenceChangedTime.Seconds < 0.1) return;
                    Panel_Info  p2 = equipment.process.ablation_stage_1.Panel2;

                    if (!equipment.process.ablation_stage_1.Stage2.IsExist || p2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S2300_LEFT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Ready(1, 0, 0, 1, p2.Tray_Num, p2.Panel_Num, p2.Panel_ID))
                    {
                        Step = FineAlignSteps.S2215_RIGHT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;
                case FineAlignSteps.S2215_RIGHT_CAMERA_GRAB_READY_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack))
                    {
                        Step = FineAlignSteps.S2300_LEFT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S2200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S2300_LEFT_CAMERA_MARK_1_GRAB_START:
                    // Waits Vision_Move_Delay seconds after entering the step before grabbing, and
                    // sends the current X and stage 1 Y positions with the command. The second
                    // argument is 0 for mark 1 grabs and 1 for mark 2 grabs.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;
                    Panel_Info p1_2 = equipment.process.ablation_stage_1.Panel1;

                    if (!equipment.process.ablation_stage_1.Stage1.IsExist || p1_2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S2310_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(0, 0, MotorX.Position, equipment.process.ablation_stage_1.MotorY.Position))
                    {
                        Step = FineAlignSteps.S2305_LEFT_CAMERA_MARK_1_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S2305_LEFT_CAMERA_MARK_1_GRAB_WAIT:
                    // The left grab ack arrives on Fine_Align_Grab_Start_Left_Ack. A timeout
                    // returns to S2200, so both cameras repeat the grab-ready exchange.
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack))
                    {
                        Step = FineAlignSteps.S2310_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S2200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S2310_RIGHT_CAMERA_MARK_1_GRAB_START:
                    // Same 0.1 s spacing before the right-camera mark 1 grab.
                    if (sequenceChangedTime.Seconds < 0.1) return;
                    Panel_Info p2_2 = equipment.process.ablation_stage_1.Panel2;

                    if (!equipment.process.ablation_stage_1.Stage2.IsExist || p2_2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S2999_ABLATION_1_FINE_ALIGN_LEFT_END;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(1, 0, MotorX.Position, equipment.process.ablation_stage_1.MotorY.Position))
                    {
                        Step = FineAlignSteps.S2315_RIGHT_CAMERA_MARK_1_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S2315_RIGHT_CAMERA_MARK_1_GRAB_WAIT:
                    // The right grab ack arrives on its own bit, Fine_Align_Grab_Start_Right_Ack.
                    // A timeout again restarts from grab-ready.
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack))
                    {
                        Step = FineAlignSteps.S2999_ABLATION_1_FINE_ALIGN_LEFT_END;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S2200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                // Ends the mark 1 job and frees the unit for the next Start call.
                case FineAlignSteps.S2999_ABLATION_1_FINE_ALIGN_LEFT_END:
                    Step = FineAlignSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Mark 2 counterpart for stage 1. X moves to Fine_Align_1_Right_X, the step waits for
        /// stage 1 Y, and mark 2 grab starts go to the left then the right camera with no
        /// grab-ready exchange. A vision timeout here ends the job instead of starting the cycle
        /// over.
        /// </summary>
        private void Seq_FineAlignRightAblationStage1()
        {
            switch (Step)
            {
                case FineAlignSteps.S3000_ABLATION_1_FINE_ALIGN_RIGHT_START:
                    Step = FineAlignSteps.S3100_MOVE_FINE_ALIGN_RIGHT_POS;
                    break;

                case FineAlignSteps.S3100_MOVE_FINE_ALIGN_RIGHT_POS:
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Right_X, 500))
                    {
                        Step = FineAlignSteps.S3105_POSITION_CHECK;
                    }
                    break;
                case FineAlignSteps.S3105_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        // As in the other moves, a stop outside Inposition_Offset reissues the
                        // move.
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Right_X, equipment.Setting.Inposition_Offset))
                        {
                            Step = FineAlignSteps.S3110_ABLATION_1_POSITION_CHECK;
                        }
                        else
                        {
                            Step = FineAlignSteps.S3100_MOVE_FINE_ALIGN_RIGHT_POS;
                        }
                    }
                    break;
                case FineAlignSteps.S3110_ABLATION_1_POSITION_CHECK:
                    // Waits for the same Y target as the mark 1 job, Fine_Align_1_Left_Y; only the
                    // X target differs between the two mark positions.
                    if (equipment.process.ablation_stage_1.MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Left_Y, equipment.Setting.Inposition_Offset))
                    {
                        Step = FineAlignSteps.S3200_LEFT_CAMERA_MARK_2_GRAB_START;
                    }
                    break;
                case FineAlignSteps.S3200_LEFT_CAMERA_MARK_2_GRAB_START:
                    // Vision_Move_Delay counts from entry into this step, after Y was confirmed in
                    // position.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;
                    Panel_Info p1 = equipment.process.ablation_stage_1.Panel1;

                    if (!equipment.process.ablation_stage_1.Stage1.IsExist || p1.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S3210_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(0, 1, MotorX.Position, equipment.process.ablation_stage_1.MotorY.Position))
                    {
                        Step = FineAlignSteps.S3205_LEFT_CAMERA_MARK_2_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S3205_LEFT_CAMERA_MARK_2_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack))
                    {
                        Step = FineAlignSteps.S3210_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        // On a left-camera timeout the job ends without the right-camera grab.
                        Step = FineAlignSteps.S3999_ABLATION_1_FINE_ALIGN_RIGHT_END;
                    }
                    break;
                case FineAlignSteps.S3210_RIGHT_CAMERA_MARK_2_GRAB_START:
                    if (sequenceChangedTime.Seconds < 0.1) return;
                    Panel_Info p2 = equipment.process.ablation_stage_1.Panel2;

                    if (!equipment.process.ablation_stage_1.Stage2.IsExist || p2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S3999_ABLATION_1_FINE_ALIGN_RIGHT_END;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(1, 1, MotorX.Position, equipment.process.ablation_stage_1.MotorY.Position))
                    {
                        Step = FineAlignSteps.S3215_RIGHT_CAMERA_MARK_2_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S3215_RIGHT_CAMERA_MARK_2_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack))
                    {
                        Step = FineAlignSteps.S3999_ABLATION_1_FINE_ALIGN_RIGHT_END;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        // Both the ack and the timeout lead to the end step, so this wait has no
                        // retry loop.
                        Step = FineAlignSteps.S3999_ABLATION_1_FINE_ALIGN_RIGHT_END;
                    }
                    break;
                case FineAlignSteps.S3999_ABLATION_1_FINE_ALIGN_RIGHT_END:
                    Step = FineAlignSteps.S0000_WAIT;
                    break;
            }
        }

        #endregion

        #region Ablation2 Loader
        /// <summary>
        /// Same panel-ID flow as stage 1, using the Ablation_MCR_2 positions, the ablation_stage_2
        /// seats and panels, the stage 2 read and mismatch alarms, and generated-ID suffixes 002
        /// and 003.
        /// </summary>
        private void Seq_ReadPanelIdAblationStage2()
        {
            switch (Step)
            {
                #region [Common]
                case FineAlignSteps.S4000_ABLATION_STAGE_2_PANEL_ID_READ_START:
                    Step = FineAlignSteps.S4100_MOVE_TO_BCR_2;
                    break;

                case FineAlignSteps.S4100_MOVE_TO_BCR_2:
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_2_X, 500))
                    {
                        Step = FineAlignSteps.S4105_POSITION_CHECK;
                    }
                    break;
                case FineAlignSteps.S4105_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_2_X, equipment.Setting.Inposition_Offset))
                        {
                            Bcr_retry_cnt = 0;
                            Step = FineAlignSteps.S4110_ABLATION_STAGE_2_POSITION_CHECK;
                        }
                        else
                        {
                            Step = FineAlignSteps.S4100_MOVE_TO_BCR_2;
                        }
                    }
                    break;

                case FineAlignSteps.S4110_ABLATION_STAGE_2_POSITION_CHECK:
                    // Waits for stage 2 Y at Ablation_MCR_2_Y. As on stage 1, a stage that reports
                    // a panel while neither seat does keeps this step repeating.
                    if (equipment.process.ablation_stage_2.MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_2_Y, equipment.Setting.Inposition_Offset))
                    {
                        if (equipment.process.ablation_stage_2.IsExist)
                        {
                            if (equipment.process.ablation_stage_2.Stage1.IsExist)
                            {
                                Step = FineAlignSteps.S4200_LEFT_BCR_DATA_READ;
                            }
                            else if (equipment.process.ablation_stage_2.Stage2.IsExist)
                            {
                                Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                            }
                        }
                        else
                        {
                            Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                        }
                    }
                    break;
                #endregion


                #region [Single Base -> Left]

                // Starts a left-reader thread for stage 2. Left_BCR_Data and BCR_Read_Th are the
                // same fields used by stage 1.
                case FineAlignSteps.S4200_LEFT_BCR_DATA_READ:
                    if (!equipment.process.ablation_stage_2.Stage1.IsExist)
                    {
                        Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                    }
                    else
                    {
                        BCR_Read_Th = new System.Threading.Thread(() => Left_BCR_Read());
                        BCR_Read_Th.Start();
                        Step = FineAlignSteps.S4205_BCR_DATA_READ_WAIT;
                    }
                    break;

                case FineAlignSteps.S4205_BCR_DATA_READ_WAIT:
                    if (BCR_Read_Th != null)
                    {
                        if (BCR_Read_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            return;
                        }
                    }

                    // A 15-character read fills stage 2 Panel1. A failure counts against
                    // Bcr_retry_cnt as on stage 1.
                    if (Left_BCR_Data != null && Left_BCR_Data.Length == 15)
                    {
                        Panel_Info p1 = equipment.process.ablation_stage_2.Panel1;
                        p1.Panel_ID = Left_BCR_Data;
                        p1.IsPanelIdRead = true;
                        p1.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_2.Panel1 = p1;

                        Bcr_retry_cnt = 0;
                       if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            cim_retry_cnt = 0;
                            Step = FineAlignSteps.S4210_BCR_CIM_SEND;
                        }
                        else
                        {
                            Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                        }
                    }
                    else
                    {
                        if (Bcr_retry_cnt > equipment.Setting.Bcr_Retry_Count)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0863_STAGE_2_LEFT_PANEL_ID_READ_ERROR);
                            Step = FineAlignSteps.S4300_BCR_USER_COMMAND_START;
                        }
                        else
                        {
                            Bcr_retry_cnt++;
                            Step = FineAlignSteps.S4200_LEFT_BCR_DATA_READ;
                        }
                    }
                    break;

                    // Panel-in check for the stage 2 left barcode, repeated each call until
                    // accepted.
                    case FineAlignSteps.S4210_BCR_CIM_SEND:
                    // 인라인 자재 확인
                    if (equipment.cim_client.Send_Panel_In_Check("E000000", Left_BCR_Data))
                    {
                        Step = FineAlignSteps.S4215_BCR_CIM_WAIT;
                    }
                    break;
                case FineAlignSteps.S4215_BCR_CIM_WAIT:
                    // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                        break;
                    }



                    // Same INCRQ acknowledgement and result test, 10-second resend and cim_retry
                    // limit as stage 1.
                    if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.INCRQ) && equipment.cim_client.Get_Command_Result(En_Cim_Command.INCRQ))
                    {
                        Step = FineAlignSteps.S4220_CIM_SERVER_RESULT_CHECK;
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            if (cim_retry_cnt > cim_retry)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0920_CIM_COMMUNICATION_ERROR);
                                cim_user_command = new Tray_QR_Code_Command("Ablation #2 Left Panel in Check Fail.");
                                cim_user_command_show = true;
                                Step = FineAlignSteps.S4230_BCR_CIM_COMMAND_CHECK;
                            }
                            else
                            {
                                cim_retry_cnt++;
                                Step = FineAlignSteps.S4210_BCR_CIM_SEND;
                            }
                        }
                    }
                    break;


                // INCRT must succeed and echo Left_BCR_Data; otherwise the stage 2 left mismatch
                // alarm is raised and the operator decides.
                case FineAlignSteps.S4220_CIM_SERVER_RESULT_CHECK:
                    // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                        break;
                    }

                    // 응답 수신 체크
                    if (equipment.cim_server.Get_Command_Ack(En_Cim_Command.INCRT))
                    {

                        // CIM 응답 값 정상
                        if (equipment.cim_server.Get_Command_Result(En_Cim_Command.INCRT) && Left_BCR_Data == equipment.cim_server.Panel_ID)
                        {
                            Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0965_ABLATION_STAGE_2_1_PANEL_ID_MISS_MATCH_ERROR);
                            cim_user_command = new Tray_QR_Code_Command("Ablation #2 Left Panel is NG.");
                            cim_user_command_show = true;
                            Step = FineAlignSteps.S4230_BCR_CIM_COMMAND_CHECK;
                        }
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            cim_retry_cnt++;
                            Step = FineAlignSteps.S4210_BCR_CIM_SEND;
                        }
                    }
                    break;


                // Operator choice for the stage 2 left CIM check. Retry resends with a cleared
                // counter, and Pass moves on to the right seat.
                case FineAlignSteps.S4230_BCR_CIM_COMMAND_CHECK:
                    if (cim_user_command.Command_Type == En_User_Command.Retry)
                    {
                        cim_retry_cnt = 0;
                        Step = FineAlignSteps.S4210_BCR_CIM_SEND;
                    }
                    else if (cim_user_command.Command_Type == En_User_Command.Pass)
                    {
                        Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                    }
                    break;

                case FineAlignSteps.S4300_BCR_USER_COMMAND_START:
                    qr_code_user_command = new Tray_QR_Code_Command("LEFT CELL ID QR CODE");
                    qr_code_user_command_show = true;
                    Step = FineAlignSteps.S4305_BCR_USER_COMMAND_CHECK;
                    break;

                // Retry reads again with a full budget. Pass stops the left reader and writes a
                // generated ID to stage 2 Panel1.
                case FineAlignSteps.S4305_BCR_USER_COMMAND_CHECK:
                    if (qr_code_user_command.Command_Type == En_User_Command.Retry)
                    {
                        Bcr_retry_cnt = 0;
                        Step = FineAlignSteps.S4200_LEFT_BCR_DATA_READ;
                    }
                    else if (qr_code_user_command.Command_Type == En_User_Command.Pass)
                    {
                        equipment.Cell_ID_Left_BCR.BCR_Stop();

                        DateTime n = DateTime.Now;
                        // The suffix 002 gives the same 15-character layout as the other generated
                        // IDs.
                        string updatePanelID = string.Format("{0}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}002",
                            n.Year.ToString().Remove(0, 2), n.Month, n.Day, n.Hour, n.Minute, n.Second);

                        Panel_Info p1 = equipment.process.ablation_stage_2.Panel1;
                        p1.Panel_ID = updatePanelID;
                        p1.Ablation_Run = false;
                        p1.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_2.Panel1 = p1;

                        Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                    }
                    break;

                #endregion


                #region [Single Base -> Right]

                // Stage 2 right seat; an empty seat ends the job.
                case FineAlignSteps.S4400_RIGHT_BCR_DATA_READ:
                    if (!equipment.process.ablation_stage_2.Stage2.IsExist)
                    {
                        Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                    }
                    else
                    {
                        BCR_Read_Th = new System.Threading.Thread(() => Right_BCR_Read());
                        BCR_Read_Th.Start();
                        Step = FineAlignSteps.S4405_BCR_DATA_READ_WAIT;
                    }
                    break;

                case FineAlignSteps.S4405_BCR_DATA_READ_WAIT:
                    if (BCR_Read_Th != null)
                    {
                        if (BCR_Read_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            return;
                        }
                    }

                    // A 15-character read fills stage 2 Panel2.
                    if (Right_BCR_Data != null && Right_BCR_Data.Length == 15)
                    {
                        Panel_Info p2 = equipment.process.ablation_stage_2.Panel2;
                        p2.Panel_ID = Right_BCR_Data;
                        p2.IsPanelIdRead= true;
                        p2.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_2.Panel2 = p2;

                        Bcr_retry_cnt = 0;
                       if (equipment.cim_mode == En_Cim_Mode.Online)
                        {
                            cim_retry_cnt = 0;
                            Step = FineAlignSteps.S4410_BCR_CIM_SEND;
                        }
                        else
                        {
                            Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                        }
                    }
                    else
                    {
                        if (Bcr_retry_cnt > equipment.Setting.Bcr_Retry_Count)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0864_STAGE_2_RIGHT_PANEL_ID_READ_ERROR);
                            Step = FineAlignSteps.S4500_BCR_USER_COMMAND_START;
                        }
                        else
                        {
                            Bcr_retry_cnt++;
                            Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                        }
                    }
                    break;

               // Panel-in check for the stage 2 right barcode, repeated each call until accepted.
               case FineAlignSteps.S4410_BCR_CIM_SEND:
                    // 인라인 자재 확인
                    if (equipment.cim_client.Send_Panel_In_Check("E000000", Right_BCR_Data))
                    {
                        Step = FineAlignSteps.S4415_BCR_CIM_WAIT;
                    }
                    break;
                case FineAlignSteps.S4415_BCR_CIM_WAIT:
                    // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                        break;
                    }

                    // Same acknowledgement and resend rules; running out of retries prompts the
                    // operator.
                    if (equipment.cim_client.Get_Command_Ack(En_Cim_Command.INCRQ) && equipment.cim_client.Get_Command_Result(En_Cim_Command.INCRQ))
                    {
                        Step = FineAlignSteps.S4420_CIM_SERVER_RESULT_CHECK;
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            if (cim_retry_cnt > cim_retry)
                            {
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0920_CIM_COMMUNICATION_ERROR);
                                cim_user_command = new Tray_QR_Code_Command("Ablation #2 Right Panel in Check Fail.");
                                cim_user_command_show = true;
                                Step = FineAlignSteps.S4430_BCR_CIM_COMMAND_CHECK;
                            }
                            else
                            {
                                cim_retry_cnt++;
                                Step = FineAlignSteps.S4410_BCR_CIM_SEND;
                            }
                        }
                    }
                    break;

                // INCRT must echo Right_BCR_Data; otherwise the stage 2 right mismatch alarm is
                // raised.
                case FineAlignSteps.S4420_CIM_SERVER_RESULT_CHECK:
                    // CIM 연결 체크 
                    if (equipment.cim_mode != En_Cim_Mode.Online)
                    {
                        Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                        break;
                    }

                    // 응답 수신 체크
                    if (equipment.cim_server.Get_Command_Ack(En_Cim_Command.INCRT))
                    {
                        // CIM 응답 값 정상
                        if (equipment.cim_server.Get_Command_Result(En_Cim_Command.INCRT) && Right_BCR_Data == equipment.cim_server.Panel_ID)
                        {
                            Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0966_ABLATION_STAGE_2_2_PANEL_ID_MISS_MATCH_ERROR);
                            cim_user_command = new Tray_QR_Code_Command("Ablation #2 Right Panel is NG.");
                            cim_user_command_show = true;
                            Step = FineAlignSteps.S4430_BCR_CIM_COMMAND_CHECK;
                        }
                    }
                    else
                    {
                        if (sequenceChangedTime.Seconds > 10)
                        {
                            cim_retry_cnt++;
                            Step = FineAlignSteps.S4410_BCR_CIM_SEND;
                        }
                    }
                    break;
                // Retry resends with a cleared counter, and Pass ends the job.
                case FineAlignSteps.S4430_BCR_CIM_COMMAND_CHECK:
                    if (cim_user_command.Command_Type == En_User_Command.Retry)
                    {
                        cim_retry_cnt = 0;
                        Step = FineAlignSteps.S4410_BCR_CIM_SEND;
                    }
                    else if (cim_user_command.Command_Type == En_User_Command.Pass)
                    {
                        Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                    }
                    break;

                case FineAlignSteps.S4500_BCR_USER_COMMAND_START:
                    qr_code_user_command = new Tray_QR_Code_Command("RIGHT CELL ID QR CODE");
                    qr_code_user_command_show = true;
                    Step = FineAlignSteps.S4505_BCR_USER_COMMAND_CHECK;
                    break;

                // Operator choice after the stage 2 right reads fail.
                case FineAlignSteps.S4505_BCR_USER_COMMAND_CHECK:
                    if (qr_code_user_command.Command_Type == En_User_Command.Retry)
                    {
                        Bcr_retry_cnt = 0;
                        Step = FineAlignSteps.S4400_RIGHT_BCR_DATA_READ;
                    }
                    else if (qr_code_user_command.Command_Type == En_User_Command.Pass)
                    {
                        equipment.Cell_ID_Right_BCR.BCR_Stop();

                        DateTime n = DateTime.Now;
                        // Suffix 003 marks a generated stage 2 right-seat ID.
                        string updatePanelID = string.Format("{0}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}003",
                            n.Year.ToString().Remove(0, 2), n.Month, n.Day, n.Hour, n.Minute, n.Second);

                        Panel_Info p2 = equipment.process.ablation_stage_2.Panel2;
                        p2.Panel_ID = updatePanelID;
                        p2.Ablation_Run = false;
                        p2.IsPanelIdReadWorked = true;
                        equipment.process.ablation_stage_2.Panel2 = p2;

                        // The counter is also cleared when the next panel-ID job reaches its
                        // reader position.
                        Bcr_retry_cnt = 0;
                        Step = FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END;
                    }
                    break;
                #endregion

                // Ends the stage 2 panel-ID job.
                case FineAlignSteps.S4999_ABLATION_STAGE_2_PANEL_ID_READ_END:
                    Step = FineAlignSteps.S0000_WAIT;
                    break;
            }
        }
        
        /// <summary>
        /// Mark 1 job for ablation stage 2, following the stage 1 left flow with
        /// Fine_Align_2_Left_X and Y, stage 2 panels and grab-ready fourth arguments 2 and 3. A
        /// vision timeout restarts from S5200.
        /// </summary>
        private void Seq_FineAlignLeftAblationStage2()
        {
            switch (Step)
            {
                case FineAlignSteps.S5000_ABLATION_2_FINE_ALIGN_LEFT_START:
                    Step = FineAlignSteps.S5100_MOVE_FINE_ALIGN_LEFT_POS;
                    break;

                case FineAlignSteps.S5100_MOVE_FINE_ALIGN_LEFT_POS:
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Left_X, 500))
                    {
                        Step = FineAlignSteps.S5105_POSITION_CHECK;
                    }
                    break;
                case FineAlignSteps.S5105_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Left_X, equipment.Setting.Inposition_Offset))
                        {
                            Step = FineAlignSteps.S5110_ABLATION_2_POSITION_CHECK;
                        }
                        else
                        {
                            Step = FineAlignSteps.S5100_MOVE_FINE_ALIGN_LEFT_POS;
                        }
                    }
                    break;
                case FineAlignSteps.S5110_ABLATION_2_POSITION_CHECK:
                    // Waits with no timeout for stage 2 Y at Fine_Align_2_Left_Y.
                    if (equipment.process.ablation_stage_2.MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Left_Y, equipment.Setting.Inposition_Offset))
                    {
                        Step = FineAlignSteps.S5200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S5200_LEFT_CAMERA_GRAB_READY:
                    Panel_Info  p1 = equipment.process.ablation_stage_2.Panel1;

                    if (!equipment.process.ablation_stage_2.Stage1.IsExist || p1.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S5210_RIGHT_CAMERA_GRAB_READY;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Ready(0, 0, 0, 2, p1.Tray_Num, p1.Panel_Num, p1.Panel_ID))
                    {
                        Step = FineAlignSteps.S5205_LEFT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;
                // The shared grab-ready ack bit moves the job on; a timeout sends the left
                // grab-ready again.
                case FineAlignSteps.S5205_LEFT_CAMERA_GRAB_READY_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack))
                    {
                        Step = FineAlignSteps.S5210_RIGHT_CAMERA_GRAB_READY;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S5200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S5210_RIGHT_CAMERA_GRAB_READY:
                    if (sequenceChangedTime.Seconds < 0.1) return;
                    Panel_Info  p2 = equipment.process.ablation_stage_2.Panel2;

                    if (!equipment.process.ablation_stage_2.Stage2.IsExist || p2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S5300_LEFT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Ready(1, 0, 0, 3, p2.Tray_Num, p2.Panel_Num, p2.Panel_ID))
                    {
                        Step = FineAlignSteps.S5215_RIGHT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;
                // Both checks run on the same call. When the ack bit is set but more than
                // Vision_Timeout has passed, the second assignment wins and the step returns to
                // S5200.
                case FineAlignSteps.S5215_RIGHT_CAMERA_GRAB_READY_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack))
                    {
                        Step = FineAlignSteps.S5300_LEFT_CAMERA_MARK_1_GRAB_START;
                    }

                    if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S5200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S5300_LEFT_CAMERA_MARK_1_GRAB_START:
                    // Grabbing waits Vision_Move_Delay after step entry, and the positions sent
                    // are the current X and stage 2 Y.
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;
                    Panel_Info  p1_2 = equipment.process.ablation_stage_2.Panel1;

                    if (!equipment.process.ablation_stage_2.Stage1.IsExist || p1_2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S5310_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(0, 0, MotorX.Position, equipment.process.ablation_stage_2.MotorY.Position))
                    {
                        Step = FineAlignSteps.S5305_LEFT_CAMERA_MARK_1_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S5305_LEFT_CAMERA_MARK_1_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack))
                    {
                        Step = FineAlignSteps.S5310_RIGHT_CAMERA_MARK_1_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S5200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S5310_RIGHT_CAMERA_MARK_1_GRAB_START:
                    if (sequenceChangedTime.Seconds < 0.1) return;
                    Panel_Info  p2_2 = equipment.process.ablation_stage_2.Panel2;

                    if (!equipment.process.ablation_stage_2.Stage2.IsExist || p2_2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S5999_ABLATION_2_FINE_ALIGN_LEFT_END;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(1, 0, MotorX.Position, equipment.process.ablation_stage_2.MotorY.Position))
                    {
                        Step = FineAlignSteps.S5315_RIGHT_CAMERA_MARK_1_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S5315_RIGHT_CAMERA_MARK_1_GRAB_WAIT:
                    // A right-camera ack ends the job; a timeout restarts from grab-ready.
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack))
                    {
                        Step = FineAlignSteps.S5999_ABLATION_2_FINE_ALIGN_LEFT_END;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S5200_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case FineAlignSteps.S5999_ABLATION_2_FINE_ALIGN_LEFT_END:
                    Step = FineAlignSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Mark 2 job for ablation stage 2, following the stage 1 mark 2 flow: no grab-ready
        /// exchange, and a timeout ends the job.
        /// </summary>
        private void Seq_FineAlignRightAblationStage2()
        {
            switch (Step)
            {
                #region [Stage_2_Right Seq]
                case FineAlignSteps.S6000_ABLATION_2_FINE_ALIGN_RIGHT_START:
                    Step = FineAlignSteps.S6100_MOVE_FINE_ALIGN_RIGHT_POS;
                    break;

                case FineAlignSteps.S6100_MOVE_FINE_ALIGN_RIGHT_POS:
                    if (MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Right_X, 500))
                        Step = FineAlignSteps.S6105_POSITION_CHECK;
                    break;
                case FineAlignSteps.S6105_POSITION_CHECK:
                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Right_X, equipment.Setting.Inposition_Offset))
                        {
                            Step = FineAlignSteps.S6110_ABLATION_2_POSITION_CHECK;
                        }
                        else
                        {
                            Step = FineAlignSteps.S6100_MOVE_FINE_ALIGN_RIGHT_POS;
                        }
                    }
                    break;
                case FineAlignSteps.S6110_ABLATION_2_POSITION_CHECK:
                    // The Y target is Fine_Align_2_Left_Y, the same as in the stage 2 mark 1 job.
                    if (equipment.process.ablation_stage_2.MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Left_Y, equipment.Setting.Inposition_Offset))
                    {
                        Step = FineAlignSteps.S6200_LEFT_CAMERA_MARK_2_GRAB_START;
                    }
                    break;
                case FineAlignSteps.S6200_LEFT_CAMERA_MARK_2_GRAB_START:
                    if (sequenceChangedTime.Seconds < equipment.Setting.Vision_Move_Delay) return;
                    Panel_Info  p1 = equipment.process.ablation_stage_2.Panel1;

                    if (!equipment.process.ablation_stage_2.Stage1.IsExist || p1.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S6210_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(0, 1, MotorX.Position, equipment.process.ablation_stage_2.MotorY.Position))
                    {
                        Step = FineAlignSteps.S6205_LEFT_CAMERA_MARK_2_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S6205_LEFT_CAMERA_MARK_2_GRAB_WAIT:
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack))
                    {
                        Step = FineAlignSteps.S6210_RIGHT_CAMERA_MARK_2_GRAB_START;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        // A left-camera timeout ends the job without the right-camera grab.
                        Step = FineAlignSteps.S6999_ABLATION_2_FINE_ALIGN_RIGHT_END;
                    }
                    break;
                case FineAlignSteps.S6210_RIGHT_CAMERA_MARK_2_GRAB_START:
                    if (sequenceChangedTime.Seconds < 0.1) return;
                    Panel_Info  p2 = equipment.process.ablation_stage_2.Panel2;

                    if (!equipment.process.ablation_stage_2.Stage2.IsExist || p2.Fine_Align_Result)
                    {
                        Step = FineAlignSteps.S6999_ABLATION_2_FINE_ALIGN_RIGHT_END;
                    }
                    else if (equipment.Align_vision.Send_Fine_Align_Grab_Start(1, 1, MotorX.Position, equipment.process.ablation_stage_2.MotorY.Position))
                    {
                        Step = FineAlignSteps.S6215_RIGHT_CAMERA_MARK_2_GRAB_WAIT;
                    }
                    break;
                case FineAlignSteps.S6215_RIGHT_CAMERA_MARK_2_GRAB_WAIT:
                    // Both the ack and the timeout end the job.
                    if (equipment.sm.Get_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack))
                    {
                        Step = FineAlignSteps.S6999_ABLATION_2_FINE_ALIGN_RIGHT_END;
                    }
                    else if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                    {
                        Step = FineAlignSteps.S6999_ABLATION_2_FINE_ALIGN_RIGHT_END;
                    }
                    break;
                case FineAlignSteps.S6999_ABLATION_2_FINE_ALIGN_RIGHT_END:
                    Step = FineAlignSteps.S0000_WAIT;
                    break;
                #endregion
            }
        }

        #endregion

        #region [BCR Method]

        /// <summary>
        /// One thread reference and one result field per side serve both stages. Only one read runs
        /// at a time, because a new thread starts only from a *_DATA_READ step and the wait step
        /// holds until that thread stops. A result field keeps its last value until the next read
        /// assigns it.
        /// </summary>
        System.Threading.Thread BCR_Read_Th;
        string Left_BCR_Data, Right_BCR_Data;

        /// <summary>
        /// Runs on BCR_Read_Th. Its only effect here is assigning Left_BCR_Data, which the wait
        /// step reads after the thread has stopped.
        /// </summary>
        private void Left_BCR_Read()
        {
            Left_BCR_Data = equipment.Cell_ID_Left_BCR.BCR_Read();
        }

        /// <summary>
        /// Right-reader counterpart; it assigns Right_BCR_Data on the worker thread.
        /// </summary>
        private void Right_BCR_Read()
        {
            Right_BCR_Data = equipment.Cell_ID_Right_BCR.BCR_Read();
        }
        #endregion

        #region [Method]

        /// <summary>
        /// Each Start method accepts a job only from S0000_WAIT and returns false otherwise, so a
        /// running job is never replaced. A caller that gets false must try again after IsWorkEnd
        /// turns true.
        /// </summary>
        public bool Stage1PanelIdReadStart()
        {
            if (Step != FineAlignSteps.S0000_WAIT) return false;
            Step = FineAlignSteps.S1000_ABLATION_STAGE_1_PANEL_ID_READ_START;
            return true;
        }

        /// <summary>
        /// Starts the stage 1 mark 1 fine-align job.
        /// </summary>
        public bool Stage1FineAlignLeftStart()
        {
            if (Step != FineAlignSteps.S0000_WAIT) return false;
            Step = FineAlignSteps.S2000_ABLATION_1_FINE_ALIGN_LEFT_START;
            return true;
        }

        /// <summary>
        /// Starts the stage 1 mark 2 fine-align job.
        /// </summary>
        public bool Stage1FineAlignRightStart()
        {
            if (Step != FineAlignSteps.S0000_WAIT) return false;
            Step = FineAlignSteps.S3000_ABLATION_1_FINE_ALIGN_RIGHT_START;
            return true;
        }

        /// <summary>
        /// Starts the stage 2 panel-ID job.
        /// </summary>
        public bool Stage2PanelIdReadStart()
        {
            if (Step != FineAlignSteps.S0000_WAIT) return false;
            Step = FineAlignSteps.S4000_ABLATION_STAGE_2_PANEL_ID_READ_START;
            return true;
        }

        /// <summary>
        /// Starts the stage 2 mark 1 fine-align job.
        /// </summary>
        public bool Stage2FineAlignLeftStart()
        {
            if (Step != FineAlignSteps.S0000_WAIT) return false;
            Step = FineAlignSteps.S5000_ABLATION_2_FINE_ALIGN_LEFT_START;
            return true;
        }

        /// <summary>
        /// Starts the stage 2 mark 2 fine-align job.
        /// </summary>
        public bool Stage2FineAlignRightStart()
        {
            if (Step != FineAlignSteps.S0000_WAIT) return false;
            Step = FineAlignSteps.S6000_ABLATION_2_FINE_ALIGN_RIGHT_START;
            return true;
        }

        /// <summary>
        /// Commands X to the stage 1 reader position without waiting. The return value of
        /// Move_Absolute_Pos is discarded and Step is left unchanged.
        /// </summary>
        public void Stage1WaitPositionMove()
        {
            MotorX.Move_Absolute_Pos((equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_1_X), 500);
        }

        /// <summary>
        /// Same for the stage 2 reader position; nothing confirms that X arrives.
        /// </summary>
        public void Stage2WaitPositionMove()
        {
            MotorX.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_2_X, 500);
        }

        /// <summary>
        /// Uses Fine_Align_2_Right_X as the cleaning position and passes 100 as the second argument
        /// instead of the 500 used elsewhere. The caller learns only whether the command was
        /// accepted.
        /// </summary>
        public bool Move_Cleaning_Position()
        {
            return MotorX.Move_Absolute_Pos((equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Right_X), 100);
        }
        #endregion


    }
}
