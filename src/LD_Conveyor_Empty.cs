/*
 * Drives the empty-tray conveyor on motor axis AXIS01 through a polled state machine that moves a
 * tray from the conveyor-side sensors to the lift-side sensors. Seq_Logic is meant to be called
 * repeatedly, and each call runs Seq_Lift_To_Conveyor, which executes one switch case for the
 * current LD_Conveyor_Empty_Seq value and so advances at most one step. The run waits for the
 * empty-tray unit's Z wait position and the expected sensor pattern, then sets the X and Y
 * aligners through _equip.loader.ld_tray_empty. It then jogs the belt in the positive direction
 * until the sensors show the tray has passed, stops it and returns to S0000_WAIT.
 */
namespace TALVIZO
{ 
    public class LD_Conveyor_Empty
    {
        private Equipment _equip;

        public LD_Conveyor_Empty(Equipment _equip)
        {
            this._equip = _equip;
            // The axis is fetched once here and exposed read-only, and Move_Out, Move_In and
            // Move_Stop all act on this AXIS01 instance.
            LD_Empty_Conveyor = _equip.Board_Control.Motors[MotorAxis.AXIS01];
        }

        /// <summary>
        /// Only S0100 through S0999 have cases in Seq_Lift_To_Conveyor, so any other value,
        /// including S0000_WAIT, makes a Seq_Logic call do nothing.
        /// </summary>
        public enum En_LD_Conveyor_Empty
        {
            S0000_WAIT,

            S0100_LIFT_TO_CONVEYOR_START,
            S0200_LIFT_EMPTY_WAIT_POSITION_CHECK,
            S0210_CONVEYOR_SENSOR_CHECK,
            S0220_LIFT_SENSOR_CHECK,

            S0230_ALIGN_X_BWD_SENSOR_CHECK,
            S0240_ALIGN_X_BWD,
            S0250_ALIGN_Y_FWD_SENSOR_CHECK,
            S0260_ALIGN_Y_FWD,

            S0300_CONVEYOR_MOVE_OUT,
            S0310_CONVEYOR_COMPLETE_SENSOR_CHECK,
            S0320_CONVEYOR_IN_SENSOR_CHECK,
            S0330_LIFT_COMPLETE_SENSOR_CHECK,
            S0340_LIFT_IN_SENSOR_CHECK,
            S0350_CONVEYOR_STOP,

            S0999_LIFT_TO_CONVEYOR_END,

            S1000_CONVEYOR_UNLOAD_START,

            S1100_ALIGN_Y_FWD_CHECK,
            S1110_ALIGN_Y_FWD,
            S1120_ALIGN_X_BWD_CHECK,
            S1130_ALIGN_X_BWD,

            S1140_LIFT_IN_SENSOR_CHECK,
            S1150_LIFT_COMPLETE_SENSOR_CHECK,
            S1200_CONVEYOR_MOVE_OUT,
            S1210_LIFT_IN_SENSOR_CHECK,
            S1220_CONVEYOR_IN_COMPLETE_SENSOR_CHECK,
            S1230_CONVEYOR_IN_SENSOR_CHECK,
            S1300_CONVEYOR_STOP,

            S1310_CONVEYOR_STOP_CHECK,

            S1999_CONVEYOR_UNLOAD_END,
        }


        /// <summary>
        /// Current step, public so other code can start a run by writing
        /// S0100_LIFT_TO_CONVEYOR_START, because nothing in this class moves it out of S0000_WAIT.
        /// </summary>
        public En_LD_Conveyor_Empty LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0000_WAIT;

        public Axis LD_Empty_Conveyor { get; }

        /// <summary>
        /// Returns to idle from any step but does not call Move_Stop, so any motion already started
        /// by Move_Out is not stopped here.
        /// </summary>
        public void Init_Seq()
        {
            LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0000_WAIT;
        }

        /// <summary>
        /// Entry point for the periodic scan; one call advances the run by at most one step.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Lift_To_Conveyor();
        }



