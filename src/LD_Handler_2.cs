/*
 * Runs a loader handler with X/Y axes and two vacuum pickers as three polled state machines: one
 * for the gantry and one for each picker. Outside code starts a job by writing a start step into
 * LD_Handler_2_Move_Seq: pick from the pre-align stage, place on ablation stage 1 or 2, or return
 * to stay. It then calls Seq_Logic over and over. At the pick or place position the gantry
 * sequence starts the picker sequences and waits for both to return to S0000_WAIT. It then moves
 * panel records in Panel_Info_Manager and goes back to the stay position. Pickers hand panels over
 * by writing sequence fields on the pre-align and ablation stages, then waiting on those stages'
 * vacuum or blow states.
 */
using VALNELIX_Core;
using System;

namespace TALVIZO
{
    /// <summary>
    /// Holds the two axes fetched in the constructor and three public step fields. Each Seq_*
    /// method reads one of these fields and changes it by at most one step per call.
    /// </summary>
    public class LD_Handler_2
    {
        /// <summary>
        /// Equipment root from the constructor. All I/O, motor lookups, parameter reads and access
        /// to other stages go through it. Panel records go through Panel_Info_Manager.Instance
        /// instead.
        /// </summary>
        Equipment _equip;

        /// <summary>
        /// Axis objects taken once from Board_Control.Motors by MotorAxis key. The Move_* helpers
        /// command them and is_Homed reads their homed flags.
        /// </summary>
        public Axis LD_Handler_2_X { get; }
        public Axis LD_Handler_2_Y { get; }


        /// <summary>
        /// True only when both axes report homed. If either one has not homed, the result is false.
        /// </summary>
        public bool is_Homed
        {
            get
            {
                return (LD_Handler_2_X.IsHomed && LD_Handler_2_Y.IsHomed);
            }
        }

