/*
 * Drives a loader stage with two reversing units, each made of a Z lift, an R rotation axis, a
 * vacuum valve and a blow valve, as three polled step machines. One step field moves both units
 * together between a 180-degree stay pose and a 0-degree pose where panels are handed to the
 * pre-align stage. Two picker step fields, one per unit, take a panel from ld_handler_1 by vacuum
 * and later release it to the pre-align stage. Seq_Logic must be called repeatedly; each call
 * moves a step field by at most two steps, and a step waits simply by leaving its field unchanged.
 * The move sequence starts both picker place sequences and waits on them, the place sequences
 * start the pre-align stage's pick sequences, and panel records follow the vacuum sensors through
 * Panel_Info_Manager.
 */
using System;

namespace TALVIZO
{
    /// <summary>
    /// A polled state machine: this class creates no thread or timer, and all progress comes from
    /// calls to Seq_Logic or to the individual Seq_ methods.
    /// </summary>
    public class LD_Reverse_Stage
    {
        /// <summary>
        /// Root object used for every hardware and neighbour access: Board_Control for axes and
        /// valves, sm for parameters and actual positions, and loader/before for the two handlers
        /// and the pre-align stage that this stage coordinates with.
        /// </summary>
        private Equipment _equip;

        public LD_Reverse_Stage(Equipment _equip)
        {
            this._equip = _equip;

            // The axes are looked up once here. The T1 and T2 entries serve as the rotation axes
            // R_1 and R_2 and the two Z entries as the lifts, so every Move_ method drives these
            // cached objects.
            LD_Reverse_R_1 = _equip.Board_Control.Motors[MotorAxis.LD_Handler_S1_T1];
            LD_Reverse_Z_1 = _equip.Board_Control.Motors[MotorAxis.LD_Handler_S1_Z1];
            LD_Reverse_R_2 = _equip.Board_Control.Motors[MotorAxis.LD_Handler_S1_T2];
            LD_Reverse_Z_2 = _equip.Board_Control.Motors[MotorAxis.LD_Handler_S1_Z2];
        }

        /// <summary>
        /// Get-only, so the axis objects cannot be replaced after construction; is_Homed and every
        /// Move_ method go through them.
        /// </summary>
        public Axis LD_Reverse_R_1 { get; }
        public Axis LD_Reverse_Z_1 { get; }
        public Axis LD_Reverse_R_2 { get; }
        public Axis LD_Reverse_Z_2 { get; }

        /// <summary>
        /// Public step fields: a sequence is started from outside by assigning its START step, and
        /// S0000_WAIT means idle. Each field keeps its value between polls, which is how a step
        /// waits for a condition.
        /// </summary>
        public En_LD_Reverse_Stage_Move LD_Reverse_Stage_Move_Seq;
        /// <summary>
        /// Stepped by Seq_Picker_1_Pick_LD_Handler_1 for steps 0100–0999 and by
        /// Seq_Picker_1_Place_Pre_Align for steps 1000–1999; the move sequence also writes S1000
        /// into it when unit 1 holds a panel.
        /// </summary>
        public En_LD_Reverse_Stage_Picker_1 LD_Reverse_Stage_Picker_1_Seq;
        /// <summary>
        /// Unit 2 counterpart of the picker 1 field, written by the move sequence at S0600 when
        /// unit 2's vacuum sensor is on.
        /// </summary>
        public En_LD_Reverse_Stage_Picker_2 LD_Reverse_Stage_Picker_2_Seq;

        /// <summary>
        /// Steps 0100–0999 bring both units to 0 degrees, hand any held panels to the pre-align
        /// stage and chain into 1000. Steps 1000–1999 return both units to 180 degrees and end in
        /// S0000_WAIT. The numbers in the names only label steps; the order comes from the explicit
        /// assignments in the Seq_ methods.
        /// </summary>
        public enum En_LD_Reverse_Stage_Move
        {
            S0000_WAIT,
            S0100_REVERSE_TO_PRE_ALIGN_START,
            S0200_REVERSE_STAGE_VACUUM_CHECK,
            S0210_LD_REVERSE_POSITION_CHECK,
            S0220_PRE_ALIGN_STAGE_VACUUM_CHECK,
            S0230_LD_HANDLER_1_POSITION_CHECK,
            S0240_LD_HANDLER_2_POSITION_CHECK,
            S0300_REVERSE_Z_1_MOVE_UP,
            S0310_REVERSE_Z_2_MOVE_UP,
            S0320_REVERSE_Z_MOVE_UP_CHECK,

            S0400_REVERSE_R_1_MOVE_DEG_0,
            S0410_REVERSE_R_2_MOVE_DEG_0,
            S0420_REVERSE_R_MOVE_DEG_0_CHECK,

            S0500_REVERSE_Z_1_MOVE_DOWN,
            S0510_REVERSE_Z_2_MOVE_DOWN,
            S0520_REVERSE_Z_MOVE_DOWN_CHECK,

            S0600_REVERSE_PLACE_START,
            S0610_REVERSE_PLACE_WAIT,
            S0620_PRE_ALIGN_DATA_SET,

            S0999_REVERSE_TO_PRE_ALIGN_END,



            S1000_REVERSE_TO_STAY_START,

            S1100_LD_REVERSE_POSITION_CHECK,
            S1120_LD_HANDLER_1_POSITION_CHECK,
            S1130_LD_HANDLER_2_POSITION_CHECK,

            S1200_REVERSE_Z_1_MOVE_UP,
            S1210_REVERSE_Z_2_MOVE_UP,
            S1220_REVERSE_Z_MOVE_UP_CHECK,

            S1300_REVERSE_R_1_MOVE_DEG_180,
            S1310_REVERSE_R_2_MOVE_DEG_180,
            S1320_REVERSE_R_MOVE_DEG_180_CHECK,

