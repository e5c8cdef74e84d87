/*
 * Drives one two-position ablation stage (two vacuum stages on a Y axis) through load, panel ID
 * read, fine align, ablation, plasma and unload, one small step per call. ExecuteStep is the
 * per-scan entry: it runs the two vacuum stages and the scrap sub-sequences, then acts on
 * UnitMode, and in Auto or Manual lets ExecuteAuto choose the next job before each Seq_ method
 * advances the single shared Step. The vision, ablation and plasma units are triggered and polled
 * through equipment.process, and some waits hold off while equipment.process.ablation_stage_2's
 * step lies in set numeric ranges. Panel results live in Panel_Info_Manager via Panel1 and Panel2,
 * and fine-align failures ask the operator through a form shown by a UI timer.
 */
using System;
using System.Windows.Forms;

namespace TALVIZO
{
    public class AblationStage1 : AblationStage
    {
        /// <summary>
        /// Operator prompt for fine-align failures, built in S3310_USER_COMMAND_START and polled
        /// for Command_Type in S3320_USER_COMMAND_WAIT; it is null until the first failure prompt.
        /// </summary>
        private Form_User_Command_Set _fineAlignUserCommand;

        /// <summary>
        /// Main sequence position; every Seq_ method switches on it and only acts on the steps it
        /// owns, so exactly one method reacts per value.
        /// </summary>
        private AblationStageSteps _step;
        /// <summary>
        /// Step seen on the previous ExecuteStep call; a difference means a transition, which
        /// restarts sequenceChangedTime and writes the new step name to the sequence log.
        /// </summary>
        private AblationStageSteps _oldStep;
        /// <summary>
        /// Position in the ExecuteHome state machine, reset to S0000_WAIT by Init_Seq and again
        /// after S9999_END.
        /// </summary>
        public AblationStageHomeSteps _homeStep;

        /// <summary>
        /// Scrap sub-sequence positions for the two vacuum stages; they start at S0000_WAIT (value
        /// 0) and move only after Stage_1_Scrap or Stage_2_Scrap set S9000_SCRAP_START.
        /// </summary>
        private StageSteps _stage1Step;
        private StageSteps _stage2Step;

        /// <summary>
        /// Counts fine-align attempts for the current panel pair; cleared at S3000_FINE_ALIGN_START
        /// and on an operator Retry, and compared with equipment.Setting.Vision_Retry_Count in
        /// S3300_FINE_ALIGN_CHECK.
        /// </summary>
        private int _fineAlignRetryCount;
        /// <summary>
        /// Set when a new prompt form is created and cleared by TmrUi_Tick once the form is shown,
        /// so each prompt is shown once.
        /// </summary>
        private bool _fineAlignCommandShowBit;
        /// <summary>
        /// 투입 가능 상태islt.
        /// </summary>
        public bool IsPlaceEnable
        {
            get
            {
                // True only when the stage is empty and the load sequence is parked at
                // S1200_PANEL_EXIST_CHECK, the point where that step waits for a panel to appear.
                if (!IsExist && (Step == AblationStageSteps.S1200_PANEL_EXIST_CHECK)) return true;
                return false;
            }
        }

        /// <summary>
        /// 배출 가능 상태islt.
        /// </summary>
        public bool IsPickEnable
        {
            get
            {
                // True only when a panel is present and the unload sequence is parked at
                // S6200_PANEL_EMPTY_CHECK, which waits for the panel to be removed.
                if (IsExist && (Step == AblationStageSteps.S6200_PANEL_EMPTY_CHECK)) return true;
                return false;
            }
        }

