/*
 * Drives the loader's tray transfer: an X axis carrying a picker with down, vacuum and blow
 * valves, which grips a tray at the tray-in side and releases it at the tray-empty side. Each
 * Seq_Logic call advances two state fields. One is a main sequence shared by Seq_Pick_To_Tray_In,
 * Seq_Place_To_Tray_Empty and Seq_Move_To_Tray_Tr. The other is a picker sequence shared by
 * Seq_Picker_Pick and Seq_Picker_Place. The main sequence interlocks with the tray-in lift, the
 * tray-empty lift and handler 1, moves X, hands the gripping to the picker sequence and waits for
 * it to fall back to S0000_WAIT. Positions, velocities and tray counts go through the shared
 * memory in _equip.sm, and valves and sensors through the board's IO manager.
 */
using System;

namespace TALVIZO
{
    public class LD_Tray_Tr
    {
        /// <summary>
        /// Main sequence states, grouped by number: 0xxx picks at the tray-in side, 1xxx places the
        /// held tray at the tray-empty side, 2xxx raises the picker and parks X at the empty
        /// position, and S0000_WAIT is idle. No method in this class leaves S0000_WAIT, so a run
        /// starts only when S0100 or S1000 is assigned to LD_Tray_Tr_Seq from outside the class.
        /// </summary>
        public enum En_LD_Tray_Tr
        {
            S0000_WAIT,
            S0100_TRAY_TR_PICK_TO_TRAY_IN_START,
            S0200_TRAY_TR_VACUUM_CHECK,
            S0210_TRAY_TR_UP_CHECK,
            S0220_TRAY_TR_UP,
            S0230_LIFT_IN_UP_SENSOR_CHECK,
            S0240_LIFT_IN_POSITION_CHECK,
            S0250_LD_HANDLER_1_POSITION_CHECK,
            S0300_TRAY_TR_X_MOVE_TRAY_IN_POSITION,
            S0310_TRAY_TR_POSITION_CHECK,
            S0400_TRAY_TR_PICK_START,
            S0410_TRAY_TR_PICK_WAIT,
            S0420_LD_TRAY_IN_DATA_SET,
            S0999_TRAY_TR_PICK_TO_TRAY_IN_END,
            S1000_TRAY_TR_PLACE_TO_TRAY_EMPTY_START,
            S1100_TRAY_TR_VACUUM_CHECK,
            S1110_TRAY_TR_UP_CHECK,
            S1120_TRAY_TR_UP,
            S1130_LIFT_EMPTY_UP_SENSOR_CHECK,
            S1140_LIFT_EMPTY_POSITION_CHECK,
            S1200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION,
            S1210_TRAY_TR_POSITION_CHECK,
            S1300_TRAY_TR_PLACE_START,
            S1310_TRAY_TR_PLACE_WAIT,
            S1320_LD_TRAY_EMPTY_DATA_SET,
            S1999_TRAY_TR_PLACE_TO_TRAY_EMPTY_END,
            S2000_TRAY_TR_MOVE_TO_EMPTY_START,
            S2100_TRAY_TR_UP_CHECK,
            S2110_TRAY_TR_UP,
            S2120_LIFT_EMPTY_UP_SENSOR_CHECK,
            S2200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION,
            S2210_TRAY_TR_POSITION_CHECK,
            S2999_TRAY_TR_MOVE_TO_EMPTY_END,
        }