            S1400_REVERSE_Z_1_MOVE_DOWN,
            S1410_REVERSE_Z_2_MOVE_DOWN,
            S1420_REVERSE_Z_MOVE_DOWN_CHECK,

            S1999_REVERSE_TO_STAY_END,
        }

        /// <summary>
        /// Range 0100–0999 takes a panel from ld_handler_1's first picker onto unit 1 by vacuum.
        /// Range 1000–1999 releases it to the pre-align stage with vacuum off and then blow on,
        /// holding the blow until the unit is back at 180 degrees.
        /// </summary>
        public enum En_LD_Reverse_Stage_Picker_1
        {
            S0000_WAIT,

            S0100_PICK_LD_HANDLER_1_1_START,
            S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK,
            S0210_REVERSE_STAGE_1_BLOW_OFF,

            S0220_LD_HANDLER_1_POSITION_CHECK,
            S0230_LD_HANDLER_1_1_PICKER_DOWN_CHECK,

            S0300_REVERSE_STAGE_1_VACUUM_ON,
            S0310_REVERSE_STAGE_1_VACUUM_ON_CHECK,
            S0320_REVERSE_STAGE_1_VACUUM_CHECK,

            S0330_LD_HANDLER_1_1_PICKER_UP_CHECK,

            S0999_PICK_LD_HANDLER_1_1_END,


            S1000_PLACE_PRE_ALIGN_START,

            S1100_REVERSE_STAGE_POSITION_CHECK,

            S1110_PRE_ALIGN_VACUUM_CHECK,

            S1200_REVERSE_STAGE_1_VACUUM_OFF,
            S1210_REVERSE_STAGE_1_VACUUM_OFF_CHECK,

            S1220_REVERSE_STAGE_1_BLOW_ON,
            S1230_REVERSE_STAGE_1_BLOW_ON_CHECK,

            S1300_REVERSE_STAGE_1_POSITION_CHECK,

            S1310_REVERSE_STAGE_1_BLOW_OFF,
            S1320_REVERSE_STAGE_1_BLOW_OFF_CHECK,

            S1999_PLACE_PRE_ALIGN_END,
        }

        /// <summary>
        /// Same layout as the unit 1 enum, driving unit 2's valves and watching ld_handler_1's
        /// second picker; S0220_LD_HANDLER_1_POSITION_CHECK refers to ld_handler_1 here as well.
        /// </summary>
        public enum En_LD_Reverse_Stage_Picker_2
        {
            S0000_WAIT,

            S0100_PICK_LD_HANDLER_1_2_START,
            S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK,
            S0210_REVERSE_STAGE_2_BLOW_OFF,

            S0220_LD_HANDLER_1_POSITION_CHECK,
            S0230_LD_HANDLER_1_2_PICKER_DOWN_CHECK,

            S0300_REVERSE_STAGE_2_VACUUM_ON,
            S0310_REVERSE_STAGE_2_VACUUM_ON_CHECK,
            S0320_REVERSE_STAGE_2_VACUUM_CHECK,

            S0330_LD_HANDLER_1_2_PICKER_UP_CHECK,

            S0999_PICK_LD_HANDLER_1_2_END,


            S1000_PLACE_PRE_ALIGN_START,

            S1100_REVERSE_STAGE_POSITION_CHECK,

            S1110_PRE_ALIGN_VACUUM_CHECK,

            S1200_REVERSE_STAGE_2_VACUUM_OFF,
            S1210_REVERSE_STAGE_2_VACUUM_OFF_CHECK,

            S1220_REVERSE_STAGE_2_BLOW_ON,
            S1230_REVERSE_STAGE_2_BLOW_ON_CHECK,

            S1300_REVERSE_STAGE_2_POSITION_CHECK,

            S1310_REVERSE_STAGE_2_BLOW_OFF,
            S1320_REVERSE_STAGE_2_BLOW_OFF_CHECK,

            S1999_PLACE_PRE_ALIGN_END,
        }

        /// <summary>
        /// True only when all four axes report homed; no other member of this class reads it.
        /// </summary>
        public bool is_Homed
        {
            get
            {
                return LD_Reverse_R_1.IsHomed && LD_Reverse_Z_1.IsHomed && LD_Reverse_R_2.IsHomed && LD_Reverse_Z_2.IsHomed;
            }
        }

