/*
 * Runs one laser ablation unit with an X axis and a Z axis as a set of polled step machines.
 * ExecuteStep is called repeatedly and, depending on the unit mode, resets, homes or advances the
 * step held in Step. That step can belong to one of four panel ablation sequences or to an
 * automatic laser power check. Each panel sequence moves Z to a stay height, moves X and Z to
 * recipe positions corrected by the panel's fine-align offsets, programs the scanner, and hands
 * the marking to a background thread that the polling loop waits on. The power check measures
 * laser output against a parameter target and then against the recipe target, correcting and
 * saving the recipe power when the second check misses. The Start methods only accept a new
 * sequence while Step is at the wait step.
 */
using DIT.SharedMemory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TALVIZO
{
    /// <summary>
    /// Hands the Ablation_X and Ablation_Z axes to AblationUnit. The equipment reference, MotorX,
    /// MotorZ, sequenceChangedTime, homeCheckedTime, isHomeComplete, UnitMode and pauseDisableList
    /// used throughout come from that base.
    /// </summary>
    public class Ablation : AblationUnit
    {
        /// <summary>
        /// Current step of whichever sequence is active. ExecuteStep dispatches on it every call,
        /// and S0000_WAIT means idle.
        /// </summary>
        private AblationSteps _step;
        /// <summary>
        /// Step seen on the previous ExecuteStep call. A difference from Step restarts
        /// sequenceChangedTime and logs the new step, so every dwell check measures time spent in
        /// the current step.
        /// </summary>
        private AblationSteps _oldStep;
        /// <summary>
        /// Home sequence state, kept apart from Step so homing does not disturb a paused or stopped
        /// process step; Init_Seq and the end of homing reset it to S0000_WAIT.
        /// </summary>
        public AblationHomeSteps _homeStep;
        /// <summary>
        /// Thread running Ablation_Run for the current panel. The wait and end steps poll its
        /// ThreadState until Stopped before they check the scanner.
        /// </summary>
        private Thread Ablation_Run_Th;
        /// <summary>
        /// Viewer window for power check messages, created once in the constructor and shown by
        /// TmrUi_Tick or Auto_Power_View_Show.
        /// </summary>
        private Form_Auto_Power_Viewer auto_power_view;
        /// <summary>
        /// Number of recipe power corrections made in the current power check; S5000 resets it and
        /// S5490 compares it with Power_Revision_Count.
        /// </summary>
        private int retry_cnt;

        public bool Is_Power_Measure // Power 중인지 확인
        {
            get
            {
                // Compares the enum's numeric value against the inclusive range 57 to 85 rather
                // than naming individual steps, so reordering or renumbering AblationSteps changes
                // what this returns.
                return 57 <= (int)Step && (int)Step <= 85;
            }
        }

        public AblationSteps Step
        {
            get { return _step; }
            set
            {
                _step = value;
            }
        }

        public override bool IsWorkEnd
        {
            get
            {
                // Any step other than S0000_WAIT counts as work in progress, including steps of
                // the power check.
                if (Step == AblationSteps.S0000_WAIT)
                {
                    return true;
                }
                return false;
            }
        }

        public override bool IsStayPosition
        {
            get
            {
                // Reads the A1 stay height from shared memory on every call and tests Z against it
                // with the equipment's in-position tolerance.
                double position = Get_Scanner_Z_A1_Stay_Position();
                return MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset);
            }
        }
        /// <summary>
        /// Cycle timer for one panel ablation: started in each sequence's start step and stopped in
        /// its end step once the scanner is idle.
        /// </summary>
        public Time_Checker Tact_Move = new Time_Checker();
        /// <summary>
        /// Measurement window timer; started when sampling begins and compared with
        /// Measurement_Time_Sec on each sampling call.
        /// </summary>
        public Time_Checker Power_Time_Check = new Time_Checker();
        /// <summary>
        /// Power samples shared by the measurement steps and the check steps that follow; each
        /// measurement start clears it, so the list holds samples of the latest window only.
        /// </summary>
        List<double> lst_power = new List<double>();
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the thread that owns the message loop; this
        /// lets TmrUi_Tick touch the viewer window directly.
        /// </summary>
        private System.Windows.Forms.Timer tmrUi = new System.Windows.Forms.Timer();

        public Ablation(Equipment equipment)
            : base(equipment, MotorAxis.Ablation_X, MotorAxis.Ablation_Z)
        {
            // Step and _oldStep start equal, so the first ExecuteStep call does not log a step
            // change.
            Step = AblationSteps.S0000_WAIT;
            _oldStep = AblationSteps.S0000_WAIT;
            auto_power_view = new Form_Auto_Power_Viewer(equipment);

            // Steps in this list keep running when the equipment is paused. ExecuteStep only
            // switches the unit to Pause from other steps, so a started position check, laser wait
            // or scanner move wait runs to its next step before the unit stops.
            pauseDisableList.Add(AblationSteps.S1105_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S1115_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S1135_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S1215_ABLATION_PROCESS_WAIT);
            pauseDisableList.Add(AblationSteps.S1225_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S2105_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S2115_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S2135_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S2215_ABLATION_PROCESS_WAIT);
            pauseDisableList.Add(AblationSteps.S2225_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S3105_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S3115_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S3135_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S3215_ABLATION_PROCESS_WAIT);
            pauseDisableList.Add(AblationSteps.S3225_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S4105_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S4115_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S4135_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S4215_ABLATION_PROCESS_WAIT);
            pauseDisableList.Add(AblationSteps.S4225_POSITION_CHECK);
            pauseDisableList.Add(AblationSteps.S5220_SCANNER_MOVE_WAIT);

            // Both axes share the same two interlock checks. The jog delegate takes a direction
            // argument that the check does not use to decide anything.
            MotorX.Check_Jog_Interlock = new Func<bool, bool>(Jog_Interlock);
            MotorX.Check_Move_Interlock = new Func<bool>(Move_Interlock);
            MotorZ.Check_Jog_Interlock = new Func<bool, bool>(Jog_Interlock);
            MotorZ.Check_Move_Interlock = new Func<bool>(Move_Interlock);

            // Polls every 5000 ms to raise the power viewer while a power check is in progress; a
            // check can therefore wait up to one interval for the viewer to appear.
            tmrUi.Tick += new EventHandler(TmrUi_Tick);
            tmrUi.Interval = 5000;
            tmrUi.Start();
        }

        /// <summary>
        /// Returns true while the door is open and the logged-in user is below Master.
        /// MotionComplete handling and stopping on the same condition are done in MonitoringStatus.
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
        /// Applies the same door and user-level condition as Move_Interlock, whichever jog
        /// direction is requested.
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
        /// Shows the viewer the first time a power check step is seen and marks it shown.
        /// S5000_AUTO_POWER_START waits for that flag, so this tick is what lets the check begin.
        /// Later ticks during the check only bring the window to the front.
        /// </summary>
        private void TmrUi_Tick(object sender, EventArgs e)
        {
            if (Is_Power_Measure && !auto_power_view.shown)
            {
                auto_power_view.shown = true;
                auto_power_view.Show();
                auto_power_view.BringToFront();
            }
            else if (Is_Power_Measure)
            {
                auto_power_view.BringToFront();
            }
        }

        /// <summary>
        /// Returns both step machines to idle and resets the cycle timer. It does not stop a
        /// running Ablation_Run_Th thread, move axes or switch off the laser.
        /// </summary>
        public void Init_Seq()
        {
            Step = AblationSteps.S0000_WAIT;

            _homeStep = AblationHomeSteps.S0000_WAIT;

            Tact_Move.Reset();
        }

        public void Seq_Auto()
        {

        }

        /// <summary>
        /// Runs the door interlock actively: on an open door with a non-Master user it stops any
        /// axis still in motion and stops the scanner if the laser reports on. MotorX and MotorZ
        /// are handled independently, so one may be stopped while the other is already idle.
        /// </summary>
        public override void MonitoringStatus()
        {
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorX.MotionComplete)
                {
                    MotorX.Move_Stop(300);
                }

                if (!MotorZ.MotionComplete)
                {
                    MotorZ.Move_Stop(300);
                }

                bool isOn = false;
                // The laser state is read through an out parameter; isOn stays false if the call
                // leaves it unchanged, so no stop is sent then.
                equipment.scanner.Get_Laser_On(out isOn);
                if (isOn)
                {
                    equipment.scanner.Set_Stop();
                }
            }
        }

        public override void ExecuteStep()
        {
            // Detects a step change before any sequence runs, so the timer restart covers a step
            // set on the previous call or from outside, such as by a Start method.
            if (_oldStep != Step)
            {
                sequenceChangedTime.Restart();
                _oldStep = Step;
                WriteSequenceLog(Step.ToString());
            }

            // Stop mode resets both step machines and clears the homed flag on every call, so
            // homing must be repeated before the next run.
            if (UnitMode == En_Equipment_Mode.Stop)
            {
                Init_Seq();
                isHomeComplete = false;
            }
            else if (UnitMode == En_Equipment_Mode.Pause)
            {
                // In Pause only the power check continues, and only for steps whose numeric value
                // lies in 66 to 72 or 76 to 82. All other steps stay frozen until the mode
                // changes.
                if ((66 <= (int)Step && (int)Step <= 72) || (76 <= (int)Step && (int)Step <= 82))
                {
                    Seq_Power_Measure();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Home)
            {
                // Homing runs until the home sequence sets isHomeComplete; after that, calls in
                // Home mode do nothing.
                if (IsHomeComplete == false)
                {
                    Seq_Home();
                }
            }
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Start is called on every Auto or Manual call; the restart on step change in this
                // method is what zeroes it.
                sequenceChangedTime.Start();
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
                {
                    // A pause request moves the unit into Pause and skips this call's sequences,
                    // unless the current step is one that must finish first.
                    if (!pauseDisableList.Contains(Step))
                    {
                        UnitMode = En_Equipment_Mode.Pause;
                        return;
                    }
                }

                if (UnitMode == En_Equipment_Mode.Auto)
                {
                    Seq_Auto();
                }
                // Every sequence method switches on the same Step and ignores values outside its
                // own cases, so calling all of them advances whichever sequence owns the current
                // step. A step set by an earlier method in the list can be handled by a later one
                // in the same call.
                Seq_AblationA1();
                Seq_AblationA2();
                Seq_AblationB1();
                Seq_AblationB2();
                Seq_Power_Measure();
            }
        }

        #region Home Sequence
        /// <summary>
        /// Homes X and then Z, one step per call. A failed check raises an alarm and leaves the
        /// step unchanged, so the check repeats on later calls until the fault clears.
        /// </summary>
        void Seq_Home()
        {
            switch (_homeStep)
            {
                case AblationHomeSteps.S0000_WAIT:
                    _homeStep = AblationHomeSteps.S1000_STATUS_CHECK;
                    break;
                case AblationHomeSteps.S1000_STATUS_CHECK:
                    // Checked in a fixed order: X error stop, Z error stop, X power off, Z power
                    // off. Only the first condition found raises its alarm on a given call.
                    if (MotorX.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0321_ABLATION_X_ERROR_STOP);
                    }
                    else if (MotorZ.ErrorStop)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0331_ABLATION_Z_ERROR_STOP);
                    }
                    else if (!MotorX.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0320_ABLATION_X_POWER_OFF);
                    }
                    else if (!MotorZ.PowerOn)
                    {
                        Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0330_ABLATION_Z_POWER_OFF);
                    }
                    else
                    {
                        _homeStep = AblationHomeSteps.S2000_X_HOME_START;
                    }
                    break;
                case AblationHomeSteps.S2000_X_HOME_START:
                    // Home returns false when the command is not accepted; the step stays here and
                    // the command is re-sent on the next call.
                    if (MotorX.Home())
                    {
                        homeCheckedTime.Restart();
                        _homeStep = AblationHomeSteps.S2100_X_HOME_CHECK;
                    }
                    break;
                case AblationHomeSteps.S2100_X_HOME_CHECK:
                    // Delays the first status read until at least one second after the home
                    // command, measured by homeCheckedTime.
                    if (homeCheckedTime.Seconds < 1)
                    {
                        break;
                    }

                    if (!MotorX.IsHomed)
                    {
                        // An error stop counts as a homing failure only once the axis has stopped
                        // homing; while homing is in progress the step just waits.
                        if (!MotorX.Homing && MotorX.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0321_ABLATION_X_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStep = AblationHomeSteps.S2200_Z_HOME_START;
                    }
                    break;
                case AblationHomeSteps.S2200_Z_HOME_START:
                    if (MotorZ.Home())
                    {
                        _homeStep = AblationHomeSteps.S2300_Z_HOME_CHECK;
                    }
                    break;
                case AblationHomeSteps.S2300_Z_HOME_CHECK:
                    // Z has no settling delay, so IsHomed and ErrorStop are read from the first
                    // call after the home command is accepted.
                    if (!MotorZ.IsHomed)
                    {
                        if (MotorZ.ErrorStop)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0331_ABLATION_Z_ERROR_STOP);
                        }
                    }
                    else
                    {
                        _homeStep = AblationHomeSteps.S9999_END;
                    }
                    break;
                case AblationHomeSteps.S9999_END:
                    // Completion is flagged on a separate call after both axes report homed, and
                    // the home step returns to wait so a later Home mode can run again.
                    isHomeComplete = true;
                    _homeStep = AblationHomeSteps.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Sequence
        /// <summary>
        /// Ablates panel 1 on ablation stage 1. Z goes to its stay height, X goes to the panel's
        /// aligned X, the code waits for the stage's own Y axis to arrive, Z goes down to the
        /// recipe height, the scanner is programmed, and the marking runs on Ablation_Run_Th. Z
        /// then returns to the stay height. A position check that completes out of tolerance sends
        /// the step back to re-issue its move.
        /// </summary>
        void Seq_AblationA1()
        {
            switch (Step)
            {
                case AblationSteps.S1000_ABLATION_STAGE_1_1_START:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_1.Panel1;

                        // A missing panel, one already ablated, or one with Ablation_Run cleared
                        // goes straight to the end step without moving. The end step still waits
                        // for any earlier thread and an idle scanner before returning to wait.
                        if (!equipment.process.ablation_stage_1.Stage1.IsExist || panel.IsAblationWorked || !panel.Ablation_Run)
                        {
                            Step = AblationSteps.S1999_ABLATION_STAGE_1_1_END;
                            break;
                        }
                        Tact_Move.Start();
                        Step = AblationSteps.S1100_MOVE_Z_STAY_POSITION;
                    }
                    break;
                case AblationSteps.S1100_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_A1_Stay_Position();

                        // Move_Absolute_Pos returning false leaves the step here, so the move is
                        // retried on the next call; 500 is passed in the slot that the power meter
                        // moves fill from a velocity parameter.
                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S1105_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S1105_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_A1_Stay_Position();

                        // Tolerance is only judged once motion completes. A completed move outside
                        // Inposition_Offset re-enters the move step rather than raising an alarm.
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S1110_MOVE_X_ABLATION_POSITION;
                            }
                            else
                            {
                                Step = AblationSteps.S1100_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S1110_MOVE_X_ABLATION_POSITION:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_1.Panel1;

                        // Target X is the panel's fine-align X offset plus the recipe's A1 scanner
                        // X and the panel type's A1 offset, rounded to three decimals through a
                        // string round trip. For example 0.0123 + 150.5 + 1.25 = 151.7623 becomes
                        // 151.762.
                        double position = panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_X_A1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_A1;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.Move_Absolute_Pos(position, 500))
                        {
                            Step = AblationSteps.S1115_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S1115_POSITION_CHECK:
                    {
                        // Recomputes the same target for the tolerance check from the panel that
                        // Panel_Info_Manager returns for Ablation_1_1 at index 0, with the same
                        // three-decimal rounding.
                        Panel_Info chk_panel = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_1_1, 0);
                        double position = chk_panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_X_A1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_A1;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.MotionComplete)
                        {
                            if (MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S1120_ABLATION_STAGE_1_CHECK;
                            }
                            else
                            {
                                Step = AblationSteps.S1110_MOVE_X_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S1120_ABLATION_STAGE_1_CHECK:
                    {
                        // This step never commands Y. It waits for ablation stage 1's Y axis,
                        // moved elsewhere, to sit within tolerance of the panel's aligned Y,
                        // computed like X from the Y offsets.
                        Panel_Info chk_panel = equipment.process.ablation_stage_1.Panel1;
                        double position = chk_panel.Fine_Align_Y_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_Y_A1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_A1;
                        position = double.Parse(position.ToString("F3"));
                        if (equipment.process.ablation_stage_1.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = AblationSteps.S1130_MOVE_Z_ABLATION_POSITION;
                        }
                    }
                    break;
                case AblationSteps.S1130_MOVE_Z_ABLATION_POSITION:
                    {
                        // Z goes down to the recipe's A1 scanner Z, which is used as read without
                        // rounding.
                        if (MotorZ.Move_Absolute_Pos(equipment.Cur_Main_Recipe.process_info.Scanner_Z_A1, 500))
                        {
                            Step = AblationSteps.S1135_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S1135_POSITION_CHECK:
                    {
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(equipment.Cur_Main_Recipe.process_info.Scanner_Z_A1, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S1200_LASER_SETTING;
                            }
                            else
                            {
                                Step = AblationSteps.S1130_MOVE_Z_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S1200_LASER_SETTING:
                    {
                        // Holds this step for at least one second after entering it; returning
                        // here skips the other sequence methods for this call.
                        if (sequenceChangedTime.Seconds < 1) return;
                        double jump_speed = 0.0;
                        double mark_speed = 0.0;
                        short laser_on_delay = 0;
                        short laser_off_delay = 0;
                        ushort jump_deley = 0;
                        ushort mark_deley = 0;
                        ushort polygon_deley = 0;

                        jump_speed = equipment.Cur_Main_Recipe.process_info.Jump_Speed;
                        mark_speed = equipment.Cur_Main_Recipe.process_info.Mark_Speed;
                        laser_on_delay = equipment.Cur_Main_Recipe.process_info.Laser_On_Delay;
                        laser_off_delay = equipment.Cur_Main_Recipe.process_info.Laser_Off_Delay;
                        jump_deley = equipment.Cur_Main_Recipe.process_info.Jump_Delay;
                        mark_deley = equipment.Cur_Main_Recipe.process_info.Mark_Delay;
                        polygon_deley = 0;

                        // Process data is sent before power. If either call fails the method
                        // returns without changing Step, so both are re-sent on the next call.
                        if (equipment.scanner.Set_Process_Datas(jump_speed, mark_speed, laser_on_delay, laser_off_delay, jump_deley, mark_deley, polygon_deley) == false)
                        {
                            return;
                        }

                        int frequency = equipment.Cur_Main_Recipe.process_info.Frequency;
                        // Laser power is the recipe power plus this stage slot's calibration
                        // offset, for example 50 + (-1.5) = 48.5. The value is stored on the panel
                        // with the recipe target before Set_Power is called, so it is recorded
                        // even if that call fails and is retried.
                        double power = equipment.Cur_Main_Recipe.process_info.Power + equipment.Setting.Stage_1_1_Power_Offset;

                        Panel_Info panel = equipment.process.ablation_stage_1.Panel1;
                        panel.AblationPower = power;
                        panel.AblationTargetPower = equipment.Cur_Main_Recipe.process_info.Target_Power_W;
                        equipment.process.ablation_stage_1.Panel1 = panel;
                        if (equipment.scanner.Set_Power(frequency, power) == false)
                        {
                            return;
                        }

                        Step = AblationSteps.S1210_ABLATION_PROCESS_START;
                    }
                    break;
                case AblationSteps.S1210_ABLATION_PROCESS_START:
                    {
                        // Waits at least half a second in this step before starting the marking.
                        if (sequenceChangedTime.Seconds < 0.5) return;
                        // In ablation skip mode, or when the panel has gone, no laser is fired and
                        // the panel is not marked as worked; the wait step then passes once the
                        // scanner is idle.
                        if (equipment.Mode.Ablation_Skip || !equipment.process.ablation_stage_1.Stage1.IsExist)
                        {
                            Step = AblationSteps.S1215_ABLATION_PROCESS_WAIT;
                            break;
                        }

                        Panel_Info panel = equipment.process.ablation_stage_1.Panel1;
                        // The panel is flagged worked before the thread starts, so a restart of
                        // this sequence goes to the end step instead of ablating the panel twice.
                        panel.IsAblationWorked = true;
                        equipment.process.ablation_stage_1.Panel1 = panel;

                        equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, true);
                        // The lambda captures the local panel and reads the recipe T offset when
                        // the thread runs. The rotation passed is the panel's fine-align T offset
                        // plus the panel type's A1 T offset.
                        Ablation_Run_Th = new Thread(() => Ablation_Run(panel.Fine_Align_T_Offset + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_T_A1));
                        Ablation_Run_Th.Start();
                        Step = AblationSteps.S1215_ABLATION_PROCESS_WAIT;
                    }
                    break;
                case AblationSteps.S1215_ABLATION_PROCESS_WAIT:
                    {
                        // Waits for the marking thread to finish. If no thread was started, for
                        // example on the skip path, a null or already stopped thread passes
                        // straight through.
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        // After the thread ends, also requires more than one second in this step
                        // and an idle scanner before turning the LED output off and lifting Z.
                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                Step = AblationSteps.S1220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S1220_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_A1_Stay_Position();

                        // Z returns to the same A1 stay height used before marking, read again
                        // from shared memory.
                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S1225_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S1225_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_A1_Stay_Position();

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S1999_ABLATION_STAGE_1_1_END;
                            }
                            else
                            {
                                Step = AblationSteps.S1220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S1999_ABLATION_STAGE_1_1_END:
                    {
                        // Repeats the thread, dwell and busy checks so that the skip path, which
                        // jumps here directly, also waits for an idle scanner before the sequence
                        // reports done.
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                // The cycle timer stops only once the scanner is idle, so
                                // Tact_Move covers the marking and the Z return.
                                Tact_Move.Stop();
                                Step = AblationSteps.S0000_WAIT;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Ablates panel 2 on ablation stage 1 with the same step pattern as panel 1. It uses
        /// Stage2 and Panel2 presence, the A2 stay height, recipe A2 positions and offsets, and the
        /// stage 1-2 power offset.
        /// </summary>
        void Seq_AblationA2()
        {
            switch (Step)
            {
                case AblationSteps.S2000_ABLATION_STAGE_1_2_START:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_1.Panel2;
                        // Same skip rule as panel 1: absent, already worked, or not selected for
                        // ablation goes directly to this sequence's end step.
                        if (!equipment.process.ablation_stage_1.Stage2.IsExist || panel.IsAblationWorked || !panel.Ablation_Run)
                        {
                            Step = AblationSteps.S2999_ABLATION_STAGE_1_2_END;
                            break;
                        }

                        Tact_Move.Start();
                        Step = AblationSteps.S2100_MOVE_Z_STAY_POSITION;
                    }
                    break;
                case AblationSteps.S2100_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_A2_Stay_Position();

                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S2105_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S2105_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_A2_Stay_Position();

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S2110_MOVE_X_ABLATION_POSITION;
                            }
                            else
                            {
                                Step = AblationSteps.S2100_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S2110_MOVE_X_ABLATION_POSITION:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_1.Panel2;

                        // Aligned X for panel 2: fine-align X offset plus recipe A2 X plus the
                        // type's A2 offset, rounded to three decimals.
                        double position = panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_X_A2 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_A2;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.Move_Absolute_Pos(position, 500))
                        {
                            Step = AblationSteps.S2115_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S2115_POSITION_CHECK:
                    {
                        var chk_panel = equipment.process.ablation_stage_1.Panel2;
                        double position = chk_panel.Fine_Align_X_Offset +
                            equipment.Cur_Main_Recipe.process_info.Scanner_X_A2 +
                            equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_A2;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.MotionComplete)
                        {
                            if (MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S2120_ABLATION_STAGE_1_CHECK;
                            }
                            else
                            {
                                Step = AblationSteps.S2110_MOVE_X_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S2120_ABLATION_STAGE_1_CHECK:
                    {
                        Panel_Info chk_panel = equipment.process.ablation_stage_1.Panel2;
                        // Waits for ablation stage 1's Y axis to reach panel 2's aligned Y; this
                        // unit does not move Y.
                        double position = chk_panel.Fine_Align_Y_Offset +
                            equipment.Cur_Main_Recipe.process_info.Scanner_Y_A2 +
                            equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_A2;
                        position = double.Parse(position.ToString("F3"));
                        if (equipment.process.ablation_stage_1.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = AblationSteps.S2130_MOVE_Z_ABLATION_POSITION;
                        }
                    }
                    break;
                case AblationSteps.S2130_MOVE_Z_ABLATION_POSITION:
                    {
                        if (MotorZ.Move_Absolute_Pos(equipment.Cur_Main_Recipe.process_info.Scanner_Z_A2, 500))
                        {
                            Step = AblationSteps.S2135_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S2135_POSITION_CHECK:
                    {
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(equipment.Cur_Main_Recipe.process_info.Scanner_Z_A2, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S2200_LASER_SETTING;
                            }
                            else
                            {
                                Step = AblationSteps.S2130_MOVE_Z_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S2200_LASER_SETTING:
                    {
                        // Holds at least one second in the step, then sends process data and
                        // power. Failures return and repeat on later calls.
                        if (sequenceChangedTime.Seconds < 1) return;
                        double jump_speed = 0.0;
                        double mark_speed = 0.0;
                        short laser_on_delay = 0;
                        short laser_off_delay = 0;
                        ushort jump_deley = 0;
                        ushort mark_deley = 0;
                        ushort polygon_deley = 0;

                        jump_speed = equipment.Cur_Main_Recipe.process_info.Jump_Speed;
                        mark_speed = equipment.Cur_Main_Recipe.process_info.Mark_Speed;
                        laser_on_delay = equipment.Cur_Main_Recipe.process_info.Laser_On_Delay;
                        laser_off_delay = equipment.Cur_Main_Recipe.process_info.Laser_Off_Delay;
                        jump_deley = equipment.Cur_Main_Recipe.process_info.Jump_Delay;
                        mark_deley = equipment.Cur_Main_Recipe.process_info.Mark_Delay;
                        polygon_deley = 0;

                        if (equipment.scanner.Set_Process_Datas(jump_speed, mark_speed, laser_on_delay, laser_off_delay, jump_deley, mark_deley, polygon_deley) == false)
                        {
                            return;
                        }

                        int frequency = equipment.Cur_Main_Recipe.process_info.Frequency;
                        // Power for this panel adds Stage_1_2_Power_Offset to the recipe power and
                        // records it on Panel2 with the recipe target.
                        double power = equipment.Cur_Main_Recipe.process_info.Power + equipment.Setting.Stage_1_2_Power_Offset;

                        Panel_Info panel = equipment.process.ablation_stage_1.Panel2;
                        panel.AblationPower = power;
                        panel.AblationTargetPower = equipment.Cur_Main_Recipe.process_info.Target_Power_W;
                        equipment.process.ablation_stage_1.Panel2 = panel;
                        if (equipment.scanner.Set_Power(frequency, power) == false)
                        {
                            return;
                        }

                        Step = AblationSteps.S2210_ABLATION_PROCESS_START;
                    }
                    break;
                case AblationSteps.S2210_ABLATION_PROCESS_START:
                    {
                        if (sequenceChangedTime.Seconds < 0.5) return;
                        if (equipment.Mode.Ablation_Skip || !equipment.process.ablation_stage_1.Stage2.IsExist)
                        {
                            Step = AblationSteps.S2215_ABLATION_PROCESS_WAIT;
                            break;
                        }

                        Panel_Info panel = equipment.process.ablation_stage_1.Panel2;
                        panel.IsAblationWorked = true;
                        equipment.process.ablation_stage_1.Panel2 = panel;

                        equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, true);
                        // The thread's rotation uses panel 2's fine-align T offset plus the type's
                        // A2 T offset.
                        Ablation_Run_Th = new Thread(() => Ablation_Run(panel.Fine_Align_T_Offset + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_T_A2));
                        Ablation_Run_Th.Start();
                        Step = AblationSteps.S2215_ABLATION_PROCESS_WAIT;
                    }
                    break;
                case AblationSteps.S2215_ABLATION_PROCESS_WAIT:
                    {
                        // Blocks until the marking thread stops, then needs more than one second
                        // in the step and an idle scanner.
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                Step = AblationSteps.S2220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S2220_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_A2_Stay_Position();

                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S2225_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S2225_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_A2_Stay_Position();

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S2999_ABLATION_STAGE_1_2_END;
                            }
                            else
                            {
                                Step = AblationSteps.S2220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S2999_ABLATION_STAGE_1_2_END:
                    {
                        // Final wait for the thread and scanner before stopping the cycle timer
                        // and returning to idle.
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                Tact_Move.Stop();
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                Step = AblationSteps.S0000_WAIT;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Ablates panel 1 on ablation stage 2, reading ablation_stage_2 positions, recipe B1
        /// values and the stage 2-1 power offset. Its Y wait uses stage 2's Y axis.
        /// </summary>
        void Seq_AblationB1()
        {
            switch (Step)
            {
                case AblationSteps.S3000_ABLATION_STAGE_2_1_START:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_2.Panel1;

                        if (!equipment.process.ablation_stage_2.Stage1.IsExist || panel.IsAblationWorked || !panel.Ablation_Run)
                        {
                            Step = AblationSteps.S1999_ABLATION_STAGE_1_1_END;
                            break;
                        }

                        Tact_Move.Start();
                        Step = AblationSteps.S3100_MOVE_Z_STAY_POSITION;
                    }
                    break;
                case AblationSteps.S3100_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_B2_Stay_Position();

                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S3105_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S3105_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_B2_Stay_Position();

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S3110_MOVE_X_ABLATION_POSITION;
                            }
                            else
                            {
                                Step = AblationSteps.S3100_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S3110_MOVE_X_ABLATION_POSITION:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_2.Panel1;

                        // Aligned X for this panel: fine-align X offset plus recipe B1 X plus the
                        // type's B1 offset, rounded to three decimals.
                        double position = panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_X_B1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_B1;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.Move_Absolute_Pos(position, 500))
                        {
                            Step = AblationSteps.S3115_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S3115_POSITION_CHECK:
                    {
                        var chk_panel = equipment.process.ablation_stage_2.Panel1;
                        double position = chk_panel.Fine_Align_X_Offset +
                            equipment.Cur_Main_Recipe.process_info.Scanner_X_B1 +
                            equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_B1;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.MotionComplete)
                        {
                            if (MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S3120_ABLATION_STAGE_2_CHECK;
                            }
                            else
                            {
                                Step = AblationSteps.S3110_MOVE_X_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S3120_ABLATION_STAGE_2_CHECK:
                    {
                        Panel_Info chk_panel = equipment.process.ablation_stage_2.Panel1;
                        double position = chk_panel.Fine_Align_Y_Offset +
                            equipment.Cur_Main_Recipe.process_info.Scanner_Y_B1 +
                            equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_B1;
                        position = double.Parse(position.ToString("F3"));
                        // The Y target is compared against ablation stage 2's Y motor, not stage
                        // 1's.
                        if (equipment.process.ablation_stage_2.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = AblationSteps.S3130_MOVE_Z_ABLATION_POSITION;
                        }
                    }
                    break;
                case AblationSteps.S3130_MOVE_Z_ABLATION_POSITION:
                    {
                        if (MotorZ.Move_Absolute_Pos(equipment.Cur_Main_Recipe.process_info.Scanner_Z_B1, 500))
                        {
                            Step = AblationSteps.S3135_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S3135_POSITION_CHECK:
                    {
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(equipment.Cur_Main_Recipe.process_info.Scanner_Z_B1, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S3200_LASER_SETTING;
                            }
                            else
                            {
                                Step = AblationSteps.S3130_MOVE_Z_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S3200_LASER_SETTING:
                    {
                        if (MotorZ.MotionComplete && MotorX.MotionComplete && sequenceChangedTime.Seconds < 1) return;
                        double jump_speed = 0.0;
                        double mark_speed = 0.0;
                        short laser_on_delay = 0;
                        short laser_off_delay = 0;
                        ushort jump_deley = 0;
                        ushort mark_deley = 0;
                        ushort polygon_deley = 0;

                        jump_speed = equipment.Cur_Main_Recipe.process_info.Jump_Speed;
                        mark_speed = equipment.Cur_Main_Recipe.process_info.Mark_Speed;
                        laser_on_delay = equipment.Cur_Main_Recipe.process_info.Laser_On_Delay;
                        laser_off_delay = equipment.Cur_Main_Recipe.process_info.Laser_Off_Delay;
                        jump_deley = equipment.Cur_Main_Recipe.process_info.Jump_Delay;
                        mark_deley = equipment.Cur_Main_Recipe.process_info.Mark_Delay;
                        polygon_deley = 0;

                        if (equipment.scanner.Set_Process_Datas(jump_speed, mark_speed, laser_on_delay, laser_off_delay, jump_deley, mark_deley, polygon_deley) == false)
                        {
                            return;
                        }

                        int frequency = equipment.Cur_Main_Recipe.process_info.Frequency;
                        // Power here is the recipe power plus Stage_2_1_Power_Offset, stored on
                        // ablation stage 2's Panel1 before it is sent.
                        double power = equipment.Cur_Main_Recipe.process_info.Power + equipment.Setting.Stage_2_1_Power_Offset;

                        Panel_Info panel = equipment.process.ablation_stage_2.Panel1;
                        panel.AblationPower = power;
                        panel.AblationTargetPower = equipment.Cur_Main_Recipe.process_info.Target_Power_W;
                        equipment.process.ablation_stage_2.Panel1 = panel;
                        if (equipment.scanner.Set_Power(frequency, power) == false)
                        {
                            return;
                        }

                        Step = AblationSteps.S3210_ABLATION_PROCESS_START;
                    }
                    break;
                case AblationSteps.S3210_ABLATION_PROCESS_START:
                    {
                        if (sequenceChangedTime.Seconds < 0.5) return;
                        if (equipment.Mode.Ablation_Skip || !equipment.process.ablation_stage_2.Stage1.IsExist)
                        {
                            Step = AblationSteps.S3215_ABLATION_PROCESS_WAIT;
                            break;
                        }

                        Panel_Info panel = equipment.process.ablation_stage_2.Panel1;
                        panel.IsAblationWorked = true;
                        equipment.process.ablation_stage_2.Panel1 = panel;

                        equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, true);
                        // The rotation uses the panel's fine-align T offset plus the type's B1 T
                        // offset.
                        Ablation_Run_Th = new Thread(() => Ablation_Run(panel.Fine_Align_T_Offset + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_T_B1));
                        Ablation_Run_Th.Start();
                        Step = AblationSteps.S3215_ABLATION_PROCESS_WAIT;
                    }
                    break;
                case AblationSteps.S3215_ABLATION_PROCESS_WAIT:
                    {
                        // Same wait as the other sequences: thread stopped, more than one second
                        // in the step, scanner idle, then LED off and Z up.
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                Step = AblationSteps.S3220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S3220_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_B1_Stay_Position();

                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S3225_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S3225_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_B1_Stay_Position();

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S3999_ABLATION_STAGE_2_1_END;
                            }
                            else
                            {
                                Step = AblationSteps.S3220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S3999_ABLATION_STAGE_2_1_END:
                    {
                        // Stops the cycle timer and returns to wait once the thread is finished
                        // and the scanner is idle.
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                Tact_Move.Stop();
                                Step = AblationSteps.S0000_WAIT;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Ablates panel 2 on ablation stage 2 with the same pattern, using Stage2 presence, the B2
        /// stay height, recipe B2 positions and offsets, and the stage 2-2 power offset.
        /// </summary>
        void Seq_AblationB2()
        {
            switch (Step)
            {
                case AblationSteps.S4000_ABLATION_STAGE_2_2_START:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_2.Panel2;
                        if (!equipment.process.ablation_stage_2.Stage2.IsExist || panel.IsAblationWorked || !panel.Ablation_Run)
                        {
                            Step = AblationSteps.S4999_ABLATION_STAGE_2_2_END;
                            break;
                        }

                        Tact_Move.Start();
                        Step = AblationSteps.S4100_MOVE_Z_STAY_POSITION;
                    }
                    break;
                case AblationSteps.S4100_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_B2_Stay_Position();

                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S4105_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S4105_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_B2_Stay_Position();

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S4110_MOVE_X_ABLATION_POSITION;
                            }
                            else
                            {
                                Step = AblationSteps.S4100_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S4110_MOVE_X_ABLATION_POSITION:
                    {
                        Panel_Info panel = equipment.process.ablation_stage_2.Panel2;
                        // Aligned X for this panel: fine-align X offset plus recipe B2 X plus the
                        // type's B2 offset, rounded to three decimals.
                        double position = panel.Fine_Align_X_Offset + equipment.Cur_Main_Recipe.process_info.Scanner_X_B2 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_B2;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.Move_Absolute_Pos(position, 500))
                        {
                            Step = AblationSteps.S4115_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S4115_POSITION_CHECK:
                    {
                        var chk_panel = equipment.process.ablation_stage_2.Panel2;
                        double position = chk_panel.Fine_Align_X_Offset +
                            equipment.Cur_Main_Recipe.process_info.Scanner_X_B2 +
                            equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_B2;
                        position = double.Parse(position.ToString("F3"));
                        if (MotorX.MotionComplete)
                        {
                            if (MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S4120_ABLATION_STAGE_2_CHECK;
                            }
                            else
                            {
                                Step = AblationSteps.S4110_MOVE_X_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S4120_ABLATION_STAGE_2_CHECK:
                    {
                        Panel_Info chk_panel = equipment.process.ablation_stage_2.Panel2;
                        double position = chk_panel.Fine_Align_Y_Offset +
                            equipment.Cur_Main_Recipe.process_info.Scanner_Y_B2 +
                            equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_Y_B2;
                        position = double.Parse(position.ToString("F3"));
                        // Waits on ablation stage 2's Y axis for panel 2's aligned Y.
                        if (equipment.process.ablation_stage_2.MotorY.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                        {
                            Step = AblationSteps.S4130_MOVE_Z_ABLATION_POSITION;
                        }
                    }
                    break;
                case AblationSteps.S4130_MOVE_Z_ABLATION_POSITION:
                    {
                        if (MotorZ.Move_Absolute_Pos(equipment.Cur_Main_Recipe.process_info.Scanner_Z_B2, 500))
                        {
                            Step = AblationSteps.S4135_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S4135_POSITION_CHECK:
                    {
                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(equipment.Cur_Main_Recipe.process_info.Scanner_Z_B2, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S4200_LASER_SETTING;
                            }
                            else
                            {
                                Step = AblationSteps.S4130_MOVE_Z_ABLATION_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S4200_LASER_SETTING:
                    {
                        if (sequenceChangedTime.Seconds < 1) return;
                        double jump_speed = 0.0;
                        double mark_speed = 0.0;
                        short laser_on_delay = 0;
                        short laser_off_delay = 0;
                        ushort jump_deley = 0;
                        ushort mark_deley = 0;
                        ushort polygon_deley = 0;

                        jump_speed = equipment.Cur_Main_Recipe.process_info.Jump_Speed;
                        mark_speed = equipment.Cur_Main_Recipe.process_info.Mark_Speed;
                        laser_on_delay = equipment.Cur_Main_Recipe.process_info.Laser_On_Delay;
                        laser_off_delay = equipment.Cur_Main_Recipe.process_info.Laser_Off_Delay;
                        jump_deley = equipment.Cur_Main_Recipe.process_info.Jump_Delay;
                        mark_deley = equipment.Cur_Main_Recipe.process_info.Mark_Delay;
                        polygon_deley = 0;

                        if (equipment.scanner.Set_Process_Datas(jump_speed, mark_speed, laser_on_delay, laser_off_delay, jump_deley, mark_deley, polygon_deley) == false)
                        {
                            return;
                        }

                        int frequency = equipment.Cur_Main_Recipe.process_info.Frequency;
                        // Power is the recipe power plus Stage_2_2_Power_Offset, written to Panel2
                        // before Set_Power.
                        double power = equipment.Cur_Main_Recipe.process_info.Power + equipment.Setting.Stage_2_2_Power_Offset;

                        Panel_Info panel = equipment.process.ablation_stage_2.Panel2;
                        panel.AblationPower = power;
                        panel.AblationTargetPower = equipment.Cur_Main_Recipe.process_info.Target_Power_W;
                        equipment.process.ablation_stage_2.Panel2 = panel;
                        if (equipment.scanner.Set_Power(frequency, power) == false)
                        {
                            return;
                        }

                        Step = AblationSteps.S4210_ABLATION_PROCESS_START;
                    }
                    break;
                case AblationSteps.S4210_ABLATION_PROCESS_START:
                    {
                        if (sequenceChangedTime.Seconds < 0.5) return;
                        if (equipment.Mode.Ablation_Skip || !equipment.process.ablation_stage_2.Stage2.IsExist)
                        {
                            Step = AblationSteps.S4215_ABLATION_PROCESS_WAIT;
                            break;
                        }

                        Panel_Info panel = equipment.process.ablation_stage_2.Panel2;
                        panel.IsAblationWorked = true;
                        equipment.process.ablation_stage_2.Panel2 = panel;

                        equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, true);
                        // The rotation uses the panel's fine-align T offset plus the type's B2 T
                        // offset.
                        Ablation_Run_Th = new Thread(() => Ablation_Run(panel.Fine_Align_T_Offset + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_T_B2));
                        Ablation_Run_Th.Start();
                        Step = AblationSteps.S4215_ABLATION_PROCESS_WAIT;
                    }
                    break;
                case AblationSteps.S4215_ABLATION_PROCESS_WAIT:
                    {
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                Step = AblationSteps.S4220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S4220_MOVE_Z_STAY_POSITION:
                    {
                        double pos = Get_Scanner_Z_B2_Stay_Position();

                        if (MotorZ.Move_Absolute_Pos(pos, 500))
                        {
                            Step = AblationSteps.S4225_POSITION_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S4225_POSITION_CHECK:
                    {
                        double position = Get_Scanner_Z_B2_Stay_Position();

                        if (MotorZ.MotionComplete)
                        {
                            if (MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset))
                            {
                                Step = AblationSteps.S4999_ABLATION_STAGE_2_2_END;
                            }
                            else
                            {
                                Step = AblationSteps.S4220_MOVE_Z_STAY_POSITION;
                            }
                        }
                    }
                    break;
                case AblationSteps.S4999_ABLATION_STAGE_2_2_END:
                    {
                        // Last wait before idle: thread stopped, more than one second in the step,
                        // scanner not busy.
                        if (Ablation_Run_Th != null && Ablation_Run_Th.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            break;
                        }

                        if (sequenceChangedTime.Seconds > 1)
                        {
                            bool isBusy;
                            equipment.scanner.Get_Busy(out isBusy);
                            if (!isBusy)
                            {
                                Tact_Move.Stop();
                                equipment.Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
                                Step = AblationSteps.S0000_WAIT;
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Automatic power check, one step per call. It checks the meter, sets watt mode and zero,
        /// moves both axes over the meter, fires at the parameter's target setting and compares the
        /// average against Target_Power. It then re-initialises the scanner, fires at recipe
        /// settings and compares the average against the recipe's Target_Power_W. A recipe miss can
        /// adjust and save the recipe power and measure again, up to Power_Revision_Count times.
        /// Every outcome passes through S5999, which saves the power parameters with a new
        /// measurement date.
        /// </summary>
        void Seq_Power_Measure()
        {
            switch (Step)
            {
                case AblationSteps.S5000_AUTO_POWER_START:
                    {
                        // The check does not begin until the viewer has been shown and flagged by
                        // TmrUi_Tick; Auto_Power_View_Show alone does not set that flag.
                        if (!auto_power_view.shown)
                        {
                            return;
                        }
                        retry_cnt = 0;
                        auto_power_view.Clear_Info();
                        auto_power_view.Add_Info(string.Format("{0} Auto Power Start", DateTime.Now));
                        Step = AblationSteps.S5100_POWER_METER_STATUS_CHECK;
                    }
                    break;
                case AblationSteps.S5100_POWER_METER_STATUS_CHECK:
                    {
                        // A failed meter status ends the check at once without raising an alarm;
                        // the message goes only to the viewer.
                        if (equipment.power_meter.Check_Power_Meter_Status())
                        {
                            Step = AblationSteps.S5110_MEASURE_MODE_SET_W;
                            break;
                        }
                        auto_power_view.Add_Info("Power Meter Status Fail");
                        Step = AblationSteps.S5999_AUTO_POWER_END;
                    }
                    break;
                case AblationSteps.S5110_MEASURE_MODE_SET_W:
                    {
                        equipment.power_meter.Set_Measurement_Mode_W();
                        Step = AblationSteps.S5120_MEASURE_MODE_SET_CHECK;
                    }
                    break;
                case AblationSteps.S5120_MEASURE_MODE_SET_CHECK:
                    {
                        // Stays here until the meter confirms watt mode. The mode is set once and
                        // not re-sent while waiting.
                        if (equipment.power_meter.Check_Measurement_Mode_W())
                        {
                            Step = AblationSteps.S5130_ZERO_SET;
                        }
                    }
                    break;
                case AblationSteps.S5130_ZERO_SET:
                    {
                        equipment.power_meter.Set_Zero();
                        Step = AblationSteps.S5210_SCANNER_POSITION_MOVE;
                    }
                    break;
                case AblationSteps.S5210_SCANNER_POSITION_MOVE:
                    {
                        // The conditions short-circuit, so Z is only commanded after X accepts its
                        // move. Either refusal leaves the step here and both moves are re-issued
                        // on the next call.
                        if (!equipment.process.ablation.Move_X_Power_Meter_Position() || !equipment.process.ablation.Move_Z_Power_Meter_Position())
                        {
                            break;
                        }
                        Step = AblationSteps.S5220_SCANNER_MOVE_WAIT;
                    }
                    break;
                case AblationSteps.S5220_SCANNER_MOVE_WAIT:
                    {
                        // Waits for both axes to stop. A stop outside tolerance on either axis
                        // goes back and commands both moves again.
                        if (!equipment.process.ablation.MotorX.MotionComplete || !equipment.process.ablation.MotorZ.MotionComplete)
                        {
                            break;
                        }

                        if (!equipment.process.ablation.Get_Is_Position_X_Power_Meter() || !equipment.process.ablation.Get_Is_Position_Z_Power_Meter())
                        {
                            Step = AblationSteps.S5210_SCANNER_POSITION_MOVE;
                            break;
                        }

                        auto_power_view.Add_Info("Scanner Position Move");
                        Step = AblationSteps.S5300_SCANNER_INIT;
                    }
                    break;
                case AblationSteps.S5300_SCANNER_INIT:
                    {
                        // Without recipe process data the step waits. The scanner is initialised
                        // with the recipe's CTB file before the target firing, and Initialize is
                        // retried on each call until it succeeds.
                        if (equipment.Cur_Main_Recipe.process_info == null) return;
                        if (equipment.scanner.Initialize(equipment.Cur_Main_Recipe.process_info.CTB_File_Path))
                        {
                            Step = AblationSteps.S5310_TARGET_POWER_SET;
                            break;
                        }
                    }
                    break;
                case AblationSteps.S5310_TARGET_POWER_SET:
                    {
                        // The first firing uses fixed settings from the power parameters, not the
                        // recipe, so it checks the laser against a known reference.
                        int frequency = equipment.Power_Parameter.Target_Setting_Frequency;
                        double power = equipment.Power_Parameter.Target_Setting_Power;
                        if (equipment.scanner.Set_Power(frequency, power))
                        {
                            auto_power_view.Add_Info("Target Power Set.");
                            auto_power_view.Add_Info(string.Format("Frequency : {0}", frequency));
                            auto_power_view.Add_Info(string.Format("Power : {0}", power));
                            Step = AblationSteps.S5320_LASER_ON;
                        }
                    }
                    break;
                case AblationSteps.S5320_LASER_ON:
                    {
                        if (equipment.scanner.Set_Laser_On())
                        {
                            auto_power_view.Add_Info("Laser On.");
                            Step = AblationSteps.S5330_LASER_ON_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S5330_LASER_ON_CHECK:
                    {
                        // Confirmation of laser emission comes from the Laser_Active bit in shared
                        // memory rather than from the scanner call's return value.
                        if (equipment.sm.Get_Bit(Input_Memory_Address.Laser_Active))
                        {
                            Step = AblationSteps.S5340_POWER_MEASUREMENT_START;
                        }
                    }
                    break;
                case AblationSteps.S5340_POWER_MEASUREMENT_START:
                    {
                        // Lets the laser run at least five seconds in this step before sampling
                        // starts, then clears old samples and starts the window timer.
                        if (sequenceChangedTime.Seconds < 5) return;
                        auto_power_view.Add_Info("Target Measrue Start.");
                        lst_power.Clear();
                        Power_Time_Check.Start();
                        Step = AblationSteps.S5350_POWER_MEASUREMENT;
                    }
                    break;
                case AblationSteps.S5350_POWER_MEASUREMENT:
                    {
                        // Takes one reading per call until Measurement_Time_Sec has passed, so the
                        // sample count depends on how often ExecuteStep is called. After each
                        // reading it publishes the latest value and the running average, maximum,
                        // minimum and count to shared memory.
                        if (Power_Time_Check.Seconds < equipment.Power_Parameter.Measurement_Time_Sec)
                        {
                            var power = equipment.power_meter.Read_Power();
                            lst_power.Add(power);
                            equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Energy, power);

                            if (lst_power.Count != 0)
                            {
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Average, lst_power.Average());
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Max, lst_power.Max());
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Min, lst_power.Min());
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Count, lst_power.Count);
                            }
                            else
                            {
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Average, 0);
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Max, 0);
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Min, 0);
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Count, 0);
                            }
                        }
                        else
                        {
                            Step = AblationSteps.S5360_POWER_MEASUREMENT_END;
                        }
                    }
                    break;
                case AblationSteps.S5360_POWER_MEASUREMENT_END:
                    {
                        Step = AblationSteps.S5370_LASER_OFF;
                    }
                    break;
                case AblationSteps.S5370_LASER_OFF:
                    {
                        if (equipment.scanner.Set_Laser_Off())
                        {
                            Step = AblationSteps.S5380_LASER_OFF_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S5380_LASER_OFF_CHECK:
                    {
                        // Waits for the Laser_Active bit to clear before judging the readings.
                        if (!equipment.sm.Get_Bit(Input_Memory_Address.Laser_Active))
                        {
                            auto_power_view.Add_Info("Laser Off.");
                            Step = AblationSteps.S5390_ENERGY_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S5390_ENERGY_CHECK:
                    {
                        // An empty sample list raises the empty-count alarm and ends the check
                        // instead of averaging nothing.
                        if (lst_power.Count == 0)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0942_POWER_COUNT_IS_EMPTY);
                            Step = AblationSteps.S5999_AUTO_POWER_END;
                            break;
                        }

                        double averager = lst_power.Average();

                        // The pass window is Target_Power ± Target_Margin_of_Error, inclusive at
                        // both ends. With a target of 10 and a margin of 0.5, an average of 10.2
                        // passes, while 10.6 raises the target power alarm and ends the check
                        // without the recipe phase.
                        double min = equipment.Power_Parameter.Target_Power - equipment.Power_Parameter.Target_Margin_of_Error;
                        double max = equipment.Power_Parameter.Target_Power + equipment.Power_Parameter.Target_Margin_of_Error;

                        if (min <= averager && averager <= max)
                        {
                            auto_power_view.Add_Info("Target Measure Success");
                            auto_power_view.Add_Info(string.Format("Target : {0}", equipment.Power_Parameter.Target_Power));
                            auto_power_view.Add_Info(string.Format("Averager : {0}", averager));
                            auto_power_view.Add_Info(string.Format("Max : {0}", lst_power.Max()));
                            auto_power_view.Add_Info(string.Format("Min : {0}", lst_power.Min()));

                            Step = AblationSteps.S5400_SCANNER_INIT;
                        }
                        else
                        {
                            auto_power_view.Add_Info("Target Measure Fail");
                            auto_power_view.Add_Info(string.Format("Target : {0}", equipment.Power_Parameter.Target_Power));
                            auto_power_view.Add_Info(string.Format("Averager : {0}", averager));
                            auto_power_view.Add_Info(string.Format("Max : {0}", lst_power.Max()));
                            auto_power_view.Add_Info(string.Format("Min : {0}", lst_power.Min()));
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0940_TARGET_POWER_ERROR);
                            Step = AblationSteps.S5999_AUTO_POWER_END;
                        }
                    }
                    break;
                case AblationSteps.S5400_SCANNER_INIT:
                    {
                        // Re-initialises the scanner with the recipe's CTB file before switching
                        // to recipe power; this step is also the point the correction loop does
                        // not return to.
                        if (equipment.Cur_Main_Recipe.process_info == null) return;
                        if (equipment.scanner.Initialize(equipment.Cur_Main_Recipe.process_info.CTB_File_Path))
                        {
                            Step = AblationSteps.S5410_RECIPE_POWER_SET;
                            break;
                        }
                    }
                    break;
                case AblationSteps.S5410_RECIPE_POWER_SET:
                    {
                        // Holds five seconds in the step before sending the recipe frequency and
                        // power. After a correction, S5510 jumps back here, so the delay applies
                        // to every retry.
                        if (sequenceChangedTime.Seconds < 5) return;
                        int frequency = equipment.Cur_Main_Recipe.process_info.Frequency;
                        double power = equipment.Cur_Main_Recipe.process_info.Power;
                        if (equipment.scanner.Set_Power(frequency, power))
                        {
                            Step = AblationSteps.S5420_LASER_ON;
                        }
                    }
                    break;
                case AblationSteps.S5420_LASER_ON:
                    {
                        if (equipment.scanner.Set_Laser_On())
                        {
                            Step = AblationSteps.S5430_LASER_ON_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S5430_LASER_ON_CHECK:
                    {
                        if (equipment.sm.Get_Bit(Input_Memory_Address.Laser_Active))
                        {
                            auto_power_view.Add_Info("Laser On");
                            Step = AblationSteps.S5440_POWER_MEASUREMENT_START;
                        }
                    }
                    break;
                case AblationSteps.S5440_POWER_MEASUREMENT_START:
                    {
                        // Again waits five seconds with the laser on before clearing the samples
                        // and timing a new measurement window.
                        if (sequenceChangedTime.Seconds < 5) return;
                        auto_power_view.Add_Info("Recipe Measrue Start.");
                        lst_power.Clear();
                        Power_Time_Check.Start();
                        Step = AblationSteps.S5450_POWER_MEASUREMENT;
                    }
                    break;
                case AblationSteps.S5450_POWER_MEASUREMENT:
                    {
                        // Same sampling as the target phase: one reading per call for
                        // Measurement_Time_Sec, with the running statistics published to shared
                        // memory.
                        if (Power_Time_Check.Seconds < equipment.Power_Parameter.Measurement_Time_Sec)
                        {
                            var power = equipment.power_meter.Read_Power();
                            lst_power.Add(power);
                            equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Energy, power);
                            if (lst_power.Count != 0)
                            {
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Average, lst_power.Average());
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Max, lst_power.Max());
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Min, lst_power.Min());
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Count, lst_power.Count);
                            }
                            else
                            {
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Average, 0);
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Max, 0);
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Min, 0);
                                equipment.sm.Set_Value(Process_Memory_Address.Power_Meter_Count, 0);
                            }
                        }
                        else
                        {
                            Step = AblationSteps.S5460_POWER_MEASUREMENT_END;
                        }
                    }
                    break;
                case AblationSteps.S5460_POWER_MEASUREMENT_END:
                    {
                        Step = AblationSteps.S5470_LASER_OFF;
                    }
                    break;
                case AblationSteps.S5470_LASER_OFF:
                    {
                        if (equipment.scanner.Set_Laser_Off())
                        {
                            Step = AblationSteps.S5480_LASER_OFF_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S5480_LASER_OFF_CHECK:
                    {
                        // Waits for the laser active bit to clear before evaluating the recipe
                        // measurement.
                        if (!equipment.sm.Get_Bit(Input_Memory_Address.Laser_Active))
                        {
                            auto_power_view.Add_Info("Lsaer Off");
                            Step = AblationSteps.S5490_ENERGEY_CHECK;
                        }
                    }
                    break;
                case AblationSteps.S5490_ENERGEY_CHECK:
                    {
                        // No samples raises the empty-count alarm and ends the check.
                        if (lst_power.Count == 0)
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0942_POWER_COUNT_IS_EMPTY);
                            Step = AblationSteps.S5999_AUTO_POWER_END;
                            break;
                        }

                        double averager = lst_power.Average();

                        // The pass window is the recipe's Target_Power_W ± Recipe_Margin_of_Error,
                        // inclusive.
                        double min = equipment.Cur_Main_Recipe.process_info.Target_Power_W - equipment.Power_Parameter.Recipe_Margin_of_Error;
                        double max = equipment.Cur_Main_Recipe.process_info.Target_Power_W + equipment.Power_Parameter.Recipe_Margin_of_Error;

                        if (min <= averager && averager <= max)
                        {
                            auto_power_view.Add_Info("Recipe Measure Succeess");
                            auto_power_view.Add_Info(string.Format("Target : {0}", equipment.Cur_Main_Recipe.process_info.Target_Power_W));
                            auto_power_view.Add_Info(string.Format("Averager : {0}", averager));
                            auto_power_view.Add_Info(string.Format("Max : {0}", lst_power.Max()));
                            auto_power_view.Add_Info(string.Format("Min : {0}", lst_power.Min()));
                            Step = AblationSteps.S5999_AUTO_POWER_END;
                        }
                        else
                        {
                            // Retries while retry_cnt is below Power_Revision_Count. With a count
                            // of 2, the first miss sets retry_cnt to 1 and the second to 2, and a
                            // third miss raises the recipe power alarm, giving at most three
                            // recipe measurements per check.
                            if (retry_cnt < equipment.Power_Parameter.Power_Revision_Count)
                            {
                                auto_power_view.Add_Info("Recipe Measure Fail");
                                auto_power_view.Add_Info(string.Format("Target : {0}", equipment.Cur_Main_Recipe.process_info.Target_Power_W));
                                auto_power_view.Add_Info(string.Format("Averager : {0}", averager));
                                auto_power_view.Add_Info(string.Format("Max : {0}", lst_power.Max()));
                                auto_power_view.Add_Info(string.Format("Min : {0}", lst_power.Min()));
                                auto_power_view.Add_Info("Recipe Measure Retry");
                                retry_cnt++;

                                Step = AblationSteps.S5510_RECIPE_POWER_CHANGE;
                            }
                            else
                            {
                                auto_power_view.Add_Info("Recipe Measure Fail");
                                auto_power_view.Add_Info(string.Format("Target : {0}", equipment.Cur_Main_Recipe.process_info.Target_Power_W));
                                auto_power_view.Add_Info(string.Format("Averager : {0}", averager));
                                auto_power_view.Add_Info(string.Format("Max : {0}", lst_power.Max()));
                                auto_power_view.Add_Info(string.Format("Min : {0}", lst_power.Min()));
                                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0941_RECIPE_POWER_ERROR);
                                Step = AblationSteps.S5999_AUTO_POWER_END;
                            }
                        }
                    }
                    break;
                case AblationSteps.S5510_RECIPE_POWER_CHANGE:
                    {
                        // Adds the watt shortfall straight onto the recipe's Power value. With
                        // Target_Power_W 8.0, an average of 7.4 and Power 50, the change is 0.6
                        // and the new power is 50.6. The value is rounded to one decimal and saved
                        // both as process info and as the main recipe through a clone of the
                        // current recipe.
                        double recipe_power_change = equipment.Cur_Main_Recipe.process_info.Target_Power_W - lst_power.Average();
                        int frequency = equipment.Cur_Main_Recipe.process_info.Frequency;
                        double power = equipment.Cur_Main_Recipe.process_info.Power + recipe_power_change;

                        Main_Recipe recipe = equipment.Cur_Main_Recipe.Clone();
                        auto_power_view.Add_Info(string.Format("Recipe Name : {0}", recipe.process_info.Name));
                        auto_power_view.Add_Info(string.Format("Current Power : {0}", recipe.process_info.Power));
                        auto_power_view.Add_Info(string.Format("Change Power : {0}", power.ToString("F1")));
                        recipe.process_info.Power = double.Parse(power.ToString("F1"));
                        Process_Info_Manager.Instance.Save_Recipe(recipe.process_info.Name, recipe.process_info);
                        Main_Recipe_Manager.Instance.Save_Recipe(recipe.Name, recipe);

                        // Returns to recipe power setting, which reads Power from
                        // equipment.Cur_Main_Recipe rather than from the clone saved here.
                        Step = AblationSteps.S5410_RECIPE_POWER_SET;
                    }
                    break;
                case AblationSteps.S5999_AUTO_POWER_END:
                    {
                        // Reached on success and on every failure path. A clone of the power
                        // parameters gets the current time as Measure_Date and is saved before the
                        // step returns to wait.
                        Parameter_Power clone = equipment.Power_Parameter.Clone();
                        clone.Measure_Date = DateTime.Now;
                        Parameter_Power_Manager.Instance.Save_Parameter_Power(clone);

                        auto_power_view.Add_Info("Auto Power Check End.");
                        Step = AblationSteps.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts a power check only from idle and returns false otherwise; the check then waits
        /// until TmrUi_Tick has shown the viewer.
        /// </summary>
        public bool Auto_Power_Start()
        {
            if (Step == AblationSteps.S0000_WAIT)
            {
                Step = AblationSteps.S5000_AUTO_POWER_START;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the viewer without setting its shown flag, so TmrUi_Tick will still call Show and
        /// set the flag once a check step is active.
        /// </summary>
        public void Auto_Power_View_Show()
        {
            auto_power_view.Show();
            auto_power_view.BringToFront();
        }
        #endregion

        #region Ablation
        /// <summary>
        /// Runs on Ablation_Run_Th. It spins on Get_Busy until the scanner is idle, then runs each
        /// enabled draw area (1 to 4) on its own thread, spinning until that thread stops before
        /// starting the next. The areas are therefore marked strictly one after another, all with
        /// the same rotation.
        /// </summary>
        void Ablation_Run(double degree)
        {
            bool isBusy;
            do
            {
                equipment.scanner.Get_Busy(out isBusy);
            } while (isBusy);

            Thread task;
            if (equipment.Cur_Main_Recipe.process_info.Draw_Info_1.Draw)
            {
                task = new Thread(() => Ablation_Run(equipment.Cur_Main_Recipe.process_info.Draw_Info_1, degree));
                task.Start();
                // An empty spin loop that holds this thread until the draw thread's state becomes
                // Stopped.
                while (task.ThreadState != System.Threading.ThreadState.Stopped) { }
            }

            if (equipment.Cur_Main_Recipe.process_info.Draw_Info_2.Draw)
            {
                task = new Thread(() => Ablation_Run(equipment.Cur_Main_Recipe.process_info.Draw_Info_2, degree));
                task.Start();
                while (task.ThreadState != System.Threading.ThreadState.Stopped) { }
            }


            if (equipment.Cur_Main_Recipe.process_info.Draw_Info_3.Draw)
            {
                task = new Thread(() => Ablation_Run(equipment.Cur_Main_Recipe.process_info.Draw_Info_3, degree));
                task.Start();
                while (task.ThreadState != System.Threading.ThreadState.Stopped) { }
            }


            if (equipment.Cur_Main_Recipe.process_info.Draw_Info_4.Draw)
            {
                task = new Thread(() => Ablation_Run(equipment.Cur_Main_Recipe.process_info.Draw_Info_4, degree));
                task.Start();
                while (task.ThreadState != System.Threading.ThreadState.Stopped) { }
            }
        }

        /// <summary>
        /// Builds a point list for one draw area and streams it to scanner list 1 as absolute jump
        /// and mark commands, then executes the list and returns only once the scanner reports
        /// idle. The caller's thread check therefore also covers the end of the marking.
        /// </summary>
        void Ablation_Run(Process_Draw_Info draw_info, double degree)
        {
            Scanner_Recipe recipe;
            bool isBusy;

            // Work area, hatch distance, jump repeat and range, and waveform come from the current
            // recipe at the moment this thread runs, while the area bounds, spacing, repeat and
            // reverse flag come from the draw info.
            float workAreaX = equipment.Cur_Main_Recipe.process_info.Work_Area_X;
            float workAreaY = equipment.Cur_Main_Recipe.process_info.Work_Area_Y;

            float startx = draw_info.Start_X;
            float endx = draw_info.End_X;
            float starty = draw_info.Start_Y;
            float endy = draw_info.End_Y;

            float hatch = equipment.Cur_Main_Recipe.process_info.Hatch_Distance;

            float spacingX;

            int jumpRepeat = equipment.Cur_Main_Recipe.process_info.Jump_Repeat;
            int jumpRange = equipment.Cur_Main_Recipe.process_info.Jump_Range;

            spacingX = draw_info.Distance;

            int Repeat = draw_info.Repeat;

            Scanner_Recipe.Ablation_Style ablationStyle = (Scanner_Recipe.Ablation_Style)equipment.Cur_Main_Recipe.process_info.Waveform;

            // The reverse flag changes which constructor slots receive the draw's spacing and
            // repeat: reversed draws pass them in the later pair with zeros in the earlier pair,
            // and forward draws do the opposite. The flag itself is passed too.
            if (draw_info.Reverse)
                recipe = new Scanner_Recipe(workAreaX, workAreaY, startx, starty, endx, endy, hatch, jumpRepeat, jumpRange, 0, spacingX, 0, Repeat, ablationStyle, degree, draw_info.Reverse);
            else
                recipe = new Scanner_Recipe(workAreaX, workAreaY, startx, starty, endx, endy, hatch, jumpRepeat, jumpRange, spacingX, 0, Repeat, 0, ablationStyle, degree, draw_info.Reverse);

            // Waits for the scanner to finish any previous list before opening list 1, so the new
            // commands are not loaded into a list still running.
            do
            {
                equipment.scanner.Get_Busy(out isBusy);
            } while (isBusy);

            equipment.scanner.Set_Start_List(1);

            equipment.Write_Scanner_Log(string.Format("degree : {0}, reverse : {1}", degree, draw_info.Reverse));
            // Each generated point becomes a mark when its mark flag is set and a jump otherwise,
            // in the order produced by Scanner_Recipe.
            foreach (var item in recipe.Recipe_Pos_Info)
            {
                if (item.mark)
                {
                    equipment.scanner.Set_Mark_Abs(item.x, item.y);
                }
                else
                {
                    equipment.scanner.Set_Jump_Abs(item.x, item.y);
                }
            }

            equipment.scanner.Set_End_Of_List();
            // Executes list 1 after it is closed, then spins until the scanner is no longer busy.
            equipment.scanner.Set_Excute_List(1);

            do
            {
                equipment.scanner.Get_Busy(out isBusy);
            } while (isBusy);

        }
        #endregion

        #region Method
        /// <summary>
        /// Reads the power meter X position and velocity from shared memory as objects and converts
        /// each through its string form to a double. A value that does not format as a number makes
        /// double.Parse throw. Returns whether the move command was accepted, not whether the axis
        /// arrived.
        /// </summary>
        public bool Move_X_Power_Meter_Position()
        {
            object value;

            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_X_Power_Meter_Position, out value);

            double position = double.Parse(string.Format("{0}", value));

            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_X_Power_Meter_Velocity, out value);
            double speed = double.Parse(string.Format("{0}", value));

            return MotorX.Move_Absolute_Pos(position, speed);
        }
        /// <summary>
        /// Z counterpart of the X power meter move, using the Z position and velocity parameters.
        /// </summary>
        public bool Move_Z_Power_Meter_Position()
        {
            object value;
            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_Power_Meter_Position, out value);

            double position = double.Parse(string.Format("{0}", value));

            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_Power_Meter_Velocity, out value);
            double speed = double.Parse(string.Format("{0}", value));

            return MotorZ.Move_Absolute_Pos(position, speed);
        }

        /// <summary>
        /// True when X is within the in-position tolerance of the power meter X position, read
        /// fresh from shared memory on every call.
        /// </summary>
        public bool Get_Is_Position_X_Power_Meter()
        {
            object value;

            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_X_Power_Meter_Position, out value);

            double position = double.Parse(string.Format("{0}", value));

            return MotorX.Is_Inposition(position, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// True when Z is within tolerance of the power meter Z position read from shared memory.
        /// </summary>
        public bool Get_Is_Position_Z_Power_Meter()
        {
            object value;
            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_Power_Meter_Position, out value);

            double position = double.Parse(string.Format("{0}", value));

            return MotorZ.Is_Inposition(position, equipment.Setting.Inposition_Offset);
        }

        /// <summary>
        /// Stay heights are read from shared memory on every call, so a parameter change takes
        /// effect at the next move or check without a restart.
        /// </summary>
        public double Get_Scanner_Z_A1_Stay_Position()
        {
            object value;

            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_A1_Position, out value);
            double position = double.Parse(string.Format("{0}", value));

            return position;
        }

        public double Get_Scanner_Z_A2_Stay_Position()
        {
            object value;

            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_A2_Position, out value);
            double position = double.Parse(string.Format("{0}", value));

            return position;
        }

        public double Get_Scanner_Z_B1_Stay_Position()
        {
            object value;
            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_B1_Position, out value);
            double position = double.Parse(string.Format("{0}", value));

            return position;
        }

        public double Get_Scanner_Z_B2_Stay_Position()
        {
            object value;

            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_B2_Position, out value);

            double position = double.Parse(string.Format("{0}", value));

            return position;
        }

        /// <summary>
        /// Each stage start method only accepts a request when the unit is idle and returns false
        /// otherwise; it only sets Step, and ExecuteStep carries the sequence out.
        /// </summary>
        public bool StageA1AblationStart()
        {
            if (Step != AblationSteps.S0000_WAIT)
            {
                return false;
            }
            Step = AblationSteps.S1000_ABLATION_STAGE_1_1_START;
            return true;
        }

        public bool StageA2AblationStart()
        {
            if (Step != AblationSteps.S0000_WAIT)
            {
                return false;
            }
            Step = AblationSteps.S2000_ABLATION_STAGE_1_2_START;
            return true;
        }

        public bool StageB1AblationStart()
        {
            if (Step != AblationSteps.S0000_WAIT)
            {
                return false;
            }
            Step = AblationSteps.S3000_ABLATION_STAGE_2_1_START;
            return true;
        }

        public bool StageB2AblationStart()
        {
            if (Step != AblationSteps.S0000_WAIT)
            {
                return false;
            }
            Step = AblationSteps.S4000_ABLATION_STAGE_2_2_START;
            return true;
        }

        /// <summary>
        /// Sends X to 0 and Z to the A1 stay height, both with 500 as the second argument. Because
        /// of &amp;&amp;, Z is only commanded if X accepts, and the result reports command
        /// acceptance only.
        /// </summary>
        public bool Move_Cleaning_Position()
        {
            object value;
            equipment.sm.Get_Value(Position_Parameter_Address.Scanner_Z_A1_Position, out value);
            double z_position = double.Parse(string.Format("{0}", value));
            return MotorX.Move_Absolute_Pos(0, 500)
                && MotorZ.Move_Absolute_Pos(z_position, 500);
        }

        /// <summary>
        /// Pre-positions X at the recipe A1 X plus the type's A1 offset, rounded to three decimals
        /// and without any panel fine-align offset; the move result is discarded.
        /// </summary>
        public void Stage1WaitPositionMove()
        {
            double position = equipment.Cur_Main_Recipe.process_info.Scanner_X_A1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_A1;
            position = double.Parse(position.ToString("F3"));
            MotorX.Move_Absolute_Pos(position, 500);
        }

        /// <summary>
        /// Pre-positions X for stage 2 at the recipe B1 X plus the type's B1 offset, rounded to
        /// three decimals, without checking whether the move was accepted.
        /// </summary>
        public void Stage2WaitPositionMove()
        {
            double position = equipment.Cur_Main_Recipe.process_info.Scanner_X_B1 + equipment.Cur_Main_Recipe.panel_type_info.Scanner_Offset_X_B1;
            position = double.Parse(position.ToString("F3"));
            MotorX.Move_Absolute_Pos(position, 500);
        }
        #endregion
    }
}
