/*
 * Runs the loader-side empty-tray lift as a polled state machine. Each Seq_Logic call runs the
 * load, down, hand-off and unload sequences in that order, and each one acts only when the shared
 * LD_Tray_Empty_Seq value is in its own range of states. A full cycle raises the lift to an up
 * position that depends on the tray count, lowers it one pitch, and coordinates with the tray
 * transfer unit. It then goes back to idle, or, once the count reaches the recipe limit, lowers to
 * the wait position and hands the stack to the empty conveyor. Targets come from the recipe and
 * shared memory, and valves and sensors come from the IO manager.
 */
using System;

namespace TALVIZO
{
    /// <summary>
    /// Holds one sequence state field and the lift axis. Every other member reads IO or shared
    /// memory or issues one valve or motion command. All waiting in this class happens by staying
    /// in a state until a later Seq_Logic call finds the condition met.
    /// </summary>
    public class LD_Tray_Empty
    {

        #region Enum
        /// <summary>
        /// 상태
        /// </summary>
        public enum En_LD_Tray_Empty
        {
            /// <summary>
            /// Idle state. No sequence switch has a case for it, so nothing in this class moves the
            /// state out of it; only an assignment from outside the sequence cases starts a new
            /// cycle.
            /// </summary>
            S0000_WAIT = 0,

            /// <summary>
            /// Load block, values 1 to 14. It waits for a clear conveyor and clear lift sensors,
            /// retracts clamp, stacker and top aligner, raises the lift to the count-based up
            /// position, and ends in idle. S3999 also re-enters this block at S0100.
            /// </summary>
            S0100_TRAY_LOAD_START = 1,
            S0200_CONVEYOR_STATUS_CHECK = 2,
            S0210_LIFT_IN_COMPLETE_SENSOR_CHECK = 3,
            S0220_LIFT_UP_SENSOR_CHECK = 4,
            S0230_CLAMP_OFF_CHECK = 5,
            S0240_CLAMP_OFF = 6,
            S0260_STACKER_BWD_CHECK = 7,
            S0270_STACKER_BWD = 8,
            S0280_ALIGN_TOP_BWD_CHECK = 9,
            S0290_ALIGN_TOP_BWD = 10,
            S0300_LIFT_UP = 11,
            S0310_LIFT_UP_CHECK = 12,
            S0320_LIFT_UP_SENSOR_CHECK = 13,
            S0999_TRAY_LOAD_END = 14,

            /// <summary>
            /// Down block, values 15 to 26. It retracts top aligner, stacker and clamp, then lowers
            /// the lift one pitch below the up position. Nothing in this class enters S1000, and
            /// its end state leads straight into the hand-off block.
            /// </summary>
            S1000_TRAY_DOWN_START = 15,
            S1100_TRAY_OK_COUNT_CHECK = 16,
            S1110_ALIGN_TOP_BWD_CHECK = 17,
            S1120_ALIGN_TOP_BWD = 18,
            S1230_STACKER_BWD_CHECK = 19,
            S1240_STACKER_BWD = 20,
            S1250_CLAMP_OFF_CHECK = 21,
            S1260_CLAMP_OFF = 22,
            S1300_LIFT_DOWN = 23,
            S1310_LIFT_DOWN_CHECK = 24,
            S1320_LIFT_UP_SENSOR_CHECK = 25,
            S1999_TRAY_DOWN_END = 26,

            /// <summary>
            /// Hand-off block, values 27 to 46. It clamps the tray, steps through release and
            /// re-clamp in lockstep with the tray transfer unit's sequence states, and then decides
            /// between idle and unload by the tray count.
            /// </summary>
            S2000_PICK_TO_TRAY_TR_START = 27,
            S2100_ALIGN_TOP_FWD = 28,
            S2110_ALIGN_TOP_FWD_CHECK = 29,
            S2120_CLAMP_ON = 30,
            S2130_CLAMP_ON_CHECK = 31,
            S2140_TRAY_TR_PLACE_WAIT = 32,
            S2150_ALIGN_TOP_BWD = 33,
            S2160_ALIGN_TOP_BWD_CHECK = 34,
            S2170_CLAMP_OFF = 35,
            S2180_CLAMP_OFF_CHECK = 36,
            S2190_TRAY_TR_PLACE_START = 37,
            S2200_ALIGN_TOP_FWD = 38,
            S2210_ALIGN_TOP_FWD_CHECK = 39,
            S2220_ALIGN_TOP_BWD = 40,
            S2230_ALIGN_TOP_BWD_CHECK = 41,
            S2240_CLAMP_ON = 42,
            S2250_CLAMP_ON_CHECK = 43,
            S2260_TRAY_TR_END_CHECK = 44,
            S2270_TRAY_COUNT_CHECK = 45,
            S2999_PICK_TO_TRAY_TR_END = 46,

            /// <summary>
            /// Unload block, values 47 to 66. It retracts every cylinder, including the X and Y
            /// aligners, drives the lift to the wait position and starts the empty conveyor unit.
            /// Two members share the S3410 prefix, with values 64 and 65 telling them apart.
            /// </summary>
            S3000_TRAY_UNLOAD_START = 47,
            S3100_CLAMP_OFF_CHECK = 48,
            S3110_CLAMP_OFF = 49,
            S3120_STACKER_BWD_CHECK = 50,
            S3130_STACKER_BWD = 51,
            S3140_ALIGN_TOP_BWD_CHECK = 52,
            S3150_ALIGN_TOP_BWD = 53,
            S3200_LIFT_IN_SENSOR_CHECK = 54,
            S3210_LIFT_COMPLETE_SENSOR_CHECK = 55,
            S3220_ALIGN_Y_BWD_CHECK = 56,
            S3230_ALIGN_Y_BWD = 57,
            S3240_ALIGN_X_BWD_CHECK = 58,
            S3250_ALIGN_X_BWD = 59,
            S3300_LIFT_DOWN = 60,
            S3310_LIFT_DOWN_CHECK = 61,
            S3320_LIFT_DOWN_SENSOR_CHECK = 62,
            S3400_CONVEYOR_EMPTY_UNLOAD_CHECK = 63,
            S3410_CONVEYOR_EMPTY_UNLOAD_START = 64,
            S3410_CONVEYOR_EMPTY_UNLOAD_END = 65,
            S3999_TRAY_UNLOAD_END = 66,
        }
        #endregion

        #region Property
        /// <summary>
        /// This single field selects the active step for all four sequences. Because Seq_Logic runs
        /// them in a fixed order, a value written by an earlier sequence can be acted on by a later
        /// one in the same call. It is public, so code outside the class can read or set it.
        /// </summary>
        public En_LD_Tray_Empty LD_Tray_Empty_Seq;

        /// <summary>
        /// The lift's Z axis is resolved once in the constructor from the board's motor table. It
        /// is getter-only, so it cannot be replaced after construction.
        /// </summary>
        public Axis LD_Tray_Empty_Z
        {
            get;
        }

