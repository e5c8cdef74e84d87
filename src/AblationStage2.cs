/*
 * Runs the second ablation stage: one Y axis carries two vacuum sub-stages, Stage1 and Stage2, and
 * each holds one panel whose Panel_Info record lives in Panel_Info_Manager. ExecuteStep is called
 * once per cycle. It runs the sub-stage processes and the scrap sub-sequences, then acts on the
 * unit mode: it resets in Stop, stops the step timer in Pause, homes the axis in Home, and in Auto
 * or Manual advances the main sequence. In Auto, ExecuteAuto picks the next job from the panel
 * records, and each Seq_ method acts only when Step holds one of its own values. The jobs are
 * load, panel ID read, fine align, ablation, plasma and unload; they call the fine_align, ablation
 * and plasma processes and wait on ablation_stage_1's Step. Panel records are read into locals,
 * edited, then written back through the Panel1 and Panel2 setters.
 */
namespace TALVIZO
{
    /// <summary>
    /// Passes MotorAxis.Ablation_Y_2 and the name "Ablation_Stage_2" to the base class, which
    /// supplies MotorY, Stage1, Stage2, UnitMode, the timers and the logging used here.
    /// </summary>
    public class AblationStage2 : AblationStage
    {
        /// <summary>
        /// Operator dialog created in S3310 when fine align fails. S3320 reads its Command_Type on
        /// every cycle until a choice is made. It stays null until the first failure.
        /// </summary>
        private Form_User_Command_Set _fineAlignUserCommand = null;

        /// <summary>
        /// Main sequence step. The Seq_ methods switch on it and ExecuteAuto sets it.
        /// </summary>
        private AblationStageSteps _step;
        /// <summary>
        /// Last step ExecuteStep has seen. When Step differs from it, sequenceChangedTime is
        /// restarted and the new step is logged, so sequenceChangedTime always measures time spent
        /// in the current step.
        /// </summary>
        private AblationStageSteps _oldStep;
        /// <summary>
        /// Step of the homing sequence that ExecuteHome runs.
        /// </summary>
        private AblationStageHomeSteps _homeStep;
        /// <summary>
        /// Scrap sub-sequence of sub-stage 1. Its default value is S0000_WAIT, the first member of
        /// StageSteps, so nothing runs until Picker_1_Scrap sets S9000_SCRAP_START.
        /// </summary>
        private StageSteps _stage1Step;
        private StageSteps _stage2Step;
        /// <summary>
        /// Counts failed or timed-out fine align attempts. It is reset at S3000 and when the
        /// operator chooses Retry, but not when Manual or Skip return to S3300.
        /// </summary>
        private int _fineAlignRetryCount;
        /// <summary>
        /// Set in S3310 and cleared by TmrUi_Tick once the dialog has been shown, so each created
        /// dialog is shown once.
        /// </summary>
        private bool _fineAlignCommandShowBit;

        /// <summary>
        /// True only while a panel is on the stage and the sequence waits in S6200 for the
        /// after-side handler to take it. That is the window in which the panel can be picked off.
        /// </summary>
        public bool IsPickEnable
        {
            get
            {
                if (IsExist && Step == AblationStageSteps.S6200_PANEL_EMPTY_CHECK) return true;
                else return false;
            }
        }
        /// <summary>
        /// True only while the stage is empty and the sequence waits in S1200 for the before-side
        /// handler to place a panel.
        /// </summary>
        public bool IsPlaceEnable
        {
            get
            {
                if (!IsExist && Step == AblationStageSteps.S1200_PANEL_EXIST_CHECK) return true;
                else return false;
            }
        }

