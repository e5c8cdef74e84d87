/*
 * Drives the lift of the NG unload tray as one state machine. A single public step value,
 * ULD_Tray_NG_Seq, is advanced by five sequence methods that Seq_Logic calls in a fixed order on
 * every scan, and each method acts only on the steps of its own phase. Steps read solenoid outputs
 * and sensors through the shared equipment board I/O. They move the Z axis to targets derived from
 * the recipe pitch and the NG tray count, and they coordinate with the tray transfer and unloader
 * handler 1 by reading those units' sequence steps. The is_..._Enable properties let other units
 * ask whether a panel or tray may be exchanged; the step must be at S0000_WAIT for both pick
 * checks, and the ID read check needs S3100. Init_Seq resets the step to S0000_WAIT, which is also
 * the field's default value 0.
 */
using System;

namespace TALVIZO
{
    public class ULD_Tray_Ng
    {
        #region constructor
        /// <summary>
        /// Shared equipment context; every sensor read, output write, shared-memory value and
        /// recipe lookup in this class goes through it.
        /// </summary>
        private Equipment _equip = null;
        /// <summary>
        /// Stores the equipment and looks up the Z axis from the board's motor table once, so
        /// ULD_Tray_NG_Z stays the same object for the life of this instance.
        /// </summary>
        public ULD_Tray_Ng(Equipment _equip)
        {
            this._equip = _equip;

            #region Axis
            this.ULD_Tray_NG_Z = _equip.Board_Control.Motors[MotorAxis.ULD_Tray_NG_Z];
            #endregion
        }
        #endregion

        #region Axis
        /// <summary>
        /// Lift axis used by every Z move and motion check; get-only and assigned in the
        /// constructor.
        /// </summary>
        public Axis ULD_Tray_NG_Z { get; }
        #endregion

        #region Property
        /// <summary>
        /// Current step of the state machine, public and shared by all sequence methods and enable
        /// properties. Its default is S0000_WAIT because that member is 0, and each Seq_ method
        /// reacts only when the value falls in its own phase.
        /// </summary>
        public En_ULD_Tray_NG ULD_Tray_NG_Seq;
        #endregion

        #region Operation
        public bool is_Homed
        {
            get { return ULD_Tray_NG_Z.IsHomed; }
        }

        /// <summary>
        /// True only when the unit is idle at S0000_WAIT, a recipe is loaded, the NG count is not 0
        /// and not above the recipe tray count, the lift stands exactly at the up position for that
        /// count, the sensor pattern matches, and at least one cell in the panel map is blank.
        /// </summary>
        public bool is_Panel_Pick_Enable
        {
            get
            {
                if (ULD_Tray_NG_Seq != En_ULD_Tray_NG.S0000_WAIT) return false;

                if (_equip.Cur_Tray_Info_Recipe == null) return false;
                // Example: with a recipe tray count of 5, counts 0 and 6 are rejected, while
                // counts 1 to 5 go on to the position check.
                if (_equip.ULD_Tray_Ng_Count > _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Tray_Count || _equip.ULD_Tray_Ng_Count == 0) return false;

                double position;
                // The up position is recomputed from the current count, so a count change without
                // a Z move keeps this property false until the lift follows.
                if (Get_Up_Position(out position))
                {
                    // This is an exact double comparison. The shared-memory actual position must
                    // equal the three-decimal target, with no tolerance.
                    if (position != Get_Current_Position_Z()) return false;
                }
                else return false;

                // Required pattern: both Lift_Up_2 sensors on and both Lift_Up_1 sensors off; any
                // other combination rejects.
                if (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check() || Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;

                Panel_Info info;
                // sort numbers cells from 1 in row-major order, matching the numbering
                // Set_Panel_Info writes. Example: rows with 3 and 2 columns give sorts 1 to 3,
                // then 4 to 5.
                int sort = 0;
                for (int r = 0; r < _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Row; r++)
                {
                    for (int c = 1; c <= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Row_Data[r].Column; c++)
                    {
                        sort++;
                        // A cell the manager cannot find is skipped, not treated as blank. The
                        // first blank cell found ends the scan with true.
                        if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, sort, out info))
                        {
                            if (info.Blank)
                            {
                                return true;
                            }
                        }
                    }
                }
                // No blank cell was found, or the recipe has no rows, so there is no place to put
                // a panel.
                return false;
            }
        }

        /// <summary>
        /// Checks whether a new tray may be handed to this lift. It needs S0000_WAIT, a loaded
        /// recipe, a count below the recipe tray count, and both Lift_Up_1 sensors off.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (ULD_Tray_NG_Seq != En_ULD_Tray_NG.S0000_WAIT) return false;

                if (_equip.Cur_Tray_Info_Recipe == null) return false;

