/*
 * Drives one tray station as a polled, step-by-step state machine. The single field
 * ULD_Tray_OK_Seq holds the current step. Seq_Logic runs five phase methods in turn, and each acts
 * only on its own range of steps, then either moves the field on or leaves it so the same check
 * repeats on the next call. Steps read sensors and read back solenoid outputs through IO_manager,
 * move the Z axis, and read positions and parameters from _equip.sm. Z targets come from the
 * process position minus tray pitch times _equip.ULD_Tray_Ok_Count. Other units are coordinated by
 * reading their sequence fields or, in one step, assigning one.
 */
using DIT.SharedMemory;
using Keyence.AutoID.SDK;
using Motion_Helper;
using System;
using UI_Helper;

namespace TALVIZO
{
    /// <summary>
    /// No step here raises an alarm or times out. Every holding branch is empty, so a step whose
    /// condition is never met keeps the sequence at that step until something outside assigns
    /// ULD_Tray_OK_Seq or calls Init_Seq.
    /// </summary>
    public class ULD_Tray_Ok
    {
        #region Variable
        /// <summary>
        /// Shared equipment context. Every recipe value, tray count, IO call, motor, shared-memory
        /// read and neighbouring unit used in this class is reached through it.
        /// </summary>
        Equipment _equip;
        /// <summary>
        /// Resolved once in the constructor from Board_Control.Motors. Every Z move and
        /// motion-state check below goes through this instance.
        /// </summary>
        public Axis ULD_Tray_Ok_Z { get; }
        public bool is_Homed { get { return ULD_Tray_Ok_Z.IsHomed; } }
        /// <summary>
        /// True only when every check holds: the sequence is idle, a recipe is loaded, the tray
        /// count is in range, Z sits exactly at the up position, the lift sensors show the expected
        /// pattern, and at least one slot of the ULD_Tray_Ok panel map is still Blank.
        /// </summary>
        public bool is_Panel_Pick_Enable
        {
            get
            {
                if (ULD_Tray_OK_Seq != En_ULD_Tray_OK.S0000_WAIT) return false;
                if (_equip.Cur_Tray_Info_Recipe == null) return false;
                // Accepts counts from 1 to the recipe tray count inclusive. With
                // ULD_Tray_Ok_Tray_Count 5, counts 1 to 5 pass, and 0 or 6 return false.
                if (_equip.ULD_Tray_Ok_Count > _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Tray_Count || _equip.ULD_Tray_Ok_Count == 0) return false;
                double up_position;
                // With no recipe, Get_Up_Position returns false and so does this property.
                // Otherwise the comparison uses ==, so the shared-memory actual position must
                // equal the three-decimal target exactly; no tolerance is applied.
                if (Get_Up_Position(out up_position))
                {
                    if (up_position != Get_Current_Position_Z()) return false;
                }
                else return false;


                // Both 2_x lift sensors must be on and both 1_x lift sensors off. Any other
                // combination returns false.
                if (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check()) return false;// down상태 확인
                if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;// up상태 확인

                Panel_Info info;
                int i = 0;
                // Slot indices are 1-based and run row by row across each row's Column count. Rows
                // with 3 and 4 columns give indices 1 to 7. A slot whose info is not found is
                // skipped, not treated as blank.
                for (int row = 0; row < _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Row; row++)
                {
                    for (int col = 1; col <= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Row_Data[row].Column; col++)
                    {
                        i++;
                        if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, i, out info))
                        {
                            if (info.Blank)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// True when the sequence is idle with a recipe, fewer than the recipe count of trays are
        /// stacked, and both 1_x lift sensors are off. Unlike panel pick, the Z position and the
        /// 2_x sensors are not checked.
        /// </summary>
        public bool is_Tray_Pick_Enable
        {
            get
            {
                if (ULD_Tray_OK_Seq != En_ULD_Tray_OK.S0000_WAIT) return false;
                if (_equip.Cur_Tray_Info_Recipe == null) return false;
                // Uses >=, so with a tray count of 5 a count of 5 already returns false, while
                // panel pick still allows it.
                if (_equip.ULD_Tray_Ok_Count >= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Tray_Count) return false;
                if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;// up상태 확인

                // With a count of zero no slot scan is done and the property is true. Otherwise
                // any Blank slot makes it false, so the current tray must have no blank slot left
                // before another tray is requested.
                if (_equip.ULD_Tray_Ok_Count != 0)
                {
                    Panel_Info info;
                    int i = 0;
                    for (int row = 0; row < _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Row; row++)
                    {
                        for (int col = 1; col <= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Row_Data[row].Column; col++)
                        {
                            i++;
                            if (Panel_Info_Manager.Instance.Try_Get_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, i, out info))
                            {
                                if (info.Blank)
                                {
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
        /// Only meaningful while the ID-read phase waits at S3100. Another unit can poll this to
        /// know the station is parked with a tray and the lift sensors in the expected pattern.
        /// </summary>
        public bool is_Tray_Id_Read_Enable
        {
            get
            {
                if (ULD_Tray_OK_Seq != En_ULD_Tray_OK.S3100_ULD_HANDLER_1_POSITION_WAIT) return false;
                // A zero or negative count returns false even when the sequence is at S3100.
                if (_equip.ULD_Tray_Ok_Count <= 0) return false;

                if (!Get_Lift_Up_2_1_Sensor_Check() || !Get_Lift_Up_2_2_Sensor_Check()) return false;// down상태 확인
                if (Get_Lift_Up_1_1_Sensor_Check() || Get_Lift_Up_1_2_Sensor_Check()) return false;// up상태 확인
                return true;
            }
        }
        #endregion
        #region Method Init
        /// <summary>
        /// The sequence field is not assigned here. It starts at its default value 0, which is
        /// S0000_WAIT because that member is declared first with no explicit values.
        /// </summary>
        public ULD_Tray_Ok(Equipment _equip)
        {
            this._equip = _equip;
            ULD_Tray_Ok_Z = _equip.Board_Control.Motors[MotorAxis.ULD_OK_Tray_Z_Axis];
        }

        /// <summary>
        /// Members have no explicit values, so each one's integer is its declaration position, not
        /// the number in its name. Several steps advance with ++, so inserting a member after
        /// S0100, S0200, S0210, S0220, S1000, S2000, S3300 or S4000 changes where those steps go.
        /// </summary>
        public enum En_ULD_Tray_OK
        {
            S0000_WAIT,

            S0100_TRAY_LOAD_START,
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

            S2000_PICK_TO_TRAY_TR_START,
            S2100_TRAY_TR_PLACE_WAIT,
            S2200_ALIGN_TOP_FWD,
            S2210_ALIGN_TOP_FWD_CHECK,
            S2220_ALIGN_TOP_BWD,
            S2230_ALIGN_TOP_BWD_CHECK,
            S2240_CLAMP_ON,
            S2250_CLAMP_ON_CHECK,
            S2660_TRAY_TR_END_CHECK,
            S2999_PICK_TO_TRAY_TR_END,

            S3000_TRAY_ID_READ_START,
            S3100_ULD_HANDLER_1_POSITION_WAIT,
            S3200_TRAY_ID_READ_WAIT,
            S3300_TRAY_ID_DATA_SET,
            S3999_TRAY_ID_READ_END,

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
            S4400_CONVEYOR_OK_UNLOAD_CHECK,
            S4410_CONVEYOR_OK_UNLOAD_START,
            S4410_CONVEYOR_OK_UNLOAD_END,
            S4999_TRAY_UNLOAD_END,
        }

        /// <summary>
        /// Public so other units can read or assign it. Nothing in this class enters S0100, S1000
        /// or S4000, so those phases begin only when the field is set from outside; S2000 and S3000
        /// are entered by chaining.
        /// </summary>
        public En_ULD_Tray_OK ULD_Tray_OK_Seq;
        #endregion
        #region Method - Init
        /// <summary>
        /// Forces the idle step from any step. No output, solenoid or axis is touched, so hardware
        /// stays in whatever state the interrupted step left it.
        /// </summary>
        public void Init_Seq()
        {
            ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0000_WAIT;
        }
        #endregion

        #region Method - Logic
        /// <summary>
        /// Order matters because each method switches on the field as it stands after the previous
        /// method. At S1999, Seq_Tray_Down sets S2000, and Seq_Pick_To_Tray_Tr then moves it to
        /// S2100 in the same call. At S2999, the pick phase sets S3000, and Seq_Tray_ID_Read moves
        /// it to S3100 in that call too.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Tray_Load();
            Seq_Tray_Down();
            Seq_Pick_To_Tray_Tr();
            Seq_Tray_ID_Read();
            Seq_Tray_Unload();
        }

        #region Seq_Tray_Load
        /// <summary>
        /// Load phase. It waits for the conveyor unit's in sensors and lift-in-complete sensor to
        /// clear and for all four lift sensors to be off. It then makes sure clamp, stacker and
        /// align top are retracted, and finally drives Z to the down position and confirms arrival.
        /// </summary>
        public void Seq_Tray_Load()
        {
            switch (ULD_Tray_OK_Seq)
            {
                case En_ULD_Tray_OK.S0100_TRAY_LOAD_START:
                    // The ++ relies on declaration order: S0100 becomes S0200.
                    ULD_Tray_OK_Seq++;
                    break;
                case En_ULD_Tray_OK.S0200_CONVEYOR_STATUS_CHECK:
                    // Holds while either conveyor sensor on uld_conveyor_ok reports a tray. Both
                    // must be off to continue.
                    if (!_equip.unloader.uld_conveyor_ok.Get_Conveyor_In_Sensor_Check() && !_equip.unloader.uld_conveyor_ok.Get_Conveyor_In_Complete_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq++;
                    }
                    else { }
                    break;
                case En_ULD_Tray_OK.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK:
                    if (!_equip.unloader.uld_conveyor_ok.Get_Lift_In_Complete_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq++;
                    }
                    else { }
                    break;
                case En_ULD_Tray_OK.S0220_LIFT_UP_SENSOR_CHECK:
                    // All four lift sensors must be off here. Any one on holds the step.
                    if (!Get_Lift_Up_1_1_Sensor_Check() && !Get_Lift_Up_1_2_Sensor_Check() && !Get_Lift_Up_2_1_Sensor_Check() && !Get_Lift_Up_2_2_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq++;
                    }
                    else { }
                    break;
                case En_ULD_Tray_OK.S0230_CLAMP_OFF_CHECK:
                    // This CHECK/ACT pair repeats for each actuator. With the output off and both
                    // unclamp sensors on, it moves on. With the output off and a sensor missing,
                    // it holds while the cylinder travels. With the output on, it goes to S0240,
                    // which writes it off and returns here to check again.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0260_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                    }
                    else if (Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0240_CLAMP_OFF;
                    }
                    break;
                case En_ULD_Tray_OK.S0240_CLAMP_OFF:
                    // If Set_Clamp_Sol returns false the step stays, so the write is retried on
                    // every call until it succeeds.
                    if (Set_Clamp_Sol(false))//언클램프 솔 off
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0230_CLAMP_OFF_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S0260_STACKER_BWD_CHECK:
                    // The middle branch holds only when all four backward sensors are off. A mix
                    // of on and off with the output off matches no branch, which also leaves the
                    // step unchanged.
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                    }
                    else if (Get_Stacker_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0270_STACKER_BWD;
                    }
                    break;
                case En_ULD_Tray_OK.S0270_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0260_STACKER_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S0280_ALIGN_TOP_BWD_CHECK:
                    // The same pattern applies to the align top cylinder: output off with both
                    // backward sensors on advances to the Z move.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0300_LIFT_UP;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() || !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0290_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_OK.S0290_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))//얼라인 솔 off
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S0300_LIFT_UP:
                    // The target comes from Get_Down_Position: process position minus pitch times
                    // (count + 1). With a process position of 100.0, a pitch of 5.0 and a count of
                    // 2, that is 100 − 15 = 85.000. With no recipe, Get_Down_Position returns
                    // false and the step holds.
                    double ulduptraypos = 0;
                    if (Get_Down_Position(out ulduptraypos))
                    {
                        // The step advances only if the axis accepts the move.
                        if (Move_Z_Process_Position(ulduptraypos))
                            ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0310_LIFT_UP_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S0310_LIFT_UP_CHECK:
                    // If the axis reports ContinuousMotion, the position comparison is skipped and
                    // the sequence goes straight to the sensor check. Otherwise it waits for
                    // MotionComplete and an exact match with the recomputed target.
                    if (ULD_Tray_Ok_Z.ContinuousMotion)
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (ULD_Tray_Ok_Z.MotionComplete)
                    {
                        // All case sections of one switch share a single local-variable scope,
                        // which is why each step uses its own name (ulduptraypos, 2, 3). The
                        // target is recomputed from the current count, so a count change while
                        // moving shifts the target.
                        double ulduptraypos2 = 0;
                        if (Get_Down_Position(out ulduptraypos2))
                        {
                            if (Get_Current_Position_Z() == ulduptraypos2)
                            {
                                ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0320_LIFT_UP_SENSOR_CHECK;
                            }
                            else { }
                        }
                    }
                    break;
                case En_ULD_Tray_OK.S0320_LIFT_UP_SENSOR_CHECK:
                    // Needs the axis idle, the 1_x sensors off, Z exactly on target and the 2_x
                    // sensors off. Every other combination falls into an empty branch and the step
                    // repeats.
                    if (!Get_Lift_Up_1_1_Sensor_Check() && !Get_Lift_Up_1_2_Sensor_Check() && ULD_Tray_Ok_Z.MotionComplete)
                    {
                        double ulduptraypos3 = 0;
                        if (Get_Down_Position(out ulduptraypos3))
                        {
                            if (Get_Current_Position_Z() == ulduptraypos3 && !Get_Lift_Up_2_1_Sensor_Check() && !Get_Lift_Up_2_2_Sensor_Check())
                            {
                                ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0999_TRAY_LOAD_END;
                            }
                            else if (Get_Current_Position_Z() == ulduptraypos3 && (Get_Lift_Up_2_1_Sensor_Check() || Get_Lift_Up_2_2_Sensor_Check()))
                            {
                            }
                            else if (Get_Current_Position_Z() != ulduptraypos3)
                            {
                            }

                        }
                    }
                    else { }
                    break;
                case En_ULD_Tray_OK.S0999_TRAY_LOAD_END:
                    // Load ends back at idle rather than chaining into another phase.
                    ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Seq_Tray_Down
        /// <summary>
        /// Down phase. It retracts align top, then stacker, then clamp (the reverse of the load
        /// order), then moves Z one pitch below the up position using the same target and checks as
        /// load.
        /// </summary>
        public void Seq_Tray_Down()
        {
            switch (ULD_Tray_OK_Seq)
            {
                case En_ULD_Tray_OK.S1000_TRAY_DOWN_START:
                    // S1000 becomes S1100 by declaration order.
                    ULD_Tray_OK_Seq++;
                    break;
                case En_ULD_Tray_OK.S1100_TRAY_OK_COUNT_CHECK:
                    // Holds while no recipe is loaded. Once one is, it advances whenever
                    // ULD_Tray_Empty_Count is zero or more, so only a negative count keeps it
                    // here.
                    if (_equip.Cur_Tray_Info_Recipe == null) { }
                    else if (_equip.ULD_Tray_Empty_Count >= 0)
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1110_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S1110_ALIGN_TOP_BWD_CHECK:
                    // The hold branch needs both backward sensors off. One on and one off with the
                    // output off matches no branch, and the step stays as well.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1230_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Align_Top_Sol_Check() && !Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1120_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_OK.S1120_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))//얼라인 솔  off
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1110_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S1230_STACKER_BWD_CHECK:
                    // Stacker confirmation reuses the all-four-sensors rule from the load phase.
                    // S1240 writes the output off and loops back here.
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1250_CLAMP_OFF_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                    }
                    else if (Get_Stacker_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1240_STACKER_BWD;
                    }
                    break;
                case En_ULD_Tray_OK.S1240_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1230_STACKER_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S1250_CLAMP_OFF_CHECK:
                    // The clamp is confirmed released last in this phase, after align top and
                    // stacker, and just before Z moves.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())//Clamp 상태 확인
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1300_LIFT_DOWN;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                    }
                    else if (Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1260_CLAMP_OFF;
                    }
                    break;
                case En_ULD_Tray_OK.S1260_CLAMP_OFF:
                    // A failed write leaves the step at S1260, so Set_Clamp_Sol(false) is retried
                    // on the next call.
                    if (Set_Clamp_Sol(false))//언클램프 솔 off
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1250_CLAMP_OFF_CHECK;//클램프 체크
                    }
                    break;
                case En_ULD_Tray_OK.S1300_LIFT_DOWN:
                    // The same Down target as the load phase. With a process position of 100.0, a
                    // pitch of 5.0 and a count of 2, Z moves to 85.000.
                    double uldDowntraypos = 0;
                    if (Get_Down_Position(out uldDowntraypos))
                    {
                        if (Move_Z_Process_Position(uldDowntraypos))
                            ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1310_LIFT_DOWN_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S1310_LIFT_DOWN_CHECK:
                    // Mirrors S0310: ContinuousMotion skips the position test, otherwise it waits
                    // for MotionComplete and an exact position match.
                    if (ULD_Tray_Ok_Z.ContinuousMotion)
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (ULD_Tray_Ok_Z.MotionComplete)
                    {
                        double uldDowntraypos2 = 0;
                        if (Get_Down_Position(out uldDowntraypos2))
                        {
                            if (Get_Current_Position_Z() == uldDowntraypos2)
                            {
                                ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1320_LIFT_UP_SENSOR_CHECK;
                            }
                            else
                            { }
                        }
                    }
                    break;
                case En_ULD_Tray_OK.S1320_LIFT_UP_SENSOR_CHECK:
                    // Advances only when Z is idle exactly on target and all four lift sensors are
                    // off. Otherwise the empty branches keep it polling.
                    if (!Get_Lift_Up_1_1_Sensor_Check() && !Get_Lift_Up_1_2_Sensor_Check() && ULD_Tray_Ok_Z.MotionComplete)
                    {
                        double uldDowntraypos3 = 0;
                        if (Get_Down_Position(out uldDowntraypos3))
                        {
                            if (Get_Current_Position_Z() == uldDowntraypos3 && !Get_Lift_Up_2_1_Sensor_Check() && !Get_Lift_Up_2_2_Sensor_Check())
                            {
                                ULD_Tray_OK_Seq = En_ULD_Tray_OK.S1999_TRAY_DOWN_END;
                            }
                            else if (Get_Current_Position_Z() == uldDowntraypos3 && (Get_Lift_Up_2_1_Sensor_Check() || Get_Lift_Up_2_2_Sensor_Check()))
                            {
                            }
                            else if (Get_Current_Position_Z() != uldDowntraypos3)
                            {
                            }
                        }
                    }
                    else { }
                    break;
                case En_ULD_Tray_OK.S1999_TRAY_DOWN_END:
                    // Down does not return to idle. It chains directly into the pick phase, which
                    // in the same Seq_Logic call moves on to S2100.
                    ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2000_PICK_TO_TRAY_TR_START;
                    break;
            }
        }
        #endregion

        #region Seq_Pick_To_Tray_Tr
        /// <summary>
        /// Pick phase. It waits for the tray transfer picker to reach its place-check step, writes
        /// the panel map for the tray, pushes align top forward and back, clamps the tray, then
        /// waits for the tray transfer sequence to go idle.
        /// </summary>
        public void Seq_Pick_To_Tray_Tr()
        {
            switch (ULD_Tray_OK_Seq)
            {
                case En_ULD_Tray_OK.S2000_PICK_TO_TRAY_TR_START:
                    ULD_Tray_OK_Seq++;
                    break;
                case En_ULD_Tray_OK.S2100_TRAY_TR_PLACE_WAIT:
                    // Watches the picker sub-sequence of uld_tray_tr, not its main sequence.
                    // Set_Panel_Info runs once, on this transition, and its return value does not
                    // gate the step.
                    if (_equip.unloader.uld_tray_tr.ULD_Tray_Tr_Picker_Seq == ULD_Tray_Tr.En_ULD_Tray_Tr_Picker.S1500_TRAY_OK_PLACE_CHECK)
                    {
                        Set_Panel_Info();
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2200_ALIGN_TOP_FWD;
                    }
                    break;
                case En_ULD_Tray_OK.S2200_ALIGN_TOP_FWD:
                    // The align top output is switched on. Its forward sensors are checked in
                    // S2210 before it is retracted.
                    if (Set_Align_Top_Sol(true))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2210_ALIGN_TOP_FWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S2210_ALIGN_TOP_FWD_CHECK:
                    // Mirror of the backward check. Output on with both forward sensors on
                    // advances. Output on with one missing holds. Output off returns to S2200 to
                    // write it again.
                    if (Get_Align_Top_Sol_Check() && Get_Align_Top_1_Fwd_Sensor_Check() && Get_Align_Top_2_Fwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2220_ALIGN_TOP_BWD;
                    }
                    else if (Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Fwd_Sensor_Check() || !Get_Align_Top_2_Fwd_Sensor_Check()))
                    {
                    }
                    else if (!Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2200_ALIGN_TOP_FWD;
                    }
                    break;
                case En_ULD_Tray_OK.S2220_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2230_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S2230_ALIGN_TOP_BWD_CHECK:
                    // Both backward sensors must confirm before the clamp is applied, so the tray
                    // is pushed square and the pusher is clear before clamping.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2240_CLAMP_ON;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() || !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2220_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_OK.S2240_CLAMP_ON:
                    if (Set_Clamp_Sol(true))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2250_CLAMP_ON_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S2250_CLAMP_ON_CHECK:
                    // Output on and both clamp sensors on moves to the end check. Output off loops
                    // back to S2240 to write the output again.
                    if (Get_Clamp_Sol_Check() && Get_Clamp_Sensor_1_Check() && Get_Clamp_Sensor_2_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2660_TRAY_TR_END_CHECK;
                    }
                    else if (Get_Clamp_Sol_Check() && (!Get_Clamp_Sensor_1_Check() || !Get_Clamp_Sensor_2_Check()))
                    {
                    }
                    else if (!Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2240_CLAMP_ON;
                    }
                    break;
                case En_ULD_Tray_OK.S2660_TRAY_TR_END_CHECK:
                    // Here the main ULD_Tray_Tr sequence is watched, unlike S2100, which watched
                    // the picker sub-sequence.
                    if (_equip.unloader.uld_tray_tr.ULD_Tray_Tr_Seq == ULD_Tray_Tr.En_ULD_Tray_Tr.S0000_WAIT)
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S2999_PICK_TO_TRAY_TR_END;
                    }
                    break;
                case En_ULD_Tray_OK.S2999_PICK_TO_TRAY_TR_END:
                    // Chains into ID read, which in the same Seq_Logic call moves on to S3100.
                    ULD_Tray_OK_Seq = En_ULD_Tray_OK.S3000_TRAY_ID_READ_START;
                    break;
            }
        }
        #endregion

        #region Seq_Tray_ID_Read
        /// <summary>
        /// ID-read phase. It waits for the first handler to sit at the recipe barcode position,
        /// waits for that handler's sequence to reach a given range or step, reads the tray ID from
        /// shared memory, then returns to idle.
        /// </summary>
        public void Seq_Tray_ID_Read()
        {
            switch (ULD_Tray_OK_Seq)
            {
                case En_ULD_Tray_OK.S3000_TRAY_ID_READ_START:
                    // With this local set to false, the else branch is taken and the sequence
                    // always goes to S3100. The shortcut to S3999 runs only if the flag is true.
                    bool UldTray_BCR_Use = false;
                    if (UldTray_BCR_Use)
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S3999_TRAY_ID_READ_END;
                    }
                    else
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S3100_ULD_HANDLER_1_POSITION_WAIT;
                    }
                    break;
                // This step reads Cur_Tray_Info_Recipe without a null check, so it relies on a
                // recipe staying loaded while the sequence waits here.
                case En_ULD_Tray_OK.S3100_ULD_HANDLER_1_POSITION_WAIT:
                    // This is a match within Inposition_Offset on both axes against the recipe
                    // barcode position.
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_X.Is_Inposition(_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_BCR_X, _equip.Setting.Inposition_Offset)
                        && _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Is_Inposition(_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_BCR_Y, _equip.Setting.Inposition_Offset))
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S3200_TRAY_ID_READ_WAIT;
                    break;
                case En_ULD_Tray_OK.S3200_TRAY_ID_READ_WAIT:
                    // Compares the handler enum's underlying integer, which is its declaration
                    // position. Reordering members of En_ULD_Handler_1_Move changes which steps
                    // fall below 101.
                    if ((int)_equip.unloader.uld_handler_1.ULD_Handler_1_Seq < 101
                        || _equip.unloader.uld_handler_1.ULD_Handler_1_Seq == ULD_Handler_1.En_ULD_Handler_1_Move.S5999_TRAY_OK_ID_READ_END)
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S3300_TRAY_ID_DATA_SET;
                    break;
                case En_ULD_Tray_OK.S3300_TRAY_ID_DATA_SET:
                    object ulduptraybarcode;
                    // Fetches ULD_Tray_Ok_ID from shared memory into a local. The ++ then moves
                    // S3300 to S3999 by declaration order.
                    _equip.sm.Get_Value(Process_Memory_Address.ULD_Tray_Ok_ID, out ulduptraybarcode);
                    ULD_Tray_OK_Seq++;
                    break;
                case En_ULD_Tray_OK.S3999_TRAY_ID_READ_END:
                    // ID read ends at idle. With the tray still stacked, the pick-enable
                    // properties can become true again.
                    ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Seq_Tray_Unload
        /// <summary>
        /// Unload phase. It retracts clamp, stacker and align top, waits for the empty-conveyor
        /// lift sensors to clear, and retracts align Y and X. It then drives Z to the wait
        /// position, starts the conveyor unit's lift-to-conveyor sequence and waits for it, and
        /// finally writes zero to the shared tray count.
        /// </summary>
        public void Seq_Tray_Unload()
        {
            switch (ULD_Tray_OK_Seq)
            {
                case En_ULD_Tray_OK.S4000_TRAY_UNLOAD_START:
                    // S4000 becomes S4100 by declaration order.
                    ULD_Tray_OK_Seq++;
                    break;
                case En_ULD_Tray_OK.S4100_CLAMP_OFF_CHECK:
                    // Same CHECK/ACT pattern as the other clamp checks, with S4110 writing the
                    // output off and returning here.
                    if (!Get_Clamp_Sol_Check() && Get_Unclamp_Sensor_1_Check() && Get_Unclamp_Sensor_2_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4120_STACKER_BWD_CHECK;
                    }
                    else if (!Get_Clamp_Sol_Check() && (!Get_Unclamp_Sensor_1_Check() || !Get_Unclamp_Sensor_2_Check()))
                    {
                    }
                    else if (Get_Clamp_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4110_CLAMP_OFF;
                    }
                    break;
                case En_ULD_Tray_OK.S4110_CLAMP_OFF:
                    if (Set_Clamp_Sol(false))//언클램프 솔 off
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4100_CLAMP_OFF_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S4120_STACKER_BWD_CHECK:
                    if (!Get_Stacker_Sol_Check() && Get_Stacker_1_Bwd_Sensor_Check() && Get_Stacker_2_Bwd_Sensor_Check() && Get_Stacker_3_Bwd_Sensor_Check() && Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4140_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!Get_Stacker_Sol_Check() && (!Get_Stacker_1_Bwd_Sensor_Check() && !Get_Stacker_2_Bwd_Sensor_Check() && !Get_Stacker_3_Bwd_Sensor_Check() && !Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                    }
                    else if (Get_Stacker_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4130_STACKER_BWD;
                    }
                    break;
                case En_ULD_Tray_OK.S4130_STACKER_BWD:
                    if (Set_Stacker_Sol(false))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4120_STACKER_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S4140_ALIGN_TOP_BWD_CHECK:
                    // The hold branch needs both backward sensors off. One on and one off with the
                    // output off matches no branch and leaves the step unchanged.
                    if (!Get_Align_Top_Sol_Check() && Get_Align_Top_1_Bwd_Sensor_Check() && Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4200_LIFT_IN_SENSOR_CHECK;
                    }
                    else if (!Get_Align_Top_Sol_Check() && (!Get_Align_Top_1_Bwd_Sensor_Check() && !Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                    }
                    else if (Get_Align_Top_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4150_ALIGN_TOP_BWD;
                    }
                    break;
                case En_ULD_Tray_OK.S4150_ALIGN_TOP_BWD:
                    if (Set_Align_Top_Sol(false))//얼라인 솔  off
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4140_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S4200_LIFT_IN_SENSOR_CHECK:
                    // This and the next step read uld_conveyor_empty, not uld_conveyor_ok. Each
                    // holds while its sensor is on.
                    if (!_equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4210_LIFT_COMPLETE_SENSOR_CHECK;
                    }
                    else { }
                    break;
                case En_ULD_Tray_OK.S4210_LIFT_COMPLETE_SENSOR_CHECK:
                    if (!_equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4220_ALIGN_Y_BWD_CHECK;
                    }
                    else { }
                    break;
                case En_ULD_Tray_OK.S4220_ALIGN_Y_BWD_CHECK:
                    // Here the output state is tested before the sensors. Output on goes to S4230
                    // to switch it off. Output off with either backward sensor missing holds.
                    if (!Get_Align_Y_Sol_Check() && Get_Align_Y_1_Bwd_Sensor_Check() && Get_Align_Y_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4240_ALIGN_X_BWD_CHECK;
                    }
                    else if (Get_Align_Y_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4230_ALIGN_Y_BWD;
                    }
                    else if (!Get_Align_Y_1_Bwd_Sensor_Check() || !Get_Align_Y_2_Bwd_Sensor_Check())
                    {
                    }

                    break;
                case En_ULD_Tray_OK.S4230_ALIGN_Y_BWD:
                    if (Set_Align_Y_Sol(false))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4220_ALIGN_Y_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S4240_ALIGN_X_BWD_CHECK:
                    // Same ordering as the align Y check, for the X cylinder: both backward
                    // sensors must confirm with the output off before Z moves.
                    if (!Get_Align_X_Sol_Check() && Get_Align_X_1_Bwd_Sensor_Check() && Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4300_LIFT_DOWN;
                    }
                    else if (Get_Align_X_Sol_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4250_ALIGN_X_BWD;
                    }
                    else if (!Get_Align_X_1_Bwd_Sensor_Check() || !Get_Align_X_2_Bwd_Sensor_Check())
                    {
                    }
                    break;
                case En_ULD_Tray_OK.S4250_ALIGN_X_BWD:
                    if (Set_Align_X_Sol(false))
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4240_ALIGN_X_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S4300_LIFT_DOWN:
                    // Unlike load and down, this phase targets the fixed wait position parameter,
                    // not a pitch-based position. The step holds until the axis accepts the move.
                    if (Move_Z_Wait_Position())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4310_LIFT_DOWN_CHECK;
                    }
                    break;
                case En_ULD_Tray_OK.S4310_LIFT_DOWN_CHECK:
                    // Arrival is judged by Get_Is_Position_Z_Wait, which compares at three
                    // decimals, instead of the exact equality used in the load and down phases.
                    if (ULD_Tray_Ok_Z.ContinuousMotion)
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4320_LIFT_DOWN_SENSOR_CHECK;
                    }
                    else if (ULD_Tray_Ok_Z.MotionComplete)
                    {
                        if (Get_Is_Position_Z_Wait())
                        {
                            ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4320_LIFT_DOWN_SENSOR_CHECK;
                        }
                        else { }
                    }
                    break;
                case En_ULD_Tray_OK.S4320_LIFT_DOWN_SENSOR_CHECK:
                    // Needs the axis idle at the wait position and both empty-conveyor lift
                    // sensors off. Either sensor on, or Z not at wait, keeps the step polling.
                    if (ULD_Tray_Ok_Z.MotionComplete)
                    {
                        if (Get_Is_Position_Z_Wait()
                            && !_equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check()
                            && !_equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())
                        {
                            ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4400_CONVEYOR_OK_UNLOAD_CHECK;
                        }
                        else if (Get_Is_Position_Z_Wait()
                            && (_equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check()
                            || _equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check()))
                        {
                        }
                        else if (!Get_Is_Position_Z_Wait())
                        {
                        }
                    }
                    break;
                case En_ULD_Tray_OK.S4400_CONVEYOR_OK_UNLOAD_CHECK:
                    // Both sensors of uld_conveyor_ok must be off before that unit is started, so
                    // it only begins when its conveyor is clear.
                    if (!_equip.unloader.uld_conveyor_ok.Get_Conveyor_In_Complete_Sensor_Check() && !_equip.unloader.uld_conveyor_ok.Get_Conveyor_In_Sensor_Check())
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4410_CONVEYOR_OK_UNLOAD_START;
                    }
                    break;
                case En_ULD_Tray_OK.S4410_CONVEYOR_OK_UNLOAD_START:
                    // Starts the conveyor unit by writing its sequence field directly. The next
                    // step watches for that field to return to S0000_WAIT.
                    _equip.unloader.uld_conveyor_ok.ULD_Conveyor_OK_Seq = ULD_Conveyor_OK.En_ULD_Conveyor_OK.S0100_LIFT_TO_CONVEYOR_START;
                    ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4410_CONVEYOR_OK_UNLOAD_END;
                    break;
                case En_ULD_Tray_OK.S4410_CONVEYOR_OK_UNLOAD_END:
                    // Completion is recognised only by the conveyor unit returning to its idle
                    // step. If it stops elsewhere, this step waits indefinitely.
                    if (_equip.unloader.uld_conveyor_ok.ULD_Conveyor_OK_Seq == ULD_Conveyor_OK.En_ULD_Conveyor_OK.S0000_WAIT)
                    {
                        ULD_Tray_OK_Seq = En_ULD_Tray_OK.S4999_TRAY_UNLOAD_END;
                    }
                    break;
                case En_ULD_Tray_OK.S4999_TRAY_UNLOAD_END:
                    // Writes 0 to the ULD_Tray_Ok_Count shared-memory address before going idle,
                    // so the next tray stack starts from zero.
                    _equip.sm.Set_Value(Process_Memory_Address.ULD_Tray_Ok_Count, 0);
                    ULD_Tray_OK_Seq = En_ULD_Tray_OK.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region Method - Operation
        /// <summary>
        /// Writes one panel entry per recipe slot for the current tray. It returns false without
        /// writing when no recipe is loaded. Otherwise it returns the AND of every manager write,
        /// and true with no writes when there are zero rows.
        /// </summary>
        public bool Set_Panel_Info()
        {
            if (_equip.Cur_Tray_Info_Recipe == null) return false;

            bool result = true;
            int row = _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Row;
            bool reverse = _equip.Cur_Tray_Info_Recipe.Reverse;
            int tray_out_index = 0;
            // The same instance is passed to the manager for every slot after its Set_Panel_Info
            // call. Each slot gets the tray number, a running 1-based index, a 1-based row, the
            // column and the reverse flag.
            Panel_Info info = new Panel_Info(true);
            for (int i = 0; i < row; i++)
            {
                for (int j = 1; j <= _equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Row_Data[i].Column; j++)
                {
                    tray_out_index++;
                    // Tray number = recipe tray count − current count + 1. With a count of 5 and a
                    // current count of 2, every slot gets tray 4. With rows of 3 and 2 columns,
                    // indices run 1 to 5: (1,1..3) then (2,1..2).
                    info.Set_Panel_Info(_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Tray_Count - _equip.ULD_Tray_Ok_Count + 1, tray_out_index, i + 1, j, reverse);
                    result &= Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.ULD_Tray_Ok, info);
                }
            }
            return result;
        }

        /// <summary>
        /// Up position = process position − pitch × count. With 100.0, a pitch of 5.25 and a count
        /// of 3, that is 100 − 15.75 = 84.25. At a count of 0 it equals the process position.
        /// </summary>
        public bool Get_Up_Position(out double position)
        {
            position = 0;
            if (_equip.Cur_Tray_Info_Recipe == null) return false;
            position = Get_Z_Process_Position() - (_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Tray_Pitch * _equip.ULD_Tray_Ok_Count);
            // Rounds to three decimals by formatting with F3 and parsing back. Both calls use the
            // current culture, so the round trip is consistent, and 84.25 stays 84.25 after
            // passing through "84.250".
            position = Double.Parse(position.ToString("F3"));
            return true;


        }

        /// <summary>
        /// One pitch below the up position: process position − pitch × (count + 1). With 100.0, a
        /// pitch of 5.25 and a count of 3, that is 100 − 21 = 79.000. Load and down both move here,
        /// and their end checks compare against the same value.
        /// </summary>
        public bool Get_Down_Position(out double position)
        {
            position = 0;
            if (_equip.Cur_Tray_Info_Recipe == null) return false;
            position = Get_Z_Process_Position() - (_equip.Cur_Tray_Info_Recipe.ULD_Tray_Ok_Tray_Pitch * (_equip.ULD_Tray_Ok_Count + 1));
            position = Double.Parse(position.ToString("F3"));
            return true;

        }
        #endregion
        #region Method - Inputs
        /// <summary>
        /// These four read this class's own out-conveyor inputs. Each returns the mapped input as
        /// written, even where the input name differs from the method name.
        /// </summary>
        public bool Get_Conveyor_In_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_In_Sensor);
        }

        public bool Get_Conveyor_In_Complete_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_Lift_Out_Sensor);
        }

        public bool Get_Conveyor_Lift_In_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_Lift_In_Sensor);
        }

