/*
 * Runs the second ablation stage as polled state machines over one Y axis and four vacuum and blow
 * valve channels, grouped as pair 3 (3_1, 3_2) and pair 4 (4_1, 4_2). The move sequence takes a
 * loaded stage through several steps in order: pick wait, code-reader position, left and right
 * fine-align positions, scanner, plasma, unload and back to load. Each step advances only when the
 * fine_align, ablation, plasma or uld_handler_2 sequence on the shared Equipment object reaches a
 * matching state. Two picker sequences, one per pair, switch the stage vacuum and blow while the
 * load and unload handlers' pickers go down and up. Seq_Logic must be called repeatedly; a step
 * whose condition fails stays put and is tried again on the next call. Readiness properties expose
 * the sequence fields and vacuum sensors to other units, and helpers read shared-memory positions
 * and drive the I/O.
 */
using TORROZO.SharedMemory.Axis;
using Keyence.AutoID.SDK;
using Navigation;
using SharedModule;
using System;
using System.Data.Common;

namespace TALVIZO
{
    /// <summary>
    /// One instance per stage, holding the Equipment root and the Y axis. All sequencing state
    /// lives in the three public sequence fields. No step in this class enters S0100 of the move
    /// sequence or the S0100 and S1000 start states of the picker sequences, so those states are
    /// entered only by writes from outside this class.
    /// </summary>
    public class Ablation_Stage_2
    {
        /// <summary>
        /// Steps of the stage's main cycle, numbered by phase: S0xxx pick wait and ID read, S1xxx
        /// fine align, S2xxx ablation, S3xxx plasma, S4xxx unload, S5xxx return to load. Every
        /// transition in this class is an explicit assignment, so the path does not depend on the
        /// implicit numeric values.
        /// </summary>
        public enum En_Ablation_Stage_2_Move
        {
            /// <summary>
            /// Idle state. None of the Seq_ methods matches it, so the cycle stays here until the
            /// field is set to S0100 from outside. S5999 returns here at the end of each cycle.
            /// </summary>
            S0000_WAIT = 0,
            /// <summary>
            /// The only state in which is_Pick_Enable can report true.
            /// </summary>
            S0100_ABLATION_2_PICK_WAIT,
            S0110_ABLATION_2_PICK_CHECK,
            S0120_ABLATION_2_PICK_END,
            /// <summary>
            /// Entered from S0120. S0210 then waits on the fine_align sequence before the stage
            /// moves under the reader.
            /// </summary>
            S0200_PANEL_ID_READ_START,
            S0210_BCR_WAIT,
            S0300_ABLATION_STAGE_2_MOVE_TO_BCR,
            S0310_ABLATION_STAGE_2_BCR_POSITION_CHECK,
            S0320_BCR_READ_WAIT,
            S0400_PANEL_ID_READ_END,
            S1000_FINE_ALIGN_START,
            S1100_ABLATION_STAGE_2_MOVE_TO_LEFT_FINE_ALIGN,
            S1110_ABLATION_STAGE_2_POSITION_CHECK,
            S1120_FINE_ALIGN_WAIT,
            S1200_ABLATION_STAGE_2_MOVE_TO_RIGHT_FINE_ALIGN,
            S1210_ABALTION_STAGE_2_POSITION_CHECK,
            S1220_FINE_ALIGN_WAIT,
            S1999_FINE_ALIGN_END,
            /// <summary>
            /// Entered from S1999. The ablation phase starts by waiting for the ablation sequence
            /// rather than moving at once.
            /// </summary>
            S2000_ABLATION_START,
            S2100_ABLATION_WAIT,
            S2110_ABLATION_STAGE_2_MOVE_TO_ABLATION,
            S2120_ABLATION_STAGE_2_POSITION_CHECK,
            S2130_ABLATION_WAIT,
            S2999_ABLATION_END,

            /// <summary>
            /// Entered from S2999. The plasma phase follows the same wait, move, settle and wait
            /// pattern as ablation.
            /// </summary>
            S3000_PLASMA_START,
            S3100_PLASMA_WAIT,
            S3110_ABLATION_STAGE_2_MOVE_TO_PLASMA,
            S3120_ABLATION_STAGE_2_POSITION_CHECK,
            S3130_PLASMA_WAIT,
            S3999_PLASMA_END,

            /// <summary>
            /// Entered from S3999. S4100 decides between unloading and going straight to the load
            /// position.
            /// </summary>
            S4000_PLACE_TO_ULD_HANDLER_2_START,
            S4100_ABLATION_STAGE_2_VACUUM_CHECK,
            S4110_ABLATION_STAGE_2_MOVE_TO_UNLOADING,
            S4120_ABLATION_STAGE_2_POSITION_CHECK,
            /// <summary>
            /// is_Place_Enable reports true only in this state, and only while a pad pair is fully
            /// sensed.
            /// </summary>
            S4200_ULD_HANDLER_2_PLACE_START,
            S4210_ULD_HANDLER_2_PLACE_WAIT,
            S4999_PLACE_TO_ULD_HANDLER_2_END,

            /// <summary>
            /// Reached from S4999, or directly from S4100 when both pairs read empty.
            /// </summary>
            S5000_MOVE_TO_LOADING_START,
            S5100_ABLATION_STAGE_2_MOVE_TO_LOADING,
            S5110_ABLATION_STAGE_2_POSITION_CHECK,
            S5999_MOVE_TO_LOADING_END
        }
        /// <summary>
        /// Steps of the hand-off through pad pair 3. S0xxx steps take a panel from ld_handler_2
        /// picker 1 onto the pads, and S1xxx steps release it to uld_handler_2 picker 1. Each
        /// sub-run starts when its start state is set from outside and ends by returning to
        /// S0000_WAIT.
        /// </summary>
        public enum En_Ablation_Stage_2_Picker_1
        {
            S0000_WAIT = 0,
            S0100_PICK_TO_LD_HANDLER_2_START,
            S0200_ABLATION_STAGE_3_1_BLOW_OFF_CHECK,
            S0210_ABLATION_STAGE_3_1_BLOW_OFF,
            S0220_ABLATION_STAGE_3_2_BLOW_OFF_CHECK,
            S0230_ABLATION_STAGE_3_2_BLOW_OFF,
            S0240_LD_HANDLER_2_POSITION_CHECK,
            S0250_LD_HANDLER_2_1_PICKER_DOWN_CHECK,
            S0300_ABLATION_STAGE_3_1_VACUUM_ON,
            S0310_ABLATION_STAGE_3_1_VACUUM_ON_CHECK,
            S0320_ABLATION_STAGE_3_2_VACUUM_ON,
            S0330_ABLATION_STAGE_3_2_VACUUM_ON_CHECK,
            S0340_ABLATION_STAGE_3_VACUUM_CHECK,
            S0350_LD_HANDLER_2_1_PICKER_UP_CHECK,
            S0999_PICK_TO_LD_HANDLER_2_END,
            S1000_PLACE_TO_ULD_HANDLER_2_START,
            S1100_ABLATION_STAGE_2_POSITION_CHECK,
            S1110_ULD_HANDLER_2_POSITION_CHECK,
            S1120_ULD_HANDLER_2_1_PICKER_DOWN_CHECK,
            S1130_ULD_HANDLER_2_1_VACUUM_CHECK,
            S1200_ABLATION_STAGE_3_1_VACUUM_OFF,
            S1210_ABLATION_STAGE_3_1_VACUUM_OFF_CHECK,
            S1220_ABLATION_STAGE_3_2_VACUUM_OFF,
            S1230_ABLATION_STAGE_3_2_VACUUM_OFF_CHECK,
            S1300_ABLATION_STAGE_3_1_BLOW_ON,
            S1310_ABLATION_STAGE_3_1_BLOW_ON_CHECK,
            S1320_ABLATION_STAGE_3_2_BLOW_ON,
            S1330_ABLATION_STAGE_3_2_BLOW_ON_CHECK,
            S1400_ULD_HANDLER_2_1_PICKER_UP_CHECK,
            S1500_ABLATION_STAGE_3_1_BLOW_OFF,
            S1510_ABLATION_STAGE_3_1_BLOW_OFF_CHECK,
            S1520_ABLATION_STAGE_3_2_BLOW_OFF,
            S1530_ABLATION_STAGE_3_2_BLOW_OFF_CHECK,
            S1999_PLACE_TO_ULD_HANDLER_2_END
        }

