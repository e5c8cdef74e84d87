/*
 * Runs the loader's tray-in lift station as a polled state machine. Each call to Seq_Logic runs
 * five switch-based sequence methods against the one shared LD_Tray_In_Seq value, and only the
 * method whose step group matches does anything. The steps drive the clamp, stacker, align top,
 * align X and align Y solenoid outputs and the Z lift axis. A step advances only when the
 * commanded output and its sensors agree, or when the axis reports motion complete at the exact
 * target. Loading and tray-up write per-panel records to Panel_Info_Manager from the current tray
 * recipe, and the ID-read steps later write a tray ID from shared memory into those same records.
 * The is_*_Enable properties combine the step, the tray count and the lift-up sensors to tell
 * other units when a tray or panel may be placed, loaded or read.
 */
using TALVIZO.Log;
using TORROZO.SharedMemory;

namespace TALVIZO
{
    /// <summary>
    /// Keeps no tray count or recipe of its own. The stack count, recipe, shared memory and the
    /// other loader units all live on the Equipment given to the constructor, so every position and
    /// panel count here is recomputed from _equip on each poll.
    /// </summary>
    public class LD_Tray_In
    {
        /// <summary>
        /// Gives access to the IO manager, the motors, shared memory (sm), Cur_Tray_Info_Recipe,
        /// LD_Tray_In_Count and the loader units the steps poll: conveyor-in, tray transfer and
        /// handler 1.
        /// </summary>
        private Equipment _equip;
        /// <summary>
        /// Public so callers can start a phase by writing a start step. No step in this class sets
        /// S0100_TRAY_LOADING_START or S1000_PLACE_TO_TRAY_TR_START. S2000, S3000 and S4000 are
        /// also reached from inside the sequences. Init_Seq and the END steps of loading, ID read
        /// and unloading put it back to S0000_WAIT.
        /// </summary>
        public En_LD_Tray_In LD_Tray_In_Seq = En_LD_Tray_In.S0000_WAIT;
        private En_LD_Tray_In LD_Tray_In_Seq_old;
        /// <summary>
        /// Lift axis, looked up once in the constructor. Its ContinuousMotion and MotionComplete
        /// flags gate the lift-up and lift-down check steps.
        /// </summary>
        public Axis LD_Tray_In_Z { get; }
        /// <summary>
        /// Steps are grouped by thousands: 0xxx load a tray, 1xxx hand it to the tray transfer,
        /// 2xxx raise the next tray, 3xxx read the tray ID, and 4xxx lower the lift after the last
        /// tray. The numbers in the names are labels only. The enum values are implicit declaration
        /// positions, so S0400_ALIGN_TOP_FWD and S0400_CLAMP_ON_CHECK are separate members.
        /// </summary>
        public enum En_LD_Tray_In
        {
            /// <summary>
            /// Idle step. Every *_Enable property except is_Tray_Id_Read_Enable requires it.
            /// </summary>
            S0000_WAIT,

            S0100_TRAY_LOADING_START,

            S0200_CONVEYOR_STATUS_CHECK,
            S0210_LIFT_IN_COMPLETE_SENSOR_CHECK,

            S0220_TRAY_TR_POSITION_CHECK,

            S0230_LIFT_UP_SENSOR_CHECK,

            S0240_CLAMP_OFF_CHECK,
            S0250_CLAMP_OFF,

            S0260_STACKER_BWD_CHECK,
            S0270_STACKER_BWD,

            S0280_ALIGN_TOP_BWD_CHECK,
            S0290_ALIGN_TOP_BWD,

            /// <summary>
            /// S0300 to S0320 raise the lift to Get_Up_Position and confirm the level-2 sensors
            /// before any panel record is written.
            /// </summary>
            S0300_LIFT_UP,
            S0310_LIFT_UP_CHECK,
            S0320_LIFT_UP_SENSOR_CHECK,

            S0330_LIFT_IN_PANEL_DATA_SET,

            S0400_ALIGN_TOP_FWD,
            S0410_ALIGN_TOP_FWD_CHECK,
            S0420_ALIGN_TOP_BWD,
            S0430_ALIGN_TOP_BWD_CHECK,

            S0440_CLAMP_ON,
            S0400_CLAMP_ON_CHECK,

            S0450_STACKER_FWD,
            S0460_STACKER_FWD_CHECK,

            S0999_TRAY_LOADING_END,

            /// <summary>
            /// S1xxx releases the top tray to the tray transfer: align top back, clamp off, stacker
            /// forward, then wait for the transfer picker to go idle.
            /// </summary>
            S1000_PLACE_TO_TRAY_TR_START,
            S1100_ALIGN_TOP_BWD,
            S1110_ALIGN_TOP_BWD_CHECK,

            S1120_CLAMP_OFF, 
            S1130_CLAMP_OFF_CHECK,

            S1140_STACKER_FWD, 
            S1150_STACKER_FWD_CHECK,

            /// <summary>
            /// Waits on the tray transfer's picker sequence, not on a sensor of this station.
            /// </summary>
            S1200_TRAY_TR_PICK_WAIT,

            S1999_PLACE_TO_TRAY_TR_END,

            S2000_TRAY_UP_START,
            S2100_TRAY_COUNT_CHECK,
            S2110_LIFT_UP_SENSOR_CHECK,

            S2120_TRAY_TR_POSITION_CHECK,

            S2200_ALIGN_TOP_BWD_CHECK,
            S2210_ALIGN_TOP_BWD,

            S2220_STACKER_BWD, 
            S2230_STACKER_BWD_CHECK,

            S2240_CLAMP_OFF, 
            S2250_CLAMP_OFF_CHECK,

            S2300_LIFT_UP, 
            S2310_LIFT_UP_CHECK, 
            S2320_LIFT_UP_SENSOR_CHECK,

            S2330_LIFT_IN_PANEL_DATA_SET,

            S2400_ALIGN_TOP_FWD, 
            S2410_ALIGN_TOP_FWD_CHECK, 
            S2420_ALIGN_TOP_BWD, 
            S2430_ALIGN_TOP_BWD_CHECK,

            S2440_CLAMP_ON, 
            S2450_CLAMP_ON_CHECK,

            S2460_STACKER_FWD, 
            S2470_STACKER_FWD_CHECK,

            S2999_TRAY_UP_END,

