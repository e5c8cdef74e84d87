/*
 * Drives a two-slot reverse stage with three polled state machines: one for the four axes, a Z and
 * an R per unit, and one per slot for vacuum and blow. Seq_Logic is meant to be called repeatedly,
 * and each pass steps the motion sequence first and then each slot's pick and place sequences. A
 * step advances only when its condition or command result is true; otherwise it does nothing and
 * is tried again on the next pass. The motion flow lifts both units, rotates them to the 0 degree
 * parameter, lowers them, starts the pick flow of each slot that has a panel waiting on the AOI
 * stage, moves the panel records, and then returns both units to 180 degrees and down. Positions,
 * velocities and actual axis values come from the shared memory store, and valves and sensors go
 * through the IO manager.
 */
using System;
using DIT.SharedMemory;
using Navigation;

namespace TALVIZO
{
    /// <summary>
    /// The three public sequence fields are both the state and the interface: other code starts a
    /// flow by writing a start value into one of them, and the next Seq_Logic pass acts on it.
    /// </summary>
    public class ULD_Reverse_Stage
    {
        /// <summary>
        /// Gives access to the motor table, the IO manager, the shared memory store, and the
        /// neighbouring AOI stage and unloader handlers that every check and move below uses.
        /// </summary>
        Equipment _equip;
        /// <summary>
        /// Set once in the constructor and never reassigned. Each unit has an R axis, which moves
        /// between the T_0 and T_180 parameters, and a Z axis, which moves between the up and down
        /// parameters.
        /// </summary>
        public Axis ULD_Reverse_R_1 { get; }
        public Axis ULD_Reverse_Z_1 { get; }
        public Axis ULD_Reverse_R_2 { get; }
        public Axis ULD_Reverse_Z_2 { get; }

        /// <summary>
        /// True only when all four axes report homed; a single unhomed axis makes it false.
        /// </summary>
        public bool is_Homed
        {
            get { return (ULD_Reverse_R_1.IsHomed && ULD_Reverse_Z_1.IsHomed && ULD_Reverse_R_2.IsHomed && ULD_Reverse_Z_2.IsHomed); }
        }

        /// <summary>
        /// States of the shared motion sequence. Values 0100 to 0999 form the
        /// turn-to-AOI-stage-and-pick flow, and 1000 to 1999 form the return-to-stay flow. S0999
        /// leads straight into S1000, so a started pick run always ends with the return flow and
        /// then S0000_WAIT.
        /// </summary>
        public enum En_ULD_Reverse_Stage_Move
        {
            S0000_WAIT,

            S0100_REVERSE_TO_AOI_STAGE_START,
            S0200_REVERSE_STAGE_VACUUM_CHECK,
            S0210_AOI_STAGE_VACUUM_CHECK,
            S0220_REVERSE_POSITION_CHECK,
            S0230_ULD_HANDLER_1_POSITION_CHECK,
            S0240_ULD_HANDLER_2_POSITION_CHECK,
            S0300_REVERSE_Z_1_MOVE_UP,
            S0310_REVERSE_Z_2_MOVE_UP,
            S0320_REVERSE_Z_POSITION_CHECK,
            S0400_REVERSE_R_1_MOVE_DEG_0,
            S0410_REVERSE_R_2_MOVE_DEG_0,
            S0420_REVERSE_R_POSITION_CHECK,
            S0500_REVERSE_Z_1_MOVE_DOWN,
            S0510_REVERSE_Z_2_MOVE_DOWN,
            S0520_REVERSE_Z_POSITION_CHECK,
            S0600_REVERSE_PICK_START,
            S0610_REVERSE_PICK_WAIT,
            S0620_REVERSE_DATA_SET,
            S0999_REVERSE_TO_AOI_STAGE_END,

            S1000_REVERSE_TO_STAY_START,
            S1100_REVERSE_POSITION_CHECK,
            S1110_ULD_HANDLER_1_POSITION_CHECK,
            S1120_ULD_HANDLER_2_POSITION_CHECK,
            S1200_REVERSE_Z_1_MOVE_UP,
            S1210_REVERSE_Z_2_MOVE_UP,
            S1220_REVERSE_Z_POSITION_CHECK,
            S1300_REVERSE_R_1_MOVE_DEG_180,
            S1310_REVERSE_R_2_MOVE_DEG_180,
            S1320_REVERSE_R_POSITION_CHECK,
            S1400_REVERSE_Z_1_MOVE_DOWN,
            S1410_REVERSE_Z_2_MOVE_DOWN,
            S1420_REVERSE_Z_POSITION_CHECK,
            S1999_REVERSE_TO_STAY_END,
        }

        /// <summary>
        /// A single state covers both motion flows. Seq_Reverse_To_AOI_Stage and
        /// Seq_Reverse_To_Stay each act only on their own range, because their switches have no
        /// default. This class never sets S0100_REVERSE_TO_AOI_STAGE_START, so a pick run begins
        /// only when other code writes it.
        /// </summary>
        public En_ULD_Reverse_Stage_Move ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0000_WAIT;

        /// <summary>
        /// Per-slot state for slot 1. Values 0100 to 0999 take a panel from the AOI stage onto the
        /// reverse stage by vacuum; 1000 to 1999 release it to picker 1 of ULD handler 1 by
        /// switching vacuum off and blow on.
        /// </summary>
        public enum En_ULD_Reverse_Stage_Picker_1
        {
            S0000_WAIT,