        /// <summary>
        /// Mirror of the picker 1 steps for pad pair 4. It works with picker 2 of ld_handler_2 and
        /// uld_handler_2 and with uld_handler_2's vacuum 2 input.
        /// </summary>
        public enum En_Ablation_Stage_2_Picker_2
        {
            S0000_WAIT = 0,
            S0100_PICK_TO_LD_HANDLER_2_START,
            S0200_ABLATION_STAGE_4_1_BLOW_OFF_CHECK,
            S0210_ABLATION_STAGE_4_1_BLOW_OFF,
            S0220_ABLATION_STAGE_4_2_BLOW_OFF_CHECK,
            S0230_ABLATION_STAGE_4_2_BLOW_OFF,
            S0240_LD_HANDLER_2_POSITION_CHECK,
            S0250_LD_HANDLER_2_2_PICKER_DOWN_CHECK,
            S0300_ABLATION_STAGE_4_1_VACUUM_ON,
            S0310_ABLATION_STAGE_4_1_VACUUM_ON_CHECK,
            S0320_ABLATION_STAGE_4_2_VACUUM_ON,
            S0330_ABLATION_STAGE_4_2_VACUUM_ON_CHECK,
            S0340_ABLATION_STAGE_4_VACUUM_CHECK,
            S0350_LD_HANDLER_2_2_PICKER_UP_CHECK,
            S0999_PICK_TO_LD_HANDLER_2_END,
            S1000_PLACE_TO_ULD_HANDLER_2_START,
            S1100_ABLATION_STAGE_2_POSITION_CHECK,
            S1110_ULD_HANDLER_2_POSITION_CHECK,
            S1120_ULD_HANDLER_2_2_PICKER_DOWN_CHECK,
            S1130_ULD_HANDLER_2_2_VACUUM_CHECK,
            S1200_ABLATION_STAGE_4_1_VACUUM_OFF,
            S1210_ABLATION_STAGE_4_1_VACUUM_OFF_CHECK,
            S1220_ABLATION_STAGE_4_2_VACUUM_OFF,
            S1230_ABLATION_STAGE_4_2_VACUUM_OFF_CHECK,
            S1300_ABLATION_STAGE_4_1_BLOW_ON,
            S1310_ABLATION_STAGE_4_1_BLOW_ON_CHECK,
            S1320_ABLATION_STAGE_4_2_BLOW_ON,
            S1330_ABLATION_STAGE_4_2_BLOW_ON_CHECK,
            S1400_ULD_HANDLER_2_2_PICKER_UP_CHECK,
            S1500_ABLATION_STAGE_4_1_BLOW_OFF,
            S1510_ABLATION_STAGE_4_1_BLOW_OFF_CHECK,
            S1520_ABLATION_STAGE_4_2_BLOW_OFF,
            S1530_ABLATION_STAGE_4_2_BLOW_OFF_CHECK,
            S1999_PLACE_TO_ULD_HANDLER_2_END
        }

        /// <summary>
        /// Root object used to reach motors, I/O, shared memory, recipes, settings and the other
        /// units' sequence fields. It is set once in the constructor and is not null-checked in
        /// this class.
        /// </summary>
        private Equipment _equip;

        /// <summary>
        /// Current step of the main cycle. Seq_Logic dispatches on it and the readiness properties
        /// test it. S0110 and S4210 also wait on the two picker fields below before moving on.
        /// </summary>
        public En_Ablation_Stage_2_Move Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0000_WAIT;
        /// <summary>
        /// Step of the pair 3 hand-off. The move sequence blocks at S0110 and S4210 until this
        /// field is back at S0000_WAIT.
        /// </summary>
        public En_Ablation_Stage_2_Picker_1 Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0000_WAIT;
        /// <summary>
        /// Step of the pair 4 hand-off. The move sequence applies the same waits to it as to the
        /// pair 3 field.
        /// </summary>
        public En_Ablation_Stage_2_Picker_2 Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0000_WAIT;

        /// <summary>
        /// Y axis of the stage, taken from Board_Control.Motors in the constructor. Every move in
        /// this class is requested through its Move_Absolute_Pos.
        /// </summary>
        public Axis Ablation_Stage_Y_2 { get; }
        /// <summary>
        /// Reflects the axis' own homed flag. No sequence step in this class checks it before
        /// moving.
        /// </summary>
        public bool is_Homed => Ablation_Stage_Y_2.IsHomed;




        /// <summary>
        /// Reports whether the stage can receive a panel. All four vacuum sensor inputs must read
        /// off and the move sequence must be parked at S0100. For example, if 4_2 still senses a
        /// panel, the property is false even at S0100.
        /// </summary>
        public bool is_Pick_Enable
        {
            get
            {
                // The empty true-branch passes on to the sequence test only when every pad sensor
                // is off. Any sensed pad returns false at once.
                if (Get_Vacuum_3_1_Check() == false && Get_Vacuum_3_2_Check() == false && Get_Vacuum_4_1_Check() == false && Get_Vacuum_4_2_Check() == false)  // 클랩 Stage 상단 흡착 Sensor Check
                {

                }
                else return false;
                // The sequence is tested second. A stage at any other step reports false even when
                // all its pads are empty.
                if (Abaltion_Stage_2_Move_Seq != En_Ablation_Stage_2_Move.S0100_ABLATION_2_PICK_WAIT) return false;

                return true;
            }
        }

        /// <summary>
        /// Reports whether uld_handler_2 may take the panel. The move sequence must be waiting at
        /// S4200 and at least one pad pair must have both sensors on.
        /// </summary>
        public bool is_Place_Enable
        {
            get
            {
                // The sequence is tested first, so the sensors are read only while the stage sits
                // at S4200.
                if (Abaltion_Stage_2_Move_Seq != En_Ablation_Stage_2_Move.S4200_ULD_HANDLER_2_PLACE_START) return false;

                // Returns false when neither pair has both sensors on. Example: 3_1 on, 3_2 off,
                // 4_1 on, 4_2 on makes the pair 3 clause true and the pair 4 clause false. The AND
                // is then false, so the property returns true.
                if ((Get_Vacuum_3_1_Check() == false || Get_Vacuum_3_2_Check() == false) &&
                    (Get_Vacuum_4_1_Check() == false || Get_Vacuum_4_2_Check() == false))  // 클랩 Stage 상단 흡착 Sensor Check
                {
                    return false;
                }

                return true;
            }
        }


        /// <summary>
        /// Returns true unconditionally and reads no sensor or sequence state.
        /// </summary>
        public bool is_Fine_Align_Enable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Reports that the stage is idle with a panel on it. All three sequences must be at
        /// S0000_WAIT and at least one pad pair must be fully sensed, using the same pair test as
        /// is_Place_Enable.
        /// </summary>
        public bool is_Process_Enable
        {
            get
            {
                // Any sequence away from its wait state means work is in progress. These checks
                // return early, before any I/O is read.
                if (Abaltion_Stage_2_Move_Seq != En_Ablation_Stage_2_Move.S0000_WAIT) return false;
                if (Ablation_Stage_2_Picker_1_Seq != En_Ablation_Stage_2_Picker_1.S0000_WAIT) return false;
                if (Ablation_Stage_2_Picker_2_Seq != En_Ablation_Stage_2_Picker_2.S0000_WAIT) return false;


                // An idle stage with no full pair reports false. This is the case after a cycle
                // that found empty pads at S4100 and went straight back to load.
                if ((Get_Vacuum_3_1_Check() == false || Get_Vacuum_3_2_Check() == false) &&
                    (Get_Vacuum_4_1_Check() == false || Get_Vacuum_4_2_Check() == false))  // 클랩 Stage 상단 흡착 Sensor Check
                {
                    return false;
                }

                return true;
            }
        }



        /// <summary>
        /// Keeps the Equipment root and resolves the Y axis once. The sequence fields start at
        /// S0000_WAIT from their initializers.
        /// </summary>
        public Ablation_Stage_2(Equipment _equip)
        {
            this._equip = _equip;
            // The property has no setter, so indexing Motors by MotorAxis.Ablation_Y_2 binds this
            // instance to that axis for its lifetime.
            Ablation_Stage_Y_2 = _equip.Board_Control.Motors[MotorAxis.Ablation_Y_2];
        }