        public void Seq_Lift_To_Conveyor()
        {
            switch (LD_Conveyor_Empty_Seq)
            {
                // The start step only hops to the first check, so the real work begins on the call
                // after the field is written.
                case En_LD_Conveyor_Empty.S0100_LIFT_TO_CONVEYOR_START:
                    LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0200_LIFT_EMPTY_WAIT_POSITION_CHECK;
                    break;

                case En_LD_Conveyor_Empty.S0200_LIFT_EMPTY_WAIT_POSITION_CHECK:
                    // Waits, with no timeout, until the empty-tray unit reports its Z axis at the
                    // wait position.
                    if (_equip.loader.ld_tray_empty.Get_Is_Position_Z_Wait())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0210_CONVEYOR_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_Empty.S0210_CONVEYOR_SENSOR_CHECK:
                    // A tray must be seen by at least one conveyor-side sensor; with both off the
                    // run stays here.
                    if (Get_Conveyor_In_Complete_Sensor_Check() || Get_Conveyor_In_Sensor_Check())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0220_LIFT_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_Empty.S0220_LIFT_SENSOR_CHECK:
                    // Both lift-side sensors must be clear before the belt turns, so the tray has
                    // a free path to the lift end.
                    if (!Get_Lift_In_Complete_Sensor_Check() && !Get_Lift_In_Sensor_Check())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0230_ALIGN_X_BWD_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_Empty.S0230_ALIGN_X_BWD_SENSOR_CHECK:
                    // Both X backward sensors on skips the retract step. If they are not both on
                    // and the X solenoid reads on, S0240 turns it off. Otherwise the state is
                    // unchanged and the check repeats on the next call.
                    if (_equip.loader.ld_tray_empty.Get_Align_X_1_Bwd_Sensor_Check()
                    && _equip.loader.ld_tray_empty.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0250_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    else if (_equip.loader.ld_tray_empty.Get_Align_X_Sol_Check())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0240_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_empty.Get_Align_X_1_Bwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_empty.Get_Align_X_2_Bwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_Empty.S0240_ALIGN_X_BWD:
                    // Retried every call until Set_Align_X_Sol(false) returns true; the run then
                    // moves on to the Y check without re-reading the X sensors.
                    if (_equip.loader.ld_tray_empty.Set_Align_X_Sol(false))
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0250_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_Empty.S0250_ALIGN_Y_FWD_SENSOR_CHECK:
                    // Same pattern for Y: both forward sensors on goes to the move, and a Y
                    // solenoid reading on sends the run to S0260, which returns here to re-read
                    // the sensors.
                    if (_equip.loader.ld_tray_empty.Get_Align_Y_1_Fwd_Sensor_Check()
                    && _equip.loader.ld_tray_empty.Get_Align_Y_2_Fwd_Sensor_Check())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0300_CONVEYOR_MOVE_OUT;
                    }
                    else if (_equip.loader.ld_tray_empty.Get_Align_Y_Sol_Check())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0260_ALIGN_Y_FWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_empty.Get_Align_Y_1_Fwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_empty.Get_Align_Y_2_Fwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_Empty.S0260_ALIGN_Y_FWD:
                    // Y forward is driven by turning the Y solenoid off, the same polarity the
                    // in-tray conveyor uses for its Y forward step.
                    if (_equip.loader.ld_tray_empty.Set_Align_Y_Sol(false))
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0250_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_Empty.S0300_CONVEYOR_MOVE_OUT:
                    // Move_Out is the positive jog, and the step repeats until that call reports
                    // success.
                    if (Move_Out())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0310_CONVEYOR_COMPLETE_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_Empty.S0310_CONVEYOR_COMPLETE_SENSOR_CHECK:
                    // S0310 to S0340 each advance only while the axis reports DirectionPositive.
                    // The sensors must change in a fixed order: conveyor complete off, then
                    // conveyor in off, then lift complete off, then lift in on. For example, a
                    // tray still covering the conveyor in sensor holds the run in S0320 even after
                    // the complete sensor has cleared.
                    if (LD_Empty_Conveyor.DirectionPositive)
                    {
                        if (!Get_Conveyor_In_Complete_Sensor_Check())
                        {
                            LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0320_CONVEYOR_IN_SENSOR_CHECK;
                        }
                    }
                    else
                    {
                    }
                    break;

                case En_LD_Conveyor_Empty.S0320_CONVEYOR_IN_SENSOR_CHECK:
                    if (LD_Empty_Conveyor.DirectionPositive)
                    {
                        if (!Get_Conveyor_In_Sensor_Check())
                        {
                            LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0330_LIFT_COMPLETE_SENSOR_CHECK;
                        }
                    }
                    else
                    {
                    }
                    break;

                case En_LD_Conveyor_Empty.S0330_LIFT_COMPLETE_SENSOR_CHECK:
                    if (LD_Empty_Conveyor.DirectionPositive)
                    {
                        if (!Get_Lift_In_Complete_Sensor_Check())
                        {
                            LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0340_LIFT_IN_SENSOR_CHECK;
                        }
                    }
                    else
                    {
                    }
                    break;

                case En_LD_Conveyor_Empty.S0340_LIFT_IN_SENSOR_CHECK:
                    // The lift in sensor turning on is the only condition that leads to the stop;
                    // the lift complete sensor was required off in the step before.
                    if (LD_Empty_Conveyor.DirectionPositive)
                    {
                        if (Get_Lift_In_Sensor_Check())
                        {
                            LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0350_CONVEYOR_STOP;
                        }
                    }
                    else
                    {
                    }
                    break;

                case En_LD_Conveyor_Empty.S0350_CONVEYOR_STOP:
                    // The stop is retried until Move_Stop returns true, so the run does not end
                    // while the stop request is not accepted.
                    if (Move_Stop())
                    {
                        LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0999_LIFT_TO_CONVEYOR_END;
                    }
                    break;

                case En_LD_Conveyor_Empty.S0999_LIFT_TO_CONVEYOR_END:
                    // The end step returns to idle on the next call, after which the switch does
                    // nothing until the field is written again.
                    LD_Conveyor_Empty_Seq = En_LD_Conveyor_Empty.S0000_WAIT;
                    break;



            }

        }




        public void Conveyor_Unload()
        {

        }


        /// <summary>
        /// Each read goes straight to IO_manager.Get_Input with no latching in this class, so every
        /// step sees the live input.
        /// </summary>
        public bool Get_Conveyor_In_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_In_Sensor); } // empty tray met. sensor
        public bool Get_Conveyor_In_Complete_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_In_Complete_Sensor); } // empty tray met. complete sensor

        /// <summary>
        /// The lift in sensor and the lift in-complete sensor are separate inputs at the lift end.
        /// </summary>
        public bool Get_Lift_In_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_Lift_in_Sensor); } // lift in sensor
        public bool Get_Lift_In_Complete_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_Out_Conveyor_Lift_in_Complete_Sensor); } // lift in compl. sensor

        /// <summary>
        /// Out is the positive jog and In the negative, which is the reverse of the in-tray
        /// conveyor class; all three axis calls get the same argument 20.
        /// </summary>
        public bool Move_Out() { return LD_Empty_Conveyor.Positive_Zog(20); }
        public bool Move_In() { return LD_Empty_Conveyor.Negative_Zog(20); }
        public bool Move_Stop() { return LD_Empty_Conveyor.Move_Stop(20); }
    }
}
