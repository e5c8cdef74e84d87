/*
 * Runs two polled step sequences that move trays between a lift and the OK output conveyor. Both
 * sequences keep their current step in the one shared field ULD_Conveyor_OK_Seq, and each call
 * handles one step at most. A step advances only when its sensor condition or motor command
 * returns true; otherwise it is checked again on the next call. A run starts when the field is set
 * to S0100_LIFT_TO_CONVEYOR_START or S1000_CONVEYOR_UNLOAD_START, and both runs finish by
 * returning to S0000_WAIT. Inputs come from the equipment's IO manager; actions drive the conveyor
 * axis and the aligners of uld_tray_ok.
 */
namespace TALVIZO
{
    public class ULD_Conveyor_OK
    {
        /// <summary>
        /// Shared equipment object that gives access to the motor table, the IO manager and the
        /// unloader's uld_tray_ok unit.
        /// </summary>
        Equipment _equip;
        /// <summary>
        /// Looked up once in the constructor, so Board_Control.Motors must already hold this axis
        /// when the object is built.
        /// </summary>
        public Axis ULD_Ok_Conveyor { get; }

        /// <summary>
        /// The numbers in the names are labels only: the underlying int values run from zero in
        /// declaration order, so S0100_LIFT_TO_CONVEYOR_START is 1 and S1000_CONVEYOR_UNLOAD_START
        /// is 16. The 0xxx steps belong to Seq_Lift_To_Conveyor and the 1xxx steps to
        /// Seq_Conveyor_Unload.
        /// </summary>
        public enum En_ULD_Conveyor_OK : int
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
        /// Each switch ignores the other sequence's steps and S0000_WAIT through its default case,
        /// so a value set for one sequence is inert when the other method runs.
        /// </summary>
        public En_ULD_Conveyor_OK ULD_Conveyor_OK_Seq;

        public ULD_Conveyor_OK(Equipment _equip)
        {
            this._equip = _equip;
            ULD_Ok_Conveyor = _equip.Board_Control.Motors[MotorAxis.ULD_OK_Conveyor];
        }