            /// <summary>
            /// S3xxx is entered only from S2999, so an ID read follows a tray-up but not a first
            /// load.
            /// </summary>
            S3000_TRAY_ID_READ_START,
            S3100_LD_HANDLER_1_POSITION_WAIT,
            S3200_TRAY_ID_READ_WAIT,
            S3300_TRAY_ID_DATA_SET,
            S3999_TRAY_ID_READ_END,

            S4000_TRAY_UNLOADING_START,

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

            S4999_TRAY_UNLOADING_END,
        }
        /// <summary>
        /// Passes the lift axis homed flag through unchanged.
        /// </summary>
        public bool is_Homed => LD_Tray_In_Z.IsHomed;
        /// <summary>
        /// True only when all of these hold: the station is idle, trays remain (count above 0), the
        /// lift sits exactly at Get_Up_Position, both level-2 lift-up sensors are on, both level-1
        /// sensors are off, and at least one LD_Tray_In panel record is not blank.
        /// </summary>
        public bool is_Panel_Place_Enable
        {
            get
            {
                if (LD_Tray_In_Seq != En_LD_Tray_In.S0000_WAIT) return false;
                else if (_equip.LD_Tray_In_Count <= 0) return false;
                else
                {
                    // The target is compared with == against the actual position read from shared
                    // memory, so a lift that stopped slightly off the rounded target makes this
                    // false. Without a recipe, Get_Up_Position fails and the property is false.
                    if (Get_Up_Position(out double position))
                    {
                        if (position != Get_Current_Position_Z()) return false;
                    }
                    else return false;

                    // Sensor pattern shared with is_Tray_Place_Enable and is_Tray_Id_Read_Enable:
                    // a tray is seen at level 2 (both 2_x on) and nothing at level 1 (both 1_x
                    // off).
                    if (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check() || Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;
                    else
                    {
                        Panel_Info temp_info;
                        int panel_index = 0;
                        // panel_index counts panels across the rows in the same order
                        // Set_Panel_Info numbers them, starting at 1. With rows of 3 and 4 columns
                        // it runs from 1 to 7, and row 2 column 1 is panel 4.
                        for (int row_index = 0; row_index < _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row; row_index++)
                        {
                            for (int column_index = 1; column_index <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[row_index].Column; column_index++)
                            {
                                panel_index++;

                                // Panels the manager cannot find are skipped. If none is found, or
                                // the recipe has zero rows, the loop ends and the property is
                                // false.
                                if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_index, out temp_info))
                                {
                                    if (!temp_info.Blank)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Same checks as is_Panel_Place_Enable except the Z position. It is true when the station
        /// is idle with trays left, the level-2-only sensor pattern holds and no LD_Tray_In panel
        /// record is non-blank. A missing record counts as blank, so a recipe with zero rows gives
        /// true.
        /// </summary>
        public bool is_Tray_Place_Enable
        {
            get
            {
                if (LD_Tray_In_Seq != En_LD_Tray_In.S0000_WAIT) return false;
                else if (_equip.LD_Tray_In_Count <= 0) return false;
                else if (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check() || Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;
                else
                {
                    Panel_Info temp_info;
                    int panel_index = 0;
                    for (int row_index = 0; row_index < _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row; row_index++)
                    {
                        for (int column_index = 1; column_index <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[row_index].Column; column_index++)
                        {
                            panel_index++;

                            if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.LD_Tray_In, panel_index, out temp_info))
                            {
                                if (!temp_info.Blank)
                                {
                                    // One non-blank panel is enough to refuse a tray placement.
                                    return false;
                                }
                            }
                        }
                    }
                    return true;
                }
            }
        }
        /// <summary>
        /// Loading is allowed only when all of these hold: the station is idle, LD_Tray_In_Count is
        /// 0 or less, all four lift-up sensors are off, and the lift is exactly at the wait
        /// position stored in shared memory.
        /// </summary>
        public bool is_Loading_Enable
        {
            get
            {
                if (LD_Tray_In_Seq != En_LD_Tray_In.S0000_WAIT) return false;
                else if (_equip.LD_Tray_In_Count > 0) return false;
                else if (Get_Lift_Up_2_1_Sensor_Check() || Get_Lift_Up_2_2_Sensor_Check() || Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;
                else if (!Get_Is_Position_Z_Wait()) return false;
                else return true;
            }
        }
        /// <summary>
        /// True only while the ID-read sequence is parked at S3100 waiting for handler 1. Trays
        /// must also remain and the level-2-only sensor pattern must hold.
        /// </summary>
        public bool is_Tray_Id_Read_Enable
        {
            get
            {
                if (LD_Tray_In_Seq != En_LD_Tray_In.S3100_LD_HANDLER_1_POSITION_WAIT) return false;
                else if (_equip.LD_Tray_In_Count <= 0) return false;
                else if (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check() || Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;
                else return true;
            }
        }

        /// <summary>
        /// Takes the lift axis from the board's motor collection by MotorAxis.LD_Tray_In_Lift. The
        /// step starts at S0000_WAIT from the field initializer.
        /// </summary>
        public LD_Tray_In(Equipment _equip)
        {
            this._equip = _equip;

            LD_Tray_In_Z = _equip.Board_Control.Motors[MotorAxis.LD_Tray_In_Lift];
        }

        /// <summary>
        /// Only resets the step. Solenoid outputs and the axis stay as they are, so the check steps
        /// of the next sequence find them in whatever state they were left and correct them there.
        /// </summary>
        public void Init_Seq()
        {
            LD_Tray_In_Seq = En_LD_Tray_In.S0000_WAIT;
        }

        /// <summary>
        /// The five methods run in this fixed order on one shared step, and each switch handles
        /// only its own group. A step set by an earlier method can therefore be acted on later in
        /// the same call. For example, S1999 becomes S2000 in Seq_Place_To_Tray_Tr and then S2100
        /// in Seq_Tray_Up, and S2999 becomes S3000 and then S3100 before the call returns.
        /// Reordering these calls changes how far one call can get.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Tray_Loading();
            Seq_Place_To_Tray_Tr();
            Seq_Tray_Up();
            Seq_Tray_Unloading();
            Seq_Tray_ID_Read();
        }

        /// <summary>
        /// Loads the first tray of a stack in this order: confirm the conveyor is clear and the
        /// tray is in the lift, wait for the tray transfer, require both sensor levels clear,
        /// retract clamp, stacker and align top, lift to the up position, write panel records, then
        /// align, clamp and push the stacker forward before going idle.
        /// </summary>
        public void Seq_Tray_Loading()
        {
            switch (LD_Tray_In_Seq)
            {
                case En_LD_Tray_In.S0100_TRAY_LOADING_START:
                    LD_Tray_In_Seq = En_LD_Tray_In.S0200_CONVEYOR_STATUS_CHECK;
                    break;

                case En_LD_Tray_In.S0200_CONVEYOR_STATUS_CHECK:
                    // Proceeds only when both conveyor-in sensors are off. While a tray is still
                    // seen on the conveyor, the step stays here and is polled again.
                    if (!_equip.loader.ld_conveyor_in.Get_Conveyor_In_Sensor_Check() && !_equip.loader.ld_conveyor_in.Get_Conveyor_In_Complete_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {
                        //컨베이어에 트레이 감지되어 있음
                    }
                    break;

                case En_LD_Tray_In.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK:
                    // Both the lift-in and the lift-in-complete sensors must be on before the lift
                    // is handled further.
                    if (_equip.loader.ld_conveyor_in.Get_Lift_In_Complete_Sensor_Check() && _equip.loader.ld_conveyor_in.Get_Lift_In_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0220_TRAY_TR_POSITION_CHECK;
                    }
                    else
                    {
                        //로딩 리프트에 트레이 미감지
                    }
                    break;

                case En_LD_Tray_In.S0220_TRAY_TR_POSITION_CHECK:
                    // Waits until ld_tray_tr reports Get_Is_Position_X_Empty; until then the lift
                    // does not start its rise.
                    if (_equip.loader.ld_tray_tr.Get_Is_Position_X_Empty())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0230_LIFT_UP_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0230_LIFT_UP_SENSOR_CHECK:
                    // All four lift-up sensors must be off before lifting. A tray already seen at
                    // either level keeps the step here.
                    if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check())
                    {
                        //1층 트레이 감지
                    }
                    else if (Get_Lift_Up_2_1_Sensor_Check() || Get_Lift_Up_2_2_Sensor_Check())
                    {
                        //2층 트레이 감지
                    }
                    else
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0240_CLAMP_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0240_CLAMP_OFF_CHECK:
                    // Check-then-command pattern used for each actuator. Output off with both
                    // unclamp sensors on advances. Output off with the sensors not yet reached
                    // waits. Output on jumps to S0250 to switch it off, which comes back here to
                    // confirm. Because the output is read back, a check step also corrects an
                    // output another sequence left on.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0260_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Clamp_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S0250_CLAMP_OFF;
                        }
                    }
                    break;

                case En_LD_Tray_In.S0250_CLAMP_OFF:
                    // Advances only when Set_Output reports success; otherwise the command is
                    // retried on the next call.
                    if (Set_Clamp_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0240_CLAMP_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0260_STACKER_BWD_CHECK:
                    // With the output off, the wait branch needs all four backward sensors off. If
                    // only some are on, the final else runs but its inner test is false, so the
                    // step still waits.
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Stacker_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S0270_STACKER_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S0270_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0260_STACKER_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0280_ALIGN_TOP_BWD_CHECK:
                    // Same check pattern for the align top cylinder, which must be back before the
                    // lift rises.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0300_LIFT_UP;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S0290_ALIGN_TOP_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S0290_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0300_LIFT_UP:
                    // Advances to S0310 once Get_Up_Position succeeds, whatever
                    // Move_Z_Process_Position returns. S0310 then judges the move from the axis
                    // flags and the actual position.
                    if (Get_Up_Position(out double position1))
                    {
                        Move_Z_Process_Position(position1);
                        LD_Tray_In_Seq = En_LD_Tray_In.S0310_LIFT_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0310_LIFT_UP_CHECK:
                    // ContinuousMotion passes straight to the sensor check, whose own
                    // MotionComplete test then waits for the stop. After a completed move, the
                    // actual position must equal the recomputed target exactly, or the step stays
                    // here.
                    if (LD_Tray_In_Z.ContinuousMotion)
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (LD_Tray_In_Z.MotionComplete)
                    {
                        if (Get_Up_Position(out double position2))
                        {
                            if (Get_Current_Position_Z() == position2)
                            {
                                LD_Tray_In_Seq = En_LD_Tray_In.S0320_LIFT_UP_SENSOR_CHECK;
                            }
                            else
                            {
                                //error
                            }
                        }
                    }
                    break;

                case En_LD_Tray_In.S0320_LIFT_UP_SENSOR_CHECK:
                    // Any level-1 sensor on holds the step. Otherwise, once motion is complete at
                    // the exact target with both level-2 sensors on, the step moves on to write
                    // the panel records.
                    if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check())
                    {
                        //1층 트레이 감지
                    }
                    else if (LD_Tray_In_Z.MotionComplete)
                    {
                        if (Get_Up_Position(out double position))
                        {
                            if (Get_Current_Position_Z() == position && Get_Lift_Up_2_1_Sensor_Check() && Get_Lift_Up_2_2_Sensor_Check())
                            {
                                LD_Tray_In_Seq = En_LD_Tray_In.S0330_LIFT_IN_PANEL_DATA_SET;
                            }
                            else if (Get_Current_Position_Z() == position && (!Get_Lift_Up_1_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check()))
                            {
                                //지연체크
                            }
                            else if (Get_Current_Position_Z() != position)
                            {
                                //error
                            }
                        }
                    }
                    break;

                case En_LD_Tray_In.S0330_LIFT_IN_PANEL_DATA_SET:
                    // Retried on each call until every panel record write succeeds. Set_Panel_Info
                    // derives the tray number from LD_Tray_In_Count.
                    if (Set_Panel_Info())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0400_ALIGN_TOP_FWD;
                    }
                    break;

                case En_LD_Tray_In.S0400_ALIGN_TOP_FWD:
                    if (Set_Align_Top_Sol(true))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0410_ALIGN_TOP_FWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0410_ALIGN_TOP_FWD_CHECK:
                    // The forward check inverts the pattern. Output on with both forward sensors
                    // advances, output on without them waits, and output off goes back to S0400 to
                    // switch it on. A passing forward check goes straight to S0440_CLAMP_ON.
                    if (Get_Align_Top_Sol_Check() && Get_Align_Top_1_Fwd_Sensor_Check() && Get_Align_Top_2_Fwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0440_CLAMP_ON;
                    }
                    else if (Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Fwd_Sensor_Check() || !Get_Align_Top_2_Fwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (!Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S0400_ALIGN_TOP_FWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S0420_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0430_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0430_ALIGN_TOP_BWD_CHECK:
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0440_CLAMP_ON;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() || !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S0420_ALIGN_TOP_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S0440_CLAMP_ON:
                    // Clamping follows alignment, so the tray is clamped in its aligned place.
                    if (Set_Clamp_Sol(true))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0400_CLAMP_ON_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0400_CLAMP_ON_CHECK:
                    // Output on with both clamp sensors advances to the stacker. Output off
                    // re-issues the clamp command through S0440.
                    if (Get_Clamp_Sol_Check() && Get_Clamp_Sensor_1_Check() && Get_Clamp_Sensor_2_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0450_STACKER_FWD;
                    }
                    else if (Get_Clamp_Sol_Check() && (!Get_Clamp_Sensor_1_Check() || !Get_Clamp_Sensor_2_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (!Get_Clamp_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S0440_CLAMP_ON;
                        }
                    }
                    break;

                case En_LD_Tray_In.S0450_STACKER_FWD:
                    if (Set_Stacker_Sol(true))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0460_STACKER_FWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S0460_STACKER_FWD_CHECK:
                    // The wait condition !(1 && 2 && 3) || !4 is true whenever any of the four
                    // forward sensors is off, so with the output on the step waits until all four
                    // are made.
                    if (Get_Stacker_Sol_Check() && Get_Stacker_1_Fwd_Sensor_Check() && Get_Stacker_2_Fwd_Sensor_Check() && Get_Stacker_3_Fwd_Sensor_Check() && Get_Stacker_4_Fwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S0999_TRAY_LOADING_END;
                    }
                    else if (Get_Stacker_Sol_Check() && (!(Get_Stacker_1_Fwd_Sensor_Check() && Get_Stacker_2_Fwd_Sensor_Check() && Get_Stacker_3_Fwd_Sensor_Check()) || !Get_Stacker_4_Fwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (!Get_Stacker_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S0450_STACKER_FWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S0999_TRAY_LOADING_END:
                    // Loading ends idle with the tray clamped and the stacker forward. Handing the
                    // tray to the tray transfer needs a separate S1000 start.
                    LD_Tray_In_Seq = En_LD_Tray_In.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Hands the top tray to the tray transfer: align top back, clamp off, stacker forward,
        /// then wait for the transfer's picker sequence to return to S0000_WAIT. The remaining tray
        /// count then chooses the next phase.
        /// </summary>
        public void Seq_Place_To_Tray_Tr()
        {
            switch (LD_Tray_In_Seq)
            {
                case En_LD_Tray_In.S1000_PLACE_TO_TRAY_TR_START:
                    LD_Tray_In_Seq = En_LD_Tray_In.S1100_ALIGN_TOP_BWD;
                    break;

                case En_LD_Tray_In.S1100_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S1110_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S1110_ALIGN_TOP_BWD_CHECK:
                    // Only the align top cylinder is retracted here; the stacker stays forward
                    // until S1140 commands it again.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S1120_CLAMP_OFF;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S1100_ALIGN_TOP_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S1120_CLAMP_OFF:
                    if (Set_Clamp_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S1130_CLAMP_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S1130_CLAMP_OFF_CHECK:
                    // Both unclamp sensors must confirm before the stacker moves. With the output
                    // still on, the step goes back to S1120.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S1140_STACKER_FWD;
                    }
                    else if(!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Clamp_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S1120_CLAMP_OFF;
                        }
                    }
                    break;

                case En_LD_Tray_In.S1140_STACKER_FWD:
                    if (Set_Stacker_Sol(true))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S1150_STACKER_FWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S1150_STACKER_FWD_CHECK:
                    // Same all-four-sensor rule as S0460 before handing over to the picker.
                    if (Get_Stacker_Sol_Check() && Get_Stacker_1_Fwd_Sensor_Check() && Get_Stacker_2_Fwd_Sensor_Check() && Get_Stacker_3_Fwd_Sensor_Check() && Get_Stacker_4_Fwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S1200_TRAY_TR_PICK_WAIT;
                    }
                    else if (Get_Stacker_Sol_Check() && (!(Get_Stacker_1_Fwd_Sensor_Check() && Get_Stacker_2_Fwd_Sensor_Check() && Get_Stacker_3_Fwd_Sensor_Check()) || !Get_Stacker_4_Fwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (!Get_Stacker_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S1140_STACKER_FWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S1200_TRAY_TR_PICK_WAIT:
                    // The picker sitting at its S0000_WAIT idle step is taken as the pick being
                    // done. If the picker is already idle when this step is reached, it passes at
                    // once.
                    if (_equip.loader.ld_tray_tr.LD_Tray_Tr_Picker_Seq == LD_Tray_Tr.En_LD_Tray_Tr_Picker.S0000_WAIT)
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S1999_PLACE_TO_TRAY_TR_END;
                    }
                    break;

                case En_LD_Tray_In.S1999_PLACE_TO_TRAY_TR_END:
                    // LD_Tray_In_Count is only read here. With 0 or less left, the lift goes down
                    // through S4000; otherwise the next tray is raised through S2000. So a count
                    // of 1 raises another tray and a count of 0 unloads.
                    if (_equip.LD_Tray_In_Count <= 0)
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4000_TRAY_UNLOADING_START;
                    }
                    else
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2000_TRAY_UP_START;
                    }
                    break;
            }
        }

        /// <summary>
        /// Raises the next tray of the stack to level 2. It waits on the recipe and the count
        /// instead of the conveyor. It retracts in the order align top, stacker, clamp, which is
        /// the reverse of loading. It ends by starting the tray ID read instead of going idle.
        /// </summary>
        public void Seq_Tray_Up()
        {
            switch (LD_Tray_In_Seq)
            {
                case En_LD_Tray_In.S2000_TRAY_UP_START:
                    LD_Tray_In_Seq = En_LD_Tray_In.S2100_TRAY_COUNT_CHECK;
                    break;

                case En_LD_Tray_In.S2100_TRAY_COUNT_CHECK:
                    // Does nothing and waits while no recipe is loaded or the count is negative. A
                    // count of 0 passes this step.
                    if (_equip.Cur_Tray_Info_Recipe == null)
                    {
                    }
                    else if (_equip.LD_Tray_In_Count < 0)
                    {
                    }
                    else
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2110_LIFT_UP_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2110_LIFT_UP_SENSOR_CHECK:
                    // Both levels must read empty before lifting, as in S0230.
                    if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check())
                    {
                        //1층 트레이 감지
                    }
                    else if (Get_Lift_Up_2_1_Sensor_Check() || Get_Lift_Up_2_2_Sensor_Check())
                    {
                        //2층 트레이 감지
                    }
                    else
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2120_TRAY_TR_POSITION_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2120_TRAY_TR_POSITION_CHECK:
                    if (_equip.loader.ld_tray_tr.Get_Is_Position_X_Empty())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2200_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2200_ALIGN_TOP_BWD_CHECK:
                    // Once align top is back, the step goes straight to commanding the stacker
                    // backward (S2220) without first checking it; S2230 confirms it.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2220_STACKER_BWD;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S2210_ALIGN_TOP_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S2210_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2200_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2220_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2230_STACKER_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2230_STACKER_BWD_CHECK:
                    // Same partial-sensor behaviour as S0260: with the output off and only some
                    // backward sensors on, the step waits.
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2240_CLAMP_OFF;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Stacker_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S2220_STACKER_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S2240_CLAMP_OFF:
                    if (Set_Clamp_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2250_CLAMP_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2250_CLAMP_OFF_CHECK:
                    // The clamp is released last, just before the lift moves.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2300_LIFT_UP;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Clamp_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S2240_CLAMP_OFF;
                        }
                    }
                    break;

                case En_LD_Tray_In.S2300_LIFT_UP:
                    // The target is smaller for a larger LD_Tray_In_Count, so each tray-up aims at
                    // the position for the current count (see Get_Up_Position).
                    if (Get_Up_Position(out double position1))
                    {
                        Move_Z_Process_Position(position1);
                        LD_Tray_In_Seq = En_LD_Tray_In.S2310_LIFT_UP_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2310_LIFT_UP_CHECK:
                    if (LD_Tray_In_Z.ContinuousMotion)
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (LD_Tray_In_Z.MotionComplete)
                    {
                        if (Get_Up_Position(out double position2))
                        {
                            if (Get_Current_Position_Z() == position2)
                            {
                                LD_Tray_In_Seq = En_LD_Tray_In.S2320_LIFT_UP_SENSOR_CHECK;
                            }
                            else
                            {
                                //error
                            }
                        }
                    }
                    break;

                case En_LD_Tray_In.S2320_LIFT_UP_SENSOR_CHECK:
                    // Same acceptance rule as S0320: level 1 clear, motion complete at the exact
                    // target, and both level-2 sensors on.
                    if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check())
                    {
                        //1층 트레이 감지
                    }
                    else if (LD_Tray_In_Z.MotionComplete)
                    {
                        if (Get_Up_Position(out double position))
                        {
                            if (Get_Current_Position_Z() == position && Get_Lift_Up_2_1_Sensor_Check() && Get_Lift_Up_2_2_Sensor_Check())
                            {
                                LD_Tray_In_Seq = En_LD_Tray_In.S2330_LIFT_IN_PANEL_DATA_SET;
                            }
                            else if (Get_Current_Position_Z() == position && (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check()))
                            {
                                //지연체크
                            }
                            else if (Get_Current_Position_Z() != position)
                            {
                                //error
                            }
                        }
                    }
                    break;

                case En_LD_Tray_In.S2330_LIFT_IN_PANEL_DATA_SET:
                    // Rewrites the panel records for the tray now at level 2. If LD_Tray_In_Count
                    // has dropped by one since the last write, the tray number is one higher.
                    if (Set_Panel_Info())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2400_ALIGN_TOP_FWD;
                    }
                    break;

                case En_LD_Tray_In.S2400_ALIGN_TOP_FWD:
                    if (Set_Align_Top_Sol(true))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2410_ALIGN_TOP_FWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2410_ALIGN_TOP_FWD_CHECK:
                    if (Get_Align_Top_Sol_Check() && Get_Align_Top_1_Fwd_Sensor_Check() && Get_Align_Top_2_Fwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2440_CLAMP_ON;
                    }
                    else if (Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Fwd_Sensor_Check() || !Get_Align_Top_2_Fwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (!Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S2400_ALIGN_TOP_FWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S2420_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2430_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2430_ALIGN_TOP_BWD_CHECK:
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2440_CLAMP_ON;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() || !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S2420_ALIGN_TOP_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S2440_CLAMP_ON:
                    if (Set_Clamp_Sol(true))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2450_CLAMP_ON_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2450_CLAMP_ON_CHECK:
                    if (Get_Clamp_Sol_Check() && Get_Clamp_Sensor_1_Check() && Get_Clamp_Sensor_2_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2460_STACKER_FWD;
                    }
                    else if (Get_Clamp_Sol_Check() && (!Get_Clamp_Sensor_1_Check() || !Get_Clamp_Sensor_2_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (!Get_Clamp_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S2440_CLAMP_ON;
                        }
                    }
                    break;

                case En_LD_Tray_In.S2460_STACKER_FWD:
                    if (Set_Stacker_Sol(true))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2470_STACKER_FWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S2470_STACKER_FWD_CHECK:
                    // Same all-four-sensor rule as S0460; only then does the ID read start.
                    if (Get_Stacker_Sol_Check() && Get_Stacker_1_Fwd_Sensor_Check() && Get_Stacker_2_Fwd_Sensor_Check() && Get_Stacker_3_Fwd_Sensor_Check() && Get_Stacker_4_Fwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S2999_TRAY_UP_END;
                    }
                    else if (Get_Stacker_Sol_Check() && (!(Get_Stacker_1_Fwd_Sensor_Check() && Get_Stacker_2_Fwd_Sensor_Check() && Get_Stacker_3_Fwd_Sensor_Check()) || !Get_Stacker_4_Fwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (!Get_Stacker_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S2460_STACKER_FWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S2999_TRAY_UP_END:
                    // Hands over to Seq_Tray_ID_Read, which runs later in the same Seq_Logic call
                    // and moves on to S3100 at once.
                    LD_Tray_In_Seq = En_LD_Tray_In.S3000_TRAY_ID_READ_START;
                    break;
            }
        }

        /// <summary>
        /// Reads the tray ID in four stages: wait for handler 1 to stand at the recipe BCR X/Y
        /// position, wait for handler 1's own sequence to reach a finishing step, copy the ID from
        /// shared memory into each LD_Tray_In panel record, then go idle.
        /// </summary>
        public void Seq_Tray_ID_Read()
        {
            switch (LD_Tray_In_Seq)
            {
                case En_LD_Tray_In.S3000_TRAY_ID_READ_START:
                    // With the local flag false as set here, the step goes to S3100. Only a true
                    // value would skip the read and end at S3999.
                    bool BCR_Reader_Off = false;
                    if (BCR_Reader_Off)
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S3999_TRAY_ID_READ_END;
                    }
                    else
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S3100_LD_HANDLER_1_POSITION_WAIT;
                    }
                    break;

                case En_LD_Tray_In.S3100_LD_HANDLER_1_POSITION_WAIT:
                    // The handler must stop within Inposition_Offset of the recipe BCR X and Y values.
                    if (_equip.loader.ld_handler_1.LD_Handler_1_X.Is_Inposition(_equip.Cur_Tray_Info_Recipe.LD_Tray_In_BCR_X, _equip.Setting.Inposition_Offset) && _equip.loader.ld_handler_1.LD_Handler_1_Y.Is_Inposition(_equip.Cur_Tray_Info_Recipe.LD_Tray_In_BCR_Y, _equip.Setting.Inposition_Offset))
                        LD_Tray_In_Seq = En_LD_Tray_In.S3200_TRAY_ID_READ_WAIT;
                    break;

                case En_LD_Tray_In.S3200_TRAY_ID_READ_WAIT:
                    // Handler 1's step is compared by its numeric enum value. Any value below 100,
                    // or exactly S6999_TRAY_ID_READ_END, lets the ID data be set.
                    if ((int)_equip.loader.ld_handler_1.LD_Handler_1_Seq < 100 
                        || _equip.loader.ld_handler_1.LD_Handler_1_Seq == LD_Handler_1.En_LD_Handler_1_Move.S6999_TRAY_ID_READ_END)
                        LD_Tray_In_Seq = En_LD_Tray_In.S3300_TRAY_ID_DATA_SET;
                    break;

                case En_LD_Tray_In.S3300_TRAY_ID_DATA_SET:
                    // The ID comes from the LD_Tray_In_ID shared-memory address and is turned into
                    // a string with ToString. The same string is written to every panel of the
                    // tray.
                    _equip.sm.Get_Value(Process_Memory_Address.LD_Tray_In_ID, out object id);

                    // Retried on each call until all panel writes report success.
                    if (Set_Panel_ID(id.ToString()))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S3999_TRAY_ID_READ_END;
                    }
                    break;

                case En_LD_Tray_In.S3999_TRAY_ID_READ_END:
                    LD_Tray_In_Seq = En_LD_Tray_In.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Lowers the empty lift after the last tray. It releases clamp, stacker and align top,
        /// waits for both lift-in sensors to clear, retracts align Y and X, moves Z to the wait
        /// position, and checks that no tray is seen at the lift-in sensors before going idle.
        /// </summary>
        public void Seq_Tray_Unloading()
        {
            switch (LD_Tray_In_Seq)
            {
                case En_LD_Tray_In.S4000_TRAY_UNLOADING_START:
                    LD_Tray_In_Seq = En_LD_Tray_In.S4100_CLAMP_OFF_CHECK;
                    break;

                case En_LD_Tray_In.S4100_CLAMP_OFF_CHECK:
                    // Same clamp-off check as S0240, looping with S4110 until the output is off
                    // and both unclamp sensors are on.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4120_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Clamp_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S4110_CLAMP_OFF;
                        }
                    }
                    break;

                case En_LD_Tray_In.S4110_CLAMP_OFF:
                    if (Set_Clamp_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4100_CLAMP_OFF_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S4120_STACKER_BWD_CHECK:
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4140_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Stacker_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S4130_STACKER_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S4130_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4120_STACKER_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S4140_ALIGN_TOP_BWD_CHECK:
                    // Same partial-sensor behaviour as S0280: with the output off and only one
                    // backward sensor on, the step waits.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4200_LIFT_IN_SENSOR_CHECK;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        //지연없이 체크
                    }
                    else
                    {
                        if (Get_Align_Top_Sol_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S4150_ALIGN_TOP_BWD;
                        }
                    }
                    break;

                case En_LD_Tray_In.S4150_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4140_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S4200_LIFT_IN_SENSOR_CHECK:
                    // Each lift-in sensor is checked in its own step, so the lift-in sensor must
                    // clear before the complete sensor is looked at.
                    if (!_equip.loader.ld_conveyor_in.Get_Lift_In_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4210_LIFT_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {
                        //리프트에 트레이 감지되어 있음
                    }
                    break;

                case En_LD_Tray_In.S4210_LIFT_COMPLETE_SENSOR_CHECK:
                    if (!_equip.loader.ld_conveyor_in.Get_Lift_In_Complete_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4220_ALIGN_Y_BWD_CHECK;
                    }
                    else
                    {
                        //리프트 Stopper까지 트레이 감지되어 있음
                    }
                    break;

                case En_LD_Tray_In.S4220_ALIGN_Y_BWD_CHECK:
                    // Align Y uses a different pattern. An output that is on jumps to S4230 to
                    // switch it off. An output that is off with a backward sensor missing just
                    // waits, and the two inner ifs only mark which sensor is missing.
                    if (!Get_Align_Y_Sol_Check() && Get_Align_Y_1_Bwd_Sensor_Check() && Get_Align_Y_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4240_ALIGN_X_BWD_CHECK;
                    }
                    else if (Get_Align_Y_Sol_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4230_ALIGN_Y_BWD;
                    }
                    else
                    {
                        if (!Get_Align_Y_1_Bwd_Sensor_Check())
                        {
                            //Align Y 1 bwd 체크 안됨
                        }
                        if (!Get_Align_Y_2_Bwd_Sensor_Check())
                        {
                            //Align Y 2 bwd 체크 안됨
                        }
                    }
                    break;

                case En_LD_Tray_In.S4230_ALIGN_Y_BWD:
                    if (Set_Align_Y_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4220_ALIGN_Y_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S4240_ALIGN_X_BWD_CHECK:
                    // Same pattern for align X, which must be back before the lift goes down.
                    if (!Get_Align_X_Sol_Check() && Get_Align_X_1_Bwd_Sensor_Check() && Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4300_LIFT_DOWN;
                    }
                    else if (Get_Align_X_Sol_Check())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4250_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!Get_Align_X_1_Bwd_Sensor_Check())
                        {
                            //Align X 1 bwd 체크 안됨
                        }
                        if (!Get_Align_X_2_Bwd_Sensor_Check())
                        {
                            //Align X 2 bwd 체크 안됨
                        }
                    }
                    break;

                case En_LD_Tray_In.S4250_ALIGN_X_BWD:
                    if (Set_Align_X_Sol(false))
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4240_ALIGN_X_BWD_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S4300_LIFT_DOWN:
                    // Unlike the lift-up steps, this step advances only when Move_Z_Wait_Position
                    // reports that the move was accepted.
                    if (Move_Z_Wait_Position())
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4310_LIFT_DOWN_CHECK;
                    }
                    break;

                case En_LD_Tray_In.S4310_LIFT_DOWN_CHECK:
                    // After a completed move, success is judged by Get_Is_Position_Z_Wait, an
                    // exact equality between the actual position and the stored wait position.
                    if (LD_Tray_In_Z.ContinuousMotion)
                    {
                        LD_Tray_In_Seq = En_LD_Tray_In.S4320_LIFT_DOWN_SENSOR_CHECK;
                    }
                    else if (LD_Tray_In_Z.MotionComplete)
                    {
                        if (Get_Is_Position_Z_Wait())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S4320_LIFT_DOWN_SENSOR_CHECK;
                        }
                        else
                        {
                            //error
                        }
                    }
                    break;

                case En_LD_Tray_In.S4320_LIFT_DOWN_SENSOR_CHECK:
                    if (LD_Tray_In_Z.MotionComplete)
                    {
                        // At the wait position with either lift-in sensor on, the step waits. It
                        // ends only when both are off.
                        if (Get_Is_Position_Z_Wait() && !_equip.loader.ld_conveyor_in.Get_Lift_In_Sensor_Check() && !_equip.loader.ld_conveyor_in.Get_Lift_In_Complete_Sensor_Check())
                        {
                            LD_Tray_In_Seq = En_LD_Tray_In.S4999_TRAY_UNLOADING_END;
                        }
                        else if (Get_Is_Position_Z_Wait() && (_equip.loader.ld_conveyor_in.Get_Lift_In_Sensor_Check() || _equip.loader.ld_conveyor_in.Get_Lift_In_Complete_Sensor_Check()))
                        {
                            //Down위치 tray 감지
                        }
                        else if (!Get_Is_Position_Z_Wait())
                        {
                            //error
                        }
                    }
                    break;

                case En_LD_Tray_In.S4999_TRAY_UNLOADING_END:
                    // The station is idle again. is_Loading_Enable can then report true if the
                    // count is still 0 or less, all lift-up sensors are off and the lift is at the
                    // wait position.
                    LD_Tray_In_Seq = En_LD_Tray_In.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Target Z for the current stack: the process position minus recipe pitch times
        /// LD_Tray_In_Count, rounded to three decimals by formatting with F3 and parsing back.
        /// Example: process 100.0, pitch 12.5 and count 3 give 100 - 37.5 = 62.5, formatted as
        /// 62.500. Returns false with position 0 when no recipe is loaded. Callers compare the
        /// result with == against the actual position.
        /// </summary>
        public bool Get_Up_Position(out double position)
        {
            position = 0;

            if (_equip.Cur_Tray_Info_Recipe == null) return false;

            position = double.Parse((Get_Z_Process_Position() - (_equip.Cur_Tray_Info_Recipe.LD_Tray_In_Tray_Pitch * _equip.LD_Tray_In_Count)).ToString("F3"));
            position = double.Parse((position).ToString("F3"));

            return true;
        }

        /// <summary>
        /// Writes one record per panel of the current tray into the LD_Tray_In list: tray number,
        /// running panel number from 1, 1-based row and column, and the recipe Reverse flag.
        /// Returns false at once when no recipe is loaded.
        /// </summary>
        public bool Set_Panel_Info()
        {
            if (_equip.Cur_Tray_Info_Recipe == null) return false;

            bool panel_info_set = true;

            int current_row_count = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row;
            bool reverse = _equip.Cur_Tray_Info_Recipe.Reverse;

            int current_panel_count = 0;
            // One Panel_Info is filled and passed to the manager for each panel in turn.
            Panel_Info temp_info = new Panel_Info(false);

            for (int row_index = 0; row_index < current_row_count; row_index++)
            {
                for (int column_index = 1; column_index <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[row_index].Column; column_index++)
                {
                    current_panel_count++;

                    // Tray number = recipe tray count - LD_Tray_In_Count + 1. With 10 trays and a
                    // count of 10 the tray is number 1; a count of 3 gives number 8.
                    temp_info.Set_Panel_Info(
                        _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Tray_Count - _equip.LD_Tray_In_Count + 1,
                        current_panel_count,
                        row_index + 1,
                        column_index,
                        reverse);
                    // Every panel is attempted even after a failed write. The &= makes the result
                    // false if any write failed.
                    panel_info_set &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, temp_info);
                }
            }
            return panel_info_set;
        }

        /// <summary>
        /// Reads each existing LD_Tray_In record by its running panel number, sets its tray ID and
        /// writes it back. Panels are visited in the same row and column order as Set_Panel_Info,
        /// so the numbers match. Returns false without a recipe or if any write fails, but still
        /// visits every panel.
        /// </summary>
        public bool Set_Panel_ID(string tray_id)
        {
            if (_equip.Cur_Tray_Info_Recipe == null) return false;

            bool panel_info_set = true;

            int current_row_count = _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row;
            bool reverse = _equip.Cur_Tray_Info_Recipe.Reverse;

            int current_panel_count = 0;
            Panel_Info temp_info;

            for (int row_index = 0; row_index < current_row_count; row_index++)
            {
                for (int column_index = 1; column_index <= _equip.Cur_Tray_Info_Recipe.LD_Tray_In_Row_Data[row_index].Column; column_index++)
                {
                    current_panel_count++;

                    temp_info = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Tray_In, current_panel_count);
                    temp_info.Set_Tray_ID(tray_id);
                    panel_info_set &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Tray_In, temp_info);
                }
            }
            return panel_info_set;
        }

        /// <summary>
        /// The *_Sol_Check methods read the solenoid output bit through Get_Output rather than an
        /// input. The *_Sensor_Check methods read the matching input bits.
        /// </summary>
        public bool Get_Align_X_Sol_Check()
        { 
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_In_Align_X_Sol_Valve); 
        }

        public bool Get_Align_X_1_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_X_1_Fwd_Sensor); 
        }

        public bool Get_Align_X_2_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_X_2_Fwd_Sensor); 
        }

        public bool Get_Align_X_1_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_X_1_Bwd_Sensor); 
        }

        public bool Get_Align_X_2_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_X_2_Bwd_Sensor); 
        }