        /// <summary>
        /// Ready to receive panels: the move sequence is idle, neither unit's vacuum sensor is on,
        /// both rotations are at 180 degrees and both lifts are down.
        /// </summary>
        public bool is_Pick_Enable
        {
            get
            {
                if (LD_Reverse_Stage_Move_Seq != En_LD_Reverse_Stage_Move.S0000_WAIT)
                    return false;
                else if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                    return false;
                else if ((!(Get_Is_Position_R_1_Deg_180() && Get_Is_Position_R_2_Deg_180() && Get_Is_Position_Z_1_Down())) || !(Get_Is_Position_Z_2_Down()))
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Ready to hand panels on: the same idle and pose conditions as is_Pick_Enable, but at
        /// least one vacuum sensor must be on. Example: unit 1 sensing a panel, unit 2 empty, both
        /// units down at 180 degrees gives true; with both sensors off it gives false.
        /// </summary>
        public bool is_Place_Enable
        {
            get
            {
                if (LD_Reverse_Stage_Move_Seq != En_LD_Reverse_Stage_Move.S0000_WAIT)
                    return false;
                else if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                    return false;
                else if ((!(Get_Is_Position_R_1_Deg_180() && Get_Is_Position_R_2_Deg_180() && Get_Is_Position_Z_1_Down())) || !(Get_Is_Position_Z_2_Down()))
                    return false;
                else
                    return true;
            }
        }

        DateTime Move_Check = new DateTime();
        DateTime Picker_1_Check = new DateTime();
        DateTime Picker_2_Check = new DateTime();

        /// <summary>
        /// Only resets the three step fields to S0000_WAIT. Valve outputs, axis motion and any
        /// pre-align step already started are left as they are.
        /// </summary>
        public void Init_Seq ()
        {
            LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0000_WAIT;
            LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0000_WAIT;
            LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0000_WAIT;

        }

        /// <summary>
        /// Call order matters. The pre-align half runs before the stay half, and each pick method
        /// runs before its place method, so a sequence can cross a range boundary within one call.
        /// Example: move step S0999 becomes S1000 in Seq_Reverse_To_Pre_Align, and
        /// Seq_Reverse_To_Stay_Start moves it on to S1100 in the same call. Likewise, S0600 sets
        /// the picker fields to S1000, and the place methods advance them to S1100 before the call
        /// returns.
        /// </summary>
        public void Seq_Logic()
        {


            Seq_Reverse_To_Pre_Align();
            Seq_Reverse_To_Stay_Start();

            Seq_Picker_1_Pick_LD_Handler_1();
            Seq_Picker_1_Place_Pre_Align();

            Seq_Picker_2_Pick_LD_Handler_1();
            Seq_Picker_2_Place_Pre_Align();

        }

        double Picker_Up_Wait_Time = 0.3; // second

        /// <summary>
        /// Handles only steps 0100–0999 of the move field. Any other value, including S0000_WAIT
        /// and the 1000 range, falls through the switch unchanged.
        /// </summary>
        public void Seq_Reverse_To_Pre_Align()
        {
            switch (LD_Reverse_Stage_Move_Seq)
            {
                #region 0100 ~ 0999 : PreAlign로 LD Reverse 이동
                case En_LD_Reverse_Stage_Move.S0100_REVERSE_TO_PRE_ALIGN_START:
                    LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0200_REVERSE_STAGE_VACUUM_CHECK;
                    break;

                case En_LD_Reverse_Stage_Move.S0200_REVERSE_STAGE_VACUUM_CHECK:
                    // Waits here, with no timeout, until at least one unit's vacuum sensor reports
                    // a panel; with both units empty the sequence stays at this step.
                    if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0210_LD_REVERSE_POSITION_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S0210_LD_REVERSE_POSITION_CHECK:
                    // If both lifts are already down and both rotations are already at 0 degrees,
                    // the motion steps are skipped and the handoff starts directly at S0600.
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_Z_2_Down() && Get_Is_Position_R_1_Deg_0() && Get_Is_Position_R_2_Deg_0())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0600_REVERSE_PLACE_START;
                    }
                    else
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0220_PRE_ALIGN_STAGE_VACUUM_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S0220_PRE_ALIGN_STAGE_VACUUM_CHECK:
                    // The pre-align stage must hold nothing on either vacuum before the units
                    // turn; otherwise this step waits.
                    if (!_equip.before.pre_align_stage.Get_Vacuum_1_Check() && !_equip.before.pre_align_stage.Get_Vacuum_2_Check())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0230_LD_HANDLER_1_POSITION_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S0230_LD_HANDLER_1_POSITION_CHECK:
                    // ld_handler_1 must be at its X stay position with its Y no further than its
                    // stay value. With stay Y 100 and current Y 80 the check passes; with current
                    // Y 120 it waits.
                    if (_equip.loader.ld_handler_1.Get_Is_Position_X_Stay() && _equip.loader.ld_handler_1.Get_Position_Y_Stay() >= _equip.loader.ld_handler_1.Get_Current_Position_Y())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0240_LD_HANDLER_2_POSITION_CHECK;
                    }
                    break;


                case En_LD_Reverse_Stage_Move.S0240_LD_HANDLER_2_POSITION_CHECK:
                    // ld_handler_2 must be exactly at both its X and Y stay positions here.
                    if (_equip.before.ld_handler_2.Get_Is_Position_X_Stay() && _equip.before.ld_handler_2.Get_Is_Position_Y_Stay())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0300_REVERSE_Z_1_MOVE_UP;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S0300_REVERSE_Z_1_MOVE_UP:
                    // The Move_ methods return the axis command's result. The step advances only
                    // on true; on false the same move is called again on the next poll.
                    if (Move_Z_1_Up_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0310_REVERSE_Z_2_MOVE_UP;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S0310_REVERSE_Z_2_MOVE_UP:
                    // The Z_2 command is issued only after the Z_1 call has returned true.
                    if (Move_Z_2_Up_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0320_REVERSE_Z_MOVE_UP_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S0320_REVERSE_Z_MOVE_UP_CHECK:

                    // Compares actual positions with the taught up values, so both units are
                    // raised before either one is rotated.
                    if (Get_Is_Position_Z_1_Up() && Get_Is_Position_Z_2_Up())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0400_REVERSE_R_1_MOVE_DEG_0;
                    }

                    break;
                case En_LD_Reverse_Stage_Move.S0400_REVERSE_R_1_MOVE_DEG_0:
                    // Rotation to 0 degrees is commanded for R_1 and then R_2, each retried until
                    // its call returns true.
                    if (Move_R_1_Deg_0_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0410_REVERSE_R_2_MOVE_DEG_0;
                    }

                    break;
                case En_LD_Reverse_Stage_Move.S0410_REVERSE_R_2_MOVE_DEG_0:
                    if (Move_R_2_Deg_0_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0420_REVERSE_R_MOVE_DEG_0_CHECK;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S0420_REVERSE_R_MOVE_DEG_0_CHECK:

                    // Both rotations must read their 0-degree values before either lift is
                    // lowered.
                    if (Get_Is_Position_R_1_Deg_0() && Get_Is_Position_R_2_Deg_0())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0500_REVERSE_Z_1_MOVE_DOWN;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S0500_REVERSE_Z_1_MOVE_DOWN:
                    // Lowering at 0 degrees reaches the handoff pose that the place sequences test
                    // for in their S1100 step.
                    if (Move_Z_1_Down_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0510_REVERSE_Z_2_MOVE_DOWN;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S0510_REVERSE_Z_2_MOVE_DOWN:
                    if (Move_Z_2_Down_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0520_REVERSE_Z_MOVE_DOWN_CHECK;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S0520_REVERSE_Z_MOVE_DOWN_CHECK:

                    // Both lifts must read their down values before the handoff starts.
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_Z_2_Down())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0600_REVERSE_PLACE_START;
                    }

                    break;
                case En_LD_Reverse_Stage_Move.S0600_REVERSE_PLACE_START:
                    // Chooses which units to unload from the vacuum sensors. With none on, the
                    // handoff is skipped and the sequence goes straight to S0999; otherwise each
                    // unit that holds a panel gets its place sequence started.
                    if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0999_REVERSE_TO_PRE_ALIGN_END;
                    }
                    else
                    {
                        // Example: unit 1 sensor on and unit 2 off, so only picker 1 is set to
                        // S1000, and picker 2 keeps whatever step it had.
                        if(Get_Vacuum_1_Check())
                            LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1000_PLACE_PRE_ALIGN_START;

                        if (Get_Vacuum_2_Check())
                            LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1000_PLACE_PRE_ALIGN_START;

                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0610_REVERSE_PLACE_WAIT;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S0610_REVERSE_PLACE_WAIT:

                    // Waits until each picker is either idle or parked at its S1300 step. S1300
                    // waits, with blow still on, for the unit to be down at 180 degrees, which the
                    // stay range of this same sequence performs. The move field therefore has to
                    // continue before the blow-off finishes.
                    if ((LD_Reverse_Stage_Picker_1_Seq == En_LD_Reverse_Stage_Picker_1.S0000_WAIT || LD_Reverse_Stage_Picker_1_Seq == En_LD_Reverse_Stage_Picker_1.S1300_REVERSE_STAGE_1_POSITION_CHECK) && (LD_Reverse_Stage_Picker_2_Seq == En_LD_Reverse_Stage_Picker_2.S0000_WAIT || LD_Reverse_Stage_Picker_2_Seq == En_LD_Reverse_Stage_Picker_2.S1300_REVERSE_STAGE_2_POSITION_CHECK))
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0620_PRE_ALIGN_DATA_SET;
                    }

                    break;

                case En_LD_Reverse_Stage_Move.S0620_PRE_ALIGN_DATA_SET:
                    // Panel records follow the pre-align stage's vacuum sensors: each pre-align
                    // unit that now holds a panel receives the record of the matching reverse
                    // unit, 1 to 1 and 2 to 2.
                    if (_equip.before.pre_align_stage.Get_Vacuum_1_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_1, Panel_Info_Names.Pre_Align_Stage_1);

                    if (_equip.before.pre_align_stage.Get_Vacuum_2_Check())
                        Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_2, Panel_Info_Names.Pre_Align_Stage_2);

                    LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0999_REVERSE_TO_PRE_ALIGN_END;
                    break;

                case En_LD_Reverse_Stage_Move.S0999_REVERSE_TO_PRE_ALIGN_END:
                    // Chains straight into the return-to-stay range. Seq_Reverse_To_Stay_Start,
                    // called next in Seq_Logic, picks it up in the same poll.
                    LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1000_REVERSE_TO_STAY_START;
                    break;

                    #endregion

            }
        }