        /// <summary>
        /// Returns all three sequences to S0000_WAIT. Only the state fields change: valve outputs
        /// and any axis motion already requested are left as they are. A reset in the middle of a
        /// hand-off can therefore leave vacuum or blow switched on.
        /// </summary>
        public void Init_Seq()
        {
            Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0000_WAIT;
            Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0000_WAIT;
            Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0000_WAIT;
        }

        /// <summary>
        /// Runs one scan of the whole unit and must be called repeatedly. Each Seq_ method acts
        /// only when its field lies in its own range. One call can still chain several steps,
        /// because later methods see values that earlier methods set in the same call.
        /// </summary>
        public void Seq_Logic()
        {
            // The call order matters. S0120 set here is taken by Seq_Panel_ID_Read in the same
            // call and becomes S0210. In the same way, S0400 becomes S1100, S1999 becomes S2100,
            // S2999 becomes S3100 and S3999 becomes S4100 within one call.
            Seq_Ablation_2_Pick_Wait();
            Seq_Panel_ID_Read();
            // Called before Seq_Fine_Align and the later phases. When Seq_Place_To_ULD_Handler_2
            // sets S5000, the loading run therefore starts only on the next call.
            Seq_Move_To_Loading();
            Seq_Fine_Align();
            Seq_Ablation();
            Seq_Plasma();
            Seq_Place_To_ULD_Handler_2();
            // The picker runs come after the move phases. A picker that returns to S0000_WAIT here
            // is seen by S0110 or S4210 on the next call.
            Seq_Picker_1_Pick_To_LD_Handler_2();
            Seq_Picker_1_Place_To_ULD_Handler_2();
            Seq_Picker_2_Pick_To_LD_Handler_2();
            Seq_Picker_2_Place_To_ULD_Handler_2();
        }

        /// <summary>
        /// Holds the cycle at S0100 until a pad pair is fully sensed. It then waits for both picker
        /// runs to finish before handing over to the panel ID read.
        /// </summary>
        public void Seq_Ablation_2_Pick_Wait() // picker1, 2 -> 스테이지2 흡착
        {
            switch (Abaltion_Stage_2_Move_Seq)
            {
                case En_Ablation_Stage_2_Move.S0100_ABLATION_2_PICK_WAIT:
                    // Either pair alone is enough: 3_1 and 3_2 both on, or 4_1 and 4_2 both on. A
                    // single sensed pad, such as 3_1 without 3_2, keeps the step polling.
                    if ((Get_Vacuum_3_1_Check() == true && Get_Vacuum_3_2_Check() == true) || (Get_Vacuum_4_1_Check() == true && Get_Vacuum_4_2_Check() == true))  // 클랩 Stage 상단 흡착 Sensor Check가 ON이면
                    {

                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0110_ABLATION_2_PICK_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S0110_ABLATION_2_PICK_CHECK:
                    // The picker runs turn the sensors on at S0340, before their handler picker
                    // has risen at S0350. Both picker fields must therefore be idle before the
                    // stage is allowed to move.
                    if (Ablation_Stage_2_Picker_1_Seq == En_Ablation_Stage_2_Picker_1.S0000_WAIT &&
                        Ablation_Stage_2_Picker_2_Seq == En_Ablation_Stage_2_Picker_2.S0000_WAIT)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0120_ABLATION_2_PICK_END;
                    }
                    break;


                // Pass-through step. Seq_Panel_ID_Read acts on the new value within the same
                // Seq_Logic call.
                case En_Ablation_Stage_2_Move.S0120_ABLATION_2_PICK_END:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0200_PANEL_ID_READ_START;
                    break;

            }

        }


        /// <summary>
        /// Positions the stage under the code reader in step with the fine_align sequence. The
        /// stage waits for fine_align to reach its stage-2 position check, then moves and settles.
        /// It then waits for fine_align to fall back to its wait range.
        /// </summary>
        public void Seq_Panel_ID_Read()
        {
            switch (Abaltion_Stage_2_Move_Seq)
            {

                case En_Ablation_Stage_2_Move.S0200_PANEL_ID_READ_START:
                    // A local constant false, so the else branch is always taken. S0400 is reached
                    // only through the reader steps.
                    bool is_Panel_ID_Read_Skip = false;
                    if (is_Panel_ID_Read_Skip == true)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0400_PANEL_ID_READ_END;
                    }
                    else
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0210_BCR_WAIT;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S0210_BCR_WAIT:
                    // Needs fine_align to be in exactly this state at the moment the step is
                    // polled.
                    if (_equip.process.fine_align.Fine_Align_Seq == Fine_Align.En_Fine_Align.S3100_ABLATION_STAGE_2_POSITION_CHECK)
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0300_ABLATION_STAGE_2_MOVE_TO_BCR;
                    break;

                case En_Ablation_Stage_2_Move.S0300_ABLATION_STAGE_2_MOVE_TO_BCR:
                    // Target Y comes from the vision recipe and the speed is fixed at 50.0. A
                    // false return leaves the state unchanged, so the same move is requested again
                    // on the next call.
                    if (Ablation_Stage_Y_2.Move_Absolute_Pos(_equip.Cur_Vision_Info_Recipe.Ablation_MCR_2_Y, 50.0))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0310_ABLATION_STAGE_2_BCR_POSITION_CHECK;
                    break;

                case En_Ablation_Stage_2_Move.S0310_ABLATION_STAGE_2_BCR_POSITION_CHECK:
                    // The actual position must lie within Inposition_Offset of the target. A larger
                    // offset keeps the carrier polling here.
                    if (Ablation_Stage_Y_2.Is_Inposition(_equip.Cur_Vision_Info_Recipe.Ablation_MCR_2_Y, _equip.Setting.Inposition_Offset))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0320_BCR_READ_WAIT;
                    break;

                case En_Ablation_Stage_2_Move.S0320_BCR_READ_WAIT:
                    // Compares enum values by order: any fine_align state declared at or before
                    // S0320_FINE_ALIGN_WAIT ends the wait. This relies on the declaration order of
                    // Fine_Align.En_Fine_Align.
                    if (_equip.process.fine_align.Fine_Align_Seq <= Fine_Align.En_Fine_Align.S0320_FINE_ALIGN_WAIT)
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0400_PANEL_ID_READ_END;
                    break;

                // Pass-through step. Seq_Fine_Align picks up S1000 within the same Seq_Logic call.
                case En_Ablation_Stage_2_Move.S0400_PANEL_ID_READ_END:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1000_FINE_ALIGN_START;
                    break;
            }
        }