        /// <summary>
        /// Reports the lift axis's homed flag as a plain bool.
        /// </summary>
        public bool is_Homed => LD_Tray_Empty_Z.IsHomed == true;

        /// <summary>
        /// True only when every one of these holds: the state is idle, a recipe is loaded, the
        /// count is below the recipe tray count, the lift is exactly at the up position for the
        /// current count, and both upper 1_x lift sensors are off. Any failing check returns false
        /// at once, in that order.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (LD_Tray_Empty_Seq != En_LD_Tray_Empty.S0000_WAIT)
                {
                    return false;
                }

                // tray count check
                if (_equip.Cur_Tray_Info_Recipe == null)
                {
                    return false;
                }

                // Compared with >=, so a count equal to or above the limit blocks picking.
                // Example: recipe count 3 with count 3 returns false here.
                if (_equip.LD_Tray_Empty_Count >= _equip.Cur_Tray_Info_Recipe.LD_Tray_Empty_Tray_Count)
                {
                    return false;
                }


                // tray lift up position check
                double recv_position;
                // The up target moves with the count, so the lift must already have been raised
                // for this count. Equality is exact: the target is rounded to three decimals,
                // while the actual position is compared as read.
                if (Get_Up_Position(out recv_position) == true)
                {
                    if (recv_position != Get_Current_Position_Z())
                    {
                        return false;
                    }
                }
                else
                {
                    // Get_Up_Position fails only without a recipe, and the recipe check above
                    // already returns in that case.
                    return false;
                }

                // upper pusher tray sensor check
                if (Get_Lift_Up_1_1_Sensor_Check() == true || Get_Lift_Up_1_2_Sensor_Check() == true)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region Private Property
        /// <summary>
        /// Equipment context that supplies the recipe, tray count, shared memory, IO manager,
        /// motors and the other loader and unloader units. It is assigned once in the constructor.
        /// </summary>
        private Equipment _equip;
        #endregion

        #region Contructor
        /// <summary>
        /// The sequence state is not set here, so it starts at its default, which is S0000_WAIT
        /// because that member has the value 0.
        /// </summary>
        public LD_Tray_Empty(Equipment _equip)
        {
            this._equip = _equip;

            // The axis is indexed by MotorAxis.LD_Conveyor_Empty_Lift. If that key or index is
            // absent, construction fails rather than later calls.
            LD_Tray_Empty_Z = _equip.Board_Control.Motors[MotorAxis.LD_Conveyor_Empty_Lift];
        }
        #endregion

        #region Public Method
        /// <summary>
        /// LD_Tray_Empty 초기화 함수
        /// </summary>
        public void Init_Seq()
        {
            // Resets only the state. Valve outputs and the axis are left as they are, so the next
            // start re-checks each cylinder through the check-then-act steps.
            LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0000_WAIT;
        }

        /// <summary>
        /// LD_Tray_Empty 시퀀스 로직
        /// </summary>
        public void Seq_Logic()
        {
            // Order matters. S1999 sets S2000, and Seq_Pick_To_Tray_Tr, which runs later in the
            // same pass, immediately advances it to S2100. S3999 sets S0100, but Seq_Tray_Load has
            // already run in that pass, so loading begins on the next call.
            Seq_Tray_Load();

            Seq_Tray_Down();

            Seq_Pick_To_Tray_Tr();

            Seq_Tray_Unload();
        }
        #endregion

        #region Sequence
        /// <summary>
        /// LD로더쪽 tray를 load하여 아래로 이동하는 시퀀스
        /// 1. LD 트레이를 lift에 적재
        /// 2. lift를 UP 위치로 이동(시작 위치)
        /// 3. 옆 방향 가드 backward(나가는 위치)
        /// 4. 트레이 Y 정렬 backward
        /// 5. 카운터 가드 backward
        /// </summary>
        public void Seq_Tray_Load()
        {
            switch (LD_Tray_Empty_Seq)
            {
                case En_LD_Tray_Empty.S0100_TRAY_LOAD_START:
                    // The start state only forwards to the first real check, which costs one call.
                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0200_CONVEYOR_STATUS_CHECK;
                    break;

                case En_LD_Tray_Empty.S0200_CONVEYOR_STATUS_CHECK:
                    // Read through the loader's empty-conveyor unit. Both its conveyor-in and
                    // conveyor-in-complete sensors must be off. While either is on the state stays
                    // here and is re-read on the next call.
                    if (_equip.loader.ld_conveyor_empty.Get_Conveyor_In_Sensor_Check() == false
                        && _equip.loader.ld_conveyor_empty.Get_Conveyor_In_Complete_Sensor_Check() == false)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {
                        // wait 상태 유지
                    }
                    break;

                // Holds here until the conveyor unit's lift-in-complete sensor reads off, so no
                // tray is still moving into the lift when it starts to travel.
                case En_LD_Tray_Empty.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK:
                    // 대기상태인 컨베이어에서 트레이 적재
                    if (_equip.loader.ld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check() == false)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0220_LIFT_UP_SENSOR_CHECK;
                    }
                    else
                    {
                        // wait 상태 유지
                    }
                    break;

                // Holds while any of the four lift-up sensors, 1_1, 1_2, 2_1 or 2_2, is on. Only
                // when all four are off does loading continue. A call without == true has the same
                // meaning as one with it.
                case En_LD_Tray_Empty.S0220_LIFT_UP_SENSOR_CHECK:
                    // lift 적재 대기 조건 체크
                    if (Get_Lift_Up_1_1_Sensor_Check() == true || Get_Lift_Up_1_2_Sensor_Check())
                    {
                        // wait 상태 유지
                    }
                    else if (Get_Lift_Up_2_1_Sensor_Check() == true || Get_Lift_Up_2_2_Sensor_Check())
                    {
                        // wait 상태 유지
                    }
                    else
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0230_CLAMP_OFF_CHECK;
                    }
                    break;

