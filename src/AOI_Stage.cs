/*
 * Runs a two-axis rotary stage and its two vacuum pickers as three polled state machines: one
 * stage sequence and one sequence per picker. Each method runs at most one case per call, and
 * Seq_Logic is called repeatedly to advance them. The stage sequence first waits for a panel. It
 * then runs vision measurement in step with the unloader handlers and the reverse stage, applies a
 * relative theta offset, waits for the panels to leave and returns to the taught 0 position. The
 * class never moves a sequence out of S0000_WAIT, so a caller starts each one by writing a start
 * state into the public fields.
 */
using System;

namespace TALVIZO
{
    public class AOI_Stage
    {
        /// <summary>
        /// Shared equipment object. It is the only route to the motors, the IO manager, the shared
        /// memory read through sm, settings, the current vision recipe and the neighbouring units
        /// whose states this class polls.
        /// </summary>
        Equipment _equip;

        /// <summary>
        /// Absolute target for T_1, computed once in S2000 and read by the later move and check
        /// states. It lives in a field because those states run on later calls.
        /// </summary>
        private double aoi_t_1_pos;
        /// <summary>
        /// Absolute target for T_2, filled and used the same way as the T_1 target.
        /// </summary>
        private double aoi_t_2_pos;

        /// <summary>
        /// Stores the equipment reference and resolves both theta axes at once, so the class can be
        /// built only after the board's motor table holds both AOI stage keys.
        /// </summary>
        public AOI_Stage(Equipment _equip)
        {
            this._equip = _equip;            
            // Every later move, homing check and Position read goes through the two Axis objects
            // fetched here and in the next line, not through fresh lookups.
            AOI_Stage_T_1 = _equip.Board_Control.Motors[MotorAxis.AOI_Stage_T_1];
            AOI_Stage_T_2 = _equip.Board_Control.Motors[MotorAxis.AOI_Stage_T_2];
        }

        /* Move... */
        private Axis AOI_Stage_T_1 { get; }
        /// <summary>
        /// Both axis properties are get-only, so they can be assigned only in the constructor and
        /// stay fixed for the life of the object.
        /// </summary>
        private Axis AOI_Stage_T_2 { get; }

        /// <summary>
        /// Reports homed only when both axes report IsHomed. One unhomed axis makes the whole stage
        /// count as not homed.
        /// </summary>
        public Boolean is_Homed
        {
            get { return AOI_Stage_T_1.IsHomed && AOI_Stage_T_2.IsHomed; }
        }


        /// <summary>
        /// Tells other units when they may hand panels to this stage. It is true only when the
        /// stage sequence is parked at the pick wait, both pickers are idle and neither vacuum
        /// sensor sees a panel.
        /// </summary>
        public Boolean is_Pick_Enable
        {
            get 
            {
                // If the stage sequence is in any other state, including S0000_WAIT before a
                // caller starts it, picking is refused.
                if (AOI_Stage_Move_Seq != En_AOI_Stage_Move.S0100_AOI_STAGE_PICK_WAIT) return false;
                if (AOI_Stage_Picker_1_Seq != En_AOI_Stage_Picker_1.S0000_WAIT) return false;
                if (AOI_Stage_Picker_2_Seq != En_AOI_Stage_Picker_2.S0000_WAIT) return false;

                // Either sensor reporting vacuum means a panel is already held, so picking is
                // refused. For example, sensor 1 on and sensor 2 off gives false.
                if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check()) return false;
                
                return true; 
            }
        }

