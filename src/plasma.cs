/*
 * Runs the plasma X axis through four passes, one per ablation stage panel slot, and through its
 * own homing sequence. A periodic caller drives ExecuteStep, which gates on the unit mode and then
 * hands the current Step to each pass's state machine, so only the pass whose step range holds
 * Step does work. A pass is armed by one of the Stage…PlasmaStart methods, moves X to the panel's
 * start point, checks X and the stage's Y are in position, then sweeps X at recipe speed with the
 * plasma relay on. A worker thread running Plasma_Run switches the relay off near the end of the
 * sweep, and the pass waits for that thread and the motion before returning to S0000_WAIT.
 * MonitoringStatus and the motor interlock hooks share one door-and-user-level condition that
 * halts motion and drops the relay.
 */
using System;
using System.Linq;
using static TALVIZO.Alarm_Manager;
using System.Threading;

namespace TALVIZO
{
    /// <summary>
    /// Plasma unit bound to the Plasma_X axis; Step is the shared state of all four passes, and
    /// S0000_WAIT is the only state in which a new pass can be started.
    /// </summary>
    public class Plasma : PlasmaUnit
    {
        #region Declaration
        /// <summary>
        /// Current sequence step; every pass reads and writes it, and the four passes use separate
        /// step ranges (S1xxx, S2xxx, S3xxx, S4xxx).
        /// </summary>
        private PlasmaStpes _step;

        /// <summary>
        /// Last step seen by ExecuteStep, kept to detect a step change so the timer restart and log
        /// line happen once per change.
        /// </summary>
        private PlasmaStpes _oldStep;

        public PlasmaStpes Step
        {
            get { return _step; }

            set { _step = value; }
        }
        /// <summary>
        /// Homing state, separate from Step so a home run does not disturb the pass state; reset to
        /// S0000_WAIT by Init_Seq.
        /// </summary>
        private PlasmaHomeSteps _homeStep;

        public double plasma_postion = 0;

        #endregion

        /// <summary>
        /// Worker thread of the latest sweep; the wait steps poll its state, and it is replaced by
        /// each new sweep.
        /// </summary>
        Thread Plasma_Run_Th;
        #region Property

        /// <summary>
        /// Reports the unit idle only while Step is S0000_WAIT; any pass in progress, including its
        /// end step, reports false.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if (Step == PlasmaStpes.S0000_WAIT)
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
        /// Fixed true; this unit reports itself at its stay position regardless of where X is.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Timer started when the home command is accepted, so the home check waits at least one
        /// second before reading the result.
        /// </summary>
        Time_Checker Home_check = new Time_Checker();

        /// <summary>
        /// Timer reset by Init_Seq and stopped when the A2 and B2 passes finish their wait step.
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();

        /// <summary>
        /// Starts idle with _oldStep equal to Step, so no step change is logged on the first tick,
        /// and attaches the two interlock hooks to the X motor.
        /// </summary>
        public Plasma(Equipment equipment) : base(equipment, MotorAxis.Plasma_X)
        {
            Step = PlasmaStpes.S0000_WAIT;
            _oldStep = PlasmaStpes.S0000_WAIT;

            MotorX.Check_Jog_Interlock = Jog_Interlock;
            MotorX.Check_Move_Interlock = Move_Interlock;
            // The four position check steps are kept running when the equipment pauses, so a move
            // already issued is checked to completion instead of pausing mid-check.
            pauseDisableList.Add(PlasmaStpes.S1105_POSITION_CHECK);
            pauseDisableList.Add(PlasmaStpes.S2105_POSITION_CHECK);
            pauseDisableList.Add(PlasmaStpes.S3105_POSITION_CHECK);
            pauseDisableList.Add(PlasmaStpes.S4105_POSITION_CHECK);

        }