                // Check-then-act loop. If the clamp valve is off and both unclamp sensors are on,
                // the sequence proceeds. If the valve is off but a sensor is not yet on, it waits
                // for the cylinder. If the valve is on, S0240 turns it off and comes back here to
                // confirm. The same loop is used for each cylinder step below.
                case En_LD_Tray_Empty.S0230_CLAMP_OFF_CHECK:
                    // check clamp off
                    if (Get_Clamp_Sol_Check() == false && Get_Unclamp_Sensor_1_Check() == true && Get_Unclamp_Sensor_2_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0260_STACKER_BWD_CHECK;
                    }
                    else if (Get_Clamp_Sol_Check() == false && (Get_Unclamp_Sensor_1_Check() == false || Get_Unclamp_Sensor_2_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Clamp_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0240_CLAMP_OFF;
                    }
                    break;

                // If the output write reports failure, the state stays at S0240 and the write is
                // repeated on the next call. On success the check state confirms the sensors.
                case En_LD_Tray_Empty.S0240_CLAMP_OFF:
                    // clamp 해제
                    if (Set_Clamp_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0230_CLAMP_OFF_CHECK;
                    }
                    break;

                // The sequence proceeds only when the stacker valve is off and all four backward
                // sensors are on. The wait branch matches only when all four are off. With the
                // valve off and a mix of on and off sensors, no branch matches, which also leaves
                // the state unchanged.
                case En_LD_Tray_Empty.S0260_STACKER_BWD_CHECK:
                    // check stacker bwd
                    if (Get_Stacker_Sol_Check() == false && Get_Stacker_1_Bwd_Sensor_Check() == true && Get_Stacker_2_Bwd_Sensor_Check() == true && Get_Stacker_3_Bwd_Sensor_Check() == true && Get_Stacker_4_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (Get_Stacker_Sol_Check() == false && (Get_Stacker_1_Bwd_Sensor_Check() == false && Get_Stacker_2_Bwd_Sensor_Check() == false && Get_Stacker_3_Bwd_Sensor_Check() == false && Get_Stacker_4_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Stacker_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0270_STACKER_BWD;
                    }
                    break;

                // Turns the stacker valve off and returns to S0260, so the backward sensors are
                // confirmed before anything else moves.
                case En_LD_Tray_Empty.S0270_STACKER_BWD:
                    // stacker bwd 
                    if (Set_Stacker_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0260_STACKER_BWD_CHECK;
                    }
                    break;

                // The top aligner must read valve off with both backward sensors on before the
                // lift may move. A valve found on is sent to S0290 and then back here.
                case En_LD_Tray_Empty.S0280_ALIGN_TOP_BWD_CHECK:
                    // check align top bwd
                    if (Get_Align_Top_Sol_Check() == false && Get_Align_Top_1_Bwd_Sensor_Check() == true && Get_Align_Top_2_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0300_LIFT_UP;
                    }
                    else if (Get_Align_Top_Sol_Check() == false && (Get_Align_Top_1_Bwd_Sensor_Check() == false && Get_Align_Top_2_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Align_Top_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0290_ALIGN_TOP_BWD;
                    }
                    break;

                case En_LD_Tray_Empty.S0290_ALIGN_TOP_BWD:
                    // align_top bwd 
                    if (Set_Align_Top_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                // The target is the up position for the current count. Without a recipe,
                // Get_Up_Position returns false and the state waits here without moving.
                case En_LD_Tray_Empty.S0300_LIFT_UP:
                    // z축 모터 lift up position으로 이동
                    double recv_position = 0;
                    if (Get_Up_Position(out recv_position) == true)
                    {
                        // The move is commanded once and the state advances. S0310 then confirms
                        // completion through the axis flags and the actual position.
                        Move_Z_Process_Position(recv_position);
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0310_LIFT_UP_CHECK;
                    }
                    break;

                // If ContinuousMotion is true, the position comparison is skipped and the sequence
                // goes straight to the sensor check. Otherwise it waits for MotionComplete and
                // then requires the actual position to equal the recomputed up target exactly. If
                // neither flag is set, the state stays.
                case En_LD_Tray_Empty.S0310_LIFT_UP_CHECK:
                    // z축 모터 motion check
                    if (LD_Tray_Empty_Z.ContinuousMotion == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (LD_Tray_Empty_Z.MotionComplete == true)
                    {
                        double recv_position2 = 0;
                        if (Get_Up_Position(out recv_position2) == true)
                        {
                            if (Get_Current_Position_Z() == recv_position2)
                            {
                                // sensor check
                                LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0320_LIFT_UP_SENSOR_CHECK;
                            }
                            else
                            {
                                // 현재 position check 유지
                            }
                        }
                    }
                    break;

                // Holds while an upper 1_x sensor is on. Once motion is complete and the lift is
                // at the target, both 2_x sensors must be off to finish. Example: at the target
                // with 2_1 on, the state stays until it clears. If the lift is off target, the
                // state also stays.
                case En_LD_Tray_Empty.S0320_LIFT_UP_SENSOR_CHECK:
                    // lift 적재 대기 조건 체크
                    if (Get_Lift_Up_1_1_Sensor_Check() == true || Get_Lift_Up_1_2_Sensor_Check())
                    {
                        // wait 상태 유지
                    }
                    else if (LD_Tray_Empty_Z.MotionComplete == true)
                    {
                        double recv_position3 = 0;
                        if (Get_Up_Position(out recv_position3) == true)
                        {
                            if (Get_Current_Position_Z() == recv_position3 && Get_Lift_Up_2_1_Sensor_Check() == false && Get_Lift_Up_2_2_Sensor_Check() == false)
                            {
                                LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0999_TRAY_LOAD_END;
                            }
                            else if (Get_Current_Position_Z() == recv_position3 && (Get_Lift_Up_2_1_Sensor_Check() == true || Get_Lift_Up_2_2_Sensor_Check() == true))
                            {
                                // wait 상태 유지
                            }
                            else if (Get_Current_Position_Z() != recv_position3)
                            {
                                // 현재 position check 유지
                            }
                        }
                    }
                    break;

                // Returning to idle is what lets is_Tray_Pick_Enable report ready for this count.
                case En_LD_Tray_Empty.S0999_TRAY_LOAD_END:
                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// LD로더쪽 tray가 적재된 상태에서 아래로 내려서 kittingtr가 작업 할 수 있는 상태로 만드는 시퀀스
        /// 1. 트레이 Y 정렬 backward
        /// 2. 카운터 가드 backward
        /// 3. 옆 방향 가드 backward(나가는 위치)
        /// 4. lift를 DOWN 위치로 이동(pick 위치)
        /// 5. 트레이 Y 정렬 clamp on(가운데)
        /// </summary>
        public void Seq_Tray_Down()
        {
            // Declared once outside the switch so that the three motion cases can share it. Each
            // use reassigns it through the out parameter before reading it.
            double recv_down_position = 0;

            switch (LD_Tray_Empty_Seq)
            {
                case En_LD_Tray_Empty.S1000_TRAY_DOWN_START:
                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1100_TRAY_OK_COUNT_CHECK;
                    break;

                case En_LD_Tray_Empty.S1100_TRAY_OK_COUNT_CHECK:
                    // With no recipe the method returns early and the state waits here. The count
                    // test passes for any count of zero or more, so only a negative count holds
                    // the state.
                    if (_equip.Cur_Tray_Info_Recipe == null)
                    {
                        return;
                    }

                    if (_equip.LD_Tray_Empty_Count >= 0)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1110_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                // Retracts the top aligner first, using the same valve-and-sensor loop as loading.
                // A valve found on goes to S1120 and comes back here to confirm.
                case En_LD_Tray_Empty.S1110_ALIGN_TOP_BWD_CHECK:
                    // check align top bwd
                    if (Get_Align_Top_Sol_Check() == false && Get_Align_Top_1_Bwd_Sensor_Check() == true && Get_Align_Top_2_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1230_STACKER_BWD_CHECK;
                    }
                    else if (Get_Align_Top_Sol_Check() == false && (Get_Align_Top_1_Bwd_Sensor_Check() == false && Get_Align_Top_2_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Align_Top_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1120_ALIGN_TOP_BWD;
                    }
                    break;

                case En_LD_Tray_Empty.S1120_ALIGN_TOP_BWD:
                    // bwd align
                    if (Set_Align_Top_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1110_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                // All four stacker backward sensors must be on with the valve off. As in loading,
                // a mixed sensor reading matches no branch and keeps the state.
                case En_LD_Tray_Empty.S1230_STACKER_BWD_CHECK:
                    // check stacker bwd
                    if (Get_Stacker_Sol_Check() == false && Get_Stacker_1_Bwd_Sensor_Check() == true && Get_Stacker_2_Bwd_Sensor_Check() == true && Get_Stacker_3_Bwd_Sensor_Check() == true && Get_Stacker_4_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1250_CLAMP_OFF_CHECK;
                    }
                    else if (Get_Stacker_Sol_Check() == false && (Get_Stacker_1_Bwd_Sensor_Check() == false && Get_Stacker_2_Bwd_Sensor_Check() == false && Get_Stacker_3_Bwd_Sensor_Check() == false && Get_Stacker_4_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Stacker_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1240_STACKER_BWD;
                    }
                    break;

                case En_LD_Tray_Empty.S1240_STACKER_BWD:
                    // stacker bwd 
                    if (Set_Stacker_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1230_STACKER_BWD_CHECK;
                    }
                    break;

                // The clamp must be confirmed open by both unclamp sensors before the lift is
                // allowed to go down.
                case En_LD_Tray_Empty.S1250_CLAMP_OFF_CHECK:
                    // check clamp off
                    if (Get_Clamp_Sol_Check() == false && Get_Unclamp_Sensor_1_Check() == true && Get_Unclamp_Sensor_2_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1300_LIFT_DOWN;
                    }
                    else if (Get_Clamp_Sol_Check() == false && (Get_Unclamp_Sensor_1_Check() == false || Get_Unclamp_Sensor_2_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Clamp_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1260_CLAMP_OFF;
                    }
                    break;

                case En_LD_Tray_Empty.S1260_CLAMP_OFF:
                    if (Set_Clamp_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1250_CLAMP_OFF_CHECK;
                    }
                    break;

                // The down target is the process position minus pitch times (count + 1), one pitch
                // below the up target. Example: process 100, pitch 2.5 and count 4 give 87.5,
                // against an up position of 90.
                case En_LD_Tray_Empty.S1300_LIFT_DOWN:
                    // z축 모터 lift down position으로 이동
                    if (Get_Down_Position(out recv_down_position) == true)
                    {
                        Move_Z_Process_Position(recv_down_position);
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1310_LIFT_DOWN_CHECK;
                    }
                    break;

                // Same arrival logic as S0310. ContinuousMotion passes at once; otherwise the axis
                // must report MotionComplete at exactly the rounded down target.
                case En_LD_Tray_Empty.S1310_LIFT_DOWN_CHECK:
                    // z축 모터 motion check
                    if (LD_Tray_Empty_Z.ContinuousMotion == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (LD_Tray_Empty_Z.MotionComplete == true)
                    {
                        if (Get_Down_Position(out recv_down_position) == true)
                        {
                            if (Get_Current_Position_Z() == recv_down_position)
                            {
                                // sensor check
                                LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1320_LIFT_UP_SENSOR_CHECK;
                            }
                            else
                            {
                                // 현재 position check 유지
                            }
                        }
                    }
                    break;

                // Same sensor rule as S0320, but at the down target. Upper 1_x sensors hold the
                // step, and both 2_x sensors must be off once the lift has arrived.
                case En_LD_Tray_Empty.S1320_LIFT_UP_SENSOR_CHECK:
                    // lift 적재 대기 조건 체크
                    if (Get_Lift_Up_1_1_Sensor_Check() == true || Get_Lift_Up_1_2_Sensor_Check())
                    {
                        // wait 상태 유지
                    }
                    else if (LD_Tray_Empty_Z.MotionComplete == true)
                    {
                        if (Get_Down_Position(out recv_down_position) == true)
                        {
                            if (Get_Current_Position_Z() == recv_down_position && Get_Lift_Up_2_1_Sensor_Check() == false && Get_Lift_Up_2_2_Sensor_Check() == false)
                            {
                                LD_Tray_Empty_Seq = En_LD_Tray_Empty.S1999_TRAY_DOWN_END;
                            }
                            else if (Get_Current_Position_Z() == recv_down_position && (Get_Lift_Up_2_1_Sensor_Check() == true || Get_Lift_Up_2_2_Sensor_Check() == true))
                            {
                                // wait 상태 유지
                            }
                            else if (Get_Current_Position_Z() != recv_down_position)
                            {
                                // 현재 position check 유지
                            }
                        }
                    }
                    break;

                // Goes directly to the hand-off start rather than to idle. Seq_Pick_To_Tray_Tr
                // runs later in the same Seq_Logic call and advances it to S2100.
                case En_LD_Tray_Empty.S1999_TRAY_DOWN_END:
                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2000_PICK_TO_TRAY_TR_START;
                    break;
            }
        }

        /// <summary>
        /// LD로더쪽 kittingtr가 작업을 해서 tray가 완료 되면
        /// 1. 트레이 Y 정렬 backward
        /// 2. x,y축으로 트레이 정렬
        /// 3. tray count check
        /// </summary>
        public void Seq_Pick_To_Tray_Tr()
        {
            switch (LD_Tray_Empty_Seq)
            {
                // 대기상태인 kittingtr에 트레이 전달(clamp on)
                case En_LD_Tray_Empty.S2000_PICK_TO_TRAY_TR_START:
                    // The start state only forwards to the first align command.
                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2100_ALIGN_TOP_FWD;
                    break;

                // The first align-forward and clamp-on hold the tray in place while this sequence
                // waits for the transfer unit.
                case En_LD_Tray_Empty.S2100_ALIGN_TOP_FWD:
                    //align top fwd
                    if (Set_Align_Top_Sol(true) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2110_ALIGN_TOP_FWD_CHECK;
                    }
                    break;

                // Forward check: the valve is on and both forward sensors are on, so the clamp
                // comes next. If the valve is on but a sensor is still missing, it waits. If the
                // valve is off, the forward command is issued again.
                case En_LD_Tray_Empty.S2110_ALIGN_TOP_FWD_CHECK:
                    // check align top position
                    if (Get_Align_Top_Sol_Check() == true && Get_Align_Top_1_Fwd_Sensor_Check() == true && Get_Align_Top_2_Fwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2120_CLAMP_ON;
                    }
                    else if (Get_Align_Top_Sol_Check() == true && (Get_Align_Top_1_Fwd_Sensor_Check() == false || Get_Align_Top_2_Fwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Align_Top_Sol_Check() == false)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2100_ALIGN_TOP_FWD;
                    }
                    break;

                case En_LD_Tray_Empty.S2120_CLAMP_ON:
                    // clamp on
                    if (Set_Clamp_Sol(true) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2130_CLAMP_ON_CHECK;
                    }
                    break;

                // The clamp needs both clamp sensors, not the unclamp ones, with the valve on
                // before the sequence waits on the transfer unit.
                case En_LD_Tray_Empty.S2130_CLAMP_ON_CHECK:
                    // check clamp on
                    if (Get_Clamp_Sol_Check() == true && Get_Clamp_Sensor_1_Check() == true && Get_Clamp_Sensor_2_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2140_TRAY_TR_PLACE_WAIT;
                    }
                    else if (Get_Clamp_Sol_Check() == true && (Get_Clamp_Sensor_1_Check() == false || Get_Clamp_Sensor_2_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Clamp_Sol_Check() == false)
                    {
                        // If the clamp valve is found off, control goes back to S2120 to retry
                        // the first clamp-on.
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2120_CLAMP_ON;
                    }
                    break;

                // Two states of the transfer unit must both hold: its main sequence at its
                // place-wait state and its picker sequence at the empty-status check. Either one
                // alone keeps this step waiting.
                case En_LD_Tray_Empty.S2140_TRAY_TR_PLACE_WAIT:
                    // wait kittingtr action
                    if (_equip.loader.ld_tray_tr.LD_Tray_Tr_Seq == LD_Tray_Tr.En_LD_Tray_Tr.S1310_TRAY_TR_PLACE_WAIT
                        && _equip.loader.ld_tray_tr.LD_Tray_Tr_Picker_Seq == LD_Tray_Tr.En_LD_Tray_Tr_Picker.S1100_LD_TRAY_EMPTY_STATUS_CHECK)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2150_ALIGN_TOP_BWD;
                    }
                    break;

                // Releases the tray for the transfer unit: the aligner goes back, then the clamp
                // opens, and each move is confirmed by its sensors before the next.
                case En_LD_Tray_Empty.S2150_ALIGN_TOP_BWD:
                    // align top bwd 
                    if (Set_Align_Top_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2160_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                // Backward confirmation. A valve still on sends the sequence back to S2150 to
                // command it off again.
                case En_LD_Tray_Empty.S2160_ALIGN_TOP_BWD_CHECK:
                    // check align top bwd
                    if (Get_Align_Top_Sol_Check() == false && Get_Align_Top_1_Bwd_Sensor_Check() == true && Get_Align_Top_2_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2170_CLAMP_OFF;
                    }
                    else if (Get_Align_Top_Sol_Check() == false && (Get_Align_Top_1_Bwd_Sensor_Check() == false || Get_Align_Top_2_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Align_Top_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2150_ALIGN_TOP_BWD;
                    }
                    break;

                case En_LD_Tray_Empty.S2170_CLAMP_OFF:
                    if (Set_Clamp_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2180_CLAMP_OFF_CHECK;
                    }
                    break;

                // The clamp opens only after the aligner is confirmed back. Both unclamp sensors
                // must read on before the sequence waits on the picker.
                case En_LD_Tray_Empty.S2180_CLAMP_OFF_CHECK:
                    // check clamp off
                    if (Get_Clamp_Sol_Check() == false && Get_Unclamp_Sensor_1_Check() == true && Get_Unclamp_Sensor_2_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2190_TRAY_TR_PLACE_START;
                    }
                    else if (Get_Clamp_Sol_Check() == false && (Get_Unclamp_Sensor_1_Check() == false || Get_Unclamp_Sensor_2_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Clamp_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2170_CLAMP_OFF;
                    }
                    break;

                // Uses >= on the picker's enum, so this passes when the picker sequence is at
                // S1280_TRAY_ALIGN_CHECK or at any state with a higher underlying value.
                case En_LD_Tray_Empty.S2190_TRAY_TR_PLACE_START:
                    // tray empty status check
                    if (_equip.loader.ld_tray_tr.LD_Tray_Tr_Picker_Seq >= LD_Tray_Tr.En_LD_Tray_Tr_Picker.S1280_TRAY_ALIGN_CHECK)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2200_ALIGN_TOP_FWD;
                    }
                    break;

                // A second aligner stroke, forward then back, squares the tray again before the
                // clamp closes.
                case En_LD_Tray_Empty.S2200_ALIGN_TOP_FWD:
                    //align top fwd
                    if (Set_Align_Top_Sol(true) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2210_ALIGN_TOP_FWD_CHECK;
                    }
                    break;

                case En_LD_Tray_Empty.S2210_ALIGN_TOP_FWD_CHECK:
                    // check align top position
                    if (Get_Align_Top_Sol_Check() == true && Get_Align_Top_1_Fwd_Sensor_Check() == true && Get_Align_Top_2_Fwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2220_ALIGN_TOP_BWD;
                    }
                    else if (Get_Align_Top_Sol_Check() == true && (Get_Align_Top_1_Fwd_Sensor_Check() == false || Get_Align_Top_2_Fwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Align_Top_Sol_Check() == false)
                    {
                        // If the align valve is off here, the align-forward step is retried.
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2200_ALIGN_TOP_FWD;
                    }
                    break;

                case En_LD_Tray_Empty.S2220_ALIGN_TOP_BWD:
                    // align top bwd 
                    if (Set_Align_Top_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2230_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                // With the aligner confirmed back, the sequence moves on to clamp the tray once
                // more.
                case En_LD_Tray_Empty.S2230_ALIGN_TOP_BWD_CHECK:
                    // check align top bwd
                    if (Get_Align_Top_Sol_Check() == false && Get_Align_Top_1_Bwd_Sensor_Check() == true && Get_Align_Top_2_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2240_CLAMP_ON;
                    }
                    else if (Get_Align_Top_Sol_Check() == false && (Get_Align_Top_1_Bwd_Sensor_Check() == false || Get_Align_Top_2_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Align_Top_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2220_ALIGN_TOP_BWD;
                    }
                    break;

                case En_LD_Tray_Empty.S2240_CLAMP_ON:
                    // clamp on
                    if (Set_Clamp_Sol(true) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2250_CLAMP_ON_CHECK;
                    }
                    break;

                // Same clamp-on confirmation as S2130. A valve found off is commanded on again at
                // S2240.
                case En_LD_Tray_Empty.S2250_CLAMP_ON_CHECK:
                    // check clamp on
                    if (Get_Clamp_Sol_Check() == true && Get_Clamp_Sensor_1_Check() == true && Get_Clamp_Sensor_2_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2260_TRAY_TR_END_CHECK;
                    }
                    else if (Get_Clamp_Sol_Check() == true && (Get_Clamp_Sensor_1_Check() == false || Get_Clamp_Sensor_2_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Clamp_Sol_Check() == false)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2240_CLAMP_ON;
                    }
                    break;

                // Waits until the transfer unit's main sequence is back at its own idle state,
                // which ends this hand-off.
                case En_LD_Tray_Empty.S2260_TRAY_TR_END_CHECK:
                    // kittingtr complete check
                    if (_equip.loader.ld_tray_tr.LD_Tray_Tr_Seq == LD_Tray_Tr.En_LD_Tray_Tr.S0000_WAIT)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S2999_PICK_TO_TRAY_TR_END;
                    }
                    break;

                case En_LD_Tray_Empty.S2999_PICK_TO_TRAY_TR_END:
                    // lift is end position check				
                    if (_equip.LD_Tray_Empty_Count >= _equip.Cur_Tray_Info_Recipe.LD_Tray_Empty_Tray_Count)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3000_TRAY_UNLOAD_START;
                    }
                    else
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0000_WAIT;
                    }
                    break;
            }
        }

        /// <summary>
        /// LD로더쪽 적재된 tray의 tray count가 max이면 아래로 내려서 conveyor를 통해서 배출 시키는 시퀀스
        /// 순서
        /// 1. 카운터 가드 backward
        /// 2. 옆 방향 가드 backward(나가는 위치)
        /// 3. 트레이 Y 정렬 backward
        /// 4. lift를 DOWN 위치로 이동(pick 위치)
        /// 5. conveyor 대기상태이면 lift 배출 위험 -> unloader conveyor 대기상태 check
        /// </summary>
        public void Seq_Tray_Unload()
        {
            switch (LD_Tray_Empty_Seq)
            {
                // The start state only forwards. Unload then retracts clamp, stacker and top
                // aligner, in that order, using the same loops as loading.
                case En_LD_Tray_Empty.S3000_TRAY_UNLOAD_START:
                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3100_CLAMP_OFF_CHECK;
                    break;

                // Clamp-open check. If the valve is on, S3110 turns it off and returns here.
                case En_LD_Tray_Empty.S3100_CLAMP_OFF_CHECK:
                    // check clamp off
                    if (Get_Clamp_Sol_Check() == false && Get_Unclamp_Sensor_1_Check() == true && Get_Unclamp_Sensor_2_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3120_STACKER_BWD_CHECK;
                    }
                    else if (Get_Clamp_Sol_Check() == false && (Get_Unclamp_Sensor_1_Check() == false || Get_Unclamp_Sensor_2_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Clamp_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3110_CLAMP_OFF;
                    }
                    break;

                case En_LD_Tray_Empty.S3110_CLAMP_OFF:
                    // bwd clamp 
                    if (Set_Clamp_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3100_CLAMP_OFF_CHECK;
                    }
                    break;

                // The stacker needs all four backward sensors with the valve off. A mixed reading
                // matches no branch and waits.
                case En_LD_Tray_Empty.S3120_STACKER_BWD_CHECK:
                    // check stacker bwd
                    if (Get_Stacker_Sol_Check() == false && Get_Stacker_1_Bwd_Sensor_Check() == true && Get_Stacker_2_Bwd_Sensor_Check() == true && Get_Stacker_3_Bwd_Sensor_Check() == true && Get_Stacker_4_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3140_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (Get_Stacker_Sol_Check() == false && (Get_Stacker_1_Bwd_Sensor_Check() == false && Get_Stacker_2_Bwd_Sensor_Check() == false && Get_Stacker_3_Bwd_Sensor_Check() == false && Get_Stacker_4_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Stacker_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3130_STACKER_BWD;
                    }
                    break;

                case En_LD_Tray_Empty.S3130_STACKER_BWD:
                    // bwd stacker
                    if (Set_Stacker_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3120_STACKER_BWD_CHECK;
                    }
                    break;

                // With the top aligner confirmed back, the sequence moves on to the conveyor-side
                // lift sensors.
                case En_LD_Tray_Empty.S3140_ALIGN_TOP_BWD_CHECK:
                    // check align top bwd
                    if (Get_Align_Top_Sol_Check() == false && Get_Align_Top_1_Bwd_Sensor_Check() == true && Get_Align_Top_2_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3200_LIFT_IN_SENSOR_CHECK;
                    }
                    else if (Get_Align_Top_Sol_Check() == false && (Get_Align_Top_1_Bwd_Sensor_Check() == false && Get_Align_Top_2_Bwd_Sensor_Check() == false))
                    {
                        // wait
                    }
                    else if (Get_Align_Top_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3150_ALIGN_TOP_BWD;
                    }
                    break;

                case En_LD_Tray_Empty.S3150_ALIGN_TOP_BWD:
                    // bwd align top
                    if (Set_Align_Top_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3140_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                // Waits until the conveyor unit's lift-in sensor is off. S3210 then waits for its
                // lift-in-complete sensor to be off as well.
                case En_LD_Tray_Empty.S3200_LIFT_IN_SENSOR_CHECK:
                    // lift 적재 대기 조건 체크
                    if (_equip.loader.ld_conveyor_empty.Get_Lift_In_Sensor_Check() == false)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3210_LIFT_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {
                        // wait
                    }
                    break;

                case En_LD_Tray_Empty.S3210_LIFT_COMPLETE_SENSOR_CHECK:
                    // lift 적재 대기 조건 체크
                    if (_equip.loader.ld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check() == false)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3220_ALIGN_Y_BWD_CHECK;
                    }
                    else
                    {
                        // wait
                    }
                    break;

                // Y aligner: valve off with both backward sensors on leads to the X check, and
                // valve on leads to S3230, which turns it off. The two remaining branches only
                // wait, so their order has no effect.
                case En_LD_Tray_Empty.S3220_ALIGN_Y_BWD_CHECK:
                    // check Y align bwd
                    if (Get_Align_Y_Sol_Check() == false && Get_Align_Y_1_Bwd_Sensor_Check() == true && Get_Align_Y_2_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3240_ALIGN_X_BWD_CHECK;
                    }
                    else if (Get_Align_Y_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3230_ALIGN_Y_BWD;
                    }
                    else if (Get_Align_Y_1_Bwd_Sensor_Check() == false)
                    {
                        // wait
                    }
                    else if (Get_Align_Y_2_Bwd_Sensor_Check() == false)
                    {
                        // wait
                    }
                    break;

                case En_LD_Tray_Empty.S3230_ALIGN_Y_BWD:
                    // bwd Y align
                    if (Set_Align_Y_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3220_ALIGN_Y_BWD_CHECK;
                    }
                    break;

                // The X aligner follows the same rule as Y. Both must be back before the lift is
                // driven down.
                case En_LD_Tray_Empty.S3240_ALIGN_X_BWD_CHECK:
                    // check X align bwd
                    if (Get_Align_X_Sol_Check() == false && Get_Align_X_1_Bwd_Sensor_Check() == true && Get_Align_X_2_Bwd_Sensor_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3300_LIFT_DOWN;
                    }
                    else if (Get_Align_X_Sol_Check() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3250_ALIGN_X_BWD;
                    }
                    else if (Get_Align_X_1_Bwd_Sensor_Check() == false)
                    {
                        // wait
                    }
                    else if (Get_Align_X_2_Bwd_Sensor_Check() == false)
                    {
                        // wait
                    }
                    break;

                case En_LD_Tray_Empty.S3250_ALIGN_X_BWD:
                    // bwd X align
                    if (Set_Align_X_Sol(false) == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3240_ALIGN_X_BWD_CHECK;
                    }
                    break;

                // Drives to the stored wait position at its own stored velocity. If
                // Move_Absolute_Pos returns false, the state stays and the command is sent again
                // on the next call.
                case En_LD_Tray_Empty.S3300_LIFT_DOWN:
                    // lift wait position으로 이동
                    if (Move_Z_Wait_Position() == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3310_LIFT_DOWN_CHECK;
                    }
                    break;

                // Arrival here uses Get_Is_Position_Z_Wait, which compares the actual position
                // with the stored wait position exactly.
                case En_LD_Tray_Empty.S3310_LIFT_DOWN_CHECK:
                    // z축 모터 motion check
                    if (LD_Tray_Empty_Z.ContinuousMotion == true)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3320_LIFT_DOWN_SENSOR_CHECK;
                    }
                    else if (LD_Tray_Empty_Z.MotionComplete == true)
                    {
                        if (Get_Is_Position_Z_Wait() == true)
                        {
                            // sensor check
                            LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3320_LIFT_DOWN_SENSOR_CHECK;
                        }
                        else
                        {
                            // 현재 position check 유지
                        }
                    }
                    break;

                // Besides arrival at the wait position, this needs two sensors off: the loader
                // conveyor's lift-in sensor and the unloader empty conveyor's lift-in-complete
                // sensor. While the lift is off position, it keeps waiting.
                case En_LD_Tray_Empty.S3320_LIFT_DOWN_SENSOR_CHECK:
                    // lift 적재 대기 조건 체크
                    if (LD_Tray_Empty_Z.MotionComplete == true)
                    {
                        if (Get_Is_Position_Z_Wait() == true && _equip.loader.ld_conveyor_empty.Get_Lift_In_Sensor_Check() == false && _equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check() == false)
                        {
                            LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3400_CONVEYOR_EMPTY_UNLOAD_CHECK;
                        }
                        else if (Get_Is_Position_Z_Wait() == true && (_equip.loader.ld_conveyor_empty.Get_Lift_In_Sensor_Check() == true || _equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check() == true))
                        {
                            // wait
                        }
                        else if (Get_Is_Position_Z_Wait() == false)
                        {
                            // 현재 position check 유지
                        }
                    }
                    break;

                // Both conveyor-in sensors on the loader conveyor unit must be off before that
                // unit is started.
                case En_LD_Tray_Empty.S3400_CONVEYOR_EMPTY_UNLOAD_CHECK:
                    if (_equip.loader.ld_conveyor_empty.Get_Conveyor_In_Complete_Sensor_Check() == false
                        && _equip.loader.ld_conveyor_empty.Get_Conveyor_In_Sensor_Check() == false)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3410_CONVEYOR_EMPTY_UNLOAD_START;
                    }
                    break;

                // Starts the conveyor unit by writing its sequence state directly. From here this
                // class only watches for that unit to return to its own S0000_WAIT.
                case En_LD_Tray_Empty.S3410_CONVEYOR_EMPTY_UNLOAD_START:
                    // Lift to LD_tray conveyor seq start
                    _equip.loader.ld_conveyor_empty.LD_Conveyor_Empty_Seq = LD_Conveyor_Empty.En_LD_Conveyor_Empty.S0100_LIFT_TO_CONVEYOR_START;
                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3410_CONVEYOR_EMPTY_UNLOAD_END;
                    break;

                case En_LD_Tray_Empty.S3410_CONVEYOR_EMPTY_UNLOAD_END:
                    if (_equip.loader.ld_conveyor_empty.LD_Conveyor_Empty_Seq == LD_Conveyor_Empty.En_LD_Conveyor_Empty.S0000_WAIT)
                    {
                        LD_Tray_Empty_Seq = En_LD_Tray_Empty.S3999_TRAY_UNLOAD_END;
                    }
                    break;

                case En_LD_Tray_Empty.S3999_TRAY_UNLOAD_END:
                    // Writes zero to the shared-memory tray count entry. The state is then set to
                    // S0100, so the next call begins loading a new stack with the up position back
                    // at the process position.
                    _equip.sm.Set_Value(Process_Memory_Address.LD_Tray_Empty_Count, 0);

                    LD_Tray_Empty_Seq = En_LD_Tray_Empty.S0100_TRAY_LOAD_START;
                    break;
            }
        }
        #endregion

        #region Function
        // 입출력 함수
        public bool Get_Up_Position(out double position)
        {
            // The out parameter must be assigned on every path, including the no-recipe return.
            // Callers treat false as no target and wait.
            position = 0;
            if (_equip.Cur_Tray_Info_Recipe == null)
            {
                return false;
            }

            // Up position = process position minus pitch times count, so each counted tray lowers
            // the target by one pitch. Example: process 100, pitch 2.5 and count 4 give 90.
            position = Get_Z_Process_Position() - (_equip.Cur_Tray_Info_Recipe.LD_Tray_Empty_Tray_Pitch * (_equip.LD_Tray_Empty_Count));
            // Rounds to three decimals through a string round trip in the current culture; for
            // example, 90.00049 becomes 90.000. The sequences compare this value with the actual
            // position for exact equality.
            position = double.Parse(position.ToString("F3"));
            return true;
        }

        public double Get_Current_Position_Z()
        {
            object recv_data;
            // Reads the lift's actual position from shared memory. A null value throws at
            // ToString, and a non-numeric string makes double.Parse throw a FormatException.
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Actual_Position, out recv_data);

            double position = double.Parse(recv_data.ToString());
            return position;
        }

        public bool Get_Conveyor_In_Sensor_Check()
        {
            // Each conveyor getter returns one input bit straight from the IO manager for this
            // unit's conveyor-side sensors.
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_In_Sensor);
        }

        public bool Get_Conveyor_In_Complete_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_In_Complete_Sensor);
        }

        public bool Get_Conveyor_Lift_In_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_Lift_in_Sensor);
        }

        public bool Get_Conveyor_Lift_In_Complete_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_Lift_in_Complete_Sensor);
        }

        public bool Get_Align_X_Sol_Check()
        {
            // Sol_Check getters read the output bit, meaning the commanded valve state, not a
            // sensor. The paired forward and backward inputs are what confirm where the cylinder
            // actually is.
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_Out_Align_X_Sol_Valve);
        }

        public bool Get_Align_X_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_X_1_Fwd_Sensor);
        }

        public bool Get_Align_X_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_X_2_Fwd_Sensor);
        }

        public bool Get_Align_X_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_X_1_Bwd_Sensor);
        }