        /// <summary>
        /// Picker sub-sequence states: 0xxx grips (down, vacuum on, up) and 1xxx releases (down,
        /// vacuum off, blow on, up, blow off). The main sequence's S0400 and S1300 steps start it,
        /// and it ends back in S0000_WAIT, which is the signal those steps wait for.
        /// </summary>
        public enum En_LD_Tray_Tr_Picker
        {
            S0000_WAIT,
            S0100_TRAY_TR_PICK_START,
            S0200_TRAY_TR_VACUUM_CHECK,
            S0210_TRAY_TR_BLOW_OFF_CHECK,
            S0220_TRAY_TR_BLOW_OFF,
            S0300_TRAY_TR_PICKER_DOWN,
            S0310_TRAY_TR_PICKER_DOWN_CHECK,
            S0400_TRAY_TR_VACUUM_ON,
            S0410_TRAY_TR_VACUUM_ON_CHECK,
            S0420_TRAY_TR_VACUUM_CHECK,
            S0430_LD_TRAY_IN_WAIT,
            S0500_TRAY_TR_PICKER_UP,
            S0510_TRAY_TR_PICKER_UP_CHECK,
            S0999_TRAY_TR_PICK_END,
            S1000_TRAY_TR_PLACE_START,
            S1100_LD_TRAY_EMPTY_STATUS_CHECK,
            S1110_TRAY_TR_VACUUM_CHECK,
            S1200_TRAY_TR_PICKER_DOWN,
            S1210_TRAY_TR_PICKER_DOWN_CHECK,
            S1300_TRAY_TR_VACUUM_OFF,
            S1310_TRAY_TR_VACUUM_OFF_CHECK,
            S1320_TRAY_TR_BLOW_ON,
            S1330_TRAY_TR_BLOW_ON_CHECK,
            S1400_TRAY_TR_PICKER_UP,
            S1410_TRAY_TR_PICKER_UP_CHECK,
            S1420_TRAY_TR_BLOW_OFF,
            S1430_TRAY_TR_BLOW_OFF_CHECK,
            S1440_TRAY_TR_VACUUM_CHECK,
            S1999_TRAY_TR_PLACE_END,
        }

        /// <summary>
        /// Current main-sequence state. It is public, so a start state can be written from outside.
        /// Each Seq_* method switches on it and ignores values outside its own range.
        /// </summary>
        public En_LD_Tray_Tr LD_Tray_Tr_Seq;
        private En_LD_Tray_Tr LD_Tray_Tr_Seq_old;

        /// <summary>
        /// Current picker state, written by the main sequence at S0400 and S1300 and then advanced
        /// by Seq_Picker_Pick or Seq_Picker_Place.
        /// </summary>
        public En_LD_Tray_Tr_Picker LD_Tray_Tr_Picker_Seq;

        /// <summary>
        /// Equipment context giving access to the motion board, the IO manager, shared memory (sm),
        /// the loader's other units and the tray counts.
        /// </summary>
        private Equipment _equip;

        /// <summary>
        /// X axis looked up once in the constructor; every move in this class goes through
        /// Move_Absolute_Pos on it.
        /// </summary>
        public Axis LD_Tray_Tr_X { get; }
        public bool is_Homed => LD_Tray_Tr_X.IsHomed;