        public bool Get_Align_Y_Sol_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_In_Align_Y_Sol_Valve); 
        }

        public bool Get_Align_Y_1_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Y_1_Fwd_Sensor); 
        }

        public bool Get_Align_Y_2_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Y_2_Fwd_Sensor); 
        }

        public bool Get_Align_Y_1_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Y_1_Bwd_Sensor); 
        }

        public bool Get_Align_Y_2_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Y_2_Bwd_Sensor); 
        }

        public bool Get_Align_Top_Sol_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_In_Align_Top_Sol_Valve); 
        }

        public bool Get_Align_Top_1_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Top_1_Fwd_Sensor); 
        }

        public bool Get_Align_Top_2_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Top_2_Fwd_Sensor); 
        }

        public bool Get_Align_Top_1_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Top_1_Bwd_Sensor); 
        }

        public bool Get_Align_Top_2_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Align_Top_2_Bwd_Sensor); 
        }

        public bool Get_Stacker_Sol_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_In_Stacker_Sol_Valve); 
        }

        public bool Get_Stacker_1_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_1_Fwd_Sensor); 
        }

        public bool Get_Stacker_2_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_2_Fwd_Sensor); 
        }

        public bool Get_Stacker_3_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_3_Fwd_Sensor); 
        }

        public bool Get_Stacker_4_Fwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_4_Fwd_Sensor); 
        }

        public bool Get_Stacker_1_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_1_Bwd_Sensor); 
        }

        public bool Get_Stacker_2_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_2_Bwd_Sensor); 
        }

        public bool Get_Stacker_3_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_3_Bwd_Sensor); 
        }

        public bool Get_Stacker_4_Bwd_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Stacker_4_Bwd_Sensor); 
        }

        public bool Get_Clamp_Sol_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_In_Clamp_Sol_Valve); 
        }

        public bool Get_Clamp_Sensor_1_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Clamp_1_Clamp_Sensor); 
        }

        public bool Get_Clamp_Sensor_2_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Clamp_2_Clamp_Sensor); 
        }

        public bool Get_Unclamp_Sensor_1_Check() 
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Clamp_1_Unclamp_Sensor); 
        }

        public bool Get_Unclamp_Sensor_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Clamp_2_Unclamp_Sensor); 
        }

        /// <summary>
        /// Lift-up sensors come in two pairs, 1_1/1_2 and 2_1/2_2. The sequences and properties
        /// treat the 2_x pair as the seated-tray signal and require the 1_x pair to be off.
        /// </summary>
        public bool Get_Lift_Up_1_1_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Lift_Up_1_1_Sensor); 
        }

        public bool Get_Lift_Up_1_2_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Lift_Up_1_2_Sensor); 
        }

        public bool Get_Lift_Up_2_1_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Lift_Up_2_1_Sensor); 
        }

        public bool Get_Lift_Up_2_2_Sensor_Check() 
        { 
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Lift_Up_2_2_Sensor); 
        }

        /// <summary>
        /// The actual lift position comes from shared memory, not from the Axis object, and is
        /// parsed from its string form. A value that does not parse makes double.Parse throw
        /// FormatException.
        /// </summary>
        public double Get_Current_Position_Z()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Actual_Position, out object obj);
            double actual_position = double.Parse(obj.ToString());

            return actual_position;
        }

        /// <summary>
        /// Compares two doubles from shared memory with ==, so a lift that settles a small fraction
        /// away from the stored wait position reads as not at wait.
        /// </summary>
        public bool Get_Is_Position_Z_Wait()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Tray_In_Lift_Actual_Position, out object obj1);
            double actual_position = double.Parse(obj1.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Wait_Position, out object obj2);
            double wait_position = double.Parse(string.Format("{0}", obj2));

            return actual_position == wait_position;
        }

        /// <summary>
        /// The process position is the base from which Get_Up_Position subtracts the stack offset.
        /// </summary>
        public double Get_Z_Process_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Process_Position, out object obj);
            double position = double.Parse(string.Format("{0}", obj));
            return position;
        }

        /// <summary>
        /// Reads the wait position and velocity from the position-parameter area of shared memory
        /// on every call, so edited parameters apply to the next move. Returns what
        /// Move_Absolute_Pos returns.
        /// </summary>
        public bool Move_Z_Wait_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Wait_Position, out object obj1);
            double position = double.Parse(string.Format("{0}", obj1));
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Wait_Velocity, out object obj2);
            double velocity = double.Parse(string.Format("{0}", obj2));

            return LD_Tray_In_Z.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Only the velocity comes from shared memory. The target is supplied by the caller; in
        /// this class that is always the value from Get_Up_Position.
        /// </summary>
        public bool Move_Z_Process_Position(double position)
        {
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_In_Z_Process_Velocity, out object obj);
            double velocity = double.Parse(string.Format("{0}", obj));

            return LD_Tray_In_Z.Move_Absolute_Pos(position, velocity);
        }

        /// <summary>
        /// Each Set_* method writes one output through the IO manager and returns its result. The
        /// command steps use that result to decide whether to advance or retry on the next call.
        /// </summary>
        public bool Set_Align_X_Sol(bool onoff) 
        { 
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Align_X_Sol_Valve, onoff); 
        }

        public bool Set_Align_Y_Sol(bool onoff) 
        { 
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Align_Y_Sol_Valve, onoff); 
        }

        public bool Set_Align_Top_Sol(bool onoff) 
        { 
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Align_Top_Sol_Valve, onoff); 
        }

        public bool Set_Stacker_Sol(bool onoff) 
        { 
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Stacker_Sol_Valve, onoff); 
        }

        public bool Set_Clamp_Sol(bool onoff) 
        { 
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Clamp_Sol_Valve, onoff); 
        }
    }
}
