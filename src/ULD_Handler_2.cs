/*
 * Drives a two-axis handler with two vacuum pickers. It lifts panels off either of two ablation
 * stages, sets them down on an AOI stage, and then parks at a stay position. The work is split
 * into three polled state machines: one move sequence for the X/Y axes and one sequence for each
 * picker. Each machine keeps its step in a public enum field, and Seq_Logic advances it one step
 * at a time. The move sequence positions the axes, starts the picker sequences by writing their
 * START states, and waits until both are back at S0000_WAIT before it records panel data and
 * parks. The pickers in turn hand off to the ablation and AOI stage sequences by writing those
 * modules' state fields and polling their vacuum and blow signals, while positions, velocities and
 * valves go through _equip.sm and the IO manager.
 */
using System;
using System.Timers;

namespace TALVIZO
{
    /// <summary>
    /// Holds no panel data of its own. Panel records are read and moved through
    /// Panel_Info_Manager.Instance under the ULD_Handler_2_1 and ULD_Handler_2_2 names, and every
    /// hardware access goes through the single Equipment instance passed to the constructor.
    /// </summary>
    public class ULD_Handler_2
    {
        /// <summary>
        /// Steps of the axis move sequence, grouped by thousands: 0xxx picks from ablation stage 1,
        /// 1xxx picks from ablation stage 2, 2xxx places on the AOI stage, and 3xxx returns to the
        /// stay position. Values are implicit and consecutive from 0, so the digits in a name are
        /// not its value: S0100_PICK_TO_ABLATION_STAGE_1_START is 1 and
        /// S0200_ULD_HANDLER_2_VACUUM_CHECK is 2. The first three routines end by jumping to
        /// S3000_MOVE_TO_STAY_START, and only S3999 leads back to S0000_WAIT.
        /// </summary>
        public enum En_ULD_Handler_2_Move
        {
            /// <summary>
            /// No seq method has a case for S0000_WAIT, so while the field holds it Seq_Logic
            /// leaves it alone until a START member is written. It is also the only value for which
            /// is_Pick_Enable and is_Place_Enable can return true.
            /// </summary>
            S0000_WAIT = 0, // ready

            S0100_PICK_TO_ABLATION_STAGE_1_START, // Ablation stage 1 로 가져오기
            S0200_ULD_HANDLER_2_VACUUM_CHECK,
            S0210_ABLATION_STAGE_1_POSITION_CHECK,
            S0220_ABLATION_STAGE_1_VACUUM_CHECK,
            S0230_ULD_HANDLER_2_1_UP_CHECK,
            S0240_ULD_HANDLER_2_1_UP,
            S0250_ULD_HANDLER_2_2_UP_CHECK,
            S0260_ULD_HANDLER_2_2_UP,
            S0300_ULD_HANDLER_2_MOVE_X_ABLATION_STAGE_1,
            S0310_ULD_HANDLER_2_MOVE_Y_ABLATION_STAGE_1,
            S0320_ULD_HANDLER_2_POSITION_CHECK,
            S0400_ULD_HANDLER_2_PLACE_START,
            S0410_ULD_HANDLER_2_PLACE_WAIT,
            S0420_ULD_HANDLER_2_DATA_SET,
            S0999_PICK_TO_ABLATION_STAGE_1_END,

            S1000_PICK_TO_ABLATION_STAGE_2_START, // Ablation stage 2 로 가져오기
            S1100_ULD_HANDLER_2_VACUUM_CHECK,
            S1110_ABLATION_STAGE_2_POSITION_CHECK,
            S1120_ABLATION_STAGE_2_VACUUM_CHECK,
            S1130_ULD_HANDLER_2_1_UP_CHECK,
            S1140_ULD_HANDLER_2_1_UP,
            S1150_ULD_HANDLER_2_2_UP_CHECK,
            S1160_ULD_HANDLER_2_2_UP,
            S1200_ULD_HANDLER_2_MOVE_X_ABLATION_STAGE_2,
            S1210_ULD_HANDLER_2_MOVE_Y_ABLATION_STAGE_2,
            S1220_ULD_HANDLER_2_POSITION_CHECK,
            S1300_ULD_HANDLER_2_PLACE_START,
            S1310_ULD_HANDLER_2_PLACE_WAIT,
            S1320_ULD_HANDLER_2_DATA_SET,
            S1999_PICK_TO_ABLATION_STAGE_2_END,

            S2000_PLACE_TO_AOI_STAGE_START, // Aoi Stage 로 내리기
            S2100_ULD_HANDLER_2_VACUUM_CHECK,
            /// <summary>
            /// Shares the S2100 prefix with the member above, but as an implicit value it takes the
            /// next number. The two are therefore distinct states, each with its own case in
            /// Seq_Place_To_Aoi_Stage.
            /// </summary>
            S2100_ULD_HANDLER_1_POSITION_CHECK,
            S2110_ULD_REVERSE_STAGE_POSITION_CHECK,
            S2120_AOI_STAGE_VACUUM_CHECK,
            S2130_ULD_HANDLER_2_1_UP_CHECK,
            S2140_ULD_HANDLER_2_1_UP,
            S2150_ULD_HANDLER_2_2_UP_CHECK,
            S2160_ULD_HANDLER_2_2_UP,
            S2200_ULD_HANDLER_2_MOVE_X_AOI_STAGE,
            S2210_ULD_HANDLER_2_MOVE_Y_AOI_STAGE,
            S2220_ULD_HANDLER_2_POSITION_CHECK,
            S2300_AOI_STAGE_PLACE_START,
            S2310_AOI_STAGE_PLACE_WAIT,
            S2320_AOI_STAGE_DATA_SET,
            S2999_PLACE_TO_AOI_STATE_END,

            S3000_MOVE_TO_STAY_START,
            S3100_ULD_HANDLER_2_1_UP_CHECK,
            S3110_ULD_HANDLER_2_1_UP,
            S3120_ULD_HANDLER_2_2_UP_CHECK,
            S3130_ULD_HANDLER_2_2_UP,
            S3200_ULD_HANDLER_2_MOVE_X_STAY,
            S3210_ULD_HANDLER_2_MOVE_Y_STAY,
            S3220_ULD_HANDLER_2_POSITION_CHECK,
            S3999_MOVE_TO_STAY_END
        }

        /// <summary>
        /// Steps of picker 1's own sequence: 0xxx lifts a panel off ablation stage 1, 1xxx lifts
        /// one off ablation stage 2, and 2xxx sets it down on the AOI stage. The move sequence
        /// starts one of these routines by assigning its START member. It then polls the field
        /// until the routine's END step puts it back to S0000_WAIT.
        /// </summary>
        public enum En_ULD_Handler_2_Picker_1
        {
            S0000_WAIT = 0, // ready

            S0100_PICK_TO_ABLATION_STAGE_1_START, // Ablation stage 1 로 가져오기
            S0200_PICKER_1_VACUUM_CHECK,
            S0210_PICKER_1_BLOW_OFF_CHECK,
            S0220_PICKER_1_BLOW_OFF,
            S0300_PICKER_1_PICKER_DOWN,
            S0310_PICKER_1_PICKER_DOWN_CHECK,
            S0400_PICKER_1_VACUUM_ON,
            S0410_PICKER_1_VACUUM_ON_CHECK,
            S0420_PICKER_1_VACUUM_CHECK,
            S0430_ABLATION_STAGE_1_1_BLOW_CHECK,
            S0500_PICKER_1_PICKER_UP,
            S0510_PICKER_1_PICKER_UP_CHECK,
            S0999_PICK_TO_ABLATION_STAGE_1_END,

            S1000_PICK_TO_ABLATION_STAGE_2_START, // Ablation stage 2 로 가져오기
            S1100_PICKER_1_VACUUM_CHECK,
            S1110_PICKER_1_BLOW_OFF_CHECK,
            S1120_PICKER_1_BLOW_OFF,
            S1200_PICKER_1_PICKER_DOWN,
            S1210_PICKER_1_PICKER_DOWN_CHECK,
            S1300_PICKER_1_VACUUM_ON,
            S1310_PICKER_1_VACUUM_ON_CHECK,
            S1320_PICKER_1_VACUUM_CHECK,
            S1330_ABLATION_STAGE_2_1_BLOW_CHECK,
            S1400_PICKER_1_PICKER_UP,
            S1410_PICKER_1_PICKER_UP_CHECK,
            S1999_PICK_TO_ABLATION_STAGE_2_END,

            S2000_PLACE_TO_AOI_STAGE_START, // Aoi Stage 로 내리기
            S2100_ULD_HANDLER_2_POSITION_CHECK,
            S2110_PICKER_1_VACUUM_CHECK,
            S2200_PICKER_1_DOWN,
            S2210_PICKER_1_DOWN_CHECK,
            S2300_AOI_STAGE_1_VACUUM_CHECK,
            S2400_PICKER_1_VACUUM_OFF,
            S2410_PICKER_1_VACUUM_OFF_CHECK,
            S2420_PICKER_1_BLOW_ON,
            S2430_PICKER_1_BLOW_ON_CHECK,
            S2500_PICKER_1_UP,
            S2510_PICKER_1_UP_CHECK,
            S2600_PICKER_1_BLOW_OFF,
            S2610_PICKER_1_BLOW_OFF_CHECK,
            S2999_PLACE_TO_AOI_STAGE_END
        }