        /// <summary>
        /// Tells other units when they may take panels off this stage. It needs the place-wait
        /// state, both pickers idle and at least one panel held.
        /// </summary>
        public Boolean is_Place_Enable
        {
            get
            {
                if (AOI_Stage_Move_Seq != En_AOI_Stage_Move.S3000_AOI_STAGE_PLACE_WAIT) return false;
                
                if (AOI_Stage_Picker_1_Seq != En_AOI_Stage_Picker_1.S0000_WAIT) return false;
                if (AOI_Stage_Picker_2_Seq != En_AOI_Stage_Picker_2.S0000_WAIT) return false;

                // Fails only when both sensors are off. Sensor 1 on with sensor 2 off gives !true
                // && !false, which is false, so the getter goes on and returns true.
                if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check()) return false;

                return true;
            }
        }

        /// <summary>
        /// Same shape as is_Place_Enable, but tied to the state where the stage waits for ULD
        /// handler 1 to be ready for measurement, with at least one panel held.
        /// </summary>
        public Boolean is_AOI_Enable
        {
            get
            {
                // S1200 is reached only after the reverse stage and ULD handler 2 position checks
                // in Seq_AOI_Start have passed.
                if (AOI_Stage_Move_Seq != En_AOI_Stage_Move.S1200_ULD_HANDLER_1_MEASUREMENT_WAIT) return false;

                if (AOI_Stage_Picker_1_Seq != En_AOI_Stage_Picker_1.S0000_WAIT) return false;
                if (AOI_Stage_Picker_2_Seq != En_AOI_Stage_Picker_2.S0000_WAIT) return false;

                // Both sensors off means there is nothing on the stage to measure, so the property
                // reports false even in the right state.
                if (!Get_Vacuum_1_Check() && !Get_Vacuum_2_Check()) return false;

                return true;
            }
        }

        /* Sequence... */
        public En_AOI_Stage_Move AOI_Stage_Move_Seq;
        /// <summary>
        /// The picker sequences run apart from the stage sequence. Each flow ends by returning to
        /// S0000_WAIT, and that is the value the stage's check states and the enable properties
        /// test.
        /// </summary>
        public En_AOI_Stage_Picker_1 AOI_Stage_Picker_1_Seq;
        public En_AOI_Stage_Picker_2 AOI_Stage_Picker_2_Seq;        

        /// <summary>
        /// When true, S1000 jumps straight to S1999. This bypasses the reverse-stage and handler
        /// checks, every vision grab and the result reads, but the offset move and later phases
        /// still run.
        /// </summary>
        Boolean skip = false;

        /// <summary>
        /// The values run 0 to 48 in declaration order and do not match the digits in the names.
        /// For example, S1200_ULD_HANDLER_1_MEASUREMENT_WAIT is 7, so any integer logged or stored
        /// from this field gives the position in the list, not the Sxxxx code.
        /// </summary>
        public enum En_AOI_Stage_Move : int
        {
            S0000_WAIT = 0,

            S0100_AOI_STAGE_PICK_WAIT = 1,
            S0110_AOI_STAGE_PICK_CHECK = 2,
            S0120_AOI_STAGE_PICK_END = 3,

            /// <summary>
            /// The S1xxx group is the measurement phase handled by Seq_AOI_Start. The S1600 block
            /// sits in the same range.
            /// </summary>
            S1000_MEASUREMENT_START = 4,

            S1100_REVERSE_STAGE_POSITION_CHECK = 5,
            S1110_ULD_HANDLER_2_POSITION_CHECK = 6,

            S1200_ULD_HANDLER_1_MEASUREMENT_WAIT = 7,

            S1210_LEFT_CAMERA_GRAB_READY       = 8,
            S1220_LEFT_CAMERA_GRAB_READY_WAIT  = 9,
            S1230_RIGHT_CAMERA_GRAB_READY      = 10,
            S1240_RIGHT_CAMERA_GRAB_READY_WAIT = 11,

            S1300_LEFT_MARK_GRAB_START = 12,
            S1310_ULD_HANDLER_1_LEFT_POSITION_CHECK = 13,
            S1320_LEFT_CAMERA_GRAB_START = 14,
            S1330_LEFT_CAMERA_GRAB_START_WAIT = 15,
            S1340_RIGHT_CAMERA_GRAB_START = 16,
            S1350_RIGHT_CAMERA_GRAB_WAIT = 17,
            S1360_LEFT_MARK_GRAB_END = 18,

            S1400_RIGHT_MARK_GRAB_START = 19,
            S1410_ULD_HANDLER_1_RIGHT_POSITION_CHECK = 20,
            S1420_LEFT_CAMERA_GRAB_START = 21,
            S1430_LEFT_CAMERA_GRAB_START_WAIT = 22,
            S1440_RIGHT_CAMERA_GRAB_START = 23,
            S1450_RIGHT_CAMERA_GRAB_WAIT = 24,
            S1460_RIGHT_MARK_GRAB_END = 25,

            S1500_MEASUREMENT_LEFT_RESULT_START = 26,
            S1510_MEASUREMENT_LEFT_RESULT_END = 27,
            S1520_MEASUREMENT_RIGHT_RESULT_CHECK = 28,
            S1530_MEASUREMENT_RIGHT_RESULT_END = 29,
            S1540_MEASUREMENT_RESULT_CHECK = 30,

            S1600_USER_COMMAND_CHECK_WAIT = 31,
            S1610_USER_COMMAND_START = 32,
            S1620_USER_COMMAND_WAIT = 33,
            S1630_GO_TO_USER_COMMAND = 34,

            S1999_MEASUREMENT_END = 35,

            /// <summary>
            /// The S2xxx group is the theta offset move handled by Seq_AOI_Pick_Offset_Move.
            /// </summary>
            S2000_AOI_PICK_OFFSET_START = 36,

            S2100_PRE_ALIGN_1_T_MOVE_PICK_OFFSET = 37,
            S2110_PRE_ALIGN_2_T_MOVE_PICK_OFFSET = 38,
            S2120_PRE_ALIGN_T_POSITION_CHECK = 39,

            S2999_AOI_PICK_OFFSET_END = 40,

            /// <summary>
            /// The S3xxx group waits for the panels to be taken off. The S4xxx group after it
            /// returns both axes to the taught 0 position.
            /// </summary>
            S3000_AOI_STAGE_PLACE_WAIT = 41,
            S3100_AOI_STAGE_PLACE_CHECK = 42,
            S3110_AOI_STAGE_PLACE_END = 43,

            S4000_MOVE_TO_DEG_0_START = 44,

            S4100_AOI_STAGE_1_T_MOVE_DEG_0 = 45,
            S4110_AOI_STAGE_2_T_MOVE_DEG_0 = 46,
            S4120_AOI_STAGE_T_POSITION_CHECK = 47,

            S4999_MOVE_TO_DEG_0_END = 48
        }

        /// <summary>
        /// The states fall into three flows, S0xxx, S1xxx and S2xxx, each driven by its own
        /// Seq_Picker_1 method. All three switch on the same field, and each handles only its own
        /// range, so only one flow responds on a given call.
        /// </summary>
        public enum En_AOI_Stage_Picker_1 : int
        {
            S0000_WAIT = 0,

            /// <summary>
            /// The S0xxx flow ends with this stage's picker 1 vacuum holding a panel that ULD
            /// handler 2's picker 1 brought down and lifted away from.
            /// </summary>
            S0100_PICK_TO_ULD_HANDLER_2_START = 1,
            S0200_PICKER_1_VACUUM_CHECK = 2,
            S0210_PICKER_1_BLOW_OFF_CHECK = 3,
            S0220_PICKER_1_BLOW_OFF = 4,
            S0230_ULD_HANDLER_2_POSITION_CHECK = 5,
            S0240_ULD_HANDLER_2_1_PICKER_DOWN_CHECK = 6,
            S0300_PICKER_1_VACUUM_ON = 7,
            S0310_PICKER_1_VACUUM_ON_CHECK = 8,
            S0320_PICKER_1_VACUUM_CHECK = 9,
            S0330_ULD_HANDLER_2_1_PICKER_UP_CHECK = 10,
            S0999_PICK_TO_ULD_HANDLER_2_END = 11,

            /// <summary>
            /// The S1xxx flow releases the held panel once ULD handler 1's picker 1 has gripped it.
            /// </summary>
            S1000_PLACE_TO_ULD_HANDLER_1_START = 12,
            S1100_ULD_HANDLER_1_POSITION_CHECK = 13,
            S1110_ULD_HANDLER_1_1_PICKER_DOWN_CHECK = 14,
            S1120_ULD_HANDLER_1_1_VACUUM_CHECK = 15,
            S1200_PICKER_1_VACUUM_OFF = 16,
            S1210_PICKER_1_VACUUM_OFF_CHECK = 17,
            S1220_PICKER_1_BLOW_ON = 18,
            S1230_PICKER_1_BLOW_ON_CHECK = 19,
            S1300_ULD_HANDLER_1_1_PICKER_UP_CHECK = 20,
            S1310_PICKER_1_BLOW_OFF = 21,
            S1320_PICKER_1_BLOW_OFF_CHECK = 22,
            S1999_PLACE_TO_ULD_HANDLER_1_END = 23,

            /// <summary>
            /// The S2xxx flow releases the held panel onto reverse stage side 1. The blow stays on
            /// until that side has turned to 180 degrees.
            /// </summary>
            S2000_PLACE_TO_REVERSE_STAGE_START = 24,
            S2100_REVERSE_STAGE_1_POSITION_CHECK = 25,
            S2110_REVERSE_STAGE_1_VACUUM_CHECK = 26,
            S2200_PICKER_1_VACUUM_OFF = 27,
            S2210_PICKER_1_VACUUM_OFF_CHECK = 28,
            S2220_PICKER_1_BLOW_ON = 29,
            S2230_PICKER_1_BLOW_ON_CHECK = 30,
            S2300_REVERSE_STAGE_1_POSITION_CHECK = 31,
            S2310_PICKER_1_BLOW_OFF = 32,
            S2320_PICKER_1_BLOW_OFF_CHECK = 33,
            S2999_PLACE_TO_REVERSE_STAGE_END = 34,
        }

        /// <summary>
        /// Has the same names and numeric values as the picker 1 enum, but is a separate type, so
        /// the two picker fields cannot be assigned each other's states without a cast.
        /// </summary>
        public enum En_AOI_Stage_Picker_2 : int
        {
            S0000_WAIT = 0,

            S0100_PICK_TO_ULD_HANDLER_2_START = 1,
            S0200_PICKER_2_VACUUM_CHECK = 2,
            S0210_PICKER_2_BLOW_OFF_CHECK = 3,
            S0220_PICKER_2_BLOW_OFF = 4,
            S0230_ULD_HANDLER_2_POSITION_CHECK = 5,
            S0240_ULD_HANDLER_2_2_PICKER_DOWN_CHECK = 6,
            S0300_PICKER_2_VACUUM_ON = 7,
            S0310_PICKER_2_VACUUM_ON_CHECK = 8,
            S0320_PICKER_2_VACUUM_CHECK = 9,
            S0330_ULD_HANDLER_2_2_PICKER_UP_CHECK = 10,
            S0999_PICK_TO_ULD_HANDLER_2_END = 11,

            S1000_PLACE_TO_ULD_HANDLER_1_START = 12,
            S1100_ULD_HANDLER_1_POSITION_CHECK = 13,
            S1110_ULD_HANDLER_1_2_PICKER_DOWN_CHECK = 14,
            S1120_ULD_HANDLER_1_2_VACUUM_CHECK = 15,
            S1200_PICKER_2_VACUUM_OFF = 16,
            S1210_PICKER_2_VACUUM_OFF_CHECK = 17,
            S1220_PICKER_2_BLOW_ON = 18,
            S1230_PICKER_2_BLOW_ON_CHECK = 19,
            S1300_ULD_HANDLER_1_2_PICKER_UP_CHECK = 20,
            S1310_PICKER_2_BLOW_OFF = 21,
            S1320_PICKER_2_BLOW_OFF_CHECK = 22,
            S1999_PLACE_TO_ULD_HANDLER_1_END = 23,

            S2000_PLACE_TO_REVERSE_STAGE_START = 24,
            S2100_REVERSE_STAGE_2_POSITION_CHECK = 25,
            S2110_REVERSE_STAGE_2_VACUUM_CHECK = 26,
            S2200_PICKER_2_VACUUM_OFF = 27,
            S2210_PICKER_2_VACUUM_OFF_CHECK = 28,
            S2220_PICKER_2_BLOW_ON = 29,
            S2230_PICKER_2_BLOW_ON_CHECK = 30,
            S2300_REVERSE_STAGE_2_POSITION_CHECK = 31,
            S2310_PICKER_2_BLOW_OFF = 32,
            S2320_PICKER_2_BLOW_OFF_CHECK = 33,
            S2999_PLACE_TO_REVERSE_STAGE_END = 34,
        }

        /// <summary>
        /// Resets only the three sequence fields. Valve outputs and axis motion are left as they
        /// were, so a picker stopped mid-flow can keep vacuum or blow switched on.
        /// </summary>
        public void Init_Seq()
        {
            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S0000_WAIT;

            AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0000_WAIT;
            AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0000_WAIT;
        }

        /// <summary>
        /// One scan of all three machines. The stage methods run in phase order, so a phase that
        /// ends on this call hands over at once to the next phase in the same call. For example,
        /// S1999 becomes S2000 in Seq_AOI_Start, and Seq_AOI_Pick_Offset_Move then computes the
        /// targets and reaches S2100 before this method returns.
        /// </summary>
        public void Seq_Logic()
        {
            // The five stage methods each ignore states outside their own range, so calling all of
            // them costs only switch lookups when the stage sits in one phase.
            Seq_AOI_Pick_Wait();
            Seq_AOI_Start();
            Seq_AOI_Pick_Offset_Move();
            Seq_AOI_Place_Wait();
            Seq_AOI_Stage_Move_To_Deg_0();

            /* Picker_1 */
            Seq_Picker_1_Pick_To_ULD_Handler_2();               //  0
            // A picker flow cannot chain into another flow on the same call, because every END
            // state returns to S0000_WAIT, which none of the picker methods handles.
            Seq_Picker_1_Place_To_ULD_Handler_1();              //  1
            Seq_Picker_1_Place_To_Reverse_Stage();              //  2

            /* Picker_2 */
            Seq_Picker_2_Pick_To_ULD_Handler_2();               //  3
            Seq_Picker_2_Place_To_ULD_Handler_1();              //  4
            Seq_Picker_2_Place_To_Reverse_Stage();              //  5
        }


        /// <summary>
        /// Waits for a panel to arrive, then for both pickers to go idle, before measurement
        /// begins. S0120 moves to S1000, which Seq_AOI_Start picks up on the same Seq_Logic call.
        /// </summary>
        public void Seq_AOI_Pick_Wait()
        {
            switch (AOI_Stage_Move_Seq)
            {
                case En_AOI_Stage_Move.S0100_AOI_STAGE_PICK_WAIT:
                    // One sensor is enough to start the cycle. A stage holding a single panel
                    // still goes on to measurement.
                    if (Get_Vacuum_1_Check() || Get_Vacuum_2_Check())
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S0110_AOI_STAGE_PICK_CHECK;
                    }
                    break;
                case En_AOI_Stage_Move.S0110_AOI_STAGE_PICK_CHECK:
                    // The vacuum sensors are not checked again here. Once S0110 is reached, only
                    // the picker states decide when the stage moves on.
                    if (AOI_Stage_Picker_1_Seq == En_AOI_Stage_Picker_1.S0000_WAIT &&
                        AOI_Stage_Picker_2_Seq == En_AOI_Stage_Picker_2.S0000_WAIT)
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S0120_AOI_STAGE_PICK_END;
                    }
                    break;
                // Pass-through state that leads into S1000. That state then picks the full
                // measurement path or the skip path.
                case En_AOI_Stage_Move.S0120_AOI_STAGE_PICK_END:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1000_MEASUREMENT_START;
                    break;
            }
        }

        /// <summary>
        /// Measurement phase. It first checks that the reverse stage, ULD handler 2 and ULD handler
        /// 1 are in position, then asks the vision system to get both cameras ready. It grabs an
        /// align image at the left mark and a measurement image at the right mark, with both
        /// cameras each time, waits for both measurement acks and stores the pass or fail bits on
        /// the two panel records. No state here has a timeout: a condition that never becomes true
        /// holds the sequence where it is.
        /// </summary>
        public void Seq_AOI_Start()
        {
            switch (AOI_Stage_Move_Seq)
            {
                // With skip false, the full path starts at S1100.
                case En_AOI_Stage_Move.S1000_MEASUREMENT_START:
                    if (skip)
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1999_MEASUREMENT_END;
                    }
                    else
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1100_REVERSE_STAGE_POSITION_CHECK;
                    }
                    break;
                case En_AOI_Stage_Move.S1100_REVERSE_STAGE_POSITION_CHECK:
                    // All four reverse-stage conditions must hold on the same call: both Z axes
                    // down and both rotations at 180 degrees. Otherwise the state is polled again
                    // on the next call.
                    if (_equip.after.reverse_stage.Get_Is_Position_Z_1_Down() &&
                        _equip.after.reverse_stage.Get_Is_Position_R_1_Deg_180() &&
                        _equip.after.reverse_stage.Get_Is_Position_Z_2_Down() &&
                        _equip.after.reverse_stage.Get_Is_Position_R_2_Deg_180())
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1110_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    break;
                case En_AOI_Stage_Move.S1110_ULD_HANDLER_2_POSITION_CHECK:
                    // ULD handler 2 must be at its stay X and Y positions before the measurement
                    // handshake starts.
                    if (_equip.after.uld_handler_2.Get_Is_Position_X_Stay() &&
                        _equip.after.uld_handler_2.Get_Is_Position_Y_Stay())
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1200_ULD_HANDLER_1_MEASUREMENT_WAIT;
                    }
                    break;
                case En_AOI_Stage_Move.S1200_ULD_HANDLER_1_MEASUREMENT_WAIT:
                    // This reads another unit's public sequence field directly. If ULD handler 1
                    // passes through S4100 between two calls of this method, this state does not
                    // see it and keeps waiting.
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_Seq == ULD_Handler_1.En_ULD_Handler_1_Move.S4100_MEASUREMENT_READY_CHECK)
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1210_LEFT_CAMERA_GRAB_READY;
                    }
                    break;
                case En_AOI_Stage_Move.S1210_LEFT_CAMERA_GRAB_READY:
                    // Slot 0 of AOI_Stage_1 supplies the tray number, panel number and panel ID
                    // sent with the left camera request. The right request at S1230 uses slot 0 of
                    // AOI_Stage_2.
                    Panel_Info aoi_Stage_Grab_Left_Ready_panelInfo = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_1, 0);
                    // A false return leaves the state unchanged, so the ready request is sent
                    // again on every call until the send reports success.
                    if (_equip.Aoi_vision.Send_Measurement_Grab_Ready_Req(
                        (Byte)(Vision_Position.Left),
                        (Byte)(MCS_PortA.Auto),
                        (Byte)(OperationMode.Normal),
                        (Byte)(MCS_TrayA.Clean),
                        aoi_Stage_Grab_Left_Ready_panelInfo.Tray_Num,
                        aoi_Stage_Grab_Left_Ready_panelInfo.Panel_Num,
                        aoi_Stage_Grab_Left_Ready_panelInfo.Panel_ID))
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1220_LEFT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;
                case En_AOI_Stage_Move.S1220_LEFT_CAMERA_GRAB_READY_WAIT:
                    // Get_Bit returns whether the read succeeded and gives the bit through its out
                    // argument. The sequence moves on only when the read succeeds and the bit is
                    // true.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Grab_Ready_Ack, out Boolean aoi_Stage_Grab_Left_Ready_Ack))
                    {
                        if (aoi_Stage_Grab_Left_Ready_Ack)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1230_RIGHT_CAMERA_GRAB_READY;
                        }
                    }
                    break;
                case En_AOI_Stage_Move.S1230_RIGHT_CAMERA_GRAB_READY:
                    // The same request as S1210, with the right position and the second panel
                    // record.
                    Panel_Info aoi_Stage_Grab_Right_Ready_panelInfo = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_2, 0);
                    if (_equip.Aoi_vision.Send_Measurement_Grab_Ready_Req(
                        (Byte)(Vision_Position.Right),
                        (Byte)(MCS_PortA.Auto),
                        (Byte)(OperationMode.Normal),
                        (Byte)(MCS_TrayA.Clean),
                        aoi_Stage_Grab_Right_Ready_panelInfo.Tray_Num,
                        aoi_Stage_Grab_Right_Ready_panelInfo.Panel_Num,
                        aoi_Stage_Grab_Right_Ready_panelInfo.Panel_ID))
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1240_RIGHT_CAMERA_GRAB_READY_WAIT;
                    }
                    break;
                case En_AOI_Stage_Move.S1240_RIGHT_CAMERA_GRAB_READY_WAIT:
                    // Reads the same Measurement_Grab_Ready_Ack address as S1220, with the same
                    // two conditions for moving on.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Grab_Ready_Ack, out Boolean aoi_Stage_Grab_Right_Ready_Ack))
                    {
                        if (aoi_Stage_Grab_Right_Ready_Ack)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1300_LEFT_MARK_GRAB_START;
                        }
                    }
                    break;
                // Pass-through state marking the start of the left-mark grab. It costs one call.
                case En_AOI_Stage_Move.S1300_LEFT_MARK_GRAB_START:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1310_ULD_HANDLER_1_LEFT_POSITION_CHECK;
                    break;
                case En_AOI_Stage_Move.S1310_ULD_HANDLER_1_LEFT_POSITION_CHECK:
                    // This is a match within Inposition_Offset against the recipe coordinates. This
                    // state waits for as many scans as it takes until ULD handler 1 reports AOI_Left_X
                    // and AOI_Left_Y. The sequence does not move the handler itself.
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_X.Is_Inposition(_equip.Cur_Vision_Info_Recipe.AOI_Left_X, _equip.Setting.Inposition_Offset) &&
                        _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Is_Inposition(_equip.Cur_Vision_Info_Recipe.AOI_Left_Y, _equip.Setting.Inposition_Offset))
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1320_LEFT_CAMERA_GRAB_START;
                    break;
                case En_AOI_Stage_Move.S1320_LEFT_CAMERA_GRAB_START:
                    // Sends the handler's Position values as they are at send time, read after the
                    // in-position check has passed, together with the align grab type for the left
                    // camera.
                    if (_equip.Aoi_vision.Send_Measurement_Grab_Start_Req(
                        (Byte)(Vision_Position.Left),
                        (Byte)(Grab_Type.Grab_Align),
                        _equip.unloader.uld_handler_1.ULD_Handler_1_X.Position,
                        _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Position))
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1330_LEFT_CAMERA_GRAB_START_WAIT;
                    break;
                case En_AOI_Stage_Move.S1330_LEFT_CAMERA_GRAB_START_WAIT:
                    // Unlike the shared ready ack, grab start has separate left and right ack
                    // addresses.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack, out Boolean aoi_Stage_Grab_Left_Start_Ack))
                    {
                        if (aoi_Stage_Grab_Left_Start_Ack)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1340_RIGHT_CAMERA_GRAB_START;
                        }
                    }
                    break;
                case En_AOI_Stage_Move.S1340_RIGHT_CAMERA_GRAB_START:
                    if (_equip.Aoi_vision.Send_Measurement_Grab_Start_Req(
                        (Byte)(Vision_Position.Right),
                        (Byte)(Grab_Type.Grab_Align),
                        _equip.unloader.uld_handler_1.ULD_Handler_1_X.Position,
                        _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Position))
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1350_RIGHT_CAMERA_GRAB_WAIT;
                    break;
                case En_AOI_Stage_Move.S1350_RIGHT_CAMERA_GRAB_WAIT:
                    // Waits on the right-camera start ack, with the same rule as the left: the
                    // read must succeed and the bit must be set.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack, out Boolean aoi_Stage_Grab_Right_Start_Ack))
                    {
                        if (aoi_Stage_Grab_Right_Start_Ack)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1360_LEFT_MARK_GRAB_END;
                        }
                    }
                    break;
                // S1360 and S1400 each advance without a condition, so two calls pass between the
                // last ack of the left mark and the right-mark position check.
                case En_AOI_Stage_Move.S1360_LEFT_MARK_GRAB_END:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1400_RIGHT_MARK_GRAB_START;
                    break;
                case En_AOI_Stage_Move.S1400_RIGHT_MARK_GRAB_START:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1410_ULD_HANDLER_1_RIGHT_POSITION_CHECK;
                    break;
                // Same in-position rule as the left mark, using the recipe's AOI_Right_X and
                // AOI_Right_Y and the same Inposition_Offset. The handler is moved elsewhere; this
                // state only waits.
                case En_AOI_Stage_Move.S1410_ULD_HANDLER_1_RIGHT_POSITION_CHECK:
                    if (_equip.unloader.uld_handler_1.ULD_Handler_1_X.Is_Inposition(_equip.Cur_Vision_Info_Recipe.AOI_Right_X, _equip.Setting.Inposition_Offset) &&
                        _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Is_Inposition(_equip.Cur_Vision_Info_Recipe.AOI_Right_Y, _equip.Setting.Inposition_Offset))
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1420_LEFT_CAMERA_GRAB_START;
                    break;
                // At the right mark both cameras are sent Grab_Measurement, whereas at the left
                // mark they were sent Grab_Align.
                case En_AOI_Stage_Move.S1420_LEFT_CAMERA_GRAB_START:
                    if (_equip.Aoi_vision.Send_Measurement_Grab_Start_Req(
                        (Byte)(Vision_Position.Left),
                        (Byte)(Grab_Type.Grab_Measurement),
                        _equip.unloader.uld_handler_1.ULD_Handler_1_X.Position,
                        _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Position))
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1430_LEFT_CAMERA_GRAB_START_WAIT;
                    break;
                case En_AOI_Stage_Move.S1430_LEFT_CAMERA_GRAB_START_WAIT:
                    // Polls the same left start ack address as S1330. Locals declared in any case
                    // of a switch share the whole switch block as their scope, so each case needs
                    // a distinct name, hence the _2 suffix.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack, out Boolean aoi_Stage_Grab_Left_Start_Ack_2))
                    {
                        if (aoi_Stage_Grab_Left_Start_Ack_2)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1440_RIGHT_CAMERA_GRAB_START;
                        }
                    }
                    break;
                case En_AOI_Stage_Move.S1440_RIGHT_CAMERA_GRAB_START:
                    if (_equip.Aoi_vision.Send_Measurement_Grab_Start_Req(
                        (Byte)(Vision_Position.Right),
                        (Byte)(Grab_Type.Grab_Measurement),
                        _equip.unloader.uld_handler_1.ULD_Handler_1_X.Position,
                        _equip.unloader.uld_handler_1.ULD_Handler_1_Y.Position))
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1450_RIGHT_CAMERA_GRAB_WAIT;
                    break;
                case En_AOI_Stage_Move.S1450_RIGHT_CAMERA_GRAB_WAIT:
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack, out Boolean aoi_Stage_Grab_Right_Start_Ack_2))
                    {
                        if (aoi_Stage_Grab_Right_Start_Ack_2)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1460_RIGHT_MARK_GRAB_END;
                        }
                    }
                    break;
                // S1460 and S1500 are pass-throughs, so the wait for the left measurement ack
                // begins two calls after the right grab ack.
                case En_AOI_Stage_Move.S1460_RIGHT_MARK_GRAB_END:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1500_MEASUREMENT_LEFT_RESULT_START;
                    break;
                // S1500 makes no request of its own. It advances straight to the left result ack
                // wait.
                case En_AOI_Stage_Move.S1500_MEASUREMENT_LEFT_RESULT_START:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1510_MEASUREMENT_LEFT_RESULT_END;
                    break;
                case En_AOI_Stage_Move.S1510_MEASUREMENT_LEFT_RESULT_END:
                    // Left and right measurement acks are waited for in turn, left first. A right
                    // ack that arrives early is seen only once S1530 is reached.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Left_Ack, out Boolean aoi_Stage_Measurement_Left_Ack))
                    {
                        if (aoi_Stage_Measurement_Left_Ack)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1520_MEASUREMENT_RIGHT_RESULT_CHECK;
                        }
                    }
                    break;
                case En_AOI_Stage_Move.S1520_MEASUREMENT_RIGHT_RESULT_CHECK:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1530_MEASUREMENT_RIGHT_RESULT_END;
                    break;
                case En_AOI_Stage_Move.S1530_MEASUREMENT_RIGHT_RESULT_END:
                    // Same two conditions as the left ack, on the Measurement_Right_Ack address.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Right_Ack, out Boolean aoi_Stage_Measurement_Right_Ack))
                    {
                        if (aoi_Stage_Measurement_Right_Ack)
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1540_MEASUREMENT_RESULT_CHECK;
                        }
                    }
                    break;
                case En_AOI_Stage_Move.S1540_MEASUREMENT_RESULT_CHECK:
                    // Reads both result bits and writes each one that is read to its panel record.
                    // Flow depends only on whether the reads succeed, not on the pass or fail
                    // values. If the left read succeeds with true but the right read fails, the
                    // left panel gets Set_AOI_Result(true), the state stays at S1540, and on the
                    // next call both bits are read and written again.
                    Boolean aoi_Stage_Measurement_Result;
                    Boolean aoi_Stage_Measurement_Result_All = true;
                    Panel_Info aoi_Stage_Left_panelInfo = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_1, 0);
                    Panel_Info aoi_Stage_Right_panelInfo = Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_2, 0);

                    // The same local holds the left value and then the right value. Each
                    // Set_AOI_Result call uses it before the next Get_Bit overwrites it.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Left_Result, out aoi_Stage_Measurement_Result))
                    {
                        aoi_Stage_Left_panelInfo.Set_AOI_Result(aoi_Stage_Measurement_Result);
                    }
                    else
                    {
                        aoi_Stage_Measurement_Result_All = false;
                    }
                    // A failed right read clears the success flag independently of the left, so
                    // either failure alone holds the state.
                    if (_equip.sm.Get_Bit(Vision_Address.Measurement_Right_Result, out aoi_Stage_Measurement_Result))
                    {
                        aoi_Stage_Right_panelInfo.Set_AOI_Result(aoi_Stage_Measurement_Result);
                    }
                    else
                    {
                        aoi_Stage_Measurement_Result_All = false;
                    }
                    // Moving on needs both reads to have succeeded in this same call.
                    if (aoi_Stage_Measurement_Result_All) AOI_Stage_Move_Seq = En_AOI_Stage_Move.S1999_MEASUREMENT_END;
                    break;
                case En_AOI_Stage_Move.S1600_USER_COMMAND_CHECK_WAIT:
                    break;
                case En_AOI_Stage_Move.S1610_USER_COMMAND_START:
                    break;
                case En_AOI_Stage_Move.S1620_USER_COMMAND_WAIT:
                    break;
                case En_AOI_Stage_Move.S1630_GO_TO_USER_COMMAND:
                    break;
                // Both the skip path and the full measurement path come through here into the
                // offset phase.
                case En_AOI_Stage_Move.S1999_MEASUREMENT_END:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S2000_AOI_PICK_OFFSET_START;
                    break;
            }
        }

        /// <summary>
        /// Turns both theta axes by the recipe's left and right offsets, relative to where they
        /// stand when the phase starts. It uses a fixed velocity and repeats each move until the
        /// axis lies within the in-position window.
        /// </summary>
        public void Seq_AOI_Pick_Offset_Move()
        {
            switch (AOI_Stage_Move_Seq)
            {
                case En_AOI_Stage_Move.S2000_AOI_PICK_OFFSET_START:
                    // The target is taken once from the axis Position plus the offset. For
                    // example, T_1 at 12.30 with AOI_Offset_Left_T of -0.45 gives 11.85. Returns
                    // from S2120 reuse this stored target and never add the offset a second time.
                    aoi_t_1_pos = AOI_Stage_T_1.Position + _equip.Cur_Vision_Info_Recipe.AOI_Offset_Left_T;
                    // T_2 uses the right-side recipe offset, AOI_Offset_Right_T, and its own
                    // stored target.
                    aoi_t_2_pos = AOI_Stage_T_2.Position + _equip.Cur_Vision_Info_Recipe.AOI_Offset_Right_T;
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S2100_PRE_ALIGN_1_T_MOVE_PICK_OFFSET;
                    break;
                case En_AOI_Stage_Move.S2100_PRE_ALIGN_1_T_MOVE_PICK_OFFSET:
                    // The speed is fixed at 10 here, unlike the taught velocities used by the
                    // Move_T_x_Deg methods. A false return keeps this state, so the command is
                    // sent again on the next call.
                    if (AOI_Stage_T_1.Move_Absolute_Pos(aoi_t_1_pos, 10))
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S2110_PRE_ALIGN_2_T_MOVE_PICK_OFFSET;
                    }
                    break;
                case En_AOI_Stage_Move.S2110_PRE_ALIGN_2_T_MOVE_PICK_OFFSET:
                    // Runs on a later call than the T_1 command, so T_2 is commanded while T_1 may
                    // still be moving.
                    if (AOI_Stage_T_2.Move_Absolute_Pos(aoi_t_2_pos, 10))
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S2120_PRE_ALIGN_T_POSITION_CHECK;
                    }
                    break;
                case En_AOI_Stage_Move.S2120_PRE_ALIGN_T_POSITION_CHECK:
                    // Each axis must lie within Inposition_Offset of its target. If an axis is
                    // outside it, the sequence goes back and issues that move again. T_1 is always
                    // checked and settled before T_2. The offset phase only leaves once both
                    // axes are in position.
                    if (AOI_Stage_T_1.Is_Inposition(aoi_t_1_pos, _equip.Setting.Inposition_Offset))
                    {
                        // No MotionComplete check is made here. While T_2 is still moving, the
                        // sequence swaps between S2110 and S2120 on alternate calls and sends the
                        // same T_2 target again each time it passes S2110.
                        if (AOI_Stage_T_2.Is_Inposition(aoi_t_2_pos, _equip.Setting.Inposition_Offset))
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S2999_AOI_PICK_OFFSET_END;
                        }
                        else
                        {
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S2110_PRE_ALIGN_2_T_MOVE_PICK_OFFSET;
                        }
                    }
                    else
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S2100_PRE_ALIGN_1_T_MOVE_PICK_OFFSET;
                    }
                    break;
                // The panels stay on the stage after the offset, and S3000 waits for them to be
                // taken off.
                case En_AOI_Stage_Move.S2999_AOI_PICK_OFFSET_END:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S3000_AOI_STAGE_PLACE_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Waits for both panels to leave, then for both pickers to go idle, before the axes are
        /// sent back to 0 degrees.
        /// </summary>
        public void Seq_AOI_Place_Wait()
        {
            switch (AOI_Stage_Move_Seq)
            {
                case En_AOI_Stage_Move.S3000_AOI_STAGE_PLACE_WAIT:
                    // Both sensors must be off. A single panel still held keeps the sequence here.
                    if (Get_Vacuum_1_Check() == false && Get_Vacuum_2_Check() == false)
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S3100_AOI_STAGE_PLACE_CHECK;
                    }
                    break;
                case En_AOI_Stage_Move.S3100_AOI_STAGE_PLACE_CHECK:
                    // This keeps the stage from turning while a picker flow, such as a blow-off
                    // step, is still running.
                    if (AOI_Stage_Picker_1_Seq == En_AOI_Stage_Picker_1.S0000_WAIT &&
                        AOI_Stage_Picker_2_Seq == En_AOI_Stage_Picker_2.S0000_WAIT)
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S3110_AOI_STAGE_PLACE_END;
                    }
                    break;
                case En_AOI_Stage_Move.S3110_AOI_STAGE_PLACE_END:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S4000_MOVE_TO_DEG_0_START;
                    break;
            }
        }

        /// <summary>
        /// Sends T_1 and then T_2 to the taught 0 position with the taught velocities, waits until
        /// both report MotionComplete and both lie within Inposition_Offset, and only then returns
        /// the stage sequence to S0000_WAIT.
        /// </summary>
        public void Seq_AOI_Stage_Move_To_Deg_0()
        {
            switch (AOI_Stage_Move_Seq)
            {
                // Pass-through state; the T_1 command is sent on the next call.
                case En_AOI_Stage_Move.S4000_MOVE_TO_DEG_0_START:
                    AOI_Stage_Move_Seq = En_AOI_Stage_Move.S4100_AOI_STAGE_1_T_MOVE_DEG_0;
                    break;
                case En_AOI_Stage_Move.S4100_AOI_STAGE_1_T_MOVE_DEG_0:
                    // The move methods read the position and velocity from shared memory on every
                    // call, so a teaching value changed between calls is picked up by the next
                    // attempt.
                    if (Move_T_1_Deg_0_Position())
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S4110_AOI_STAGE_2_T_MOVE_DEG_0;
                    }
                    break;
                case En_AOI_Stage_Move.S4110_AOI_STAGE_2_T_MOVE_DEG_0:
                    if (Move_T_2_Deg_0_Position())
                    {
                        AOI_Stage_Move_Seq = En_AOI_Stage_Move.S4120_AOI_STAGE_T_POSITION_CHECK;
                    }
                    break;
                case En_AOI_Stage_Move.S4120_AOI_STAGE_T_POSITION_CHECK:
                    // Both axes must report MotionComplete before positions are checked. The
                    // position check reads the actual position from shared memory rather than
                    // Axis.Position.
                    if (AOI_Stage_T_1.MotionComplete && AOI_Stage_T_2.MotionComplete)
                    {
                        // If motion is complete but an axis is outside the window, the state stays
                        // here and does not send the move again.
                        if (Get_Is_Position_T_1_Deg_0() && Get_Is_Position_T_2_Deg_0())
                        {
                            // The cycle ends idle. Nothing moves it on until a caller writes a
                            // start state again.
                            AOI_Stage_Move_Seq = En_AOI_Stage_Move.S0000_WAIT;
                        }
                    }
                    break;
            }
        }
        #region AOI_Stage_1_Picker_1
        /// <summary>
        /// Prepares this stage's picker 1 to take a panel from ULD handler 2. It first requires no
        /// vacuum on the sensor and the blow valve off. It then waits for handler 2 at its AOI X
        /// and Y position with its picker 1 down, switches this stage's vacuum on, confirms the
        /// output and then the sensor, and finishes once handler 2's picker 1 is up again.
        /// </summary>
        public void Seq_Picker_1_Pick_To_ULD_Handler_2()
        {
            switch (AOI_Stage_Picker_1_Seq)
            {
                case En_AOI_Stage_Picker_1.S0100_PICK_TO_ULD_HANDLER_2_START:
                    AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0200_PICKER_1_VACUUM_CHECK;
                    break;
                // No branch for a sensor that stays on. A panel already held keeps this state
                // waiting.
                case En_AOI_Stage_Picker_1.S0200_PICKER_1_VACUUM_CHECK:
                    if (Get_Vacuum_1_Check() == false)
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK;
                    }
                    break;
                // Get_Blow_1_On_Check reads the commanded output, not a sensor. With blow on, the
                // path is S0210, then S0220 switching it off, then S0210 again, then S0230: three
                // calls.
                case En_AOI_Stage_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK:
                    if (Get_Blow_1_On_Check() == false)
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0230_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    else
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0220_PICKER_1_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S0220_PICKER_1_BLOW_OFF:
                    // Returns to the check state rather than going ahead, so the output is read
                    // back before the flow continues.
                    if (Set_Blow_1_On(false))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0210_PICKER_1_BLOW_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S0230_ULD_HANDLER_2_POSITION_CHECK:
                    // Uses the handler's own position helpers for its AOI X and Y, not the recipe
                    // coordinates used in measurement.
                    if (_equip.after.uld_handler_2.Get_Is_Position_X_AOI() &&
                        _equip.after.uld_handler_2.Get_Is_Position_Y_AOI())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0240_ULD_HANDLER_2_1_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S0240_ULD_HANDLER_2_1_PICKER_DOWN_CHECK:
                    // Needs both the down command and the down sensor, so a picker that was
                    // commanded down but has not arrived still holds this state.
                    if (_equip.after.uld_handler_2.Get_Picker_1_Down_Check() &&
                        _equip.after.uld_handler_2.Get_Picker_1_Down_Sensor_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0300_PICKER_1_VACUUM_ON;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S0300_PICKER_1_VACUUM_ON:
                    // A failed Set_Output keeps this state, and the command is sent again on the
                    // next call.
                    if (Set_Vacuum_1_On(true))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0310_PICKER_1_VACUUM_ON_CHECK;
                    }
                    break;
                // Two checks follow in turn: S0310 confirms the valve output is commanded on, and
                // S0320 waits for the vacuum sensor input to confirm the panel is held.
                case En_AOI_Stage_Picker_1.S0310_PICKER_1_VACUUM_ON_CHECK:
                    if (Get_Vacuum_1_On_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0320_PICKER_1_VACUUM_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S0320_PICKER_1_VACUUM_CHECK:
                    // Waits for as long as the sensor stays off. A panel that does not seal holds
                    // the flow here.
                    if (Get_Vacuum_1_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0330_ULD_HANDLER_2_1_PICKER_UP_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S0330_ULD_HANDLER_2_1_PICKER_UP_CHECK:
                    // The handler's picker 1 counts as up only when its down command is off and
                    // its up sensor is on.
                    if (_equip.after.uld_handler_2.Get_Picker_1_Down_Check() == false &&
                        _equip.after.uld_handler_2.Get_Picker_1_Up_Sensor_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0999_PICK_TO_ULD_HANDLER_2_END;
                    }
                    break;
                // Back to S0000_WAIT, which lets the stage's S0110 check pass if picker 2 is also
                // idle.
                case En_AOI_Stage_Picker_1.S0999_PICK_TO_ULD_HANDLER_2_END:
                    AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Hands the panel from this stage's picker 1 to ULD handler 1. It waits for handler 1 at
        /// AOI X and Y with its picker 1 down and its vacuum 1 holding. It then drops this stage's
        /// vacuum and turns the blow on. It keeps blowing until handler 1's picker 1 is up, then
        /// turns the blow off.
        /// </summary>
        public void Seq_Picker_1_Place_To_ULD_Handler_1()
        {
            switch (AOI_Stage_Picker_1_Seq)
            {
                case En_AOI_Stage_Picker_1.S1000_PLACE_TO_ULD_HANDLER_1_START:
                    AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1100_ULD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_AOI_Stage_Picker_1.S1100_ULD_HANDLER_1_POSITION_CHECK:
                    // These are ULD handler 1 positions, read from the unloader, whereas the pick
                    // flow checks ULD handler 2 under after.
                    if (_equip.unloader.uld_handler_1.Get_Is_Position_X_AOI() &&
                        _equip.unloader.uld_handler_1.Get_Is_Position_Y_AOI())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1110_ULD_HANDLER_1_1_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S1110_ULD_HANDLER_1_1_PICKER_DOWN_CHECK:
                    if (_equip.unloader.uld_handler_1.Get_Picker_1_Down_Check() &&
                        _equip.unloader.uld_handler_1.Get_Picker_1_Down_Sensor_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1120_ULD_HANDLER_1_1_VACUUM_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S1120_ULD_HANDLER_1_1_VACUUM_CHECK:
                    // This stage lets go only after the receiving handler's own vacuum reports a
                    // hold, so the panel is never left unheld by both.
                    if (_equip.unloader.uld_handler_1.Get_Vacuum_1_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1200_PICKER_1_VACUUM_OFF;
                    }
                    break;
                // Set and check form a loop: S1210 sends the flow back here while the output still
                // reads on.
                case En_AOI_Stage_Picker_1.S1200_PICKER_1_VACUUM_OFF:
                    if (Set_Vacuum_1_On(false))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1210_PICKER_1_VACUUM_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S1210_PICKER_1_VACUUM_OFF_CHECK:
                    // An output that reads off moves the flow to blow on. Otherwise the off
                    // command is sent again on the next call.
                    if (Get_Vacuum_1_On_Check() == false)
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1220_PICKER_1_BLOW_ON;
                    }
                    else
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1200_PICKER_1_VACUUM_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S1220_PICKER_1_BLOW_ON:
                    if (Set_Blow_1_On(true))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1230_PICKER_1_BLOW_ON_CHECK;
                    }
                    break;
                // The same set-and-check loop for the blow output. The flow goes on only once the
                // blow output reads on.
                case En_AOI_Stage_Picker_1.S1230_PICKER_1_BLOW_ON_CHECK:
                    if (Get_Blow_1_On_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1300_ULD_HANDLER_1_1_PICKER_UP_CHECK;
                    }
                    else
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1220_PICKER_1_BLOW_ON;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S1300_ULD_HANDLER_1_1_PICKER_UP_CHECK:
                    // Blow stays on until handler 1's picker 1 is fully up, so air keeps pushing
                    // the panel free while the picker lifts.
                    if (_equip.unloader.uld_handler_1.Get_Picker_1_Down_Check() == false &&
                        _equip.unloader.uld_handler_1.Get_Picker_1_Up_Sensor_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1310_PICKER_1_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S1310_PICKER_1_BLOW_OFF:
                    if (Set_Blow_1_On(false))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1320_PICKER_1_BLOW_OFF_CHECK;
                    }
                    break;
                // The flow ends only once the blow output reads off, so it never returns to
                // S0000_WAIT with the blow on.
                case En_AOI_Stage_Picker_1.S1320_PICKER_1_BLOW_OFF_CHECK:
                    if (Get_Blow_1_On_Check() == false)
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1999_PLACE_TO_ULD_HANDLER_1_END;
                    }
                    else
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S1310_PICKER_1_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S1999_PLACE_TO_ULD_HANDLER_1_END:
                    AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Puts the panel held by picker 1 onto reverse stage side 1. It waits for Z_1 down with
        /// R_1 at 0 degrees and for the reverse stage's vacuum 1 to hold. It then drops this
        /// stage's vacuum and blows until the reverse stage shows R_1 at 180 degrees with Z_1 still
        /// down, then turns the blow off.
        /// </summary>
        public void Seq_Picker_1_Place_To_Reverse_Stage()
        {
            switch (AOI_Stage_Picker_1_Seq)
            {
                case En_AOI_Stage_Picker_1.S2000_PLACE_TO_REVERSE_STAGE_START:
                    AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2100_REVERSE_STAGE_1_POSITION_CHECK;
                    break;
                case En_AOI_Stage_Picker_1.S2100_REVERSE_STAGE_1_POSITION_CHECK:
                    // The reverse stage must be at 0 degrees to receive. This differs from the
                    // measurement precondition in S1100, which wants 180 degrees.
                    if (_equip.after.reverse_stage.Get_Is_Position_Z_1_Down() &&
                        _equip.after.reverse_stage.Get_Is_Position_R_1_Deg_0())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2110_REVERSE_STAGE_1_VACUUM_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S2110_REVERSE_STAGE_1_VACUUM_CHECK:
                    // As with the handler, this stage lets go only once the receiving side's
                    // vacuum confirms the hold.
                    if (_equip.after.reverse_stage.Get_Vacuum_1_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2200_PICKER_1_VACUUM_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S2200_PICKER_1_VACUUM_OFF:
                    if (Set_Vacuum_1_On(false))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2210_PICKER_1_VACUUM_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S2210_PICKER_1_VACUUM_OFF_CHECK:
                    if (Get_Vacuum_1_On_Check() == false)
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2220_PICKER_1_BLOW_ON;
                    }
                    else
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2200_PICKER_1_VACUUM_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S2220_PICKER_1_BLOW_ON:
                    if (Set_Blow_1_On(true))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2230_PICKER_1_BLOW_ON_CHECK;
                    }
                    break;
                // Unlike the handler flow, the blow then waits on the reverse stage's rotation,
                // not on a picker lifting.
                case En_AOI_Stage_Picker_1.S2230_PICKER_1_BLOW_ON_CHECK:
                    if (Get_Blow_1_On_Check())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2300_REVERSE_STAGE_1_POSITION_CHECK;
                    }
                    else
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2220_PICKER_1_BLOW_ON;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S2300_REVERSE_STAGE_1_POSITION_CHECK:
                    // The blow stays on until R_1 has turned to 180 degrees. The turn itself is
                    // commanded outside this class.
                    if (_equip.after.reverse_stage.Get_Is_Position_Z_1_Down() &&
                        _equip.after.reverse_stage.Get_Is_Position_R_1_Deg_180())
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2310_PICKER_1_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S2310_PICKER_1_BLOW_OFF:
                    if (Set_Blow_1_On(false))
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2320_PICKER_1_BLOW_OFF_CHECK;
                    }
                    break;
                // Same set-and-check loop as the other blow-off states, resending the off command
                // while the output still reads on.
                case En_AOI_Stage_Picker_1.S2320_PICKER_1_BLOW_OFF_CHECK:
                    if (Get_Blow_1_On_Check() == false)
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2999_PLACE_TO_REVERSE_STAGE_END;
                    }
                    else
                    {
                        AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S2310_PICKER_1_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_1.S2999_PLACE_TO_REVERSE_STAGE_END:
                    AOI_Stage_Picker_1_Seq = En_AOI_Stage_Picker_1.S0000_WAIT;
                    break;
            }
        }
        #endregion

        #region AOI_Stage_1_Picker_2
        /// <summary>
        /// Mirrors the picker 1 pick flow step for step, using the stage's second vacuum and blow
        /// outputs, the second vacuum sensor and ULD handler 2's picker 2.
        /// </summary>
        public void Seq_Picker_2_Pick_To_ULD_Handler_2()
        {
            switch (AOI_Stage_Picker_2_Seq)
            {
                case En_AOI_Stage_Picker_2.S0100_PICK_TO_ULD_HANDLER_2_START:
                    AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0200_PICKER_2_VACUUM_CHECK;
                    break;
                case En_AOI_Stage_Picker_2.S0200_PICKER_2_VACUUM_CHECK:
                    // Picker 2's vacuum sensor must be off to start, just as picker 1's is, so a
                    // held panel waits here.
                    if (Get_Vacuum_2_Check() == false)
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK:
                    if (Get_Blow_2_On_Check() == false)
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0230_ULD_HANDLER_2_POSITION_CHECK;
                    }
                    else
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0220_PICKER_2_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S0220_PICKER_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0210_PICKER_2_BLOW_OFF_CHECK;
                    }
                    break;
                // Both picker flows wait on the same ULD handler 2 AOI position check, so they can
                // pass it on the same call.
                case En_AOI_Stage_Picker_2.S0230_ULD_HANDLER_2_POSITION_CHECK:
                    if (_equip.after.uld_handler_2.Get_Is_Position_X_AOI() &&
                        _equip.after.uld_handler_2.Get_Is_Position_Y_AOI())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0240_ULD_HANDLER_2_2_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S0240_ULD_HANDLER_2_2_PICKER_DOWN_CHECK:
                    if (_equip.after.uld_handler_2.Get_Picker_2_Down_Check() &&
                        _equip.after.uld_handler_2.Get_Picker_2_Down_Sensor_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0300_PICKER_2_VACUUM_ON;
                    }
                    break;
                // Switches only the picker 2 valve. The two picker flows can run at the same time
                // because each drives its own outputs.
                case En_AOI_Stage_Picker_2.S0300_PICKER_2_VACUUM_ON:
                    if (Set_Vacuum_2_On(true))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0310_PICKER_2_VACUUM_ON_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S0310_PICKER_2_VACUUM_ON_CHECK:
                    if (Get_Vacuum_2_On_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0320_PICKER_2_VACUUM_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S0320_PICKER_2_VACUUM_CHECK:
                    if (Get_Vacuum_2_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0330_ULD_HANDLER_2_2_PICKER_UP_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S0330_ULD_HANDLER_2_2_PICKER_UP_CHECK:
                    if (_equip.after.uld_handler_2.Get_Picker_2_Down_Check() == false &&
                        _equip.after.uld_handler_2.Get_Picker_2_Up_Sensor_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0999_PICK_TO_ULD_HANDLER_2_END;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S0999_PICK_TO_ULD_HANDLER_2_END:
                    AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the picker 1 hand-off to ULD handler 1, using handler 1's picker 2 and its
        /// vacuum 2 as the receiving side.
        /// </summary>
        public void Seq_Picker_2_Place_To_ULD_Handler_1()
        {
            switch (AOI_Stage_Picker_2_Seq)
            {
                case En_AOI_Stage_Picker_2.S1000_PLACE_TO_ULD_HANDLER_1_START:
                    AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1100_ULD_HANDLER_1_POSITION_CHECK;
                    break;
                case En_AOI_Stage_Picker_2.S1100_ULD_HANDLER_1_POSITION_CHECK:
                    if (_equip.unloader.uld_handler_1.Get_Is_Position_X_AOI() &&
                        _equip.unloader.uld_handler_1.Get_Is_Position_Y_AOI())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1110_ULD_HANDLER_1_2_PICKER_DOWN_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1110_ULD_HANDLER_1_2_PICKER_DOWN_CHECK:
                    if (_equip.unloader.uld_handler_1.Get_Picker_2_Down_Check() &&
                        _equip.unloader.uld_handler_1.Get_Picker_2_Down_Sensor_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1120_ULD_HANDLER_1_2_VACUUM_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1120_ULD_HANDLER_1_2_VACUUM_CHECK:
                    // The release waits for ULD handler 1's vacuum 2, the side matching this
                    // picker.
                    if (_equip.unloader.uld_handler_1.Get_Vacuum_2_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1200_PICKER_2_VACUUM_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1200_PICKER_2_VACUUM_OFF:
                    if (Set_Vacuum_2_On(false))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1210_PICKER_2_VACUUM_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1210_PICKER_2_VACUUM_OFF_CHECK:
                    if (Get_Vacuum_2_On_Check() == false)
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1220_PICKER_2_BLOW_ON;
                    }
                    else
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1200_PICKER_2_VACUUM_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1220_PICKER_2_BLOW_ON:
                    if (Set_Blow_2_On(true))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1230_PICKER_2_BLOW_ON_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1230_PICKER_2_BLOW_ON_CHECK:
                    if (Get_Blow_2_On_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1300_ULD_HANDLER_1_2_PICKER_UP_CHECK;
                    }
                    else
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1220_PICKER_2_BLOW_ON;
                    }
                    break;
                // Same lift condition as picker 1, on handler 1's picker 2 down command and up
                // sensor.
                case En_AOI_Stage_Picker_2.S1300_ULD_HANDLER_1_2_PICKER_UP_CHECK:
                    if (_equip.unloader.uld_handler_1.Get_Picker_2_Down_Check() == false &&
                        _equip.unloader.uld_handler_1.Get_Picker_2_Up_Sensor_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1310_PICKER_2_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1310_PICKER_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1320_PICKER_2_BLOW_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1320_PICKER_2_BLOW_OFF_CHECK:
                    if (Get_Blow_2_On_Check() == false)
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1999_PLACE_TO_ULD_HANDLER_1_END;
                    }
                    else
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S1310_PICKER_2_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S1999_PLACE_TO_ULD_HANDLER_1_END:
                    AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0000_WAIT;
                    break;
            }
        }

        /// <summary>
        /// Mirrors the picker 1 reverse-stage flow on side 2: Z_2 down with R_2 at 0 degrees to
        /// receive, the reverse stage's vacuum 2 to confirm, and R_2 at 180 degrees before the blow
        /// turns off.
        /// </summary>
        public void Seq_Picker_2_Place_To_Reverse_Stage()
        {
            switch (AOI_Stage_Picker_2_Seq)
            {
                case En_AOI_Stage_Picker_2.S2000_PLACE_TO_REVERSE_STAGE_START:
                    AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2100_REVERSE_STAGE_2_POSITION_CHECK;
                    break;
                case En_AOI_Stage_Picker_2.S2100_REVERSE_STAGE_2_POSITION_CHECK:
                    if (_equip.after.reverse_stage.Get_Is_Position_Z_2_Down() &&
                        _equip.after.reverse_stage.Get_Is_Position_R_2_Deg_0())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2110_REVERSE_STAGE_2_VACUUM_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2110_REVERSE_STAGE_2_VACUUM_CHECK:
                    // Waits on the reverse stage's vacuum 2, the side that receives this picker's
                    // panel.
                    if (_equip.after.reverse_stage.Get_Vacuum_2_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2200_PICKER_2_VACUUM_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2200_PICKER_2_VACUUM_OFF:
                    if (Set_Vacuum_2_On(false))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2210_PICKER_2_VACUUM_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2210_PICKER_2_VACUUM_OFF_CHECK:
                    if (Get_Vacuum_2_On_Check() == false)
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2220_PICKER_2_BLOW_ON;
                    }
                    else
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2200_PICKER_2_VACUUM_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2220_PICKER_2_BLOW_ON:
                    if (Set_Blow_2_On(true))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2230_PICKER_2_BLOW_ON_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2230_PICKER_2_BLOW_ON_CHECK:
                    if (Get_Blow_2_On_Check())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2300_REVERSE_STAGE_2_POSITION_CHECK;
                    }
                    else
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2220_PICKER_2_BLOW_ON;
                    }
                    break;
                // Blow stays on until R_2 reaches 180 degrees with Z_2 still down.
                case En_AOI_Stage_Picker_2.S2300_REVERSE_STAGE_2_POSITION_CHECK:
                    if (_equip.after.reverse_stage.Get_Is_Position_Z_2_Down() &&
                        _equip.after.reverse_stage.Get_Is_Position_R_2_Deg_180())
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2310_PICKER_2_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2310_PICKER_2_BLOW_OFF:
                    if (Set_Blow_2_On(false))
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2320_PICKER_2_BLOW_OFF_CHECK;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2320_PICKER_2_BLOW_OFF_CHECK:
                    if (Get_Blow_2_On_Check() == false)
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2999_PLACE_TO_REVERSE_STAGE_END;
                    }
                    else
                    {
                        AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S2310_PICKER_2_BLOW_OFF;
                    }
                    break;
                case En_AOI_Stage_Picker_2.S2999_PLACE_TO_REVERSE_STAGE_END:
                    AOI_Stage_Picker_2_Seq = En_AOI_Stage_Picker_2.S0000_WAIT;
                    break;
            }
        }
        #endregion

        /* Get... */

        public Panel_Info Get_Panel_Info_1()
        {
            // Slot 0 of AOI_Stage_1 is the same record the measurement sequence uses for the left
            // camera and for the left result.
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_1, 0);
        }

        public Panel_Info Get_Panel_Info_2()
        {
            // Slot 0 of AOI_Stage_2, the record used for the right camera and the right result.
            return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.AOI_Stage_2, 0);
        }

        #region Stage_1_T
        /// <summary>
        /// Reads the actual T_1 position from shared memory rather than from the Axis object, and
        /// converts the boxed value by formatting it as text and parsing it.
        /// </summary>
        public Double Get_Current_Position_T_1()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Actual_Position, out Object aoi_t_1_Current_Position_obj);
            // If Get_Value leaves the object null, ToString throws. Double.Parse also throws on
            // text that does not parse as a number, and it uses the current culture's number
            // format.
            Double aoi_t_1_Current_Position = Double.Parse(aoi_t_1_Current_Position_obj.ToString());

            return aoi_t_1_Current_Position;
        }

        /// <summary>
        /// Tests T_1 against the taught -90 degree position, using the same tolerance rule as the
        /// other position checks.
        /// </summary>
        public Boolean Get_Is_Position_T_1_Deg_N_90()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Actual_Position, out Object aoi_t_1_Current_Position_obj);
            Double aoi_t_1_Current_Position = Double.Parse(aoi_t_1_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_N_90_Position, out Object aoi_t_1_Teaching_Position_obj);
            // String.Format renders a null object as an empty string, so a missing teaching value
            // makes Double.Parse throw a format error rather than a null reference error.
            Double aoi_t_1_Teaching_Position = Double.Parse(String.Format("{0}", aoi_t_1_Teaching_Position_obj));

            // The actual position from the motor memory must lie within Inposition_Offset of the
            // taught value.
            return Math.Abs(aoi_t_1_Current_Position - aoi_t_1_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// The match is inclusive. With Inposition_Offset 0.05 and a taught value of 0.00, an
        /// actual position of -0.03 gives 0.03, which is within range, and 0.05 also passes. S4120
        /// relies on this check.
        /// </summary>
        public Boolean Get_Is_Position_T_1_Deg_0()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Actual_Position, out Object aoi_t_1_Current_Position_obj);
            Double aoi_t_1_Current_Position = Double.Parse(aoi_t_1_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out Object aoi_t_1_Teaching_Position_obj);
            Double aoi_t_1_Teaching_Position = Double.Parse(String.Format("{0}", aoi_t_1_Teaching_Position_obj));

            // The tolerance is the same Inposition_Offset that the Axis.Is_Inposition checks use
            // elsewhere in the class.
            return Math.Abs(aoi_t_1_Current_Position - aoi_t_1_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Tests T_1 against the taught 90 degree position with the same tolerance rule.
        /// </summary>
        public Boolean Get_Is_Position_T_1_Deg_90()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Actual_Position, out Object aoi_t_1_Current_Position_obj);
            Double aoi_t_1_Current_Position = Double.Parse(aoi_t_1_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out Object aoi_t_1_Teaching_Position_obj);
            Double aoi_t_1_Teaching_Position = Double.Parse(String.Format("{0}", aoi_t_1_Teaching_Position_obj));

            return Math.Abs(aoi_t_1_Current_Position - aoi_t_1_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Tests T_1 against the taught 180 degree position with the same tolerance rule.
        /// </summary>
        public Boolean Get_Is_Position_T_1_Deg_180()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_1_Actual_Position, out Object aoi_t_1_Current_Position_obj);
            Double aoi_t_1_Current_Position = Double.Parse(aoi_t_1_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out Object aoi_t_1_Teaching_Position_obj);
            Double aoi_t_1_Teaching_Position = Double.Parse(String.Format("{0}", aoi_t_1_Teaching_Position_obj));

            return Math.Abs(aoi_t_1_Current_Position - aoi_t_1_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }

        #endregion

        #region Picker_1
        /// <summary>
        /// Reads back the vacuum valve output, which reports whether vacuum is commanded, not
        /// whether a panel is held. The picker flows use it to confirm their own set commands.
        /// </summary>
        public Boolean Get_Vacuum_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.AOI_Stage_1_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Reads back the blow valve output. Every blow set-and-check loop above depends on it.
        /// </summary>
        public Boolean Get_Blow_1_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.AOI_Stage_1_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Reads the vacuum sensor input. This is the panel-present signal behind the enable
        /// properties and the pick and place waits.
        /// </summary>
        public Boolean Get_Vacuum_1_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.AOI_Stage_1_Vaccum_On_Check);
        }
        #endregion

        /* Move... */
        #region Stage_1_T
        public Boolean Move_T_1_Deg_N_90_Position()
        {
            // Each Move_T_1 method reads its own taught position and velocity pair from shared
            // memory on every call, parses both and sends one absolute move. The return value is
            // the move command's result, which the calling state tests before advancing.
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_N_90_Position, out Object AOI_Stage_T_1_N_90_Teaching_Position_obj);
            Double AOI_Stage_T_1_N_90_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_1_N_90_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_N_90_Velocity, out Object AOI_Stage_T_1_N_90_Teaching_Velocity_obj);
            Double AOI_Stage_T_1_N_90_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_1_N_90_Teaching_Velocity_obj));

            // The velocity is the taught value, unlike the fixed 10 used in the offset move.
            return AOI_Stage_T_1.Move_Absolute_Pos(AOI_Stage_T_1_N_90_Teaching_Position, AOI_Stage_T_1_N_90_Teaching_Velocity);
        }

        /// <summary>
        /// Used by S4100 to send T_1 home to the taught 0 position.
        /// </summary>
        public Boolean Move_T_1_Deg_0_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Position, out Object AOI_Stage_T_1_0_Teaching_Position_obj);
            Double AOI_Stage_T_1_0_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_1_0_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_0_Velocity, out Object AOI_Stage_T_1_0_Teaching_Velocity_obj);
            Double AOI_Stage_T_1_0_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_1_0_Teaching_Velocity_obj));

            return AOI_Stage_T_1.Move_Absolute_Pos(AOI_Stage_T_1_0_Teaching_Position, AOI_Stage_T_1_0_Teaching_Velocity);
        }

        /// <summary>
        /// Sends T_1 to the taught 90 degree position with its taught velocity.
        /// </summary>
        public Boolean Move_T_1_Deg_90_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Position, out Object AOI_Stage_T_1_90_Teaching_Position_obj);
            Double AOI_Stage_T_1_90_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_1_90_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_90_Velocity, out Object AOI_Stage_T_1_90_Teaching_Velocity_obj);
            Double AOI_Stage_T_1_90_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_1_90_Teaching_Velocity_obj));

            return AOI_Stage_T_1.Move_Absolute_Pos(AOI_Stage_T_1_90_Teaching_Position, AOI_Stage_T_1_90_Teaching_Velocity);
        }

        /// <summary>
        /// Sends T_1 to the taught 180 degree position with its taught velocity.
        /// </summary>
        public Boolean Move_T_1_Deg_180_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Position, out Object AOI_Stage_T_1_180_Teaching_Position_obj);
            Double AOI_Stage_T_1_180_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_1_180_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_1_T_180_Velocity, out Object AOI_Stage_T_1_180_Teaching_Velocity_obj);
            Double AOI_Stage_T_1_180_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_1_180_Teaching_Velocity_obj));

            return AOI_Stage_T_1.Move_Absolute_Pos(AOI_Stage_T_1_180_Teaching_Position, AOI_Stage_T_1_180_Teaching_Velocity);
        }

        #endregion
        #region Picker_1
        /// <summary>
        /// Passes Set_Output's return straight back. Each picker state that calls it stays put on
        /// false and tries again on the next call.
        /// </summary>
        public Boolean Set_Vacuum_1_On(Boolean onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_1_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Drives the picker 1 blow valve. Every flow sets it on or off through this method and
        /// confirms it with Get_Blow_1_On_Check.
        /// </summary>
        public Boolean Set_Blow_1_On(Boolean onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_1_Blow_On_Sol_Valve, onoff);
        }
        #endregion

        #region Stage_2_T
        /// <summary>
        /// Same conversion as the T_1 version, from the T_2 actual-position address.
        /// </summary>
        public Double Get_Current_Position_T_2()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Actual_Position, out Object AOI_Stage_T_2_Current_Position_obj);
            Double AOI_Stage_T_2_Current_Position = Double.Parse(AOI_Stage_T_2_Current_Position_obj.ToString());

            return AOI_Stage_T_2_Current_Position;
        }

        /// <summary>
        /// Tests T_2 against the taught -90 degree position.
        /// </summary>
        public Boolean Get_Is_Position_T_2_Deg_N_90()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Actual_Position, out Object AOI_Stage_T_2_Current_Position_obj);
            Double AOI_Stage_T_2_Current_Position = Double.Parse(AOI_Stage_T_2_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_N_90_Position, out Object AOI_Stage_T_2_Teaching_Position_obj);
            Double AOI_Stage_T_2_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_Teaching_Position_obj));

            return Math.Abs(AOI_Stage_T_2_Current_Position - AOI_Stage_T_2_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Used by S4120 together with the T_1 check before the cycle returns to idle.
        /// </summary>
        public Boolean Get_Is_Position_T_2_Deg_0()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Actual_Position, out Object AOI_Stage_T_2_Current_Position_obj);
            Double AOI_Stage_T_2_Current_Position = Double.Parse(AOI_Stage_T_2_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out Object AOI_Stage_T_2_Teaching_Position_obj);
            Double AOI_Stage_T_2_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_Teaching_Position_obj));

            return Math.Abs(AOI_Stage_T_2_Current_Position - AOI_Stage_T_2_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Tests T_2 against the taught 90 degree position.
        /// </summary>
        public Boolean Get_Is_Position_T_2_Deg_90()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Actual_Position, out Object AOI_Stage_T_2_Current_Position_obj);
            Double AOI_Stage_T_2_Current_Position = Double.Parse(AOI_Stage_T_2_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out Object AOI_Stage_T_2_Teaching_Position_obj);
            Double AOI_Stage_T_2_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_Teaching_Position_obj));

            return Math.Abs(AOI_Stage_T_2_Current_Position - AOI_Stage_T_2_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }

        /// <summary>
        /// Compares the actual T_2 position with the value stored at AOI_Stage_2_T_180_Position,
        /// using the same tolerance rule.
        /// </summary>
        public Boolean Get_Is_Position_T_2_Deg_280()
        {
            _equip.sm.Get_Value(RS_Automation_Motor_Address.AOI_Stage_T_2_Actual_Position, out Object AOI_Stage_T_2_Current_Position_obj);
            Double AOI_Stage_T_2_Current_Position = Double.Parse(AOI_Stage_T_2_Current_Position_obj.ToString());

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out Object AOI_Stage_T_2_Teaching_Position_obj);
            Double AOI_Stage_T_2_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_Teaching_Position_obj));

            return Math.Abs(AOI_Stage_T_2_Current_Position - AOI_Stage_T_2_Teaching_Position) <= _equip.Setting.Inposition_Offset;
        }
        #endregion

        #region Picker_2
        /// <summary>
        /// Output read-back for picker 2's vacuum valve, used by the picker 2 vacuum on and off
        /// checks.
        /// </summary>
        public Boolean Get_Vacuum_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.AOI_Stage_2_Vaccum_On_Sol_Valve);
        }

        /// <summary>
        /// Output read-back for picker 2's blow valve.
        /// </summary>
        public Boolean Get_Blow_2_On_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Output(OutputData.AOI_Stage_2_Blow_On_Sol_Valve);
        }

        /// <summary>
        /// Sensor input for panel presence on side 2. It is one of the two signals combined by the
        /// enable properties and the pick and place waits.
        /// </summary>
        public Boolean Get_Vacuum_2_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.AOI_Stage_2_Vaccum_On_Check);
        }
        #endregion

        /* Move... */
        #region Stage_2_T
        public Boolean Move_T_2_Deg_N_90_Position()
        {
            // Same read, parse and move pattern as the T_1 methods, using the T_2 teaching
            // addresses.
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_N_90_Position, out Object AOI_Stage_T_2_N_90_Teaching_Position_obj);
            Double AOI_Stage_T_2_N_90_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_N_90_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_N_90_Velocity, out Object AOI_Stage_T_2_N_90_Teaching_Velocity_obj);
            Double AOI_Stage_T_2_N_90_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_2_N_90_Teaching_Velocity_obj));

            return AOI_Stage_T_2.Move_Absolute_Pos(AOI_Stage_T_2_N_90_Teaching_Position, AOI_Stage_T_2_N_90_Teaching_Velocity);
        }

        /// <summary>
        /// Used by S4110, one call after the T_1 command has been accepted.
        /// </summary>
        public Boolean Move_T_2_Deg_0_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Position, out Object AOI_Stage_T_2_0_Teaching_Position_obj);
            Double AOI_Stage_T_2_0_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_0_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_0_Velocity, out Object AOI_Stage_T_2_0_Teaching_Velocity_obj);
            Double AOI_Stage_T_2_0_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_2_0_Teaching_Velocity_obj));

            return AOI_Stage_T_2.Move_Absolute_Pos(AOI_Stage_T_2_0_Teaching_Position, AOI_Stage_T_2_0_Teaching_Velocity);
        }

        /// <summary>
        /// Sends T_2 to the taught 90 degree position with its taught velocity.
        /// </summary>
        public Boolean Move_T_2_Deg_90_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Position, out Object AOI_Stage_T_2_90_Teaching_Position_obj);
            Double AOI_Stage_T_2_90_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_90_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_90_Velocity, out Object AOI_Stage_T_2_90_Teaching_Velocity_obj);
            Double AOI_Stage_T_2_90_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_2_90_Teaching_Velocity_obj));

            return AOI_Stage_T_2.Move_Absolute_Pos(AOI_Stage_T_2_90_Teaching_Position, AOI_Stage_T_2_90_Teaching_Velocity);
        }

        /// <summary>
        /// Moves T_2 to the position and velocity stored at the AOI_Stage_2_T_180 addresses.
        /// </summary>
        public Boolean Move_T_2_Deg_280_Position()
        {
            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Position, out Object AOI_Stage_T_2_180_Teaching_Position_obj);
            Double AOI_Stage_T_2_180_Teaching_Position = Double.Parse(String.Format("{0}", AOI_Stage_T_2_180_Teaching_Position_obj));

            _equip.sm.Get_Value(Position_Parameter_Address.AOI_Stage_2_T_180_Velocity, out Object AOI_Stage_T_2_180_Teaching_Velocity_obj);
            Double AOI_Stage_T_2_180_Teaching_Velocity = Double.Parse(String.Format("{0}", AOI_Stage_T_2_180_Teaching_Velocity_obj));

            return AOI_Stage_T_2.Move_Absolute_Pos(AOI_Stage_T_2_180_Teaching_Position, AOI_Stage_T_2_180_Teaching_Velocity);
        }

        #endregion
        #region Picker_2
        /// <summary>
        /// Drives picker 2's vacuum valve and returns Set_Output's result for the calling state to
        /// test.
        /// </summary>
        public Boolean Set_Vacuum_2_On(Boolean onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_2_Vaccum_On_Sol_Valve, onoff);
        }

        /// <summary>
        /// Drives picker 2's blow valve. The picker 2 flows pair it with Get_Blow_2_On_Check in the
        /// same set-and-check loops as picker 1.
        /// </summary>
        public Boolean Set_Blow_2_On(Boolean onoff)
        {
            return _equip.Board_Control.IO_manager.Set_Output(OutputData.AOI_Stage_2_Blow_On_Sol_Valve, onoff);
        }
        #endregion
    }
}