            S0100_PICK_TO_AOI_STAGE_START,
            S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK,
            S0210_REVERSE_STAGE_1_BLOW_OFF,
            S0220_REVERSE_STAGE_POSITION_CHECK,
            S0300_REVERSE_STAGE_1_VACUUM_ON,
            S0310_REVERSE_STAGE_1_VACUUM_ON_CHECK,
            S0320_REVERSE_STAGE_1_VACUUM_CHECK,
            S0330_AOI_STAGE_1_BLOW_CHECK,
            S0999_PICK_TO_AOI_STAGE_END,

            S1000_PLACE_TO_ULD_HANDLER_1_START,
            S1100_ULD_HANDLER_1_POSITION_CHECK,
            S1110_ULD_HANDLER_1_1_PICKER_DOWN_CHECK,
            S1120_ULD_HANDLER_1_1_VACUUM_CHECK,
            S1200_REVERSE_STAGE_1_VACUUM_OFF,
            S1210_REVERSE_STAGE_1_VACUUM_OFF_CHECK,
            S1220_REVERSE_STAGE_1_BLOW_ON,
            S1230_REVERSE_STAGE_1_BLOW_ON_CHECK,
            S1300_ULD_HANDLER_1_1_PICKER_UP_CHECK,
            S1310_REVERSE_STAGE_1_BLOW_OFF,
            S1320_REVERSE_STAGE_1_BLOW_OFF_CHECK,
            S1999_PLACE_TO_ULD_HANDLER_1_END,
        }
        /// <summary>
        /// This class never writes S1000_PLACE_TO_ULD_HANDLER_1_START, so the place flow runs only
        /// after other code sets it. The pick flow is started by S0600 of the motion sequence.
        /// </summary>
        public En_ULD_Reverse_Stage_Picker_1 ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0000_WAIT;

        /// <summary>
        /// Mirror of the slot 1 states for slot 2; its place flow hands the panel to picker 2 of
        /// the same ULD handler 1.
        /// </summary>
        public enum En_ULD_Reverse_Stage_Picker_2
        {
            S0000_WAIT,

            S0100_PICK_TO_AOI_STAGE_START,
            S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK,
            S0210_REVERSE_STAGE_2_BLOW_OFF,
            S0220_REVERSE_STAGE_POSITION_CHECK,
            S0300_REVERSE_STAGE_2_VACUUM_ON,
            S0310_REVERSE_STAGE_2_VACUUM_ON_CHECK,
            S0320_REVERSE_STAGE_2_VACUUM_CHECK,
            S0330_AOI_STAGE_2_BLOW_CHECK,
            S0999_PICK_TO_AOI_STAGE_END,

            S1000_PLACE_TO_ULD_HANDLER_1_START,
            S1100_ULD_HANDLER_1_POSITION_CHECK,
            S1110_ULD_HANDLER_1_2_PICKER_DOWN_CHECK,
            S1120_ULD_HANDLER_1_2_VACUUM_CHECK,
            S1200_REVERSE_STAGE_2_VACUUM_OFF,
            S1210_REVERSE_STAGE_2_VACUUM_OFF_CHECK,
            S1220_REVERSE_STAGE_2_BLOW_ON,
            S1230_REVERSE_STAGE_2_BLOW_ON_CHECK,
            S1300_ULD_HANDLER_1_2_PICKER_UP_CHECK,
            S1310_REVERSE_STAGE_2_BLOW_OFF,
            S1320_REVERSE_STAGE_2_BLOW_OFF_CHECK,
            S1999_PLACE_TO_ULD_HANDLER_1_END,
        }
        /// <summary>
        /// Stepped by Seq_Picker_2_Pick_To_AOI_Stage and Seq_Picker_2_Place_To_ULD_Handler_1, each
        /// acting only on its own range of values.
        /// </summary>
        public En_ULD_Reverse_Stage_Picker_2 ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0000_WAIT;

        /// <summary>
        /// Picker_1_Check and Picker_2_Check record when each slot's pick flow saw the AOI stage
        /// blow output on; the S0999 end state measures its wait from that moment.
        /// </summary>
        DateTime Move_Check, Picker_1_Check, Picker_2_Check;
        /// <summary>
        /// A delay in seconds, compared against TimeSpan.TotalSeconds. With 0.3, a pick flow
        /// stamped at t = 0 s stays in S0999 on a pass at 0.25 s and returns to S0000_WAIT on a
        /// pass at 0.31 s.
        /// </summary>
        double Picker_Up_Wait_Time = 0.3;

        /// <summary>
        /// True when the stage is idle, holds no panel in either slot, and both units sit at 180
        /// degrees and down. Example: motion idle, both vacuum sensors off, R_1 and R_2 at their
        /// T_180 parameter, and Z_1 and Z_2 at their down parameter gives true. A panel sensed on
        /// slot 2 alone gives false.
        /// </summary>
        public bool is_Pick_Enable
        {
            get
            {
                // Any motion step other than S0000_WAIT blocks it, including every step of the
                // return-to-stay flow.
                if (ULD_Reverse_Stage_Move_Seq != En_ULD_Reverse_Stage_Move.S0000_WAIT) return false;
                // Reads the vacuum input sensors, not the valve outputs, so the slots are judged
                // by what is actually held.
                if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check()) return false;
                // Each position test is an exact double comparison against the stored parameter,
                // so an axis a fraction off its target makes this false.
                if (!Get_Is_Position_R_1_Deg_180() || !Get_Is_Position_R_2_Deg_180() || !Get_Is_Position_Z_1_Down() || !Get_Is_Position_Z_2_Down()) return false;

                return true;
            }
        }