                // This uses >= where is_Panel_Pick_Enable uses >, so at a count equal to the tray
                // count panels may still be placed but no further tray is accepted. Example: tray
                // count 5 and count 5 give false here.
                if (_equip.ULD_Tray_Ng_Count >= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Tray_Count) return false;

                if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;

                // With count 0 there is no tray to fill, so the blank-cell scan is skipped and the
                // result is true once the earlier checks pass.
                if (_equip.ULD_Tray_Ng_Count != 0)
                {
                    Panel_Info info;
                    int sort = 0;
                    for (int r = 0; r < _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Row; r++)
                    {
                        for (int c = 1; c <= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Row_Data[r].Column; c++)
                        {
                            sort++;
                            if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, sort, out info))
                            {
                                if (info.Blank)
                                {
                                    // A blank cell means the current tray still has room, so a new
                                    // tray is refused until every found cell is filled.
                                    return false;
                                }
                            }
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// True only while the ID phase waits at S3100_ULD_HANDLER_1_POSITION_WAIT, at least one
        /// tray is counted, and the lift shows both Lift_Up_2 sensors on and both Lift_Up_1 sensors
        /// off.
        /// </summary>
        public bool is_Tray_Id_Read_Enable
        {
            get
            {
                if (ULD_Tray_NG_Seq != En_ULD_Tray_NG.S3100_ULD_HANDLER_1_POSITION_WAIT) return false;

                if (_equip.ULD_Tray_Ng_Count <= 0) return false;

                if (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check() || Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;

                return true;
            }
        }
        #endregion

        #region Enum
        /// <summary>
        /// Steps are grouped by the hundreds digit: 0xxx load, 1xxx down, 2xxx pick to tray
        /// transfer, 3xxx ID read, 4xxx unload. Only S0000 and S0100 have explicit values, and
        /// later members count up by one from 1, so the numeric values do not equal the digits in
        /// the names.
        /// </summary>
        public enum En_ULD_Tray_NG : int
        {
            //ULD_Tray Load
            S0000_WAIT = 0,
            S0100_TRAY_LOAD_START = 1,
            S0200_CONVEYOR_STATUS_CHECK,
            S0210_LIFT_IN_COMPLETE_SENSOR_CHECK,
            S0220_LIFT_UP_SENSOR_CHECK,
            S0230_CLAMP_OFF_CHECK,
            S0240_CLAMP_OFF,
            S0260_STACKER_BWD_CHECK,
            S0270_STACKER_BWD,
            S0280_ALIGN_TOP_BWD_CHECK,
            S0290_ALIGN_TOP_BWD,
            S0300_LIFT_UP,
            S0310_LIFT_UP_CHECK,
            S0320_LIFT_UP_SENSOR_CHECK,
            S0999_TRAY_LOAD_END,

            //ULD_Tray Down
            S1000_TRAY_DOWN_START,
            S1100_TRAY_OK_COUNT_CHECK,
            S1110_ALIGN_TOP_BWD_CHECK,
            S1120_ALIGN_TOP_BWD,
            S1230_STACKER_BWD_CHECK,
            S1240_STACKER_BWD,
            S1250_CLAMP_OFF_CHECK,
            S1260_CLAMP_OFF,
            S1300_LIFT_DOWN,
            S1310_LIFT_DOWN_CHECK,
            S1320_LIFT_UP_SENSOR_CHECK,
            S1999_TRAY_DOWN_END,

            //PANEL TRAY PICK
            S2000_PICK_TO_TRAY_TR_START,
            S2100_TRAY_TR_PLACE_WAIT,
            S2200_ALIGN_TOP_FWD,
            S2210_ALIGN_TOP_FWD_CHECK,
            S2220_ALIGN_TOP_BWD,
            S2230_ALIGN_TOP_BWD_CHECK,
            S2240_CLAMP_ON,
            S2250_CLAMP_ON_CHECK,
            S2999_PICK_TO_TRAY_TR_END,

            //TRAY ID READ
            S3000_TRAY_ID_READ_START,
            S3100_ULD_HANDLER_1_POSITION_WAIT,
            S3200_TRAY_ID_READ_WAIT,
            S3300_TRAY_ID_DATA_SET,
            S3999_TRAY_ID_READ_END,

            //TRAY UNLOAD
            S4000_TRAY_UNLOAD_START,
            S4100_CLAMP_OFF_CHECK,
            S4110_CLAMP_OFF,
            S4120_STACKER_BWD_CHECK,
            S4130_STACKER_BWD,
            S4140_ALIGN_TOP_BWD_CHECK,
            S4150_ALIGN_TOP_BWD,
            S4200_LIFT_IN_SENSOR_CHECK,
            S4210_LIFT_COMPLETE_SENSOR_CHECK,
            S4220_ALIGN_Y_BWD_CHECK,
            S4230_ALIGN_Y_BWD,
            S4240_ALIGN_X_BWD_CHECK,
            S4250_ALIGN_X_BWD,
            S4300_LIFT_DOWN,
            S4310_LIFT_DOWN_CHECK,
            S4320_LIFT_DOWN_SENSOR_CHECK,
            S4330_LIFT_SHUTTLE_BWD,
            S4999_TRAY_UNLOAD_END,
        }

        #endregion

        #region Sequence
        /// <summary>
        /// Resets the step to S0000_WAIT, so any phase in progress stops at the next Seq_Logic
        /// call.
        /// </summary>
        public void Init_Seq()
        {
            ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0000_WAIT;
        }

        /// <summary>
        /// Runs one scan of every phase, in this order, on the shared step. A step set by one
        /// method can be handled by a later one in the same call. S1999 becomes S2000 in
        /// Seq_Tray_Down, and Seq_Pick_To_Tray_Tr then moves it to S2100 before returning;
        /// likewise, S2999 reaches S3100 in one call.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Tray_Load();
            Seq_Tray_Down();
            Seq_Pick_To_Tray_Tr();
            Seq_Tray_ID_Read();
            Seq_Tray_Unload();
        }
        #endregion

        #region TRAY_LOAD

        /// <summary>
        /// Load phase. From S0100 it waits until all four lift sensors are off, then puts the
        /// clamp, stacker and top align back, retracting each one whose valve is on. It then moves
        /// Z to the down position for the current count, confirms it, and ends at S0000_WAIT. S0100
        /// is not assigned anywhere in this class; the public field is set to start the phase.
        /// </summary>
        public void Seq_Tray_Load()
        {
            switch (ULD_Tray_NG_Seq)
            {
                // The start step advances with no condition; the checks begin at S0210.
                case En_ULD_Tray_NG.S0100_TRAY_LOAD_START:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0200_CONVEYOR_STATUS_CHECK;
                    break;
                case En_ULD_Tray_NG.S0200_CONVEYOR_STATUS_CHECK:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK;
                    break;
                case En_ULD_Tray_NG.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK:
                    // Any lift sensor that is on keeps the step here; it advances only when all
                    // four are off.
                    if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) break;
                    if (Get_Lift_Up_2_1_Sensor_Check() || Get_Lift_Up_2_2_Sensor_Check()) break;
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0220_LIFT_UP_SENSOR_CHECK;
                    break;
                case En_ULD_Tray_NG.S0220_LIFT_UP_SENSOR_CHECK:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0230_CLAMP_OFF_CHECK;
                    break;
                case En_ULD_Tray_NG.S0230_CLAMP_OFF_CHECK:
                    // Three-way check used for each actuator. Valve off with both sensors
                    // confirming advances. Valve off with the sensors not yet confirming waits for
                    // the cylinder to travel. Valve on goes to the step that switches it off,
                    // which then returns here.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0260_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0240_CLAMP_OFF;
                    }
                    break;
                case En_ULD_Tray_NG.S0240_CLAMP_OFF:
                    // Set_Clamp_Sol returns whether the write succeeded. On failure the step stays
                    // and the write is repeated on the next scan.
                    if (Set_Clamp_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0230_CLAMP_OFF_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S0260_STACKER_BWD_CHECK:
                    // With the valve off, the waiting branch needs all four backward sensors off.
                    // A mix of on and off sensors matches no branch, so the step is just checked
                    // again on the next scan.
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Stacker_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0270_STACKER_BWD;
                    }
                    break;
                case En_ULD_Tray_NG.S0270_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0260_STACKER_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S0280_ALIGN_TOP_BWD_CHECK:
                    // As with the stacker, the waiting branch needs both sensors off, and a mixed
                    // reading leaves the step unchanged.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0300_LIFT_UP;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0290_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_NG.S0290_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S0300_LIFT_UP:
                    // The target is Get_Down_Position, one pitch below the up position for the
                    // current count. Example: process position 100.000, pitch 12.5 and count 2
                    // give 100 - 12.5 × 3 = 62.500.
                    double downPos = 0;
                    if (Get_Down_Position(out downPos))
                    {
                        // Advances only when the axis accepts the absolute move command; otherwise
                        // the move is issued again on the next scan.
                        if (Move_Z_Process_Position(downPos))
                            ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0310_LIFT_UP_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S0310_LIFT_UP_CHECK:
                    // A moving axis is handed to S0320, which waits for MotionComplete. An axis
                    // that has already stopped must be exactly on target to advance; otherwise the
                    // step stays here.
                    if (ULD_Tray_NG_Z.ContinuousMotion) //Axis is moving
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (ULD_Tray_NG_Z.MotionComplete) //Acutal position check after moving and sensor check
                    {
                        double _downPos = 0;
                        if (Get_Down_Position(out _downPos))
                        {
                            if (Get_Current_Position_Z() == _downPos)
                            {
                                ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0320_LIFT_UP_SENSOR_CHECK;
                            }
                            else //위치 잘 못 됨
                            {
                            }
                        }
                    }
                    break;
                case En_ULD_Tray_NG.S0320_LIFT_UP_SENSOR_CHECK:
                    if (ULD_Tray_NG_Z.MotionComplete) //Acutal position check after moving and sensor check
                    {
                        double _downPos = 0;
                        if (Get_Down_Position(out _downPos))
                        {
                            // Completion needs both the exact down position and both Lift_Up_2
                            // sensors off. The other two branches leave the step unchanged, so the
                            // sequence holds here until the conditions change.
                            if (Get_Current_Position_Z() == _downPos && !Get_Lift_Up_2_1_Sensor_Check() && !Get_Lift_Up_2_2_Sensor_Check())
                            {
                                ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0999_TRAY_LOAD_END;
                            }
                            else if (Get_Current_Position_Z() == _downPos && (Get_Lift_Up_2_1_Sensor_Check() || Get_Lift_Up_2_2_Sensor_Check())) //Tray down IO 이상
                            {
                            }
                            else if (Get_Current_Position_Z() != _downPos) //위치 잘 못 됨
                            {
                            }
                        }
                    }
                    break;
                case En_ULD_Tray_NG.S0999_TRAY_LOAD_END:
                    // The load phase finishes idle and does not chain into the down phase.
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0000_WAIT;
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region TRAY_DOWN

        /// <summary>
        /// Down phase. From S1000 it checks the recipe and the empty-tray count, then retracts the
        /// top align, stacker and clamp in that order. It moves Z to the down position and, once
        /// that is confirmed, chains straight into the pick phase at S2000.
        /// </summary>
        public void Seq_Tray_Down()
        {
            switch (ULD_Tray_NG_Seq)
            {
                // The start step passes on with no condition.
                case En_ULD_Tray_NG.S1000_TRAY_DOWN_START:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1100_TRAY_OK_COUNT_CHECK;
                    break;
                case En_ULD_Tray_NG.S1100_TRAY_OK_COUNT_CHECK:
                    // A missing recipe or a negative ULD_Tray_Empty_Count holds the step here.
                    // This check reads the empty-tray count, not the NG count.
                    if (_equip.Cur_Tray_Info_Recipe == null) break;
                    if (_equip.ULD_Tray_Empty_Count < 0) break;
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1110_ALIGN_TOP_BWD_CHECK;
                    break;
                case En_ULD_Tray_NG.S1110_ALIGN_TOP_BWD_CHECK:
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1230_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1120_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_NG.S1120_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1110_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S1230_STACKER_BWD_CHECK:
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1250_CLAMP_OFF_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Stacker_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1240_STACKER_BWD;
                    }
                    break;
                case En_ULD_Tray_NG.S1240_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1230_STACKER_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S1250_CLAMP_OFF_CHECK:
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1300_LIFT_DOWN;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1260_CLAMP_OFF;
                    }
                    break;
                case En_ULD_Tray_NG.S1260_CLAMP_OFF:
                    if (Set_Clamp_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1250_CLAMP_OFF_CHECK;
                    }
                    break;
                // Uses the same target formula as the load phase, so the position depends on
                // ULD_Tray_Ng_Count at the moment this step runs.
                case En_ULD_Tray_NG.S1300_LIFT_DOWN:
                    double downPos = 0;
                    if (Get_Down_Position(out downPos))
                    {
                        if (Move_Z_Process_Position(downPos))
                            ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1310_LIFT_DOWN_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S1310_LIFT_DOWN_CHECK:
                    if (ULD_Tray_NG_Z.ContinuousMotion) //Axis is moving
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (ULD_Tray_NG_Z.MotionComplete) //Acutal position check after moving and sensor check
                    {
                        double _downPos = 0;
                        if (Get_Down_Position(out _downPos))
                        {
                            if (Get_Current_Position_Z() == _downPos)
                            {
                                ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1320_LIFT_UP_SENSOR_CHECK;
                            }
                            else //위치 잘 못 됨
                            {
                            }
                        }
                    }
                    break;
                case En_ULD_Tray_NG.S1320_LIFT_UP_SENSOR_CHECK:
                    // Unlike S0320, this completion check does not read the lift sensors; the
                    // position alone decides.
                    if (ULD_Tray_NG_Z.MotionComplete) //Acutal position check after moving
                    {
                        double _downPos = 0;
                        if (Get_Down_Position(out _downPos) && Get_Current_Position_Z() == _downPos)
                        {
                            ULD_Tray_NG_Seq = En_ULD_Tray_NG.S1999_TRAY_DOWN_END;
                        }
                    }
                    break;
                case En_ULD_Tray_NG.S1999_TRAY_DOWN_END:
                    // Chains into the pick phase without passing through S0000_WAIT, so the pick
                    // enable properties stay false during the hand-over.
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2000_PICK_TO_TRAY_TR_START;
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region PICK_TO_TRAY_TRANSFER

        /// <summary>
        /// Pick phase. It waits for the tray transfer picker to reach its NG place check, then
        /// writes every tray cell into the panel map. It then cycles the top align forward and back
        /// to square the tray and clamps it, chaining into the ID read phase.
        /// </summary>
        public void Seq_Pick_To_Tray_Tr()
        {
            switch (ULD_Tray_NG_Seq)
            {
                case En_ULD_Tray_NG.S2000_PICK_TO_TRAY_TR_START:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2100_TRAY_TR_PLACE_WAIT;
                    break;
                case En_ULD_Tray_NG.S2100_TRAY_TR_PLACE_WAIT:
                    // Synchronises with the tray transfer unit by reading its picker step. The
                    // panel map is written once, on the scan where that step is seen.
                    if (_equip.unloader.uld_tray_tr.ULD_Tray_Tr_Picker_Seq == ULD_Tray_Tr.En_ULD_Tray_Tr_Picker.S2500_TRAY_NG_PLACE_CHECK)
                    {
                        // The return value is not checked, so the sequence advances even if the
                        // recipe is missing or a cell write fails.
                        Set_Panel_Info();
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2200_ALIGN_TOP_FWD;
                    }
                    break;
                case En_ULD_Tray_NG.S2200_ALIGN_TOP_FWD:
                    if (Set_Align_Top_Sol(true))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2210_ALIGN_TOP_FWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S2210_ALIGN_TOP_FWD_CHECK:
                    // The forward check mirrors the backward ones. Valve on with both forward
                    // sensors advances, valve on without them waits, and valve off goes back to
                    // switch it on.
                    if (Get_Align_Top_Sol_Check() && Get_Align_Top_1_Fwd_Sensor_Check() && Get_Align_Top_2_Fwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2220_ALIGN_TOP_BWD;
                    }
                    else if (Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Fwd_Sensor_Check() || !Get_Align_Top_2_Fwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (!Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2200_ALIGN_TOP_FWD;
                    }
                    break;
                case En_ULD_Tray_NG.S2220_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2230_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S2230_ALIGN_TOP_BWD_CHECK:
                    // If both backward sensors are not yet on, the step waits; the top align must
                    // be back before the clamp is applied.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2240_CLAMP_ON;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() || !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2220_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_NG.S2240_CLAMP_ON:
                    if (Set_Clamp_Sol(true))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2250_CLAMP_ON_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S2250_CLAMP_ON_CHECK:
                    // The clamp must be confirmed by both clamp sensors with the valve on before
                    // the tray counts as held.
                    if (Get_Clamp_Sol_Check() && Get_Clamp_Sensor_1_Check() && Get_Clamp_Sensor_2_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2999_PICK_TO_TRAY_TR_END;
                    }
                    else if (Get_Clamp_Sol_Check() && (!Get_Clamp_Sensor_1_Check() || !Get_Clamp_Sensor_2_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (!Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S2240_CLAMP_ON;
                    }
                    break;
                case En_ULD_Tray_NG.S2999_PICK_TO_TRAY_TR_END:
                    // Chains into the ID read phase in the same scan, since Seq_Tray_ID_Read runs
                    // after this method.
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S3000_TRAY_ID_READ_START;
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region TRAY_ID_READ

        /// <summary>
        /// ID read phase. It waits for unloader handler 1 to stop at the recipe reader coordinates,
        /// then for the handler's step to leave its NG reader range. It then reads the NG tray ID
        /// from shared memory and returns to S0000_WAIT.
        /// </summary>
        public void Seq_Tray_ID_Read()
        {
            switch (ULD_Tray_NG_Seq)
            {
                case En_ULD_Tray_NG.S3000_TRAY_ID_READ_START:
                    bool boardType = false;
                    if (boardType)
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S3999_TRAY_ID_READ_END;
                    }
                    else
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S3100_ULD_HANDLER_1_POSITION_WAIT;
                    }
                    break;
                case En_ULD_Tray_NG.S3100_ULD_HANDLER_1_POSITION_WAIT:
                    // Match within Inposition_Offset of the recipe reader coordinates. The wait lasts
                    // until the handler stops on those values.
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_X.Is_Inposition(_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_BCR_X, _equip.Setting.Inposition_Offset) &&
                       _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Is_Inposition(_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_BCR_Y, _equip.Setting.Inposition_Offset))
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S3200_TRAY_ID_READ_WAIT;
                    break;
                case En_ULD_Tray_NG.S3200_TRAY_ID_READ_WAIT:
                    // Advances when the handler step comes numerically before S6100 in the
                    // handler's own enum, or equals S6999. The wait therefore holds while the
                    // handler step is at or past S6100 and is not S6999.
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_Seq < ULD_Handler_1.En_ULD_Handler_1_Move.S6100_TRAY_NG_READER_GANTRY_X_MOVE ||
                        _equip.unloader.uld_handler_1.ULD_Handler_1_Seq == ULD_Handler_1.En_ULD_Handler_1_Move.S6999_TRAY_NG_ID_READ_END)
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S3300_TRAY_ID_DATA_SET;
                    break;
                case En_ULD_Tray_NG.S3300_TRAY_ID_DATA_SET:
                    object obj;
                    _equip.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ng_ID, out obj);

                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S3999_TRAY_ID_READ_END;
                    break;
                case En_ULD_Tray_NG.S3999_TRAY_ID_READ_END:
                    // Ends idle, so the enable properties apply again.
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region TRAY_UNLOAD

        /// <summary>
        /// Unload phase. From S4000 it releases the clamp, stacker and top align, and waits until
        /// the empty-tray conveyor's lift-in and lift-in-complete sensors are off. It then moves Z
        /// to the wait position and checks the position and conveyor sensors. Finally it drives the
        /// shuttle backward and, once the backward sensor confirms, writes 0 to the NG count in
        /// shared memory and returns to S0000_WAIT. S4000 is not assigned in this class.
        /// </summary>
        public void Seq_Tray_Unload()
        {
            switch (ULD_Tray_NG_Seq)
            {
                // The start step passes on with no condition.
                case En_ULD_Tray_NG.S4000_TRAY_UNLOAD_START:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4100_CLAMP_OFF_CHECK;
                    break;
                case En_ULD_Tray_NG.S4100_CLAMP_OFF_CHECK:
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4120_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4110_CLAMP_OFF;
                    }
                    break;
                case En_ULD_Tray_NG.S4110_CLAMP_OFF:
                    if (Set_Clamp_Sol(false))
                    {
                        // The clamp-off write succeeded, so control returns to the check to
                        // confirm through the unclamp sensors.
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4100_CLAMP_OFF_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S4120_STACKER_BWD_CHECK:
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4140_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Stacker_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4130_STACKER_BWD;
                    }
                    break;
                case En_ULD_Tray_NG.S4130_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4120_STACKER_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S4140_ALIGN_TOP_BWD_CHECK:
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4200_LIFT_IN_SENSOR_CHECK;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        // Nothing Matter
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4150_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_NG.S4150_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4140_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S4200_LIFT_IN_SENSOR_CHECK:
                    // The conveyor's lift-in sensor must be off; while it is on, the empty else
                    // branch keeps the step here.
                    if (!_equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4210_LIFT_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {
                    }

                    break;
                case En_ULD_Tray_NG.S4210_LIFT_COMPLETE_SENSOR_CHECK:
                    if (!_equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4220_ALIGN_Y_BWD_CHECK;
                    }
                    else
                    {
                    }
                    break;
                case En_ULD_Tray_NG.S4220_ALIGN_Y_BWD_CHECK:
                    // All four align steps go straight to S4300. Only S4220 is reached from S4210;
                    // no step in this class leads to the other three.
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4300_LIFT_DOWN;
                    break;
                case En_ULD_Tray_NG.S4230_ALIGN_Y_BWD:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4300_LIFT_DOWN;
                    break;
                case En_ULD_Tray_NG.S4240_ALIGN_X_BWD_CHECK:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4300_LIFT_DOWN;
                    break;
                case En_ULD_Tray_NG.S4250_ALIGN_X_BWD:
                    ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4300_LIFT_DOWN;
                    break;
                case En_ULD_Tray_NG.S4300_LIFT_DOWN:
                    // Unlike the other phases, this step uses the fixed wait position and wait
                    // velocity parameters rather than a count-based target.
                    if (Move_Z_Wait_Position())
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4310_LIFT_DOWN_CHECK;
                    }
                    break;
                case En_ULD_Tray_NG.S4310_LIFT_DOWN_CHECK:
                    if (ULD_Tray_NG_Z.ContinuousMotion) //Axis is moving
                    {
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4320_LIFT_DOWN_SENSOR_CHECK;
                    }
                    else if (ULD_Tray_NG_Z.MotionComplete) //Acutal position check after moving and sensor check
                    {
                        // Uses Get_Is_Position_Z_Wait, a three-decimal match, unlike the exact
                        // comparisons in the load and down phases.
                        if (Get_Is_Position_Z_Wait())
                        {
                            ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4320_LIFT_DOWN_SENSOR_CHECK;
                        }
                        else //위치 잘 못 됨
                        {
                        }
                    }
                    break;
                // Only this step checks the empty-tray conveyor sensors after the move. A sensor
                // that is on, or a wrong position, holds the sequence here.
                case En_ULD_Tray_NG.S4320_LIFT_DOWN_SENSOR_CHECK:
                    if (ULD_Tray_NG_Z.MotionComplete) //Acutal position check after moving and sensor check
                    {
                        if (Get_Is_Position_Z_Wait() && !_equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check() && !_equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check()) //대기 높이까지 도달하고 Tray가 이송되는 중에 문제 없음을 확인하고
                        {
                            ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4330_LIFT_SHUTTLE_BWD;
                        }
                        else if (Get_Is_Position_Z_Wait() && (_equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check() || _equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())) //대기 높이까지 도달하고 Tray가 이송되는 중에 문제 발생
                        {
                        }
                        else if (!Get_Is_Position_Z_Wait()) //위치 잘 못 됨
                        {
                        }
                    }
                    break;
                case En_ULD_Tray_NG.S4330_LIFT_SHUTTLE_BWD:
                    // The forward valve is switched off before the backward one is switched on.
                    // Because of &&, the backward write happens only if the forward write
                    // succeeded, and both are retried on the next scan on failure.
                    if (Set_Tray_Shuttle_Fwd_Sol(false) && Set_Tray_Shuttle_Bwd_Sol(true)) ULD_Tray_NG_Seq = En_ULD_Tray_NG.S4999_TRAY_UNLOAD_END;
                    break;
                case En_ULD_Tray_NG.S4999_TRAY_UNLOAD_END:
                    // Waits on the shuttle backward sensor; only after it is on is the count
                    // reset.
                    if (Get_Shuttle_Bwd_Sensor_Check())
                    {
                        // Resets the stored NG tray count to 0 in shared memory before the unit
                        // goes idle.
                        _equip.sm.Set_Value(Process_Memory_Address.ULD_Tray_Ng_Count, 0);
                        ULD_Tray_NG_Seq = En_ULD_Tray_NG.S0000_WAIT;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Writes every cell of the current NG tray into the panel map as a fresh Panel_Info(true),
        /// numbering cells in the same row-major order the enable properties scan. Returns false
        /// when no recipe is loaded. Otherwise it returns the AND of all manager writes, so one
        /// failed write makes the result false while the loop still covers the remaining cells.
        /// </summary>
        public bool Set_Panel_Info()
        {
            if (_equip.Cur_Tray_Info_Recipe == null) return false;

            bool result = true;
            int row = _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Row;
            bool reverse = _equip.Cur_Tray_Info_Recipe.Reverse;
            int sort = 0;
            // The same instance is filled anew and passed to the manager for each cell.
            Panel_Info info = new Panel_Info(true);

            for (int r = 0; r < row; r++)
            {
                for (int c = 1; c <= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Row_Data[r].Column; c++)
                {
                    sort++;

                    // The first argument counts trays down from the recipe total by the current
                    // count. Example: tray count 5 and NG count 2 give 5 - 2 + 1 = 4. Rows and
                    // columns are passed 1-based.
                    info.Set_Panel_Info(_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Tray_Count - _equip.ULD_Tray_Ng_Count + 1, sort, r + 1, c, reverse);

                    result &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ng, info);
                }
            }

            return result;
        }

        /// <summary>
        /// The up position is the process position minus one pitch per counted tray. Example:
        /// process position 100.000, pitch 12.5 and count 2 give 75.000. Returns false with 0 when
        /// no recipe is loaded.
        /// </summary>
        public bool Get_Up_Position(out double position)
        {
            position = 0;
            if (_equip.Cur_Tray_Info_Recipe == null) return false;

            position = Get_Z_Process_Position() - (_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Tray_Pitch * _equip.ULD_Tray_Ng_Count);
            // Formatting to three decimals and parsing back rounds the target, so it can be
            // compared with == against the actual position.
            position = double.Parse(position.ToString("F3"));

            return true;
        }

        /// <summary>
        /// One pitch lower than Get_Up_Position for the same count; with the example above, count 2
        /// gives 62.500.
        /// </summary>
        public bool Get_Down_Position(out double position)
        {
            position = 0;
            if (_equip.Cur_Tray_Info_Recipe == null) return false;

            position = Get_Z_Process_Position() - (_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ng_Tray_Pitch * (_equip.ULD_Tray_Ng_Count + 1));
            position = double.Parse(position.ToString("F3"));

            return true;
        }

        #region Get
        /// <summary>
        /// Each Get_ method in this region returns one raw digital signal from the board I/O
        /// manager: the _Sol_Check methods read back output states, and the _Sensor_Check methods
        /// read inputs.
        /// </summary>
        public bool Get_Shuttle_Fwd_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ng_Tray_Shuttle_Fwd_Sol_Valve);
        }

        public bool Get_Shuttle_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Shuttle_Fwd_Sensor);
        }

        public bool Get_Shuttle_Bwd_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve);
        }