        /// <summary>
        /// True only when the main sequence is idle, X is exactly at the empty position and the
        /// vacuum input is off, meaning the picker holds nothing and a pick run can begin.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (LD_Tray_Tr_Seq != En_LD_Tray_Tr.S0000_WAIT)
                {
                    return false;
                }
                if (!Get_Is_Position_X_Empty())
                {
                    return false;
                }
                if (Get_Vacuum_Check())
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Same as is_Tray_Pick_Enable with the vacuum test inverted: idle, X at the empty position
        /// and vacuum sensed, meaning a tray is held and a place run can begin.
        /// </summary>
        public bool is_Tray_Place_Enable
        {
            get
            {
                if (LD_Tray_Tr_Seq != En_LD_Tray_Tr.S0000_WAIT)
                {
                    return false;
                }
                if (!Get_Is_Position_X_Empty())
                {
                    return false;
                }
                if (!Get_Vacuum_Check())
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Both sequence fields start at their enum default, value 0, which is S0000_WAIT for each
        /// enum.
        /// </summary>
        public LD_Tray_Tr(Equipment _equip)
        {
            this._equip = _equip;

            LD_Tray_Tr_X = _equip.Board_Control.Motors[MotorAxis.LD_Transfer_Tray_X];
        }

        /// <summary>
        /// Returns both sequences to idle without touching outputs or the axis, so the picker,
        /// valves and X stay as they were.
        /// </summary>
        public void Init_Seq()
        {
            LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0000_WAIT;
            LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0000_WAIT;
        }

        /// <summary>
        /// One scan of the state machines, and the call order matters. Seq_Move_To_Tray_Tr runs
        /// first, so the S2000 state set at the end of a pick or place is only acted on in the next
        /// call. The picker start written at S0400 or S1300 is taken up later in this same call.
        /// Apart from that hand-off, each state field moves at most one step per call.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Move_To_Tray_Tr();
            Seq_Pick_To_Tray_In();
            Seq_Place_To_Tray_Empty();
            Seq_Picker_Pick();
            Seq_Picker_Place();
        }

        /// <summary>
        /// Pick run, S0100 through S0999. Each case either advances or leaves the state unchanged,
        /// so the same check repeats on the next call. There is no timeout, so an unmet condition
        /// holds the sequence at that step indefinitely.
        /// </summary>
        public void Seq_Pick_To_Tray_In()
        {
            switch (LD_Tray_Tr_Seq)
            {
                case En_LD_Tray_Tr.S0100_TRAY_TR_PICK_TO_TRAY_IN_START:
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0200_TRAY_TR_VACUUM_CHECK;
                    break;


                // The run only proceeds with the vacuum input off; if suction is already sensed,
                // it stays here.
                case En_LD_Tray_Tr.S0200_TRAY_TR_VACUUM_CHECK:
                    if(Get_Vacuum_Check() == false)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0210_TRAY_TR_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S0210_TRAY_TR_UP_CHECK:
                    // Continue when the down output is off and the up sensor reports up. The
                    // else-if in effect fires only when the down output is on, because down-off
                    // with up-on is taken by the first branch. Down-off with the up sensor still
                    // off matches neither branch, so the step just waits.
                    if (Get_Picker_Down_On_Check() == false && Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0230_LIFT_IN_UP_SENSOR_CHECK;
                    }
                    else if (Get_Picker_Down_On_Check() == true || Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0220_TRAY_TR_UP;
                    }
                    break;

                case En_LD_Tray_Tr.S0220_TRAY_TR_UP:
                    // Clears the down output and goes back to the check; if the write reports
                    // failure, it is retried on the next call.
                    if(Set_Picker_Down(false) == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0210_TRAY_TR_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S0230_LIFT_IN_UP_SENSOR_CHECK:
                    // Both lift-up sensors of the tray-in unit must read false before X may move
                    // over it.
                    if(_equip.loader.ld_tray_in.Get_Lift_Up_1_1_Sensor_Check() == false && _equip.loader.ld_tray_in.Get_Lift_Up_1_2_Sensor_Check() == false)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0240_LIFT_IN_POSITION_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S0240_LIFT_IN_POSITION_CHECK:
                    // The tray-in Z axis must sit exactly at its up position. Get_Up_Position must
                    // succeed, and its value must equal the current Z with exact double equality,
                    // so 120.0 against 119.998 keeps waiting.
                    double in_position_z = 0;
                    if(_equip.loader.ld_tray_in.Get_Up_Position(out in_position_z) == true)
                    {
                        if(in_position_z == _equip.loader.ld_tray_in.Get_Current_Position_Z())
                        {
                            LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0250_LD_HANDLER_1_POSITION_CHECK;
                        }
                    }
                    break;

                case En_LD_Tray_Tr.S0250_LD_HANDLER_1_POSITION_CHECK:
                    // Handler 1 must be at its stay position on both X and Y before the transfer X
                    // axis moves to the tray-in side.
                    if(_equip.loader.ld_handler_1.Get_Is_Position_X_Stay() && _equip.loader.ld_handler_1.Get_Is_Position_Y_Stay())
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0300_TRAY_TR_X_MOVE_TRAY_IN_POSITION;
                    }
                    break;

                case En_LD_Tray_Tr.S0300_TRAY_TR_X_MOVE_TRAY_IN_POSITION:
                    // Move_X_In_Position is called again on each scan until it returns true;
                    // arrival is confirmed separately in S0310.
                    if(Move_X_In_Position() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0310_TRAY_TR_POSITION_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S0310_TRAY_TR_POSITION_CHECK:
                    if(Get_Is_Position_X_In() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0400_TRAY_TR_PICK_START;
                    }
                    break;


                case En_LD_Tray_Tr.S0400_TRAY_TR_PICK_START:
                    // Starts the grip sub-sequence, which Seq_Picker_Pick advances later in this
                    // same Seq_Logic call.
                    LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0100_TRAY_TR_PICK_START;
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0410_TRAY_TR_PICK_WAIT;
                    break;

                case En_LD_Tray_Tr.S0410_TRAY_TR_PICK_WAIT:
                    // The picker's return to S0000_WAIT is the only completion signal used here.
                    if(LD_Tray_Tr_Picker_Seq == En_LD_Tray_Tr_Picker.S0000_WAIT)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0420_LD_TRAY_IN_DATA_SET;
                    }
                    break;

                case En_LD_Tray_Tr.S0420_LD_TRAY_IN_DATA_SET:
                    // Writes one less than the current tray-in count, for example 5 becomes 4. The
                    // count is read from _equip on each attempt, and the step repeats until
                    // Set_Value returns true.
                    if (_equip.sm.Set_Value(Process_Memory_Address.LD_Tray_In_Count, _equip.LD_Tray_In_Count - 1) == true)
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0999_TRAY_TR_PICK_TO_TRAY_IN_END;
                    break;
                case En_LD_Tray_Tr.S0999_TRAY_TR_PICK_TO_TRAY_IN_END:
                    // After a pick, the move-to-empty steps park X at the empty position with the
                    // tray still held, which is the state is_Tray_Place_Enable requires.
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2000_TRAY_TR_MOVE_TO_EMPTY_START;
                    break;
            }
        }

        /// <summary>
        /// Place run, S1000 through S1999, in the same repeat-until-true style as the pick run. It
        /// also drives the tray-empty unit, ordering it down here and later waiting for it in the
        /// picker's S1100.
        /// </summary>
        public void Seq_Place_To_Tray_Empty()
        {
            switch (LD_Tray_Tr_Seq)
            {
                case En_LD_Tray_Tr.S1000_TRAY_TR_PLACE_TO_TRAY_EMPTY_START:
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1100_TRAY_TR_VACUUM_CHECK;
                    break;


                case En_LD_Tray_Tr.S1100_TRAY_TR_VACUUM_CHECK:
                    // Requires the vacuum input on, i.e. a tray is held, before anything moves.
                    if (Get_Vacuum_Check() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1110_TRAY_TR_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S1110_TRAY_TR_UP_CHECK:
                    // Same picker-up interlock as S0210 in the pick run, with the same in-effect
                    // branches.
                    if (Get_Picker_Down_On_Check() == false && Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1130_LIFT_EMPTY_UP_SENSOR_CHECK;
                    }
                    else if (Get_Picker_Down_On_Check() == true || Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1120_TRAY_TR_UP;
                    }
                    break;

                case En_LD_Tray_Tr.S1120_TRAY_TR_UP:
                    if (Set_Picker_Down(false) == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1110_TRAY_TR_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S1130_LIFT_EMPTY_UP_SENSOR_CHECK:
                    if (_equip.loader.ld_tray_empty.Get_Lift_Up_1_1_Sensor_Check() == false && _equip.loader.ld_tray_empty.Get_Lift_Up_1_2_Sensor_Check() == false)
                    {
                        // Starts the tray-empty unit's down sequence by writing its state field
                        // directly. This class then waits for its Z position in S1140 and for its
                        // S2190 state in the picker's S1100.
                        _equip.loader.ld_tray_empty.LD_Tray_Empty_Seq = LD_Tray_Empty.En_LD_Tray_Empty.S1000_TRAY_DOWN_START;

                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1140_LIFT_EMPTY_POSITION_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S1140_LIFT_EMPTY_POSITION_CHECK:
                    // Exact match of the tray-empty Z to its down position, the same rule as
                    // S0240.
                    double empty_position_z = 0;
                    if (_equip.loader.ld_tray_empty.Get_Down_Position(out empty_position_z) == true)
                    {
                        if (empty_position_z == _equip.loader.ld_tray_empty.Get_Current_Position_Z())
                        {
                            LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION;
                        }
                    }
                    break;

                case En_LD_Tray_Tr.S1200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION:
                    // is_Tray_Place_Enable already requires X at the empty position, but this move
                    // is issued and confirmed regardless of how the run was started.
                    if (Move_X_Empty_Position() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1210_TRAY_TR_POSITION_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S1210_TRAY_TR_POSITION_CHECK:
                    if (Get_Is_Position_X_Empty() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1300_TRAY_TR_PLACE_START;
                    }
                    break;


                case En_LD_Tray_Tr.S1300_TRAY_TR_PLACE_START:
                    // Starts the release sub-sequence in Seq_Picker_Place, then waits in S1310 for
                    // it to return to idle.
                    LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1000_TRAY_TR_PLACE_START;
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1310_TRAY_TR_PLACE_WAIT;
                    break;

                case En_LD_Tray_Tr.S1310_TRAY_TR_PLACE_WAIT:
                    if (LD_Tray_Tr_Picker_Seq == En_LD_Tray_Tr_Picker.S0000_WAIT)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1320_LD_TRAY_EMPTY_DATA_SET;
                    }
                    break;

                case En_LD_Tray_Tr.S1320_LD_TRAY_EMPTY_DATA_SET:
                    // Adds one to the tray-empty count in shared memory, for example 2 becomes 3,
                    // retrying until Set_Value returns true.
                    if (_equip.sm.Set_Value(Process_Memory_Address.LD_Tray_Empty_Count, _equip.LD_Tray_Empty_Count + 1) == true)
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S1999_TRAY_TR_PLACE_TO_TRAY_EMPTY_END;
                    break;
                case En_LD_Tray_Tr.S1999_TRAY_TR_PLACE_TO_TRAY_EMPTY_END:
                    // Like the pick run, the place run ends through the move-to-empty steps; this
                    // time the picker is empty, which matches is_Tray_Pick_Enable.
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2000_TRAY_TR_MOVE_TO_EMPTY_START;
                    break;
            }
        }

        /// <summary>
        /// Move-to-empty run, S2000 through S2999, entered from the end of a pick or a place. It
        /// raises the picker, waits for the tray-empty lift sensors to clear, moves X to the empty
        /// position, then goes idle.
        /// </summary>
        public void Seq_Move_To_Tray_Tr()
        {
            switch (LD_Tray_Tr_Seq)
            {
                case En_LD_Tray_Tr.S2000_TRAY_TR_MOVE_TO_EMPTY_START:
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2100_TRAY_TR_UP_CHECK;
                    break;

                case En_LD_Tray_Tr.S2100_TRAY_TR_UP_CHECK:
                    // Same up interlock as S0210 and S1110: proceed when down is off and up is
                    // sensed, re-command up while the down output is on, otherwise wait.
                    if (Get_Picker_Down_On_Check() == false && Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2120_LIFT_EMPTY_UP_SENSOR_CHECK;
                    }
                    else if (Get_Picker_Down_On_Check() == true || Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2110_TRAY_TR_UP;
                    }
                    break;

                case En_LD_Tray_Tr.S2110_TRAY_TR_UP:
                    if (Set_Picker_Down(false) == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2100_TRAY_TR_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S2120_LIFT_EMPTY_UP_SENSOR_CHECK:
                    // Unlike S1130, this step does not command the tray-empty unit; it only waits
                    // for both of its lift-up sensors to read false.
                    if (_equip.loader.ld_tray_empty.Get_Lift_Up_1_1_Sensor_Check() == false && _equip.loader.ld_tray_empty.Get_Lift_Up_1_2_Sensor_Check() == false)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION;
                    }
                    break;

                case En_LD_Tray_Tr.S2200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION:
                    if (Move_X_Empty_Position() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2210_TRAY_TR_POSITION_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr.S2210_TRAY_TR_POSITION_CHECK:
                    if (Get_Is_Position_X_Empty() == true)
                    {
                        LD_Tray_Tr_Seq = En_LD_Tray_Tr.S2999_TRAY_TR_MOVE_TO_EMPTY_END;
                    }
                    break;

                case En_LD_Tray_Tr.S2999_TRAY_TR_MOVE_TO_EMPTY_END:
                    // Back to idle; one of the two enable properties becomes true again depending
                    // on the vacuum input.
                    LD_Tray_Tr_Seq = En_LD_Tray_Tr.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Grip sub-sequence, S0100 through S0999, started by the main sequence's S0400. It lowers
        /// the picker and turns on vacuum, then hands control to the tray-in unit and waits for it
        /// before raising.
        /// </summary>
        public void Seq_Picker_Pick() //LD_Tray_Tr_Picker_Seq
        {
            switch (LD_Tray_Tr_Picker_Seq)
            {
                case En_LD_Tray_Tr_Picker.S0100_TRAY_TR_PICK_START:
                    LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0200_TRAY_TR_VACUUM_CHECK;
                    break;

                case En_LD_Tray_Tr_Picker.S0200_TRAY_TR_VACUUM_CHECK:
                    // Waits for the vacuum input to read off before gripping.
                    if (Get_Vacuum_Check() == false)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0210_TRAY_TR_BLOW_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0210_TRAY_TR_BLOW_OFF_CHECK:
                    // The blow output must be off before lowering, so blow is not left on when
                    // vacuum is applied. If it is on, S0220 turns it off and control returns here
                    // to confirm.
                    if(Get_Blow_On_Check() == false)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0300_TRAY_TR_PICKER_DOWN;
                    }
                    else
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0220_TRAY_TR_BLOW_OFF;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0220_TRAY_TR_BLOW_OFF:
                    // If the write reports failure, S0220 repeats on the next call.
                    if (Set_Blow_On(false) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0210_TRAY_TR_BLOW_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0300_TRAY_TR_PICKER_DOWN:
                    if (Set_Picker_Down(true) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0310_TRAY_TR_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0310_TRAY_TR_PICKER_DOWN_CHECK:
                    // Proceed when the down output is on and the down sensor reports down. The
                    // else-if in effect re-issues the down command only when the output reads off.
                    // Output on with the sensor still off matches neither branch and waits here.
                    if (Get_Picker_Down_On_Check() == true && Get_Picker_Down_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0400_TRAY_TR_VACUUM_ON;
                    }
                    else if (Get_Picker_Down_On_Check() == false || Get_Picker_Down_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0300_TRAY_TR_PICKER_DOWN;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0400_TRAY_TR_VACUUM_ON:
                    if (Set_Vacuum_On(true) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0410_TRAY_TR_VACUUM_ON_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0410_TRAY_TR_VACUUM_ON_CHECK:
                    // Confirms that the vacuum valve output reads back on and re-issues the
                    // command otherwise. Actual suction is checked next through the vacuum input.
                    if (Get_Vacuum_On_Check())
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0420_TRAY_TR_VACUUM_CHECK;
                    }
                    else
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0400_TRAY_TR_VACUUM_ON;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0420_TRAY_TR_VACUUM_CHECK:
                    // Once suction is sensed, the tray-in unit is put into its S1000 state by
                    // writing its field, and this sub-sequence then waits for it in S0430.
                    if (Get_Vacuum_Check())
                    {
                        _equip.loader.ld_tray_in.LD_Tray_In_Seq = LD_Tray_In.En_LD_Tray_In.S1000_PLACE_TO_TRAY_TR_START;
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0430_LD_TRAY_IN_WAIT;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0430_LD_TRAY_IN_WAIT:
                    // The picker stays down holding vacuum until the tray-in unit reaches
                    // S1200_TRAY_TR_PICK_WAIT, and only then is raised.
                    if(_equip.loader.ld_tray_in.LD_Tray_In_Seq == LD_Tray_In.En_LD_Tray_In.S1200_TRAY_TR_PICK_WAIT)
                    { 
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0500_TRAY_TR_PICKER_UP;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0500_TRAY_TR_PICKER_UP:
                    if (Set_Picker_Down(false) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0510_TRAY_TR_PICKER_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0510_TRAY_TR_PICKER_UP_CHECK:
                    // Done when the down output is off and the up sensor reports up. Up is
                    // re-commanded while the down output is still on; down-off with no up signal
                    // waits.
                    if (Get_Picker_Down_On_Check() == false && Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0999_TRAY_TR_PICK_END;
                    }
                    else
                    {
                        if (Get_Picker_Down_On_Check() == true || Get_Picker_Up_Sensor_Check() == true)
                        {
                            LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0500_TRAY_TR_PICKER_UP;
                        }
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S0999_TRAY_TR_PICK_END:
                    // Returning to S0000_WAIT is what the main sequence's S0410 waits for.
                    LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0000_WAIT;
                    break;
            }

        }

        /// <summary>
        /// Release sub-sequence, S1000 through S1999, started by the main sequence's S1300. It
        /// waits for the tray-empty unit, lowers, swaps vacuum for blow, raises, turns blow off and
        /// confirms that suction is gone.
        /// </summary>
        public void Seq_Picker_Place() //LD_Tray_Tr_Picker_Seq
        {
            switch (LD_Tray_Tr_Picker_Seq)
            {
                case En_LD_Tray_Tr_Picker.S1000_TRAY_TR_PLACE_START:
                    LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1100_LD_TRAY_EMPTY_STATUS_CHECK;
                    break;

                case En_LD_Tray_Tr_Picker.S1100_LD_TRAY_EMPTY_STATUS_CHECK:
                    // Lowering starts only when the tray-empty unit is in
                    // S2190_TRAY_TR_PLACE_START and its clamp, stacker and align-top solenoid
                    // checks all read false.
                    if (_equip.loader.ld_tray_empty.LD_Tray_Empty_Seq == LD_Tray_Empty.En_LD_Tray_Empty.S2190_TRAY_TR_PLACE_START &&
                        _equip.loader.ld_tray_empty.Get_Clamp_Sol_Check() == false && 
                        _equip.loader.ld_tray_empty.Get_Stacker_Sol_Check() == false &&
                        _equip.loader.ld_tray_empty.Get_Align_Top_Sol_Check() == false)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1110_TRAY_TR_VACUUM_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1110_TRAY_TR_VACUUM_CHECK:
                    // The tray must still be held; if the vacuum input reads off, the sub-sequence
                    // waits here.
                    if (Get_Vacuum_Check())
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1200_TRAY_TR_PICKER_DOWN;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1200_TRAY_TR_PICKER_DOWN:
                    if (Set_Picker_Down(true) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1210_TRAY_TR_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1210_TRAY_TR_PICKER_DOWN_CHECK:
                    // Same down check and in-effect branches as picker S0310.
                    if (Get_Picker_Down_On_Check() == true && Get_Picker_Down_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1300_TRAY_TR_VACUUM_OFF;
                    }
                    else if (Get_Picker_Down_On_Check() == false || Get_Picker_Down_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1200_TRAY_TR_PICKER_DOWN;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1300_TRAY_TR_VACUUM_OFF:
                    if (Set_Vacuum_On(false) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1310_TRAY_TR_VACUUM_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1310_TRAY_TR_VACUUM_OFF_CHECK:
                    // Checks the vacuum valve output, not the vacuum input, before blowing; loss
                    // of suction is only confirmed at S1440.
                    if (Get_Vacuum_On_Check() == false)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1320_TRAY_TR_BLOW_ON;
                    }
                    else
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1300_TRAY_TR_VACUUM_OFF;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1320_TRAY_TR_BLOW_ON:
                    // If the write reports failure, S1320 repeats on the next call.
                    if (Set_Blow_On(true) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1330_TRAY_TR_BLOW_ON_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1330_TRAY_TR_BLOW_ON_CHECK:
                    // Blow stays on through the picker-up steps and is switched off only after the
                    // up sensor confirms, at S1420.
                    if (Get_Blow_On_Check() == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1400_TRAY_TR_PICKER_UP;
                    }
                    else
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1320_TRAY_TR_BLOW_ON;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1400_TRAY_TR_PICKER_UP:
                    if (Set_Picker_Down(false) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1410_TRAY_TR_PICKER_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1410_TRAY_TR_PICKER_UP_CHECK:
                    // Same up check as S0510; on success the blow output is turned off next.
                    if (Get_Picker_Down_On_Check() == false && Get_Picker_Up_Sensor_Check() == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1420_TRAY_TR_BLOW_OFF;
                    }
                    else
                    {
                        if (Get_Picker_Down_On_Check() == true || Get_Picker_Up_Sensor_Check() == true)
                        {
                            LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1400_TRAY_TR_PICKER_UP;
                        }
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1420_TRAY_TR_BLOW_OFF:
                    if (Set_Blow_On(false) == true)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1430_TRAY_TR_BLOW_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1430_TRAY_TR_BLOW_OFF_CHECK:
                    // Confirms that the blow output reads back off, re-issuing the off command
                    // otherwise.
                    if (Get_Blow_On_Check() == false)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1440_TRAY_TR_VACUUM_CHECK;
                    }
                    else
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1420_TRAY_TR_BLOW_OFF;
                    }

                    break;

                case En_LD_Tray_Tr_Picker.S1440_TRAY_TR_VACUUM_CHECK:
                    // Final condition is the vacuum input off, so the main sequence only sees idle
                    // once suction on the tray is gone.
                    if (Get_Vacuum_Check() == false)
                    {
                        LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S1999_TRAY_TR_PLACE_END;
                    }
                    break;

                case En_LD_Tray_Tr_Picker.S1999_TRAY_TR_PLACE_END:
                    // Completion signal for the main sequence's S1310.
                    LD_Tray_Tr_Picker_Seq = En_LD_Tray_Tr_Picker.S0000_WAIT;
                    break;

            }

        }



        #region IO Check
        /// <summary>
        /// Reads the X actual position from shared memory and parses its text with the current
        /// culture; Double.Parse throws FormatException if that text is not a number.
        /// </summary>
        public double Get_Current_Position_X_1()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Actual_Position, out data);
            double current_1 = Double.Parse(data.ToString());

            return current_1;
        }

        /// <summary>
        /// Reads the commanded state of the vacuum valve output rather than a sensor; the sequences
        /// use it to confirm that the write took effect.
        /// </summary>
        public bool Get_Vacuum_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_Transfer_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Commanded state of the blow valve output, read back to confirm blow on or off writes.
        /// </summary>
        public bool Get_Blow_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_Transfer_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Reads the vacuum sensor input. True means suction is detected, which the sequences treat
        /// as a tray being held.
        /// </summary>
        public bool Get_Vacuum_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Transfer_Vaccum_On_Check);
        }

        /// <summary>
        /// Reads back the down valve output, so it reflects the command rather than the picker's
        /// position; the up and down sensor inputs give the position.
        /// </summary>
        public bool Get_Picker_Down_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_TR_Down);
        }

        public bool Get_Picker_Down_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Transfer_Down_Sensor);
        }

        public bool Get_Picker_Up_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Transfer_Up_Sensor);
        }

        /// <summary>
        /// Compares the X actual position with the taught tray-in position using exact double
        /// equality. 250.0 against 250.0 matches and 249.999 does not, so the axis must report
        /// exactly the parameter value.
        /// </summary>
        public bool Get_Is_Position_X_In()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Actual_Position, out data);
            double current = Double.Parse(data.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_In_Position, out data);
            double in_position = double.Parse(String.Format("{0}", data));

            return current == in_position;
        }

        /// <summary>
        /// Same exact comparison against the taught empty position. It serves as the idle-position
        /// test in both enable properties and as the arrival check in S1210 and S2210.
        /// </summary>
        public bool Get_Is_Position_X_Empty()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Tray_TR_X_Actual_Position, out data);
            double current = Double.Parse(data.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_Empty_Position, out data);
            double empty_position = double.Parse(String.Format("{0}", data));

            return current == empty_position;
        }
        #endregion
        #region IO Set

        /// <summary>
        /// Reads the taught tray-in position and velocity from shared memory and issues an absolute
        /// move. It returns Move_Absolute_Pos's result, and callers repeat the call each scan until
        /// that is true.
        /// </summary>
        public bool Move_X_In_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_In_Position, out object position);
            double trans_position = double.Parse(String.Format("{0}", position));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_In_Velocity, out object velocity);
            double trans_velocity = double.Parse(String.Format("{0}", velocity));
            return LD_Tray_Tr_X.Move_Absolute_Pos(trans_position, trans_velocity);
        }

        /// <summary>
        /// Same as Move_X_In_Position, using the empty-position parameters.
        /// </summary>
        public bool Move_X_Empty_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_Empty_Position, out object position);
            double trans_position = double.Parse(String.Format("{0}", position));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Tr_X_Empty_Velocity, out object velocity);
            double trans_velocity = double.Parse(String.Format("{0}", velocity));
            return LD_Tray_Tr_X.Move_Absolute_Pos(trans_position, trans_velocity);
        }

        /// <summary>
        /// Writes the vacuum valve output and returns the IO manager's result; the sequences retry
        /// the step while it is false.
        /// </summary>
        public bool Set_Vacuum_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Transfer_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Writes the blow valve output and returns the IO manager's result, retried by the
        /// sequences while it is false.
        /// </summary>
        public bool Set_Blow_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Transfer_Blow_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Drives the down valve: true lowers the picker, and raising is done by setting it false.
        /// </summary>
        public bool Set_Picker_Down(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_TR_Down, onoff);
        }

        #endregion
    }
}