        /// <summary>
        /// Differs from is_Pick_Enable only in the load test: it needs at least one slot sensing
        /// vacuum, with the same idle and 180 degree, down conditions. One slot holding a panel is
        /// enough.
        /// </summary>
        public bool is_Place_Enable
        {
            get
            {
                if (ULD_Reverse_Stage_Move_Seq != En_ULD_Reverse_Stage_Move.S0000_WAIT) return false;
                // False only when both sensors are off; either one on passes.
                if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check()) return false;
                if (!Get_Is_Position_R_1_Deg_180() || !Get_Is_Position_R_2_Deg_180() || !Get_Is_Position_Z_1_Down() || !Get_Is_Position_Z_2_Down()) return false;

                return true;
            }
        }

        /// <summary>
        /// Takes the four axes from the board's motor table by MotorAxis key. The sequence fields
        /// start at S0000_WAIT from their initializers, so nothing runs until a start state is
        /// written.
        /// </summary>
        public ULD_Reverse_Stage(Equipment _equip)
        {
            this._equip = _equip;
            ULD_Reverse_R_1 = _equip.Board_Control.Motors[MotorAxis.ULD_Reverse_R_1];
            ULD_Reverse_Z_1 = _equip.Board_Control.Motors[MotorAxis.ULD_Reverse_Z_1];
            ULD_Reverse_R_2 = _equip.Board_Control.Motors[MotorAxis.ULD_Reverse_R_2];
            ULD_Reverse_Z_2 = _equip.Board_Control.Motors[MotorAxis.ULD_Reverse_Z_2];
        }



        /// <summary>
        /// Puts the motion sequence and both slot sequences back to S0000_WAIT. It only writes
        /// these three fields, so it commands no axis and changes no valve output.
        /// </summary>
        public void Init_Seq()
        {
            ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0000_WAIT;

            ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0000_WAIT;
            ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0000_WAIT;
        }

        /// <summary>
        /// Called once per scan, and the call order matters. The motion step runs first, so a state
        /// it writes is picked up by the later calls in the same pass; for example, S0999 moves to
        /// S1000 and then to S1100 in one pass, and S0600 starts a slot pick flow that reaches
        /// S0200 in that same pass. Each picker field is stepped by two methods, and only the one
        /// whose range holds the current value acts.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Reverse_To_AOI_Stage();
            Seq_Reverse_To_Stay();
            Seq_Picker_1_Pick_To_AOI_Stage();
            Seq_Picker_1_Place_To_ULD_Handler_1();
            Seq_Picker_2_Pick_To_AOI_Stage();
            Seq_Picker_2_Place_To_ULD_Handler_1();
        }

        /// <summary>
        /// Turns both units from the stay position to 0 degrees and down, then lets the slot pick
        /// flows take the AOI stage panels. Example with the units at 180 degrees and a panel only
        /// on AOI slot 1: both vacuum checks pass and the position check fails. Both handlers are
        /// at or below their stay Y, so Z goes up, R turns to 0 and Z goes down. S0600 starts only
        /// picker 1, S0610 waits for it to return to WAIT, and S0620 moves the slot 1 record.
        /// </summary>
        public void Seq_Reverse_To_AOI_Stage()
        {
            switch (ULD_Reverse_Stage_Move_Seq)
            {
                case En_ULD_Reverse_Stage_Move.S0100_REVERSE_TO_AOI_STAGE_START:
                    ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0200_REVERSE_STAGE_VACUUM_CHECK;
                    break;

                // The reverse stage must hold nothing in either slot before it turns toward the
                // AOI stage. If either sensor stays on, the sequence waits here with no time
                // limit.
                case En_ULD_Reverse_Stage_Move.S0200_REVERSE_STAGE_VACUUM_CHECK:
                    if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0210_AOI_STAGE_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0210_AOI_STAGE_VACUUM_CHECK:
                    // At least one AOI stage slot must hold a panel, or the sequence waits here.
                    if (_equip.after.aoi_stage.Get_Vacuum_1_Check() || _equip.after.aoi_stage.Get_Vacuum_2_Check())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0220_REVERSE_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0220_REVERSE_POSITION_CHECK:
                    // If any one of the four position tests fails, the flow goes through the full
                    // handler checks and moves. Only when both units already sit at 0 degrees and
                    // down does it skip straight to S0600.
                    if (!Get_Is_Position_Z_1_Down() || !Get_Is_Position_R_1_Deg_0() || !Get_Is_Position_Z_2_Down() || !Get_Is_Position_R_2_Deg_0())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0230_ULD_HANDLER_1_POSITION_CHECK;
                    }
                    else
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0600_REVERSE_PICK_START;
                    break;

                case En_ULD_Reverse_Stage_Move.S0230_ULD_HANDLER_1_POSITION_CHECK:
                    // ULD handler 1's Y must be at or below its stay position before any reverse
                    // axis moves. Example: with stay at 100.0, a Y of 99.5 passes and a Y of 100.2
                    // waits.
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_Y.Position <= _equip.unloader.uld_handler_1.Get_Position_Y_Stay())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0240_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0240_ULD_HANDLER_2_POSITION_CHECK:
                    // Same test for ULD handler 2, which is reached through the after group rather
                    // than the unloader group.
                    if (_equip.after.uld_handler_2.ULD_Handler_2_Y.Position <= _equip.after.uld_handler_2.Get_Position_Y_Stay())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0300_REVERSE_Z_1_MOVE_UP;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0300_REVERSE_Z_1_MOVE_UP:
                    // A false result from the move command leaves the state unchanged, so the
                    // command is sent again on the next pass until it returns true.
                    if (Move_Z_1_Up_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0310_REVERSE_Z_2_MOVE_UP;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0310_REVERSE_Z_2_MOVE_UP:
                    // Z_2 is commanded only after Z_1's move call returned true, so the two lifts
                    // are issued on separate passes.
                    if (Move_Z_2_Up_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0320_REVERSE_Z_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0320_REVERSE_Z_POSITION_CHECK:
                    // Rotation starts only after both Z axes read exactly their up parameter, not
                    // merely after the move commands were accepted.
                    if (Get_Is_Position_Z_1_Up() && Get_Is_Position_Z_2_Up())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0400_REVERSE_R_1_MOVE_DEG_0;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0400_REVERSE_R_1_MOVE_DEG_0:
                    // R_2 follows on a later pass, once R_1's command has returned true.
                    if (Move_R_1_Deg_0_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0410_REVERSE_R_2_MOVE_DEG_0;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0410_REVERSE_R_2_MOVE_DEG_0:
                    if (Move_R_2_Deg_0_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0420_REVERSE_R_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0420_REVERSE_R_POSITION_CHECK:
                    // Both R axes must read their T_0 parameter before either Z axis is lowered.
                    if (Get_Is_Position_R_1_Deg_0() && Get_Is_Position_R_2_Deg_0())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0500_REVERSE_Z_1_MOVE_DOWN;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0500_REVERSE_Z_1_MOVE_DOWN:
                    if (Move_Z_1_Down_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0510_REVERSE_Z_2_MOVE_DOWN;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0510_REVERSE_Z_2_MOVE_DOWN:
                    if (Move_Z_2_Down_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0520_REVERSE_Z_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0520_REVERSE_Z_POSITION_CHECK:
                    // Both routes into S0600, this one and the shortcut from S0220, have confirmed
                    // both units down at 0 degrees.
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_Z_2_Down())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0600_REVERSE_PICK_START;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0600_REVERSE_PICK_START:
                    // A slot's pick flow starts only when the reverse slot is empty and the
                    // matching AOI slot holds a panel. A slot that fails this test keeps its
                    // picker state at S0000_WAIT.
                    if (!Get_Vacuum_1_Check() && _equip.after.aoi_stage.Get_Vacuum_1_Check())
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0100_PICK_TO_AOI_STAGE_START;
                    if (!Get_Vacuum_2_Check() && _equip.after.aoi_stage.Get_Vacuum_2_Check())
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0100_PICK_TO_AOI_STAGE_START;

                    // The move to S0610 happens in this same pass whether zero, one or two pick
                    // flows were started. If none was started, S0610 passes on its first check.
                    ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0610_REVERSE_PICK_WAIT;
                    break;

                case En_ULD_Reverse_Stage_Move.S0610_REVERSE_PICK_WAIT:
                    // Both slot states must be back at S0000_WAIT. Each pick flow reaches that
                    // state only after the AOI stage blow was seen on and Picker_Up_Wait_Time has
                    // elapsed.
                    if (ULD_Reverse_Stage_Picker_1_Seq == En_ULD_Reverse_Stage_Picker_1.S0000_WAIT &&
                        ULD_Reverse_Stage_Picker_2_Seq == En_ULD_Reverse_Stage_Picker_2.S0000_WAIT)
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0620_REVERSE_DATA_SET;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S0620_REVERSE_DATA_SET:
                    // Panel records follow the sensors: a slot's record moves from its AOI stage
                    // name to its reverse stage name only if the reverse vacuum now senses a panel
                    // there.
                    if (Get_Vacuum_1_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.AOI_Stage_1, Panel_Info_Names.ULD_Reverse_Stage_1);
                    if (Get_Vacuum_2_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.AOI_Stage_2, Panel_Info_Names.ULD_Reverse_Stage_2);

                    ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0999_REVERSE_TO_AOI_STAGE_END;
                    break;

                // Falls straight into the return flow, so the units turn back to 180 degrees
                // carrying the picked panels.
                case En_ULD_Reverse_Stage_Move.S0999_REVERSE_TO_AOI_STAGE_END:

                    ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1000_REVERSE_TO_STAY_START;
                    break;
            }
        }

        /// <summary>
        /// Brings both units to the stay position, 180 degrees and down, using the same lift,
        /// rotate and lower order and the same handler clearance checks as the pick flow. It ends
        /// at S1999 and then S0000_WAIT, the idle state that is_Pick_Enable and is_Place_Enable
        /// require.
        /// </summary>
        public void Seq_Reverse_To_Stay()
        {
            switch (ULD_Reverse_Stage_Move_Seq)
            {
                case En_ULD_Reverse_Stage_Move.S1000_REVERSE_TO_STAY_START:
                    ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1100_REVERSE_POSITION_CHECK;
                    break;

                case En_ULD_Reverse_Stage_Move.S1100_REVERSE_POSITION_CHECK:
                    // If both units are already at 180 degrees and down, no axis moves and the
                    // flow jumps to S1999. Any other combination, even one axis off its parameter,
                    // runs the full move.
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_R_1_Deg_180() && Get_Is_Position_Z_2_Down() && Get_Is_Position_R_2_Deg_180())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1999_REVERSE_TO_STAY_END;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1110_ULD_HANDLER_1_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1110_ULD_HANDLER_1_POSITION_CHECK:
                    // Same clearance rule as the pick flow: both handler Y axes must be at or
                    // below their stay positions before Z lifts.
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_Y.Position <= _equip.unloader.uld_handler_1.Get_Position_Y_Stay())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1120_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1120_ULD_HANDLER_2_POSITION_CHECK:
                    if (_equip.after.uld_handler_2.ULD_Handler_2_Y.Position <= _equip.after.uld_handler_2.Get_Position_Y_Stay())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1200_REVERSE_Z_1_MOVE_UP;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1200_REVERSE_Z_1_MOVE_UP:
                    if (Move_Z_1_Up_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1210_REVERSE_Z_2_MOVE_UP;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1210_REVERSE_Z_2_MOVE_UP:
                    // As in the pick flow, the Z_2 lift is issued on a pass after Z_1's command
                    // returned true.
                    if (Move_Z_2_Up_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1220_REVERSE_Z_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1220_REVERSE_Z_POSITION_CHECK:
                    if (Get_Is_Position_Z_1_Up() && Get_Is_Position_Z_2_Up())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1300_REVERSE_R_1_MOVE_DEG_180;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1300_REVERSE_R_1_MOVE_DEG_180:
                    // The turn to 180 degrees starts with R_1; R_2 follows on a later pass after
                    // R_1's command returns true.
                    if (Move_R_1_Deg_180_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1310_REVERSE_R_2_MOVE_DEG_180;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1310_REVERSE_R_2_MOVE_DEG_180:
                    if (Move_R_2_Deg_180_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1320_REVERSE_R_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1320_REVERSE_R_POSITION_CHECK:
                    // Lowering begins only after both R axes read their T_180 parameter.
                    if (Get_Is_Position_R_1_Deg_180() && Get_Is_Position_R_2_Deg_180())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1400_REVERSE_Z_1_MOVE_DOWN;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1400_REVERSE_Z_1_MOVE_DOWN:
                    if (Move_Z_1_Down_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1410_REVERSE_Z_2_MOVE_DOWN;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1410_REVERSE_Z_2_MOVE_DOWN:
                    if (Move_Z_2_Down_Position())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1420_REVERSE_Z_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1420_REVERSE_Z_POSITION_CHECK:
                    if (Get_Is_Position_Z_1_Down() && Get_Is_Position_Z_2_Down())
                    {
                        ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S1999_REVERSE_TO_STAY_END;
                    }
                    break;

                case En_ULD_Reverse_Stage_Move.S1999_REVERSE_TO_STAY_END:
                    // Returning to S0000_WAIT makes the stage idle. This class writes no new start
                    // value, so the next pick run needs S0100 written by other code.
                    ULD_Reverse_Stage_Move_Seq = En_ULD_Reverse_Stage_Move.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Takes a panel from AOI stage slot 1 onto reverse slot 1. It clears the blow, waits for
        /// unit 1 at 0 degrees and down, turns the vacuum on, and waits for the vacuum sensor. It
        /// then tells the AOI stage to release the panel and waits for that stage's blow. The
        /// handshake works by writing the AOI stage's public picker state and polling its blow
        /// output.
        /// </summary>
        public void Seq_Picker_1_Pick_To_AOI_Stage()
        {
            switch (ULD_Reverse_Stage_Picker_1_Seq)
            {
                case En_ULD_Reverse_Stage_Picker_1.S0100_PICK_TO_AOI_STAGE_START:
                    ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK;
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK:
                    // The blow output must read off before vacuum is turned on. If it reads on,
                    // S0210 switches it off and the flow comes back to this check.
                    if (!Get_Blow_1_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0220_REVERSE_STAGE_POSITION_CHECK;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0210_REVERSE_STAGE_1_BLOW_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0210_REVERSE_STAGE_1_BLOW_OFF:
                    // A false return from Set_Output leaves the state at S0210, so the command is
                    // tried again on the next pass.
                    if (Set_Blow_1_On(false))
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0200_REVERSE_STAGE_1_BLOW_OFF_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0220_REVERSE_STAGE_POSITION_CHECK:
                    if (Get_Is_Position_R_1_Deg_0() && Get_Is_Position_Z_1_Down())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0300_REVERSE_STAGE_1_VACUUM_ON;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0300_REVERSE_STAGE_1_VACUUM_ON:
                    // Commands the slot 1 vacuum valve; the next state confirms the output before
                    // the sensor is checked.
                    if (Set_Vacuum_1_On(true))
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0310_REVERSE_STAGE_1_VACUUM_ON_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0310_REVERSE_STAGE_1_VACUUM_ON_CHECK:
                    // Get_Vacuum_1_On_Check reads back the valve output, not the vacuum sensor. If
                    // the output does not read on, the flow goes back to S0300 and commands it
                    // again.
                    if (Get_Vacuum_1_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0320_REVERSE_STAGE_1_VACUUM_CHECK;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0300_REVERSE_STAGE_1_VACUUM_ON;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0320_REVERSE_STAGE_1_VACUUM_CHECK:
                    // Waits on the vacuum input sensor, with no time limit, until the panel is
                    // actually held. Only then is the AOI stage told to release it.
                    if (Get_Vacuum_1_Check())
                    {
                        // Writes the AOI stage's slot 1 picker state directly, which starts its
                        // place-to-reverse-stage flow from this class.
                        _equip.after.aoi_stage.AOI_Stage_Picker_1_Seq = AOI_Stage.En_AOI_Stage_Picker_1.S2000_PLACE_TO_REVERSE_STAGE_START;
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0330_AOI_STAGE_1_BLOW_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0330_AOI_STAGE_1_BLOW_CHECK:
                    // The AOI stage's blow output reading on marks the handover. The time is
                    // stamped here for the wait in S0999.
                    if (_equip.after.aoi_stage.Get_Blow_1_On_Check())
                    {
                        Picker_1_Check = DateTime.Now;
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0999_PICK_TO_AOI_STAGE_END;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S0999_PICK_TO_AOI_STAGE_END:
                    // Returns early until Picker_Up_Wait_Time seconds have passed since the stamp.
                    // With 0.3 s, the state reaches S0000_WAIT on the first pass at least 0.3 s
                    // later, and only then can S0610 of the motion sequence advance.
                    if ((DateTime.Now - Picker_1_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                    ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Releases reverse slot 1's panel to picker 1 of ULD handler 1. It waits until the handler
        /// is at its reverse X and Y position, its picker is down and its vacuum senses the panel.
        /// It then switches this slot's vacuum off and blow on, waits for the handler picker to
        /// rise, and switches the blow off. The handler's vacuum already holds the panel before
        /// this slot lets go.
        /// </summary>
        public void Seq_Picker_1_Place_To_ULD_Handler_1()
        {
            switch (ULD_Reverse_Stage_Picker_1_Seq)
            {
                case En_ULD_Reverse_Stage_Picker_1.S1000_PLACE_TO_ULD_HANDLER_1_START:
                    ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1100_ULD_HANDLER_1_POSITION_CHECK;
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1100_ULD_HANDLER_1_POSITION_CHECK:
                    // Both of handler 1's reverse position tests must hold; either one failing
                    // keeps the flow waiting here.
                    if (_equip.unloader.uld_handler_1.Get_Is_Position_X_Reverse() && _equip.unloader.uld_handler_1.Get_Is_Position_Y_Reverse())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1110_ULD_HANDLER_1_1_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1110_ULD_HANDLER_1_1_PICKER_DOWN_CHECK:
                    // Needs both the handler's commanded down state and its down sensor, so a
                    // picker that was commanded down but has not yet arrived keeps the flow
                    // waiting.
                    if (_equip.unloader.uld_handler_1.Get_Picker_1_Down_Check() && _equip.unloader.uld_handler_1.Get_Picker_1_Down_Sensor_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1120_ULD_HANDLER_1_1_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1120_ULD_HANDLER_1_1_VACUUM_CHECK:
                    // The handler must already sense vacuum on its picker 1 before this slot's
                    // vacuum is released.
                    if (_equip.unloader.uld_handler_1.Get_Vacuum_1_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1200_REVERSE_STAGE_1_VACUUM_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1200_REVERSE_STAGE_1_VACUUM_OFF:
                    if (Set_Vacuum_1_On(false))
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1210_REVERSE_STAGE_1_VACUUM_OFF_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1210_REVERSE_STAGE_1_VACUUM_OFF_CHECK:
                    // Checks that the valve output reads off; if not, the flow goes back to S1200
                    // and commands it off again.
                    if (!Get_Vacuum_1_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1220_REVERSE_STAGE_1_BLOW_ON;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1200_REVERSE_STAGE_1_VACUUM_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1220_REVERSE_STAGE_1_BLOW_ON:
                    if (Set_Blow_1_On(true))
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1230_REVERSE_STAGE_1_BLOW_ON_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1230_REVERSE_STAGE_1_BLOW_ON_CHECK:
                    // The blow output must read on before the flow waits on the handler; otherwise
                    // S1220 repeats the command.
                    if (Get_Blow_1_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1300_ULD_HANDLER_1_1_PICKER_UP_CHECK;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1220_REVERSE_STAGE_1_BLOW_ON;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1300_ULD_HANDLER_1_1_PICKER_UP_CHECK:
                    // The handler picker must be both commanded up and seen by its up sensor; the
                    // blow stays on through this wait.
                    if (!_equip.unloader.uld_handler_1.Get_Picker_1_Down_Check() && _equip.unloader.uld_handler_1.Get_Picker_1_Up_Sensor_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1310_REVERSE_STAGE_1_BLOW_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1310_REVERSE_STAGE_1_BLOW_OFF:
                    if (Set_Blow_1_On(false))
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1320_REVERSE_STAGE_1_BLOW_OFF_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1320_REVERSE_STAGE_1_BLOW_OFF_CHECK:
                    // The blow is confirmed off the same way, by reading back the output, before
                    // the flow can end.
                    if (!Get_Blow_1_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1999_PLACE_TO_ULD_HANDLER_1_END;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S1310_REVERSE_STAGE_1_BLOW_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_1.S1999_PLACE_TO_ULD_HANDLER_1_END:
                    // No panel record is moved in this flow; it only returns to S0000_WAIT.
                    ULD_Reverse_Stage_Picker_1_Seq = En_ULD_Reverse_Stage_Picker_1.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Slot 2 counterpart of Seq_Picker_1_Pick_To_AOI_Stage. It uses the slot 2 valves and
        /// sensor, and the AOI stage's slot 2 picker state and blow output.
        /// </summary>
        public void Seq_Picker_2_Pick_To_AOI_Stage()
        {
            switch (ULD_Reverse_Stage_Picker_2_Seq)
            {
                case En_ULD_Reverse_Stage_Picker_2.S0100_PICK_TO_AOI_STAGE_START:
                    ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK;
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK:
                    if (!Get_Blow_2_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0220_REVERSE_STAGE_POSITION_CHECK;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0210_REVERSE_STAGE_2_BLOW_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0210_REVERSE_STAGE_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0200_REVERSE_STAGE_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0220_REVERSE_STAGE_POSITION_CHECK:
                    if (Get_Is_Position_R_1_Deg_0() && Get_Is_Position_Z_1_Down())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0300_REVERSE_STAGE_2_VACUUM_ON;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0300_REVERSE_STAGE_2_VACUUM_ON:
                    if (Set_Vacuum_2_On(true))
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0310_REVERSE_STAGE_2_VACUUM_ON_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0310_REVERSE_STAGE_2_VACUUM_ON_CHECK:
                    // Output read back; a reading of off returns to S0300 to command the valve
                    // again.
                    if (Get_Vacuum_2_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0320_REVERSE_STAGE_2_VACUUM_CHECK;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0300_REVERSE_STAGE_2_VACUUM_ON;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0320_REVERSE_STAGE_2_VACUUM_CHECK:
                    // Once the slot 2 vacuum sensor sees the panel, the AOI stage's slot 2 picker
                    // state is set to its place-to-reverse-stage start.
                    if (Get_Vacuum_2_Check())
                    {
                        _equip.after.aoi_stage.AOI_Stage_Picker_2_Seq = AOI_Stage.En_AOI_Stage_Picker_2.S2000_PLACE_TO_REVERSE_STAGE_START;
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0330_AOI_STAGE_2_BLOW_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0330_AOI_STAGE_2_BLOW_CHECK:
                    if (_equip.after.aoi_stage.Get_Blow_2_On_Check())
                    {
                        Picker_2_Check = DateTime.Now;
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0999_PICK_TO_AOI_STAGE_END;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S0999_PICK_TO_AOI_STAGE_END:
                    // Shares Picker_Up_Wait_Time with slot 1 but keeps its own stamp in
                    // Picker_2_Check, so the two slots time out independently.
                    if ((DateTime.Now - Picker_2_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                    ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Slot 2 counterpart of the slot 1 place flow, working with picker 2 and vacuum 2 of ULD
        /// handler 1. The handler's X and Y must be at the same reverse position as for slot 1.
        /// </summary>
        public void Seq_Picker_2_Place_To_ULD_Handler_1()
        {
            switch (ULD_Reverse_Stage_Picker_2_Seq)
            {
                case En_ULD_Reverse_Stage_Picker_2.S1000_PLACE_TO_ULD_HANDLER_1_START:
                    ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1100_ULD_HANDLER_1_POSITION_CHECK;
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1100_ULD_HANDLER_1_POSITION_CHECK:
                    if (_equip.unloader.uld_handler_1.Get_Is_Position_X_Reverse() && _equip.unloader.uld_handler_1.Get_Is_Position_Y_Reverse())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1110_ULD_HANDLER_1_2_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1110_ULD_HANDLER_1_2_PICKER_DOWN_CHECK:
                    if (_equip.unloader.uld_handler_1.Get_Picker_2_Down_Check() && _equip.unloader.uld_handler_1.Get_Picker_2_Down_Sensor_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1120_ULD_HANDLER_1_2_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1120_ULD_HANDLER_1_2_VACUUM_CHECK:
                    // Handler vacuum 2 must sense the panel before this slot's vacuum goes off.
                    if (_equip.unloader.uld_handler_1.Get_Vacuum_2_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1200_REVERSE_STAGE_2_VACUUM_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1200_REVERSE_STAGE_2_VACUUM_OFF:
                    if (Set_Vacuum_2_On(false))
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1210_REVERSE_STAGE_2_VACUUM_OFF_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1210_REVERSE_STAGE_2_VACUUM_OFF_CHECK:
                    // Same read-back retry as slot 1: while the output still reads on, the flow
                    // returns to S1200.
                    if (!Get_Vacuum_2_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1220_REVERSE_STAGE_2_BLOW_ON;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1200_REVERSE_STAGE_2_VACUUM_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1220_REVERSE_STAGE_2_BLOW_ON:
                    if (Set_Blow_2_On(true))
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1230_REVERSE_STAGE_2_BLOW_ON_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1230_REVERSE_STAGE_2_BLOW_ON_CHECK:
                    if (Get_Blow_2_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1300_ULD_HANDLER_1_2_PICKER_UP_CHECK;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1220_REVERSE_STAGE_2_BLOW_ON;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1300_ULD_HANDLER_1_2_PICKER_UP_CHECK:
                    // Same up test as slot 1, applied to the handler's picker 2 commanded state
                    // and up sensor.
                    if (!_equip.unloader.uld_handler_1.Get_Picker_2_Down_Check() && _equip.unloader.uld_handler_1.Get_Picker_2_Up_Sensor_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1310_REVERSE_STAGE_2_BLOW_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1310_REVERSE_STAGE_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1320_REVERSE_STAGE_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1320_REVERSE_STAGE_2_BLOW_OFF_CHECK:
                    if (!Get_Blow_2_On_Check())
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1999_PLACE_TO_ULD_HANDLER_1_END;
                    }
                    else
                    {
                        ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S1310_REVERSE_STAGE_2_BLOW_OFF;
                    }
                    break;

                case En_ULD_Reverse_Stage_Picker_2.S1999_PLACE_TO_ULD_HANDLER_1_END:
                    ULD_Reverse_Stage_Picker_2_Seq = En_ULD_Reverse_Stage_Picker_2.S0000_WAIT;
                    break;
            }
        }

        //Internal Common Method
        public Panel_Info Get_Panel_Info_1()
        {
            // Reads the panel record stored under reverse slot 1's name at index 0, the record
            // that S0620 moves in from AOI stage slot 1.
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Reverse_Stage_1, 0);
        }
        public Panel_Info Get_Panel_Info_2()
        {
            // Slot 2 record at index 0, filled by S0620 from AOI stage slot 2.
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Reverse_Stage_2, 0);
        }
        /// <summary>
        /// Each position test reads the axis's actual position and the target parameter from shared
        /// memory, parses both as doubles, and returns true only when they are exactly equal.
        /// Example: an actual value of 12.5 against a parameter of 12.5 gives true, while 12.4999
        /// against 12.5 gives false.
        /// </summary>
        public bool Get_Is_Position_Z_1_Up()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Actual_Position, out current_position);
            // double.Parse uses the current culture and throws if the text does not parse, so an
            // unreadable entry makes the exception propagate out of the calling sequence step
            // instead of returning false.
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Up_Position, out current_position);
            // The same out variable is reused for the parameter read, so the actual value must be
            // parsed before this second Get_Value overwrites it.
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }
        public bool Get_Is_Position_Z_1_Down()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_1_Actual_Position, out current_position);
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Down_Position, out current_position);
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }
        /// <summary>
        /// Unit 1 R test against its T_0 parameter, the position the pick flow turns to.
        /// </summary>
        public bool Get_Is_Position_R_1_Deg_0()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Actual_Position, out current_position);
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_0_Position, out current_position);
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }

        /// <summary>
        /// Unit 1 R test against its T_180 parameter, the position both idle gates and the return
        /// flow require.
        /// </summary>
        public bool Get_Is_Position_R_1_Deg_180()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_1_Actual_Position, out current_position);
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_180_Position, out current_position);
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }
        /// <summary>
        /// Reads back the commanded state of the slot 1 vacuum valve output, not whether a panel is
        /// held; Get_Vacuum_1_Check reads the sensor.
        /// </summary>
        public bool Get_Vacuum_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve);
        }
        /// <summary>
        /// Commanded state of the slot 1 blow valve output.
        /// </summary>
        public bool Get_Blow_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Reverse_1_Blow_On_Sol_Valve);
        }
        /// <summary>
        /// Vacuum input sensor for slot 1. The gates, the pick start test and the record move all
        /// treat it being on as a panel held on the slot.
        /// </summary>
        public bool Get_Vacuum_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Cell_Reverse_1_Vaccum_On_Check);
        }

        /// <summary>
        /// Each move helper reads its target position and velocity parameters from shared memory
        /// and issues an absolute move on one axis. The sequences advance only when
        /// Move_Absolute_Pos returns true, and then confirm arrival with the matching position
        /// test.
        /// </summary>
        public bool Move_Z_1_Down_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Down_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Down_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_Z_1.Move_Absolute_Pos(temp_position, temp_velocity);
        }
        public bool Move_Z_1_Up_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Up_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_Z_Up_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_Z_1.Move_Absolute_Pos(temp_position, temp_velocity);
        }
        public bool Move_R_1_Deg_0_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_0_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_0_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_R_1.Move_Absolute_Pos(temp_position, temp_velocity);
        }

        public bool Move_R_1_Deg_180_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_180_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_1_T_180_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_R_1.Move_Absolute_Pos(temp_position, temp_velocity);
        }

        /// <summary>
        /// Drives the slot 1 vacuum valve output. The sequences treat a false return as not done
        /// and repeat the call on the next pass.
        /// </summary>
        public bool Set_Vacuum_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Drives the slot 1 blow valve output: it is turned off before pickup, and turned on and
        /// then off during release.
        /// </summary>
        public bool Set_Blow_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_1_Blow_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Unit 2 Z up test, built the same way as unit 1's, from the Z_2 actual position and unit
        /// 2's up parameter.
        /// </summary>
        public bool Get_Is_Position_Z_2_Up()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Actual_Position, out current_position);
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Up_Position, out current_position);
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }
        public bool Get_Is_Position_Z_2_Down()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_Z_2_Actual_Position, out current_position);
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Down_Position, out current_position);
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }
        public bool Get_Is_Position_R_2_Deg_0()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Actual_Position, out current_position);
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_0_Position, out current_position);
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }

        /// <summary>
        /// Unit 2 R test against its T_180 parameter.
        /// </summary>
        public bool Get_Is_Position_R_2_Deg_180()
        {
            object current_position;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Rotation_Unit_R_2_Actual_Position, out current_position);
            double temp_current_position = double.Parse(current_position.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_180_Position, out current_position);
            double temp_required_position = double.Parse(string.Format("{0}", current_position));

            return (temp_current_position == temp_required_position);
        }
        /// <summary>
        /// Slot 2 valve outputs and its sensor follow the same split as slot 1: the On_Check
        /// methods read back outputs, and Get_Vacuum_2_Check reads the input.
        /// </summary>
        public bool Get_Vacuum_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve);
        }
        public bool Get_Blow_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Reverse_2_Blow_On_Sol_Valve);
        }
        public bool Get_Vacuum_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Cell_Reverse_2_Vaccum_On_Check);
        }

        /// <summary>
        /// Unit 2 moves read unit 2's own position and velocity parameters and command the Z_2 or
        /// R_2 axis.
        /// </summary>
        public bool Move_Z_2_Down_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Down_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Down_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_Z_2.Move_Absolute_Pos(temp_position, temp_velocity);
        }
        public bool Move_Z_2_Up_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Up_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_Z_Up_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_Z_2.Move_Absolute_Pos(temp_position, temp_velocity);
        }
        public bool Move_R_2_Deg_0_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_0_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_0_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_R_2.Move_Absolute_Pos(temp_position, temp_velocity);
        }

        public bool Move_R_2_Deg_180_Position()
        {
            object current_position;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_180_Position, out current_position);
            double temp_position = double.Parse(string.Format("{0}", current_position));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Reverse_Unit_2_T_180_Velocity, out current_position);
            double temp_velocity = double.Parse(string.Format("{0}", current_position));

            return ULD_Reverse_R_2.Move_Absolute_Pos(temp_position, temp_velocity);
        }

        /// <summary>
        /// Slot 2 vacuum valve output; a false return means the call is retried on the next pass.
        /// </summary>
        public bool Set_Vacuum_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Slot 2 blow valve output, switched in the same order as slot 1's during pickup and
        /// release.
        /// </summary>
        public bool Set_Blow_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Reverse_2_Blow_On_Sol_Valve, onoff);
        }
    }
}