        /// <summary>
        /// Returns true when the user is not Master and a door is open; the X motor calls this
        /// through Check_Move_Interlock.
        /// </summary>
        private bool Move_Interlock()
        {
            if(equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
          
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same condition as Move_Interlock; the jog direction argument is not used, so both
        /// directions get the same answer.
        /// </summary>
        private bool Jog_Interlock(bool positive)
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {

                return true;
            }
            return false;
        }


        #region Set Sequence


        /// <summary>
        /// Puts the pass and home sequences back to their wait states and makes sure the plasma
        /// relay output is off, turning it off only if the memory bit shows it on.
        /// </summary>
        public void Init_Seq()
        {
            Step = PlasmaStpes.S0000_WAIT;

            _homeStep = PlasmaHomeSteps.S0000_WAIT;

            Tact_Move.Reset();

            // The relay state is read from the memory map here, while MonitoringStatus reads it
            // through the IO manager output.
            if (equipment.sm.Get_Bit(Output_Memory_Address.Plasma_Remote_On_Relay))
            {
                equipment.Board_Control.IO_manager.Set_Output(OutputData.Plasma_Remote_On_Relay, false);
            }
       
        }

        /// <summary>
        /// Empty; Auto mode calls it each tick before the passes run, so Auto and Manual currently
        /// behave the same.
        /// </summary>
        public void ExecuteStepAuto()
        {
        }

        /// <summary>
        /// When a non-Master user has a door open, stops X if it is still moving and turns the
        /// plasma relay off if it is on, independent of the current step.
        /// </summary>
        public override void MonitoringStatus()
        {
            if(equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if(!MotorX.MotionComplete)
                {
                  
                    // Stops the X motion with the argument 300 passed to Move_Stop.
                    MotorX.Move_Stop(300);
                }
                if (equipment.Board_Control.IO_manager.Get_Output(OutputData.Plasma_Remote_On_Relay))
                {
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.Plasma_Remote_On_Relay, false);
                }
            }
        }

        /// <summary>
        /// Per-tick driver: logs step changes, then handles modes in order Stop, Pause, Home, and
        /// only in Auto or Manual runs the four pass machines.
        /// </summary>
        public override void ExecuteStep()
        {
            // Restarts the step timer and writes the new step name to the sequence log once, on
            // the first tick after any change to Step.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Stop clears both sequences and marks homing incomplete, so a Home run is needed
            // again after any stop.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
                return;
            }

            if (UnitMode == En_Equipment_Mode.Pause)
            {
                return;
            }

            // In Home mode only the home sequence runs, and nothing runs once IsHomeComplete is
            // true; the pass steps are left untouched.
            if (UnitMode == En_Equipment_Mode.Home)
            {
                if (!IsHomeComplete)
                {
                    Seq_Home();
                }
                return;
            }

            if (UnitMode != En_Equipment_Mode.Auto && UnitMode != En_Equipment_Mode.Manual)
            {
                return;
            }
            // Resumes the step timer when the unit runs in Auto or Manual.
            sequenceChangedTime.Start();

            // An equipment-wide pause moves this unit to Pause unless the current step is in
            // pauseDisableList; that step keeps running and the pause is applied once the step
            // moves to one outside the list.
            if(equipment.equip_mode == En_Equipment_Mode.Pause)
            {
                if(!pauseDisableList.Contains(Step))
                {

                    UnitMode = En_Equipment_Mode.Pause;
                    return;
                }
            }
            if (UnitMode == En_Equipment_Mode.Auto)
            {
                ExecuteStepAuto();
            }
            // All four machines are called in order each tick; since each switch only matches its
            // own step range and passes never hand off to each other, at most one does work per
            // tick.
            Seq_PlasmaA1();
            Seq_PlasmaA2();
            Seq_PlasmaB1();
            Seq_PlasmaB2();
        }

        #endregion

        #region Home