        /// <summary>
        /// Takes the stage to the left and then the right fine-align Y from the vision recipe. At
        /// each position it settles within Inposition_Offset and then yields to the fine_align
        /// sequence.
        /// </summary>
        public void Seq_Fine_Align()
        {
            switch (Abaltion_Stage_2_Move_Seq)
            {
                case En_Ablation_Stage_2_Move.S1000_FINE_ALIGN_START:

                    // Local constant false, as in the ID read, so both fine-align positions are
                    // always visited.
                    bool is_Fine_Align_Skip = false;
                    if (is_Fine_Align_Skip == true)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1999_FINE_ALIGN_END;
                    }
                    else
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1100_ABLATION_STAGE_2_MOVE_TO_LEFT_FINE_ALIGN;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S1100_ABLATION_STAGE_2_MOVE_TO_LEFT_FINE_ALIGN:
                    // Left fine-align Y comes from the vision recipe, with the same fixed speed of
                    // 50.0 as the reader move. The move is retried each call until it is accepted.
                    if (Ablation_Stage_Y_2.Move_Absolute_Pos(_equip.Cur_Vision_Info_Recipe.Fine_Align_2_Left_Y, 50.0))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1110_ABLATION_STAGE_2_POSITION_CHECK;
                    break;

                case En_Ablation_Stage_2_Move.S1110_ABLATION_STAGE_2_POSITION_CHECK:
                    // Uses the same Inposition_Offset window as the reader position check.
                    if (Ablation_Stage_Y_2.Is_Inposition(_equip.Cur_Vision_Info_Recipe.Fine_Align_2_Left_Y, _equip.Setting.Inposition_Offset))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1120_FINE_ALIGN_WAIT;
                    break ;

                case En_Ablation_Stage_2_Move.S1120_FINE_ALIGN_WAIT:
                    // Keeps the stage at the left position until fine_align reaches S4320, and
                    // only then starts the move to the right.
                    if (_equip.process.fine_align.Fine_Align_Seq == Fine_Align.En_Fine_Align.S4320_ABLATION_2_POSITION_CHECK)
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1200_ABLATION_STAGE_2_MOVE_TO_RIGHT_FINE_ALIGN;
                    break;

                case En_Ablation_Stage_2_Move.S1200_ABLATION_STAGE_2_MOVE_TO_RIGHT_FINE_ALIGN:
                    // Uses the same fixed speed of 50.0 as the other recipe-driven moves. The move
                    // is retried each call until Move_Absolute_Pos returns true.
                    if (Ablation_Stage_Y_2.Move_Absolute_Pos(_equip.Cur_Vision_Info_Recipe.Fine_Align_2_Right_Y, 50.0))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1210_ABALTION_STAGE_2_POSITION_CHECK;
                    break;

                case En_Ablation_Stage_2_Move.S1210_ABALTION_STAGE_2_POSITION_CHECK:
                    if (Ablation_Stage_Y_2.Is_Inposition(_equip.Cur_Vision_Info_Recipe.Fine_Align_2_Right_Y, _equip.Setting.Inposition_Offset))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1220_FINE_ALIGN_WAIT;
                    break ;

                case En_Ablation_Stage_2_Move.S1220_FINE_ALIGN_WAIT:
                    // Uses the same ordered comparison against S0320_FINE_ALIGN_WAIT as the final
                    // wait of the ID read.
                    if (_equip.process.fine_align.Fine_Align_Seq <= Fine_Align.En_Fine_Align.S0320_FINE_ALIGN_WAIT)
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S1999_FINE_ALIGN_END;
                    break;

                // Pass-through step. Seq_Ablation handles S2000 in the same Seq_Logic call.
                case En_Ablation_Stage_2_Move.S1999_FINE_ALIGN_END:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S2000_ABLATION_START;
                    break;
            }
        }

        /// <summary>
        /// Brings the stage to the scanner Y from the process recipe once the ablation sequence
        /// reaches its stage-2 state. It then waits for that sequence to return to its wait range.
        /// </summary>
        public void Seq_Ablation()
        {

            switch (Abaltion_Stage_2_Move_Seq)
            {
                case En_Ablation_Stage_2_Move.S2000_ABLATION_START:

                    // Local constant false, so the ablation phase is never skipped.
                    bool is_Ablation_Skip = false;
                    if (is_Ablation_Skip == true)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S2999_ABLATION_END;
                    }
                    else
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S2100_ABLATION_WAIT;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S2100_ABLATION_WAIT:
                    // The move starts only on an exact match with the ablation sequence's S2010
                    // state.
                    if (_equip.process.ablation.Ablation_Seq == Ablation.En_Ablation.S2010_ABLATION_STAGE_2_POSITION_CHECK
					)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S2110_ABLATION_STAGE_2_MOVE_TO_ABLATION;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S2110_ABLATION_STAGE_2_MOVE_TO_ABLATION:
                    // The target is Cur_Process_Info_Recipe.Ablation_2_Y_Scanner, not the
                    // parameter-table ablation Y that Move_Y_Ablation_Position reads. The speed is
                    // fixed at 50.0.
                    if (Ablation_Stage_Y_2.Move_Absolute_Pos(_equip.Cur_Process_Info_Recipe.Ablation_2_Y_Scanner,
                                                        50.0))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S2120_ABLATION_STAGE_2_POSITION_CHECK;
                    break;

                case En_Ablation_Stage_2_Move.S2120_ABLATION_STAGE_2_POSITION_CHECK:
                    // Compares Position to the recipe value with ==, with no Inposition_Offset
                    // window. The step advances only when the reported position equals the target
                    // exactly.
                    if (Ablation_Stage_Y_2.Position
                        == _equip.Cur_Process_Info_Recipe.Ablation_2_Y_Scanner)
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S2130_ABLATION_WAIT;
                    break;

                case En_Ablation_Stage_2_Move.S2130_ABLATION_WAIT:
                    // Ordered comparison: any ablation state declared at or before
                    // S1010_ABLATION_WAIT ends the wait.
                    if (_equip.process.ablation.Ablation_Seq <= Ablation.En_Ablation.S1010_ABLATION_WAIT
					)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S2999_ABLATION_END;
                    }
                    break;

                // Pass-through step. Seq_Plasma handles S3000 in the same call.
                case En_Ablation_Stage_2_Move.S2999_ABLATION_END:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S3000_PLASMA_START;
                    break;

            }
        }

        /// <summary>
        /// Follows the same pattern as the ablation phase, keyed to the plasma sequence and to the
        /// process recipe's plasma Y.
        /// </summary>
        public void Seq_Plasma()
        {
            switch (Abaltion_Stage_2_Move_Seq)
            {

                case En_Ablation_Stage_2_Move.S3000_PLASMA_START:

                    // Local constant false, so the plasma phase is never skipped.
                    bool is_Plasma_Skip = false;
                    if (is_Plasma_Skip == true)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S3999_PLASMA_END;
                    }
                    else
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S3100_PLASMA_WAIT;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S3100_PLASMA_WAIT:
                    // The move starts when the plasma sequence reaches its S2010 stage-2 position
                    // check.
                    if (_equip.process.plasma.Plasma_Seq == Plasma.En_Plasma.S2010_ABLATION_STAGE_2_POSITION_CHECK
					)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S3110_ABLATION_STAGE_2_MOVE_TO_PLASMA;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S3110_ABLATION_STAGE_2_MOVE_TO_PLASMA:
                    // The target is the process recipe's Ablation_2_Y_Plasma, at the fixed speed
                    // of 50.0.
                    if (Ablation_Stage_Y_2.Move_Absolute_Pos(_equip.Cur_Process_Info_Recipe.Ablation_2_Y_Plasma,
                                                        50.0))
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S3120_ABLATION_STAGE_2_POSITION_CHECK;
                    break;

                case En_Ablation_Stage_2_Move.S3120_ABLATION_STAGE_2_POSITION_CHECK:
                    // Uses exact equality as in S2120, so no tolerance is applied around
                    // Ablation_2_Y_Plasma.
                    if (Ablation_Stage_Y_2.Position
                        == _equip.Cur_Process_Info_Recipe.Ablation_2_Y_Plasma)
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S3130_PLASMA_WAIT;
                    break;

                case En_Ablation_Stage_2_Move.S3130_PLASMA_WAIT:
                    // Ordered comparison against S1010_PLSMA_WAIT, which relies on the declaration
                    // order of Plasma.En_Plasma.
                    if (_equip.process.plasma.Plasma_Seq <= Plasma.En_Plasma.S1010_PLSMA_WAIT
					)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S3999_PLASMA_END;
                    }
                    break;

                // Pass-through into the unload phase. Seq_Place_To_ULD_Handler_2 takes it in the
                // same call.
                case En_Ablation_Stage_2_Move.S3999_PLASMA_END:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S4000_PLACE_TO_ULD_HANDLER_2_START;
                    break;
            }
        }

        /// <summary>
        /// Sends a loaded stage to the parameter-table unload Y and waits for uld_handler_2 and all
        /// four picker runs. When the stage is empty, it skips straight to the load move.
        /// </summary>
        public void Seq_Place_To_ULD_Handler_2()
        {
            switch (Abaltion_Stage_2_Move_Seq)
            {
                // Pass-through into the vacuum decision.
                case En_Ablation_Stage_2_Move.S4000_PLACE_TO_ULD_HANDLER_2_START:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S4100_ABLATION_STAGE_2_VACUUM_CHECK;
                    break;

                case En_Ablation_Stage_2_Move.S4100_ABLATION_STAGE_2_VACUUM_CHECK:
                    // A fully sensed pair means there is a panel to hand off.
                    if ((Get_Vacuum_3_1_Check() == true && Get_Vacuum_3_2_Check() == true)
                        || (Get_Vacuum_4_1_Check() == true && Get_Vacuum_4_2_Check() == true))
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S4110_ABLATION_STAGE_2_MOVE_TO_UNLOADING;
                    }
                    else
                    {
                        // This branch is reached only when no pair is full, so equal readings
                        // within each pair mean all four pads are off and there is nothing to
                        // unload. A split pair, for example 4_1 on and 4_2 off, matches neither
                        // branch and the step keeps polling.
                        if (Get_Vacuum_3_1_Check() == Get_Vacuum_3_2_Check() && Get_Vacuum_4_1_Check() == Get_Vacuum_4_2_Check())
                        {
                            Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S5000_MOVE_TO_LOADING_START;
                        }
                    }
                    break;

                case En_Ablation_Stage_2_Move.S4110_ABLATION_STAGE_2_MOVE_TO_UNLOADING:
                    // Position and speed come from the shared-memory parameter table through
                    // Move_Y_Unload_Position. A false return is retried on the next call.
                    if (Move_Y_Unload_Position())
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S4120_ABLATION_STAGE_2_POSITION_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S4120_ABLATION_STAGE_2_POSITION_CHECK:
                    // The stage counts as settled when it lies within Inposition_Offset of the
                    // same table value.
                    if (Get_Is_Position_Y_2_Unload())
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S4200_ULD_HANDLER_2_PLACE_START;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S4200_ULD_HANDLER_2_PLACE_START:
                    // Waits for uld_handler_2's main sequence to reach its place wait. While the
                    // stage sits in this step with a full pair, is_Place_Enable reports true.
                    if (_equip.after.uld_handler_2.ULD_Handler_2_Seq == ULD_Handler_2.En_ULD_Handler_2_Move.S1310_ULD_HANDLER_2_PLACE_WAIT)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S4210_ULD_HANDLER_2_PLACE_WAIT;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S4210_ULD_HANDLER_2_PLACE_WAIT:
                    // All four picker runs must be idle: both of uld_handler_2's and both of this
                    // stage's. The picker S1000 start states are set outside this class, so the
                    // step waits here until those runs finish.
                    if (_equip.after.uld_handler_2.ULD_Handler_2_Picker_1_Seq == ULD_Handler_2.En_ULD_Handler_2_Picker_1.S0000_WAIT &&
                        _equip.after.uld_handler_2.ULD_Handler_2_Picker_2_Seq == ULD_Handler_2.En_ULD_Handler_2_Picker_2.S0000_WAIT &&
                        Ablation_Stage_2_Picker_1_Seq == En_Ablation_Stage_2_Picker_1.S0000_WAIT &&
                        Ablation_Stage_2_Picker_2_Seq == En_Ablation_Stage_2_Picker_2.S0000_WAIT)
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S4999_PLACE_TO_ULD_HANDLER_2_END;
                    }
                    break;

                // Seq_Move_To_Loading has already run in this call, so S5000 is handled on the
                // next one.
                case En_Ablation_Stage_2_Move.S4999_PLACE_TO_ULD_HANDLER_2_END:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S5000_MOVE_TO_LOADING_START;
                    break;
            }
        }

        /// <summary>
        /// Returns the stage to the parameter-table load Y and closes the cycle at S0000_WAIT.
        /// </summary>
        public void Seq_Move_To_Loading()
        {
            switch(Abaltion_Stage_2_Move_Seq)
            {
                case En_Ablation_Stage_2_Move.S5000_MOVE_TO_LOADING_START:
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S5100_ABLATION_STAGE_2_MOVE_TO_LOADING;
                    break;

                case En_Ablation_Stage_2_Move.S5100_ABLATION_STAGE_2_MOVE_TO_LOADING:
                    // Load position and velocity are read from shared memory on each attempt, so a
                    // changed parameter takes effect on the next retry.
                    if (Move_Y_Load_Position())
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S5110_ABLATION_STAGE_2_POSITION_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S5110_ABLATION_STAGE_2_POSITION_CHECK:
                    // Settles with the same inclusive Inposition_Offset window, measured against
                    // the parameter-table load Y.
                    if (Get_Is_Position_Y_2_Load())
                    {
                        Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S5999_MOVE_TO_LOADING_END;
                    }
                    break;

                case En_Ablation_Stage_2_Move.S5999_MOVE_TO_LOADING_END:
                    // Back to idle. The next cycle needs the field to be set to S0100 from
                    // outside.
                    Abaltion_Stage_2_Move_Seq = En_Ablation_Stage_2_Move.S0000_WAIT;
                    break;

            }
        }

        /// <summary>
        /// Takes a panel from ld_handler_2 picker 1 onto pad pair 3. It clears any blow and waits
        /// for the handler to be over the stage with its picker down. It then turns on both
        /// vacuums, waits for both sensors and waits for the picker to rise.
        /// </summary>
        public void Seq_Picker_1_Pick_To_LD_Handler_2()
        {
            switch (Ablation_Stage_2_Picker_1_Seq)
            {
                case En_Ablation_Stage_2_Picker_1.S0100_PICK_TO_LD_HANDLER_2_START:
                    // Each step advances at most one state per call. No step in this run times
                    // out, so a sensor that never changes leaves the run waiting.
                    Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0200_ABLATION_STAGE_3_1_BLOW_OFF_CHECK;
                    break;

                case En_Ablation_Stage_2_Picker_1.S0200_ABLATION_STAGE_3_1_BLOW_OFF_CHECK:
                    // Tests the blow valve output to decide whether to send blow-off.
                    if (Get_Blow_3_1_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0220_ABLATION_STAGE_3_2_BLOW_OFF_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0210_ABLATION_STAGE_3_1_BLOW_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0210_ABLATION_STAGE_3_1_BLOW_OFF:
                    // After switching the 3_1 blow off, the run goes straight to the 3_2 check
                    // without reading the 3_1 output again.
                    if (Set_Blow_3_1_On(false))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0220_ABLATION_STAGE_3_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0220_ABLATION_STAGE_3_2_BLOW_OFF_CHECK:
                    // The blow output is read back. If it is already off, the run skips to the
                    // handler position check.
                    if (Get_Blow_3_2_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0240_LD_HANDLER_2_POSITION_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0230_ABLATION_STAGE_3_2_BLOW_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0230_ABLATION_STAGE_3_2_BLOW_OFF:
                    // Unlike 3_1, a successful write loops back to S0220, so the 3_2 output is
                    // read again before moving on.
                    if (Set_Blow_3_2_On(false))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0220_ABLATION_STAGE_3_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0240_LD_HANDLER_2_POSITION_CHECK:
                    // Both handler axes must report the stage-2 position. If either one does not,
                    // the run stays here.
                    if (_equip.before.ld_handler_2.Get_Is_Position_X_Ablation_2() && _equip.before.ld_handler_2.Get_Is_Position_Y_Ablation_2())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0250_LD_HANDLER_2_1_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0250_LD_HANDLER_2_1_PICKER_DOWN_CHECK:
                    // Requires both the down command and the down sensor of ld_handler_2 picker 1.
                    if (_equip.before.ld_handler_2.Get_Picker_1_Down_Check() && _equip.before.ld_handler_2.Get_Picker_1_Down_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0300_ABLATION_STAGE_3_1_VACUUM_ON;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0300_ABLATION_STAGE_3_1_VACUUM_ON:
                    // Vacuum is turned on only after the handler picker is confirmed down.
                    if (Set_Vacuum_3_1_On(true))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0310_ABLATION_STAGE_3_1_VACUUM_ON_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0310_ABLATION_STAGE_3_1_VACUUM_ON_CHECK:
                    // Reads back the valve output, not the sensor. If the output is not on, the
                    // run returns to S0300 and the write is repeated.
                    if (Get_Vacuum_3_1_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0320_ABLATION_STAGE_3_2_VACUUM_ON;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0300_ABLATION_STAGE_3_1_VACUUM_ON;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0320_ABLATION_STAGE_3_2_VACUUM_ON:
                    if (Set_Vacuum_3_2_On(true))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0330_ABLATION_STAGE_3_2_VACUUM_ON_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0330_ABLATION_STAGE_3_2_VACUUM_ON_CHECK:
                    if (Get_Vacuum_3_2_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0340_ABLATION_STAGE_3_VACUUM_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0320_ABLATION_STAGE_3_2_VACUUM_ON;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0340_ABLATION_STAGE_3_VACUUM_CHECK:
                    // Tests the vacuum sensor inputs. Both pads must sense the panel before the
                    // run expects the handler picker to rise.
                    if (Get_Vacuum_3_1_Check() == true && Get_Vacuum_3_2_Check() == true)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0350_LD_HANDLER_2_1_PICKER_UP_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S0350_LD_HANDLER_2_1_PICKER_UP_CHECK:
                    // Up means the down command is off and the up sensor is on. This run only
                    // watches the picker and never commands it.
                    if (!_equip.before.ld_handler_2.Get_Picker_1_Down_Check() && _equip.before.ld_handler_2.Get_Picker_1_Up_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0999_PICK_TO_LD_HANDLER_2_END;
                    }
                    break;

                // Clearing to S0000_WAIT releases S0110 of the move sequence once pair 4 is idle
                // too.
                case En_Ablation_Stage_2_Picker_1.S0999_PICK_TO_LD_HANDLER_2_END:
                    Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Gives the panel on pad pair 3 to uld_handler_2 picker 1. It waits for the stage and
        /// handler positions, the picker down and the handler's vacuum 1. It then turns both stage
        /// vacuums off, blows both pads, waits for the picker to rise and turns the blow off.
        /// </summary>
        public void Seq_Picker_1_Place_To_ULD_Handler_2()
        {
            switch (Ablation_Stage_2_Picker_1_Seq)
            {
                case En_Ablation_Stage_2_Picker_1.S1000_PLACE_TO_ULD_HANDLER_2_START:
                    Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1100_ABLATION_STAGE_2_POSITION_CHECK;
                    break;

                case En_Ablation_Stage_2_Picker_1.S1100_ABLATION_STAGE_2_POSITION_CHECK:
                    // Uses the parameter-table unload Y within Inposition_Offset, the same check as
                    // in S4120.
                    if (Get_Is_Position_Y_2_Unload())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1110_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1110_ULD_HANDLER_2_POSITION_CHECK:
                    // Both uld_handler_2 axes must report the stage-2 position.
                    if (_equip.after.uld_handler_2.Get_Is_Position_X_Ablation_2() && _equip.after.uld_handler_2.Get_Is_Position_Y_Ablation_2())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1120_ULD_HANDLER_2_1_PICKER_DOWN_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1120_ULD_HANDLER_2_1_PICKER_DOWN_CHECK:
                    // Requires both the down command and the down sensor of uld_handler_2 picker
                    // 1.
                    if (_equip.after.uld_handler_2.Get_Picker_1_Down_Check() && _equip.after.uld_handler_2.Get_Picker_1_Down_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1130_ULD_HANDLER_2_1_VACUUM_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1130_ULD_HANDLER_2_1_VACUUM_CHECK:
                    // The stage keeps holding the panel until the handler's vacuum 1 input reads
                    // on. Only then are the stage vacuums released.
                    if (_equip.after.uld_handler_2.Get_Vacuum_1_Check())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1200_ABLATION_STAGE_3_1_VACUUM_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1200_ABLATION_STAGE_3_1_VACUUM_OFF:
                    // Turns vacuum 3_1 off, then 3_2. Each output is read back and written again
                    // until it reads off.
                    if (Set_Vacuum_3_1_On(false))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1210_ABLATION_STAGE_3_1_VACUUM_OFF_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1210_ABLATION_STAGE_3_1_VACUUM_OFF_CHECK:
                    if (Get_Vacuum_3_1_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1220_ABLATION_STAGE_3_2_VACUUM_OFF;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1200_ABLATION_STAGE_3_1_VACUUM_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1220_ABLATION_STAGE_3_2_VACUUM_OFF:
                    if (Set_Vacuum_3_2_On(false))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1230_ABLATION_STAGE_3_2_VACUUM_OFF_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1230_ABLATION_STAGE_3_2_VACUUM_OFF_CHECK:
                    if (Get_Vacuum_3_2_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1300_ABLATION_STAGE_3_1_BLOW_ON;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1220_ABLATION_STAGE_3_2_VACUUM_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1300_ABLATION_STAGE_3_1_BLOW_ON:
                    // Blow starts only after both vacuum outputs read off.
                    if (Set_Blow_3_1_On(true))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1310_ABLATION_STAGE_3_1_BLOW_ON_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1310_ABLATION_STAGE_3_1_BLOW_ON_CHECK:
                    if (Get_Blow_3_1_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1320_ABLATION_STAGE_3_2_BLOW_ON;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1300_ABLATION_STAGE_3_1_BLOW_ON;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1320_ABLATION_STAGE_3_2_BLOW_ON:
                    if (Set_Blow_3_2_On(true))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1330_ABLATION_STAGE_3_2_BLOW_ON_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1330_ABLATION_STAGE_3_2_BLOW_ON_CHECK:
                    if (Get_Blow_3_2_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1400_ULD_HANDLER_2_1_PICKER_UP_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1320_ABLATION_STAGE_3_2_BLOW_ON;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1400_ULD_HANDLER_2_1_PICKER_UP_CHECK:
                    // Blow stays on until uld_handler_2 picker 1 has its down command off and its
                    // up sensor on.
                    if (!_equip.after.uld_handler_2.Get_Picker_1_Down_Check() && _equip.after.uld_handler_2.Get_Picker_1_Up_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1500_ABLATION_STAGE_3_1_BLOW_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1500_ABLATION_STAGE_3_1_BLOW_OFF:
                    // The blow is switched off once the picker is up, first on 3_1 and then on
                    // 3_2.
                    if (Set_Blow_3_1_On(false))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1510_ABLATION_STAGE_3_1_BLOW_OFF_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1510_ABLATION_STAGE_3_1_BLOW_OFF_CHECK:
                    if (Get_Vacuum_3_1_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1520_ABLATION_STAGE_3_2_BLOW_OFF;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1500_ABLATION_STAGE_3_1_BLOW_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1520_ABLATION_STAGE_3_2_BLOW_OFF:
                    if (Set_Blow_3_2_On(false))
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1530_ABLATION_STAGE_3_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_1.S1530_ABLATION_STAGE_3_2_BLOW_OFF_CHECK:
                    if (Get_Vacuum_3_2_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1999_PLACE_TO_ULD_HANDLER_2_END;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S1520_ABLATION_STAGE_3_2_BLOW_OFF;
                    }
                    break;

                // Clearing to S0000_WAIT releases S4210 of the move sequence once the other three
                // picker runs are idle.
                case En_Ablation_Stage_2_Picker_1.S1999_PLACE_TO_ULD_HANDLER_2_END:
                    Ablation_Stage_2_Picker_1_Seq = En_Ablation_Stage_2_Picker_1.S0000_WAIT;
                    break;
            }
        }
        
        /// <summary>
        /// Pair 4 counterpart of the picker 1 pick run. It uses ld_handler_2 picker 2 and the 4_1
        /// and 4_2 valves and sensors.
        /// </summary>
        public void Seq_Picker_2_Pick_To_LD_Handler_2()
        {
            switch (Ablation_Stage_2_Picker_2_Seq)
            {
                case En_Ablation_Stage_2_Picker_2.S0100_PICK_TO_LD_HANDLER_2_START:
                    Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0200_ABLATION_STAGE_4_1_BLOW_OFF_CHECK;
                    break;

                case En_Ablation_Stage_2_Picker_2.S0200_ABLATION_STAGE_4_1_BLOW_OFF_CHECK:
                    // As for pair 3, a 4_1 blow output that is already off skips straight to the
                    // 4_2 check.
                    if (Get_Blow_4_1_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0220_ABLATION_STAGE_4_2_BLOW_OFF_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0210_ABLATION_STAGE_4_1_BLOW_OFF;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_2.S0210_ABLATION_STAGE_4_1_BLOW_OFF:
                    if (Set_Blow_4_1_On(false))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0220_ABLATION_STAGE_4_2_BLOW_OFF_CHECK;
                    }
                    break;

                case En_Ablation_Stage_2_Picker_2.S0220_ABLATION_STAGE_4_2_BLOW_OFF_CHECK:
                    if (Get_Blow_4_2_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0240_LD_HANDLER_2_POSITION_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0230_ABLATION_STAGE_4_2_BLOW_OFF;
                    }
                    break;
                   
                case En_Ablation_Stage_2_Picker_2.S0230_ABLATION_STAGE_4_2_BLOW_OFF:
                    // A successful write returns to S0220 to read the 4_2 output again.
                    if (Set_Blow_4_2_On(false))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0220_ABLATION_STAGE_4_2_BLOW_OFF_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0240_LD_HANDLER_2_POSITION_CHECK:
                    // ld_handler_2 must report both its X and Y stage-2 positions.
                    if (_equip.before.ld_handler_2.Get_Is_Position_X_Ablation_2() && _equip.before.ld_handler_2.Get_Is_Position_Y_Ablation_2())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0250_LD_HANDLER_2_2_PICKER_DOWN_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0250_LD_HANDLER_2_2_PICKER_DOWN_CHECK:
                    if (_equip.before.ld_handler_2.Get_Picker_2_Down_Check() && _equip.before.ld_handler_2.Get_Picker_2_Down_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0300_ABLATION_STAGE_4_1_VACUUM_ON;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0300_ABLATION_STAGE_4_1_VACUUM_ON:
                    if (Set_Vacuum_4_1_On(true))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0310_ABLATION_STAGE_4_1_VACUUM_ON_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0310_ABLATION_STAGE_4_1_VACUUM_ON_CHECK:
                    // Reads back the output. If it is not on, the run rewrites it through S0300.
                    if (Get_Vacuum_4_1_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0320_ABLATION_STAGE_4_2_VACUUM_ON;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0300_ABLATION_STAGE_4_1_VACUUM_ON;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0320_ABLATION_STAGE_4_2_VACUUM_ON:
                    if (Set_Vacuum_4_2_On(true))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0330_ABLATION_STAGE_4_2_VACUUM_ON_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0330_ABLATION_STAGE_4_2_VACUUM_ON_CHECK:
                    if (Get_Vacuum_4_2_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0340_ABLATION_STAGE_4_VACUUM_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0320_ABLATION_STAGE_4_2_VACUUM_ON;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0340_ABLATION_STAGE_4_VACUUM_CHECK:
                    // Both 4_x vacuum sensor inputs must read on before the run waits for the
                    // picker to rise.
                    if (Get_Vacuum_4_1_Check() == true && Get_Vacuum_4_2_Check() == true)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0350_LD_HANDLER_2_2_PICKER_UP_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0350_LD_HANDLER_2_2_PICKER_UP_CHECK:
                    if (!_equip.before.ld_handler_2.Get_Picker_2_Down_Check() && _equip.before.ld_handler_2.Get_Picker_2_Up_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0999_PICK_TO_LD_HANDLER_2_END;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S0999_PICK_TO_LD_HANDLER_2_END:
                    // Returning to S0000_WAIT lets S0110 of the move sequence proceed once pair 3
                    // is idle too.
                    Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0000_WAIT;
                    break;
            }
        }

         
        /// <summary>
        /// Pair 4 counterpart of the picker 1 place run. It uses uld_handler_2 picker 2 and its
        /// vacuum 2 input.
        /// </summary>
        public void Seq_Picker_2_Place_To_ULD_Handler_2()
        {
            switch (Ablation_Stage_2_Picker_2_Seq)
            {
                case En_Ablation_Stage_2_Picker_2.S1000_PLACE_TO_ULD_HANDLER_2_START:
                    Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1100_ABLATION_STAGE_2_POSITION_CHECK;
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1100_ABLATION_STAGE_2_POSITION_CHECK:
                    if (Get_Is_Position_Y_2_Unload())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1110_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1110_ULD_HANDLER_2_POSITION_CHECK:
                    if (_equip.after.uld_handler_2.Get_Is_Position_X_Ablation_2() && _equip.after.uld_handler_2.Get_Is_Position_Y_Ablation_2())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1120_ULD_HANDLER_2_2_PICKER_DOWN_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1120_ULD_HANDLER_2_2_PICKER_DOWN_CHECK:
                    if (_equip.after.uld_handler_2.Get_Picker_2_Down_Check() && _equip.after.uld_handler_2.Get_Picker_2_Down_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1130_ULD_HANDLER_2_2_VACUUM_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1130_ULD_HANDLER_2_2_VACUUM_CHECK:
                    // Stage pair 4 is released only after uld_handler_2's vacuum 2 input reads on.
                    if (_equip.after.uld_handler_2.Get_Vacuum_2_Check())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1200_ABLATION_STAGE_4_1_VACUUM_OFF;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1200_ABLATION_STAGE_4_1_VACUUM_OFF:
                    // Turns vacuum 4_1 off. S1210 reads the output back and rewrites it until it
                    // reads off.
                    if (Set_Vacuum_4_1_On(false))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1210_ABLATION_STAGE_4_1_VACUUM_OFF_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1210_ABLATION_STAGE_4_1_VACUUM_OFF_CHECK:
                    if (Get_Vacuum_4_1_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1220_ABLATION_STAGE_4_2_VACUUM_OFF;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1200_ABLATION_STAGE_4_1_VACUUM_OFF;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1220_ABLATION_STAGE_4_2_VACUUM_OFF:
                    if (Set_Vacuum_4_2_On(false))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1230_ABLATION_STAGE_4_2_VACUUM_OFF_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1230_ABLATION_STAGE_4_2_VACUUM_OFF_CHECK:
                    if (Get_Vacuum_4_2_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1300_ABLATION_STAGE_4_1_BLOW_ON;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1220_ABLATION_STAGE_4_2_VACUUM_OFF;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1300_ABLATION_STAGE_4_1_BLOW_ON:
                    // Switches blow 4_1 on, then 4_2, reading each output back. Blow starts only
                    // after both vacuum outputs read off.
                    if (Set_Blow_4_1_On(true))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1310_ABLATION_STAGE_4_1_BLOW_ON_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1310_ABLATION_STAGE_4_1_BLOW_ON_CHECK:
                    if (Get_Blow_4_1_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1320_ABLATION_STAGE_4_2_BLOW_ON;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1300_ABLATION_STAGE_4_1_BLOW_ON;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1320_ABLATION_STAGE_4_2_BLOW_ON:
                    if (Set_Blow_4_2_On(true))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1330_ABLATION_STAGE_4_2_BLOW_ON_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1330_ABLATION_STAGE_4_2_BLOW_ON_CHECK:
                    if (Get_Blow_4_2_On_Check() == true)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1400_ULD_HANDLER_2_2_PICKER_UP_CHECK;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1320_ABLATION_STAGE_4_2_BLOW_ON;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1400_ULD_HANDLER_2_2_PICKER_UP_CHECK:
                    // Waits, with blow still on, for uld_handler_2 picker 2 to have its down
                    // command off and its up sensor on.
                    if (!_equip.after.uld_handler_2.Get_Picker_2_Down_Check() && _equip.after.uld_handler_2.Get_Picker_2_Up_Sensor_Check())
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1500_ABLATION_STAGE_4_1_BLOW_OFF;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1500_ABLATION_STAGE_4_1_BLOW_OFF:
                    if (Set_Blow_4_1_On(false))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1510_ABLATION_STAGE_4_1_BLOW_OFF_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1510_ABLATION_STAGE_4_1_BLOW_OFF_CHECK:
                    if (Get_Vacuum_4_1_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1520_ABLATION_STAGE_4_2_BLOW_OFF;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1500_ABLATION_STAGE_4_1_BLOW_OFF;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1520_ABLATION_STAGE_4_2_BLOW_OFF:
                    if (Set_Blow_4_2_On(false))
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1530_ABLATION_STAGE_4_2_BLOW_OFF_CHECK;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1530_ABLATION_STAGE_4_2_BLOW_OFF_CHECK:
                    if (Get_Vacuum_4_2_On_Check() == false)
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1999_PLACE_TO_ULD_HANDLER_2_END;
                    }
                    else
                    {
                        Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S1520_ABLATION_STAGE_4_2_BLOW_OFF;
                    }
                    break;
                    
                case En_Ablation_Stage_2_Picker_2.S1999_PLACE_TO_ULD_HANDLER_2_END:
                    // Idle again. S4210 can finish once the other three picker runs are idle.
                    Ablation_Stage_2_Picker_2_Seq = En_Ablation_Stage_2_Picker_2.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Looks up the panel record named Ablation_2_1 at index 0 through
        /// Panel_Info_Manager.Instance. The sequences in this class do not consult it.
        /// </summary>
        public Panel_Info Get_Panel_Info_2_1()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_1, 0);
        }
        
        /// <summary>
        /// Same lookup for the record named Ablation_2_2.
        /// </summary>
        public Panel_Info Get_Panel_Info_2_2()
        {
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.Ablation_2_2, 0);
        }
        
        /// <summary>
        /// Reads the actual Y from shared memory rather than from the Axis object, as a double
        /// parsed from the text of the stored value.
        /// </summary>
        public double Get_Current_Position_Y_2()
        {
            object _value;
      
            _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_2_Actual_Position, out _value);
            // If _value is null, the ToString call throws NullReferenceException. Non-numeric text
            // makes double.Parse throw FormatException, and the parse uses the current culture.
            var posY = double.Parse(_value.ToString());
            return posY;
        }

        /// <summary>
        /// True when the actual Y lies within Inposition_Offset of the stored load Y. String.Format
        /// turns a null parameter into an empty string, which makes double.Parse throw a
        /// FormatException.
        /// </summary>
        public bool Get_Is_Position_Y_2_Load()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_2_Actual_Position, out _value);
            var posY = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Load_Position, out _value);
            var LoadY = double.Parse(String.Format("{0}", _value));

            // The window is inclusive. Example: actual 120.03, load 120.00, offset 0.05 gives a
            // difference of 0.03, so true; at 120.06 the difference of 0.06 exceeds the offset, so
            // false.
            if (Math.Abs(posY - LoadY) <= _equip.Setting.Inposition_Offset)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Same comparison against the stored ablation Y. The sequences above use the recipe
        /// scanner Y instead.
        /// </summary>
        public bool Get_Is_Position_Y_2_Ablation()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_2_Actual_Position, out _value);
            var posY = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Ablation_Position, out _value);
            var AblY = double.Parse(String.Format("{0}", _value));

            // The window is inclusive, as in the load check. Because Math.Abs is never negative, a
            // negative Inposition_Offset would make every position fail.
            if (Math.Abs(posY - AblY) <= _equip.Setting.Inposition_Offset)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Same comparison against the stored plasma Y.
        /// </summary>
        public bool Get_Is_Position_Y_2_Plasma()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_2_Actual_Position, out _value);
            var posY = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Plasma_Position, out _value);
            var PlasY = double.Parse(String.Format("{0}", _value));

            // Example: actual 40.00, plasma 40.10, offset 0.05 gives a difference of 0.10, which
            // is outside the window, so false.
            if (Math.Abs(posY - PlasY) <= _equip.Setting.Inposition_Offset)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Same comparison against the stored unload Y. The move states and the place runs of
        /// both pickers use it.
        /// </summary>
        public bool Get_Is_Position_Y_2_Unload()
        {
            object _value;

            _equip.sm.Get_Value(RS_Automation_Motor_Address.Ablation_Y_2_Actual_Position, out _value);
            var posY = double.Parse(_value.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Unload_Position, out _value);
            var UnlY = double.Parse(String.Format("{0}", _value));

            // S4120 and the S1100 steps of both picker place runs use this check.
            // Move_Y_Unload_Position reads the same stored unload position.
            if (Math.Abs(posY - UnlY) <= _equip.Setting.Inposition_Offset)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Reads the load position and velocity from the parameter table and requests an absolute
        /// move. The bool from Move_Absolute_Pos is passed straight back, and S5100 retries on
        /// false.
        /// </summary>
        public bool Move_Y_Load_Position()
        {
            object _value;
            
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Load_Position, out _value);
            // Position and speed are both parsed before the move is requested, so a parse failure
            // leaves the axis untouched.
            var posY = double.Parse(String.Format("{0}", _value)); 
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Load_Velocity, out _value);
            var velY = double.Parse(String.Format("{0}", _value)); 
            return Ablation_Stage_Y_2.Move_Absolute_Pos(posY, velY);
        }
        
        /// <summary>
        /// Same pattern, using the parameter-table ablation position and velocity.
        /// </summary>
        public bool Move_Y_Ablation_Position()
        {
            object _value;
            
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Ablation_Position, out _value);
            var posY = double.Parse(String.Format("{0}", _value)); 
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Ablation_Velocity, out _value);
            var velY = double.Parse(String.Format("{0}", _value)); 
            return Ablation_Stage_Y_2.Move_Absolute_Pos(posY, velY);
        }
        
        /// <summary>
        /// Same pattern, using the parameter-table plasma position and velocity.
        /// </summary>
        public bool Move_Y_Plasma_Position()
        {
            object _value;
            
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Plasma_Position, out _value);
            var posY = double.Parse(String.Format("{0}", _value)); 
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Plasma_Velocity, out _value);
            var velY = double.Parse(String.Format("{0}", _value)); 
            return Ablation_Stage_Y_2.Move_Absolute_Pos(posY, velY);
        }
        
        /// <summary>
        /// Same pattern for unload. S4110 calls it until it returns true.
        /// </summary>
        public bool Move_Y_Unload_Position()
        {
            object _value;
            
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Unload_Position, out _value);
            var posY = double.Parse(String.Format("{0}", _value)); 
            _equip.sm.Get_Value(Position_Parameter_Address.Ablation_Stage_2_Y_Unload_Velocity, out _value);
            var velY = double.Parse(String.Format("{0}", _value)); 
            return Ablation_Stage_Y_2.Move_Absolute_Pos(posY, velY);
        }

        #region Vacuum Sensor Check
        //Get
        public bool Get_Vacuum_3_1_On_Check()
        {
            // The getters ending in On_Check read back output valve states, that is, what was
            // commanded. The Get_Vacuum_x_y_Check getters read the vacuum sensor inputs instead.
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_3_1_Vaccum_On_Sol_Valve);
        }
        
        public bool Get_Blow_3_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_3_1_Blow_On_Sol_Valve);
        }
        
        /// <summary>
        /// Sensor input for pad 3_1. The readiness properties, S0100 and S4100 decide on these
        /// inputs rather than on the outputs.
        /// </summary>
        public bool Get_Vacuum_3_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_3_1_Vaccum_On_Check);
        }
        
        public bool Get_Vacuum_3_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_3_2_Vaccum_On_Sol_Valve);
        }
        
        public bool Get_Blow_3_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_3_2_Blow_On_Sol_Valve);
        }
        
        public bool Get_Vacuum_3_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_3_2_Vaccum_On_Check);
        }
        
        public bool Get_Vacuum_4_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_4_1_Vaccum_On_Sol_Valve);
        }
        
        public bool Get_Blow_4_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_4_1_Blow_On_Sol_Valve);
        }
        
        public bool Get_Vacuum_4_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_4_1_Vaccum_On_Check);
        }
        
        public bool Get_Vacuum_4_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_4_2_Vaccum_On_Sol_Valve);
        }
        
        public bool Get_Blow_4_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.Ablation_Stage_4_2_Blow_On_Sol_Valve);
        }
        
        public bool Get_Vacuum_4_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.Ablation_Stage_4_2_Vaccum_On_Check);
        }
        
        //Set
        public bool Set_Vacuum_3_1_On(bool onoff)
        {
            // Each setter writes one valve output and returns the I/O manager's result. The picker
            // runs stay on the same step while it returns false.
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_1_Vaccum_On_Sol_Valve, onoff);
        }
        
        public bool Set_Blow_3_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_1_Blow_On_Sol_Valve, onoff);
        }
        
        public bool Set_Vacuum_3_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_2_Vaccum_On_Sol_Valve, onoff);
        }
        
        public bool Set_Blow_3_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_3_2_Blow_On_Sol_Valve, onoff);
        }
        
        public bool Set_Vacuum_4_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_1_Vaccum_On_Sol_Valve, onoff);
        }
        
        public bool Set_Blow_4_1_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_1_Blow_On_Sol_Valve, onoff);
        }
        
        public bool Set_Vacuum_4_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_2_Vaccum_On_Sol_Valve, onoff);
        }
        
        public bool Set_Blow_4_2_On(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.Ablation_Stage_4_2_Blow_On_Sol_Valve, onoff);
        }
        #endregion
    }
}