        /// <summary>
        /// Handles only steps 1000–1999 of the move field, bringing both units back to 180 degrees
        /// with the lifts down, which is the pose is_Pick_Enable and is_Place_Enable require.
        /// </summary>
        public void Seq_Reverse_To_Stay_Start()
        {
            switch (LD_Reverse_Stage_Move_Seq)
            {
                #region 1000 ~ 1999 : Stay로 LD Reverse 이동
                case En_LD_Reverse_Stage_Move.S1000_REVERSE_TO_STAY_START:
                    LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1100_LD_REVERSE_POSITION_CHECK;
                    break;

                case En_LD_Reverse_Stage_Move.S1100_LD_REVERSE_POSITION_CHECK:
                    // If the units are already at 180 degrees with the lifts down, the motion is
                    // skipped and the sequence ends.
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_Z_2_Down() && Get_Is_Position_R_1_Deg_180() && Get_Is_Position_R_2_Deg_180())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1999_REVERSE_TO_STAY_END;
                    }
                    else
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1120_LD_HANDLER_1_POSITION_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S1120_LD_HANDLER_1_POSITION_CHECK:
                    // Only ld_handler_1's Y is compared here, with no X test: a stay Y greater
                    // than or equal to the current Y lets the units turn.
                    if (_equip.loader.ld_handler_1.Get_Position_Y_Stay() >= _equip.loader.ld_handler_1.Get_Current_Position_Y())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1130_LD_HANDLER_2_POSITION_CHECK;
                    }
                    break;


                case En_LD_Reverse_Stage_Move.S1130_LD_HANDLER_2_POSITION_CHECK:
                    // ld_handler_2 now needs only its Y at or short of the stay value, instead of
                    // the exact X and Y stay match used at S0240.
                    if (_equip.before.ld_handler_2.Get_Position_Y_Stay() >= _equip.before.ld_handler_2.Get_Current_Position_Y())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1200_REVERSE_Z_1_MOVE_UP;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S1200_REVERSE_Z_1_MOVE_UP:
                    // Uses the same up, rotate, down order as the 0-degree range, now rotating to
                    // 180 degrees; each command step waits for a true return.
                    if (Move_Z_1_Up_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1210_REVERSE_Z_2_MOVE_UP;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S1210_REVERSE_Z_2_MOVE_UP:
                    if (Move_Z_2_Up_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1220_REVERSE_Z_MOVE_UP_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Move.S1220_REVERSE_Z_MOVE_UP_CHECK:

                    // Both lifts must be up before either unit turns to 180 degrees.
                    if (Get_Is_Position_Z_1_Up() && Get_Is_Position_Z_2_Up())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1300_REVERSE_R_1_MOVE_DEG_180;
                    }

                    break;
                case En_LD_Reverse_Stage_Move.S1300_REVERSE_R_1_MOVE_DEG_180:
                    if (Move_R_1_Deg_180_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1310_REVERSE_R_2_MOVE_DEG_180;
                    }

                    break;
                case En_LD_Reverse_Stage_Move.S1310_REVERSE_R_2_MOVE_DEG_180:
                    if (Move_R_2_Deg_180_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1320_REVERSE_R_MOVE_DEG_180_CHECK;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S1320_REVERSE_R_MOVE_DEG_180_CHECK:

                    // Both rotations must read 180 degrees before lowering. Picker place steps
                    // parked at S1300 start their blow-off once their unit is down again at this
                    // angle.
                    if (Get_Is_Position_R_1_Deg_180() && Get_Is_Position_R_2_Deg_180())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1400_REVERSE_Z_1_MOVE_DOWN;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S1400_REVERSE_Z_1_MOVE_DOWN:
                    if (Move_Z_1_Down_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1410_REVERSE_Z_2_MOVE_DOWN;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S1410_REVERSE_Z_2_MOVE_DOWN:
                    if (Move_Z_2_Down_Position())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1420_REVERSE_Z_MOVE_DOWN_CHECK;
                    }
                    break;
                case En_LD_Reverse_Stage_Move.S1420_REVERSE_Z_MOVE_DOWN_CHECK:

                    // Both lifts must read down before the sequence ends.
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_Z_2_Down())
                    {
                        LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S1999_REVERSE_TO_STAY_END;
                    }

                    break;

                case En_LD_Reverse_Stage_Move.S1999_REVERSE_TO_STAY_END:
                    // Returns the move field to S0000_WAIT, which the pick and place flags
                    // require.
                    LD_Reverse_Stage_Move_Seq = En_LD_Reverse_Stage_Move.S0000_WAIT;
                    break;
                    #endregion

            }

        }

        /// <summary>
        /// Picker 1 steps 0100–0999: clears blow, waits for ld_handler_1 at its reverse position
        /// with its first picker down, turns vacuum on, then waits for the panel to be sensed and
        /// the handler picker to rise. The handler is only read here, never commanded.
        /// </summary>
        public void Seq_Picker_1_Pick_LD_Handler_1()
        {
            switch (LD_Reverse_Stage_Picker_1_Seq)
            {
                #region 0100 ~ 0999 : Pick LD Handler 1-1

                case En_LD_Reverse_Stage_Picker_1.S0100_PICK_LD_HANDLER_1_1_START:
                    LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK;
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK:
                    // Vacuum must not come on while blow is still on for this stage. If the blow
                    // output still reads on, the off command is sent before checking again.
                    if (!Get_Blow_1_On_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0220_LD_HANDLER_1_POSITION_CHECK;
                    }
                    else
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0210_REVERSE_STAGE_1_BLOW_OFF;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0210_REVERSE_STAGE_1_BLOW_OFF:
                    // Sends blow off and returns to S0200 to read the output again, so the loop
                    // repeats until the blow output reads off.
                    if (Set_Blow_1_On(false))
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0220_LD_HANDLER_1_POSITION_CHECK:
                    // Waits for ld_handler_1 to be at both its X and Y reverse positions.
                    if (_equip.loader.ld_handler_1.Get_Is_Position_X_Reverse() && _equip.loader.ld_handler_1.Get_Is_Position_Y_Reverse())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0230_LD_HANDLER_1_1_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0230_LD_HANDLER_1_1_PICKER_DOWN_CHECK:
                    // Both Get_Picker_1_Down_Check and the handler's down sensor check must be
                    // true before vacuum is applied.
                    if (_equip.loader.ld_handler_1.Get_Picker_1_Down_Check() && _equip.loader.ld_handler_1.Get_Picker_1_Down_Sensor_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0300_REVERSE_STAGE_1_VACUUM_ON;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0300_REVERSE_STAGE_1_VACUUM_ON:
                    // Vacuum goes on while the handler picker is still down; the step repeats
                    // until Set_Output returns true.
                    if (Set_Vacuum_1_On(true))
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0310_REVERSE_STAGE_1_VACUUM_ON_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0310_REVERSE_STAGE_1_VACUUM_ON_CHECK:
                    // Reads back the valve output. The next step reads the separate input sensor,
                    // so both the command and the sensed vacuum are confirmed.
                    if (Get_Vacuum_1_On_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0320_REVERSE_STAGE_1_VACUUM_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0320_REVERSE_STAGE_1_VACUUM_CHECK:
                    // Waits with no timeout for the vacuum sensor; if no panel is sensed, the
                    // sequence stays here.
                    if (Get_Vacuum_1_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0330_LD_HANDLER_1_1_PICKER_UP_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S0330_LD_HANDLER_1_1_PICKER_UP_CHECK:
                    // The pick ends only after the handler's picker 1 has left the down state and
                    // its up sensor reports on.
                    if (!_equip.loader.ld_handler_1.Get_Picker_1_Down_Check() && _equip.loader.ld_handler_1.Get_Picker_1_Up_Sensor_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0999_PICK_LD_HANDLER_1_1_END;
                    }
                    break;
                #endregion

                case En_LD_Reverse_Stage_Picker_1.S0999_PICK_LD_HANDLER_1_1_END:
                    // S0999 is set on one poll and cleared to S0000_WAIT on the next, because the
                    // switch runs once per call.
                    LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0000_WAIT;
                    break;

            }

        }

        /// <summary>
        /// Picker 1 steps 1000–1999, started by the move sequence at S0600. It starts the pre-align
        /// stage's picker 1 pick and waits for that stage's vacuum, then releases the panel with
        /// vacuum off and blow on, and ends with blow off once the unit is back at 180 degrees.
        /// </summary>
        public void Seq_Picker_1_Place_Pre_Align()
        {
            switch (LD_Reverse_Stage_Picker_1_Seq)
            {
                #region 1000 ~ 1999 : Place Pre Align

                case En_LD_Reverse_Stage_Picker_1.S1000_PLACE_PRE_ALIGN_START:
                    LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1100_REVERSE_STAGE_POSITION_CHECK;
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1100_REVERSE_STAGE_POSITION_CHECK:
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_R_1_Deg_0())
                    {
                        // Starts the pre-align stage's own picker 1 sequence by writing its START
                        // step; from here both classes step in parallel.
                        _equip.before.pre_align_stage.Pre_Align_Picker_1_Seq = Pre_Align_Stage.En_Pre_Align_Picker_1.S1000_PICK_REVERSE_STAGE_1_START;
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1110_PRE_ALIGN_VACUUM_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1110_PRE_ALIGN_VACUUM_CHECK:
                    // Unit 1's vacuum is turned off only after the pre-align stage's vacuum sensor
                    // 1 reports the panel.
                    if (_equip.before.pre_align_stage.Get_Vacuum_1_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1200_REVERSE_STAGE_1_VACUUM_OFF;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1200_REVERSE_STAGE_1_VACUUM_OFF:
                    // Vacuum is commanded off and confirmed before blow is commanded on, so in
                    // this sequence the two valves are not switched on together.
                    if (Set_Vacuum_1_On(false))
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1210_REVERSE_STAGE_1_VACUUM_OFF_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1210_REVERSE_STAGE_1_VACUUM_OFF_CHECK:
                    // Reads the output state, not the sensor, so this confirms the off command
                    // rather than the loss of suction.
                    if (!Get_Vacuum_1_On_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1220_REVERSE_STAGE_1_BLOW_ON;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1220_REVERSE_STAGE_1_BLOW_ON:
                    // Blow is switched on after vacuum off and stays on through the wait at S1300.
                    if (Set_Blow_1_On(true))
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1230_REVERSE_STAGE_1_BLOW_ON_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1230_REVERSE_STAGE_1_BLOW_ON_CHECK:
                    // Once blow reads on, the step parks at S1300, which the move sequence's S0610
                    // accepts as done so that it can rotate the units back.
                    if (Get_Blow_1_On_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1300_REVERSE_STAGE_1_POSITION_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1300_REVERSE_STAGE_1_POSITION_CHECK:
                    // Waits for unit 1 to be down at 180 degrees, reached at the end of the move
                    // field's stay range; blow stays on until then.
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_R_1_Deg_180())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1310_REVERSE_STAGE_1_BLOW_OFF;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1310_REVERSE_STAGE_1_BLOW_OFF:
                    // Commands blow off; the check step sends it back here while the output still
                    // reads on.
                    if (Set_Blow_1_On(false))
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1320_REVERSE_STAGE_1_BLOW_OFF_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_1.S1320_REVERSE_STAGE_1_BLOW_OFF_CHECK:
                    // If blow still reads on, the sequence returns to S1310 and sends the off
                    // command again.
                    if (!Get_Blow_1_On_Check())
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1999_PLACE_PRE_ALIGN_END;
                    }
                    else
                    {
                        LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S1310_REVERSE_STAGE_1_BLOW_OFF;
                    }
                    break;

                #endregion

                case En_LD_Reverse_Stage_Picker_1.S1999_PLACE_PRE_ALIGN_END:
                    // Returns picker 1 to idle; the move sequence's S0610 accepts S0000_WAIT as
                    // well.
                    LD_Reverse_Stage_Picker_1_Seq = En_LD_Reverse_Stage_Picker_1.S0000_WAIT;
                    break;
            }

        }

        /// <summary>
        /// Unit 2 counterpart of the picker 1 pick, using unit 2's valves and ld_handler_1's second
        /// picker, with the same handler X and Y reverse position required.
        /// </summary>
        public void Seq_Picker_2_Pick_LD_Handler_1()
        {
            switch (LD_Reverse_Stage_Picker_2_Seq)
            {
                #region 0100 ~ 0999 : Pick LD Handler 1-2

                case En_LD_Reverse_Stage_Picker_2.S0100_PICK_LD_HANDLER_1_2_START:
                    LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK;
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK:
                    // Blow must read off before continuing; otherwise S0210 sends the off command
                    // and returns here.
                    if (!Get_Blow_2_On_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0220_LD_HANDLER_1_POSITION_CHECK;
                    }
                    else
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0210_REVERSE_STAGE_2_BLOW_OFF;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0210_REVERSE_STAGE_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0220_LD_HANDLER_1_POSITION_CHECK:
                    // Same handler position test as for picker 1: ld_handler_1 at its X and Y
                    // reverse positions.
                    if (_equip.loader.ld_handler_1.Get_Is_Position_X_Reverse() && _equip.loader.ld_handler_1.Get_Is_Position_Y_Reverse())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0230_LD_HANDLER_1_2_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0230_LD_HANDLER_1_2_PICKER_DOWN_CHECK:
                    // Uses ld_handler_1's picker 2 down check and down sensor.
                    if (_equip.loader.ld_handler_1.Get_Picker_2_Down_Check() && _equip.loader.ld_handler_1.Get_Picker_2_Down_Sensor_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0300_REVERSE_STAGE_2_VACUUM_ON;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0300_REVERSE_STAGE_2_VACUUM_ON:
                    // Vacuum for unit 2 goes on while the handler's picker 2 is down, retried
                    // until Set_Output returns true.
                    if (Set_Vacuum_2_On(true))
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0310_REVERSE_STAGE_2_VACUUM_ON_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0310_REVERSE_STAGE_2_VACUUM_ON_CHECK:
                    // Output read-back here, then the input sensor in the next step, as for unit
                    // 1.
                    if (Get_Vacuum_2_On_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0320_REVERSE_STAGE_2_VACUUM_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0320_REVERSE_STAGE_2_VACUUM_CHECK:
                    // No timeout: without a sensed panel the sequence waits here.
                    if (Get_Vacuum_2_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0330_LD_HANDLER_1_2_PICKER_UP_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S0330_LD_HANDLER_1_2_PICKER_UP_CHECK:
                    // Finishes only after the handler's picker 2 leaves the down state and its up
                    // sensor is on.
                    if (!_equip.loader.ld_handler_1.Get_Picker_2_Down_Check() && _equip.loader.ld_handler_1.Get_Picker_2_Up_Sensor_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0999_PICK_LD_HANDLER_1_2_END;
                    }
                    break;
                #endregion

                case En_LD_Reverse_Stage_Picker_2.S0999_PICK_LD_HANDLER_1_2_END:
                    // The end step is cleared to idle on the next poll.
                    LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0000_WAIT;
                    break;

            }

        }

        /// <summary>
        /// Unit 2 counterpart of the picker 1 place, started by the move sequence at S0600 when
        /// unit 2's vacuum sensor is on.
        /// </summary>
        public void Seq_Picker_2_Place_Pre_Align()
        {
            switch (LD_Reverse_Stage_Picker_2_Seq)
            {
                #region 1000 ~ 1999 : Place Pre Align

                case En_LD_Reverse_Stage_Picker_2.S1000_PLACE_PRE_ALIGN_START:
                    LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1100_REVERSE_STAGE_POSITION_CHECK;
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1100_REVERSE_STAGE_POSITION_CHECK:
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_R_1_Deg_0())
                    {
                        // Starts the pre-align stage's picker 2 pick by writing its START step.
                        _equip.before.pre_align_stage.Pre_Align_Picker_2_Seq = Pre_Align_Stage.En_Pre_Align_Picker_2.S1000_PICK_REVERSE_STAGE_2_START;
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1110_PRE_ALIGN_VACUUM_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1110_PRE_ALIGN_VACUUM_CHECK:
                    // Unit 2's vacuum is released only after the pre-align stage's vacuum sensor 2
                    // reports the panel.
                    if (_equip.before.pre_align_stage.Get_Vacuum_2_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1200_REVERSE_STAGE_2_VACUUM_OFF;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1200_REVERSE_STAGE_2_VACUUM_OFF:
                    // Commands unit 2's vacuum off, retried until Set_Output returns true.
                    if (Set_Vacuum_2_On(false))
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1210_REVERSE_STAGE_2_VACUUM_OFF_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1210_REVERSE_STAGE_2_VACUUM_OFF_CHECK:
                    // Output read-back of the vacuum valve before blow is switched on.
                    if (!Get_Vacuum_2_On_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1220_REVERSE_STAGE_2_BLOW_ON;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1220_REVERSE_STAGE_2_BLOW_ON:
                    // Blow on for unit 2; it stays on through the wait at S1300.
                    if (Set_Blow_2_On(true))
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1230_REVERSE_STAGE_2_BLOW_ON_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1230_REVERSE_STAGE_2_BLOW_ON_CHECK:
                    // Parks at S1300 once blow reads on; the move field's S0610 accepts this step.
                    if (Get_Blow_2_On_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1300_REVERSE_STAGE_2_POSITION_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1300_REVERSE_STAGE_2_POSITION_CHECK:
                    // Waits for unit 2 down at 180 degrees, with blow on meanwhile.
                    if (Get_Is_Position_Z_2_Down() && Get_Is_Position_R_2_Deg_180())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1310_REVERSE_STAGE_2_BLOW_OFF;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1310_REVERSE_STAGE_2_BLOW_OFF:
                    // Commands blow off for unit 2.
                    if (Set_Blow_2_On(false))
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1320_REVERSE_STAGE_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_LD_Reverse_Stage_Picker_2.S1320_REVERSE_STAGE_2_BLOW_OFF_CHECK:
                    // Stays here, re-reading the output on each poll, until blow reads off.
                    if (!Get_Blow_2_On_Check())
                    {
                        LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S1999_PLACE_PRE_ALIGN_END;
                    }
                    break;

                #endregion

                case En_LD_Reverse_Stage_Picker_2.S1999_PLACE_PRE_ALIGN_END:
                    // Returns picker 2 to idle.
                    LD_Reverse_Stage_Picker_2_Seq = En_LD_Reverse_Stage_Picker_2.S0000_WAIT;
                    break;
            }

        }

        /// <summary>
        /// Reads the panel record stored under LD_Reverse_Stage_1 at index 0; S0620 moves this
        /// record to Pre_Align_Stage_1 after a handoff.
        /// </summary>
        public Panel_Info Get_Panel_Info_1()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_1, 0);
        }

        /// <summary>
        /// Reads the record under LD_Reverse_Stage_2 at index 0, which S0620 moves to
        /// Pre_Align_Stage_2.
        /// </summary>
        public Panel_Info Get_Panel_Info_2()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_2, 0);
        }

        #region Motion Control - Picker Z_1, R_1
        /// <summary>
        /// Actual Z_1 position as stored in sm. double.Parse on the value's text uses the current
        /// culture and throws if the text is not a number.
        /// </summary>
        public double Get_Current_Position_Z_1()
        {
            object _value;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());
            return temp;
        }

        /// <summary>
        /// Actual R_1 position, read and parsed the same way.
        /// </summary>
        public double Get_Current_Position_R_1()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());
            return temp;
        }


        /// <summary>
        /// Compares the actual Z_1 position with the taught up position using exact equality, so
        /// 10.0 against 10.0 is true but 10.001 against 10.0 is false. Sequence steps built on this
        /// keep waiting until the reading matches exactly.
        /// </summary>
        public bool Get_Is_Position_Z_1_Up()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Up_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// Down test for Z_1 with the same exact comparison; the sequences, the pick and place
        /// flags and the picker place steps all rely on it.
        /// </summary>
        public bool Get_Is_Position_Z_1_Down()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_1_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Down_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// 0-degree test for R_1 against its T_0 parameter, again by exact equality.
        /// </summary>
        public bool Get_Is_Position_R_1_Deg_0()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_0_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// 180-degree test for R_1, part of the pose that is_Pick_Enable and is_Place_Enable
        /// require.
        /// </summary>
        public bool Get_Is_Position_R_1_Deg_180()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_1_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_180_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// Reads the commanded state of the vacuum valve output, not whether a panel is held.
        /// </summary>
        public bool Get_Vacuum_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Reads the commanded state of unit 1's blow valve output.
        /// </summary>
        public bool Get_Blow_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Reverse_1_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Reads the vacuum sensor input. This is the panel-present signal for unit 1, and the move
        /// sequence uses it to choose which units to unload.
        /// </summary>
        public bool Get_Vacuum_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Cell_Reverse_1_Vaccum_On_Check);
        }

        /// <summary>
        /// Reads the down position and velocity parameters and issues an absolute move on Z_1. The
        /// returned bool is the axis call's result, which decides whether the calling step
        /// advances.
        /// </summary>
        public bool Move_Z_1_Down_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Down_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Down_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_Z_1.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Absolute move of Z_1 to its up position at the up velocity.
        /// </summary>
        public bool Move_Z_1_Up_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Up_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));


            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Up_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_Z_1.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Absolute move of R_1 to its 0-degree position at that move's own velocity parameter.
        /// </summary>
        public bool Move_R_1_Deg_0_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_0_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_0_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_R_1.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Absolute move of R_1 to its 180-degree position at the 180-degree velocity parameter.
        /// </summary>
        public bool Move_R_1_Deg_180_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_180_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_180_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_R_1.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Sets or clears unit 1's vacuum valve; a true result from Set_Output lets the calling
        /// step advance.
        /// </summary>
        public bool Set_Vacuum_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Sets or clears unit 1's blow valve, with the same result handling as the vacuum setter.
        /// </summary>
        public bool Set_Blow_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_1_Blow_On_Sol_Valve, onoff);
        }

        #endregion

        #region Motion Control - Picker Z_2, R_2
        /// <summary>
        /// Unit 2 uses the same parameter reads and parsing as unit 1, with unit 2 addresses.
        /// </summary>
        public double Get_Current_Position_Z_2()
        {
            object _value;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());
            return temp;
        }

        /// <summary>
        /// Actual R_2 position, parsed the same way as for unit 1.
        /// </summary>
        public double Get_Current_Position_R_2()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());
            return temp;
        }

        /// <summary>
        /// Exact-equality up test for Z_2.
        /// </summary>
        public bool Get_Is_Position_Z_2_Up()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Up_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// Exact-equality down test for Z_2; both lifts must pass their down tests for the pick and
        /// place flags.
        /// </summary>
        public bool Get_Is_Position_Z_2_Down()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_Z_2_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Down_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// Exact-equality 0-degree test for R_2, used before the handoff.
        /// </summary>
        public bool Get_Is_Position_R_2_Deg_0()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_0_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// Exact-equality 180-degree test for R_2.
        /// </summary>
        public bool Get_Is_Position_R_2_Deg_180()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Rotation_Unit_R_2_Actual_Position, out _value);
            double temp = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_180_Position, out _value);
            double temp1 = double.Parse(string.Format("{0}", _value));

            return temp == temp1;
        }

        /// <summary>
        /// Commanded state of unit 2's vacuum valve output.
        /// </summary>
        public bool Get_Vacuum_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Commanded state of unit 2's blow valve output.
        /// </summary>
        public bool Get_Blow_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Cell_Reverse_2_Blow_On_Sol_Valve);
        }


        /// <summary>
        /// Unit 2's panel-present sensor. Together with unit 1's, it decides is_Pick_Enable,
        /// is_Place_Enable and which place sequences start.
        /// </summary>
        public bool Get_Vacuum_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Cell_Reverse_2_Vaccum_On_Check);
        }

        /// <summary>
        /// Absolute move of Z_2 to its down position at the down velocity.
        /// </summary>
        public bool Move_Z_2_Down_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Down_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Down_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_Z_2.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Absolute move of Z_2 to its up position at the up velocity.
        /// </summary>
        public bool Move_Z_2_Up_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Up_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));


            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Up_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_Z_2.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Absolute move of R_2 to 0 degrees at its own velocity parameter.
        /// </summary>
        public bool Move_R_2_Deg_0_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_0_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_0_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_R_2.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Absolute move of R_2 to 180 degrees at its own velocity parameter.
        /// </summary>
        public bool Move_R_2_Deg_180_Position()
        {
            object _value;

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_180_Position, out _value);
            double temp = double.Parse(string.Format("{0}", _value));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_180_Velocity, out _value);
            double temp2 = double.Parse(string.Format("{0}", _value));

            return LD_Reverse_R_2.Move_Absolute_Pos(temp, temp2);
        }

        /// <summary>
        /// Sets or clears unit 2's vacuum valve.
        /// </summary>
        public bool Set_Vacuum_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Sets or clears unit 2's blow valve.
        /// </summary>
        public bool Set_Blow_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Cell_Reverse_2_Blow_On_Sol_Valve, onoff);
        }
        #endregion
    }
}