        /// <summary>
        /// Same layout and implicit numbering as En_ULD_Handler_2_Picker_1, but driving picker 2's
        /// down output, vacuum and blow valves, and paired with the second vacuum pair of each
        /// stage.
        /// </summary>
        public enum En_ULD_Handler_2_Picker_2
        {
            S0000_WAIT = 0, // ready

            S0100_PICK_TO_ABLATION_STAGE_1_START, // Ablation stage 1 로 가져오기
            S0200_PICKER_2_VACUUM_CHECK,
            S0210_PICKER_2_BLOW_OFF_CHECK,
            S0220_PICKER_2_BLOW_OFF,
            S0300_PICKER_2_PICKER_DOWN,
            S0310_PICKER_2_PICKER_DOWN_CHECK,
            S0400_PICKER_2_VACUUM_ON,
            S0410_PICKER_2_VACUUM_ON_CHECK,
            S0420_PICKER_2_VACUUM_CHECK,
            S0430_ABLATION_STAGE_1_2_BLOW_CHECK,
            S0500_PICKER_2_PICKER_UP,
            S0510_PICKER_2_PICKER_UP_CHECK,
            S0999_PICK_TO_ABLATION_STAGE_1_END,


            S1000_PICK_TO_ABLATION_STAGE_2_START, // Ablation stage 2 로 가져오기
            S1100_PICKER_2_VACUUM_CHECK,
            S1110_PICKER_2_BLOW_OFF_CHECK,
            S1120_PICKER_2_BLOW_OFF,
            S1200_PICKER_2_PICKER_DOWN,
            S1210_PICKER_2_PICKER_DOWN_CHECK,
            S1300_PICKER_2_VACUUM_ON,
            S1310_PICKER_2_VACUUM_ON_CHECK,
            S1320_PICKER_2_VACUUM_CHECK,
            S1330_ABLATION_STAGE_2_2_BLOW_CHECK,
            S1400_PICKER_2_PICKER_UP,
            S1410_PICKER_2_PICKER_UP_CHECK,
            S1999_PICK_TO_ABLATION_STAGE_2_END,

            S2000_PLACE_TO_AOI_STAGE_START, // Aoi Stage 로 내리기
            S2100_ULD_HANDLER_2_POSITION_CHECK,
            S2110_PICKER_2_VACUUM_CHECK,
            S2200_PICKER_2_DOWN,
            S2210_PICKER_2_DOWN_CHECK,
            S2300_AOI_STAGE_2_VACUUM_CHECK,
            S2400_PICKER_2_VACUUM_OFF,
            S2410_PICKER_2_VACUUM_OFF_CHECK,
            S2420_PICKER_2_BLOW_ON,
            S2430_PICKER_2_BLOW_ON_CHECK,
            S2500_PICKER_2_UP,
            S2510_PICKER_2_UP_CHECK,
            S2600_PICKER_2_BLOW_OFF,
            S2610_PICKER_2_BLOW_OFF_CHECK,
            S2999_PLACE_TO_AOI_STAGE_END
        }

        /// <summary>
        /// Shared equipment root. Through it this class reaches the motor board, the IO manager,
        /// the parameter store sm, the settings, and the other stage modules whose state it reads
        /// and writes.
        /// </summary>
        private Equipment _equip;

        /// <summary>
        /// X axis of the handler, fetched once in the constructor from the board's motor table. The
        /// get-only property cannot be reassigned afterwards.
        /// </summary>
        public Axis ULD_Handler_2_X
        {
            get;
        }

        /// <summary>
        /// Y axis of the handler, fetched the same way as the X axis and equally fixed after
        /// construction.
        /// </summary>
        public Axis ULD_Handler_2_Y
        {
            get;
        }

        /// <summary>
        /// True only when both axes report homed; either axis unhomed makes the whole property
        /// false.
        /// </summary>
        public bool is_Homed
        {
            get => ULD_Handler_2_X.IsHomed && ULD_Handler_2_Y.IsHomed;
        }

        /// <summary>
        /// Ready to pick means the move sequence is idle and neither picker's vacuum sensor is on,
        /// so a panel still held by either picker blocks a new pick. Example: WAIT with vacuum 1 on
        /// and vacuum 2 off gives false; WAIT with both off gives true.
        /// </summary>
        public bool is_Pick_Enable
        {
            get
            {
                if (ULD_Handler_2_Seq != En_ULD_Handler_2_Move.S0000_WAIT) return false;
                else if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check()) return false;
                else return true;
            }
        }