        public bool Get_Align_X_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_X_2_Bwd_Sensor);
        }

        public bool Get_Align_Y_Sol_Check()
        {
            // Y aligner commanded state. Only the unload sequence reads it, together with the two
            // backward sensors.
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_Out_Align_Y_Sol_Valve);
        }

        public bool Get_Align_Y_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Y_1_Fwd_Sensor);
        }

        public bool Get_Align_Y_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Y_2_Fwd_Sensor);
        }

        public bool Get_Align_Y_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Y_1_Bwd_Sensor);
        }

        public bool Get_Align_Y_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Y_2_Bwd_Sensor);
        }

        public bool Get_Align_Top_Sol_Check()
        {
            // The top aligner's commanded state is read by every sequence, in both directions,
            // paired with the forward or backward sensors.
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_Out_Align_Top_Sol_Valve);
        }

        public bool Get_Align_Top_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Top_1_Fwd_Sensor);
        }

        public bool Get_Align_Top_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Top_2_Fwd_Sensor);
        }

        public bool Get_Align_Top_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Top_1_Bwd_Sensor);
        }

        public bool Get_Align_Top_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Align_Top_2_Bwd_Sensor);
        }

        public bool Get_Stacker_Sol_Check()
        {
            // Stacker commanded state. The sequences only ever drive the stacker off and confirm
            // it with the four backward sensors.
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_Out_Stacker_Sol_Valve);
        }

        public bool Get_Stacker_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_1_Fwd_Sensor);
        }

        public bool Get_Stacker_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_2_Fwd_Sensor);
        }

        public bool Get_Stacker_3_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_3_Fwd_Sensor);
        }

        public bool Get_Stacker_4_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_4_Fwd_Sensor);
        }

        public bool Get_Stacker_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_1_Bwd_Sensor);
        }

        public bool Get_Stacker_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_2_Bwd_Sensor);
        }

        public bool Get_Stacker_3_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_3_Bwd_Sensor);
        }

        public bool Get_Stacker_4_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Stacker_4_Bwd_Sensor);
        }

        public bool Get_Clamp_Sol_Check()
        {
            // Clamp commanded state. Clamp-on steps confirm with the clamp sensors and clamp-off
            // steps with the unclamp sensors.
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.LD_Tray_Out_Clamp_Sol_Valve);
        }

        public bool Get_Clamp_Sensor_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Clamp_1_Clamp_Sensor);
        }

        public bool Get_Clamp_Sensor_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Clamp_2_Clamp_Sensor);
        }

        public bool Get_Unclamp_Sensor_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Clamp_1_Unclamp_Sensor);
        }

        public bool Get_Unclamp_Sensor_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Clamp_2_Unclamp_Sensor);
        }

        public bool Get_Lift_Up_1_1_Sensor_Check()
        {
            // Lift-up sensors come in two pairs. An on 1_x sensor holds every lift step, while the
            // 2_x pair is checked before lifting and again at the final step once the lift is at
            // its target.
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Lift_Up_1_1_Sensor);
        }

        public bool Get_Lift_Up_1_2_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Lift_Up_1_2_Sensor);
        }

        public bool Get_Lift_Up_2_1_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Lift_Up_2_1_Sensor);
        }

        public bool Get_Lift_Up_2_2_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Lift_Up_2_2_Sensor);
        }

        // motion 함수
        public bool Get_Down_Position(out double position)
        {
            // As in Get_Up_Position, position is zeroed first so the out value is defined when no
            // recipe is loaded.
            position = 0;
            if (_equip.Cur_Tray_Info_Recipe == null)
            {
                return false;
            }

            // Same formula with count + 1, giving a target one pitch below the up position.
            // Example: count 0 gives the process position minus one pitch.
            position = Get_Z_Process_Position() - (_equip.Cur_Tray_Info_Recipe.LD_Tray_Empty_Tray_Pitch * (_equip.LD_Tray_Empty_Count + 1));
            position = double.Parse(position.ToString("F3"));
            return true;
        }

        public double Get_Z_Process_Position()
        {
            object recv_data;
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Process_Position, out recv_data);

            // The stored process base position. string.Format turns any boxed value into text
            // before parsing.
            double position = double.Parse(string.Format("{0}", recv_data));
            return position;
        }

        public bool Get_Is_Position_Z_Wait()
        {
            object recv_data;
            _equip.sm.Get_Value(RS_Automation_Motor_Address.LD_Tray_Out_Lift_Actual_Position, out recv_data);

            // The actual position is parsed the same way as in Get_Current_Position_Z.
            double position = double.Parse(recv_data.ToString());

            // recv_data is reused for the second shared-memory read, this time the configured wait
            // position.
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Wait_Position, out recv_data);
            double process_position = double.Parse(string.Format("{0}", recv_data));

            // Exact equality, with no three-decimal rounding on either side, unlike the up and
            // down targets.
            return position == process_position;
        }

        public bool Move_Z_Wait_Position()
        {
            object recv_data;
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Wait_Position, out recv_data);
            double position = double.Parse(string.Format("{0}", recv_data));

            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Wait_Velocity, out recv_data);
            double velocity = double.Parse(string.Format("{0}", recv_data));

            // Returns the axis's result so that S3300 can hold and retry when the move is not
            // accepted.
            return LD_Tray_Empty_Z.Move_Absolute_Pos(position, velocity);
        }

        public bool Move_Z_Process_Position(double position)
        {
            object recv_data;
            _equip.sm.Get_Value(Position_Parameter_Address.LD_Tray_Empty_Z_Process_Velocity, out recv_data);
            // The velocity is read from shared memory on every call. The position comes from the
            // caller, as computed by Get_Up_Position or Get_Down_Position.
            double velocity = double.Parse(string.Format("{0}", recv_data));

            return LD_Tray_Empty_Z.Move_Absolute_Pos(position, velocity);
        }

        // cylinder 함수
        public bool Set_Align_X_Sol(bool onoff)
        {
            // In the sequences, true drives a cylinder forward or closed and false drives it back
            // or open. A true return moves the sequence to its check state.
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Align_X_Sol_Valve, onoff);
        }

        public bool Set_Align_Y_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Align_Y_Sol_Valve, onoff);
        }

        public bool Set_Align_Top_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Align_Top_Sol_Valve, onoff);
        }

        public bool Set_Stacker_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Stacker_Sol_Valve, onoff);
        }

        public bool Set_Clamp_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Clamp_Sol_Valve, onoff);
        }
        #endregion
    }
}
