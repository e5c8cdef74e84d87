/*
 * Runs the unloader's tray transfer as two step machines, each advanced by one step per call of
 * Seq_Logic. The main machine in ULD_Tray_Tr_Seq raises the picker, waits on the empty, OK or NG
 * lift and on handler 1, and moves the X axis to the matching position. It then hands the picker
 * work to the second machine in ULD_Tray_Tr_Picker_Seq and waits until that machine returns to
 * S0000_WAIT. The picker machine drives the down, vacuum and blow valves and hands off to a lift
 * by writing that lift's step field. Tray counts on the equipment object change after each pick or
 * place.
 */
using System;

namespace TALVIZO
{
    /// <summary>
    /// There are no timers or alarms in this class. Each wait step stays where it is until its
    /// condition holds, so a sensor that never changes leaves the machine parked on that step. All
    /// run state lives in the two public step fields.
    /// </summary>
    public class ULD_Tray_Tr
    {
        /// <summary>
        /// Root equipment object. Every I/O, motion, parameter and sibling-unit access in this
        /// class goes through it, so every member depends on it being set here.
        /// </summary>
        private Equipment _equip;

        /// <summary>
        /// Fetches the X axis once from the board's motor table under MotorAxis.ULD_Tray_TR_X. A
        /// null argument fails here on the Board_Control access, not later in a sequence.
        /// </summary>
        public ULD_Tray_Tr(Equipment _equip)
        {
            this._equip = _equip;

            this.ULD_Tray_TR_X = _equip.Board_Control.Motors[MotorAxis.ULD_Tray_TR_X];
        }

        /// <summary>
        /// Fixed after construction. The Move_X methods command this axis and
        /// Get_Current_Position_X_1 reads it, while the arrival checks read the actual position by
        /// address instead.
        /// </summary>
        public Axis ULD_Tray_TR_X { get; }