        /// <summary>
        /// Panel data for the first stage position is not held here; each get reads entry 0 of
        /// Ablation_1_1 from Panel_Info_Manager and each set stores the object back there, so edits
        /// to a fetched panel are kept only after assigning it back.
        /// </summary>
        public override Panel_Info Panel1
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_1, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.Ablation_1_1, value); }
        }

        /// <summary>
        /// Same as Panel1 but for the Ablation_1_2 entry, used for the second stage position.
        /// </summary>
        public override Panel_Info Panel2
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_2, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.Ablation_1_2, value); }
        }

        /// <summary>
        /// Reads the load position parameter through sm on every access, turns it into a double by
        /// formatting and parsing, and asks MotorY whether it is in position within
        /// equipment.Setting.Inposition_Offset.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object value;
                equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Load_Position, out value);
                // Double.Parse throws if the stored value does not format to a number, so a bad
                // parameter fails here rather than moving the axis.
                double set = Double.Parse(String.Format("{0}", value));

                return MotorY.Is_Inposition(set, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Same check as IsStayPosition, but against the unload position parameter; used by
        /// S6105_POSITION_CHECK after the unload move.
        /// </summary>
        public bool IsUnloadPosition
        {
            get
            {
                object value;
                equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Unload_Position, out value);
                double set = Double.Parse(String.Format("{0}", value));

                return MotorY.Is_Inposition(set, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// 작업이 끝난 상태islt.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                // Only the idle step counts as finished; any job in progress, including a wait for
                // a handler or a vision result, reports false.
                if (Step == AblationStageSteps.S0000_WAIT) return true;
                return false;
            }
        }

        /// <summary>
        /// 현재 Ablation Stage 공정의 상태를 확인합니다.
        /// </summary>
        public AblationStageSteps Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Windows Forms timer with a 5000 ms interval whose only job is to show the pending
        /// fine-align prompt; a prompt can therefore appear up to about five seconds after it is
        /// created.
        /// </summary>
        private System.Windows.Forms.Timer tmrUi = new System.Windows.Forms.Timer();
        /// <summary>
        /// Measures each move or process segment; started and stopped around the segments and
        /// written to the tact-time log in seconds.
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();

        /// <summary>
        /// Initializes a new instance of the <see cref="AblationStage1"/> class.
        /// </summary>
        public AblationStage1(Equipment equipment) : base(equipment, MotorAxis.Ablation_Y_1, "Ablation_Stage_1")
        {
            // Both the current and previous step start at idle so the first ExecuteStep call does
            // not see a transition.
            Step = AblationStageSteps.S0000_WAIT;
            _oldStep = AblationStageSteps.S0000_WAIT;

            // Binds the first vacuum stage to its two vacuum and two blow valves, its two vacuum
            // sensors and the alarm raised for each sensor.
            Stage1.Initialize(
                OutputData.Ablation_Stage_1_1_Vaccum_On_Sol_Valve, OutputData.Ablation_Stage_1_2_Vaccum_On_Sol_Valve,
                OutputData.Ablation_Stage_1_1_Blow_On_Sol_Valve, OutputData.Ablation_Stage_1_2_Blow_On_Sol_Valve,
                InputData.Ablation_Stage_1_1_Vaccum_On_Check, InputData.Ablation_Stage_1_2_Vaccum_On_Check,
                En_Alarm_List.AL_0680_ABLATION_STAGE_1_1_VACUUM_ON_CHECK, En_Alarm_List.AL_0681_ABLATION_STAGE_1_2_VACUUM_ON_CHECK);
            // Binds the second vacuum stage to the Ablation_Stage_2 valves, sensors and alarms
            // AL_0682 and AL_0683.
            Stage2.Initialize(
                OutputData.Ablation_Stage_2_1_Vaccum_On_Sol_Valve, OutputData.Ablation_Stage_2_2_Vaccum_On_Sol_Valve,
                OutputData.Ablation_Stage_2_1_Blow_On_Sol_Valve, OutputData.Ablation_Stage_2_2_Blow_On_Sol_Valve,
                InputData.Ablation_Stage_2_1_Vaccum_On_Check, InputData.Ablation_Stage_2_2_Vaccum_On_Check,
                En_Alarm_List.AL_0682_ABLATION_STAGE_2_1_VACUUM_ON_CHECK, En_Alarm_List.AL_0683_ABLATION_STAGE_2_2_VACUUM_ON_CHECK);

            // Steps listed here are not interrupted when the equipment enters Pause: ExecuteStep
            // keeps running them until Step moves to a step outside the list. All the entries
            // added here are position-check steps that wait for MotorY to finish a move.
            pauseDisableList.Add(AblationStageSteps.S1105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S2105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S3105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S3205_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S4105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S4205_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S5105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S5205_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S6105_POSITION_CHECK);

            // MotorY calls these delegates to check jog and move interlocks; both return true for
            // a non-Master user while the door is open.
            MotorY.Check_Jog_Interlock = Jog_Interlock;
            MotorY.Check_Move_Interlock = Move_Interlock;

            // The tick handler is attached before Start so the first tick after 5000 ms already
            // finds it.
            tmrUi.Tick += TmrUi_Tick;
            tmrUi.Interval = 5000;
            tmrUi.Start();
        }

        /// <summary>
        /// Returns true only when the user level is not Master and equipment.Door_Opened is set; a
        /// Master user always gets false.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened) return true;
            }

            return false;
        }

        /// <summary>
        /// Same rule as Move_Interlock; the jog direction argument is not used in the decision.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened) return true;
            }

            return false;
        }

        /// <summary>
        /// Shows the prompt created by the fine-align sequence, then clears the flag so later ticks
        /// do not show it again.
        /// </summary>
        private void TmrUi_Tick(object sender, EventArgs e)
        {
            // Both the flag and a non-null form are required, so ticks before the first prompt do
            // nothing.
            if (_fineAlignCommandShowBit && _fineAlignUserCommand != null)
            {
                _fineAlignUserCommand.Show();
                _fineAlignCommandShowBit = false;
            }
        }

        /// <summary>
        /// Returns the main and home sequences to idle and resets Tact_Move; ExecuteStep calls it
        /// on every scan while UnitMode is Stop.
        /// </summary>
        public void Init_Seq()
        {
            Step = AblationStageSteps.S0000_WAIT;
            _homeStep = AblationStageHomeSteps.S0000_WAIT;

            Tact_Move.Reset();
        }

        /// <summary>
        /// Chooses the next job only from idle, in a fixed priority: load when empty, otherwise
        /// panel ID read, fine align, ablation, plasma, and finally unload once nothing else is
        /// pending.
        /// </summary>
        private void ExecuteAuto()
        {
            // Any other step means a job is running, and this method leaves it alone.
            if (Step == AblationStageSteps.S0000_WAIT)
            {
                if (IsExist)
                {
                    // Each test fires if either position holds a panel still needing that step,
                    // and each can be switched off by a Mode skip flag. Ablation and plasma also
                    // need the panel's Ablation_Run. For example, with ID reads done, fine align
                    // acknowledged on both panels and Ablation_Skip set, the plasma test is
                    // checked next, and if neither panel needs plasma the stage goes to unload.
                    if (!equipment.Mode.Cell_Id_Bcr_Skip && ((Stage1.IsExist && !Panel1.IsPanelIdReadWorked)
                    || (Stage2.IsExist && !Panel2.IsPanelIdReadWorked)))
                    {
                        Step = AblationStageSteps.S2000_PANEL_ID_READ_START;
                    }
                    else if (!equipment.Mode.Fine_Align_Skip && ((Stage1.IsExist && !Panel1.Fine_Align_Ack) ||
                        (Stage2.IsExist && !Panel2.Fine_Align_Ack)))
                    {
                        Step = AblationStageSteps.S3000_FINE_ALIGN_START;
                    }
                    else if (!equipment.Mode.Ablation_Skip && ((Stage1.IsExist && !Panel1.IsAblationWorked && Panel1.Ablation_Run)
                    || (Stage2.IsExist && !Panel2.IsAblationWorked && Panel2.Ablation_Run)))
                    {
                        Step = AblationStageSteps.S4000_ABLATION_START;
                    }
                    else if (!equipment.Mode.Plasma_Skip && ((Stage1.IsExist && !Panel1.IsPlasmaWorked && Panel1.Ablation_Run)
                    || (Stage2.IsExist && !Panel2.IsPlasmaWorked && Panel2.Ablation_Run)))
                    {
                        Step = AblationStageSteps.S5000_PLASMA_START;
                    }
                    else Step = AblationStageSteps.S6000_PANEL_UNLOAD_START;
                }
                else Step = AblationStageSteps.S1000_PANEL_LOAD_START;
            }
        }

        /// <summary>
        /// Checks vacuum and door conditions on each call, independently of the current step.
        /// </summary>
        public override void MonitoringStatus()
        {
            // Vacuum alarms are checked only in Auto or Manual, and only for a stage whose own
            // process reports IsWorkEnd, so a valve still switching is not flagged.
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                if (Stage1.IsWorkEnd)
                {
                    // A solenoid commanded on while its sensor reads off raises that position's
                    // vacuum alarm; each of the four valve and sensor pairs has its own alarm.
                    if (Stage1.VacuumSol1On && !Stage1.IsVacuum1Sensor)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0680_ABLATION_STAGE_1_1_VACUUM_ON_CHECK);
                    }

                    if (Stage1.VacuumSol2On && !Stage1.IsVacuum2Sensor)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0681_ABLATION_STAGE_1_2_VACUUM_ON_CHECK);
                    }
                }

                if (Stage2.IsWorkEnd)
                {
                    if (Stage2.VacuumSol1On && !Stage2.IsVacuum1Sensor)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0682_ABLATION_STAGE_2_1_VACUUM_ON_CHECK);
                    }

                    if (Stage2.VacuumSol2On && !Stage2.IsVacuum2Sensor)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0683_ABLATION_STAGE_2_2_VACUUM_ON_CHECK);
                    }
                }
            }

            // In any mode, a non-Master user opening the door stops a moving Y axis; Master users
            // are exempt, matching the interlock delegates.
            if (equipment.User.Level != En_User_Level.Master)
            {
                if (equipment.Door_Opened)
                {
                    if (!MotorY.MotionComplete)
                    {
                        // Move_Stop is called only while motion is not complete, so a stopped axis
                        // is not sent repeated stop commands; it is called with the argument 300.
                        MotorY.Move_Stop(300d);
                    }
                }
            }
        }

        /// <summary>
        /// One scan of the unit. It must be called repeatedly: every step either advances or
        /// returns to be re-checked on the next call.
        /// </summary>
        public override void ExecuteStep()
        {
            // A step change restarts sequenceChangedTime, which S3300_FINE_ALIGN_CHECK uses as its
            // vision timeout, so time spent in earlier steps is not counted.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // The vacuum stages and scrap sub-sequences run before the mode switch, so they still
            // advance in Stop, Pause and Home.
            Stage1.ExecuteProcess();
            Stage2.ExecuteProcess();

            Seq_Stage1Step();
            Seq_Stage2Step();

            // Stop resets the sequence, clears TactTime1 and marks homing as not done, so the unit
            // must home again before running.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                equipment.process.TactTime1.Reset();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pause freezes sequenceChangedTime, so time spent paused is not counted against
                // the vision timeout.
                sequenceChangedTime.Stop();
            }

            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Home runs ExecuteHome until IsHomeComplete becomes true.
                if (!IsHomeComplete)
                {
                    ExecuteHome();
                }
            }

            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Resumes the step timer that Pause stopped.
                sequenceChangedTime.Start();

                // When the equipment is pausing, the unit follows into Pause at once unless the
                // current step is in pauseDisableList; in that case it keeps running until it
                // leaves that step, so a motion check is not left half done.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Manual mode skips ExecuteAuto, so the Seq_ methods only continue a Step set from
                // outside; Auto picks a new job whenever the step is idle.
                if (UnitMode == En_Equipment_Mode.Auto) ExecuteAuto();

                // ExecuteAuto runs first, so a start step it picks is advanced by the matching
                // Seq_ method in the same scan.
                Seq_Load();
                Seq_PanelIdRead();
                Seq_FineAlign();
                Seq_Ablation();
                Seq_Plasma();
                Seq_Unload();
            }
        }

        /// <summary>
        /// Homes the Y axis and then parks it at the load position, one state per call;
        /// isHomeComplete is set only after the load position is confirmed.
        /// </summary>
        private void ExecuteHome()
        {
            switch (_homeStep)
            {
                case AblationStageHomeSteps.S0000_WAIT:

                    _homeStep = AblationStageHomeSteps.S1000_STATUS_CHECK;
                    break;

                // An error stop or power-off raises an alarm and keeps this state, so it is
                // re-checked on the next call until the axis is ready.
                case AblationStageHomeSteps.S1000_STATUS_CHECK:

                    if (MotorY.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0291_ABLATION_Y_1_ERROR_STOP);
                    }

                    else if (!MotorY.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0290_ABLATION_Y_1_POWER_OFF);
                    }

                    else _homeStep = AblationStageHomeSteps.S2000_Y_HOME_START;
                    break;

                case AblationStageHomeSteps.S2000_Y_HOME_START:

                    // Home() returning false leaves the state unchanged, so the home command is
                    // issued again on the next call.
                    if (MotorY.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = AblationStageHomeSteps.S2100_Y_HOME_CHECK;
                    }
                    break;

                case AblationStageHomeSteps.S2100_Y_HOME_CHECK:
                    // Waits at least one second after the home command before reading status,
                    // giving the axis time to report that homing has started.
                    if (homeCheckedTime.Seconds < 1.0) return;

                    // While not homed the state repeats; an alarm is raised only when homing has
                    // stopped in an error stop, not while homing is still running.
                    if (!MotorY.IsHomed)
                    {
                        if (!MotorY.Homing && MotorY.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0291_ABLATION_Y_1_ERROR_STOP);
                        }
                    }
                    else _homeStep = AblationStageHomeSteps.S3000_MOVE_LOAD_POSITION;
                    break;

                // Uses the same load position and velocity parameters as the load sequence.
                case AblationStageHomeSteps.S3000_MOVE_LOAD_POSITION:

                    if (Move_Y_Load_Position())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = AblationStageHomeSteps.S3100_POSITION_CHECK;
                    }
                    break;

                case AblationStageHomeSteps.S3100_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1.0) return;

                    // After the one-second wait, an error stop raises an alarm; otherwise the
                    // state waits until motion is complete.
                    if (MotorY.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0291_ABLATION_Y_1_ERROR_STOP);
                    }

                    else if (MotorY.MotionComplete)
                    {
                        // If the axis stops outside the load position, an interlock message is
                        // added and the state stays here, so the message is added again on each
                        // later call until the axis is in position.
                        if (IsStayPosition) _homeStep = AblationStageHomeSteps.S9999_END;
                        else Interlock_Manager.Add_Interlock_Msg("Ablation Stage 1 Home can't run.", "Ablation Stage Y 1 is not load position.");
                    }
                    break;

                // Marks homing done and returns the home sequence to idle, ready for the next Home
                // request.
                case AblationStageHomeSteps.S9999_END:

                    isHomeComplete = true;
                    _homeStep = AblationStageHomeSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves to the load position, confirms it, then waits for a panel to be placed and for the
        /// upstream handler's pickers to rise.
        /// </summary>
        private void Seq_Load()
        {
            switch (Step)
            {
                case AblationStageSteps.S1000_PANEL_LOAD_START:

                    Step = AblationStageSteps.S1100_MOVE_STAY_POSITION;
                    break;

                case AblationStageSteps.S1100_MOVE_STAY_POSITION:

                    // Tact_Move starts only once the move command is accepted; a refused command
                    // repeats this step on the next call.
                    if (Move_Y_Load_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Loading Position [Start]");

                        Step = AblationStageSteps.S1105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S1105_POSITION_CHECK:

                    // Motion complete but out of position sends the sequence back to reissue the
                    // move, so the step loops until the axis settles within Inposition_Offset.
                    if (MotorY.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Loading Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Loading Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S1200_PANEL_EXIST_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S1100_MOVE_STAY_POSITION;
                        }
                    }
                    break;

                case AblationStageSteps.S1200_PANEL_EXIST_CHECK:

                    // Needs a panel present and both pickers of equipment.before.Handler2 up, so
                    // the stage is not released while a picker is still down over it.
                    if (IsExist && equipment.before.Handler2.Picker1.IsUp && equipment.before.Handler2.Picker2.IsUp)
                    {
                        // TactTime1 restarts here at load and is stopped at
                        // S6200_PANEL_EMPTY_CHECK, so it spans one panel's whole stay on this
                        // stage.
                        equipment.process.TactTime1.Restart();
                        Step = AblationStageSteps.S1999_PANEL_LOAD_END;
                    }
                    break;

                // Tact_Move was already stopped at the position check; the load sequence then
                // returns to idle for ExecuteAuto to choose the next job.
                case AblationStageSteps.S1999_PANEL_LOAD_END:
                    Tact_Move.Stop();
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves to the MCR Y position from the current recipe, waits for the other ablation stage
        /// to leave a set step range, triggers the stage-1 panel ID read on the fine-align unit and
        /// waits for it to finish.
        /// </summary>
        private void Seq_PanelIdRead()
        {
            switch (Step)
            {
                // Tact_Move times the move; it is stopped at the position check and restarted for
                // the read itself.
                case AblationStageSteps.S2000_PANEL_ID_READ_START:

                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 1, Panel ID Position [Start]");

                    Step = AblationStageSteps.S2100_MOVE_STAGE_BCR_POSITION;
                    break;

                case AblationStageSteps.S2100_MOVE_STAGE_BCR_POSITION:

                    // Both target and in-position check use the recipe's
                    // vision_info.Ablation_MCR_1_Y, and the move is requested at 500.
                    if (MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_1_Y, 500d))
                    {
                        Step = AblationStageSteps.S2105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S2105_POSITION_CHECK:

                    // Settled out of position returns to the move step, as in the other position
                    // checks.
                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_1_Y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Panel ID Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Panel ID Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S2100_FINE_ALIGN_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S2100_MOVE_STAGE_BCR_POSITION;
                        }
                    }
                    break;

                case AblationStageSteps.S2100_FINE_ALIGN_STATUS_CHECK:

                    // The read waits while equipment.process.ablation_stage_2.Step, as an integer,
                    // is from 10 to 25 inclusive; the empty branch means no change, so the check
                    // repeats each call until the value leaves that range.
                    if (10 <= (int)equipment.process.ablation_stage_2.Step && (int)equipment.process.ablation_stage_2.Step <= 25)
                    {
                    }
                    else
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Panel ID Reading [Start]");
                        Step = AblationStageSteps.S2300_READ_BCR_START;
                    }
                    break;

                case AblationStageSteps.S2300_READ_BCR_START:

                    // The read is requested again on each call until Stage1PanelIdReadStart
                    // returns true.
                    if (equipment.process.fine_align.Stage1PanelIdReadStart())
                    {
                        Step = AblationStageSteps.S2310_READ_BCR_WAIT;
                    }
                    break;

                case AblationStageSteps.S2310_READ_BCR_WAIT:

                    // Completion is taken from the fine-align unit's IsWorkEnd; no result is
                    // checked here, and ExecuteAuto later reads IsPanelIdReadWorked from the panel
                    // data to decide whether another read is needed.
                    if (equipment.process.fine_align.IsWorkEnd)
                    {
                        Step = AblationStageSteps.S2999_PANEL_ID_READ_END;
                    }
                    break;

                // Logs the read duration and returns to idle, where ExecuteAuto usually chooses
                // fine align next.
                case AblationStageSteps.S2999_PANEL_ID_READ_END:
                    Tact_Move.Stop();
                    equipment.Write_Tact_Time_Log("Ablation Stage 1, Panel ID Reading [End]");
                    equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Panel ID Reading [Tact : {0} (sec)]", Tact_Move.Seconds));

                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Measures both panels with the fine-align vision at a left and a right Y position, checks
        /// the acknowledge and result bits and the mark distance, copies offsets into the panel
        /// data and, on failure, retries or asks the operator.
        /// </summary>
        private void Seq_FineAlign()
        {
            switch (Step)
            {
                case AblationStageSteps.S3000_FINE_ALIGN_START:
                    Tact_Move.Start();
                    // The retry counter covers one fine-align job and is cleared only here and on
                    // an operator Retry.
                    _fineAlignRetryCount = 0;
                    equipment.Write_Tact_Time_Log("Ablation Stage 1, FineAlign [Start]");

                    Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                    break;

                case AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION:

                    // The left measuring position comes from the recipe's
                    // vision_info.Fine_Align_1_Left_Y.
                    if (MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Left_Y, 500d))
                    {
                        Step = AblationStageSteps.S3105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S3105_POSITION_CHECK:

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Left_Y, equipment.Setting.Inposition_Offset))
                        {
                            Step = AblationStageSteps.S3110_FINE_ALIGN_LEFT_START;
                        }
                        else
                        {
                            Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                        }
                    }
                    break;

                case AblationStageSteps.S3110_FINE_ALIGN_LEFT_START:

                    // Triggering waits while ablation_stage_2's step as an integer is above 16 and
                    // at most 25; once it is outside that range, Stage1FineAlignLeftStart is
                    // called on each pass until it returns true.
                    if (16 < (int)equipment.process.ablation_stage_2.Step && (int)equipment.process.ablation_stage_2.Step <= 25)
                    {
                    }
                    else
                    {
                        if (equipment.process.fine_align.Stage1FineAlignLeftStart())
                        {
                            Step = AblationStageSteps.S3120_FINE_ALIGN_LEFT_WAIT;
                        }
                    }
                    break;

                case AblationStageSteps.S3120_FINE_ALIGN_LEFT_WAIT:
                    // The right-side move starts only after the fine-align unit reports IsWorkEnd
                    // for the left measurement.
                    if (equipment.process.fine_align.IsWorkEnd)
                    {
                        Step = AblationStageSteps.S3200_MOVE_STAGE_FINE_ALIGN_RIGHT_POSITION;
                    }
                    break;

                case AblationStageSteps.S3200_MOVE_STAGE_FINE_ALIGN_RIGHT_POSITION:
                    if (MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Right_Y, 500d))
                    {
                        Step = AblationStageSteps.S3205_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S3205_POSITION_CHECK:

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_1_Right_Y, equipment.Setting.Inposition_Offset))
                        {
                            Step = AblationStageSteps.S3210_FINE_ALIGN_RIGHT_START;
                        }
                        else
                        {
                            Step = AblationStageSteps.S3200_MOVE_STAGE_FINE_ALIGN_RIGHT_POSITION;
                        }
                    }
                    break;

                // Unlike the left side, the right trigger is not gated on ablation_stage_2's step.
                case AblationStageSteps.S3210_FINE_ALIGN_RIGHT_START:
                    if (equipment.process.fine_align.Stage1FineAlignRightStart())
                    {
                        Step = AblationStageSteps.S3220_FINE_ALIGN_RIGHT_WAIT;
                    }
                    break;

                case AblationStageSteps.S3220_FINE_ALIGN_RIGHT_WAIT:

                    if (equipment.process.fine_align.IsWorkEnd)
                    {
                        Step = AblationStageSteps.S3300_FINE_ALIGN_CHECK;
                    }
                    break;

                // Braces give this case its own scope for the locals it declares.
                case AblationStageSteps.S3300_FINE_ALIGN_CHECK:
                    {
                        object val;

                        Panel_Info panel1 = Panel1;
                        Panel_Info panel2 = Panel2;
                        // A side with no panel, or whose panel already passed, counts as good, so
                        // only present panels that have not yet passed are judged.
                        bool result1 = !Stage1.IsExist || panel1.Fine_Align_Result;
                        bool result2 = !Stage2.IsExist || panel2.Fine_Align_Result;
                        // The allowed mark distance is the recipe distance plus or minus the
                        // setting's offset range; for example a distance of 50.0 with a range of
                        // 0.2 gives min 49.8 and max 50.2.
                        double distanceMax = equipment.Cur_Main_Recipe.vision_info.Fine_Align_Mark_Distance + equipment.Setting.Fine_Align_Mark_Offset_Range;
                        double distanceMin = equipment.Cur_Main_Recipe.vision_info.Fine_Align_Mark_Distance - equipment.Setting.Fine_Align_Mark_Offset_Range;

                        // Waits until every side still to be judged has its acknowledge bit set;
                        // otherwise the else branch below handles the timeout.
                        if ((result1 || equipment.sm.Get_Bit(Vision_Address.Fine_Align_Left_Ack))
                            && (result2 || equipment.sm.Get_Bit(Vision_Address.Fine_Align_Right_Ack)))
                        {
                            // Marks the panel acknowledged, takes its result from the left result
                            // bit, logs it and stores the panel back, then recomputes result1 so
                            // the decision below sees the new value.
                            if (Stage1.IsExist && !panel1.Fine_Align_Result)
                            {
                                panel1.Fine_Align_Ack = true;
                                panel1.Fine_Align_Result = equipment.sm.Get_Bit(Vision_Address.Fine_Align_Left_Result);
                                equipment.Write_Exception_Log(string.Format("Fine Align Result Left {0}", panel1.Fine_Align_Result));

                                Panel1 = panel1;
                                // A side that was already good is not re-read, so a retry only
                                // changes the result of a side that failed.
                                result1 = !Stage1.IsExist || panel1.Fine_Align_Result;
                            }

                            if (Stage2.IsExist && !panel2.Fine_Align_Result)
                            {
                                panel2.Fine_Align_Ack = true;
                                panel2.Fine_Align_Result = equipment.sm.Get_Bit(Vision_Address.Fine_Align_Right_Result);
                                equipment.Write_Exception_Log(string.Format("Fine Align Result Right {0}", panel2.Fine_Align_Result));

                                Panel2 = panel2;
                                result2 = !Stage2.IsExist || panel2.Fine_Align_Result;
                            }

                            // Both sides good: offsets and mark distance are copied only for
                            // panels that will be ablated (Ablation_Run), then the distances are
                            // range-checked.
                            if (result1 && result2)
                            {
                                if (Stage1.IsExist && panel1.Fine_Align_Result && panel1.Ablation_Run)
                                {
                                    // Values are read through sm as objects and converted with
                                    // ToString and Double.Parse, which throws if a value is not
                                    // numeric.
                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Offset_X, out val);
                                    panel1.Fine_Align_X_Offset = Double.Parse(val.ToString());
                                    // Formatting with F3 and parsing again rounds to three
                                    // decimals, for example 0.12346 becomes 0.123.
                                    panel1.Fine_Align_X_Offset = Double.Parse(panel1.Fine_Align_X_Offset.ToString("F3"));

                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Offset_Y, out val);
                                    panel1.Fine_Align_Y_Offset = Double.Parse(val.ToString());
                                    panel1.Fine_Align_Y_Offset = Double.Parse(panel1.Fine_Align_Y_Offset.ToString("F3"));

                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Offset_T, out val);
                                    panel1.Fine_Align_T_Offset = Double.Parse(val.ToString());
                                    panel1.Fine_Align_T_Offset = Double.Parse(panel1.Fine_Align_T_Offset.ToString("F3"));

                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Mark_Distance, out val);
                                    // The mark distance is kept at full precision, unlike the
                                    // three offsets.
                                    panel1.Fine_Align_Distatnce = Double.Parse(val.ToString());

                                    Panel1 = panel1;
                                }

                                if (Stage2.IsExist && panel2.Fine_Align_Result && panel2.Ablation_Run)
                                {
                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Offset_X, out val);
                                    panel2.Fine_Align_X_Offset = Double.Parse(val.ToString());
                                    panel2.Fine_Align_X_Offset = Double.Parse(panel2.Fine_Align_X_Offset.ToString("F3"));

                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Offset_Y, out val);
                                    panel2.Fine_Align_Y_Offset = Double.Parse(val.ToString());
                                    panel2.Fine_Align_Y_Offset = Double.Parse(panel2.Fine_Align_Y_Offset.ToString("F3"));

                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Offset_T, out val);
                                    panel2.Fine_Align_T_Offset = Double.Parse(val.ToString());
                                    panel2.Fine_Align_T_Offset = Double.Parse(panel2.Fine_Align_T_Offset.ToString("F3"));

                                    equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Mark_Distance, out val);
                                    panel2.Fine_Align_Distatnce = Double.Parse(val.ToString());

                                    Panel2 = panel2;
                                }

                                // Distances are read from both panel objects, but only a present
                                // panel with Ablation_Run set is tested against the range below.
                                double distance1 = panel1.Fine_Align_Distatnce;
                                double distance2 = panel2.Fine_Align_Distatnce;

                                // A distance outside the range, for example 50.25 against 49.8 to
                                // 50.2, marks that panel failed, logs it, posts an interlock
                                // message and sends the sequence to the operator prompt; if every
                                // tested distance is in range, the job ends.
                                if ((Stage1.IsExist && panel1.Ablation_Run && (distance1 < distanceMin || distanceMax < distance1))
                                    || (Stage2.IsExist && panel2.Ablation_Run && (distance2 < distanceMin || distanceMax < distance2)))
                                {
                                    if (Stage1.IsExist && panel1.Ablation_Run && (distance1 < distanceMin || distanceMax < distance1))
                                    {
                                        panel1.Fine_Align_Result = false;
                                        Panel1 = panel1;

                                        equipment.Write_Exception_Log(string.Format("Fine Align Distance Error, Distance : {0}, Min : {1} Max : {2}", distance1, distanceMin, distanceMax));
                                        Interlock_Manager.Add_Interlock_Msg("Ablation 1-1 Fine Align Distance Error", string.Format("Distance : {0}, Min : {1} Max : {2}", distance1, distanceMin, distanceMax));
                                    }

                                    if (Stage2.IsExist && panel2.Ablation_Run && (distance2 < distanceMin || distanceMax < distance2))
                                    {
                                        panel2.Fine_Align_Result = false;
                                        Panel2 = panel2;

                                        equipment.Write_Exception_Log(string.Format("Fine Align Distance Error, Distance : {0}, Min : {1} Max : {2}", distance2, distanceMin, distanceMax));
                                        Interlock_Manager.Add_Interlock_Msg("Ablation 1-2 Fine Align Distance Error", string.Format("Distance : {0}, Min : {1} Max : {2}", distance2, distanceMin, distanceMax));
                                    }

                                    // Out-of-range distance goes straight to the operator without
                                    // using the retry counter.
                                    Step = AblationStageSteps.S3310_USER_COMMAND_START;
                                }
                                else Step = AblationStageSteps.S3999_FINE_ALIGN_END;
                            }
                            else
                            {
                                // A result-bit failure counts as an attempt; with
                                // Vision_Retry_Count set to 3, the first and second failures rerun
                                // from the left position and the third goes to the operator.
                                _fineAlignRetryCount++;
                                if (_fineAlignRetryCount >= equipment.Setting.Vision_Retry_Count)
                                {
                                    Step = AblationStageSteps.S3310_USER_COMMAND_START;
                                }
                                else Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                            }
                        }
                        else
                        {
                            // With no acknowledge within Vision_Timeout seconds of entering this
                            // step, the attempt is counted: below the limit the measurement is
                            // rerun, at the limit the operator is asked. A count already above the
                            // limit, possible after a Manual command since that does not clear the
                            // counter, goes to the operator only once this step has lasted over
                            // five minutes.
                            if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                            {
                                _fineAlignRetryCount++;
                                if (_fineAlignRetryCount > equipment.Setting.Vision_Retry_Count)
                                {
                                    if (sequenceChangedTime.Minute > 5.0) Step = AblationStageSteps.S3310_USER_COMMAND_START;
                                }
                                else if (_fineAlignRetryCount == equipment.Setting.Vision_Retry_Count)
                                {
                                    Step = AblationStageSteps.S3310_USER_COMMAND_START;
                                }
                                else Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                            }
                        }
                    }
                    break;

                // Raises the left or right fine-align alarm for each present panel still failing,
                // then creates the prompt; the form is shown later by TmrUi_Tick, not here.
                case AblationStageSteps.S3310_USER_COMMAND_START:

                    if (Stage1.IsExist && !Panel1.Fine_Align_Result)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0884_FINE_ALIGN_LEFT_ERROR);
                    }

                    if (Stage2.IsExist && !Panel2.Fine_Align_Result)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0885_FINE_ALIGN_RIGHT_ERROR);
                    }

                    // A new form is created for each prompt, replacing any earlier one that
                    // S3320_USER_COMMAND_WAIT would otherwise read.
                    _fineAlignUserCommand = new Form_User_Command_Set("Ablation 1 Fine Align", true);
                    _fineAlignCommandShowBit = true;

                    Step = AblationStageSteps.S3320_USER_COMMAND_WAIT;
                    break;

                // Polls the prompt each call; while Command_Type matches none of the handled
                // commands the step stays here.
                case AblationStageSteps.S3320_USER_COMMAND_WAIT:

                    Panel_Info panel_1 = Panel1;
                    Panel_Info panel_2 = Panel2;

                    // Each command acts only on present panels still failing, and tells the align
                    // vision through Send_Fine_Align_Command with a command code (Scrap 0, Retry
                    // 1, Skip 2, Pass 3, Manual 4), a side index (0 left, 1 right) and the panel's
                    // tray number, panel number and ID.
                    if (_fineAlignUserCommand.Command_Type == En_User_Command.Scrap)
                    {
                        if (Stage1.IsExist && !panel_1.Fine_Align_Result)
                        {
                            // Scrap replaces the panel's data with a new empty Panel_Info; the
                            // panel details sent to the vision are taken from the local copy read
                            // before the reset.
                            Panel1 = new Panel_Info();
                            equipment.Align_vision.Send_Fine_Align_Command(0, 0, panel_1.Tray_Num, panel_1.Panel_Num, panel_1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel_2.Fine_Align_Result)
                        {
                            Panel2 = new Panel_Info();
                            equipment.Align_vision.Send_Fine_Align_Command(0, 1, panel_2.Tray_Num, panel_2.Panel_Num, panel_2.Panel_ID);
                        }

                        Step = AblationStageSteps.S3999_FINE_ALIGN_END;
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        // Retry clears the counter and measures again from the left position, so
                        // the full retry count is available again.
                        if (Stage1.IsExist && !panel_1.Fine_Align_Result)
                        {
                            equipment.Align_vision.Send_Fine_Align_Command(1, 0, panel_1.Tray_Num, panel_1.Panel_Num, panel_1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel_2.Fine_Align_Result)
                        {
                            equipment.Align_vision.Send_Fine_Align_Command(1, 1, panel_2.Tray_Num, panel_2.Panel_Num, panel_2.Panel_ID);
                        }

                        _fineAlignRetryCount = 0;
                        Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Skip)
                    {
                        // Skip marks the panel acknowledged and passed but clears Ablation_Run, so
                        // the ablation and plasma conditions in ExecuteAuto no longer select it.
                        if (Stage1.IsExist && !panel_1.Fine_Align_Result)
                        {
                            panel_1.Fine_Align_Ack = true;
                            panel_1.Fine_Align_Result = true;
                            panel_1.Ablation_Run = false;
                            Panel1 = panel_1;

                            equipment.Align_vision.Send_Fine_Align_Command(2, 0, panel_1.Tray_Num, panel_1.Panel_Num, panel_1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel_2.Fine_Align_Result)
                        {
                            panel_2.Fine_Align_Ack = true;
                            panel_2.Fine_Align_Result = true;
                            panel_2.Ablation_Run = false;
                            Panel2 = panel_2;

                            equipment.Align_vision.Send_Fine_Align_Command(2, 1, panel_2.Tray_Num, panel_2.Panel_Num, panel_2.Panel_ID);
                        }

                        // Returns to the check, which now finds the skipped sides good and goes on
                        // through the distance check to the end.
                        Step = AblationStageSteps.S3300_FINE_ALIGN_CHECK;
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Pass)
                    {
                        // Pass sets only the acknowledge flag; the result stays false while
                        // Ablation_Run is unchanged, and the job ends without another check.
                        if (Stage1.IsExist && !panel_1.Fine_Align_Result)
                        {
                            panel_1.Fine_Align_Ack = true;
                            Panel1 = panel_1;

                            equipment.Align_vision.Send_Fine_Align_Command(3, 0, panel_1.Tray_Num, panel_1.Panel_Num, panel_1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel_2.Fine_Align_Result)
                        {
                            panel_2.Fine_Align_Ack = true;
                            Panel2 = panel_2;

                            equipment.Align_vision.Send_Fine_Align_Command(3, 1, panel_2.Tray_Num, panel_2.Panel_Num, panel_2.Panel_ID);
                        }

                        Step = AblationStageSteps.S3999_FINE_ALIGN_END;
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Manual)
                    {
                        // Manual clears the side's acknowledge and result bits before sending the
                        // command, so the check waits for a fresh answer from the vision instead
                        // of the old bits.
                        if (Stage1.IsExist && !panel_1.Fine_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Left_Result, false);
                            equipment.Align_vision.Send_Fine_Align_Command(4, 0, panel_1.Tray_Num, panel_1.Panel_Num, panel_1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel_2.Fine_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Right_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Right_Result, false);
                            equipment.Align_vision.Send_Fine_Align_Command(4, 1, panel_2.Tray_Num, panel_2.Panel_Num, panel_2.Panel_ID);
                        }

                        // Returning to the check reuses the timeout branch; sequenceChangedTime
                        // restarts on entry because the step changed.
                        Step = AblationStageSteps.S3300_FINE_ALIGN_CHECK;
                    }
                    break;

                case AblationStageSteps.S3999_FINE_ALIGN_END:
                    Tact_Move.Stop();

                    equipment.Write_Tact_Time_Log("Ablation Stage 1, FineAlign [End]");
                    equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, FineAlign [Tact : {0} (sec)]", Tact_Move.Seconds));

                    // If at least one of the two Ablation_Stage_2 positions is not skipped, the
                    // fine-align unit is asked to move to its stage-2 wait position.
                    if (!equipment.Mode.Ablation_Stage_2_1_Skip || !equipment.Mode.Ablation_Stage_2_2_Skip)
                    {
                        equipment.process.fine_align.Stage2WaitPositionMove();
                    }

                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Ablates the left panel then the right one, each at a Y position built from the panel's
        /// fine-align Y offset plus recipe scanner values, skipping a side that has no panel, is
        /// already done or has Ablation_Run cleared.
        /// </summary>
        private void Seq_Ablation()
        {
            switch (Step)
            {
                case AblationStageSteps.S4000_ABLATION_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Position [Start]");

                    // If only the right panel needs ablation the left moves are skipped; if
                    // neither does the job ends at once.
                    if (Stage1.IsExist && !Panel1.IsAblationWorked && Panel1.Ablation_Run)
                    {
                        Step = AblationStageSteps.S4100_MOVE_STAGE_ABLATION_LEFT_POSITION;
                    }
                    else if (Stage2.IsExist && !Panel2.IsAblationWorked && Panel2.Ablation_Run)
                    {
                        Step = AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION;
                    }
                    else Step = AblationStageSteps.S4999_ABLATION_END;
                    break;

                case AblationStageSteps.S4100_MOVE_STAGE_ABLATION_LEFT_POSITION:
                    // Target Y is the panel's fine-align Y offset plus process_info.Scanner_Y_A1
                    // plus panel_type_info.Scanner_Offset_Y_A1; for example 0.012 + 100.0 + 0.5
                    // gives 100.512.
                    double offsetYPos1 = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_A1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_A1;
                    // Rounded to three decimals the same way as in the position check below, so
                    // the move target and the in-position target are the same value.
                    offsetYPos1 = Double.Parse(offsetYPos1.ToString("F3"));

                    if (MotorY.Move_Absolute_Pos(offsetYPos1, 500d))
                    {
                        Step = AblationStageSteps.S4105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S4105_POSITION_CHECK:
                    // The target is rebuilt on each pass instead of stored, so it follows the
                    // panel data and recipe as they stand at the check.
                    double offsetYPos2 = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_A1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_A1;
                    offsetYPos2 = Double.Parse(offsetYPos2.ToString("F3"));

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(offsetYPos2, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Ablation Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S4110_ABLATION_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S4100_MOVE_STAGE_ABLATION_LEFT_POSITION;
                        }
                    }
                    break;

                case AblationStageSteps.S4110_ABLATION_STATUS_CHECK:

                    // Left ablation starts only when the ablation unit is at its wait step and
                    // ablation_stage_2's step as an integer is not above 28 and at most 37;
                    // otherwise this step repeats each call.
                    if (equipment.process.ablation.Step == AblationSteps.S0000_WAIT
                        && !(28 < (int)equipment.process.ablation_stage_2.Step && (int)equipment.process.ablation_stage_2.Step <= 37))
                    {
                        Step = AblationStageSteps.S4120_ABLATION_LEFT_START;
                    }
                    break;

                case AblationStageSteps.S4120_ABLATION_LEFT_START:

                    // Tact_Move restarts here to time the ablation itself, separately from the
                    // move timed above.
                    if (equipment.process.ablation.StageA1AblationStart())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Start [Start]");
                        Step = AblationStageSteps.S4130_ABLATION_WAIT;
                    }
                    break;

                case AblationStageSteps.S4130_ABLATION_WAIT:

                    // After the left side finishes, the right-side step decides whether the right
                    // panel needs work or the job ends.
                    if (equipment.process.ablation.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Ablation Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION;
                    }
                    break;

                case AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION:

                    // When the right panel needs no work, the right steps are skipped and the job
                    // ends.
                    if (Stage2.IsExist && !Panel2.IsAblationWorked && Panel2.Ablation_Run)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Position [Start]");
                        double offsetYPos3 = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_A2 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_A2;
                        offsetYPos3 = Double.Parse(offsetYPos3.ToString("F3"));

                        if (MotorY.Move_Absolute_Pos(offsetYPos3, 500d))
                        {
                            // StageA2AblationStart is called as soon as the move is accepted and
                            // its return value is not used; S4210_ABLATION_STATUS_CHECK calls it
                            // again while the ablation unit is still at its wait step.
                            equipment.process.ablation.StageA2AblationStart();
                            Step = AblationStageSteps.S4205_POSITION_CHECK;
                        }
                    }
                    else
                    {
                        Step = AblationStageSteps.S4999_ABLATION_END;
                    }
                    break;

                case AblationStageSteps.S4205_POSITION_CHECK:
                    double offsetYPos4 = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_A2 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_A2;
                    offsetYPos4 = Double.Parse(offsetYPos4.ToString("F3"));

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(offsetYPos4, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Ablation Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S4210_ABLATION_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION;
                        }
                    }
                    break;

                case AblationStageSteps.S4210_ABLATION_STATUS_CHECK:

                    // The right side moves on once the ablation unit has left its wait step; until
                    // then each call repeats the start request and restarts Tact_Move when it is
                    // accepted.
                    if (equipment.process.ablation.Step != AblationSteps.S0000_WAIT)
                    {
                        Step = AblationStageSteps.S4220_ABLATION_RIGHT_START;
                    }
                    else
                    {
                        if (equipment.process.ablation.StageA2AblationStart())
                        {
                            Tact_Move.Start();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Start [Start]");
                        }
                    }
                    break;

                // Pass-through step that leads to the wait for the right-side ablation.
                case AblationStageSteps.S4220_ABLATION_RIGHT_START:
                    Step = AblationStageSteps.S4230_ABLATION_WAIT;
                    break;

                case AblationStageSteps.S4230_ABLATION_WAIT:

                    if (equipment.process.ablation.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Ablation Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Ablation Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = AblationStageSteps.S4999_ABLATION_END;
                    }
                    break;

                case AblationStageSteps.S4999_ABLATION_END:

                    // Uses the same skip-flag test as the fine-align end, here sending the
                    // ablation unit to its stage-2 wait position.
                    if (!equipment.Mode.Ablation_Stage_2_1_Skip || !equipment.Mode.Ablation_Stage_2_2_Skip)
                    {
                        equipment.process.ablation.Stage2WaitPositionMove();
                    }

                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves to the left plasma position, waits for ablation_stage_2 to leave a step range,
        /// runs plasma for stage A1, then does the same at the right position for A2 and returns to
        /// idle.
        /// </summary>
        private void Seq_Plasma()
        {
            switch (Step)
            {
                case AblationStageSteps.S5000_PLASMA_START:

                    Step = AblationStageSteps.S5100_MOVE_STAGE_PLASMA_LEFT_POSITION;
                    break;

                case AblationStageSteps.S5100_MOVE_STAGE_PLASMA_LEFT_POSITION:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Position [Start]");
                    // Plasma target Y is the panel's fine-align Y offset plus
                    // process_info.Plasma_Y_A1, rounded to three decimals; with no recipe scanner
                    // offset, unlike the ablation target.
                    double stagePositionY1 = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_A1;
                    stagePositionY1 = Double.Parse(stagePositionY1.ToString("F3"));

                    if (MotorY.Move_Absolute_Pos(stagePositionY1, 500d))
                    {
                        Step = AblationStageSteps.S5105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S5105_POSITION_CHECK:
                    double stagePositionY2 = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_A1;
                    stagePositionY2 = Double.Parse(stagePositionY2.ToString("F3"));

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(stagePositionY2, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Plasma Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S5110_PLASMA_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S5100_MOVE_STAGE_PLASMA_LEFT_POSITION;
                        }
                    }
                    break;

                case AblationStageSteps.S5110_PLASMA_STATUS_CHECK:

                    // Plasma on the left waits while ablation_stage_2's step as an integer is
                    // strictly between 41 and 49; otherwise the sequence goes on to start it.
                    if (41 < (int)equipment.process.ablation_stage_2.Step && (int)equipment.process.ablation_stage_2.Step < 49)
                    {
                    }
                    else
                    {
                        Step = AblationStageSteps.S5120_PLASMA_LEFT_START;
                    }
                    break;

                case AblationStageSteps.S5120_PLASMA_LEFT_START:

                    if (equipment.process.plasma.StageA1PlasmaStart())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Start [Start]");
                        Step = AblationStageSteps.S5130_PLASMA_WAIT;
                    }
                    break;

                case AblationStageSteps.S5130_PLASMA_WAIT:

                    if (equipment.process.plasma.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Plasma Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = AblationStageSteps.S5200_MOVE_STAGE_PLASMA_RIGHT_POSITION;
                    }
                    break;

                // The right position uses Panel2's fine-align Y offset and Plasma_Y_A2; Tact_Move
                // restarts on each pass until the move is accepted.
                case AblationStageSteps.S5200_MOVE_STAGE_PLASMA_RIGHT_POSITION:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Position [Start]");
                    double stagePositionY3 = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_A2;
                    stagePositionY3 = Double.Parse(stagePositionY3.ToString("F3"));

                    if (MotorY.Move_Absolute_Pos(stagePositionY3, 500d))
                    {
                        Step = AblationStageSteps.S5205_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S5205_POSITION_CHECK:
                    double stagePositionY4 = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_A2;
                    stagePositionY4 = Double.Parse(stagePositionY4.ToString("F3"));

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(stagePositionY4, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Plasma Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S5210_PLASMA_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S5200_MOVE_STAGE_PLASMA_RIGHT_POSITION;
                        }
                    }
                    break;

                // Pass-through step; the right side starts without checking ablation_stage_2.
                case AblationStageSteps.S5210_PLASMA_STATUS_CHECK:
                    Step = AblationStageSteps.S5220_PLASMA_RIGHT_START;
                    break;

                case AblationStageSteps.S5220_PLASMA_RIGHT_START:

                    if (equipment.process.plasma.StageA2PlasmaStart())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Start [Start]");
                        Step = AblationStageSteps.S5230_PLASMA_WAIT;
                    }
                    break;

                case AblationStageSteps.S5230_PLASMA_WAIT:

                    if (equipment.process.plasma.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Plasma Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Plasma Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = AblationStageSteps.S5999_PLASMA_END;
                    }
                    break;

                // Returns to idle, where ExecuteAuto usually selects unload once both panels
                // report plasma done.
                case AblationStageSteps.S5999_PLASMA_END:
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves to the unload position, confirms it, then waits until the panel is removed and the
        /// downstream handler's pickers are up.
        /// </summary>
        private void Seq_Unload()
        {
            switch (Step)
            {
                case AblationStageSteps.S6000_PANEL_UNLOAD_START:

                    Step = AblationStageSteps.S6100_MOVE_UNLOAD_POSITION;
                    break;

                case AblationStageSteps.S6100_MOVE_UNLOAD_POSITION:
                    // Tact_Move starts only once the unload move is accepted; a refused command
                    // repeats this step.
                    if (Move_Y_Unload_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 1, Unloading Position [Start]");

                        Step = AblationStageSteps.S6105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S6105_POSITION_CHECK:

                    if (MotorY.MotionComplete)
                    {
                        if (IsUnloadPosition)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 1, Unloading Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 1, Unloading Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S6200_PANEL_EMPTY_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S6100_MOVE_UNLOAD_POSITION;
                        }
                    }
                    break;

                case AblationStageSteps.S6200_PANEL_EMPTY_CHECK:

                    // Needs the stage empty and both pickers of equipment.after.Handler2 up;
                    // stopping TactTime1 here closes the cycle time started at load.
                    if (!IsExist && equipment.after.Handler2.Picker1.IsUp && equipment.after.Handler2.Picker2.IsUp)
                    {
                        equipment.process.TactTime1.Stop();
                        Step = AblationStageSteps.S6999_PANEL_UNLOAD_END;
                    }
                    break;

                case AblationStageSteps.S6999_PANEL_UNLOAD_END:
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Scrap sub-sequence for the first vacuum stage, started by Stage_1_Scrap and advanced on
        /// every ExecuteStep call whatever the mode.
        /// </summary>
        public void Seq_Stage1Step()
        {
            switch (_stage1Step)
            {
                case StageSteps.S9000_SCRAP_START:

                    _stage1Step = StageSteps.S9100_VACUUM_OFF;
                    break;

                case StageSteps.S9100_VACUUM_OFF:

                    // Waits until the stage's own process is idle, then calls VacuumOff on each
                    // pass until both vacuum solenoids read off.
                    if (Stage1.IsWorkEnd)
                    {
                        if (!Stage1.VacuumSol1On && !Stage1.VacuumSol2On)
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
                    // Clears the panel data only after vacuum is off, so the stored panel is
                    // removed only once the stage has released it.
                    Panel1 = new Panel_Info();

                    _stage1Step = StageSteps.S9999_SCRAP_END;
                    break;

                case StageSteps.S9999_SCRAP_END:
                    _stage1Step = StageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Same scrap sequence for the second vacuum stage, clearing Panel2.
        /// </summary>
        public void Seq_Stage2Step()
        {
            switch (_stage2Step)
            {
                case StageSteps.S9000_SCRAP_START:

                    _stage2Step = StageSteps.S9100_VACUUM_OFF;
                    break;

                case StageSteps.S9100_VACUUM_OFF:

                    if (Stage2.IsWorkEnd)
                    {
                        if (!Stage2.VacuumSol1On && !Stage2.VacuumSol2On)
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
        /// Reads the load position and velocity parameters through sm and starts an absolute move;
        /// returns MotorY's acceptance, which the callers use to decide whether to advance.
        /// </summary>
        public bool Move_Y_Load_Position()
        {
            object valuePos;
            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Load_Position, out valuePos);
            // Each parameter is formatted to text and parsed, so a non-numeric parameter throws
            // before any move is requested.
            double setPos = Double.Parse(String.Format("{0}", valuePos));

            object valueVel;
            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Load_Velocity, out valueVel);
            double setVel = Double.Parse(String.Format("{0}", valueVel));

            return MotorY.Move_Absolute_Pos(setPos, setVel);
        }

        /// <summary>
        /// Same as Move_Y_Load_Position but with the unload position and velocity parameters.
        /// </summary>
        public bool Move_Y_Unload_Position()
        {
            object valuePos;
            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Unload_Position, out valuePos);
            double setPos = Double.Parse(String.Format("{0}", valuePos));


            object valueVel;
            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_1_Y_Unload_Velocity, out valueVel);
            double setVel = Double.Parse(String.Format("{0}", valueVel));


            return MotorY.Move_Absolute_Pos(setPos, setVel);
        }

        /// <summary>
        /// Requests a scrap of the first stage position; refused with an interlock message while
        /// the unit or the equipment is in Auto, otherwise the sub-sequence starts on the next
        /// ExecuteStep call.
        /// </summary>
        public bool Stage_1_Scrap()
        {
            // Checking both the unit mode and equipment.Auto_Mode blocks a scrap while either is
            // in Auto.
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Ablation_1_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _stage1Step = StageSteps.S9000_SCRAP_START;

            return true;
        }

        public bool Stage_2_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Ablation_1_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }

            _stage2Step = StageSteps.S9000_SCRAP_START;

            return true;
        }

        /// <summary>
        /// Scrap sub-sequence states; S0000_WAIT is 0, so a new instance starts idle without
        /// setting it.
        /// </summary>
        private enum StageSteps
        {
            S0000_WAIT = 0,
            S9000_SCRAP_START = 1,
            S9100_VACUUM_OFF = 2,
            S9110_DATA_SET = 3,
            S9999_SCRAP_END = 4,
        }
    }
}