        public bool Get_Shuttle_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Shuttle_Bwd_Sensor);
        }

        public bool Get_Align_Top_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ng_Out_Align_Top_Sol_Valve);
        }

        public bool Get_Align_Top_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Align_Top_1_Fwd_Sensor);
        }

        public bool Get_Align_Top_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Align_Top_2_Fwd_Sensor);
        }

        public bool Get_Align_Top_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Align_Top_1_Bwd_Sensor);
        }

        public bool Get_Align_Top_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Align_Top_2_Bwd_Sensor);
        }

        public bool Get_Stacker_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ng_Out_Stacker_Sol_Valve);
        }

        public bool Get_Stacker_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_1_Fwd_Sensor);
        }

        public bool Get_Stacker_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_2_Fwd_Sensor);
        }

        public bool Get_Stacker_3_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_3_Fwd_Sensor);
        }

        public bool Get_Stacker_4_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_4_Fwd_Sensor);
        }

        public bool Get_Stacker_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_1_Bwd_Sensor);
        }

        public bool Get_Stacker_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_2_Bwd_Sensor);
        }

        public bool Get_Stacker_3_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_3_Bwd_Sensor);
        }

        public bool Get_Stacker_4_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Stacker_4_Bwd_Sensor);
        }

        public bool Get_Clamp_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ng_Out_Clamp_Sol_Valve);
        }

        public bool Get_Clamp_Sensor_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Clamp_1_Clamp_Sensor);
        }

        public bool Get_Clamp_Sensor_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Clamp_2_Clamp_Sensor);
        }

        public bool Get_Unclamp_Sensor_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Clamp_1_Unclamp_Sensor);
        }

        public bool Get_Unclamp_Sensor_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Out_Clamp_2_Unclamp_Sensor);
        }

        /// <summary>
        /// The Lift_Up_1 and Lift_Up_2 pairs are tested as separate conditions in the enable
        /// properties and the load phase, always both sensors of a pair together.
        /// </summary>
        public bool Get_Lift_Up_1_1_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Lift_Up_1_1_Sensor);
        }

        public bool Get_Lift_Up_1_2_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Lift_Up_1_2_Sensor);
        }

        public bool Get_Lift_Up_2_1_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Lift_Up_2_1_Sensor);
        }

        public bool Get_Lift_Up_2_2_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ng_Lift_Up_2_2_Sensor);
        }

        /// <summary>
        /// Reads the actual lift position from shared memory and parses its text form. No rounding
        /// is applied, which matters for the exact comparisons against the three-decimal targets.
        /// </summary>
        public double Get_Current_Position_Z()
        {
            object temp;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Actual_Position, out temp);
            double position = double.Parse(temp.ToString());
            return position;
        }

        /// <summary>
        /// Compares the actual lift position with the wait position parameter, both read from
        /// shared memory.
        /// </summary>
        public bool Get_Is_Position_Z_Wait()
        {
            object temp;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Tray_NG_Lift_Z_Actual_Position, out temp);
            double current = double.Parse(temp.ToString());
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Wait_Position, out temp);
            double position = double.Parse(string.Format("{0}", temp));
            // The actual position and the wait parameter are compared at three decimals.
            return (Math.Round(current, 3) == Math.Round(position, 3));
        }

        /// <summary>
        /// Reads the Z process position parameter from shared memory. Get_Up_Position and
        /// Get_Down_Position subtract the pitch offsets from this base.
        /// </summary>
        public double Get_Z_Process_Position()
        {
            object result;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Process_Position, out result);
            double speed = double.Parse(string.Format("{0}", result));
            return speed;
        }

        #endregion Get

        #region Move

        /// <summary>
        /// Reads the wait position and wait velocity parameters and issues an absolute move; its
        /// return value gates S4300.
        /// </summary>
        public bool Move_Z_Wait_Position()
        {
            object result;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Wait_Position, out result);
            double pos = double.Parse(string.Format("{0}", result));
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Wait_Velocity, out result);
            double speed = double.Parse(string.Format("{0}", result));
            return ULD_Tray_NG_Z.Move_Absolute_Pos(pos, speed);
        }

        /// <summary>
        /// Moves to the target passed in, at the process velocity parameter; S0300 and S1300 call
        /// it with the down position.
        /// </summary>
        public bool Move_Z_Process_Position(double position)
        {
            object result;
            _equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Ng_Z_Process_Velocity, out result);
            double speed = double.Parse(string.Format("{0}", result));
            return ULD_Tray_NG_Z.Move_Absolute_Pos(position, speed);
        }
        #endregion Move

        #region Output Set

        /// <summary>
        /// Each Set_ method writes one solenoid output and returns the I/O manager's result, which
        /// the sequences use to decide whether to advance.
        /// </summary>
        public bool Set_Tray_Shuttle_Fwd_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Tray_Shuttle_Fwd_Sol_Valve, onoff);
        }

        public bool Set_Tray_Shuttle_Bwd_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve, onoff);
        }

        public bool Set_Align_Top_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Out_Align_Top_Sol_Valve, onoff);
        }

        public bool Set_Stacker_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Out_Stacker_Sol_Valve, onoff);
        }

        public bool Set_Clamp_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ng_Out_Clamp_Sol_Valve, onoff);
        }

        #endregion Output Set
    }
}