        /// <summary>
        /// Ready to place means the move sequence is idle and at least one vacuum sensor is on.
        /// Example: WAIT with only vacuum 2 on gives true; WAIT with both off gives false. Outside
        /// WAIT both this property and is_Pick_Enable are false.
        /// </summary>
        public bool is_Place_Enable
        {
            get
            {
                if (ULD_Handler_2_Seq != En_ULD_Handler_2_Move.S0000_WAIT) return false;
                else if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check()) return false;
                else return true;
            }
        }

        /// <summary>
        /// Current step of the axis move sequence. No method of this class assigns a START member
        /// to this field, so it stays at WAIT until one is written to it. From that START,
        /// Seq_Logic walks it through the routine, then through the stay routine, and back to WAIT.
        /// </summary>
        public En_ULD_Handler_2_Move ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0000_WAIT;
        /// <summary>
        /// Current step of picker 1's sequence. The move sequence sets it to a START member at its
        /// PLACE_START steps, and the picker sequence's own END step returns it to WAIT.
        /// </summary>
        public En_ULD_Handler_2_Picker_1 ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0000_WAIT;
        /// <summary>
        /// Current step of picker 2's sequence, started and finished in the same way as picker 1's
        /// field.
        /// </summary>
        public En_ULD_Handler_2_Picker_2 ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0000_WAIT;

        private DateTime Move_Check = new DateTime();
        /// <summary>
        /// Time stamp taken when picker 1 is ready to lift, that is, when the stage's blow is seen
        /// on or the picker's own blow is confirmed. The following UP step holds until
        /// Picker_Up_Wait_Time seconds have passed since this stamp.
        /// </summary>
        private DateTime Picker_1_Check = new DateTime();
        /// <summary>
        /// Lift-delay time stamp for picker 2, set and used in the same way as Picker_1_Check.
        /// </summary>
        private DateTime Picker_2_Check = new DateTime();
        /// <summary>
        /// Lift delay in seconds, compared with TimeSpan.TotalSeconds, so 0.3 means 300 ms. Both
        /// pickers share this value in every routine that lifts after a blow.
        /// </summary>
        private double Picker_Up_Wait_Time = 0.3;

        /// <summary>
        /// Keeps the equipment reference and fetches both axes from Board_Control.Motors by their
        /// MotorAxis keys. The axes stay fixed for the life of the object.
        /// </summary>
        public ULD_Handler_2(Equipment _equip)
        {
            this._equip = _equip;
            ULD_Handler_2_X = _equip.Board_Control.Motors[MotorAxis.ULD_HANDLER_2_X];
            ULD_Handler_2_Y = _equip.Board_Control.Motors[MotorAxis.ULD_HANDLER_2_Y];
        }

        /// <summary>
        /// Puts all three sequences back at S0000_WAIT in one call. It only assigns the fields:
        /// valve outputs and axes are left as they are, so a picker that was down or a vacuum that
        /// was on stays that way afterwards.
        /// </summary>
        public void Init_Seq()
        {
            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0000_WAIT;
            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0000_WAIT;
            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0000_WAIT;
        }

        /// <summary>
        /// One polling pass. Each method switches on its own state field and acts only on states of
        /// its own routine. Order matters because a step that writes a new state can be acted on
        /// later in the same pass. For example, S0400 sets picker 1 to S0100, and
        /// Seq_Picker_1_Pick_To_Ablation_Stage_1 then moves it to S0200 before the pass ends.
        /// Likewise S0999 sets S3000, and Seq_Move_To_Stay advances that to S3100 in the same pass.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Pick_To_Ablation_Stage_1();
            Seq_Pick_To_Ablation_Stage_2();
            Seq_Place_To_Aoi_Stage();
            Seq_Move_To_Stay();
            Seq_Picker_1_Pick_To_Ablation_Stage_1();
            Seq_Picker_1_Pick_To_Ablation_Stage_2();
            Seq_Picker_1_Place_To_AOI_Stage();
            Seq_Picker_2_Pick_To_Ablation_Stage_1();
            Seq_Picker_2_Pick_To_Ablation_Stage_2();
            Seq_Picker_2_Place_To_AOI_Stage();
        }

        /// <summary>
        /// Move routine for taking panels off ablation stage 1. Each case either advances when its
        /// condition holds or leaves the state unchanged, so an unmet condition is simply checked
        /// again on the next pass; no step here has a time limit.
        /// </summary>
        public void Seq_Pick_To_Ablation_Stage_1()
        {
            switch (ULD_Handler_2_Seq)
            {
                case En_ULD_Handler_2_Move.S0100_PICK_TO_ABLATION_STAGE_1_START:
                    {
                        // The START step only advances, so every routine spends at least one step
                        // here before any check is made.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0200_ULD_HANDLER_2_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Move.S0200_ULD_HANDLER_2_VACUUM_CHECK:
                    {
                        // Both pickers must be empty before the handler goes to the stage; while
                        // either vacuum sensor is on, the sequence stays here.
                        if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0210_ABLATION_STAGE_1_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0210_ABLATION_STAGE_1_POSITION_CHECK:
                    {
                        // Waits for ablation stage 1 to report its Y axis at the unload position,
                        // as read through that module's own check.
                        if (_equip.process.ablation_stage_1.Get_Is_Position_Y_1_Unload())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0220_ABLATION_STAGE_1_VACUUM_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0220_ABLATION_STAGE_1_VACUUM_CHECK:
                    {
                        // Passes if either pair of stage vacuum sensors is fully on, the 1_1/1_2
                        // pair or the 2_1/2_2 pair. Because && binds tighter than ||, one sensor
                        // of a pair is not enough. Example: 1_1 on, 1_2 off, 2_1 on and 2_2 on
                        // passes through the second pair; 1_1 on and 2_1 on alone does not.
                        if ((_equip.process.ablation_stage_1.Get_Vacuum_1_1_Check() 
                            && _equip.process.ablation_stage_1.Get_Vacuum_1_2_Check())
                            || _equip.process.ablation_stage_1.Get_Vacuum_2_1_Check()
                            && _equip.process.ablation_stage_1.Get_Vacuum_2_2_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0230_ULD_HANDLER_2_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0230_ULD_HANDLER_2_1_UP_CHECK:
                    {
                        // Both pickers must be up before any axis move. Up means the down output
                        // is off and the up sensor is on. If the output is still on, the UP step
                        // clears it. If the output is off but the sensor has not yet reported up,
                        // neither branch matches and the step waits.
                        if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0250_ULD_HANDLER_2_2_UP_CHECK;
                        }
                        else if (Get_Picker_1_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0240_ULD_HANDLER_2_1_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0240_ULD_HANDLER_2_1_UP:
                    {
                        // Clears picker 1's down output and returns to the check step, so the up
                        // sensor is confirmed before moving on. If Set_Output returns false, this
                        // step runs again on the next pass.
                        if (Set_Picker_1_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0230_ULD_HANDLER_2_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0250_ULD_HANDLER_2_2_UP_CHECK:
                    {
                        // Same up check for picker 2. Only after both pickers pass does the X axis
                        // get its move command.
                        if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0300_ULD_HANDLER_2_MOVE_X_ABLATION_STAGE_1;
                        }
                        else if (Get_Picker_2_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0260_ULD_HANDLER_2_2_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0260_ULD_HANDLER_2_2_UP:
                    {
                        // Clears picker 2's down output and goes back to S0250 to confirm the up
                        // sensor.
                        if (Set_Picker_2_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0250_ULD_HANDLER_2_2_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0300_ULD_HANDLER_2_MOVE_X_ABLATION_STAGE_1:
                    {
                        // X moves first and Y follows. Move_X_Ablation_Stage_1_Position is called
                        // on each pass until it returns true, and it re-reads the position and
                        // velocity parameters each time.
                        if (Move_X_Ablation_Stage_1_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0310_ULD_HANDLER_2_MOVE_Y_ABLATION_STAGE_1;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0310_ULD_HANDLER_2_MOVE_Y_ABLATION_STAGE_1:
                    {
                        // Y is commanded only after the X command has returned true. This call is
                        // repeated in the same way until it succeeds.
                        if (Move_Y_Ablation_Stage_1_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0320_ULD_HANDLER_2_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0320_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // A true result from the move commands is not treated as arrival. This
                        // step compares both actual positions with their parameters within
                        // Inposition_Offset before any picker starts.
                        if (Get_Is_Position_X_Ablation_1() && Get_Is_Position_Y_Ablation_1())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0400_ULD_HANDLER_2_PLACE_START;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0400_ULD_HANDLER_2_PLACE_START:
                    {
                        // Starts only the picker whose stage pair is held by vacuum, as read again
                        // at this moment: picker 1 goes with the 1_x pair and picker 2 with the
                        // 2_x pair. If neither pair is on now, no picker starts, and the wait step
                        // passes at once with both pickers still in WAIT.
                        if (_equip.process.ablation_stage_1.Get_Vacuum_1_1_Check() && _equip.process.ablation_stage_1.Get_Vacuum_1_2_Check()) ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0100_PICK_TO_ABLATION_STAGE_1_START;
                        if (_equip.process.ablation_stage_1.Get_Vacuum_2_1_Check() && _equip.process.ablation_stage_1.Get_Vacuum_2_2_Check()) ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0100_PICK_TO_ABLATION_STAGE_1_START;
                        // Advances without waiting; the picker sequences just started run in their
                        // own methods later in the same Seq_Logic pass.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0410_ULD_HANDLER_2_PLACE_WAIT;
                    }
                    break;

                case En_ULD_Handler_2_Move.S0410_ULD_HANDLER_2_PLACE_WAIT:
                    {
                        // Keeps the axes where they are until both picker sequences are back at
                        // WAIT, so no axis command is issued while a picker routine is still
                        // running.
                        if (ULD_Handler_2_Picker_1_Seq == En_ULD_Handler_2_Picker_1.S0000_WAIT && ULD_Handler_2_Picker_2_Seq == En_ULD_Handler_2_Picker_2.S0000_WAIT)
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0420_ULD_HANDLER_2_DATA_SET;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S0420_ULD_HANDLER_2_DATA_SET:
                    {
                        // Moves the panel records from the stage slots to the handler slots, one
                        // move for each picker whose vacuum sensor is on now. A picker that picked
                        // nothing leaves its stage record where it is.
                        if (Get_Vacuum_1_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.Ablation_1_1, Panel_Info_Names.ULD_Handler_2_1);
                        if (Get_Vacuum_2_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.Ablation_1_2, Panel_Info_Names.ULD_Handler_2_2);
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0999_PICK_TO_ABLATION_STAGE_1_END;
                    }
                    break;

                case En_ULD_Handler_2_Move.S0999_PICK_TO_ABLATION_STAGE_1_END:
                    {
                        // Every pick ends by parking. The stay routine checks both pickers are up
                        // again and moves back before returning to WAIT.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3000_MOVE_TO_STAY_START;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same flow as Seq_Pick_To_Ablation_Stage_1, but for ablation stage 2. It uses stage 2's
        /// Y_2 unload position, the 3_x and 4_x vacuum pairs, the stage-2 axis parameters, and the
        /// Ablation_2_x panel records.
        /// </summary>
        public void Seq_Pick_To_Ablation_Stage_2()
        {
            switch (ULD_Handler_2_Seq)
            {
                case En_ULD_Handler_2_Move.S1000_PICK_TO_ABLATION_STAGE_2_START:
                    {
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1100_ULD_HANDLER_2_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Move.S1100_ULD_HANDLER_2_VACUUM_CHECK:
                    {
                        // Both pickers must be empty before the handler approaches ablation stage
                        // 2.
                        if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1110_ABLATION_STAGE_2_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1110_ABLATION_STAGE_2_POSITION_CHECK:
                    {
                        // Waits for ablation stage 2 to report its Y axis at its unload position.
                        if (_equip.process.ablation_stage_2.Get_Is_Position_Y_2_Unload())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1120_ABLATION_STAGE_2_VACUUM_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1120_ABLATION_STAGE_2_VACUUM_CHECK:
                    {
                        // Either the 3_1/3_2 pair or the 4_1/4_2 pair must be fully on. Example:
                        // 3_1 on, 3_2 on and the 4_x pair off passes; 3_1 on and 4_2 on alone does
                        // not.
                        if ((_equip.process.ablation_stage_2.Get_Vacuum_3_1_Check()
                            && _equip.process.ablation_stage_2.Get_Vacuum_3_2_Check())
                            || _equip.process.ablation_stage_2.Get_Vacuum_4_1_Check()
                            && _equip.process.ablation_stage_2.Get_Vacuum_4_2_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1130_ULD_HANDLER_2_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1130_ULD_HANDLER_2_1_UP_CHECK:
                    {
                        // Same up rule as S0230: output off with up sensor on moves to picker 2's
                        // check, output on goes to the UP step, and output off without the up
                        // sensor waits here.
                        if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1150_ULD_HANDLER_2_2_UP_CHECK;
                        }
                        else if (Get_Picker_1_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1140_ULD_HANDLER_2_1_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1140_ULD_HANDLER_2_1_UP:
                    {
                        // Clears picker 1's down output, then rechecks at S1130.
                        if (Set_Picker_1_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1130_ULD_HANDLER_2_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1150_ULD_HANDLER_2_2_UP_CHECK:
                    {
                        // Picker 2 up check; passing it lets the X axis move toward stage 2.
                        if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1200_ULD_HANDLER_2_MOVE_X_ABLATION_STAGE_2;
                        }
                        else if (Get_Picker_2_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1160_ULD_HANDLER_2_2_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1160_ULD_HANDLER_2_2_UP:
                    {
                        // Clears picker 2's down output, then rechecks at S1150.
                        if (Set_Picker_2_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1150_ULD_HANDLER_2_2_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1200_ULD_HANDLER_2_MOVE_X_ABLATION_STAGE_2:
                    {
                        // X is commanded first and retried on each pass until the call returns
                        // true.
                        if (Move_X_Ablation_Stage_2_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1210_ULD_HANDLER_2_MOVE_Y_ABLATION_STAGE_2;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1210_ULD_HANDLER_2_MOVE_Y_ABLATION_STAGE_2:
                    {
                        // Y follows only after the X command has been accepted.
                        if (Move_Y_Ablation_Stage_2_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1220_ULD_HANDLER_2_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1220_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // Confirms both actual positions against the stage-2 parameters before
                        // starting the pickers.
                        if (Get_Is_Position_X_Ablation_2() && Get_Is_Position_Y_Ablation_2())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1300_ULD_HANDLER_2_PLACE_START;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1300_ULD_HANDLER_2_PLACE_START:
                    {
                        // Picker 1 serves the 3_x pair and picker 2 the 4_x pair. Each one starts
                        // at S1000 only if its pair is fully on at this moment.
                        if (_equip.process.ablation_stage_2.Get_Vacuum_3_1_Check() && _equip.process.ablation_stage_2.Get_Vacuum_3_2_Check()) ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1000_PICK_TO_ABLATION_STAGE_2_START;
                        if (_equip.process.ablation_stage_2.Get_Vacuum_4_1_Check() && _equip.process.ablation_stage_2.Get_Vacuum_4_2_Check()) ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1000_PICK_TO_ABLATION_STAGE_2_START;
                        // Moves on at once; the started picker sequences advance later in this
                        // same pass.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1310_ULD_HANDLER_2_PLACE_WAIT;
                    }
                    break;

                case En_ULD_Handler_2_Move.S1310_ULD_HANDLER_2_PLACE_WAIT:
                    {
                        // Waits until both picker sequences have returned to WAIT.
                        if (ULD_Handler_2_Picker_1_Seq == En_ULD_Handler_2_Picker_1.S0000_WAIT && ULD_Handler_2_Picker_2_Seq == En_ULD_Handler_2_Picker_2.S0000_WAIT)
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1320_ULD_HANDLER_2_DATA_SET;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S1320_ULD_HANDLER_2_DATA_SET:
                    {
                        // Panel records follow the vacuum sensors: Ablation_2_1 moves to
                        // ULD_Handler_2_1 if picker 1 holds a panel, and Ablation_2_2 moves to
                        // ULD_Handler_2_2 if picker 2 does.
                        if (Get_Vacuum_1_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.Ablation_2_1, Panel_Info_Names.ULD_Handler_2_1);
                        if (Get_Vacuum_2_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.Ablation_2_2, Panel_Info_Names.ULD_Handler_2_2);
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S1999_PICK_TO_ABLATION_STAGE_2_END;
                    }
                    break;

                case En_ULD_Handler_2_Move.S1999_PICK_TO_ABLATION_STAGE_2_END:
                    {
                        // Ends like the stage-1 routine, by starting the stay routine.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3000_MOVE_TO_STAY_START;
                    }
                    break;
            }
        }

        /// <summary>
        /// Move routine for setting held panels down on the AOI stage. Before moving, it checks the
        /// neighbouring modules: handler 1 must be parked, the reverse stage must be in a set pose,
        /// and the AOI stage must be empty.
        /// </summary>
        public void Seq_Place_To_Aoi_Stage()
        {
            switch (ULD_Handler_2_Seq)
            {
                case En_ULD_Handler_2_Move.S2000_PLACE_TO_AOI_STAGE_START:
                    {
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2100_ULD_HANDLER_2_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Move.S2100_ULD_HANDLER_2_VACUUM_CHECK:
                    {
                        // The opposite of the pick routines: at least one picker must hold a
                        // panel. With both vacuum sensors off, the sequence waits here.
                        if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2100_ULD_HANDLER_1_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2100_ULD_HANDLER_1_POSITION_CHECK:
                    {
                        // Waits until ULD handler 1 reports both of its axes at its own stay
                        // position.
                        if (_equip.unloader.uld_handler_1.Get_Is_Position_X_Stay()
                            && _equip.unloader.uld_handler_1.Get_Is_Position_Y_Stay())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2110_ULD_REVERSE_STAGE_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2110_ULD_REVERSE_STAGE_POSITION_CHECK:
                    {
                        // All four reverse stage conditions must hold at once: Z1 and Z2 down, and
                        // R1 and R2 at 180 degrees. Any one of them failing keeps the sequence
                        // here.
                        if (_equip.after.reverse_stage.Get_Is_Position_Z_1_Down()
                            && _equip.after.reverse_stage.Get_Is_Position_R_1_Deg_180()
                            && _equip.after.reverse_stage.Get_Is_Position_Z_2_Down()
                            && _equip.after.reverse_stage.Get_Is_Position_R_2_Deg_180())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2120_AOI_STAGE_VACUUM_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2120_AOI_STAGE_VACUUM_CHECK:
                    {
                        // Both AOI stage vacuum sensors must be off, so neither AOI slot holds a
                        // panel before placing.
                        if (!_equip.after.aoi_stage.Get_Vacuum_1_Check() && !_equip.after.aoi_stage.Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2130_ULD_HANDLER_2_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2130_ULD_HANDLER_2_1_UP_CHECK:
                    {
                        // Same up check as in the pick routines. A picker that is down is lifted
                        // before the axes move over the AOI stage.
                        if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2150_ULD_HANDLER_2_2_UP_CHECK;
                        }
                        else if(Get_Picker_1_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2140_ULD_HANDLER_2_1_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2140_ULD_HANDLER_2_1_UP:
                    {
                        // Clears picker 1's down output and returns to S2130 to confirm the up
                        // sensor.
                        if (Set_Picker_1_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2130_ULD_HANDLER_2_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2150_ULD_HANDLER_2_2_UP_CHECK:
                    {
                        // Picker 2 up check; passing it lets X move toward the AOI stage.
                        if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2200_ULD_HANDLER_2_MOVE_X_AOI_STAGE;
                        }
                        else if (Get_Picker_2_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2160_ULD_HANDLER_2_2_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2160_ULD_HANDLER_2_2_UP:
                    {
                        // Clears picker 2's down output and returns to S2150.
                        if (Set_Picker_2_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2150_ULD_HANDLER_2_2_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2200_ULD_HANDLER_2_MOVE_X_AOI_STAGE:
                    {
                        // X is commanded to the AOI parameters first, retried on each pass until
                        // accepted.
                        if (Move_X_AOI_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2210_ULD_HANDLER_2_MOVE_Y_AOI_STAGE;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2210_ULD_HANDLER_2_MOVE_Y_AOI_STAGE:
                    {
                        // Y follows once the X command has returned true.
                        if (Move_Y_AOI_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2220_ULD_HANDLER_2_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2220_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // Confirms both axes at the AOI parameters within Inposition_Offset.
                        if (Get_Is_Position_X_AOI() && Get_Is_Position_Y_AOI())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2300_AOI_STAGE_PLACE_START;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2300_AOI_STAGE_PLACE_START:
                    {
                        // Unlike the pick routines, here the handler's own vacuum sensors decide
                        // which picker starts, so a picker holding nothing is not started.
                        // Example: with only vacuum 2 on, picker 2 goes to S2000 and picker 1
                        // stays in WAIT.
                        if (Get_Vacuum_1_Check()) ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2000_PLACE_TO_AOI_STAGE_START;
                        if (Get_Vacuum_2_Check()) ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2000_PLACE_TO_AOI_STAGE_START;
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2310_AOI_STAGE_PLACE_WAIT;
                    }
                    break;

                case En_ULD_Handler_2_Move.S2310_AOI_STAGE_PLACE_WAIT:
                    {
                        // Waits until both picker sequences are back at WAIT.
                        if (ULD_Handler_2_Picker_1_Seq == En_ULD_Handler_2_Picker_1.S0000_WAIT && ULD_Handler_2_Picker_2_Seq == En_ULD_Handler_2_Picker_2.S0000_WAIT)
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2320_AOI_STAGE_DATA_SET;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S2320_AOI_STAGE_DATA_SET:
                    {
                        // Records move to the AOI slots only where the AOI stage now senses
                        // vacuum. A slot that did not take its panel leaves the record on the
                        // handler slot.
                        if (_equip.after.aoi_stage.Get_Vacuum_1_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.ULD_Handler_2_1, Panel_Info_Names.AOI_Stage_1);
                        if (_equip.after.aoi_stage.Get_Vacuum_2_Check()) Panel_Info_Manager.Instance.Move_Panel_Info(Panel_Info_Names.ULD_Handler_2_2, Panel_Info_Names.AOI_Stage_2);
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S2999_PLACE_TO_AOI_STATE_END;
                    }
                    break;

                case En_ULD_Handler_2_Move.S2999_PLACE_TO_AOI_STATE_END:
                    {
                        // Ends by starting the stay routine.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3000_MOVE_TO_STAY_START;
                    }
                    break;
            }
        }

        /// <summary>
        /// Park routine, entered from the end step of each of the other three routines. It lifts
        /// both pickers, moves X and then Y to the stay parameters, confirms arrival, and then
        /// returns the move sequence to WAIT.
        /// </summary>
        public void Seq_Move_To_Stay()
        {
            switch (ULD_Handler_2_Seq)
            {
                case En_ULD_Handler_2_Move.S3000_MOVE_TO_STAY_START:
                    {
                        // Advances straight to the up checks, so parking never starts with a
                        // picker down.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3100_ULD_HANDLER_2_1_UP_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Move.S3100_ULD_HANDLER_2_1_UP_CHECK:
                    {
                        // Picker 1 up check, with the same three outcomes as in the other
                        // routines: proceed, lift, or wait.
                        if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3120_ULD_HANDLER_2_2_UP_CHECK;
                        }
                        else if (Get_Picker_1_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3110_ULD_HANDLER_2_1_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S3110_ULD_HANDLER_2_1_UP:
                    {
                        // Clears picker 1's down output and returns to S3100.
                        if (Set_Picker_1_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3100_ULD_HANDLER_2_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S3120_ULD_HANDLER_2_2_UP_CHECK:
                    {
                        // Picker 2 up check; passing it lets the X stay move begin.
                        if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3200_ULD_HANDLER_2_MOVE_X_STAY;
                        }
                        else if (Get_Picker_2_Down_Check())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3130_ULD_HANDLER_2_2_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S3130_ULD_HANDLER_2_2_UP:
                    {
                        // Clears picker 2's down output and returns to S3120.
                        if (Set_Picker_2_Down(false))
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3120_ULD_HANDLER_2_2_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S3200_ULD_HANDLER_2_MOVE_X_STAY:
                    {
                        // X moves to the stay position first, retried on each pass until the call
                        // returns true.
                        if (Move_X_Stay_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3210_ULD_HANDLER_2_MOVE_Y_STAY;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S3210_ULD_HANDLER_2_MOVE_Y_STAY:
                    {
                        // Y stay move is commanded after X has been accepted.
                        if (Move_Y_Stay_Position())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3220_ULD_HANDLER_2_POSITION_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S3220_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // The sequence only returns to idle when both axes read the stay position
                        // within Inposition_Offset.
                        if (Get_Is_Position_X_Stay() && Get_Is_Position_Y_Stay())
                        {
                            ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S3999_MOVE_TO_STAY_END;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Move.S3999_MOVE_TO_STAY_END:
                    {
                        // Back at WAIT, is_Pick_Enable or is_Place_Enable can become true again,
                        // depending on the vacuum sensors.
                        ULD_Handler_2_Seq = En_ULD_Handler_2_Move.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Picker 1 pick from ablation stage 1. It clears the blow, goes down, turns vacuum on,
        /// starts the stage's release sequence, waits for the stage's blow, then lifts after
        /// Picker_Up_Wait_Time.
        /// </summary>
        public void Seq_Picker_1_Pick_To_Ablation_Stage_1()
        {
            switch (ULD_Handler_2_Picker_1_Seq)
            {
                case En_ULD_Handler_2_Picker_1.S0100_PICK_TO_ABLATION_STAGE_1_START:
                    {
                        // START only advances, as in the move routines.
                        ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0200_PICKER_1_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0200_PICKER_1_VACUUM_CHECK:
                    {
                        // Picker 1 must not already sense vacuum. If it does, the sequence waits
                        // here and never lowers onto a held panel.
                        if (!Get_Vacuum_1_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK:
                    {
                        // The blow must be off before the picker goes down. If the blow output is
                        // on, S0220 clears it and control returns here to check again.
                        if (!Get_Blow_1_On_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0300_PICKER_1_PICKER_DOWN;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0220_PICKER_1_BLOW_OFF;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0220_PICKER_1_BLOW_OFF:
                    {
                        // Returns to the check step only after Set_Output accepts the change;
                        // otherwise it retries on the next pass.
                        if (Set_Blow_1_On(false))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0300_PICKER_1_PICKER_DOWN:
                    {
                        // Sets the down output; a false return repeats this step on the next pass.
                        if (Set_Picker_1_Down(true))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0310_PICKER_1_PICKER_DOWN_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0310_PICKER_1_PICKER_DOWN_CHECK:
                    {
                        // Three outcomes: output on and down sensor on proceeds; output on but
                        // sensor not yet on waits in the empty branch; output off sends the
                        // sequence back to S0300 to issue the command again.
                        if (Get_Picker_1_Down_Check() && Get_Picker_1_Down_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0400_PICKER_1_VACUUM_ON;
                        }
                        else if (Get_Picker_1_Down_Check() && !Get_Picker_1_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0300_PICKER_1_PICKER_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0400_PICKER_1_VACUUM_ON:
                    {
                        // Turns the vacuum solenoid output on; a false return repeats this step.
                        if (Set_Vacuum_1_On(true))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0410_PICKER_1_VACUUM_ON_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0410_PICKER_1_VACUUM_ON_CHECK:
                    {
                        // Reads back the vacuum output, not the vacuum sensor. If the output is
                        // off, S0400 sets it again.
                        if (Get_Vacuum_1_On_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0420_PICKER_1_VACUUM_CHECK;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0400_PICKER_1_VACUUM_ON;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0420_PICKER_1_VACUUM_CHECK:
                    {
                        // Waits for the vacuum sensor to confirm a hold. It then starts ablation
                        // stage 1's picker 1 sequence at S1000_PLACE_TO_ULD_HANDLER_2_START so the
                        // stage lets go of the panel.
                        if (Get_Vacuum_1_Check())
                        {
                            _equip.process.ablation_stage_1.Ablation_Stage_1_Picker_1_Seq = Ablation_Stage_1.En_Ablation_Stage_1_Picker_1.S1000_PLACE_TO_ULD_HANDLER_2_START;
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0430_ABLATION_STAGE_1_1_BLOW_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0430_ABLATION_STAGE_1_1_BLOW_CHECK:
                    {
                        // Both stage-1 blow checks, 1_1 and 1_2, must report on. The time stamp
                        // taken here starts the lift delay.
                        if (_equip.process.ablation_stage_1.Get_Blow_1_1_On_Check() && _equip.process.ablation_stage_1.Get_Blow_1_2_On_Check())
                        {
                            Picker_1_Check = DateTime.Now;
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0500_PICKER_1_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0500_PICKER_1_PICKER_UP:
                    {
                        // This return leaves only this method, so Seq_Logic still runs the
                        // remaining sequences. Example: stamped at t, a pass at t+0.1 s returns
                        // early, while a pass at t+0.3 s or later clears the down output.
                        if ((DateTime.Now - Picker_1_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                        if (Set_Picker_1_Down(false))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0510_PICKER_1_PICKER_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0510_PICKER_1_PICKER_UP_CHECK:
                    {
                        // Up confirmation. If the down output is still on, the UP step runs again,
                        // and since the delay has already passed it acts at once. Output off
                        // without the up sensor waits here.
                        if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0999_PICK_TO_ABLATION_STAGE_1_END;
                        }
                        else if (Get_Picker_1_Down_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0500_PICKER_1_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S0999_PICK_TO_ABLATION_STAGE_1_END:
                    {
                        // Back to WAIT, which the move sequence's PLACE_WAIT step is polling for.
                        ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same steps as Seq_Picker_1_Pick_To_Ablation_Stage_1, but the hand-off starts ablation
        /// stage 2's picker 1 sequence, and the blow checks read stage 2's 3_1 and 3_2 signals.
        /// </summary>
        public void Seq_Picker_1_Pick_To_Ablation_Stage_2()
        {
            switch (ULD_Handler_2_Picker_1_Seq)
            {
                case En_ULD_Handler_2_Picker_1.S1000_PICK_TO_ABLATION_STAGE_2_START:
                    {
                        ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1100_PICKER_1_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1100_PICKER_1_VACUUM_CHECK:
                    {
                        // Picker 1 must be empty before going down onto stage 2.
                        if (!Get_Vacuum_1_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1110_PICKER_1_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1110_PICKER_1_BLOW_OFF_CHECK:
                    {
                        // Blow off is required before going down; if it is on, S1120 clears it and
                        // control returns here.
                        if (!Get_Blow_1_On_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1200_PICKER_1_PICKER_DOWN;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1120_PICKER_1_BLOW_OFF;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1120_PICKER_1_BLOW_OFF:
                    {
                        // Advances back to the check only once the blow-off command is accepted.
                        if (Set_Blow_1_On(false))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1110_PICKER_1_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1200_PICKER_1_PICKER_DOWN:
                    {
                        // Issues the down command; a false return repeats this step.
                        if (Set_Picker_1_Down(true))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1210_PICKER_1_PICKER_DOWN_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1210_PICKER_1_PICKER_DOWN_CHECK:
                    {
                        // Proceeds on output and sensor both on, waits while only the output is
                        // on, and reissues the command if the output reads off.
                        if (Get_Picker_1_Down_Check() && Get_Picker_1_Down_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1300_PICKER_1_VACUUM_ON;
                        }
                        else if (Get_Picker_1_Down_Check() && !Get_Picker_1_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1200_PICKER_1_PICKER_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1300_PICKER_1_VACUUM_ON:
                    {
                        // Vacuum solenoid on; retried until Set_Output returns true.
                        if (Set_Vacuum_1_On(true))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1310_PICKER_1_VACUUM_ON_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1310_PICKER_1_VACUUM_ON_CHECK:
                    {
                        // Output read-back; if it is off, the ON step is issued again.
                        if (Get_Vacuum_1_On_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1320_PICKER_1_VACUUM_CHECK;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1300_PICKER_1_VACUUM_ON;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1320_PICKER_1_VACUUM_CHECK:
                    {
                        // A confirmed vacuum hold is what triggers the stage-side release.
                        if (Get_Vacuum_1_Check())
                        {
                            // Starts ablation stage 2's picker 1 release sequence at its S1000
                            // step.
                            _equip.process.ablation_stage_2.Ablation_Stage_2_Picker_1_Seq = Ablation_Stage_2.En_Ablation_Stage_2_Picker_1.S1000_PLACE_TO_ULD_HANDLER_2_START;
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1330_ABLATION_STAGE_2_1_BLOW_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1330_ABLATION_STAGE_2_1_BLOW_CHECK:
                    {
                        // Stage-2 blow checks 3_1 and 3_2 must both be on. The stamp taken here
                        // starts the 0.3 s lift delay.
                        if (_equip.process.ablation_stage_2.Get_Blow_3_1_On_Check() && _equip.process.ablation_stage_2.Get_Blow_3_2_On_Check())
                        {
                            Picker_1_Check = DateTime.Now;
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1400_PICKER_1_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1400_PICKER_1_PICKER_UP:
                    {
                        // Delay gate; an early pass returns from this method only.
                        if ((DateTime.Now - Picker_1_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                        if (Set_Picker_1_Down(false))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1410_PICKER_1_PICKER_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1410_PICKER_1_PICKER_UP_CHECK:
                    {
                        // Up confirmation, with the same branches as S0510.
                        if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1999_PICK_TO_ABLATION_STAGE_2_END;
                        }
                        else if (Get_Picker_1_Down_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S1400_PICKER_1_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S1999_PICK_TO_ABLATION_STAGE_2_END:
                    {
                        // Back to WAIT for the move sequence's S1310 step.
                        ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Picker 1 place onto the AOI stage. It goes down with vacuum held and starts the AOI
        /// stage's pick so the stage takes the panel. After the AOI vacuum is seen, it releases
        /// with vacuum off and blow on, lifts after the delay, and finally turns the blow off.
        /// </summary>
        public void Seq_Picker_1_Place_To_AOI_Stage()
        {
            switch (ULD_Handler_2_Picker_1_Seq)
            {
                case En_ULD_Handler_2_Picker_1.S2000_PLACE_TO_AOI_STAGE_START:
                    {
                        // START only advances.
                        ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2100_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2100_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // The picker goes down only with both axes at the AOI position.
                        // The move sequence checks this too; it is read again here because this
                        // sequence can be started on its own.
                        if (Get_Is_Position_X_AOI() && Get_Is_Position_Y_AOI())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2110_PICKER_1_VACUUM_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2110_PICKER_1_VACUUM_CHECK:
                    {
                        // Picker 1 must still sense vacuum. If the panel is no longer held, the
                        // sequence waits here and does not lower.
                        if (Get_Vacuum_1_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2200_PICKER_1_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2200_PICKER_1_DOWN:
                    {
                        // Down command; a false return repeats this step.
                        if (Set_Picker_1_Down(true))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2210_PICKER_1_DOWN_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2210_PICKER_1_DOWN_CHECK:
                    {
                        // Once down is confirmed, this starts AOI stage picker 1 at
                        // S0100_PICK_TO_ULD_HANDLER_2_START. The wait branch and the reissue
                        // branch work as in the pick routines.
                        if (Get_Picker_1_Down_Check() && Get_Picker_1_Down_Sensor_Check())
                        {
                            _equip.after.aoi_stage.AOI_Stage_Picker_1_Seq = AOI_Stage.En_AOI_Stage_Picker_1.S0100_PICK_TO_ULD_HANDLER_2_START;
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2300_AOI_STAGE_1_VACUUM_CHECK;
                        }
                        else if (Get_Picker_1_Down_Check() && !Get_Picker_1_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2200_PICKER_1_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2300_AOI_STAGE_1_VACUUM_CHECK:
                    {
                        // AOI slot 1's vacuum sensor must come on before picker 1 lets go, so
                        // either the picker or the stage has vacuum on the panel at every step.
                        if (_equip.after.aoi_stage.Get_Vacuum_1_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2400_PICKER_1_VACUUM_OFF;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2400_PICKER_1_VACUUM_OFF:
                    {
                        // Turns picker 1's vacuum solenoid off; retried until Set_Output returns
                        // true.
                        if (Set_Vacuum_1_On(false))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2410_PICKER_1_VACUUM_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2410_PICKER_1_VACUUM_OFF_CHECK:
                    {
                        // Reads back the vacuum output. Unlike the ON check, there is no branch
                        // that reissues the command; while the output still reads on, the step
                        // waits.
                        if (!Get_Vacuum_1_On_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2420_PICKER_1_BLOW_ON;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2420_PICKER_1_BLOW_ON:
                    {
                        // Turns the blow on to push the panel free of the picker.
                        if (Set_Blow_1_On(true))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2430_PICKER_1_BLOW_ON_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2430_PICKER_1_BLOW_ON_CHECK:
                    {
                        // The blow output read-back starts the lift delay, so the picker stays
                        // down with the blow on for at least 0.3 s.
                        if (Get_Blow_1_On_Check())
                        {
                            Picker_1_Check = DateTime.Now;
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2500_PICKER_1_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2500_PICKER_1_UP:
                    {
                        // Delay gate; an early pass returns from this method only, and the other
                        // sequences keep running.
                        if ((DateTime.Now - Picker_1_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                        if (Set_Picker_1_Down(false))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2510_PICKER_1_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2510_PICKER_1_UP_CHECK:
                    {
                        // After the picker is up, control goes on to turning the blow off. If the
                        // output still reads down, the UP step is repeated.
                        if (!Get_Picker_1_Down_Check() && Get_Picker_1_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2600_PICKER_1_BLOW_OFF;
                        }
                        else if (Get_Picker_1_Down_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2500_PICKER_1_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2600_PICKER_1_BLOW_OFF:
                    {
                        // Blow-off command; retried until accepted.
                        if (Set_Blow_1_On(false))
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2610_PICKER_1_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2610_PICKER_1_BLOW_OFF_CHECK:
                    {
                        // The blow is confirmed off before END, so the next pick starts with the
                        // blow already off.
                        if (!Get_Blow_1_On_Check())
                        {
                            ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S2999_PLACE_TO_AOI_STAGE_END;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_1.S2999_PLACE_TO_AOI_STAGE_END:
                    {
                        // Back to WAIT for the move sequence's S2310 step.
                        ULD_Handler_2_Picker_1_Seq = En_ULD_Handler_2_Picker_1.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Picker 2 pick from ablation stage 1. It uses vacuum 2 and blow 2, starts stage 1's
        /// picker 2 release sequence, and waits on stage 1's 2_1 and 2_2 blow checks.
        /// </summary>
        public void Seq_Picker_2_Pick_To_Ablation_Stage_1()
        {
            switch (ULD_Handler_2_Picker_2_Seq)
            {
                case En_ULD_Handler_2_Picker_2.S0100_PICK_TO_ABLATION_STAGE_1_START:
                    {
                        ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0200_PICKER_2_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0200_PICKER_2_VACUUM_CHECK:
                    {
                        // Picker 2 must not already sense vacuum.
                        if (!Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK:
                    {
                        // Blow 2 must be off before going down; if it is on, S0220 clears it and
                        // control returns here.
                        if (!Get_Blow_2_On_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0300_PICKER_2_PICKER_DOWN;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0220_PICKER_2_BLOW_OFF;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0220_PICKER_2_BLOW_OFF:
                    {
                        // Returns to the blow check once the off command is accepted.
                        if (Set_Blow_2_On(false))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0300_PICKER_2_PICKER_DOWN:
                    {
                        // Down command for picker 2; a false return repeats this step.
                        if (Set_Picker_2_Down(true))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0310_PICKER_2_PICKER_DOWN_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0310_PICKER_2_PICKER_DOWN_CHECK:
                    {
                        // Proceeds on output and down sensor both on, waits while only the output
                        // is on, and otherwise reissues the down command.
                        if (Get_Picker_2_Down_Check() && Get_Picker_2_Down_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0400_PICKER_2_VACUUM_ON;
                        }
                        else if (Get_Picker_2_Down_Check() && !Get_Picker_2_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0300_PICKER_2_PICKER_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0400_PICKER_2_VACUUM_ON:
                    {
                        // Vacuum 2 solenoid on; retried until accepted.
                        if (Set_Vacuum_2_On(true))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0410_PICKER_2_VACUUM_ON_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0410_PICKER_2_VACUUM_ON_CHECK:
                    {
                        // Reads back the vacuum 2 output; if it is off, S0400 sets it again.
                        if (Get_Vacuum_2_On_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0420_PICKER_2_VACUUM_CHECK;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0400_PICKER_2_VACUUM_ON;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0420_PICKER_2_VACUUM_CHECK:
                    {
                        // A confirmed vacuum 2 hold lets the stage release its side.
                        if (Get_Vacuum_2_Check())
                        {
                            // Starts ablation stage 1's picker 2 release sequence at
                            // S1000_PLACE_TO_ULD_HANDLER_2_START.
                            _equip.process.ablation_stage_1.Ablation_Stage_1_Picker_2_Seq = Ablation_Stage_1.En_Ablation_Stage_1_Picker_2.S1000_PLACE_TO_ULD_HANDLER_2_START;
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0430_ABLATION_STAGE_1_2_BLOW_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0430_ABLATION_STAGE_1_2_BLOW_CHECK:
                    {
                        // Stage-1 blow checks 2_1 and 2_2 must both be on. The stamp here starts
                        // picker 2's lift delay.
                        if (_equip.process.ablation_stage_1.Get_Blow_2_1_On_Check() && _equip.process.ablation_stage_1.Get_Blow_2_2_On_Check())
                        {
                            Picker_2_Check = DateTime.Now;
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0500_PICKER_2_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0500_PICKER_2_PICKER_UP:
                    {
                        // Delay gate on Picker_2_Check; an early pass returns from this method
                        // only.
                        if ((DateTime.Now - Picker_2_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                        if (Set_Picker_2_Down(false))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0510_PICKER_2_PICKER_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0510_PICKER_2_PICKER_UP_CHECK:
                    {
                        // Up confirmation; an output still reading down repeats the UP step.
                        if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0999_PICK_TO_ABLATION_STAGE_1_END;
                        }
                        else if (Get_Picker_2_Down_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0500_PICKER_2_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S0999_PICK_TO_ABLATION_STAGE_1_END:
                    {
                        // Back to WAIT, polled by the move sequence's S0410 step.
                        ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Picker 2 pick from ablation stage 2. It starts stage 2's picker 2 release sequence and
        /// waits on stage 2's 4_1 and 4_2 blow checks.
        /// </summary>
        public void Seq_Picker_2_Pick_To_Ablation_Stage_2()
        {
            switch (ULD_Handler_2_Picker_2_Seq)
            {
                case En_ULD_Handler_2_Picker_2.S1000_PICK_TO_ABLATION_STAGE_2_START:
                    {
                        ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1100_PICKER_2_VACUUM_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1100_PICKER_2_VACUUM_CHECK:
                    {
                        // Picker 2 must be empty before going down onto stage 2.
                        if (!Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1110_PICKER_2_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1110_PICKER_2_BLOW_OFF_CHECK:
                    {
                        // Blow 2 must be off first; if it is on, S1120 clears it and control
                        // returns here.
                        if (!Get_Blow_2_On_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1200_PICKER_2_PICKER_DOWN;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1120_PICKER_2_BLOW_OFF;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1120_PICKER_2_BLOW_OFF:
                    {
                        // Back to the blow check once the off command is accepted.
                        if (Set_Blow_2_On(false))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1110_PICKER_2_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1200_PICKER_2_PICKER_DOWN:
                    {
                        // Down command; a false return repeats this step.
                        if (Set_Picker_2_Down(true))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1210_PICKER_2_PICKER_DOWN_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1210_PICKER_2_PICKER_DOWN_CHECK:
                    {
                        // Same three outcomes as the other down checks: proceed, wait, or reissue.
                        if (Get_Picker_2_Down_Check() && Get_Picker_2_Down_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1300_PICKER_2_VACUUM_ON;
                        }
                        else if (Get_Picker_2_Down_Check() && !Get_Picker_2_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1200_PICKER_2_PICKER_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1300_PICKER_2_VACUUM_ON:
                    {
                        // Vacuum 2 on; retried until accepted.
                        if (Set_Vacuum_2_On(true))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1310_PICKER_2_VACUUM_ON_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1310_PICKER_2_VACUUM_ON_CHECK:
                    {
                        // Output read-back; if it is off, the ON step is issued again.
                        if (Get_Vacuum_2_On_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1320_PICKER_2_VACUUM_CHECK;
                        }
                        else
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1300_PICKER_2_VACUUM_ON;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1320_PICKER_2_VACUUM_CHECK:
                    {
                        // A confirmed vacuum hold triggers the stage-side release.
                        if (Get_Vacuum_2_Check())
                        {
                            // Starts ablation stage 2's picker 2 release sequence at its S1000
                            // step.
                            _equip.process.ablation_stage_2.Ablation_Stage_2_Picker_2_Seq = Ablation_Stage_2.En_Ablation_Stage_2_Picker_2.S1000_PLACE_TO_ULD_HANDLER_2_START;
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1330_ABLATION_STAGE_2_2_BLOW_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1330_ABLATION_STAGE_2_2_BLOW_CHECK:
                    {
                        // Stage-2 blow checks 4_1 and 4_2 must both be on before the lift delay
                        // starts.
                        if (_equip.process.ablation_stage_2.Get_Blow_4_1_On_Check() && _equip.process.ablation_stage_2.Get_Blow_4_2_On_Check())
                        {
                            Picker_2_Check = DateTime.Now;
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1400_PICKER_2_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1400_PICKER_2_PICKER_UP:
                    {
                        // Delay gate; an early pass returns from this method only.
                        if ((DateTime.Now - Picker_2_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                        if (Set_Picker_2_Down(false))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1410_PICKER_2_PICKER_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1410_PICKER_2_PICKER_UP_CHECK:
                    {
                        // Up confirmation, with the same branches as the other UP_CHECK steps.
                        if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1999_PICK_TO_ABLATION_STAGE_2_END;
                        }
                        else if (Get_Picker_2_Down_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S1400_PICKER_2_PICKER_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S1999_PICK_TO_ABLATION_STAGE_2_END:
                    {
                        // Back to WAIT for the move sequence's S1310 step.
                        ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Picker 2 place onto the AOI stage. It follows Seq_Picker_1_Place_To_AOI_Stage with
        /// vacuum 2, blow 2, AOI slot 2, and AOI stage picker 2's sequence.
        /// </summary>
        public void Seq_Picker_2_Place_To_AOI_Stage()
        {
            switch (ULD_Handler_2_Picker_2_Seq)
            {
                case En_ULD_Handler_2_Picker_2.S2000_PLACE_TO_AOI_STAGE_START:
                    {
                        // START only advances.
                        ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2100_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2100_ULD_HANDLER_2_POSITION_CHECK:
                    {
                        // Both axes must be at the AOI position before picker 2 goes down.
                        if (Get_Is_Position_X_AOI() && Get_Is_Position_Y_AOI())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2110_PICKER_2_VACUUM_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2110_PICKER_2_VACUUM_CHECK:
                    {
                        // Picker 2 must still sense vacuum before it goes down.
                        if (Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2200_PICKER_2_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2200_PICKER_2_DOWN:
                    {
                        // Down command; a false return repeats this step.
                        if (Set_Picker_2_Down(true))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2210_PICKER_2_DOWN_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2210_PICKER_2_DOWN_CHECK:
                    {
                        // Once down is confirmed, this starts AOI stage picker 2 at
                        // S0100_PICK_TO_ULD_HANDLER_2_START; otherwise the step waits or reissues
                        // the command.
                        if (Get_Picker_2_Down_Check() && Get_Picker_2_Down_Sensor_Check())
                        {
                            _equip.after.aoi_stage.AOI_Stage_Picker_2_Seq = AOI_Stage.En_AOI_Stage_Picker_2.S0100_PICK_TO_ULD_HANDLER_2_START;
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2300_AOI_STAGE_2_VACUUM_CHECK;
                        }
                        else if (Get_Picker_2_Down_Check() && !Get_Picker_2_Down_Sensor_Check())
                        {
                        }
                        else
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2200_PICKER_2_DOWN;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2300_AOI_STAGE_2_VACUUM_CHECK:
                    {
                        // AOI slot 2's vacuum sensor must come on before picker 2 releases.
                        if (_equip.after.aoi_stage.Get_Vacuum_2_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2400_PICKER_2_VACUUM_OFF;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2400_PICKER_2_VACUUM_OFF:
                    {
                        // Vacuum 2 off; retried until accepted.
                        if (Set_Vacuum_2_On(false))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2410_PICKER_2_VACUUM_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2410_PICKER_2_VACUUM_OFF_CHECK:
                    {
                        // Waits for the vacuum 2 output to read off; there is no reissue branch
                        // here.
                        if (!Get_Vacuum_2_On_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2420_PICKER_2_BLOW_ON;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2420_PICKER_2_BLOW_ON:
                    {
                        // Blow 2 on to push the panel free.
                        if (Set_Blow_2_On(true))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2430_PICKER_2_BLOW_ON_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2430_PICKER_2_BLOW_ON_CHECK:
                    {
                        // The blow read-back starts the lift delay.
                        if (Get_Blow_2_On_Check())
                        {
                            Picker_2_Check = DateTime.Now;
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2500_PICKER_2_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2500_PICKER_2_UP:
                    {
                        // Delay gate; an early pass returns from this method only.
                        if ((DateTime.Now - Picker_2_Check).TotalSeconds < Picker_Up_Wait_Time) return;
                        if (Set_Picker_2_Down(false))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2510_PICKER_2_UP_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2510_PICKER_2_UP_CHECK:
                    {
                        // After the picker is up, control goes on to blow off; an output still
                        // reading down repeats the UP step.
                        if (!Get_Picker_2_Down_Check() && Get_Picker_2_Up_Sensor_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2600_PICKER_2_BLOW_OFF;
                        }
                        else if (Get_Picker_2_Down_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2500_PICKER_2_UP;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2600_PICKER_2_BLOW_OFF:
                    {
                        // Blow 2 off; retried until accepted.
                        if (Set_Blow_2_On(false))
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2610_PICKER_2_BLOW_OFF_CHECK;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2610_PICKER_2_BLOW_OFF_CHECK:
                    {
                        // The blow is confirmed off before END, so the next pick starts with it
                        // off.
                        if (!Get_Blow_2_On_Check())
                        {
                            ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S2999_PLACE_TO_AOI_STAGE_END;
                        }
                    }
                    break;

                case En_ULD_Handler_2_Picker_2.S2999_PLACE_TO_AOI_STAGE_END:
                    {
                        // Back to WAIT for the move sequence's S2310 step.
                        ULD_Handler_2_Picker_2_Seq = En_ULD_Handler_2_Picker_2.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the record stored under ULD_Handler_2_1, the slot that the pick routines fill
        /// for picker 1, passing 0 as the second argument.
        /// </summary>
        public Panel_Info Get_Panel_Info_1()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Handler_2_1, 0);
        }
        /// <summary>
        /// Returns the record under ULD_Handler_2_2, picker 2's slot.
        /// </summary>
        public Panel_Info Get_Panel_Info_2()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.ULD_Handler_2_2, 0);
        }

        /// <summary>
        /// Reads the X actual position from sm and parses its text form. double.Parse uses the
        /// current culture and throws if the text is not a number.
        /// </summary>
        public double Get_Current_Position_X()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            return current_Position;
        }

        /// <summary>
        /// Y counterpart of Get_Current_Position_X, parsed the same way.
        /// </summary>
        public double Get_Current_Position_Y()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            return current_Position;
        }

        /// <summary>
        /// Compares the actual X position with the stay parameter. Example: actual 100.02,
        /// parameter 100.00 and Inposition_Offset 0.05 give 0.02 &lt;= 0.05, so true; actual 100.10
        /// gives 0.10, so false.
        /// </summary>
        public bool Get_Is_Position_X_Stay()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Stay_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            // True only when the read value lies within Inposition_Offset of the parameter.
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Same tolerance test for Y against the Y stay parameter; Seq_Move_To_Stay needs this and
        /// the X test true together.
        /// </summary>
        public bool Get_Is_Position_Y_Stay()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// X against the AOI stage parameter; used by the move sequence and by both pickers' AOI
        /// routines before lowering.
        /// </summary>
        public bool Get_Is_Position_X_AOI()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_AOI_Stage_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Y against the AOI stage parameter.
        /// </summary>
        public bool Get_Is_Position_Y_AOI()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_AOI_Stage_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// X against the ablation stage 1 parameter; checked at S0320 before the pickers start.
        /// </summary>
        public bool Get_Is_Position_X_Ablation_1()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_1_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Y against the ablation stage 1 parameter.
        /// </summary>
        public bool Get_Is_Position_Y_Ablation_1()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_1_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// X against the ablation stage 2 parameter; checked at S1220.
        /// </summary>
        public bool Get_Is_Position_X_Ablation_2()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_X_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_2_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Y against the ablation stage 2 parameter.
        /// </summary>
        public bool Get_Is_Position_Y_Ablation_2()
        {
            object data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Handler_2_Y_Actual_Position, out data);
            double current_Position = double.Parse(data.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_2_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            return Math.Abs(current_Position - target_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Returns the configured Y stay parameter from sm; it does not read the axis, despite the
        /// local variable's name.
        /// </summary>
        public double Get_Position_Y_Stay()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Position, out data);
            double current_Position = double.Parse(string.Format("{0}", data));
            return current_Position;
        }

        /// <summary>
        /// Reads back the down output, which is the command and not a sensor. The sequences pair it
        /// with the up and down sensor inputs to decide between waiting and reissuing.
        /// </summary>
        public bool Get_Picker_1_Down_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Handler_2_1_Down);
        }

        /// <summary>
        /// Down sensor input for picker 1; only a true reading here lets the down checks proceed.
        /// </summary>
        public bool Get_Picker_1_Down_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Handler_Picker_2_1_Down_Sensor);
        }

        /// <summary>
        /// Up sensor input for picker 1; every up check needs it true with the down output off.
        /// </summary>
        public bool Get_Picker_1_Up_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Handler_Picker_2_1_Up_Sensor);
        }

        /// <summary>
        /// Vacuum solenoid output state. This differs from Get_Vacuum_1_Check, which reads the
        /// vacuum sensor input.
        /// </summary>
        public bool Get_Vacuum_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Blow solenoid output state for picker 1.
        /// </summary>
        public bool Get_Blow_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Handler_2_1_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Vacuum sensor input for picker 1. This is the signal that every "holds a panel" decision
        /// in this class uses, including is_Pick_Enable, is_Place_Enable and the panel record
        /// moves.
        /// </summary>
        public bool Get_Vacuum_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Cell_Handler_2_1_Vaccum_On_Check);
        }

        /// <summary>
        /// Down output read-back for picker 2.
        /// </summary>
        public bool Get_Picker_2_Down_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Handler_2_2_Down);
        }

        /// <summary>
        /// Down sensor input for picker 2.
        /// </summary>
        public bool Get_Picker_2_Down_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Handler_Picker_2_2_Down_Sensor);
        }

        /// <summary>
        /// Up sensor input for picker 2.
        /// </summary>
        public bool Get_Picker_2_Up_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Handler_Picker_2_2_Up_Sensor);
        }

        /// <summary>
        /// Vacuum solenoid output state for picker 2.
        /// </summary>
        public bool Get_Vacuum_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Blow solenoid output state for picker 2.
        /// </summary>
        public bool Get_Blow_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Cell_Handler_2_2_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Vacuum sensor input for picker 2, the signal that says picker 2 holds a panel.
        /// </summary>
        public bool Get_Vacuum_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Cell_Handler_2_2_Vaccum_On_Check);
        }

        /// <summary>
        /// Reads the stay position and velocity parameters and commands an absolute X move. The
        /// move sequence advances only on a true result; otherwise the same call, with freshly read
        /// parameters, is made on the next pass.
        /// </summary>
        public bool Move_X_Stay_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Stay_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Stay_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_X.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// Y stay move, with the same parameter reads and the same retry behaviour through the
        /// caller.
        /// </summary>
        public bool Move_Y_Stay_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Stay_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_Y.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// X move to the AOI stage position at its own velocity parameter.
        /// </summary>
        public bool Move_X_AOI_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_AOI_Stage_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_AOI_Stage_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_X.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// Y move to the AOI stage position.
        /// </summary>
        public bool Move_Y_AOI_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_AOI_Stage_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_AOI_Stage_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_Y.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// X move to the ablation stage 1 position.
        /// </summary>
        public bool Move_X_Ablation_Stage_1_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_1_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_1_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_X.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// Y move to the ablation stage 1 position.
        /// </summary>
        public bool Move_Y_Ablation_Stage_1_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_1_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_1_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_Y.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// X move to the ablation stage 2 position.
        /// </summary>
        public bool Move_X_Ablation_Stage_2_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_2_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_X_Ablation_Stage_2_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_X.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// Y move to the ablation stage 2 position.
        /// </summary>
        public bool Move_Y_Ablation_Stage_2_Position()
        {
            object data;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_2_Position, out data);
            double target_Position = double.Parse(string.Format("{0}", data));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Handler_2_Y_Ablation_Stage_2_Velocity, out data);
            double target_Velocity = double.Parse(string.Format("{0}", data));

            return ULD_Handler_2_Y.Move_Absolute_Pos(target_Position, target_Velocity);
        }

        /// <summary>
        /// Drives picker 1's down output: true lowers and false raises. Every caller uses the
        /// returned result of Set_Output to decide whether to advance.
        /// </summary>
        public bool Set_Picker_1_Down(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Handler_2_1_Down, onoff);
        }

        /// <summary>
        /// Drives picker 1's vacuum solenoid output; the sequences read it back with
        /// Get_Vacuum_1_On_Check.
        /// </summary>
        public bool Set_Vacuum_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Drives picker 1's blow solenoid output; it is turned off before each pick and after each
        /// place.
        /// </summary>
        public bool Set_Blow_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_1_Blow_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Drives picker 2's down output.
        /// </summary>
        public bool Set_Picker_2_Down(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Handler_2_2_Down, onoff);
        }

        /// <summary>
        /// Drives picker 2's vacuum solenoid output.
        /// </summary>
        public bool Set_Vacuum_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Drives picker 2's blow solenoid output.
        /// </summary>
        public bool Set_Blow_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Cell_Handler_2_2_Blow_On_Sol_Valve, onoff);
        }
    }
}