        /// <summary>
        /// A pick may be requested only while the gantry sequence is idle and neither picker's
        /// vacuum sensor shows a held panel. The two picker step fields are not looked at here.
        /// </summary>
        public bool is_Pick_Enable
        {
            get
            {
                if (LD_Handler_2_Move_Seq != En_LD_Handler_2_Move.S0000_WAIT)
                    return false;

                if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Counterpart of is_Pick_Enable: the gantry sequence must be idle and at least one picker
        /// must hold vacuum. With both sensors off it returns false, since there is nothing to
        /// place.
        /// </summary>
        public bool is_Place_Enable
        {
            get
            {
                if (LD_Handler_2_Move_Seq != En_LD_Handler_2_Move.S0000_WAIT)
                    return false;

                if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                    return false;

                return true;
            }
        }

        #region [Enum]
        /// <summary>
        /// Gantry steps. Only S0000_WAIT has an explicit value, so the others count up by one in
        /// declaration order: S0100_PICK_TO_PRE_ALIGN_START is 1 and
        /// S0200_LD_HANDLER_2_VACUUM_CHECK is 2. The digits in the names are labels, not the stored
        /// values. The pick and place END steps hand over to S3000, and S3999 returns to
        /// S0000_WAIT.
        /// </summary>
        public enum En_LD_Handler_2_Move
        {
            S0000_WAIT = 0,

            /// <summary>
            /// Pick block. The handler must be empty and the pre-align stage must hold a panel. It
            /// then waits for ld_handler_1 and the reverse stage, lifts both pickers, moves X then
            /// Y, runs the pickers and moves panel records.
            /// </summary>
            S0100_PICK_TO_PRE_ALIGN_START,
            S0200_LD_HANDLER_2_VACUUM_CHECK,
            S0210_PRE_ALIGN_VACUUM_CHECK,
            S0220_LD_HANDLER_1_POSITION_CHECK,
            S0230_LD_REVERSE_POSITION_CHECK,
            S0240_LD_HANDLER_2_1_UP_CHECK,
            S0250_LD_HANDLER_2_1_UP,
            S0260_LD_HANDLER_2_2_UP_CHECK,
            S0270_LD_HANDLER_2_2_UP,
            S0300_LD_HANDLER_2_MOVE_X_PRE_ALIGN_STAGE,
            S0310_LD_HANDLER_2_MOVE_Y_PRE_ALIGN_STAGE,
            S0320_LD_HANDLER_2_POSITION_CHECK,
            S0400_LD_HANDLER_2_PICK_START,
            S0410_LD_HANDLER_2_PICK_WAIT,
            S0420_LD_HANDLER_2_DATA_SET,
            S0999_PICK_TO_PRE_ALIGN_END,

            /// <summary>
            /// Both place blocks have the same shape. The handler must hold something, and the
            /// stage must be at its load position with all four of its vacuums off. Then come
            /// pickers up, X then Y, the picker sequences, and panel records moved onto the stage.
            /// </summary>
            S1000_PLACE_TO_ABLATION_STAGE_1_START,
            S1100_LD_HANDLER_2_VACUUM_CHECK,
            S1110_ABLATION_STAGE_1_POSITION_CHECK,
            S1120_ABLATION_STAGE_1_VACUUM_CHECK,
            S1130_LD_HANDLER_2_1_UP_CHECK,
            S1140_LD_HANDLER_2_1_UP,
            S1150_LD_HANDLER_2_2_UP_CHECK,
            S1160_LD_HANDLER_2_2_UP,
            S1200_LD_HANDLER_2_MOVE_X_ABLATION_STAGE_1,
            S1210_LD_HANDLER_2_MOVE_Y_ABLATION_STAGE_1,
            S1220_LD_HANDLER_2_POSITION_CHECK,
            S1300_LD_HANDLER_2_PLACE_START,
            S1310_LD_HANDLER_2_PLACE_WAIT,
            S1320_ABLATION_STAGE_1_DATA_SET,
            S1999_PLACE_TO_ABLATION_STAGE_1_END,

            S2000_PLACE_TO_ABLATION_STAGE_2_START,
            S2100_LD_HANDLER_2_VACUUM_CHECK,
            S2110_ABLATION_STAGE_2_POSITION_CHECK,
            S2120_ABLATION_STAGE_2_VACUUM_CHECK,
            S2130_LD_HANDLER_2_1_UP_CHECK,
            S2140_LD_HANDLER_2_1_UP,
            S2150_LD_HANDLER_2_2_UP_CHECK,
            S2160_LD_HANDLER_2_2_UP,
            S2200_LD_HANDLER_2_MOVE_X_ABLATION_STAGE_2,
            S2210_LD_HANDLER_2_MOVE_Y_ABLATION_STAGE_2,
            S2220_LD_HANDLER_2_POSITION_CHECK,
            S2300_LD_HANDLER_2_PLACE_START,
            S2310_LD_HANDLER_2_PLACE_WAIT,
            S2320_ABLATION_STAGE_2_DATA_SET,
            S2999_PLACE_TO_ABLATION_STAGE_2_END,

            /// <summary>
            /// Stay block. It is reached from the end of every pick and place block and from their
            /// early exits. It raises the pickers, then moves X before Y to the stay position.
            /// </summary>
            S3000_MOVE_STAY_POSITION_START,
            S3100_LD_HANDLER_2_1_UP_CHECK,
            S3110_LD_HANDLER_2_1_UP,
            S3120_LD_HANDLER_2_2_UP_CHECK,
            S3130_LD_HANDLER_2_2_UP,
            S3200_LD_HANDLER_2_MOVE_X_STAY_POSITION,
            S3210_LD_HANDLER_2_MOVE_Y_STAY_POSITION,
            S3220_LD_HANDLER_2_POSITION_CHECK,
            S3999_MOVE_STAY_POSITION_END,
        }

        /// <summary>
        /// Picker 1 steps, counted from 0 in declaration order like the gantry enum. The S1xxx and
        /// S2xxx place blocks have no end step of their own. Both continue into the shared S3000
        /// release block, which ends by setting S0000_WAIT.
        /// </summary>
        public enum En_LD_Handler_2_Picker_1
        {
            S0000_WAIT = 0,

            S0100_PICK_TO_PRE_ALIGN_START,
            S0200_PICKER_1_VACUUM_CHECK,
            S0210_PICKER_1_BLOW_OFF_CHECK,
            S0220_PICKER_1_BLOW_OFF,
            S0300_PICKER_1_DOWN,
            S0310_PICKER_1_DOWN_CHECK,
            S0400_PICKER_1_VACUUM_ON,
            S0410_PICKER_1_VACUUM_ON_CHECK,
            S0420_PICKER_1_VACUUM_CHECK,
            S0430_PRE_ALIGN_1_BLOW_CHECK,
            S0500_PICKER_1_PICKER_UP,
            S0510_PICKER_1_PICKER_UP_CHECK,
            S0999_PICK_TO_PRE_ALIGN_END,

            S1000_PLACE_TO_ABLATION_1_START,
            S1100_LD_HANDLER_2_POSITION_CHECK,
            S1110_PICKER_1_VACUUM_CHECK,
            S1200_PICKER_1_DOWN,
            S1210_PICKER_1_DOWN_CHECK,
            S1300_ABLATION_1_1_VACUUM_CHECK,

            S2000_PLACE_TO_ABLATION_2_START,
            S2100_LD_HANDLER_2_POSITION_CHECK,
            S2110_PICKER_1_VACUUM_CHECK,
            S2200_PICKER_1_DOWN,
            S2210_PICKER_1_DOWN_CHECK,
            S2300_ABLATION_2_1_VACUUM_CHECK,

            S3000_PICKER_1_VACUUM_OFF,
            S3010_PICKER_1_VACUUM_OFF_CHECK,
            S3020_PICKER_1_BLOW_ON,
            S3030_PICKER_1_BLOW_ON_CHECK,
            S3100_PICKER_1_UP,
            S3110_PICKER_1_UP_CHECK,
            S3200_PICKER_1_BLOW_OFF,
            S3210_PICKER_1_BLOW_OFF_CHECK,
            S3999_PLACE_END

        }

        /// <summary>
        /// Same step layout as the picker 1 enum, tied to picker 2's outputs and sensors. Its place
        /// checks use the second vacuum pair of each stage: 2_1 and 2_2 on ablation stage 1, 4_1
        /// and 4_2 on stage 2.
        /// </summary>
        public enum En_LD_Handler_2_Picker_2
        {
            S0000_WAIT = 0,

            S0100_PICK_TO_PRE_ALIGN_START,
            S0200_PICKER_2_VACUUM_CHECK,
            S0210_PICKER_2_BLOW_OFF_CHECK,
            S0220_PICKER_2_BLOW_OFF,
            S0300_PICKER_2_DOWN,
            S0310_PICKER_2_DOWN_CHECK,
            S0400_PICKER_2_VACUUM_ON,
            S0410_PICKER_2_VACUUM_ON_CHECK,
            S0420_PICKER_2_VACUUM_CHECK,
            S0430_PRE_ALIGN_2_BLOW_CHECK,
            S0500_PICKER_2_PICKER_UP,
            S0510_PICKER_2_PICKER_UP_CHECK,
            S0999_PICK_TO_PRE_ALIGN_END,

            S1000_PLACE_TO_ABLATION_1_START,
            S1100_LD_HANDLER_2_POSITION_CHECK,
            S1110_PICKER_2_VACUUM_CHECK,
            S1200_PICKER_2_DOWN,
            S1210_PICKER_2_DOWN_CHECK,
            S1300_ABLATION_1_2_VACUUM_CHECK,

            S2000_PLACE_TO_ABLATION_2_START,
            S2100_LD_HANDLER_2_POSITION_CHECK,
            S2110_PICKER_2_VACUUM_CHECK,
            S2200_PICKER_2_DOWN,
            S2210_PICKER_2_DOWN_CHECK,
            S2300_ABLATION_2_2_VACUUM_CHECK,

            S3000_PICKER_2_VACUUM_OFF,
            S3010_PICKER_2_VACUUM_OFF_CHECK,
            S3020_PICKER_2_BLOW_ON,
            S3030_PICKER_2_BLOW_ON_CHECK,
            S3100_PICKER_2_UP,
            S3110_PICKER_2_UP_CHECK,
            S3200_PICKER_2_BLOW_OFF,
            S3210_PICKER_2_BLOW_OFF_CHECK,
            S3999_PLACE_END
        }
        #endregion

        /// <summary>
        /// Puts all three sequences back to idle without touching any output, valve or axis. A
        /// picker left down or a vacuum left on stays that way until a gantry block's up checks or
        /// a picker release block changes it.
        /// </summary>
        public void Init_Seq()
        {
            LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0000_WAIT;
            LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0000_WAIT;
            LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0000_WAIT;
        }

        /// <summary>
        /// Current gantry step. S0000_WAIT matches no case in any Seq_* method, so it stays there
        /// until outside code writes a start step. Every other value is handled by exactly one of
        /// the four gantry methods.
        /// </summary>
        public En_LD_Handler_2_Move LD_Handler_2_Move_Seq;
        /// <summary>
        /// The picker step fields are written by the gantry at S0400, S1300 and S2300. They are
        /// read back at S0410, S1310 and S2310, which proceed only once both are S0000_WAIT.
        /// </summary>
        public En_LD_Handler_2_Picker_1 LD_Handler_2_Picker_1_Seq;
        public En_LD_Handler_2_Picker_2 LD_Handler_2_Picker_2_Seq;

        /// <summary>
        /// Seconds to wait after the other side's blow is seen as on before a picker is lifted.
        /// Example: blow seen at 0.00 s; a call at 0.25 s gives 0.25 &lt; 0.3 and waits; a call at
        /// 0.31 s commands the picker up.
        /// </summary>
        private double Picker_Up_Wait_Time = 0.3;

        DateTime Move_Check;
        /// <summary>
        /// Start times for those waits, recorded when the blow is seen as on. Picker_1_Check serves
        /// both the pick lift and the release lift. These never overlap, since one step field
        /// drives both. Picker 2 has its own timestamp below.
        /// </summary>
        DateTime Picker_1_Check;
        DateTime Picker_2_Check;

        /// <summary>
        /// Stores _equip and resolves both axes here once. Later calls use these stored references
        /// instead of looking them up in Motors again.
        /// </summary>
        public LD_Handler_2(Equipment _equip)
        {
            this._equip = _equip;
            LD_Handler_2_X = _equip.Board_Control.Motors[MotorAxis.LD_Handler_2_X];
            LD_Handler_2_Y = _equip.Board_Control.Motors[MotorAxis.LD_Handler_2_Y];
        }

        /// <summary>
        /// One scan of the handler. Each method does at most one step of its own block. Gantry
        /// methods run first, so a picker start written at S0400, S1300 or S2300 is taken up in the
        /// same call. A picker reaching S0000_WAIT is only seen by the gantry's wait step on the
        /// next call. Because all four gantry methods switch on the same field, a step set by one
        /// can be handled by a later one in the same call. For example, S0999 sets S3000 and
        /// Seq_Move_To_Stay then advances it to S3100.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Pick_To_Pre_Align();
            Seq_Place_To_Ablation_Stage_1();
            Seq_Place_To_Ablation_Stage_2();
            Seq_Move_To_Stay();

            Seq_Picker_1_Pick_To_Pre_Align();
            Seq_Picker_1_Place_To_Ablation_Stage_1();
            Seq_Picker_1_Place_To_Ablation_Stage_2();
            Seq_Picker_1_Place_End();

            Seq_Picker_2_Pick_To_Pre_Align();
            Seq_Picker_2_Place_To_Ablation_Stage_1();
            Seq_Picker_2_Place_To_Ablation_Stage_2();
            Seq_Picker_2_Place_End();
        }

        #region [Sequence]
        /// <summary>
        /// Gantry pick block. Steps that wait on another unit or on the axes just break without
        /// changing state, so they poll with no timeout. Only the vacuum checks at S0200, S0210 and
        /// S0400 can divert to the stay block.
        /// </summary>
        public void Seq_Pick_To_Pre_Align()
        {
            switch (LD_Handler_2_Move_Seq)
            {
                case En_LD_Handler_2_Move.S0100_PICK_TO_PRE_ALIGN_START:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0200_LD_HANDLER_2_VACUUM_CHECK;
                    break;
                // The handler must be empty before picking. If either picker's vacuum sensor is
                // on, the pick is dropped and the gantry returns to stay with that panel still
                // held.
                case En_LD_Handler_2_Move.S0200_LD_HANDLER_2_VACUUM_CHECK:
                    if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0210_PRE_ALIGN_VACUUM_CHECK;
                    else
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
                // The pre-align stage must hold at least one panel. With both of its vacuums off
                // there is nothing to pick, so the block exits to stay.
                case En_LD_Handler_2_Move.S0210_PRE_ALIGN_VACUUM_CHECK:
                    if (_equip.before.pre_align_stage.Get_Vacuum_1_Check() || _equip.before.pre_align_stage.Get_Vacuum_2_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0220_LD_HANDLER_1_POSITION_CHECK;
                    else
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
                // Waits until ld_handler_1 reports both X and Y at its stay position.
                case En_LD_Handler_2_Move.S0220_LD_HANDLER_1_POSITION_CHECK:
                    if (_equip.loader.ld_handler_1.Get_Is_Position_X_Stay() && _equip.loader.ld_handler_1.Get_Is_Position_Y_Stay())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0230_LD_REVERSE_POSITION_CHECK;
                    break;
                // All four reverse-stage conditions must hold at once: both Z down and both R at
                // 180 degrees. Any one false keeps this step polling.
                case En_LD_Handler_2_Move.S0230_LD_REVERSE_POSITION_CHECK:
                    if (_equip.before.reverse_stage.Get_Is_Position_Z_1_Down() && _equip.before.reverse_stage.Get_Is_Position_R_1_Deg_180()
                        && _equip.before.reverse_stage.Get_Is_Position_Z_2_Down() && _equip.before.reverse_stage.Get_Is_Position_R_2_Deg_180())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0240_LD_HANDLER_2_1_UP_CHECK;
                    break;
                // Up check with three outcomes. Output off and up sensor on moves on to picker 2.
                // Output still on goes to S0250 to switch it off. Output off with the up sensor
                // not yet on stays here until the sensor turns on.
                case En_LD_Handler_2_Move.S0240_LD_HANDLER_2_1_UP_CHECK:
                    if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0260_LD_HANDLER_2_2_UP_CHECK;
                    else if (Get_Picker_1_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0250_LD_HANDLER_2_1_UP;
                    break;
                // Goes back to the check rather than forward, so the up sensor is confirmed before
                // picker 2 is handled. If Set_Output returns false, the command is sent again on
                // the next call.
                case En_LD_Handler_2_Move.S0250_LD_HANDLER_2_1_UP:
                    if (Set_Picker_1_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0240_LD_HANDLER_2_1_UP_CHECK;
                    break;
                // Same three-way check for picker 2. No axis moves until both pickers pass.
                case En_LD_Handler_2_Move.S0260_LD_HANDLER_2_2_UP_CHECK:
                    if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0300_LD_HANDLER_2_MOVE_X_PRE_ALIGN_STAGE;
                    else if (Get_Picker_2_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0270_LD_HANDLER_2_2_UP;
                    break;
                case En_LD_Handler_2_Move.S0270_LD_HANDLER_2_2_UP:
                    if (Set_Picker_2_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0260_LD_HANDLER_2_2_UP_CHECK;
                    break;
                // X is commanded first. Y is commanded only on a later call, after
                // Move_X_Pre_Align_Position has returned true. Arrival of both axes is checked
                // separately at S0320.
                case En_LD_Handler_2_Move.S0300_LD_HANDLER_2_MOVE_X_PRE_ALIGN_STAGE:
                    if (Move_X_Pre_Align_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0310_LD_HANDLER_2_MOVE_Y_PRE_ALIGN_STAGE;
                    break;
                case En_LD_Handler_2_Move.S0310_LD_HANDLER_2_MOVE_Y_PRE_ALIGN_STAGE:
                    if (Move_Y_Pre_Align_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0320_LD_HANDLER_2_POSITION_CHECK;
                    break;
                // Both axes must match their pre-align parameters exactly, using the equality test
                // in the Get_Is_Position_* helpers.
                case En_LD_Handler_2_Move.S0320_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Pre_Align() && Get_Is_Position_Y_Pre_Align())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0400_LD_HANDLER_2_PICK_START;
                    break;
                // The handler vacuum is checked again just before picking. A picker is started
                // only for a pre-align slot that holds a panel. With only pre-align vacuum 2 on,
                // just picker 2 runs and picker 1 stays at S0000_WAIT. If neither slot is held at
                // this point, no picker starts and S0410 passes on the next call.
                case En_LD_Handler_2_Move.S0400_LD_HANDLER_2_PICK_START:
                    if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                    {
                        if (_equip.before.pre_align_stage.Get_Vacuum_1_Check())
                            LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0100_PICK_TO_PRE_ALIGN_START;
                        if (_equip.before.pre_align_stage.Get_Vacuum_2_Check())
                            LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0100_PICK_TO_PRE_ALIGN_START;
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0410_LD_HANDLER_2_PICK_WAIT;
                    }
                    else
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
                // Waits for both picker sequences to be idle. A picker that was never started
                // already counts as done.
                case En_LD_Handler_2_Move.S0410_LD_HANDLER_2_PICK_WAIT:
                    if (LD_Handler_2_Picker_1_Seq == En_LD_Handler_2_Picker_1.S0000_WAIT && LD_Handler_2_Picker_2_Seq == En_LD_Handler_2_Picker_2.S0000_WAIT)
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0420_LD_HANDLER_2_DATA_SET;
                    break;
                // Panel records follow the handler's own vacuum sensors. The Pre_Align_Stage_1
                // record moves to LD_Handler_2_1 only if picker 1 holds vacuum now, and the same
                // rule applies to slot 2. A picker that has lost vacuum by this point leaves its
                // record on the pre-align side.
                case En_LD_Handler_2_Move.S0420_LD_HANDLER_2_DATA_SET:
                    if (Get_Vacuum_1_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.Pre_Align_Stage_1, Panel_Info_Names.LD_Handler_2_1);
                    if (Get_Vacuum_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.Pre_Align_Stage_2, Panel_Info_Names.LD_Handler_2_2);
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0999_PICK_TO_PRE_ALIGN_END;
                    break;
                // Hands straight to the stay block. Seq_Move_To_Stay runs later in the same
                // Seq_Logic call and takes it up.
                case En_LD_Handler_2_Move.S0999_PICK_TO_PRE_ALIGN_END:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }

        /// <summary>
        /// Gantry place block for ablation stage 1. It polls in the same way as the pick block and
        /// ends or exits through S3000.
        /// </summary>
        public void Seq_Place_To_Ablation_Stage_1()
        {
            switch (LD_Handler_2_Move_Seq)
            {
                case En_LD_Handler_2_Move.S1000_PLACE_TO_ABLATION_STAGE_1_START:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1100_LD_HANDLER_2_VACUUM_CHECK;
                    break;
                // Place needs at least one held panel. An empty handler exits to stay without
                // moving.
                case En_LD_Handler_2_Move.S1100_LD_HANDLER_2_VACUUM_CHECK:
                    if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1110_ABLATION_STAGE_1_POSITION_CHECK;
                    else
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
                // Waits until ablation stage 1 reports its Y_1 load position.
                case En_LD_Handler_2_Move.S1110_ABLATION_STAGE_1_POSITION_CHECK:
                    if (_equip.process.ablation_stage_1.Get_Is_Position_Y_1_Load())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1120_ABLATION_STAGE_1_VACUUM_CHECK;
                    break;
                // Stage 1 must be empty: all four of its vacuum sensors off. Any one on keeps the
                // sequence waiting here.
                case En_LD_Handler_2_Move.S1120_ABLATION_STAGE_1_VACUUM_CHECK:
                    if (!_equip.process.ablation_stage_1.Get_Vacuum_1_1_Check() && !_equip.process.ablation_stage_1.Get_Vacuum_1_2_Check() && !_equip.process.ablation_stage_1.Get_Vacuum_2_1_Check() && !_equip.process.ablation_stage_1.Get_Vacuum_2_2_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1130_LD_HANDLER_2_1_UP_CHECK;
                    break;
                // Same up-check loop as in the pick block, so the move to stage 1 always starts
                // with both pickers confirmed up.
                case En_LD_Handler_2_Move.S1130_LD_HANDLER_2_1_UP_CHECK:
                    if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1150_LD_HANDLER_2_2_UP_CHECK;
                    else if (Get_Picker_1_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1140_LD_HANDLER_2_1_UP;
                    break;
                case En_LD_Handler_2_Move.S1140_LD_HANDLER_2_1_UP:
                    if (Set_Picker_1_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1130_LD_HANDLER_2_1_UP_CHECK;
                    break;
                case En_LD_Handler_2_Move.S1150_LD_HANDLER_2_2_UP_CHECK:
                    if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1200_LD_HANDLER_2_MOVE_X_ABLATION_STAGE_1;
                    else if (Get_Picker_2_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1160_LD_HANDLER_2_2_UP;
                    break;
                case En_LD_Handler_2_Move.S1160_LD_HANDLER_2_2_UP:
                    if (Set_Picker_2_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1150_LD_HANDLER_2_2_UP_CHECK;
                    break;
                // Y is commanded only after the X command has returned true. Both arrivals are
                // tested at S1220.
                case En_LD_Handler_2_Move.S1200_LD_HANDLER_2_MOVE_X_ABLATION_STAGE_1:
                    if (Move_X_Ablation_Stage_1_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1210_LD_HANDLER_2_MOVE_Y_ABLATION_STAGE_1;
                    break;
                case En_LD_Handler_2_Move.S1210_LD_HANDLER_2_MOVE_Y_ABLATION_STAGE_1:
                    if (Move_Y_Ablation_Stage_1_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1220_LD_HANDLER_2_POSITION_CHECK;
                    break;
                // Exact match on the ablation stage 1 X and Y parameters. The picker place
                // sequences test the same two positions again before lowering.
                case En_LD_Handler_2_Move.S1220_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Ablation_1() && Get_Is_Position_Y_Ablation_1())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1300_LD_HANDLER_2_PLACE_START;
                    break;
                // A picker is started only where its own vacuum sensor is on. Picker 1 goes to
                // ablation slot 1_1 and picker 2 to slot 1_2. If both sensors are off by now, the
                // block goes to stay without starting either picker.
                case En_LD_Handler_2_Move.S1300_LD_HANDLER_2_PLACE_START:
                    if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                    {
                        if (Get_Vacuum_1_Check())
                            LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S1000_PLACE_TO_ABLATION_1_START;

                        if (Get_Vacuum_2_Check())
                            LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S1000_PLACE_TO_ABLATION_1_START;
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1310_LD_HANDLER_2_PLACE_WAIT;
                    }
                    else
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
                // Both picker sequences must be idle. They return to S0000_WAIT only after vacuum
                // off, blow, lift and blow off have all finished.
                case En_LD_Handler_2_Move.S1310_LD_HANDLER_2_PLACE_WAIT:
                    if (LD_Handler_2_Picker_1_Seq == En_LD_Handler_2_Picker_1.S0000_WAIT && LD_Handler_2_Picker_2_Seq == En_LD_Handler_2_Picker_2.S0000_WAIT)
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1320_ABLATION_STAGE_1_DATA_SET;
                    break;
                // Record moves depend on the stage's vacuum sensors, not the handler's. If 1_1 or
                // 1_2 is on, the LD_Handler_2_1 record moves to Ablation_1_1. If 2_1 or 2_2 is on,
                // LD_Handler_2_2 moves to Ablation_1_2. A slot with both off keeps its record on
                // the handler.
                case En_LD_Handler_2_Move.S1320_ABLATION_STAGE_1_DATA_SET:
                    if (_equip.process.ablation_stage_1.Get_Vacuum_1_1_Check() || _equip.process.ablation_stage_1.Get_Vacuum_1_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.LD_Handler_2_1, Panel_Info_Names.Ablation_1_1);
                    if (_equip.process.ablation_stage_1.Get_Vacuum_2_1_Check() || _equip.process.ablation_stage_1.Get_Vacuum_2_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.LD_Handler_2_2, Panel_Info_Names.Ablation_1_2);
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S1999_PLACE_TO_ABLATION_STAGE_1_END;
                    break;
                // Hands to the stay block, which Seq_Move_To_Stay takes up in the same call.
                case En_LD_Handler_2_Move.S1999_PLACE_TO_ABLATION_STAGE_1_END:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }

        /// <summary>
        /// Same steps as the stage 1 place block. It uses ablation_stage_2's Y_2 load position, its
        /// vacuums 3_1/3_2 for the picker 1 slot and 4_1/4_2 for the picker 2 slot, and the
        /// ablation stage 2 axis parameters.
        /// </summary>
        public void Seq_Place_To_Ablation_Stage_2()
        {
            switch (LD_Handler_2_Move_Seq)
            {
                case En_LD_Handler_2_Move.S2000_PLACE_TO_ABLATION_STAGE_2_START:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2100_LD_HANDLER_2_VACUUM_CHECK;
                    break;
                // With no picker holding vacuum, the block exits to stay before waiting on the
                // stage.
                case En_LD_Handler_2_Move.S2100_LD_HANDLER_2_VACUUM_CHECK:
                    if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2110_ABLATION_STAGE_2_POSITION_CHECK;
                    else
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
                case En_LD_Handler_2_Move.S2110_ABLATION_STAGE_2_POSITION_CHECK:
                    if (_equip.process.ablation_stage_2.Get_Is_Position_Y_2_Load())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2120_ABLATION_STAGE_2_VACUUM_CHECK;
                    break;
                // All four stage 2 vacuums (3_1, 3_2, 4_1, 4_2) must be off before the handler
                // approaches. Any one on keeps this step polling.
                case En_LD_Handler_2_Move.S2120_ABLATION_STAGE_2_VACUUM_CHECK:
                    if (!_equip.process.ablation_stage_2.Get_Vacuum_3_1_Check() && !_equip.process.ablation_stage_2.Get_Vacuum_3_2_Check() && !_equip.process.ablation_stage_2.Get_Vacuum_4_1_Check() && !_equip.process.ablation_stage_2.Get_Vacuum_4_2_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2130_LD_HANDLER_2_1_UP_CHECK;
                    break;
                // Pickers are confirmed up whatever state they were left in. The move steps below
                // run only after both up checks pass.
                case En_LD_Handler_2_Move.S2130_LD_HANDLER_2_1_UP_CHECK:
                    if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2150_LD_HANDLER_2_2_UP_CHECK;
                    else if (Get_Picker_1_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2140_LD_HANDLER_2_1_UP;
                    break;
                case En_LD_Handler_2_Move.S2140_LD_HANDLER_2_1_UP:
                    if (Set_Picker_1_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2130_LD_HANDLER_2_1_UP_CHECK;
                    break;
                case En_LD_Handler_2_Move.S2150_LD_HANDLER_2_2_UP_CHECK:
                    if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2200_LD_HANDLER_2_MOVE_X_ABLATION_STAGE_2;
                    else if (Get_Picker_2_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2160_LD_HANDLER_2_2_UP;
                    break;
                case En_LD_Handler_2_Move.S2160_LD_HANDLER_2_2_UP:
                    if (Set_Picker_2_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2150_LD_HANDLER_2_2_UP_CHECK;
                    break;
                // Each Move_* helper reads its position and velocity parameters again on every
                // call, so a changed parameter applies to the next command.
                case En_LD_Handler_2_Move.S2200_LD_HANDLER_2_MOVE_X_ABLATION_STAGE_2:
                    if (Move_X_Ablation_Stage_2_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2210_LD_HANDLER_2_MOVE_Y_ABLATION_STAGE_2;
                    break;
                case En_LD_Handler_2_Move.S2210_LD_HANDLER_2_MOVE_Y_ABLATION_STAGE_2:
                    if (Move_Y_Ablation_Stage_2_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2220_LD_HANDLER_2_POSITION_CHECK;
                    break;
                // Both axes must equal the ablation stage 2 parameters before any picker is
                // started.
                case En_LD_Handler_2_Move.S2220_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Ablation_2() && Get_Is_Position_Y_Ablation_2())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2300_LD_HANDLER_2_PLACE_START;
                    break;
                // Starts only the pickers whose vacuum sensor is on, so a handler holding one
                // panel places just that one.
                case En_LD_Handler_2_Move.S2300_LD_HANDLER_2_PLACE_START:
                    if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                    {
                        if (Get_Vacuum_1_Check())
                            LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S2000_PLACE_TO_ABLATION_2_START;

                        if (Get_Vacuum_2_Check())
                            LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S2000_PLACE_TO_ABLATION_2_START;
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2310_LD_HANDLER_2_PLACE_WAIT;
                    }
                    else
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
                // Both picker step fields must be back at S0000_WAIT before the panel records are
                // moved.
                case En_LD_Handler_2_Move.S2310_LD_HANDLER_2_PLACE_WAIT:
                    if (LD_Handler_2_Picker_1_Seq == En_LD_Handler_2_Picker_1.S0000_WAIT && LD_Handler_2_Picker_2_Seq == En_LD_Handler_2_Picker_2.S0000_WAIT)
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2320_ABLATION_STAGE_2_DATA_SET;
                    break;
                // Pair 3_x decides the move to Ablation_2_1 and pair 4_x the move to Ablation_2_2.
                // Either sensor of a pair being on is enough to move that record.
                case En_LD_Handler_2_Move.S2320_ABLATION_STAGE_2_DATA_SET:
                    if (_equip.process.ablation_stage_2.Get_Vacuum_3_1_Check() || _equip.process.ablation_stage_2.Get_Vacuum_3_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.LD_Handler_2_1, Panel_Info_Names.Ablation_2_1);
                    if (_equip.process.ablation_stage_2.Get_Vacuum_4_1_Check() || _equip.process.ablation_stage_2.Get_Vacuum_4_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.LD_Handler_2_2, Panel_Info_Names.Ablation_2_2);
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S2999_PLACE_TO_ABLATION_STAGE_2_END;
                    break;
                // Hands to the stay block in the same call.
                case En_LD_Handler_2_Move.S2999_PLACE_TO_ABLATION_STAGE_2_END:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START;
                    break;
            }
        }

        /// <summary>
        /// Stay block, reached from every pick and place end, from their early exits, or directly
        /// when S3000 is written. It ends at S0000_WAIT, the state that is_Pick_Enable and
        /// is_Place_Enable require.
        /// </summary>
        public void Seq_Move_To_Stay()
        {
            switch (LD_Handler_2_Move_Seq)
            {
                case En_LD_Handler_2_Move.S3000_MOVE_STAY_POSITION_START:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3100_LD_HANDLER_2_1_UP_CHECK;
                    break;
                // A picker still commanded down is switched off at S3110 and checked again. No
                // axis moves until both up checks pass.
                case En_LD_Handler_2_Move.S3100_LD_HANDLER_2_1_UP_CHECK:
                    if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3120_LD_HANDLER_2_2_UP_CHECK;
                    else if (Get_Picker_1_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3110_LD_HANDLER_2_1_UP;
                    break;
                case En_LD_Handler_2_Move.S3110_LD_HANDLER_2_1_UP:
                    if (Set_Picker_1_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3100_LD_HANDLER_2_1_UP_CHECK;
                    break;
                case En_LD_Handler_2_Move.S3120_LD_HANDLER_2_2_UP_CHECK:
                    if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3200_LD_HANDLER_2_MOVE_X_STAY_POSITION;
                    else if (Get_Picker_2_Down_Check())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3130_LD_HANDLER_2_2_UP;
                    break;
                case En_LD_Handler_2_Move.S3130_LD_HANDLER_2_2_UP:
                    if (Set_Picker_2_Down(false))
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3120_LD_HANDLER_2_2_UP_CHECK;
                    break;
                // Y is commanded only on a later call, after the X command has returned true.
                case En_LD_Handler_2_Move.S3200_LD_HANDLER_2_MOVE_X_STAY_POSITION:
                    if (Move_X_Stay_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3210_LD_HANDLER_2_MOVE_Y_STAY_POSITION;
                    break;
                case En_LD_Handler_2_Move.S3210_LD_HANDLER_2_MOVE_Y_STAY_POSITION:
                    if (Move_Y_Stay_Position())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3220_LD_HANDLER_2_POSITION_CHECK;
                    break;
                // Both axes must equal their stay parameters exactly. Until they do, this step
                // keeps polling.
                case En_LD_Handler_2_Move.S3220_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Stay() && Get_Is_Position_Y_Stay())
                        LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S3999_MOVE_STAY_POSITION_END;
                    break;
                // Returns to idle. No output or axis is changed here.
                case En_LD_Handler_2_Move.S3999_MOVE_STAY_POSITION_END:
                    LD_Handler_2_Move_Seq = En_LD_Handler_2_Move.S0000_WAIT;
                    break;
            }
        }

        #region [Picker_1]
        /// <summary>
        /// Picker 1 pick from pre-align slot 1, started by the gantry at S0400. It does not check
        /// axis positions itself and relies on the gantry having passed S0320. Hand-over order:
        /// picker vacuum sensed, then the pre-align stage is told to release, then its blow is seen
        /// as on, then a Picker_Up_Wait_Time delay before lifting.
        /// </summary>
        public void Seq_Picker_1_Pick_To_Pre_Align()
        {
            switch (LD_Handler_2_Picker_1_Seq)
            {
                case En_LD_Handler_2_Picker_1.S0100_PICK_TO_PRE_ALIGN_START:
                    LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0200_PICKER_1_VACUUM_CHECK;
                    break;
                // Waits while picker 1 still senses vacuum, so a picker already holding something
                // is never lowered.
                case En_LD_Handler_2_Picker_1.S0200_PICKER_1_VACUUM_CHECK:
                    if (!Get_Vacuum_1_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK;
                    break;
                // The blow must be off before lowering. If the blow valve output is on, it is
                // switched off at S0220 and this check runs again.
                case En_LD_Handler_2_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK:
                    if (!Get_Blow_1_On_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0300_PICKER_1_DOWN;
                    else
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0220_PICKER_1_BLOW_OFF;
                    break;
                case En_LD_Handler_2_Picker_1.S0220_PICKER_1_BLOW_OFF:
                    if (Set_Blow_1_On(false))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK;
                    break;
                // Commands down. The command is sent again on each call until Set_Output reports
                // success.
                case En_LD_Handler_2_Picker_1.S0300_PICKER_1_DOWN:
                    if (Set_Picker_1_Down(true))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0310_PICKER_1_DOWN_CHECK;
                    break;
                // Needs both the down output and the down sensor. Output on with the sensor off
                // waits here. Output found off goes back to S0300 to command down again.
                case En_LD_Handler_2_Picker_1.S0310_PICKER_1_DOWN_CHECK:
                    if (Get_Picker_1_Down_Check() && Get_Picker_1_Down_Sensor_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0400_PICKER_1_VACUUM_ON;
                    else if (!Get_Picker_1_Down_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0300_PICKER_1_DOWN;
                    break;
                case En_LD_Handler_2_Picker_1.S0400_PICKER_1_VACUUM_ON:
                    if (Set_Vacuum_1_On(true))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0410_PICKER_1_VACUUM_ON_CHECK;
                    break;
                // Reads the vacuum valve output back. If it is not on, the command is sent again
                // at S0400.
                case En_LD_Handler_2_Picker_1.S0410_PICKER_1_VACUUM_ON_CHECK:
                    if (Get_Vacuum_1_On_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0420_PICKER_1_VACUUM_CHECK;
                    else
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0400_PICKER_1_VACUUM_ON;
                    break;
                // Waits for the vacuum sensor, not just the valve. It then sets pre-align slot 1's
                // step field to S2000_PLACE_LD_HANDLER_2_START and moves on to wait for that
                // stage's blow.
                case En_LD_Handler_2_Picker_1.S0420_PICKER_1_VACUUM_CHECK:
                    if (Get_Vacuum_1_Check())
                    {
                        _equip.before.pre_align_stage.Pre_Align_Picker_1_Seq = Pre_Align_Stage.En_Pre_Align_Picker_1.S2000_PLACE_LD_HANDLER_2_START;
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0430_PRE_ALIGN_1_BLOW_CHECK;
                    }
                    break;
                // Waits until the pre-align stage's blow 1 output is on, then records the time
                // that starts the lift delay.
                case En_LD_Handler_2_Picker_1.S0430_PRE_ALIGN_1_BLOW_CHECK:
                    if (_equip.before.pre_align_stage.Get_Blow_1_On_Check())
                    {
                        Picker_1_Check = DateTime.Now;
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0500_PICKER_1_PICKER_UP;
                    }
                    break;
                // Until Picker_Up_Wait_Time has passed since the blow was seen, this step just
                // returns. Afterwards the up command is sent again on each call until it succeeds.
                case En_LD_Handler_2_Picker_1.S0500_PICKER_1_PICKER_UP:
                    if((DateTime.Now - Picker_1_Check).TotalSeconds >= Picker_Up_Wait_Time)
                    { 
                        if (Set_Picker_1_Down(false))
                            LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0510_PICKER_1_PICKER_UP_CHECK;
                    }
                    break;
                // Up is confirmed by output off and the up sensor on. Output still on goes back to
                // S0500, where the delay has already passed, so the command is sent again at once.
                // Output off with the sensor not yet on waits here.
                case En_LD_Handler_2_Picker_1.S0510_PICKER_1_PICKER_UP_CHECK:
                    if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0999_PICK_TO_PRE_ALIGN_END;
                    else if (Get_Picker_1_Down_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0500_PICKER_1_PICKER_UP;
                    break;
                // Ends at S0000_WAIT, which the gantry waits for at S0410.
                case En_LD_Handler_2_Picker_1.S0999_PICK_TO_PRE_ALIGN_END:
                    LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Picker 1 place onto ablation stage 1 slot 1_1, started by the gantry at S1300. It checks
        /// the same ablation 1 X/Y parameters the gantry moved to before doing anything.
        /// </summary>
        public void Seq_Picker_1_Place_To_Ablation_Stage_1()
        {
            switch (LD_Handler_2_Picker_1_Seq)
            {
                case En_LD_Handler_2_Picker_1.S1000_PLACE_TO_ABLATION_1_START:
                    LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S1100_LD_HANDLER_2_POSITION_CHECK;
                    break;
                case En_LD_Handler_2_Picker_1.S1100_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Ablation_1() && Get_Is_Position_Y_Ablation_1())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S1110_PICKER_1_VACUUM_CHECK;
                    break;
                // If vacuum has been lost, the picker is not lowered and goes straight to the
                // release block, which still runs vacuum off, blow, lift and blow off.
                // Seq_Picker_1_Place_End takes that step up in the same Seq_Logic call.
                case En_LD_Handler_2_Picker_1.S1110_PICKER_1_VACUUM_CHECK:
                    if (Get_Vacuum_1_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S1200_PICKER_1_DOWN;
                    else
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3000_PICKER_1_VACUUM_OFF;
                    break;
                case En_LD_Handler_2_Picker_1.S1200_PICKER_1_DOWN:
                    if (Set_Picker_1_Down(true))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S1210_PICKER_1_DOWN_CHECK;
                    break;
                // Once the picker is down and sensed, sets ablation stage 1's
                // Ablation_Stage_1_Picker_1_Seq to its S0100 start. Picker 1's own vacuum stays on
                // until the stage side confirms. A missing down sensor waits here, and a cleared
                // output goes back to S1200.
                case En_LD_Handler_2_Picker_1.S1210_PICKER_1_DOWN_CHECK:
                    if (Get_Picker_1_Down_Check() && Get_Picker_1_Down_Sensor_Check())
                    {
                        _equip.process.ablation_stage_1.Ablation_Stage_1_Picker_1_Seq = Ablation_Stage_1.En_Ablation_Stage_1_Picker_1.S0100_PICK_TO_LD_HANDLER_2_START;
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S1300_ABLATION_1_1_VACUUM_CHECK;
                    }
                    else if (!Get_Picker_1_Down_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S1200_PICKER_1_DOWN;
                    break;
                // Both stage vacuums 1_1 and 1_2 must be on before picker 1 releases. This step
                // waits with no timeout.
                case En_LD_Handler_2_Picker_1.S1300_ABLATION_1_1_VACUUM_CHECK:
                    if (_equip.process.ablation_stage_1.Get_Vacuum_1_1_Check() && _equip.process.ablation_stage_1.Get_Vacuum_1_2_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3000_PICKER_1_VACUUM_OFF;
                    break;

            }
        }

        /// <summary>
        /// Same steps as the stage 1 place, using the ablation stage 2 positions,
        /// Ablation_Stage_2_Picker_1_Seq and stage vacuums 3_1 and 3_2.
        /// </summary>
        public void Seq_Picker_1_Place_To_Ablation_Stage_2()
        {
            switch (LD_Handler_2_Picker_1_Seq)
            {
                case En_LD_Handler_2_Picker_1.S2000_PLACE_TO_ABLATION_2_START:
                    LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S2100_LD_HANDLER_2_POSITION_CHECK;
                    break;
                case En_LD_Handler_2_Picker_1.S2100_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Ablation_2() && Get_Is_Position_Y_Ablation_2())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S2110_PICKER_1_VACUUM_CHECK;
                    break;
                // Lost vacuum skips the descent and goes to the shared release block, as on stage
                // 1.
                case En_LD_Handler_2_Picker_1.S2110_PICKER_1_VACUUM_CHECK:
                    if (Get_Vacuum_1_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S2200_PICKER_1_DOWN;
                    else
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3000_PICKER_1_VACUUM_OFF;
                    break;
                case En_LD_Handler_2_Picker_1.S2200_PICKER_1_DOWN:
                    if (Set_Picker_1_Down(true))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S2210_PICKER_1_DOWN_CHECK;
                    break;
                // The stage 2 sequence is started only after the picker is confirmed down.
                case En_LD_Handler_2_Picker_1.S2210_PICKER_1_DOWN_CHECK:
                    if (Get_Picker_1_Down_Check() && Get_Picker_1_Down_Sensor_Check())
                    {
                        _equip.process.ablation_stage_2.Ablation_Stage_2_Picker_1_Seq = Ablation_Stage_2.En_Ablation_Stage_2_Picker_1.S0100_PICK_TO_LD_HANDLER_2_START;
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S2300_ABLATION_2_1_VACUUM_CHECK;
                    }
                    else if (!Get_Picker_1_Down_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S2200_PICKER_1_DOWN;
                    break;
                // Picker 1 releases only when stage 2 vacuums 3_1 and 3_2 are both on.
                case En_LD_Handler_2_Picker_1.S2300_ABLATION_2_1_VACUUM_CHECK:
                    if (_equip.process.ablation_stage_2.Get_Vacuum_3_1_Check() && _equip.process.ablation_stage_2.Get_Vacuum_3_2_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3000_PICKER_1_VACUUM_OFF;
                    break;

            }
        }

        /// <summary>
        /// Shared release block for both place targets and for the lost-vacuum skip. Order: vacuum
        /// valve off, blow on, delay, lift, blow off. The blow stays on during the lift and is
        /// switched off only after the up sensor confirms.
        /// </summary>
        public void Seq_Picker_1_Place_End()
        {
            switch (LD_Handler_2_Picker_1_Seq)
            {
                case En_LD_Handler_2_Picker_1.S3000_PICKER_1_VACUUM_OFF:
                    if (Set_Vacuum_1_On(false))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3010_PICKER_1_VACUUM_OFF_CHECK;
                    break;
                // Checks the vacuum valve output, not the vacuum sensor, before turning on the
                // blow.
                case En_LD_Handler_2_Picker_1.S3010_PICKER_1_VACUUM_OFF_CHECK:
                    if (!Get_Vacuum_1_On_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3020_PICKER_1_BLOW_ON;
                    break;
                case En_LD_Handler_2_Picker_1.S3020_PICKER_1_BLOW_ON:
                    if (Set_Blow_1_On(true))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3030_PICKER_1_BLOW_ON_CHECK;
                    break;
                // The timestamp starts the Picker_Up_Wait_Time delay. With the blow seen at 10.00
                // s, the lift can be commanded from 10.30 s on.
                case En_LD_Handler_2_Picker_1.S3030_PICKER_1_BLOW_ON_CHECK:
                    if (Get_Blow_1_On_Check())
                    {
                        Picker_1_Check = DateTime.Now;
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3100_PICKER_1_UP;
                    }
                    break;
                case En_LD_Handler_2_Picker_1.S3100_PICKER_1_UP:
                    if ((DateTime.Now - Picker_1_Check).TotalSeconds >= Picker_Up_Wait_Time)
                    { 
                        if (Set_Picker_1_Down(false))
                            LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3110_PICKER_1_UP_CHECK;
                    }
                    break;
                // A down output still on goes back to S3100, whose delay has already passed.
                // Output off with the up sensor not yet on waits here.
                case En_LD_Handler_2_Picker_1.S3110_PICKER_1_UP_CHECK:
                    if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3200_PICKER_1_BLOW_OFF;
                    else if (Get_Picker_1_Down_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3100_PICKER_1_UP;
                    break;
                case En_LD_Handler_2_Picker_1.S3200_PICKER_1_BLOW_OFF:
                    if (Set_Blow_1_On(false))
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S3210_PICKER_1_BLOW_OFF_CHECK;
                    break;
                // Idle only once the blow output reads off. The gantry's place wait step then lets
                // the block finish.
                case En_LD_Handler_2_Picker_1.S3210_PICKER_1_BLOW_OFF_CHECK:
                    if (!Get_Blow_1_On_Check())
                        LD_Handler_2_Picker_1_Seq = En_LD_Handler_2_Picker_1.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region [Picker_2]
        /// <summary>
        /// Picker 2 counterpart of the picker 1 pick. It uses its own outputs, sensors and
        /// Picker_2_Check, and pre-align slot 2: Pre_Align_Picker_2_Seq and pre-align blow 2.
        /// </summary>
        public void Seq_Picker_2_Pick_To_Pre_Align()
        {
            switch (LD_Handler_2_Picker_2_Seq)
            {
                case En_LD_Handler_2_Picker_2.S0100_PICK_TO_PRE_ALIGN_START:
                    LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0200_PICKER_2_VACUUM_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S0200_PICKER_2_VACUUM_CHECK:
                    if (!Get_Vacuum_2_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK:
                    // Blow 2 is switched off at S0220 and checked again before the picker is
                    // lowered.
                    if (!Get_Blow_2_On_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0300_PICKER_2_DOWN;
                    else
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0220_PICKER_2_BLOW_OFF;
                    break;
                case En_LD_Handler_2_Picker_2.S0220_PICKER_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S0300_PICKER_2_DOWN:
                    if (Set_Picker_2_Down(true))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0310_PICKER_2_DOWN_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S0310_PICKER_2_DOWN_CHECK:
                    // Down output and down sensor must both be on. A cleared output goes back to
                    // S0300.
                    if (Get_Picker_2_Down_Check() && Get_Picker_2_Down_Sensor_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0400_PICKER_2_VACUUM_ON;
                    else if (!Get_Picker_2_Down_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0300_PICKER_2_DOWN;
                    break;
                case En_LD_Handler_2_Picker_2.S0400_PICKER_2_VACUUM_ON:
                    if (Set_Vacuum_2_On(true))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0410_PICKER_2_VACUUM_ON_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S0410_PICKER_2_VACUUM_ON_CHECK:
                    if (Get_Vacuum_2_On_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0420_PICKER_2_VACUUM_CHECK;
                    else
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0400_PICKER_2_VACUUM_ON;
                    break;
                case En_LD_Handler_2_Picker_2.S0420_PICKER_2_VACUUM_CHECK:
                    // Pre-align slot 2 is told to start its S2000 hand-over only after picker 2's
                    // vacuum sensor is on.
                    if (Get_Vacuum_2_Check())
                    {
                        _equip.before.pre_align_stage.Pre_Align_Picker_2_Seq = Pre_Align_Stage.En_Pre_Align_Picker_2.S2000_PLACE_LD_HANDLER_2_START;
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0430_PRE_ALIGN_2_BLOW_CHECK;
                    }
                    break;
                case En_LD_Handler_2_Picker_2.S0430_PRE_ALIGN_2_BLOW_CHECK:
                    if (_equip.before.pre_align_stage.Get_Blow_2_On_Check())
                    {
                        Picker_2_Check = DateTime.Now;
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0500_PICKER_2_PICKER_UP;
                    }
                    break;
                // Uses Picker_2_Check, so the two pickers time their lift delays separately even
                // when both run in the same scan.
                case En_LD_Handler_2_Picker_2.S0500_PICKER_2_PICKER_UP:
                    if ((DateTime.Now - Picker_2_Check).TotalSeconds >= Picker_Up_Wait_Time)
                    {
                        if (Set_Picker_2_Down(false))
                            LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0510_PICKER_2_PICKER_UP_CHECK;
                    }
                    break;
                case En_LD_Handler_2_Picker_2.S0510_PICKER_2_PICKER_UP_CHECK:
                    // Output still on sends the step back to S0500. Output off without the up
                    // sensor waits here.
                    if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0999_PICK_TO_PRE_ALIGN_END;
                    else if (Get_Picker_2_Down_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0500_PICKER_2_PICKER_UP;
                    break;
                case En_LD_Handler_2_Picker_2.S0999_PICK_TO_PRE_ALIGN_END:
                    LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Picker 2 place onto ablation stage 1, slot 1_2, started by the gantry at S1300 only if
        /// picker 2 holds vacuum.
        /// </summary>
        public void Seq_Picker_2_Place_To_Ablation_Stage_1()
        {
            switch (LD_Handler_2_Picker_2_Seq)
            {
                case En_LD_Handler_2_Picker_2.S1000_PLACE_TO_ABLATION_1_START:
                    LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S1100_LD_HANDLER_2_POSITION_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S1100_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Ablation_1() && Get_Is_Position_Y_Ablation_1())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S1110_PICKER_2_VACUUM_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S1110_PICKER_2_VACUUM_CHECK:
                    // Lost vacuum goes straight to the release block without lowering.
                    if (Get_Vacuum_2_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S1200_PICKER_2_DOWN;
                    else
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3000_PICKER_2_VACUUM_OFF;
                    break;
                case En_LD_Handler_2_Picker_2.S1200_PICKER_2_DOWN:
                    if (Set_Picker_2_Down(true))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S1210_PICKER_2_DOWN_CHECK;
                    break;
                // Sets ablation stage 1's Ablation_Stage_1_Picker_2_Seq to its S0100 start once
                // picker 2 is down and sensed.
                case En_LD_Handler_2_Picker_2.S1210_PICKER_2_DOWN_CHECK:
                    if (Get_Picker_2_Down_Check() && Get_Picker_2_Down_Sensor_Check())
                    {
                        _equip.process.ablation_stage_1.Ablation_Stage_1_Picker_2_Seq = Ablation_Stage_1.En_Ablation_Stage_1_Picker_2.S0100_PICK_TO_LD_HANDLER_2_START;
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S1300_ABLATION_1_2_VACUUM_CHECK;
                    }
                    else if (!Get_Picker_2_Down_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S1200_PICKER_2_DOWN;
                    break;
                // Picker 2 releases only after stage 1 vacuums 2_1 and 2_2 are both on.
                case En_LD_Handler_2_Picker_2.S1300_ABLATION_1_2_VACUUM_CHECK:
                    if (_equip.process.ablation_stage_1.Get_Vacuum_2_1_Check() && _equip.process.ablation_stage_1.Get_Vacuum_2_2_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3000_PICKER_2_VACUUM_OFF;
                    break;

            }
        }

        /// <summary>
        /// Picker 2 place onto ablation stage 2, started at S2300. Its stage-side signals are
        /// Ablation_Stage_2_Picker_2_Seq and vacuums 4_1 and 4_2.
        /// </summary>
        public void Seq_Picker_2_Place_To_Ablation_Stage_2()
        {
            switch (LD_Handler_2_Picker_2_Seq)
            {
                case En_LD_Handler_2_Picker_2.S2000_PLACE_TO_ABLATION_2_START:
                    LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S2100_LD_HANDLER_2_POSITION_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S2100_LD_HANDLER_2_POSITION_CHECK:
                    if (Get_Is_Position_X_Ablation_2() && Get_Is_Position_Y_Ablation_2())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S2110_PICKER_2_VACUUM_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S2110_PICKER_2_VACUUM_CHECK:
                    if (Get_Vacuum_2_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S2200_PICKER_2_DOWN;
                    else
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3000_PICKER_2_VACUUM_OFF;
                    break;
                case En_LD_Handler_2_Picker_2.S2200_PICKER_2_DOWN:
                    if (Set_Picker_2_Down(true))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S2210_PICKER_2_DOWN_CHECK;
                    break;
                // The stage 2 picker 2 sequence is started only with the down output and the down
                // sensor both on.
                case En_LD_Handler_2_Picker_2.S2210_PICKER_2_DOWN_CHECK:
                    if (Get_Picker_2_Down_Check() && Get_Picker_2_Down_Sensor_Check())
                    {
                        _equip.process.ablation_stage_2.Ablation_Stage_2_Picker_2_Seq = Ablation_Stage_2.En_Ablation_Stage_2_Picker_2.S0100_PICK_TO_LD_HANDLER_2_START;
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S2300_ABLATION_2_2_VACUUM_CHECK;
                    }
                    else if (!Get_Picker_2_Down_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S2200_PICKER_2_DOWN;
                    break;
                // Waits with no timeout for both 4_1 and 4_2 before releasing.
                case En_LD_Handler_2_Picker_2.S2300_ABLATION_2_2_VACUUM_CHECK:
                    if (_equip.process.ablation_stage_2.Get_Vacuum_4_1_Check() && _equip.process.ablation_stage_2.Get_Vacuum_4_2_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3000_PICKER_2_VACUUM_OFF;
                    break;

            }
        }

        /// <summary>
        /// Picker 2 release block, in the same order as picker 1: valve off, blow on, delay, lift,
        /// blow off.
        /// </summary>
        public void Seq_Picker_2_Place_End()
        {
            switch (LD_Handler_2_Picker_2_Seq)
            {
                case En_LD_Handler_2_Picker_2.S3000_PICKER_2_VACUUM_OFF:
                    if (Set_Vacuum_2_On(false))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3010_PICKER_2_VACUUM_OFF_CHECK;
                    break;
                case En_LD_Handler_2_Picker_2.S3010_PICKER_2_VACUUM_OFF_CHECK:
                    if (!Get_Vacuum_2_On_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3020_PICKER_2_BLOW_ON;
                    break;
                case En_LD_Handler_2_Picker_2.S3020_PICKER_2_BLOW_ON:
                    if (Set_Blow_2_On(true))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3030_PICKER_2_BLOW_ON_CHECK;
                    break;
                // Starts the picker 2 lift delay from the moment blow 2 is seen as on.
                case En_LD_Handler_2_Picker_2.S3030_PICKER_2_BLOW_ON_CHECK:
                    if (Get_Blow_2_On_Check())
                    {
                        Picker_2_Check = DateTime.Now;
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3100_PICKER_2_UP;
                    }
                    break;
                case En_LD_Handler_2_Picker_2.S3100_PICKER_2_UP:
                    if ((DateTime.Now - Picker_2_Check).TotalSeconds >= Picker_Up_Wait_Time)
                    { 
                        if (Set_Picker_2_Down(false))
                            LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3110_PICKER_2_UP_CHECK;
                    }
                    break;
                // Loops with S3100 until the down output is off and the up sensor is on.
                case En_LD_Handler_2_Picker_2.S3110_PICKER_2_UP_CHECK:
                    if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3200_PICKER_2_BLOW_OFF;
                    else if (Get_Picker_2_Down_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3100_PICKER_2_UP;
                    break;
                case En_LD_Handler_2_Picker_2.S3200_PICKER_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S3210_PICKER_2_BLOW_OFF_CHECK;
                    break;
                // Returns picker 2 to idle only after the blow output reads off.
                case En_LD_Handler_2_Picker_2.S3210_PICKER_2_BLOW_OFF_CHECK:
                    if (!Get_Blow_2_On_Check())
                        LD_Handler_2_Picker_2_Seq = En_LD_Handler_2_Picker_2.S0000_WAIT;
                    break;
            }
        }
        #endregion
        #endregion
        #region [Get Function]
        /// <summary>
        /// Returns the panel record at LD_Handler_2_1, index 0. The pick data step moves records in
        /// and the place data steps move them out.
        /// </summary>
        public Panel_Info Get_Panel_Info_1()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_2_1, 0);
        }

        /// <summary>
        /// Same lookup for LD_Handler_2_2.
        /// </summary>
        public Panel_Info Get_Panel_Info_2()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Handler_2_2, 0);
        }

        /// <summary>
        /// Reads the X actual position from _equip.sm and parses its text with double.Parse.
        /// Parsing uses the current culture and throws FormatException on text it cannot read.
        /// </summary>
        public double Get_Current_Position_X()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Actual_Position, out object value);
            double data = double.Parse(value.ToString());
            return data;
        }

        public double Get_Current_Position_Y()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Actual_Position, out object value);
            double data = double.Parse(value.ToString());
            return data;
        }

        /// <summary>
        /// Compares the actual position with the stay parameter for exact equality, with no
        /// tolerance. 120.0 against 120 is true, while 120.001 against 120 is false, and the
        /// polling step keeps waiting. Both values must parse as doubles or double.Parse throws.
        /// </summary>
        public bool Get_Is_Position_X_Stay()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Stay_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Same exact test on Y against the Y stay parameter. ld_handler_1's own stay checks are
        /// what the pick block waits on instead.
        /// </summary>
        public bool Get_Is_Position_Y_Stay()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Returns the Y stay parameter itself, not the actual position.
        /// </summary>
        public double Get_Position_Y_Stay()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Position, out object value);
            double data = double.Parse(string.Format("{0}", value));
            return data;
        }

        /// <summary>
        /// Exact-equality test against the pre-align X parameter, used by gantry step S0320.
        /// </summary>
        public bool Get_Is_Position_X_Pre_Align()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Pre_Align_Stage_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Y counterpart, also used at S0320.
        /// </summary>
        public bool Get_Is_Position_Y_Pre_Align()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Pre_Align_Stage_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Used both by gantry step S1220 and by each picker's S1100 check before lowering.
        /// </summary>
        public bool Get_Is_Position_X_Ablation_1()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_1_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Y counterpart for ablation stage 1, checked together with X in each of those places.
        /// </summary>
        public bool Get_Is_Position_Y_Ablation_1()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_1_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Used by gantry step S2220 and by each picker's S2100 check.
        /// </summary>
        public bool Get_Is_Position_X_Ablation_2()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_X_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_2_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Y counterpart for ablation stage 2.
        /// </summary>
        public bool Get_Is_Position_Y_Ablation_2()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Handler_2_Y_Actual_Position, out object value);
            double data = double.Parse(value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_2_Position, out object value_1);
            double pos = double.Parse(string.Format("{0}", value_1));
            return data == pos ? true : false;
        }

        /// <summary>
        /// Reads the commanded state of the picker 1 down output, not a sensor. The sequences pair
        /// it with the down or up sensor input to confirm actual travel.
        /// </summary>
        public bool Get_Picker_1_Down_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Handler_2_1_Down);
        }

        /// <summary>
        /// Input that confirms picker 1 has reached its down end.
        /// </summary>
        public bool Get_Picker_1_Down_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Handler_Picker_2_1_Down_Sensor);
        }

        /// <summary>
        /// Input that confirms picker 1 has reached its up end.
        /// </summary>
        public bool Get_Picker_1_Up_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Handler_Picker_2_1_Up_Sensor);
        }

        /// <summary>
        /// Vacuum valve output read-back. Get_Vacuum_1_Check is the sensor input that shows a panel
        /// is held.
        /// </summary>
        public bool Get_Vacuum_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Blow valve output read-back. The sequences require it off before lowering and on before
        /// lifting after a place.
        /// </summary>
        public bool Get_Blow_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Handler_2_1_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Vacuum sensor input. is_Pick_Enable, is_Place_Enable and every held-or-empty decision in
        /// the sequences use this, not the valve output.
        /// </summary>
        public bool Get_Vacuum_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Cell_Handler_2_1_Vaccum_On_Check);
        }

        /// <summary>
        /// Picker 2 getters follow picker 1: Down, Vacuum_On and Blow_On read outputs; Down_Sensor,
        /// Up_Sensor and Vacuum_Check read inputs.
        /// </summary>
        public bool Get_Picker_2_Down_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Handler_2_2_Down);
        }

        public bool Get_Picker_2_Down_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Handler_Picker_2_2_Down_Sensor);
        }

        public bool Get_Picker_2_Up_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Handler_Picker_2_2_Up_Sensor);
        }

        public bool Get_Vacuum_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve);
        }

        public bool Get_Blow_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Handler_2_2_Blow_On_Sol_Valve);
        }

        public bool Get_Vacuum_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Cell_Handler_2_2_Vaccum_On_Check);
        }
        #endregion

        #region [Move Function]
        /// <summary>
        /// Reads the stay position and velocity parameters on each call and passes them to
        /// Move_Absolute_Pos. The bool it returns is what the gantry step waits on before moving to
        /// its next step.
        /// </summary>
        public bool Move_X_Stay_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Stay_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Stay_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_X.Move_Absolute_Pos(pos, vel);
        }

        public bool Move_Y_Stay_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Stay_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_Y.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// Pre-align target. Each destination has its own velocity parameter, so the move speed can
        /// differ per target.
        /// </summary>
        public bool Move_X_Pre_Align_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Pre_Align_Stage_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Pre_Align_Stage_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_X.Move_Absolute_Pos(pos, vel);
        }

        public bool Move_Y_Pre_Align_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Pre_Align_Stage_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Pre_Align_Stage_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_Y.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// Ablation stage 1 X target, with its own velocity parameter.
        /// </summary>
        public bool Move_X_Ablation_Stage_1_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_1_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_1_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_X.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// Ablation stage 1 Y target, commanded only after the X command has returned true.
        /// </summary>
        public bool Move_Y_Ablation_Stage_1_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_1_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_1_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_Y.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// Ablation stage 2 X target and velocity.
        /// </summary>
        public bool Move_X_Ablation_Stage_2_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_2_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_X_Ablation_Stage_2_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_X.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// Ablation stage 2 Y target and velocity.
        /// </summary>
        public bool Move_Y_Ablation_Stage_2_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_2_Position, out object value);
            double pos = double.Parse(string.Format("{0}", value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Handler_2_Y_Ablation_Stage_2_Velocity, out object value_1);
            double vel = double.Parse(string.Format("{0}", value_1));
            return LD_Handler_2_Y.Move_Absolute_Pos(pos, vel);
        }
        #endregion
        #region [Set Function]
        /// <summary>
        /// Writes the picker 1 down output: true to lower, false to raise. Set_Output's return
        /// gates every step that calls this, so false leaves the step where it is and the command
        /// is sent again next call.
        /// </summary>
        public bool Set_Picker_1_Down(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Handler_2_1_Down, onoff);
        }

        /// <summary>
        /// Switches the picker 1 vacuum valve. The sequences then confirm it through
        /// Get_Vacuum_1_On_Check.
        /// </summary>
        public bool Set_Vacuum_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Switches the picker 1 blow valve. It is turned on only after the vacuum valve reads off.
        /// </summary>
        public bool Set_Blow_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_1_Blow_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Picker 2 down output, gated the same way as picker 1.
        /// </summary>
        public bool Set_Picker_2_Down(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Handler_2_2_Down, onoff);
        }

        /// <summary>
        /// Picker 2 vacuum valve, confirmed through Get_Vacuum_2_On_Check.
        /// </summary>
        public bool Set_Vacuum_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Picker 2 blow valve, confirmed through Get_Blow_2_On_Check.
        /// </summary>
        public bool Set_Blow_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Handler_2_2_Blow_On_Sol_Valve, onoff);
        }
        #endregion
    }
}