        /// <summary>
        /// Maps sub-stage 1 to the Panel_Info_Names.Ablation_2_1 record at index 0. Edits to a
        /// record read from the getter are stored only when it is assigned back through the setter,
        /// and the sequence below always does that after an edit.
        /// </summary>
        public override Panel_Info Panel1
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_1, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.Ablation_2_1, value); }
        }
        /// <summary>
        /// Same mapping for sub-stage 2 through Panel_Info_Names.Ablation_2_2.
        /// </summary>
        public override Panel_Info Panel2
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_2, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.Ablation_2_2, value); }
        }

        /// <summary>
        /// Reads the load position parameter, turns the object into text and parses it as a double,
        /// then tests MotorY against it within Inposition_Offset. double.Parse throws
        /// FormatException if the stored value is not numeric text.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                object dobject;
                equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Load_Position, out dobject);
                double value = double.Parse(string.Format("{0}", dobject));

                return MotorY.Is_Inposition(value, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Same test as IsStayPosition, made against the unload position parameter. S6105 uses it
        /// to confirm the unload move.
        /// </summary>
        public bool IsUnloadPosition
        {
            get
            {
                object dobject;
                equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Unload_Position, out dobject);
                double value = double.Parse(string.Format("{0}", dobject));

                return MotorY.Is_Inposition(value, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// True only in S0000_WAIT, between jobs. A partly finished job does not count as ended.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == AblationStageSteps.S0000_WAIT) return true;
                else return false;
            }
        }

        /// <summary>
        /// Plain accessor with no side effects. Step changes are logged later, by ExecuteStep on
        /// its next call, and not here.
        /// </summary>
        public AblationStageSteps Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Windows Forms timer whose Tick runs on the UI message loop. Its only job here is to show
        /// the fine align dialog from that thread.
        /// </summary>
        System.Windows.Forms.Timer tmrUi = new System.Windows.Forms.Timer();

        /// <summary>
        /// Times each move or process phase. It is started and stopped around a phase, and its
        /// Seconds value is written to the tact log. Stop mode resets it through Init_Seq.
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();
        
        /// <summary>
        /// Sets both step fields to WAIT so the first ExecuteStep call sees no change. Then it
        /// wires the sub-stage I/O, the pause exceptions, the motor interlocks and the UI timer.
        /// </summary>
        public AblationStage2(Equipment equipment) : base(equipment, MotorAxis.Ablation_Y_2, "Ablation_Stage_2")
        {
            Step = AblationStageSteps.S0000_WAIT;
            _oldStep = AblationStageSteps.S0000_WAIT;
            
            // Binds each sub-stage to its two vacuum valves, two blow valves, two vacuum sensors
            // and two alarms. MonitoringStatus raises the same alarm codes on its own check.
            Stage1.Initialize(OutputData.Ablation_Stage_3_1_Vaccum_On_Sol_Valve, OutputData.Ablation_Stage_3_2_Vaccum_On_Sol_Valve, OutputData.Ablation_Stage_3_1_Blow_On_Sol_Valve, OutputData.Ablation_Stage_3_2_Blow_On_Sol_Valve, InputData.Ablation_Stage_3_1_Vaccum_On_Check, InputData.Ablation_Stage_3_2_Vaccum_On_Check, En_Alarm_List.AL_0684_ABLATION_STAGE_3_1_VACUUM_ON_CHECK, En_Alarm_List.AL_0685_ABLATION_STAGE_3_2_VACUUM_ON_CHECK);
            Stage2.Initialize(OutputData.Ablation_Stage_4_1_Vaccum_On_Sol_Valve, OutputData.Ablation_Stage_4_2_Vaccum_On_Sol_Valve, OutputData.Ablation_Stage_4_1_Blow_On_Sol_Valve, OutputData.Ablation_Stage_4_2_Blow_On_Sol_Valve, InputData.Ablation_Stage_4_1_Vaccum_On_Check, InputData.Ablation_Stage_4_2_Vaccum_On_Check, En_Alarm_List.AL_0686_ABLATION_STAGE_4_1_VACUUM_ON_CHECK, En_Alarm_List.AL_0687_ABLATION_STAGE_4_2_VACUUM_ON_CHECK);
            
            // A machine pause is not taken while Step is one of these nine position-check steps.
            // The Y move already commanded then finishes and is checked, and the pause takes
            // effect once the step has moved on.
            pauseDisableList.Add(AblationStageSteps.S1105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S2105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S3105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S3205_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S4105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S4205_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S5105_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S5205_POSITION_CHECK);
            pauseDisableList.Add(AblationStageSteps.S6105_POSITION_CHECK);

            // MotorY calls these delegates before a jog and before a move, and a true result means
            // interlocked. The jog delegate ignores its direction argument.
            MotorY.Check_Jog_Interlock = new System.Func<bool, bool>(Jog_Interlock);
            MotorY.Check_Move_Interlock = new System.Func<bool>(Move_Interlock);

            tmrUi.Tick += TmrUi_Tick;
            // 5 * 1000 ms, so the dialog appears up to five seconds after S3310 creates it.
            tmrUi.Interval = 5 * 1000;
            tmrUi.Start();
        }

        /// <summary>
        /// Returns true, blocking the move, when the door is open and the user is not at Master
        /// level. Jog_Interlock applies the same rule.
        /// </summary>
        private bool Move_Interlock()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened) return true;

            return false;
        }
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened) return true;

            return false;
        }

        /// <summary>
        /// Shows the pending dialog, then clears the flag so later ticks do nothing until S3310
        /// creates a new one.
        /// </summary>
        private void TmrUi_Tick(object sender, System.EventArgs e)
        {
            if (_fineAlignCommandShowBit && _fineAlignUserCommand != null)
            {
                _fineAlignUserCommand.Show();
                _fineAlignCommandShowBit = false;
            }
        }
        /// <summary>
        /// Called on every cycle in Stop mode. It returns the main and home sequences to WAIT and
        /// resets Tact_Move. The scrap steps and the retry count are left as they are.
        /// </summary>
        public void Init_Seq()
        {
            Step = AblationStageSteps.S0000_WAIT;
            _homeStep = AblationStageHomeSteps.S0000_WAIT;
            Tact_Move.Reset();
        }
        /// <summary>
        /// Runs only from WAIT and picks one job by priority. The order is panel ID read, then fine
        /// align, then ablation, then plasma, then unload; an empty stage goes to load. Each test
        /// looks only at sub-stages that hold a panel, and the matching Mode flag bypasses a stage.
        /// Example: both panels present, both IDs read, Panel2.Fine_Align_Ack false: Step becomes
        /// S3000. Ablation and plasma need Ablation_Run, so a panel the operator skipped at fine
        /// align goes on to unload.
        /// </summary>
        public void ExecuteAuto()
        {
            if (Step == AblationStageSteps.S0000_WAIT)
            {
                if (IsExist)
                {
                    // A panel still counts as unread while its IsPanelIdReadWorked is false. S2000
                    // is chosen again after each read until both present panels are marked read.
                    if (!equipment.Mode.Cell_Id_Bcr_Skip && ((Stage1.IsExist && !Panel1.IsPanelIdReadWorked) || (Stage2.IsExist && !Panel2.IsPanelIdReadWorked)))
                    {
                        Step = AblationStageSteps.S2000_PANEL_ID_READ_START;
                    }
                    else if (!equipment.Mode.Fine_Align_Skip && ((Stage1.IsExist && !Panel1.Fine_Align_Ack) || (Stage2.IsExist && !Panel2.Fine_Align_Ack)))
                    {
                        Step = AblationStageSteps.S3000_FINE_ALIGN_START;
                    }
                    else if (!equipment.Mode.Ablation_Skip && ((Stage1.IsExist && !Panel1.IsAblationWorked && Panel1.Ablation_Run) || (Stage2.IsExist && !Panel2.IsAblationWorked && Panel2.Ablation_Run)))
                    {
                        Step = AblationStageSteps.S4000_ABLATION_START;
                    }
                    else if (!equipment.Mode.Plasma_Skip && ((Stage1.IsExist && !Panel1.IsPlasmaWorked && Panel1.Ablation_Run) || (Stage2.IsExist && !Panel2.IsPlasmaWorked && Panel2.Ablation_Run)))
                    {
                        Step = AblationStageSteps.S5000_PLASMA_START;
                    }
                    else
                    {
                        Step = AblationStageSteps.S6000_PANEL_UNLOAD_START;
                    }
                }
                else
                {
                    Step = AblationStageSteps.S1000_PANEL_LOAD_START;
                }
            }
        }

        /// <summary>
        /// In Auto or Manual, raises a vacuum alarm for any valve that is on while its sensor is
        /// off. A sub-stage is only checked when its own process reports IsWorkEnd. The door check
        /// after that runs in every mode.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                if (Stage1.IsWorkEnd)
                {
                    if (Stage1.VacuumSol1On)
                    {
                        if (!Stage1.IsVacuum1Sensor)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0684_ABLATION_STAGE_3_1_VACUUM_ON_CHECK);
                    }

                    if (Stage1.VacuumSol2On)
                    {
                        if (!Stage1.IsVacuum2Sensor) 
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0685_ABLATION_STAGE_3_2_VACUUM_ON_CHECK);
                    }
                }

                if (Stage2.IsWorkEnd) 
                {
                    if (Stage2.VacuumSol1On)
                    {
                        if (!Stage2.IsVacuum1Sensor)
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0686_ABLATION_STAGE_4_1_VACUUM_ON_CHECK);
                    }
                    
                    if (Stage2.VacuumSol2On)
                    {
                        if (!Stage2.IsVacuum2Sensor) 
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0687_ABLATION_STAGE_4_2_VACUUM_ON_CHECK);
                    }
                }
            }

            // Stops a Y move in progress when the door is open for a user below Master, which
            // matches the interlock delegates set in the constructor.
            if(equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorY.MotionComplete)
                {
                    MotorY.Move_Stop(300);
                }
            }
        }
        /// <summary>
        /// Per-cycle entry point. The mode chosen by UnitMode decides which sequence runs.
        /// </summary>
        public override void ExecuteStep()
        {
            // Logging and restarting the timer here, before any Seq_ call, means a step set in the
            // previous cycle is timed from this cycle.
            if (_oldStep != Step)
            {                
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // The sub-stage processes and scrap sequences run before the mode switch, so they
            // advance in Stop, Pause and Home as well.
            Stage1.ExecuteProcess();
            Stage2.ExecuteProcess();
            
            Seq_Stage1Step();
            Seq_Stage2Step();

            // Stop resets the sequences and TactTime2 and clears the home flag, so the next Home
            // mode homes the axis again.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                equipment.process.TactTime2.Reset();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // Pausing the step timer keeps time spent paused out of the Vision_Timeout test in
                // S3300.
                sequenceChangedTime.Stop();
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                if(!IsHomeComplete) ExecuteHome();
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                sequenceChangedTime.Start();
                // When the equipment pauses, this unit follows unless its step is in
                // pauseDisableList. In that case it keeps running and pauses on a later cycle. The
                // return skips this cycle's steps.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                // Manual mode skips ExecuteAuto, so from WAIT nothing starts and only a step
                // already in progress continues.
                if (UnitMode == En_Equipment_Mode.Auto) ExecuteAuto();
                
                // Each Seq_ method acts only on its own step values. A start step chosen by
                // ExecuteAuto is therefore handled in the same cycle.
                Seq_Load();
                Seq_PanelIdRead();
                Seq_FineAlign();
                Seq_Ablation();
                Seq_Plasma();
                Seq_Unload();
            }
        }

        /// <summary>
        /// Homing runs one state per cycle: check the axis, home it, wait at least one second for
        /// IsHomed, move to the load position, wait one second, check the position, then mark home
        /// complete. An alarm does not change _homeStep, so the failing check repeats until the
        /// cause clears.
        /// </summary>
        private void ExecuteHome()
        {
            switch (_homeStep)
            {
                case AblationStageHomeSteps.S0000_WAIT: _homeStep = AblationStageHomeSteps.S1000_STATUS_CHECK; break;
                case AblationStageHomeSteps.S1000_STATUS_CHECK:
                    // An error stop is checked before power, so an axis that has both raises only
                    // AL_0301.
                    if (MotorY.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0301_ABLATION_Y_2_ERROR_STOP);
                        break;
                    }
                    else if (!MotorY.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0300_ABLATION_Y_2_POWER_OFF);
                        break;
                    }
                    else
                    {
                        _homeStep = AblationStageHomeSteps.S2000_Y_HOME_START;
                        break;
                    }
                case AblationStageHomeSteps.S2000_Y_HOME_START:
                    // Home() returning false leaves the step in S2000, and the command is tried
                    // again next cycle.
                    if (MotorY.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = AblationStageHomeSteps.S2100_Y_HOME_CHECK;
                    }
                    break;
                case AblationStageHomeSteps.S2100_Y_HOME_CHECK:
                    // IsHomed is not read during the first second after the home command.
                    if (homeCheckedTime.Seconds < 1) break;

                    if (!MotorY.IsHomed) 
                    {
                        // While Homing is still true an error stop is not alarmed; the step just
                        // waits for IsHomed.
                        if (!MotorY.Homing && MotorY.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0301_ABLATION_Y_2_ERROR_STOP);
                        }
                        break;
                    }
                    
                    _homeStep = AblationStageHomeSteps.S3000_MOVE_LOAD_POSITION; 
                    break;
                case AblationStageHomeSteps.S3000_MOVE_LOAD_POSITION:
                    // Uses the same load position and velocity parameters as S1100, so a homed
                    // stage ends where loading expects it.
                    if (Move_Y_Load_Position())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = AblationStageHomeSteps.S3100_POSITION_CHECK;
                    }
                    break;
                case AblationStageHomeSteps.S3100_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1) break;
                    if (MotorY.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0301_ABLATION_Y_2_ERROR_STOP);
                    }
                    else if (MotorY.MotionComplete)
                    {
                        // If the move has finished but the axis is not within the in-position
                        // range, the interlock message is added and the step stays in S3100.
                        if (IsStayPosition)
                            _homeStep = AblationStageHomeSteps.S9999_END;
                        else
                        {
                            Interlock_Manager.Add_Interlock_Msg("Ablation Stage 2 Home can't run.", "Ablation Stage Y 2 is not load position.");
                        }
                    }
                    break;
                // Once isHomeComplete is set, ExecuteStep stops calling ExecuteHome until Stop
                // clears the flag.
                case AblationStageHomeSteps.S9999_END: 
                    isHomeComplete = true;
                    _homeStep = AblationStageHomeSteps.S0000_WAIT; 
                    break;
            }
        }
        /// <summary>
        /// Moves to the load position, checks it, then waits for a panel with both before-side
        /// pickers up. TactTime2 starts when the panel arrives.
        /// </summary>
        private void Seq_Load()
        {
            switch (Step)
            {
                case AblationStageSteps.S1000_PANEL_LOAD_START:
                    Step = AblationStageSteps.S1100_MOVE_STAY_POSITION;
                    break;
                case AblationStageSteps.S1100_MOVE_STAY_POSITION:
                    // A false return means the move was not accepted, for example by the
                    // interlock, and it is tried again next cycle.
                    if (Move_Y_Load_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Loading Position [Start]");
                        Step = AblationStageSteps.S1105_POSITION_CHECK;
                    }
                    break;
                case AblationStageSteps.S1105_POSITION_CHECK:
                    // Waits for MotionComplete, then checks the position. If it is off, the step
                    // goes back to S1100 and the move is sent again; the number of attempts has no
                    // limit.
                    if (MotorY.MotionComplete)
                    {
                        if (IsStayPosition)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 2, Loading Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Loading Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S1200_PANEL_EXIST_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S1100_MOVE_STAY_POSITION;
                        }
                    }
                    break;
                case AblationStageSteps.S1200_PANEL_EXIST_CHECK:
                    // Requires both pickers of the before-side handler 2 to be up as well as a
                    // panel present, so the stage does not leave while a picker is down.
                    if (IsExist && equipment.before.Handler2.Picker1.IsUp && equipment.before.Handler2.Picker2.IsUp)
                    {
                        // TactTime2 runs from here until the panel leaves in S6200, so it covers
                        // the whole stay of one load.
                        equipment.process.TactTime2.Restart();
                        Step = AblationStageSteps.S1999_PANEL_LOAD_END;
                    }
                    break;
                case AblationStageSteps.S1999_PANEL_LOAD_END:
                    Tact_Move.Stop();
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }
        
        /// <summary>
        /// Moves under the code reader, waits for stage 1 to leave its ID read and fine align
        /// range, then asks fine_align to read the panel IDs.
        /// </summary>
        private void Seq_PanelIdRead()
        {
            switch (Step)
            {
                case AblationStageSteps.S2000_PANEL_ID_READ_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, Panel ID Position [Start]");
                    Step = AblationStageSteps.S2100_MOVE_STAGE_BCR_POSITION;
                    break;
                case AblationStageSteps.S2100_MOVE_STAGE_BCR_POSITION:
                    // Moves to the recipe's Ablation_MCR_2_Y with velocity argument 500. A false
                    // return retries next cycle.
                    if (MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_2_Y, 500))
                    {
                        Step = AblationStageSteps.S2105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S2105_POSITION_CHECK:
                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Ablation_MCR_2_Y, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 2, Panel ID Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Panel ID Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            // S2100_FINE_ALIGN_STATUS_CHECK is a different member from
                            // S2100_MOVE_STAGE_BCR_POSITION even though both start with S2100.
                            Step = AblationStageSteps.S2100_FINE_ALIGN_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S2100_MOVE_STAGE_BCR_POSITION;
                        }
                    }
                    break;
                case AblationStageSteps.S2100_FINE_ALIGN_STATUS_CHECK:
                    // This step waits while ablation stage 1 reads its panel ID or fine aligns. The
                    // test depends on the numeric order of the AblationStageSteps values, so
                    // reordering that enum changes which steps block here.
                    if ((AblationStageSteps.S2300_READ_BCR_START <= equipment.process.ablation_stage_1.Step && equipment.process.ablation_stage_1.Step <= AblationStageSteps.S3999_FINE_ALIGN_END)) break;

                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, Panel ID Reading [Start]");

                    Step = AblationStageSteps.S2300_READ_BCR_START;
                    break;

                case AblationStageSteps.S2300_READ_BCR_START:
                    // Waits until fine_align accepts the request for this stage.
                    if (equipment.process.fine_align.Stage2PanelIdReadStart())
                    {
                        Step = AblationStageSteps.S2310_READ_BCR_WAIT;                    
                    }
                    break;

                case AblationStageSteps.S2310_READ_BCR_WAIT:
                    // Only the end of fine_align's work is checked here. Whether the IDs were read
                    // is decided again by ExecuteAuto from IsPanelIdReadWorked.
                    if (equipment.process.fine_align.IsWorkEnd)
                    {
                        Step = AblationStageSteps.S2999_PANEL_ID_READ_END;
                    }
                    break;

                case AblationStageSteps.S2999_PANEL_ID_READ_END:
                    Tact_Move.Stop();
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, Panel ID Reading [End]");
                    equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Panel ID Reading [Tact : {0} (sec)]", Tact_Move.Seconds));
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }
        
        /// <summary>
        /// Visits the left vision position, then the right one, and judges both results in S3300.
        /// Failures retry up to Vision_Retry_Count times, then an operator dialog in S3310 and
        /// S3320 decides the outcome.
        /// </summary>
        private void Seq_FineAlign()
        {
            switch (Step)
            {
                case AblationStageSteps.S3000_FINE_ALIGN_START:
                    Tact_Move.Start();
                    // Starts a new attempt count for this fine align job.
                    _fineAlignRetryCount = 0;
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, FineAlign [Start]");
                    Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                    break;
                case AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION:
                    // Same move-then-check pattern as the other positions. An off-position result
                    // sends the move again.
                    if (MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Left_Y, 500))
                    {
                        Step = AblationStageSteps.S3105_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S3105_POSITION_CHECK:
                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Left_Y, equipment.Setting.Inposition_Offset))
                            Step = AblationStageSteps.S3110_FINE_ALIGN_LEFT_START;
                        else
                            Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                    }
                    break;
                case AblationStageSteps.S3110_FINE_ALIGN_LEFT_START:
                    // The left vision request is held while ablation stage 1's step lies
                    // numerically between these two AblationStageSteps values. The test relies on
                    // that enum's ordering.
                    if (AblationStageSteps.S3120_FINE_ALIGN_LEFT_WAIT <= equipment.process.ablation_stage_1.Step && equipment.process.ablation_stage_1.Step <= AblationStageSteps.S3999_FINE_ALIGN_END) break;

                    // Goes to S3120 only after fine_align accepts the left request.
                    if (equipment.process.fine_align.Stage2FineAlignLeftStart())
                    {
                        Step = AblationStageSteps.S3120_FINE_ALIGN_LEFT_WAIT;
                    }
                    break;
                case AblationStageSteps.S3120_FINE_ALIGN_LEFT_WAIT:
                    // Moves on to the right side once fine_align has finished the left request.
                    if (equipment.process.fine_align.IsWorkEnd)
                    {
                        Step = AblationStageSteps.S3200_MOVE_STAGE_FINE_ALIGN_RIGHT_POSITION;
                    }
                    break;
                case AblationStageSteps.S3200_MOVE_STAGE_FINE_ALIGN_RIGHT_POSITION:
                    if (MotorY.Move_Absolute_Pos(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Right_Y, 500))
                    {
                        Step = AblationStageSteps.S3205_POSITION_CHECK;
                    }
                    break;

                case AblationStageSteps.S3205_POSITION_CHECK:
                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(equipment.Cur_Main_Recipe.vision_info.Fine_Align_2_Right_Y, equipment.Setting.Inposition_Offset))
                            Step = AblationStageSteps.S3210_FINE_ALIGN_RIGHT_START;
                        else
                            Step = AblationStageSteps.S3200_MOVE_STAGE_FINE_ALIGN_RIGHT_POSITION;
                    }
                    break;
                // The right request has no stage 1 range test; the only wait on stage 1 in this
                // job is the one before the left request.
                case AblationStageSteps.S3210_FINE_ALIGN_RIGHT_START:
                    if (equipment.process.fine_align.Stage2FineAlignRightStart())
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
                // A side counts as settled if it has no panel or already has a good result. The
                // step goes on once each side is settled or has its vision Ack bit set. Unsettled
                // results are then recorded. If both sides are good, the offsets are read and the
                // mark distance is checked; otherwise the attempt is counted and retried. If no
                // Ack arrives, the Vision_Timeout branch applies.
                case AblationStageSteps.S3300_FINE_ALIGN_CHECK:
                    object dobject;
                    Panel_Info panel1Info = Panel1;
                    Panel_Info panel2Info = Panel2;

                    bool leftAckCheck = !Stage1.IsExist || panel1Info.Fine_Align_Result;
                    bool rightAckCheck = !Stage2.IsExist || panel2Info.Fine_Align_Result;
                    // Tolerance band around the recipe mark distance. Example: distance 50.0 and
                    // offset range 0.2 give min 49.8 and max 50.2, so a measured 50.25 is
                    // rejected.
                    double maxDistance = equipment.Cur_Main_Recipe.vision_info.Fine_Align_Mark_Distance + equipment.Setting.Fine_Align_Mark_Offset_Range;
                    double minDistance = equipment.Cur_Main_Recipe.vision_info.Fine_Align_Mark_Distance - equipment.Setting.Fine_Align_Mark_Offset_Range;

                    if ((leftAckCheck || equipment.sm.Get_Bit(Vision_Address.Fine_Align_Left_Ack)) && (rightAckCheck || equipment.sm.Get_Bit(Vision_Address.Fine_Align_Right_Ack)))
                    {
                        // Only sides without a good result are updated, so a side that passed
                        // earlier keeps its stored values when the other side is retried.
                        if (Stage1.IsExist && !panel1Info.Fine_Align_Result)
                        {
                            panel1Info.Fine_Align_Ack = true;
                            panel1Info.Fine_Align_Result = equipment.sm.Get_Bit(Vision_Address.Fine_Align_Left_Result);

                            equipment.Write_Exception_Log(string.Format("Fine Align Result Left {0}", panel1Info.Fine_Align_Result));
                            Panel1 = panel1Info;
                            // The check is recomputed from the new result, so a failed left read
                            // makes leftAckCheck false and leads to the retry branch below.
                            leftAckCheck = !Stage1.IsExist || panel1Info.Fine_Align_Result;
                        }

                        if (Stage2.IsExist && !panel2Info.Fine_Align_Result)
                        {
                            panel2Info.Fine_Align_Ack = true;
                            panel2Info.Fine_Align_Result = equipment.sm.Get_Bit(Vision_Address.Fine_Align_Right_Result);

                            equipment.Write_Exception_Log(string.Format("Fine Align Result Right {0}", panel2Info.Fine_Align_Result));
                            Panel2 = panel2Info;
                            rightAckCheck = !Stage2.IsExist || panel2Info.Fine_Align_Result;
                        }

                        if (leftAckCheck && rightAckCheck)
                        {
                            // Offsets are read only for panels that will be ablated. A panel with
                            // Ablation_Run false keeps its earlier values and is not distance
                            // checked.
                            if (Stage1.IsExist && panel1Info.Fine_Align_Result && panel1Info.Ablation_Run)
                            {
                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Offset_X, out dobject);
                                panel1Info.Fine_Align_X_Offset = double.Parse(dobject.ToString());
                                // Rounds to three decimals by formatting and parsing. Example:
                                // 0.12349 becomes "0.123" and then 0.123.
                                panel1Info.Fine_Align_X_Offset = double.Parse(panel1Info.Fine_Align_X_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Offset_Y, out dobject);
                                panel1Info.Fine_Align_Y_Offset = double.Parse(dobject.ToString());
                                panel1Info.Fine_Align_Y_Offset = double.Parse(panel1Info.Fine_Align_Y_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Offset_T, out dobject);
                                panel1Info.Fine_Align_T_Offset = double.Parse(dobject.ToString());
                                panel1Info.Fine_Align_T_Offset = double.Parse(panel1Info.Fine_Align_T_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Left_Mark_Distance, out dobject);
                                panel1Info.Fine_Align_Distatnce = double.Parse(dobject.ToString());

                                Panel1 = panel1Info;
                            }

                            if (Stage2.IsExist && panel2Info.Fine_Align_Result && panel2Info.Ablation_Run)
                            {
                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Offset_X, out dobject);
                                panel2Info.Fine_Align_X_Offset = double.Parse(dobject.ToString());
                                panel2Info.Fine_Align_X_Offset = double.Parse(panel2Info.Fine_Align_X_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Offset_Y, out dobject);
                                panel2Info.Fine_Align_Y_Offset = double.Parse(dobject.ToString());
                                panel2Info.Fine_Align_Y_Offset = double.Parse(panel2Info.Fine_Align_Y_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Offset_T, out dobject);
                                panel2Info.Fine_Align_T_Offset = double.Parse(dobject.ToString());
                                panel2Info.Fine_Align_T_Offset = double.Parse(panel2Info.Fine_Align_T_Offset.ToString("F3"));

                                equipment.sm.Get_Value(Vision_Address.Fine_Align_Right_Mark_Distance, out dobject);
                                panel2Info.Fine_Align_Distatnce = double.Parse(dobject.ToString());

                                Panel2 = panel2Info;
                            }

                            double leftDistance = panel1Info.Fine_Align_Distatnce;
                            double rightDistance = panel2Info.Fine_Align_Distatnce;
                            // Either side outside the band fails the job. Each failing side is
                            // marked failed and reported on its own, then the operator is asked.
                            if ((Stage1.IsExist && panel1Info.Ablation_Run && (leftDistance < minDistance || maxDistance < leftDistance)) ||
                                (Stage2.IsExist && panel2Info.Ablation_Run && (rightDistance < minDistance || maxDistance < rightDistance)))
                            {
                                if (Stage1.IsExist && panel1Info.Ablation_Run && (leftDistance < minDistance || maxDistance < leftDistance))
                                {
                                    panel1Info.Fine_Align_Result = false;
                                    Panel1 = panel1Info;
                                    equipment.Write_Exception_Log(string.Format("Fine Align Distance Error, Distance : {0}, Min : {1} Max : {2}", leftDistance, minDistance, maxDistance));
                                    Interlock_Manager.Add_Interlock_Msg("Ablation 2-1 Fine Align Distance Error", string.Format("Distance : {0}, Min : {1} Max : {2}", leftDistance, minDistance, maxDistance));
                                }
                                if (Stage2.IsExist && panel2Info.Ablation_Run && (rightDistance < minDistance || maxDistance < rightDistance))
                                {
                                    panel2Info.Fine_Align_Result = false;
                                    Panel2 = panel2Info;
                                    equipment.Write_Exception_Log(string.Format("Fine Align Distance Error, Distance : {0}, Min : {1} Max : {2}", rightDistance, minDistance, maxDistance));
                                    Interlock_Manager.Add_Interlock_Msg("Ablation 2-2 Fine Align Distance Error", string.Format("Distance : {0}, Min : {1} Max : {2}", rightDistance, minDistance, maxDistance));
                                }
                                
                                Step = AblationStageSteps.S3310_USER_COMMAND_START;
                            }
                            else
                            {
                                Step = AblationStageSteps.S3999_FINE_ALIGN_END;
                            }
                        }
                        else
                        {
                            // A reported failure on either side. With Vision_Retry_Count 3,
                            // failures one and two restart from the left move and the third goes
                            // to the operator.
                            _fineAlignRetryCount++;

                            if (_fineAlignRetryCount >= equipment.Setting.Vision_Retry_Count)
                            {
                                Step = AblationStageSteps.S3310_USER_COMMAND_START;
                            }
                            else
                            {
                                Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                            }
                        }
                    }
                    else
                    {
                        // No Ack has arrived yet. sequenceChangedTime measures time in S3300 only,
                        // since it restarts on each step change and stops while paused. After
                        // Vision_Timeout seconds the attempt counts as a timeout.
                        if (sequenceChangedTime.Seconds > equipment.Setting.Vision_Timeout)
                        {
                            _fineAlignRetryCount++;

                            // A count above the limit happens when S3300 is entered again with the
                            // count already at the limit, as after Manual. The step then stays in
                            // S3300, the count rises on every cycle, and the operator is asked
                            // only once Minute exceeds 5.
                            if (_fineAlignRetryCount > equipment.Setting.Vision_Retry_Count)
                            {
                                if (sequenceChangedTime.Minute > 5)
                                {
                                    Step = AblationStageSteps.S3310_USER_COMMAND_START;
                                }
                            }
                            else if (_fineAlignRetryCount == equipment.Setting.Vision_Retry_Count)
                            {
                                Step = AblationStageSteps.S3310_USER_COMMAND_START;
                            }
                            else
                            {
                                Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                            }
                        }
                    }
                    break;
                // Raises an alarm for each present side without a good result. It then creates the
                // dialog and sets the flag that tells the UI timer to show it.
                case AblationStageSteps.S3310_USER_COMMAND_START:
                    if (Stage1.IsExist && !Panel1.Fine_Align_Result)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0884_FINE_ALIGN_LEFT_ERROR);
                    }
                    if (Stage2.IsExist && !Panel2.Fine_Align_Result)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0885_FINE_ALIGN_RIGHT_ERROR);
                    }
                    _fineAlignUserCommand = new Form_User_Command_Set("Ablation 2 Fine Align", true);
                    _fineAlignCommandShowBit = true;
                    Step = AblationStageSteps.S3320_USER_COMMAND_WAIT;
                    break;
                // Polled on every cycle until the operator chooses. Each choice tells the align
                // vision which side it applies to: 0 for left, 1 for right, with the command
                // number 0 to 4 for Scrap, Retry, Skip, Pass and Manual. Only sides present
                // without a good result are acted on.
                case AblationStageSteps.S3320_USER_COMMAND_WAIT:
                    Panel_Info panel1Info1 = Panel1;
                    Panel_Info panel2Info1 = Panel2;

                    // Scrap replaces the failed side's record with a new Panel_Info and ends the
                    // job.
                    if (_fineAlignUserCommand.Command_Type == En_User_Command.Scrap)
                    {
                        if (Stage1.IsExist && !panel1Info1.Fine_Align_Result)
                        {
                            Panel1 = new Panel_Info();
                            equipment.Align_vision.Send_Fine_Align_Command(0, 0, panel1Info1.Tray_Num, panel1Info1.Panel_Num, panel1Info1.Panel_ID);
                        }

                        if (Stage2.IsExist && !panel2Info1.Fine_Align_Result)
                        {
                            Panel2 = new Panel_Info();
                            equipment.Align_vision.Send_Fine_Align_Command(0, 1, panel2Info1.Tray_Num, panel2Info1.Panel_Num, panel2Info1.Panel_ID);
                        }
                        
                        Step = AblationStageSteps.S3999_FINE_ALIGN_END;
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Retry)
                    {
                        if (Stage1.IsExist && !panel1Info1.Fine_Align_Result)
                        {
                            equipment.Align_vision.Send_Fine_Align_Command(1, 0, panel1Info1.Tray_Num, panel1Info1.Panel_Num, panel1Info1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel2Info1.Fine_Align_Result)
                        {
                            equipment.Align_vision.Send_Fine_Align_Command(1, 1, panel2Info1.Tray_Num, panel2Info1.Panel_Num, panel2Info1.Panel_ID);
                        }
                        _fineAlignRetryCount = 0;
                        Step = AblationStageSteps.S3100_MOVE_STAGE_FINE_ALIGN_LEFT_POSITION;
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Skip)
                    {
                        
                        if (Stage1.IsExist && !panel1Info1.Fine_Align_Result)
                        {
                            panel1Info1.Fine_Align_Ack = true;
                            panel1Info1.Fine_Align_Result = true;
                            panel1Info1.Ablation_Run = false;

                            Panel1 = panel1Info1;
                            equipment.Align_vision.Send_Fine_Align_Command(2, 0, panel1Info1.Tray_Num, panel1Info1.Panel_Num, panel1Info1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel2Info1.Fine_Align_Result)
                        {
                            panel2Info1.Fine_Align_Ack = true;
                            panel2Info1.Fine_Align_Result = true;
                            panel2Info1.Ablation_Run = false;

                            Panel2 = panel2Info1;
                            equipment.Align_vision.Send_Fine_Align_Command(2, 1, panel2Info1.Tray_Num, panel2Info1.Panel_Num, panel2Info1.Panel_ID);
                        }

                        Step = AblationStageSteps.S3300_FINE_ALIGN_CHECK;
                        
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Pass )
                    {
                        if (Stage1.IsExist && !panel1Info1.Fine_Align_Result)
                        {
                            panel1Info1.Fine_Align_Ack = true;
                            Panel1 = panel1Info1;
                            equipment.Align_vision.Send_Fine_Align_Command(3, 0, panel1Info1.Tray_Num, panel1Info1.Panel_Num, panel1Info1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel2Info1.Fine_Align_Result)
                        {
                            panel2Info1.Fine_Align_Ack = true;
                            Panel2 = panel2Info1;
                            equipment.Align_vision.Send_Fine_Align_Command(3, 1, panel2Info1.Tray_Num, panel2Info1.Panel_Num, panel2Info1.Panel_ID);
                        }

                        Step = AblationStageSteps.S3999_FINE_ALIGN_END;
                    }
                    else if (_fineAlignUserCommand.Command_Type == En_User_Command.Manual)
                    {
                        if (Stage1.IsExist && !panel1Info1.Fine_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Left_Result, false);
                            equipment.Align_vision.Send_Fine_Align_Command(4, 0, panel1Info1.Tray_Num, panel1Info1.Panel_Num, panel1Info1.Panel_ID);
                        }
                        if (Stage2.IsExist && !panel2Info1.Fine_Align_Result)
                        {
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Right_Ack, false);
                            equipment.sm.Set_Bit(Vision_Address.Fine_Align_Right_Result, false);
                            equipment.Align_vision.Send_Fine_Align_Command(4, 1, panel2Info1.Tray_Num, panel2Info1.Panel_Num, panel2Info1.Panel_ID);
                        }
                        
                        Step = AblationStageSteps.S3300_FINE_ALIGN_CHECK;
                    }

                    break;
                // Closes the fine align timing. If either stage 1 sub-stage is in use, it asks
                // fine_align to move stage 1 to its wait position before going back to WAIT.
                case AblationStageSteps.S3999_FINE_ALIGN_END:
                    Tact_Move.Stop();
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, FineAlign [End]");
                    equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, FineAlign [Tact : {0} (sec)]", Tact_Move.Seconds));

                    if (!equipment.Mode.Ablation_Stage_1_1_Skip || !equipment.Mode.Ablation_Stage_1_2_Skip)
                        equipment.process.fine_align.Stage1WaitPositionMove();
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Ablates the left panel first if it needs it, then the right one. Each Y target is the
        /// panel's fine align Y offset plus the recipe scanner position and the panel-type offset,
        /// rounded to three decimals.
        /// </summary>
        private void Seq_Ablation()
        {
            switch (Step)
            {
                case AblationStageSteps.S4000_ABLATION_START:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Position [Start]");

                    // A side is ablated only if present, not yet ablated and marked Ablation_Run;
                    // if neither qualifies the job ends at once.
                    if (Stage1.IsExist && !Panel1.IsAblationWorked && Panel1.Ablation_Run)
                    {
                        Step = AblationStageSteps.S4100_MOVE_STAGE_ABLATION_LEFT_POSITION;
                    }
                    else if (Stage2.IsExist && !Panel2.IsAblationWorked && Panel2.Ablation_Run)
                    {
                        Step = AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION;
                    }
                    else
                    {
                        Step = AblationStageSteps.S4999_ABLATION_END;
                    }
                    break;
                case AblationStageSteps.S4100_MOVE_STAGE_ABLATION_LEFT_POSITION:
                    // Example: offset 0.0124, Scanner_Y_B1 120.5 and Scanner_Offset_Y_B1 0.3 give
                    // 120.8124, which is rounded to 120.812.
                    double ablationLeftYPos = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_B1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_B1;
                    ablationLeftYPos = double.Parse(ablationLeftYPos.ToString("F3"));

                    if (MotorY.Move_Absolute_Pos(ablationLeftYPos, 500))
                    {
                        Step = AblationStageSteps.S4105_POSITION_CHECK;
                    }
                    break;
                case AblationStageSteps.S4105_POSITION_CHECK:
                    // The target is recomputed each cycle with the same formula, so it matches the
                    // commanded position while Panel1 and the recipe are unchanged.
                    double ablationLeftYTarget = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_B1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_B1;
                    ablationLeftYTarget = double.Parse(ablationLeftYTarget.ToString("F3"));
                    
                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(ablationLeftYTarget, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Ablation Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S4110_ABLATION_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S4100_MOVE_STAGE_ABLATION_LEFT_POSITION;
                        }
                    }
                    break;
                case AblationStageSteps.S4110_ABLATION_STATUS_CHECK:
                    // The left ablation waits until the ablation process is back in WAIT and
                    // ablation stage 1 is outside its laser range. That range test depends on the
                    // numeric order of AblationStageSteps; it leaves out stage 1's S4110, which
                    // waits on this stage, so the two stages never wait on each other there.
                    if (equipment.process.ablation.Step != AblationSteps.S0000_WAIT 
                        || (AblationStageSteps.S4120_ABLATION_LEFT_START <= equipment.process.ablation_stage_1.Step && equipment.process.ablation_stage_1.Step <= AblationStageSteps.S4999_ABLATION_END)) break;

                    Step = AblationStageSteps.S4120_ABLATION_LEFT_START;
                    break;
                case AblationStageSteps.S4120_ABLATION_LEFT_START:
                    // Goes to S4130 only after the ablation process accepts the B1 request.
                    if (equipment.process.ablation.StageB1AblationStart())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Start [Start]");
                        Step = AblationStageSteps.S4130_ABLATION_WAIT;
                    }
                    break;
                case AblationStageSteps.S4130_ABLATION_WAIT:
                    if (equipment.process.ablation.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Ablation Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        // After the left side, S4200 decides on its own whether the right side
                        // needs ablation.
                        Step = AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION;
                    }
                    break;
                case AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION:
                    // StageB2AblationStart is called as soon as the move is accepted, and its
                    // return value is ignored. S4210 then checks whether the ablation process left
                    // WAIT.
                    if (Stage2.IsExist && !Panel2.IsAblationWorked && Panel2.Ablation_Run)
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Position [Start]");
                        double ablationRightYPos = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_B2 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_B2;
                        ablationRightYPos = double.Parse(ablationRightYPos.ToString("F3"));

                        if (MotorY.Move_Absolute_Pos(ablationRightYPos, 500))
                        {
                            equipment.process.ablation.StageB2AblationStart();
                            Step = AblationStageSteps.S4205_POSITION_CHECK;
                        }
                    }
                    else
                    {
                        Step = AblationStageSteps.S4999_ABLATION_END;
                    }
                    break;
                // An off-position result returns to S4200, which restarts Tact_Move, sends the
                // move again and calls StageB2AblationStart again.
                case AblationStageSteps.S4205_POSITION_CHECK:
                    double ablationRightYTarget = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_B2 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_B2;
                    ablationRightYTarget = double.Parse(ablationRightYTarget.ToString("F3"));

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(ablationRightYTarget, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Ablation Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S4210_ABLATION_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S4200_MOVE_STAGE_ABLATION_RIGHT_POSITION;
                        }
                    }
                    break;
                // If the ablation process has left WAIT, the right request counts as started.
                // Otherwise StageB2AblationStart is called again on each cycle until it leaves
                // WAIT.
                case AblationStageSteps.S4210_ABLATION_STATUS_CHECK:
                    if (equipment.process.ablation.Step != AblationSteps.S0000_WAIT)
                    {
                        Step = AblationStageSteps.S4220_ABLATION_RIGHT_START;
                        break;
                    }
                    if (equipment.process.ablation.StageB2AblationStart())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Start [Start]");
                    }

                    break;
                // Passes straight to the wait step; the request was already made.
                case AblationStageSteps.S4220_ABLATION_RIGHT_START:
                    Step = AblationStageSteps.S4230_ABLATION_WAIT;
                    break;

                case AblationStageSteps.S4230_ABLATION_WAIT:
                    if (equipment.process.ablation.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Ablation Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = AblationStageSteps.S4999_ABLATION_END;
                    }
                    break;
                // If either stage 1 sub-stage is in use, asks the ablation process to move stage 1
                // to its wait position before returning to WAIT.
                case AblationStageSteps.S4999_ABLATION_END:
                    if (!equipment.Mode.Ablation_Stage_1_1_Skip || !equipment.Mode.Ablation_Stage_1_2_Skip)
                        equipment.process.ablation.Stage1WaitPositionMove();
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Visits the left plasma position and then the right one. Once S5000 is entered, both
        /// sides are run with no check of which panels are present. Each Y target is the panel's
        /// fine align Y offset plus the recipe plasma position, rounded to three decimals.
        /// </summary>
        private void Seq_Plasma()
        {
            switch (Step)
            {
                case AblationStageSteps.S5000_PLASMA_START:
                    Step = AblationStageSteps.S5100_MOVE_STAGE_PLASMA_LEFT_POSITION;                    
                    break;
                case AblationStageSteps.S5100_MOVE_STAGE_PLASMA_LEFT_POSITION:
                    // Tact_Move restarts here on each pass, including the retries from S5105.
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, Ablation Position [Start]");

                    double plasmaLeftYPos = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_B1;
                    plasmaLeftYPos = double.Parse(plasmaLeftYPos.ToString("F3"));

                    if (MotorY.Move_Absolute_Pos(plasmaLeftYPos, 500))
                    {                        
                        Step = AblationStageSteps.S5105_POSITION_CHECK;
                    }
                    break;
                case AblationStageSteps.S5105_POSITION_CHECK:
                    double plasmaLeftYTarget = Panel1.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_B1;
                    plasmaLeftYTarget = double.Parse(plasmaLeftYTarget.ToString("F3"));

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(plasmaLeftYTarget, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 2, Plasma Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Plasma Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S5110_PLASMA_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S5100_MOVE_STAGE_PLASMA_LEFT_POSITION;
                        }
                    }
                    break;
                case AblationStageSteps.S5110_PLASMA_STATUS_CHECK:
                    // The left plasma start waits while ablation stage 1 is between its left plasma
                    // start and its last plasma wait. The test depends on the numeric order of
                    // AblationStageSteps.
                    if ((AblationStageSteps.S5120_PLASMA_LEFT_START <= equipment.process.ablation_stage_1.Step && equipment.process.ablation_stage_1.Step <= AblationStageSteps.S5230_PLASMA_WAIT)) break;

                    Step = AblationStageSteps.S5120_PLASMA_LEFT_START;
                    break;
                case AblationStageSteps.S5120_PLASMA_LEFT_START:
                    // Goes to S5130 only after the plasma process accepts the B1 request.
                    if (equipment.process.plasma.StageB1PlasmaStart())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Plasma Start [Start]");
                        Step = AblationStageSteps.S5130_PLASMA_WAIT;
                    }
                    break;
                case AblationStageSteps.S5130_PLASMA_WAIT:
                    if (equipment.process.plasma.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Plasma Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Plasma Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = AblationStageSteps.S5200_MOVE_STAGE_PLASMA_RIGHT_POSITION;
                    }
                    break;
                case AblationStageSteps.S5200_MOVE_STAGE_PLASMA_RIGHT_POSITION:
                    Tact_Move.Start();
                    equipment.Write_Tact_Time_Log("Ablation Stage 2, Plasma Position [Start]");
                    double plasmaRightYPos = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_B2;
                    plasmaRightYPos = double.Parse(plasmaRightYPos.ToString("F3"));

                    if (MotorY.Move_Absolute_Pos(plasmaRightYPos, 500))
                    {
                        Step = AblationStageSteps.S5205_POSITION_CHECK;
                    }
                    break;
                case AblationStageSteps.S5205_POSITION_CHECK:
                    double plasmaRightYTarget = Panel2.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_B2;
                    plasmaRightYTarget = double.Parse(plasmaRightYTarget.ToString("F3"));

                    if (MotorY.MotionComplete)
                    {
                        if (MotorY.Is_Inposition(plasmaRightYTarget, equipment.Setting.Inposition_Offset))
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 2, Plasma Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Plasma Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S5210_PLASMA_STATUS_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S5200_MOVE_STAGE_PLASMA_RIGHT_POSITION;
                        }
                    }
                    break;
                // Passes straight through; the right side has no stage 1 range test.
                case AblationStageSteps.S5210_PLASMA_STATUS_CHECK:
                    Step = AblationStageSteps.S5220_PLASMA_RIGHT_START;
                    break;
                case AblationStageSteps.S5220_PLASMA_RIGHT_START:
                    // Goes to S5230 only after the plasma process accepts the B2 request.
                    if (equipment.process.plasma.StageB2PlasmaStart())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Plasma Start [Start]");
                        Step = AblationStageSteps.S5230_PLASMA_WAIT;
                    }
                    break;
                case AblationStageSteps.S5230_PLASMA_WAIT:
                    if (equipment.process.plasma.IsWorkEnd)
                    {
                        Tact_Move.Stop();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Plasma Start [End]");
                        equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Plasma Start [Tact : {0} (sec)]", Tact_Move.Seconds));
                        Step = AblationStageSteps.S5999_PLASMA_END;
                    }
                    break;
                // Returns to WAIT. ExecuteAuto then finds unload, unless some present panel with
                // Ablation_Run still has IsPlasmaWorked false.
                case AblationStageSteps.S5999_PLASMA_END:
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Moves to the unload position, then waits until the stage is empty and both pickers of
        /// the after-side handler 2 are up. TactTime2 stops there.
        /// </summary>
        private void Seq_Unload()
        {
            switch (Step)
            {
                case AblationStageSteps.S6000_PANEL_UNLOAD_START:                    
                    Step = AblationStageSteps.S6100_MOVE_UNLOAD_POSITION;
                    break;
                case AblationStageSteps.S6100_MOVE_UNLOAD_POSITION:
                    // Tact_Move starts only once the move is accepted; a refused move retries next
                    // cycle.
                    if (Move_Y_Unload_Position())
                    {
                        Tact_Move.Start();
                        equipment.Write_Tact_Time_Log("Ablation Stage 2, Unloading Position [Start]");
                        Step = AblationStageSteps.S6105_POSITION_CHECK;
                    }
                    break;
                case AblationStageSteps.S6105_POSITION_CHECK:
                    if (MotorY.MotionComplete)
                    {
                        if (IsUnloadPosition)
                        {
                            Tact_Move.Stop();
                            equipment.Write_Tact_Time_Log("Ablation Stage 2, Unloading Position [End]");
                            equipment.Write_Tact_Time_Log(string.Format("Ablation Stage 2, Unloading Position [Tact : {0} (sec)]", Tact_Move.Seconds));
                            Step = AblationStageSteps.S6200_PANEL_EMPTY_CHECK;
                        }
                        else
                        {
                            Step = AblationStageSteps.S6100_MOVE_UNLOAD_POSITION;
                        }
                    }
                    break;
                case AblationStageSteps.S6200_PANEL_EMPTY_CHECK:
                    // Both after-side pickers must be up, so the stage stays put until the
                    // unloading handler has lifted clear.
                    if (!IsExist && equipment.after.Handler2.Picker1.IsUp && equipment.after.Handler2.Picker2.IsUp)
                    {
                        equipment.process.TactTime2.Stop();
                        Step = AblationStageSteps.S6999_PANEL_UNLOAD_END;
                    }
                    break;
                case AblationStageSteps.S6999_PANEL_UNLOAD_END:
                    Step = AblationStageSteps.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Scrap for sub-stage 1. It turns the vacuum off until both valves report off while the
        /// sub-stage is idle, then replaces Panel1 with a new Panel_Info. It runs from ExecuteStep
        /// in every mode.
        /// </summary>
        public void Seq_Stage1Step()
        {
            switch (_stage1Step)
            {
                case StageSteps.S9000_SCRAP_START:
                    _stage1Step = StageSteps.S9100_VACUUM_OFF;
                    break;
                case StageSteps.S9100_VACUUM_OFF:
                    // VacuumOff is called again on each idle cycle until both solenoids read off,
                    // and only then is the record cleared.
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
                    Panel1 = new Panel_Info();
                    
                    _stage1Step = StageSteps.S9999_SCRAP_END;
                    break;
                case StageSteps.S9999_SCRAP_END:
                    _stage1Step = StageSteps.S0000_WAIT;
                    break;
            }
        }
        /// <summary>
        /// Same scrap sequence for sub-stage 2 and Panel2.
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
        /// Reads the load position and velocity parameters as text-parsed doubles and returns
        /// whether MotorY accepted the absolute move. A non-numeric parameter makes double.Parse
        /// throw.
        /// </summary>
        public bool Move_Y_Load_Position()
        {
            object dobject;
            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Load_Position, out dobject);
            double value = double.Parse(string.Format("{0}", dobject));

            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Load_Velocity, out dobject);
            double vel = double.Parse(string.Format("{0}", dobject));

            return MotorY.Move_Absolute_Pos(value, vel);
        }
        /// <summary>
        /// Same as Move_Y_Load_Position, using the unload position and velocity parameters.
        /// </summary>
        public bool Move_Y_Unload_Position()
        {
            object dobject;
            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Unload_Position, out dobject);
            double value = double.Parse(string.Format("{0}", dobject));

            equipment.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Unload_Velocity, out dobject);
            double vel = double.Parse(string.Format("{0}", dobject));

            return MotorY.Move_Absolute_Pos(value, vel);
        }
        /// <summary>
        /// Refused, with an interlock message, while this unit or the equipment is in Auto.
        /// Otherwise it sets the scrap sub-sequence to its start, restarting it if it was already
        /// running.
        /// </summary>
        public bool Picker_1_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Ablation_2_1 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }
            else
            {
                _stage1Step = StageSteps.S9000_SCRAP_START;
                return true;
            }
        }
        /// <summary>
        /// Same rule as Picker_1_Scrap, for sub-stage 2.
        /// </summary>
        public bool Picker_2_Scrap()
        {
            if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
            {
                Interlock_Manager.Add_Interlock_Msg("Ablation_2_2 Scrap Can't Start", "Equipment mode is Auto.");
                return false;
            }
            else
            {
                _stage2Step = StageSteps.S9000_SCRAP_START;
                return true;
            }
        }

        /// <summary>
        /// S0000_WAIT is the first member, so a new StageSteps field starts idle. Seq_Stage1Step
        /// and Seq_Stage2Step have no case for it.
        /// </summary>
        private enum StageSteps
        {
            S0000_WAIT,
            S9000_SCRAP_START,
            S9100_VACUUM_OFF,
            S9110_DATA_SET,
            S9999_SCRAP_END,
        }
    }
}