        /// <summary>
        /// Only resets the step to idle; it sends no command to the axis or the aligners, so a
        /// conveyor that is already moving is not stopped here.
        /// </summary>
        public void Init_Seq()
        {
            ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0000_WAIT;
        }
        /// <summary>
        /// Polled repeatedly; each call runs only the lift-to-conveyor switch, so the 1xxx steps
        /// make no progress through this method.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Lift_To_Conveyor();
            return;
        }
        public void Seq_Lift_To_Conveyor()
        {
            // Each call moves the state forward at most once. For example, starting at S0100 it
            // takes one call to reach S0200 and at least one more, once Z is at the wait position,
            // to reach S0210.
            switch(ULD_Conveyor_OK_Seq)
            {
                case En_ULD_Conveyor_OK.S0100_LIFT_TO_CONVEYOR_START:
                    ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0200_LIFT_EMPTY_WAIT_POSITION_CHECK;
                    break;
                case En_ULD_Conveyor_OK.S0200_LIFT_EMPTY_WAIT_POSITION_CHECK:
                    // Holds here until the uld_tray_ok Z axis reports its wait position, before
                    // any conveyor sensor is considered.
                    if (_equip.unloader.uld_tray_ok.Get_Is_Position_Z_Wait())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0210_CONVEYOR_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S0210_CONVEYOR_SENSOR_CHECK:
                    // Either conveyor input is enough to go on; with both off the step waits.
                    if (Get_Conveyor_In_Complete_Sensor_Check() || Get_Conveyor_In_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0220_LIFT_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S0220_LIFT_SENSOR_CHECK:
                    // Both lift inputs must be off before the aligners are checked.
                    if (Get_Lift_In_Complete_Sensor_Check() == false && Get_Lift_In_Sensor_Check() == false)
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0230_ALIGN_X_BWD_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S0230_ALIGN_X_BWD_SENSOR_CHECK:
                    // Both X back sensors together skip the retract step. If they are not both on
                    // but the X solenoid reads on, the solenoid is switched off next. If neither
                    // holds, the step stays where it is.
                    if (_equip.unloader.uld_tray_ok.Get_Align_X_1_Bwd_Sensor_Check() &&
                        _equip.unloader.uld_tray_ok.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0250_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    else  if (_equip.unloader.uld_tray_ok.Get_Align_X_Sol_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0240_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_ok.Get_Align_X_1_Bwd_Sensor_Check())
                        {
                        }
                        if (!_equip.unloader.uld_tray_ok.Get_Align_X_2_Bwd_Sensor_Check())
                        {
                        }
                    }
                    break;
                case En_ULD_Conveyor_OK.S0240_ALIGN_X_BWD:
                    // Once the solenoid call returns true, control goes straight to the Y check
                    // without reading the X back sensors again.
                    if (_equip.unloader.uld_tray_ok.Set_Align_X_Sol(false))
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0250_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S0250_ALIGN_Y_FWD_SENSOR_CHECK:
                    // Requires both Y forward sensors to be on; the else-if and else branches work
                    // the same way as the X check above.
                    if (_equip.unloader.uld_tray_ok.Get_Align_Y_1_Fwd_Sensor_Check() &&
                        _equip.unloader.uld_tray_ok.Get_Align_Y_2_Fwd_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0300_CONVEYOR_MOVE_OUT;
                    }
                    else if (_equip.unloader.uld_tray_ok.Get_Align_Y_Sol_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0260_ALIGN_Y_FWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_ok.Get_Align_Y_1_Fwd_Sensor_Check())
                        {
                        }
                        if (!_equip.unloader.uld_tray_ok.Get_Align_Y_2_Fwd_Sensor_Check())
                        {
                        }
                    }
                    break;
                case En_ULD_Conveyor_OK.S0260_ALIGN_Y_FWD:
                    // After the Y solenoid is switched off, control returns to S0250 so the
                    // forward sensors are read again before the conveyor starts.
                    if (_equip.unloader.uld_tray_ok.Set_Align_Y_Sol(false))
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0250_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S0300_CONVEYOR_MOVE_OUT:
                    // Move_Out is issued again on every call until the axis reports true.
                    if (Move_Out())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0310_CONVEYOR_COMPLETE_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S0310_CONVEYOR_COMPLETE_SENSOR_CHECK:
                    // Steps S0310 to S0340 advance only while the axis reports positive direction;
                    // in any other direction the step just waits.
                    if (ULD_Ok_Conveyor.DirectionPositive)
                    {
                        // Waits for the input read by Get_Conveyor_In_Complete_Sensor_Check to go
                        // off.
                        if (!Get_Conveyor_In_Complete_Sensor_Check())
                        {
                            ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0320_CONVEYOR_IN_SENSOR_CHECK;
                        }
                    }
                    else
                    {
                    }
                    break;
                case En_ULD_Conveyor_OK.S0320_CONVEYOR_IN_SENSOR_CHECK:
                    if (ULD_Ok_Conveyor.DirectionPositive)
                    {
                        // Then waits for the conveyor-in input to go off as well.
                        if (!Get_Conveyor_In_Sensor_Check())
                        {
                            ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0330_LIFT_COMPLETE_SENSOR_CHECK;
                        }
                    }
                    else
                    {
                    }
                    break;
                case En_ULD_Conveyor_OK.S0330_LIFT_COMPLETE_SENSOR_CHECK:
                    if (ULD_Ok_Conveyor.DirectionPositive)
                    {
                        // The lift complete input must be off, as it already had to be at S0220.
                        if (!Get_Lift_In_Complete_Sensor_Check())
                        {
                            ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0340_LIFT_IN_SENSOR_CHECK;
                        }
                    }
                    else
                    {
                    }
                    break;
                case En_ULD_Conveyor_OK.S0340_LIFT_IN_SENSOR_CHECK:
                    if (ULD_Ok_Conveyor.DirectionPositive)
                    {
                        // Unlike the three steps before it, this one waits for an input to turn
                        // on: the lift-in sensor.
                        if(Get_Lift_In_Sensor_Check())
                        {
                            ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0350_CONVEYOR_STOP;
                        }
                    }
                    else
                    {
                    }
                    break;
                case En_ULD_Conveyor_OK.S0350_CONVEYOR_STOP:
                    // Moves to the end step as soon as Move_Stop returns true, without checking
                    // MotionComplete as S1310 does.
                    if(Move_Stop())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0999_LIFT_TO_CONVEYOR_END;
                    }
                    break;
                case En_ULD_Conveyor_OK.S0999_LIFT_TO_CONVEYOR_END:
                    // Returning to idle stops further steps until the field is set again.
                    ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }

        public void Seq_Conveyor_Unload()
        {
            // Runs the same way as the lift sequence, one step per call, but checks Y forward
            // before X back.
            switch (ULD_Conveyor_OK_Seq)
            {
                case En_ULD_Conveyor_OK.S1000_CONVEYOR_UNLOAD_START:
                    ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1100_ALIGN_Y_FWD_CHECK;
                    break;
                case En_ULD_Conveyor_OK.S1100_ALIGN_Y_FWD_CHECK:
                    // Both Y forward sensors lead to the X check; otherwise a Y solenoid that
                    // reads on is switched off and then checked again.
                    if (_equip.unloader.uld_tray_ok.Get_Align_Y_1_Fwd_Sensor_Check() &&
                        _equip.unloader.uld_tray_ok.Get_Align_Y_2_Fwd_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1120_ALIGN_X_BWD_CHECK;
                    }
                    else  if (_equip.unloader.uld_tray_ok.Get_Align_Y_Sol_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1110_ALIGN_Y_FWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_ok.Get_Align_Y_1_Fwd_Sensor_Check())
                        {
                        }
                        if (!_equip.unloader.uld_tray_ok.Get_Align_Y_2_Fwd_Sensor_Check())
                        {
                        }
                    }
                    break;
                case En_ULD_Conveyor_OK.S1110_ALIGN_Y_FWD:
                    if (_equip.unloader.uld_tray_ok.Set_Align_Y_Sol(false))
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1100_ALIGN_Y_FWD_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1120_ALIGN_X_BWD_CHECK:
                    // Both X back sensors are required. If not, a solenoid that reads on goes to
                    // S1130 and then loops back here to check again.
                    if (_equip.unloader.uld_tray_ok.Get_Align_X_1_Bwd_Sensor_Check() &&
                        _equip.unloader.uld_tray_ok.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1140_LIFT_IN_SENSOR_CHECK;
                    }
                    else if (_equip.unloader.uld_tray_ok.Get_Align_X_Sol_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1130_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_ok.Get_Align_X_1_Bwd_Sensor_Check())
                        {
                        }
                        if (!_equip.unloader.uld_tray_ok.Get_Align_X_2_Bwd_Sensor_Check())
                        {
                        }
                    }
                    break;
                case En_ULD_Conveyor_OK.S1130_ALIGN_X_BWD:
                    if (_equip.unloader.uld_tray_ok.Set_Align_X_Sol(false))
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1120_ALIGN_X_BWD_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1140_LIFT_IN_SENSOR_CHECK:
                    // The conveyor starts only after the lift-in input and then the lift complete
                    // input have both turned on, in that order.
                    if (Get_Lift_In_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1150_LIFT_COMPLETE_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1150_LIFT_COMPLETE_SENSOR_CHECK:
                    if (Get_Lift_In_Complete_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1200_CONVEYOR_MOVE_OUT;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1200_CONVEYOR_MOVE_OUT:
                    // Same command as S0300; a false return repeats it on the next call.
                    if (Move_Out())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1210_LIFT_IN_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1210_LIFT_IN_SENSOR_CHECK:
                    // Waits in turn for the lift-in input to go off, then the conveyor complete
                    // input to go off, then the conveyor-in input to turn on.
                    if (!Get_Lift_In_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1220_CONVEYOR_IN_COMPLETE_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1220_CONVEYOR_IN_COMPLETE_SENSOR_CHECK:
                    if (!Get_Conveyor_In_Complete_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1230_CONVEYOR_IN_SENSOR_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1230_CONVEYOR_IN_SENSOR_CHECK:
                    if(Get_Conveyor_In_Sensor_Check())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1300_CONVEYOR_STOP;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1300_CONVEYOR_STOP:
                    if(Move_Stop())
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1310_CONVEYOR_STOP_CHECK;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1310_CONVEYOR_STOP_CHECK:
                    // If the axis has not finished its motion, control goes back to S1300 and
                    // sends the stop again, alternating until MotionComplete is true.
                    if (ULD_Ok_Conveyor.MotionComplete)
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1999_CONVEYOR_UNLOAD_END;
                    }
                    else
                    {
                        ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S1300_CONVEYOR_STOP;
                    }
                    break;
                case En_ULD_Conveyor_OK.S1999_CONVEYOR_UNLOAD_END:
                    ULD_Conveyor_OK_Seq = En_ULD_Conveyor_OK.S0000_WAIT;
                    break;
                default:
                    break;
            }
        }
        #region
        /// <summary>
        /// Each sensor getter returns the raw input state with no debounce or latching.
        /// </summary>
        public bool Get_Conveyor_In_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_In_Sensor);
        }
        /// <summary>
        /// Reads the ULD_Ok_Out_Conveyor_Out_Sensor input, even though the method name says "in
        /// complete".
        /// </summary>
        public bool Get_Conveyor_In_Complete_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_Out_Sensor);
        }
        public bool Get_Lift_In_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_Lift_In_Sensor);
        }
        /// <summary>
        /// Reads the ULD_Ok_Out_Conveyor_Lift_Out_Sensor input.
        /// </summary>
        public bool Get_Lift_In_Complete_Sensor_Check()
        {
            return _equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Ok_Out_Conveyor_Lift_Out_Sensor);
        }

        /// <summary>
        /// Each motion helper passes 20 to the axis and returns the axis's bool. The sequences
        /// treat true as the point to move to the next step.
        /// </summary>
        public bool Move_In()
        {
            return ULD_Ok_Conveyor.Negative_Zog(20);
        }
        /// <summary>
        /// Out is the positive direction, and this is what S0310 to S0340 rely on through
        /// DirectionPositive.
        /// </summary>
        public bool Move_Out()
        {
            return ULD_Ok_Conveyor.Positive_Zog(20);
        }
        public bool Move_Stop()
        {
            return ULD_Ok_Conveyor.Move_Stop(20);
        }
        #endregion
    }
}