        /// <summary>
        /// Home sequence: checks motor status, issues the home command, waits for the axis to
        /// report homed, then sets isHomeComplete and returns to its wait state.
        /// </summary>
        private void Seq_Home()
        {
            switch (_homeStep)
            {
                case PlasmaHomeSteps.S0000_WAIT:
                    _homeStep = PlasmaHomeSteps.S1000_STATUS_CHECK;
                    break;

                // On error stop or power off an alarm is raised and the step stays, so the check
                // repeats on every call until the motor is ready.
                case PlasmaHomeSteps.S1000_STATUS_CHECK:
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0341_PLASMA_X_ERROR_STOP);
                    }
                    else if (!MotorX.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0340_PLASMA_X_POWER_OFF);
                    }
                    else
                    {
                        _homeStep = PlasmaHomeSteps.S2000_X_HOME_START;
                    }
                    break;

                case PlasmaHomeSteps.S2000_X_HOME_START:
                    // Stays in this step until Home() accepts the command; only then does the
                    // one-second timer start.
                    if (MotorX.Home())
                    {
                        Home_check.Start();
                        _homeStep = PlasmaHomeSteps.S2100_X_HOME_CHECK;
                    }
                    break;
                case PlasmaHomeSteps.S2100_X_HOME_CHECK:
                    // For the first second after the command, IsHomed is not read, so a flag left
                    // over from before the home start is not taken as the result.
                    if (Home_check.Seconds < 1) return;

                    if (!MotorX.IsHomed)
                    {
                        // An error stop while homing is still active does not raise the alarm;
                        // only an error stop after homing has ended does, and the step keeps
                        // waiting either way.
                        if ((!MotorX.Homing) && MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0341_PLASMA_X_ERROR_STOP);
                        }
                        return;
                    }

                    _homeStep = PlasmaHomeSteps.S9999_END;
                    break;
                     
                case PlasmaHomeSteps.S9999_END:
                    isHomeComplete = true;
                    _homeStep = PlasmaHomeSteps.S0000_WAIT;
                    break;
            }
        }

        #endregion

        #region Plasma A1
        /// <summary>
        /// A1 pass on ablation stage 1, slot 1; B1, A2 and B2 follow the same steps with their own
        /// recipe positions, stage and slot.
        /// </summary>
        private void Seq_PlasmaA1()
        {
            switch(Step)
            {
                case PlasmaStpes.S1000_ABLATION_STAGE_1_1_START:
                    Step = PlasmaStpes.S1100_MOVE_X_PLASMA_POSITION;
                    break;
                case PlasmaStpes.S1100_MOVE_X_PLASMA_POSITION:
                    Panel_Info A1 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_1, 0);
                    // Skips the sweep when plasma is skipped, when the film judge is not skipped
                    // and the panel's result is false, or when the panel has no ablation run; the
                    // skip jumps to the wait step, which ends the pass once X is idle.
                    if (equipment.Mode.Plasma_Skip || !(equipment.Mode.Film_Judge_Skip || A1.Film_Judge_Result)|| !A1.Ablation_Run)
                    {
                        Step = PlasmaStpes.S1210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        // Start point is the panel's X align offset plus the recipe X minus half
                        // the plasma distance; with offset 0.25, Plasma_X_A1 100 and distance 40
                        // it is 0.25 + 100 - 20 = 80.25.
                        double CalPosition = A1.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_A1 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        // Rounds to three decimals by text formatting, e.g. 80.12345 becomes
                        // "80.123" and then 80.123; both calls use the current culture, so the
                        // text parses back.
                        CalPosition = double.Parse(CalPosition.ToString("F3"));

                        // Moves at speed 500; if the move is refused the step stays and the skip
                        // test and move are retried on the next tick.
                        if (MotorX.Move_Absolute_Pos(CalPosition, 500))
                        {
                            Step = PlasmaStpes.S1105_POSITION_CHECK;
                        }
                    }
                  
                    break;
                case PlasmaStpes.S1105_POSITION_CHECK:
                    Panel_Info A1P = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_1, 0);
                    // Recomputes the same start point from fresh panel data rather than keeping it
                    // from the move step.
                    double CalPositionA1P = A1P.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_A1 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                    CalPositionA1P = double.Parse(CalPositionA1P.ToString("F3"));

                    if (MotorX.MotionComplete)
                    {
                        // After the motion ends, X within the setting's in-position offset goes on
                        // to the Y check; otherwise the pass goes back to the move step, which
                        // issues the move again.
                        if (MotorX.Is_Inposition(CalPositionA1P, equipment.Setting.Inposition_Offset))
                        {
                            Step = PlasmaStpes.S1100_ABLATION_STAGE_POSITION_CHECK;
                            return;
                        }
                        Step = PlasmaStpes.S1100_MOVE_X_PLASMA_POSITION;
                    }

                    break;
                case PlasmaStpes.S1100_ABLATION_STAGE_POSITION_CHECK:
                    Panel_Info A1PA = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_1, 0);
                    // Target Y is the panel's Y align offset plus the recipe Y for A1; the Y axis
                    // belongs to ablation stage 1 and is not moved here, only waited on with no
                    // timeout.
                    double CalYPosA1PA = A1PA.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_A1;
                    CalYPosA1PA = double.Parse(CalYPosA1PA.ToString("F3"));

                    if (equipment.process.ablation_stage_1.MotorY.Is_Inposition(CalYPosA1PA, equipment.Setting.Inposition_Offset))
                    {
                        Step = PlasmaStpes.S1200_PLASMA_PROCESS_START;
                    }
                    break;
                case PlasmaStpes.S1200_PLASMA_PROCESS_START:
                    // With no panel on the stage slot the sweep is skipped and the pass ends
                    // through the wait step.
                    if(!equipment.process.ablation_stage_1.Stage1.IsExist)
                    {
                        Step = PlasmaStpes.S1210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        // Sets IsPlasmaWorked on the stage's Panel1 and assigns the panel back to
                        // the stage, before the sweep move is issued.
                        Panel_Info Panel = equipment.process.ablation_stage_1.Panel1;
                        Panel.IsPlasmaWorked = true;
                        equipment.process.ablation_stage_1.Panel1 = Panel;

                        // End point is the start point mirrored by the full plasma distance; with
                        // the numbers above it is 0.25 + 100 + 20 = 120.25.
                        double position = Panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_A1 + equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        position = double.Parse(position.ToString("F3"));

                        // Only if the sweep move at recipe speed is accepted is the relay turned
                        // on and the worker started; a refused move repeats this step, setting
                        // IsPlasmaWorked again.
                        if (MotorX.Move_Absolute_Pos(position, equipment.Cur_Main_Recipe.process_info.Plasma_Speed))
                        {
                            equipment.Board_Control.IO_manager.Set_Output(OutputData.Plasma_Remote_On_Relay, true);

                            //Plasma OFF 별도 쓰레드 작업.
                            Plasma_Run_Th = new Thread(() => Plasma_Run(position - 2));
                            Plasma_Run_Th.Start();

                            Step = PlasmaStpes.S1210_PLASMA_PROCESS_WAIT;
                        }
                    }
                    break;
                case PlasmaStpes.S1210_PLASMA_PROCESS_WAIT:
                    // Holds the pass while the worker is still running; a null thread, or a
                    // finished one from an earlier sweep, lets a skipped pass go straight to the
                    // motion check.
                    if (Plasma_Run_Th != null && Plasma_Run_Th.ThreadState != ThreadState.Stopped) return;
                    // Ends the pass once X has stopped, so the relay is off and the axis idle
                    // before Step returns to S0000_WAIT.
                    if (MotorX.MotionComplete)
                    {
                        Step = PlasmaStpes.S1999_ABLATION_STAGE_1_1_END;
                    }
                    break;
                case PlasmaStpes.S1999_ABLATION_STAGE_1_1_END:
                    Step = PlasmaStpes.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Plasma A2
        private void Seq_PlasmaA2()
        {
            switch (Step)
            {
                case PlasmaStpes.S2000_ABLATION_STAGE_1_2_START:
                    Step = PlasmaStpes.S2100_MOVE_X_PLASMA_POSITION;
                    break;
                case PlasmaStpes.S2100_MOVE_X_PLASMA_POSITION:
                    Panel_Info A2 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_2, 0);
                    // Same skip rule as A1, read from the Ablation_1_2 panel info.
                    if (equipment.Mode.Plasma_Skip || !(equipment.Mode.Film_Judge_Skip || A2.Film_Judge_Result) || !A2.Ablation_Run)
                    {
                        Step = PlasmaStpes.S2210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        // Start point for A2 uses Plasma_X_A2; the move, rounding and position
                        // check follow A1.
                        double CalPosition = A2.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_A2 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        CalPosition = double.Parse(CalPosition.ToString("F3"));

                        if (MotorX.Move_Absolute_Pos(CalPosition, 500))
                        {
                            Step = PlasmaStpes.S2105_POSITION_CHECK;
                        }
                    }
                    break;
                case PlasmaStpes.S2105_POSITION_CHECK:
                    Panel_Info A2P = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_2, 0);
                    double CalPositionA2P = A2P.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_A2 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                    CalPositionA2P = double.Parse(CalPositionA2P.ToString("F3"));

                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(CalPositionA2P, equipment.Setting.Inposition_Offset))
                        {
                            Step = PlasmaStpes.S2100_ABLATION_STAGE_POSITION_CHECK;
                            return;
                        }
                        Step = PlasmaStpes.S2100_MOVE_X_PLASMA_POSITION;
                    }
                    break;
                case PlasmaStpes.S2100_ABLATION_STAGE_POSITION_CHECK:
                    Panel_Info A2PA = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_2, 0);
                    // A2 waits on ablation stage 1's Y axis at the panel's Y offset plus
                    // Plasma_Y_A2.
                    double CalYPosA2PA = A2PA.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_A2;
                    CalYPosA2PA = double.Parse(CalYPosA2PA.ToString("F3"));

                    if (equipment.process.ablation_stage_1.MotorY.Is_Inposition(CalYPosA2PA, equipment.Setting.Inposition_Offset))
                    {
                        Step = PlasmaStpes.S2200_PLASMA_PROCESS_START;
                    }
                    break;
                case PlasmaStpes.S2200_PLASMA_PROCESS_START:
                    // A2 uses slot 2 of ablation stage 1 for presence and the panel flag.
                    if (!equipment.process.ablation_stage_1.Stage2.IsExist)
                    {
                        Step = PlasmaStpes.S2210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        Panel_Info Panel = equipment.process.ablation_stage_1.Panel2;
                        Panel.IsPlasmaWorked = true;
                        equipment.process.ablation_stage_1.Panel2 = Panel;

                        double position = Panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_A2 + equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        position = double.Parse(position.ToString("F3"));

                        if (MotorX.Move_Absolute_Pos(position, equipment.Cur_Main_Recipe.process_info.Plasma_Speed))
                        {
                            equipment.Board_Control.IO_manager.Set_Output(OutputData.Plasma_Remote_On_Relay, true);

                            //Plasma OFF 별도 쓰레드 작업.
                            Plasma_Run_Th = new Thread(() => Plasma_Run(position - 2));
                            Plasma_Run_Th.Start();

                            Step = PlasmaStpes.S2210_PLASMA_PROCESS_WAIT;
                        }
                    }
                    break;
                case PlasmaStpes.S2210_PLASMA_PROCESS_WAIT:
                    if (Plasma_Run_Th != null && Plasma_Run_Th.ThreadState != ThreadState.Stopped) return;
                    if (MotorX.MotionComplete)
                    {
                        // A2 stops Tact_Move when its sweep finishes; A1 and B1 do not touch it.
                        Tact_Move.Stop();
                        Step = PlasmaStpes.S2999_ABLATION_STAGE_1_2_END;
                    }
                    break;
                case PlasmaStpes.S2999_ABLATION_STAGE_1_2_END:
                    Step = PlasmaStpes.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Plasma B1
        private void Seq_PlasmaB1()
        {
            switch (Step)
            {
                case PlasmaStpes.S3000_ABLATION_STAGE_2_1_START:
                    Step = PlasmaStpes.S3100_MOVE_X_PLASMA_POSITION;
                    break;
                case PlasmaStpes.S3100_MOVE_X_PLASMA_POSITION:
                    Panel_Info B1 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_1, 0);
                    // B1 reads the Ablation_2_1 panel info and works on ablation stage 2, slot 1.
                    if (equipment.Mode.Plasma_Skip || !(equipment.Mode.Film_Judge_Skip || B1.Film_Judge_Result) || !B1.Ablation_Run)
                    {
                        Step = PlasmaStpes.S3210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        // Start point for B1 uses Plasma_X_B1 with the same half-distance offset.
                        double CalPosition = B1.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_B1 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        CalPosition = double.Parse(CalPosition.ToString("F3"));

                        if (MotorX.Move_Absolute_Pos(CalPosition, 500))
                        {
                            Step = PlasmaStpes.S3105_POSITION_CHECK;
                        }
                    }
           
                    break;
                case PlasmaStpes.S3105_POSITION_CHECK:
                    Panel_Info B1P = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_1, 0);
                    double CalPositionB1P = B1P.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_B1 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                    CalPositionB1P = double.Parse(CalPositionB1P.ToString("F3"));

                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(CalPositionB1P, equipment.Setting.Inposition_Offset))
                        {
                            Step = PlasmaStpes.S3100_ABLATION_STAGE_POSITION_CHECK;
                            return;
                        }
                        Step = PlasmaStpes.S3100_MOVE_X_PLASMA_POSITION;
                    }
                    break;
                case PlasmaStpes.S3100_ABLATION_STAGE_POSITION_CHECK:
                    Panel_Info B1PA = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_1, 0);
                    double CalYPosB1PA = B1PA.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_B1;
                    CalYPosB1PA = double.Parse(CalYPosB1PA.ToString("F3"));

                    // B1 waits on ablation stage 2's Y axis rather than stage 1's.
                    if (equipment.process.ablation_stage_2.MotorY.Is_Inposition(CalYPosB1PA, equipment.Setting.Inposition_Offset))
                    {
                        Step = PlasmaStpes.S3200_PLASMA_PROCESS_START;
                    }
                    break;
                case PlasmaStpes.S3200_PLASMA_PROCESS_START:
                    // Presence check and panel flag use Stage1 and Panel1 of ablation stage 2.
                    if (!equipment.process.ablation_stage_2.Stage1.IsExist)
                    {
                        Step = PlasmaStpes.S3210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        Panel_Info Panel = equipment.process.ablation_stage_2.Panel1;
                        Panel.IsPlasmaWorked = true;
                        equipment.process.ablation_stage_2.Panel1 = Panel;

                        double position = Panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_B1 + equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        position = double.Parse(position.ToString("F3"));

                        if (MotorX.Move_Absolute_Pos(position, equipment.Cur_Main_Recipe.process_info.Plasma_Speed))
                        {
                            equipment.Board_Control.IO_manager.Set_Output(OutputData.Plasma_Remote_On_Relay, true);

                            //Plasma OFF 별도 쓰레드 작업.
                            Plasma_Run_Th = new Thread(() => Plasma_Run(position - 2));
                            Plasma_Run_Th.Start();

                            Step = PlasmaStpes.S3210_PLASMA_PROCESS_WAIT;
                        }
                    }
                    break;
                case PlasmaStpes.S3210_PLASMA_PROCESS_WAIT:
                    if (Plasma_Run_Th != null && Plasma_Run_Th.ThreadState != ThreadState.Stopped) return;
                    if (MotorX.MotionComplete)
                    {
                        Step = PlasmaStpes.S3999_ABLATION_STAGE_2_1_END;
                    }
                    break;
                case PlasmaStpes.S3999_ABLATION_STAGE_2_1_END:
                    Step = PlasmaStpes.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Plasma B2
        private void Seq_PlasmaB2()
        {
            switch (Step)
            {
                case PlasmaStpes.S4000_ABLATION_STAGE_2_2_START:
                    Step = PlasmaStpes.S4100_MOVE_X_PLASMA_POSITION;
                    break;
                case PlasmaStpes.S4100_MOVE_X_PLASMA_POSITION:
                    Panel_Info B2 = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_2, 0);
                    // B2 reads the Ablation_2_2 panel info and works on ablation stage 2, slot 2.
                    if (equipment.Mode.Plasma_Skip || !(equipment.Mode.Film_Judge_Skip || B2.Film_Judge_Result) || !B2.Ablation_Run)
                    {
                        Step = PlasmaStpes.S4210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        // Start point for B2 uses Plasma_X_B2 with the same half-distance offset.
                        double CalPosition = B2.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_B2 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        CalPosition = double.Parse(CalPosition.ToString("F3"));

                        if (MotorX.Move_Absolute_Pos(CalPosition, 500))
                        {
                            Step = PlasmaStpes.S4105_POSITION_CHECK;
                        }
                    }
                    break;
                case PlasmaStpes.S4105_POSITION_CHECK:
                    Panel_Info B2P = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_2, 0);
                    double CalPositionB2P = B2P.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_B2 - equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                    CalPositionB2P = double.Parse(CalPositionB2P.ToString("F3"));

                    if (MotorX.MotionComplete)
                    {
                        if (MotorX.Is_Inposition(CalPositionB2P, equipment.Setting.Inposition_Offset))
                        {
                            Step = PlasmaStpes.S4100_ABLATION_STAGE_POSITION_CHECK;
                            return;
                        }
                        Step = PlasmaStpes.S4100_MOVE_X_PLASMA_POSITION;
                    }
                    break;
                case PlasmaStpes.S4100_ABLATION_STAGE_POSITION_CHECK:
                    Panel_Info B2PA = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_2, 0);
                    double CalYPosB2PA = B2PA.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_Y_B2;
                    CalYPosB2PA = double.Parse(CalYPosB2PA.ToString("F3"));

                    // B2 waits on ablation stage 2's Y axis at the panel's Y offset plus
                    // Plasma_Y_B2.
                    if (equipment.process.ablation_stage_2.MotorY.Is_Inposition(CalYPosB2PA, equipment.Setting.Inposition_Offset))
                    {
                        Step = PlasmaStpes.S4200_PLASMA_PROCESS_START;
                    }
                    break;
                case PlasmaStpes.S4200_PLASMA_PROCESS_START:
                    // Presence check and panel flag use Stage2 and Panel2 of ablation stage 2.
                    if (!equipment.process.ablation_stage_2.Stage2.IsExist)
                    {
                        Step = PlasmaStpes.S4210_PLASMA_PROCESS_WAIT;
                        return;
                    }
                    else
                    {
                        Panel_Info Panel = equipment.process.ablation_stage_2.Panel2;
                        Panel.IsPlasmaWorked = true;
                        equipment.process.ablation_stage_2.Panel2 = Panel;

                        double position = Panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Plasma_X_B2 + equipment.Cur_Main_Recipe.process_info.Plasma_Distance / 2;
                        position = double.Parse(position.ToString("F3"));

                        if (MotorX.Move_Absolute_Pos(position, equipment.Cur_Main_Recipe.process_info.Plasma_Speed))
                        {
                            equipment.Board_Control.IO_manager.Set_Output(OutputData.Plasma_Remote_On_Relay, true);

                            //Plasma OFF 별도 쓰레드 작업.
                            Plasma_Run_Th = new Thread(() => Plasma_Run(position - 2));
                            Plasma_Run_Th.Start();

                            Step = PlasmaStpes.S4210_PLASMA_PROCESS_WAIT;
                        }
                    }
                    break;
                case PlasmaStpes.S4210_PLASMA_PROCESS_WAIT:
                    if (Plasma_Run_Th != null && Plasma_Run_Th.ThreadState != ThreadState.Stopped) return;
                    if (MotorX.MotionComplete)
                    {
                        // B2, like A2, stops Tact_Move when its sweep finishes.
                        Tact_Move.Stop();
                        Step = PlasmaStpes.S4999_ABLATION_STAGE_2_2_END;
                    }
                    break;
                case PlasmaStpes.S4999_ABLATION_STAGE_2_2_END:
                    Step = PlasmaStpes.S0000_WAIT;
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Polls the X position until it reaches the given point, or is in position within the
        /// setting's tolerance, then turns the plasma relay off. The loop also ends when the unit
        /// is stopped or the equipment is disposed; the poll has no timeout and no delay.
        /// </summary>
        public void Plasma_Run(double position)
        {
            while(!equipment.IsDisposed)
            {
                // The >= test assumes the sweep runs toward larger positions, which holds since
                // the end point is the start point plus the full plasma distance; the in-position
                // test also catches a stop just short of the point.
                if (MotorX.Position >= position || MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset)
                    || UnitMode == En_Equipment_Mode.Stop)
                {
                    // Turning the relay off here is what the wait step relies on: once this thread
                    // returns, the relay has been switched off unless the equipment was disposed
                    // first.
                    equipment.Board_Control.IO_manager.Set_Output(OutputData.Plasma_Remote_On_Relay, false);
                    break;
                }
            }
        }

        /// <summary>
        /// Moves X to the recipe's B2 X position at speed 500, without any panel align offset or
        /// half-distance shift, and returns whether the move was accepted.
        /// </summary>
        public bool Move_Cleaning_Position()
        {
            double position = equipment.Cur_Main_Recipe.process_info.Plasma_X_B2;
            position = double.Parse(position.ToString("F3"));

           return MotorX.Move_Absolute_Pos(position, 500);
        }

        /// <summary>
        /// Arms the A1 pass only when idle; returns false without changing Step while any pass or
        /// end step is active, so the caller can retry.
        /// </summary>
        public bool StageA1PlasmaStart()
        {
            if(Step != PlasmaStpes.S0000_WAIT)
            {
               return false;
            }
            Step = PlasmaStpes.S1000_ABLATION_STAGE_1_1_START;
            return true;
        }
        /// <summary>
        /// Arms the A2 pass under the same idle-only rule.
        /// </summary>
        public bool StageA2PlasmaStart()
        {
            if (Step != PlasmaStpes.S0000_WAIT)
            {
                return false;
            }
            Step = PlasmaStpes.S2000_ABLATION_STAGE_1_2_START;
            return true;
        }
        /// <summary>
        /// Arms the B1 pass under the same idle-only rule.
        /// </summary>
        public bool StageB1PlasmaStart()
        {
            if (Step != PlasmaStpes.S0000_WAIT)
            {
                return false;
            }
            Step = PlasmaStpes.S3000_ABLATION_STAGE_2_1_START;
            return true;
        }
        /// <summary>
        /// Arms the B2 pass under the same idle-only rule.
        /// </summary>
        public bool StageB2PlasmaStart()
        {
            if (Step != PlasmaStpes.S0000_WAIT)
            {
                return false;
            }
            Step = PlasmaStpes.S4000_ABLATION_STAGE_2_2_START;
            return true;
        }


    }
}