        /// <summary>
        /// Passes through the axis's own homed flag. None of the step machines in this class reads
        /// it.
        /// </summary>
        public bool is_Homed
        {
            get { return ULD_Tray_TR_X.IsHomed; }
        }
        /// <summary>
        /// True only when the main machine is idle, X is within 0.001 of the empty position and the
        /// vacuum sensor reads off, so nothing is held. It differs from is_Tray_Place_Enable only
        /// in the vacuum test, so at most one of the two is true at a time.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (this.ULD_Tray_Tr_Seq != En_ULD_Tray_Tr.S0000_WAIT) return false;
                if (!this.Get_Is_Position_Empty()) return false;
                if (this.Get_Vacuum_Check()) return false;
                return true;
            }
        }
        /// <summary>
        /// Uses the same idle and empty-position tests as the pick check but needs the vacuum
        /// sensor on. A finished pick ends at S0000_WAIT without moving X, so this turns true while
        /// the picked tray is held.
        /// </summary>
        public bool is_Tray_Place_Enable
        {
            get
            {
                if (this.ULD_Tray_Tr_Seq != En_ULD_Tray_Tr.S0000_WAIT) return false;
                if (!this.Get_Is_Position_Empty()) return false;
                if (!this.Get_Vacuum_Check()) return false;
                return true;
            }
        }
        /// <summary>
        /// Main step. No code in this class writes S0100, S1000 or S2000, so a cycle begins only
        /// when one of those START values is stored in this public field. S3000 is entered
        /// internally after each place.
        /// </summary>
        public En_ULD_Tray_Tr ULD_Tray_Tr_Seq;
        /// <summary>
        /// Picker step. The main machine writes it at S0400, S1300 and S2300 and reads it back to
        /// detect completion, which is the return to S0000_WAIT.
        /// </summary>
        public En_ULD_Tray_Tr_Picker ULD_Tray_Tr_Picker_Seq;
        /// <summary>
        /// Values are implicit and ascend from 0 in declaration order. S0xxx picks at the empty
        /// position, S1xxx places at the OK position, S2xxx places at the NG position and S3xxx
        /// returns X to the empty position. No switch has a case for S0000_WAIT, so it is the
        /// resting state.
        /// </summary>
        public enum En_ULD_Tray_Tr
        {
            S0000_WAIT = 0,
            S0100_TRAY_TR_PICK_TO_TRAY_EMPTY_START,
            S0200_TRAY_TR_VACUUM_CHECK,
            S0210_TRAY_TR_UP_CHECK,
            S0220_TRAY_TR_UP,
            S0230_LIFT_EMPTY_UP_SENSOR_CHECK,
            S0240_LIFT_EMPTY_POSITION_CHECK,
            S0250_ULD_HANDLER_1_POSITION_CHECK,
            S0300_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION,
            S0310_TRAY_TR_POSITION_CHECK,
            S0320_LIFT_EMPTY_SEQ_CHECK,
            S0400_TRAY_TR_PICK_START,
            S0410_TRAY_TR_PICK_WAIT,
            S0420_TRAY_EMPTY_DATA_SET,
            S0999_TRAY_TR_PICK_TO_TRAY_EMPTY_END,

            S1000_TRAY_TR_PLACE_TO_TRAY_OK_START,
            S1100_TRAY_TR_VACUUM_CHECK,
            S1110_TRAY_TR_UP_CHECK,
            S1120_TRAY_TR_UP,
            S1130_LIFT_EMPTY_UP_SENSOR_CHECK,
            S1140_LIFT_OK_UP_SENSOR_CHECK,
            S1150_ULD_HANDLER_1_POSITION_CHECK,
            S1200_TRAY_TR_X_MOVE_TRAY_OK_POSITION,
            S1210_TRAY_TR_POSITION_CHECK,
            S1220_LIFT_OK_SEQ_CHECK,
            S1300_TRAY_TR_PLACE_START,
            S1310_TRAY_TR_PLACE_WAIT,
            S1320_TRAY_OK_DATA_SET,
            S1999_TRAY_TR_PLACE_TO_TRAY_OK_END,

            S2000_TRAY_TR_PLACE_TO_TRAY_NG_START,
            S2100_TRAY_TR_VACUUM_CHECK,
            S2110_TRAY_TR_UP_CHECK,
            S2120_TRAY_TR_UP,
            S2130_LIFT_EMPTY_UP_SENSOR_CHECK,
            S2140_LIFT_NG_UP_SENSOR_CHECK,
            S2150_ULD_HANDLER_1_POSITION_CHECK,
            S2200_TRAY_TR_X_MOVE_TRAY_NG_POSITION,
            S2210_TRAY_TR_POSITION_CHECK,
            S2220_LIFT_NG_SEQ_CHECK,
            S2300_TRAY_TR_PLACE_START,
            S2310_TRAY_TR_PLACE_WAIT,
            S2320_TRAY_NG_DATA_SET,
            S2999_TRAY_TR_PLACE_TO_TRAY_NG_END,

            S3000_TRAY_TR_MOVE_TO_EMPTY_START,
            S3100_TRAY_TR_UP_CHECK,
            S3110_TRAY_TR_UP,
            S3120_LIFT_EMPTY_UP_SENSOR_CHECK,
            S3200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION,
            S3210_TRAY_TR_POSITION_CHECK,
            S3999_TRAY_TR_MOVE_TO_EMPTY_END,
        }
        /// <summary>
        /// Picker steps, also ascending from 0. S0xxx picks, S1xxx places at OK and S2xxx places at
        /// NG. Each block ends in an END step that falls back to S0000_WAIT, the value the main
        /// machine waits for.
        /// </summary>
        public enum En_ULD_Tray_Tr_Picker
        {
            S0000_WAIT = 0,
            S0100_TRAY_TR_PICK_START,
            S0200_TRAY_TR_VACUUM_CHECK,
            S0210_TRAY_TR_BLOW_OFF_CHECK,
            S0220_TRAY_TR_BLOW_OFF,
            S0300_TRAY_TR_PICKER_DOWN,
            S0310_TRAY_TR_PICKER_DOWN_CHECK,
            S0400_TRAY_TR_VACUUM_ON,
            S0410_TRAY_TR_VACUUM_ON_CHECK,
            S0420_TRAY_TR_VACUUM_CHECK,
            S0430_TRAY_EMPTY_CLAMP_OFF_CEHCK,
            S0500_TRAY_TR_PICKER_UP,
            S0510_TRAY_TR_PICKER_UP_CHECK,
            S0999_TRAY_TR_PICK_END,

            S1000_TRAY_TR_PLACE_OK_START,
            S1100_TRAY_TR_VACUUM_CHECK,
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
            S1500_TRAY_OK_PLACE_CHECK,
            S1999_TRAY_TR_PLACE_OK_END,

            S2000_TRAY_TR_PLACE_NG_START,
            S2100_TRAY_TR_VACUUM_CHECK,
            S2200_TRAY_TR_PICKER_DOWN,
            S2210_TRAY_TR_PICKER_DOWN_CHECK,
            S2300_TRAY_TR_VACUUM_OFF,
            S2310_TRAY_TR_VACUUM_OFF_CHECK,
            S2320_TRAY_TR_BLOW_ON,
            S2330_TRAY_TR_BLOW_ON_CHECK,
            S2400_TRAY_TR_PICKER_UP,
            S2410_TRAY_TR_PICKER_UP_CHECK,
            S2420_TRAY_TR_BLOW_OFF,
            S2430_TRAY_TR_BLOW_OFF_CHECK,
            S2440_TRAY_TR_VACUUM_CHECK,
            S2500_TRAY_NG_PLACE_CHECK,
            S2999_TRAY_TR_PLACE_NG_END
        }
        /// <summary>
        /// Forces both machines to idle without touching any valve or the axis. Outputs left on by
        /// a half-finished step stay on.
        /// </summary>
        public void Init_Seq()
        {
            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0000_WAIT;
            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0000_WAIT;
        }

        /// <summary>
        /// Each call offers the current steps to all seven switches in this fixed order, and each
        /// switch ignores steps outside its own block. A field can change during the call, so a
        /// later switch may act on the new value at once. At S1999 the OK switch stores S3000, and
        /// the return switch called next moves it to S3100 in the same call. Likewise S0400 sets
        /// picker step S0100, and Seq_Picker_Pick advances it to S0200 before the call ends.
        /// </summary>
        public void Seq_Logic()
        {
            this.Seq_Pick_To_Tray_Empty();

            this.Seq_Place_To_Tray_OK();

            this.Seq_Place_To_Tray_NG();

            this.Seq_Move_To_Tray_Tr();

            this.Seq_Picker_Pick();

            this.Seq_Picker_Place_OK();

            this.Seq_Picker_Place_NG();
        }
        /// <summary>
        /// Pick cycle. It confirms the picker is empty and raised. It waits for both empty-lift up
        /// sensors to read off, for that lift's Z to reach its up position and for handler 1 to be
        /// at its stay position. It drives X to the empty position, waits for the empty lift's
        /// sequence to be idle, runs the picker pick block and decrements the empty-tray count.
        /// </summary>
        public void Seq_Pick_To_Tray_Empty()
        {
            switch (this.ULD_Tray_Tr_Seq)
            {
                // Pass-through step. The first real test runs on the next call.
                case En_ULD_Tray_Tr.S0100_TRAY_TR_PICK_TO_TRAY_EMPTY_START:
                    {
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0200_TRAY_TR_VACUUM_CHECK;
                    }
                    break;
                case En_ULD_Tray_Tr.S0200_TRAY_TR_VACUUM_CHECK:
                    {
                        // Waits while the vacuum sensor reads on, because a pick starts only with
                        // an empty picker. The only ways out of this step are the sensor dropping
                        // or the field being rewritten.
                        if (!Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0210_TRAY_TR_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0210_TRAY_TR_UP_CHECK:
                    {
                        // Three-way test shared by every UP_CHECK step. Down output off with the
                        // up sensor on means the picker is up, so the step moves on. Down output
                        // off with the up sensor off means the cylinder is still travelling, so
                        // the step waits. Down output on means the picker was left down, so the UP
                        // step switches the output off and returns here.
                        if(!this.Get_Picker_Down_On_Check() && this.Get_Picker_Up_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0230_LIFT_EMPTY_UP_SENSOR_CHECK;
                        }
                        else if(!this.Get_Picker_Down_On_Check() && !this.Get_Picker_Up_Sensor_Check())
                        {
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0220_TRAY_TR_UP;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0220_TRAY_TR_UP:
                    {
                         // Clears the down output. If Set_Picker_Down reports failure, the step
                         // stays and retries on the next call. On success it returns to the check
                         // rather than moving on, so the up sensor still has to confirm arrival.
                         if (this.Set_Picker_Down(false))
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0210_TRAY_TR_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0230_LIFT_EMPTY_UP_SENSOR_CHECK:
                    {
                        // The empty branch does the waiting. The step holds while either
                        // empty-lift up sensor reads on and advances only when both read off.
                        if(this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_1_Sensor_Check() || this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_2_Sensor_Check())
                        {

                        }
                        else
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0240_LIFT_EMPTY_POSITION_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0240_LIFT_EMPTY_POSITION_CHECK:
                    {
                        double _position = 0;
                        // If the up position cannot be read, this step keeps waiting. A match
                        // needs the lift's Z within 0.001 of the up position.
                        if (this._equip.unloader.uld_tray_empty.Get_Up_Position(out _position))
                        {
                            // Example: an up position of 50.000 and a Z of 49.9995 differ by
                            // 0.0005 and pass, while a Z of 49.998 keeps the step waiting.
                            if (Math.Abs(_position - this._equip.unloader.uld_tray_empty.Get_Current_Position_Z()) <= 0.001)
                            {
                                this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0250_ULD_HANDLER_1_POSITION_CHECK;
                            }
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0250_ULD_HANDLER_1_POSITION_CHECK:
                    {
                        // Both handler 1 axes must report their stay position. If either does not,
                        // the step waits, so X is not commanded until both hold.
                        if(this._equip.unloader.uld_handler_1.Get_Is_Position_X_Stay() && this._equip.unloader.uld_handler_1.Get_Is_Position_Y_Stay())
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0300_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0300_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION:
                    {
                        // Move_X_Empty_Position reads its target and speed fresh on each call. If
                        // the move command is refused, this step issues it again on the next call.
                        if (this.Move_X_Empty_Position())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0310_TRAY_TR_POSITION_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0310_TRAY_TR_POSITION_CHECK:
                    {
                        // The move call above only issues the command. Arrival is taken as the
                        // actual position, read back from sm, being within 0.001 of the target.
                        if (this.Get_Is_Position_Empty())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0320_LIFT_EMPTY_SEQ_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0320_LIFT_EMPTY_SEQ_CHECK:
                    {
                        // Waits until the empty lift's own sequence is idle before the picker is
                        // sent down.
                        if(this._equip.unloader.uld_tray_empty.ULD_Tray_Empty_Seq == ULD_Tray_Empty.En_ULD_Tray_Empty.S0000_WAIT)
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0400_TRAY_TR_PICK_START;
                        }
                    }
                    break;

                case En_ULD_Tray_Tr.S0400_TRAY_TR_PICK_START:
                    {
                        // The picker step is written before the main step moves to PICK_WAIT. The
                        // main machine then does nothing else until the picker reports S0000_WAIT.
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0100_TRAY_TR_PICK_START;
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0410_TRAY_TR_PICK_WAIT;
                    }
                    break;
                case En_ULD_Tray_Tr.S0410_TRAY_TR_PICK_WAIT:
                    {
                        // The picker reaches S0000_WAIT only through its S0999 END step. This
                        // therefore waits out the full pick block, including the hand-off to the
                        // empty lift and its unclamp check.
                        if(this.ULD_Tray_Tr_Picker_Seq == En_ULD_Tray_Tr_Picker.S0000_WAIT)
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0420_TRAY_EMPTY_DATA_SET;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S0420_TRAY_EMPTY_DATA_SET:
                    {
                        // Read-modify-write through the equipment object: with a count of 5 the
                        // setter receives 4. It runs once per pick because the next step is END.
                        this._equip.Set_ULD_Tray_Empty_Count(this._equip.ULD_Tray_Empty_Count - 1);
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0999_TRAY_TR_PICK_TO_TRAY_EMPTY_END;
                    }
                    break;
                case En_ULD_Tray_Tr.S0999_TRAY_TR_PICK_TO_TRAY_EMPTY_END:
                    {
                        // A pick ends at idle with X still at the empty position and the tray held
                        // by vacuum, which is the state is_Tray_Place_Enable tests for.
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0000_WAIT;
                    }
                    break;
            }
        }
        /// <summary>
        /// Place-to-OK cycle. It needs a held tray and raises the picker. It waits for both
        /// empty-lift and both OK-lift up sensors to read off, starts the OK lift's down sequence
        /// and waits for handler 1. It moves X to the OK position and waits for the OK lift to
        /// reach its place-wait step. It then runs the picker place, counts one more OK tray and
        /// chains into the return move.
        /// </summary>
        public void Seq_Place_To_Tray_OK()
        {
            switch (this.ULD_Tray_Tr_Seq)
            {
                // Pass-through step into the vacuum test.
                case En_ULD_Tray_Tr.S1000_TRAY_TR_PLACE_TO_TRAY_OK_START:
                    {
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1100_TRAY_TR_VACUUM_CHECK;
                    }
                    break;
                case En_ULD_Tray_Tr.S1100_TRAY_TR_VACUUM_CHECK:
                    {
                        // Inverse of the pick test: the tray must still be held by vacuum, or the
                        // step waits.
                        if (Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1110_TRAY_TR_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1110_TRAY_TR_UP_CHECK:
                    {
                        // Same three-way up test as S0210: move on, wait for travel, or clear a
                        // down output left on.
                        if (!this.Get_Picker_Down_On_Check() && this.Get_Picker_Up_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1130_LIFT_EMPTY_UP_SENSOR_CHECK;
                        }
                        else if (!this.Get_Picker_Down_On_Check() && !this.Get_Picker_Up_Sensor_Check())
                        {
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1120_TRAY_TR_UP;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1120_TRAY_TR_UP:
                    {
                        if (this.Set_Picker_Down(false))
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1110_TRAY_TR_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1130_LIFT_EMPTY_UP_SENSOR_CHECK:
                    {
                        // The empty-lift up sensors are checked first even though the place is at
                        // the OK position. Both must read off before the OK lift is examined.
                        if (this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_1_Sensor_Check() ||
                            this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_2_Sensor_Check())
                        {

                        }
                        else
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1140_LIFT_OK_UP_SENSOR_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1140_LIFT_OK_UP_SENSOR_CHECK:
                    {
                        // When both OK-lift up sensors read off, the OK lift's sequence is set to
                        // its down-start step in the same call, before handler 1 is checked. In
                        // this branch that is the only write to the OK lift's step.
                        if (this._equip.unloader.uld_tray_ok.Get_Lift_Up_1_1_Sensor_Check() || 
                            this._equip.unloader.uld_tray_ok.Get_Lift_Up_1_2_Sensor_Check())
                        {

                        }
                        else
                        {
                            this._equip.unloader.uld_tray_ok.ULD_Tray_OK_Seq = ULD_Tray_Ok.En_ULD_Tray_OK.S1000_TRAY_DOWN_START;
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1150_ULD_HANDLER_1_POSITION_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1150_ULD_HANDLER_1_POSITION_CHECK:
                    {
                        // Same handler 1 stay test as S0250: both X and Y must hold before X of
                        // this unit moves.
                        if (this._equip.unloader.uld_handler_1.Get_Is_Position_X_Stay() && this._equip.unloader.uld_handler_1.Get_Is_Position_Y_Stay())
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1200_TRAY_TR_X_MOVE_TRAY_OK_POSITION;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1200_TRAY_TR_X_MOVE_TRAY_OK_POSITION:
                    {
                         // The target and speed come from the OK position and OK velocity
                         // parameters. A refused command is sent again on the next call.
                         if(this.Move_X_Ok_Position())
                         {
                             ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1210_TRAY_TR_POSITION_CHECK;
                         }
                    }
                    break;
                case En_ULD_Tray_Tr.S1210_TRAY_TR_POSITION_CHECK:
                    {
                        // Arrival needs the actual position to be within 0.001 of the configured
                        // OK position.
                        if (this.Get_Is_Position_OK())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1220_LIFT_OK_SEQ_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1220_LIFT_OK_SEQ_CHECK:
                    {
                        // Meeting point with the OK lift. This waits until the lift sequence
                        // started at S1140 has advanced to its place-wait step.
                        if (this._equip.unloader.uld_tray_ok.ULD_Tray_OK_Seq == ULD_Tray_Ok.En_ULD_Tray_OK.S2100_TRAY_TR_PLACE_WAIT)
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1300_TRAY_TR_PLACE_START;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1300_TRAY_TR_PLACE_START:
                    {
                        // Starts the picker's OK block. The main machine then waits for the picker
                        // to return to S0000_WAIT.
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1000_TRAY_TR_PLACE_OK_START;
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1310_TRAY_TR_PLACE_WAIT;
                    }
                    break;
                case En_ULD_Tray_Tr.S1310_TRAY_TR_PLACE_WAIT:
                    {
                        if (this.ULD_Tray_Tr_Picker_Seq == En_ULD_Tray_Tr_Picker.S0000_WAIT)
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1320_TRAY_OK_DATA_SET;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S1320_TRAY_OK_DATA_SET:
                    {
                        // Example: an OK count of 3 becomes 4. It is counted only after the picker
                        // block finished, and that block already waited for the OK lift to pass
                        // its clamp-on check.
                        this._equip.Set_ULD_Tray_Ok_Count(this._equip.ULD_Tray_Ok_Count + 1);
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S1999_TRAY_TR_PLACE_TO_TRAY_OK_END;
                    }
                    break;
                case En_ULD_Tray_Tr.S1999_TRAY_TR_PLACE_TO_TRAY_OK_END:
                    {
                        // A place does not go idle here. It chains into the return move, so the
                        // axis ends at the empty position ready for the next pick.
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3000_TRAY_TR_MOVE_TO_EMPTY_START;
                    }
                    break;


            }
        }
        /// <summary>
        /// Mirror of the OK cycle against the NG lift, the NG position and the NG velocity. The
        /// vacuum test, up test, empty-lift check, handler 1 check and chained return are the same.
        /// </summary>
        public void Seq_Place_To_Tray_NG()
        {
            switch (this.ULD_Tray_Tr_Seq)
            {
                case En_ULD_Tray_Tr.S2000_TRAY_TR_PLACE_TO_TRAY_NG_START:
                    {
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2100_TRAY_TR_VACUUM_CHECK;
                    }
                    break;
                case En_ULD_Tray_Tr.S2100_TRAY_TR_VACUUM_CHECK:
                    {
                        // The tray must still be held by vacuum for the NG place to go on.
                        if (Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2110_TRAY_TR_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2110_TRAY_TR_UP_CHECK:
                    {
                        // Same three-way up test as the other UP_CHECK steps.
                        if (!this.Get_Picker_Down_On_Check() && this.Get_Picker_Up_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2130_LIFT_EMPTY_UP_SENSOR_CHECK;
                        }
                        else if (!this.Get_Picker_Down_On_Check() && !this.Get_Picker_Up_Sensor_Check())
                        {
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2120_TRAY_TR_UP;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2120_TRAY_TR_UP:
                    {
                        if (this.Set_Picker_Down(false))
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2110_TRAY_TR_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2130_LIFT_EMPTY_UP_SENSOR_CHECK:
                    {
                        // Both empty-lift up sensors must read off before the NG lift is examined.
                        if (this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_1_Sensor_Check() || this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_2_Sensor_Check())
                        {

                        }
                        else
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2140_LIFT_NG_UP_SENSOR_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2140_LIFT_NG_UP_SENSOR_CHECK:
                    {
                        if (this._equip.unloader.uld_tray_ng.Get_Lift_Up_1_1_Sensor_Check() || this._equip.unloader.uld_tray_ng.Get_Lift_Up_1_2_Sensor_Check())
                        {

                        }
                        else
                        {
                            // Starts the NG lift's down sequence once both of its up sensors read
                            // off, as S1140 does for the OK lift.
                            this._equip.unloader.uld_tray_ng.ULD_Tray_NG_Seq = ULD_Tray_Ng.En_ULD_Tray_NG.S1000_TRAY_DOWN_START;
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2150_ULD_HANDLER_1_POSITION_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2150_ULD_HANDLER_1_POSITION_CHECK:
                    {
                        // Handler 1 must hold both stay positions before X moves to NG.
                        if (this._equip.unloader.uld_handler_1.Get_Is_Position_X_Stay() && this._equip.unloader.uld_handler_1.Get_Is_Position_Y_Stay())
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2200_TRAY_TR_X_MOVE_TRAY_NG_POSITION;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2200_TRAY_TR_X_MOVE_TRAY_NG_POSITION:
                    {
                        // The target and speed come from the NG parameters. A refused command is
                        // sent again on the next call.
                        if (this.Move_X_Ng_Position())
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2210_TRAY_TR_POSITION_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2210_TRAY_TR_POSITION_CHECK:
                    {
                        // Same 0.001 arrival test as the OK branch, against the NG position
                        // parameter.
                        if (this.Get_Is_Position_NG())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2220_LIFT_NG_SEQ_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2220_LIFT_NG_SEQ_CHECK:
                    {
                        // Waits until the NG lift sequence started at S2140 reaches its place-wait
                        // step.
                        if (this._equip.unloader.uld_tray_ng.ULD_Tray_NG_Seq == ULD_Tray_Ng.En_ULD_Tray_NG.S2100_TRAY_TR_PLACE_WAIT)
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2300_TRAY_TR_PLACE_START;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2300_TRAY_TR_PLACE_START:
                    {
                        // Starts the picker's NG block, which ends by falling back to S0000_WAIT.
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2000_TRAY_TR_PLACE_NG_START;
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2310_TRAY_TR_PLACE_WAIT;
                    }
                    break;
                case En_ULD_Tray_Tr.S2310_TRAY_TR_PLACE_WAIT:
                    {
                        if (this.ULD_Tray_Tr_Picker_Seq == En_ULD_Tray_Tr_Picker.S0000_WAIT)
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2320_TRAY_NG_DATA_SET;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S2320_TRAY_NG_DATA_SET:
                    {
                        // Example: an NG count of 0 becomes 1, once per completed NG place.
                        this._equip.Set_ULD_Tray_Ng_Count(this._equip.ULD_Tray_Ng_Count + 1);
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S2999_TRAY_TR_PLACE_TO_TRAY_NG_END;
                    }
                    break;
                case En_ULD_Tray_Tr.S2999_TRAY_TR_PLACE_TO_TRAY_NG_END:
                    {
                        // Chains into the return move just as the OK branch does.
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3000_TRAY_TR_MOVE_TO_EMPTY_START;
                    }
                    break;


            }
        }
        /// <summary>
        /// Return move run after every place. It raises the picker if needed and waits for both
        /// empty-lift up sensors to read off. It drives X to the empty position, confirms arrival
        /// and then idles. It does not test vacuum, handler 1 or any lift sequence.
        /// </summary>
        public void Seq_Move_To_Tray_Tr()
        {
            switch (this.ULD_Tray_Tr_Seq)
            {
                // Pass-through step into the up test.
                case En_ULD_Tray_Tr.S3000_TRAY_TR_MOVE_TO_EMPTY_START:
                    {
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3100_TRAY_TR_UP_CHECK;
                    }
                    break;
                case En_ULD_Tray_Tr.S3100_TRAY_TR_UP_CHECK:
                    {
                        // Same three-way up test. A picker left down after a place is raised here
                        // before X moves.
                        if (!this.Get_Picker_Down_On_Check() && this.Get_Picker_Up_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3120_LIFT_EMPTY_UP_SENSOR_CHECK;
                        }
                        else if (!this.Get_Picker_Down_On_Check() && !this.Get_Picker_Up_Sensor_Check())
                        {
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3110_TRAY_TR_UP;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S3110_TRAY_TR_UP:
                    {
                        if (this.Set_Picker_Down(false))
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3100_TRAY_TR_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S3120_LIFT_EMPTY_UP_SENSOR_CHECK:
                    {
                        // Waits until both empty-lift up sensors read off.
                        if (this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_1_Sensor_Check() ||
                            this._equip.unloader.uld_tray_empty.Get_Lift_Up_1_2_Sensor_Check())
                        {

                        }
                        else
                        {
                            ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S3200_TRAY_TR_X_MOVE_TRAY_EMPTY_POSITION:
                    {
                        // Same target and speed as step S0300, read from the empty parameters.
                        if (this.Move_X_Empty_Position())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3210_TRAY_TR_POSITION_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S3210_TRAY_TR_POSITION_CHECK:
                    {
                        // Arrival needs the actual position within 0.001 of the empty position,
                        // the same test the enable properties use.
                        if (this.Get_Is_Position_Empty())
                        {
                            this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S3999_TRAY_TR_MOVE_TO_EMPTY_END;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr.S3999_TRAY_TR_MOVE_TO_EMPTY_END:
                    {
                        // Final idle of every place cycle. Nothing in this class starts the next
                        // cycle.
                        this.ULD_Tray_Tr_Seq = En_ULD_Tray_Tr.S0000_WAIT;
                    }
                    break;
            }
        }
        /// <summary>
        /// Picker pick block. It makes sure the picker is empty and blow is off, then lowers the
        /// picker until the down sensor confirms. It switches vacuum on, waits for the vacuum
        /// sensor and starts the empty lift's place-to-transfer sequence. It waits for both unclamp
        /// sensors, raises the picker and finishes.
        /// </summary>
        public void Seq_Picker_Pick()
        {
            switch (this.ULD_Tray_Tr_Picker_Seq)
            {
                case En_ULD_Tray_Tr_Picker.S0100_TRAY_TR_PICK_START:
                    {
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0200_TRAY_TR_VACUUM_CHECK;
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0200_TRAY_TR_VACUUM_CHECK:
                    {
                        // Waits for the vacuum sensor to read off before anything moves.
                        if (!this.Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0210_TRAY_TR_BLOW_OFF_CHECK;
                        }
                    }
                    break;
                // Listed before S0210 but reached only from it. The order of cases in a switch has
                // no effect on which one runs.
                case En_ULD_Tray_Tr_Picker.S0220_TRAY_TR_BLOW_OFF:
                    {
                        if(this.Set_Blow_On(false))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0210_TRAY_TR_BLOW_OFF_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0210_TRAY_TR_BLOW_OFF_CHECK:
                    {
                        // Get_Blow_On_Check reads the blow output, not a sensor, so this confirms
                        // the commanded valve state. If blow is still on, S0220 switches it off
                        // and the machine returns here.
                        if (!this.Get_Blow_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0300_TRAY_TR_PICKER_DOWN;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0220_TRAY_TR_BLOW_OFF;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0300_TRAY_TR_PICKER_DOWN:
                    {
                        // Lowers the picker. A refused output write repeats on the next call.
                        if (this.Set_Picker_Down(true))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0310_TRAY_TR_PICKER_DOWN_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0310_TRAY_TR_PICKER_DOWN_CHECK:
                    {
                        // Down output on with the down sensor on means the picker is down, so the
                        // step moves on. Output on with the sensor off means it is still
                        // travelling, so the step waits. Output off means the command did not
                        // hold, so the step returns to S0300 to write it again.
                        if (this.Get_Picker_Down_On_Check() && this.Get_Picker_Down_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0400_TRAY_TR_VACUUM_ON;
                        }

                        else if (this.Get_Picker_Down_On_Check() && !this.Get_Picker_Down_Sensor_Check())
                        {

                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0300_TRAY_TR_PICKER_DOWN;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0400_TRAY_TR_VACUUM_ON:
                    {
                        // Vacuum is switched on only after the down sensor confirmed the picker is
                        // at the bottom.
                        if (this.Set_Vacuum_On(true))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0410_TRAY_TR_VACUUM_ON_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0410_TRAY_TR_VACUUM_ON_CHECK:
                    {
                        // Reads back the vacuum output, so this proves only that the command
                        // holds. Real suction is tested by the sensor in the next step. If the
                        // output reads off, S0400 writes it again.
                        if (this.Get_Vacuum_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0420_TRAY_TR_VACUUM_CHECK;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0400_TRAY_TR_VACUUM_ON;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0420_TRAY_TR_VACUUM_CHECK:
                    {
                        // Once the vacuum sensor reads on, the empty lift's sequence is set to
                        // S1000_PLACE_TO_TRAY_TR_START in the same call, before the picker rises.
                        // While the sensor stays off, the step waits with vacuum on and the picker
                        // down.
                        if (this.Get_Vacuum_Check())
                        {
                            this._equip.unloader.uld_tray_empty.ULD_Tray_Empty_Seq = ULD_Tray_Empty.En_ULD_Tray_Empty.S1000_PLACE_TO_TRAY_TR_START;
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0430_TRAY_EMPTY_CLAMP_OFF_CEHCK;

                        }
                        else
                        {

                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0430_TRAY_EMPTY_CLAMP_OFF_CEHCK:
                    {
                        // Both unclamp sensors of the empty lift must read on before the picker
                        // lifts. This step therefore waits on the empty lift's progress after the
                        // hand-off above.
                        if (this._equip.unloader.uld_tray_empty.Get_Unclamp_Sensor_1_Check() && this._equip.unloader.uld_tray_empty.Get_Unclamp_Sensor_2_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0500_TRAY_TR_PICKER_UP;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0500_TRAY_TR_PICKER_UP:
                    {
                        // Clears the down output while vacuum stays on, so the tray is carried up.
                        if (this.Set_Picker_Down(false))
                        {
                            ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0510_TRAY_TR_PICKER_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0510_TRAY_TR_PICKER_UP_CHECK:
                    {
                        // Same three-way up test as the main machine's UP_CHECK steps.
                        if (!this.Get_Picker_Down_On_Check() && this.Get_Picker_Up_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0999_TRAY_TR_PICK_END;
                        }
                        else if (!this.Get_Picker_Down_On_Check() && !this.Get_Picker_Up_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0500_TRAY_TR_PICKER_UP;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S0999_TRAY_TR_PICK_END:
                    {
                        // Returning to S0000_WAIT is the completion signal the main machine waits
                        // for at S0410.
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0000_WAIT;
                    }
                    break;
            }
        }
        /// <summary>
        /// Picker place block for the OK position. It needs a held tray, lowers the picker,
        /// releases vacuum and blows the tray free. It raises the picker, stops blowing and
        /// confirms the vacuum sensor is off. Before reporting completion, it waits for the OK lift
        /// to pass its clamp-on check.
        /// </summary>
        public void Seq_Picker_Place_OK()
        {
            switch (this.ULD_Tray_Tr_Picker_Seq)
            {
                case En_ULD_Tray_Tr_Picker.S1000_TRAY_TR_PLACE_OK_START:
                    {
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1100_TRAY_TR_VACUUM_CHECK;
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1100_TRAY_TR_VACUUM_CHECK:
                    {
                        // Starts only while the vacuum sensor still reads on.
                        if (this.Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1200_TRAY_TR_PICKER_DOWN;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1200_TRAY_TR_PICKER_DOWN:
                    {
                        if (this.Set_Picker_Down(true))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1210_TRAY_TR_PICKER_DOWN_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1210_TRAY_TR_PICKER_DOWN_CHECK:
                    {
                        // Same down test as S0310: move on, wait for travel, or write the down
                        // output again.
                        if (this.Get_Picker_Down_On_Check() && this.Get_Picker_Down_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1300_TRAY_TR_VACUUM_OFF;
                        }
                        else if (this.Get_Picker_Down_On_Check() && !this.Get_Picker_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1200_TRAY_TR_PICKER_DOWN;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1300_TRAY_TR_VACUUM_OFF:
                    {
                         // Vacuum is released only after the down sensor confirmed the picker is
                         // at the bottom.
                         if (this.Set_Vacuum_On(false))
                         {
                             this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1310_TRAY_TR_VACUUM_OFF_CHECK;

                         }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1310_TRAY_TR_VACUUM_OFF_CHECK:
                    {
                        // Output read-back, as at S0410. If the vacuum output still reads on,
                        // S1300 writes it off again.
                        if (!this.Get_Vacuum_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1320_TRAY_TR_BLOW_ON;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1300_TRAY_TR_VACUUM_OFF;
                        }
                        
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1320_TRAY_TR_BLOW_ON:
                    {
                        // Blow is switched on after vacuum is off and stays on while the picker
                        // rises.
                        if (this.Set_Blow_On(true))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1330_TRAY_TR_BLOW_ON_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1330_TRAY_TR_BLOW_ON_CHECK:
                    {
                        // Output read-back. If blow does not read on, S1320 writes it again.
                        if (this.Get_Blow_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1400_TRAY_TR_PICKER_UP;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1320_TRAY_TR_BLOW_ON;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1400_TRAY_TR_PICKER_UP:
                    {
                        if (this.Set_Picker_Down(false))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1410_TRAY_TR_PICKER_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1410_TRAY_TR_PICKER_UP_CHECK:
                    {
                        // Blow stays on until this step confirms the picker is up. S1420 then
                        // turns it off.
                        if (!this.Get_Picker_Down_On_Check() && this.Get_Picker_Up_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1420_TRAY_TR_BLOW_OFF;
                        }
                        else if (!this.Get_Picker_Down_On_Check() && !this.Get_Picker_Up_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1400_TRAY_TR_PICKER_UP;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1420_TRAY_TR_BLOW_OFF:
                    {
                        // Blow is switched off only after the picker is confirmed up.
                        if (this.Set_Blow_On(false))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1430_TRAY_TR_BLOW_OFF_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1430_TRAY_TR_BLOW_OFF_CHECK:
                    {
                        // Output read-back. If blow still reads on, S1420 writes it off again.
                        if (!this.Get_Blow_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1440_TRAY_TR_VACUUM_CHECK;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1420_TRAY_TR_BLOW_OFF;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1440_TRAY_TR_VACUUM_CHECK:
                    {
                        // Waits until the vacuum sensor reads off, meaning nothing is held any
                        // more.
                        if (!this.Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1500_TRAY_OK_PLACE_CHECK;
                        }
                        else
                        {
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1500_TRAY_OK_PLACE_CHECK:
                    {
                        // The comparison uses the numeric order of En_ULD_Tray_OK. Any OK-lift
                        // step declared after S2800_TRAY_CLAMP_ON_SENSOR_CHECK passes, and
                        // reordering that enum changes which steps pass.
                        if (this._equip.unloader.uld_tray_ok.ULD_Tray_OK_Seq > ULD_Tray_Ok.En_ULD_Tray_OK.S2800_TRAY_CLAMP_ON_SENSOR_CHECK)
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S1999_TRAY_TR_PLACE_OK_END;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S1999_TRAY_TR_PLACE_OK_END:
                    {
                        // Fall back to S0000_WAIT, which the main machine waits for at S1310.
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0000_WAIT;
                    }
                    break;
            }
        }
        /// <summary>
        /// Same steps as the OK place block. The last wait is on the NG lift's sequence passing its
        /// own clamp-on check.
        /// </summary>
        public void Seq_Picker_Place_NG()
        {
            switch (this.ULD_Tray_Tr_Picker_Seq)
            {
                case En_ULD_Tray_Tr_Picker.S2000_TRAY_TR_PLACE_NG_START:
                    {
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2100_TRAY_TR_VACUUM_CHECK;
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2100_TRAY_TR_VACUUM_CHECK:
                    {
                        // Starts only while the vacuum sensor still reads on.
                        if (this.Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2200_TRAY_TR_PICKER_DOWN;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2200_TRAY_TR_PICKER_DOWN:
                    {
                        if (this.Set_Picker_Down(true))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2210_TRAY_TR_PICKER_DOWN_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2210_TRAY_TR_PICKER_DOWN_CHECK:
                    {
                        // Same down test: move on, wait for travel, or write the down output
                        // again.
                        if (this.Get_Picker_Down_On_Check() && this.Get_Picker_Down_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2300_TRAY_TR_VACUUM_OFF;
                        }
                        else if (this.Get_Picker_Down_On_Check() && !this.Get_Picker_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2200_TRAY_TR_PICKER_DOWN;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2300_TRAY_TR_VACUUM_OFF:
                    {
                        // Vacuum is released only after the picker is confirmed down.
                        if (this.Set_Vacuum_On(false))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2310_TRAY_TR_VACUUM_OFF_CHECK;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2310_TRAY_TR_VACUUM_OFF_CHECK:
                    {
                        // Output read-back. If vacuum still reads on, S2300 writes it off again.
                        if (!this.Get_Vacuum_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2320_TRAY_TR_BLOW_ON;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2300_TRAY_TR_VACUUM_OFF;
                        }

                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2320_TRAY_TR_BLOW_ON:
                    {
                        // Blow is switched on after vacuum is off and stays on while the picker
                        // rises.
                        if (this.Set_Blow_On(true))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2330_TRAY_TR_BLOW_ON_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2330_TRAY_TR_BLOW_ON_CHECK:
                    {
                        // Output read-back. If blow does not read on, S2320 writes it again.
                        if (this.Get_Blow_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2400_TRAY_TR_PICKER_UP;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2320_TRAY_TR_BLOW_ON;

                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2400_TRAY_TR_PICKER_UP:
                    {
                        if (this.Set_Picker_Down(false))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2410_TRAY_TR_PICKER_UP_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2410_TRAY_TR_PICKER_UP_CHECK:
                    {
                        // Blow stays on until this step confirms the picker is up.
                        if (!this.Get_Picker_Down_On_Check() && this.Get_Picker_Up_Sensor_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2420_TRAY_TR_BLOW_OFF;
                        }
                        else if (!this.Get_Picker_Down_On_Check() && !this.Get_Picker_Up_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2400_TRAY_TR_PICKER_UP;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2420_TRAY_TR_BLOW_OFF:
                    {
                        // Blow is switched off only after the picker is confirmed up.
                        if (this.Set_Blow_On(false))
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2430_TRAY_TR_BLOW_OFF_CHECK;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2430_TRAY_TR_BLOW_OFF_CHECK:
                    {
                        // Output read-back. If blow still reads on, S2420 writes it off again.
                        if (!this.Get_Blow_On_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2440_TRAY_TR_VACUUM_CHECK;
                        }
                        else
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2420_TRAY_TR_BLOW_OFF;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2440_TRAY_TR_VACUUM_CHECK:
                    {
                        // Waits until the vacuum sensor reads off.
                        if (!this.Get_Vacuum_Check())
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2500_TRAY_NG_PLACE_CHECK;
                        }
                        else
                        {
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2500_TRAY_NG_PLACE_CHECK:
                    {
                        // Numeric order of En_ULD_Tray_NG decides this test. Any NG-lift step
                        // declared after S2800_TRAY_CLAMP_ON_SENSOR_CHECK passes.
                        if (this._equip.unloader.uld_tray_ng.ULD_Tray_NG_Seq > ULD_Tray_Ng.En_ULD_Tray_NG.S2800_TRAY_CLAMP_ON_SENSOR_CHECK)
                        {
                            this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S2999_TRAY_TR_PLACE_NG_END;
                        }
                    }
                    break;
                case En_ULD_Tray_Tr_Picker.S2999_TRAY_TR_PLACE_NG_END:
                    {
                        // Fall back to S0000_WAIT, which the main machine waits for at S2310.
                        this.ULD_Tray_Tr_Picker_Seq = En_ULD_Tray_Tr_Picker.S0000_WAIT;
                    }
                    break;
            }
        }
        /// <summary>
        /// Rounds to three decimals by formatting and parsing back. For example 12.34567 becomes
        /// "12.346" and then 12.346. Both calls use the current culture, so a comma decimal
        /// separator survives the round trip. The step machines here do not call it.
        /// </summary>
        public double Get_Current_Position_X_1()
        {
            double c_P = (double.Parse(this.ULD_Tray_TR_X.Position.ToString("F3")));

            return c_P;
        }

        /// <summary>
        /// Reads the vacuum valve output, which is what was commanded, not whether suction exists.
        /// Get_Vacuum_Check reads the sensor.
        /// </summary>
        public bool Get_Vacuum_On_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Tray_Transfer_Vaccum_On_Sol_Valve);
        }
        /// <summary>
        /// Reads the blow valve output, so it reports the command, not airflow.
        /// </summary>
        public bool Get_Blow_On_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Tray_Transfer_Blow_On_Sol_Valve);

        }
        /// <summary>
        /// Vacuum sensor input. Every test in this class of whether a tray is held uses it,
        /// including both enable properties.
        /// </summary>
        public bool Get_Vacuum_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Tray_Transfer_Vaccum_On_Check);
        }
        /// <summary>
        /// Output state of the down valve. The up and down checks combine it with the sensors to
        /// tell a cylinder still travelling from a command that did not hold.
        /// </summary>
        public bool Get_Picker_Down_On_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Tray_TR_Down);
        }
        /// <summary>
        /// Down-end sensor of the picker cylinder, used only together with the down output.
        /// </summary>
        public bool Get_Picker_Down_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Tray_Transfer_Down_Sensor);
        }
        /// <summary>
        /// Up-end sensor of the picker cylinder, used only together with the down output.
        /// </summary>
        public bool Get_Picker_Up_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Tray_Transfer_Up_Sensor);
        }
        /// <summary>
        /// Reads the actual position and the OK target by address on each call, so a changed
        /// parameter is seen at once. For example, 250.0008 against 250.000 passes. Calling
        /// ToString on a null value throws NullReferenceException, and text that Parse cannot read
        /// throws FormatException; either exception escapes into the calling step.
        /// </summary>
        public bool Get_Is_Position_OK()
        {
            object value;

            this._equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Actual_Position, out value);
            double curr_pos = Double.Parse(value.ToString());

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_OK_Position, out value);
            double ok_pos = double.Parse(string.Format("{0}", value));

            // A position within 0.001, the three-decimal precision used in this class, counts
            // as arrived. Otherwise the calling step keeps waiting.
            return Math.Abs(curr_pos - ok_pos) <= 0.001;
        }
        /// <summary>
        /// Same test against the NG position parameter. The local named ok_pos holds the NG target
        /// here.
        /// </summary>
        public bool Get_Is_Position_NG()
        {
            object value;

            this._equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Actual_Position, out value);
            double curr_pos = Double.Parse(value.ToString());

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_NG_Position, out value);
            double ok_pos = double.Parse(string.Format("{0}", value));

            return Math.Abs(curr_pos - ok_pos) <= 0.001;
        }
        /// <summary>
        /// Same test against the empty position. It is used by both enable properties and by steps
        /// S0310 and S3210.
        /// </summary>
        public bool Get_Is_Position_Empty()
        {
            object value;

            this._equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Tray_TR_X_Actual_Position, out value);
            double curr_pos = Double.Parse(value.ToString());

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_Empty_Position, out value);
            double ok_pos = double.Parse(string.Format("{0}", value));

            return Math.Abs(curr_pos - ok_pos) <= 0.001;
        }

        /// <summary>
        /// Reads the target and velocity fresh on each call and returns the result of
        /// Move_Absolute_Pos. The calling step advances only on true and otherwise calls again next
        /// time. Arrival is checked separately by Get_Is_Position_OK.
        /// </summary>
        public bool Move_X_Ok_Position()
        {
            object value;

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_OK_Position, out value);
            double pos = double.Parse(string.Format("{0}", value));

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_OK_Velocity, out value);
            double vel = double.Parse(string.Format("{0}", value));

            return ULD_Tray_TR_X.Move_Absolute_Pos(pos, vel);
        }
        /// <summary>
        /// Same as Move_X_Ok_Position with the NG position and NG velocity parameters.
        /// </summary>
        public bool Move_X_Ng_Position()
        {
            object value;

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_NG_Position, out value);
            double pos = double.Parse(string.Format("{0}", value));

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_NG_Velocity, out value);
            double vel = double.Parse(string.Format("{0}", value));

            return ULD_Tray_TR_X.Move_Absolute_Pos(pos, vel);
        }
        /// <summary>
        /// Same pattern with the empty position and empty velocity, used by both S0300 and S3200.
        /// </summary>
        public bool Move_X_Empty_Position()
        {
            object value;

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_Empty_Position, out value);
            double pos = double.Parse(string.Format("{0}", value));

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_X_Empty_Velocity, out value);
            double vel = double.Parse(string.Format("{0}", value));

            return ULD_Tray_TR_X.Move_Absolute_Pos(pos, vel);
        }

        /// <summary>
        /// The return value gates step advance. A false result keeps the calling step where it is,
        /// so the write is retried on the next call.
        /// </summary>
        public bool Set_Vacuum_On(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Transfer_Vaccum_On_Sol_Valve, onoff);
        }
        /// <summary>
        /// Same gating as Set_Vacuum_On. The blow valve is switched on during place blocks and off
        /// during place blocks and at the start of a pick.
        /// </summary>
        public bool Set_Blow_On(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Transfer_Blow_On_Sol_Valve, onoff);
        }
        /// <summary>
        /// True lowers the picker and false raises it. The result gates the calling step in the
        /// same way as the valve setters.
        /// </summary>
        public bool Set_Picker_Down(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_TR_Down, onoff);
        }
    }
}