        public bool Get_Conveyor_Lift_In_Complete_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_Out_Sensor);
        }

        /// <summary>
        /// The _Sol_Check methods read back the output the program commands, not a sensor. True
        /// means the valve is commanded on, whether or not the cylinder has reached its end.
        /// </summary>
        public bool Get_Align_X_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ok_Out_Align_X_Sol_Valve);
        }

        public bool Get_Align_X_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_X_1_Fwd_Sensor);
        }

        public bool Get_Align_X_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_X_2_Fwd_Sensor);
        }

        public bool Get_Align_X_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_X_1_Bwd_Sensor);
        }

        public bool Get_Align_X_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_X_2_Bwd_Sensor);
        }

        public bool Get_Align_Y_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ok_Out_Align_Y_Sol_Valve);
        }

        public bool Get_Align_Y_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Y_1_Fwd_Sensor);
        }

        public bool Get_Align_Y_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Y_2_Fwd_Sensor);
        }

        public bool Get_Align_Y_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Y_1_Bwd_Sensor);
        }

        public bool Get_Align_Y_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Y_2_Bwd_Sensor);
        }

        public bool Get_Align_Top_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ok_Out_Align_Top_Sol_Valve);
        }

        public bool Get_Align_Top_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Top_1_Fwd_Sensor);
        }

        public bool Get_Align_Top_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Top_2_Fwd_Sensor);
        }

        public bool Get_Align_Top_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Top_1_Bwd_Sensor);
        }

        public bool Get_Align_Top_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Align_Top_2_Bwd_Sensor);
        }

        public bool Get_Stacker_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ok_Out_Stacker_Sol_Valve);
        }

        public bool Get_Stacker_1_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_1_Fwd_Sensor);
        }

        public bool Get_Stacker_2_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_2_Fwd_Sensor);
        }

        public bool Get_Stacker_3_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_3_Fwd_Sensor);
        }

        public bool Get_Stacker_4_Fwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_4_Fwd_Sensor);
        }

        public bool Get_Stacker_1_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_1_Bwd_Sensor);
        }

        public bool Get_Stacker_2_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_2_Bwd_Sensor);
        }

        public bool Get_Stacker_3_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_3_Bwd_Sensor);
        }

        public bool Get_Stacker_4_Bwd_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Stacker_4_Bwd_Sensor);
        }

        public bool Get_Clamp_Sol_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Ok_Out_Clamp_Sol_Valve);
        }

        public bool Get_Clamp_Sensor_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Clamp_1_Clamp_Sensor);
        }

        public bool Get_Clamp_Sensor_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Clamp_2_Clamp_Sensor);
        }

        public bool Get_Unclamp_Sensor_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Clamp_1_Unclamp_Sensor);
        }

        public bool Get_Unclamp_Sensor_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Clamp_2_Unclamp_Sensor);
        }

        /// <summary>
        /// The four lift sensors come in two pairs, 1_x and 2_x. The sequences and enable
        /// properties test each pair together.
        /// </summary>
        public bool Get_Lift_Up_1_1_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Lift_Up_1_1_Sensor);
        }

        public bool Get_Lift_Up_1_2_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Lift_Up_1_2_Sensor);
        }

        public bool Get_Lift_Up_2_1_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Lift_Up_2_1_Sensor);
        }

        public bool Get_Lift_Up_2_2_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Lift_Up_2_2_Sensor);
        }

        /// <summary>
        /// Reads the actual Z position from shared memory and parses its string form without
        /// rounding. Callers that compare it with == against an F3-rounded target therefore need an
        /// exact match.
        /// </summary>
        public double Get_Current_Position_Z()
        {
            object uldOkTrayZActualPositioin;
            _equip.sm.Get_Value((RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Actual_Position), out uldOkTrayZActualPositioin);
            double result = double.Parse(uldOkTrayZActualPositioin.ToString());
            return result;
        }

        /// <summary>
        /// True when actual and wait positions are equal at three decimals.
        /// </summary>
        public bool Get_Is_Position_Z_Wait()
        {
            object uldOkTrayZActualPositioin;
            _equip.sm.Get_Value((RS_Automation_Motor_Address.ULD_Tray_OK_Lift_Z_Actual_Position), out uldOkTrayZActualPositioin);
            double uldOkTrayZActualPosition = double.Parse(uldOkTrayZActualPositioin.ToString());

            object uldOkTrayZWaitPositioin;
            _equip.sm.Get_Value((Position_Parameter_Address.ULD_Tray_Ok_Z_Wait_Position), out uldOkTrayZWaitPositioin);
            double uldOkTrayZWaitPosition = double.Parse(string.Format("{0}", uldOkTrayZWaitPositioin));

            // Math.Round uses midpoint-to-even by default. Actual 12.3456 and wait 12.3461 both
            // round to 12.346 and match, while 12.3454 rounds to 12.345 and does not.
            return (Math.Round(uldOkTrayZActualPosition, 3) == Math.Round(uldOkTrayZWaitPosition, 3));
        }

        /// <summary>
        /// Base for both the up and down position formulas. It is parsed without rounding; the
        /// rounding is applied afterwards by those methods.
        /// </summary>
        public double Get_Z_Process_Position()
        {
            object uldOkTrayZProcessPositioin;
            _equip.sm.Get_Value((Position_Parameter_Address.ULD_Tray_Ok_Z_Process_Position), out uldOkTrayZProcessPositioin);
            double result = double.Parse(string.Format("{0}", uldOkTrayZProcessPositioin));
            return result;
        }

        /// <summary>
        /// Wait position and wait velocity both come from position parameters in shared memory. The
        /// Axis result is returned so S4300 advances only when the move is accepted.
        /// </summary>
        public bool Move_Z_Wait_Position()
        {
            object uldOkTrayZWaitPositioin;
            _equip.sm.Get_Value((Position_Parameter_Address.ULD_Tray_Ok_Z_Wait_Position), out uldOkTrayZWaitPositioin);
            double trayZWaitPosition = double.Parse(string.Format("{0}", uldOkTrayZWaitPositioin));

            object uldOkTrayZWaitVelocity;
            _equip.sm.Get_Value((Position_Parameter_Address.ULD_Tray_Ok_Z_Wait_Velocity), out uldOkTrayZWaitVelocity);
            double UldOkTrayZWaitVelocity = double.Parse(string.Format("{0}", uldOkTrayZWaitVelocity));

            return ULD_Tray_Ok_Z.Move_Absolute_Pos(trayZWaitPosition, UldOkTrayZWaitVelocity);
        }

        /// <summary>
        /// The caller supplies the target, which load and down both take from Get_Down_Position.
        /// Only the velocity is read here, from the process velocity parameter.
        /// </summary>
        public bool Move_Z_Process_Position(double position)
        {

            object uldOkTrayZProcessVelocity;
            _equip.sm.Get_Value((Position_Parameter_Address.ULD_Tray_Ok_Z_Process_Velocity), out uldOkTrayZProcessVelocity);
            double trayZProcessVelocity = double.Parse(string.Format("{0}", uldOkTrayZProcessVelocity));

            return ULD_Tray_Ok_Z.Move_Absolute_Pos(position, trayZProcessVelocity);
        }

        /// <summary>
        /// Each Set_ method returns the IO_manager result. Sequence steps move on only when it is
        /// true and otherwise retry the same write on the next call.
        /// </summary>
        public bool Set_Align_X_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Align_X_Sol_Valve, onoff);
        }

        public bool Set_Align_Y_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Align_Y_Sol_Valve, onoff);
        }

        public bool Set_Align_Top_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Align_Top_Sol_Valve, onoff);
        }

        public bool Set_Stacker_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Stacker_Sol_Valve, onoff);
        }

        public bool Set_Clamp_Sol(bool onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Ok_Out_Clamp_Sol_Valve, onoff);
        }

        #endregion

        #endregion
    }
}
