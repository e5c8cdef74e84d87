/*
 * Runs the tray-in conveyor on motor axis AXIS00 as a polled state machine that brings a tray onto
 * the lift and works the X and Y aligners of _equip.loader.ld_tray_in. Callers can check
 * Tray_Loading_Enable, then call a Start_* method to leave S0000_WAIT, then call Seq_Logic
 * repeatedly. Both sequence handlers read the single LD_Conveyor_In_Seq field, so only one run is
 * active at a time. The to-lift run waits for the lift's Z wait position and a tray at the
 * conveyor, jogs the belt until both lift sensors trip and stops it. It then drives X forward and
 * Y backward, then Y forward and X backward, and finally loads the recipe tray count into the
 * equipment.
 */
namespace TALVIZO
{
    public class LD_Conveyor_In
    {
        private Equipment _equip;

        public LD_Conveyor_In(Equipment _equip)
        {
            this._equip = _equip;
            // The axis is fetched once, and all three motion helpers act on this AXIS00 instance.
            LD_In_Conveyor = _equip.Board_Control.Motors[MotorAxis.AXIS00];
        }

        /// <summary>
        /// S0xxx values name the loading run, S1xxx the conveyor-to-lift run and S2xxx the unload
        /// range; only S1000 through S1999 have cases in Seq_Conveyor_To_Lift's switch.
        /// </summary>
        public enum En_LD_Conveyor_In
        {
            S0000_WAIT,

            S0100_CONVEYOR_LOADING_START,
            S0200_MODULE_LOAD_ENABLE_ON,
            S0210_MODULE_LOAD_ENABLE_CHECK,
            S0220_AGV_TRANSFER_STATUS_ON_CHECK,
            S0300_MODULE_TRANSFER_STATUS_ON,
            S0310_MODULE_TRANSFER_STATUS_ON_CHECK,
            S0320_AGV_LOAD_REQUEST_ON_CHECK,

            S0400_MODULE_LOAD_STATUS_OFF,
            S0410_MODULE_LOAD_STATUS_OFF_CHECK,
            S0420_MODULE_CONVEYOR_RUN,
            S0430_MODULE_CONVEYOR_RUN_CHECK,
            S0440_MODULE_CONVEYOR_RUN_ON,
            S0450_MODULE_CONVEYOR_RUN_ON_CHECK,
            S0460_AGV_CONVEYOR_RUN_ON_CHECK,
            S0500_MODULE_TRAY_IN_ON_CHECK,
            S0510_MODULE_TRAY_COMPLETE_ON_CHECK,
            S0520_CONVEYOR_STOP,
            S0530_CONVEYOR_STOP_CHECK,
            S0540_MODULE_CONVEYOR_RUN_OFF,
            S0550_MODULE_CONVEYOR_RUN_OFF_CHECK,
            S0560_MODULE_TRANSFER_STATUS_OFF,
            S0570_MODULE_TRANSFER_STATUS_OFF_CHECK,

            S0600_AGV_CONVEYOR_RUN_OFF_CHECK,
            S0610_AGV_LOAD_REQUEST_OFF_CHECK,
            S0620_AGV_TRANSFER_STATUS_OFF_CHECK,

            S0999_CONVEYOR_LOADING_END,

            

            S1000_CONVEYOR_TO_LIFT_START,

            S1100_TRAY_IN_WAIT_POSITION_CHECK,
            S1110_CONVEYOR_IN_SENSOR_CHECK,
            S1120_CONVEYOR_COMPLETE_SENSOR_CHECK,

            S1130_LIFT_IN_SENSOR_CHECK,
            S1140_LIFT_IN_COMPLETE_SENSOR_CHECK,

            S1150_ALIGN_X_BWD_SENSOR_CHECK,
            S1160_ALIGN_X_BWD,
            S1170_ALIGN_Y_FWD_SENSOR_CHECK,
            S1180_ALIGN_Y_FWD,

            S1200_CONVEYOR_MOVE_IN,
            S1210_LIFT_IN_SENSOR_CHECK,
            S1220_LIFT_COMPLETE_SENSOR_CHECK,
            S1230_CONVEYOR_STOP,

            S1300_ALIGN_X_FWD,
            S1310_ALIGN_X_FWD_SENSOR_CHECK,
            S1320_ALIGN_Y_BWD,
            S1330_ALIGN_Y_BWD_SENSOR_CHECK,
            S1340_WAIT_TIME,

            S1400_ALIGN_Y_FWD,
            S1410_ALIGN_Y_FWD_CHECK,
            S1420_ALIGN_X_BWD,
            S1430_ALIGN_X_BWD_CHECK,

            S1999_CONVEYOR_TO_LIFT_END,


            S2000_CONVEYOR_UNLOAD_START,

            S2999_CONVEYOR_UNLOAD_END,
        }


        /// <summary>
        /// Single step field shared by every run; the Start_* methods and Tray_Loading_Enable treat
        /// S0000_WAIT as idle.
        /// </summary>
        public En_LD_Conveyor_In LD_Conveyor_In_Seq = En_LD_Conveyor_In.S0000_WAIT;

        public Axis LD_In_Conveyor { get; }

        /// <summary>
        /// True only when the sequence is idle, both lift sensors are on, both conveyor sensors are
        /// off, LD_Tray_In_Count is zero or below and the axis motion is complete. The checks run
        /// in order, so the first one that fails decides and later inputs are not read. Example:
        /// idle, lift sensors on, conveyor clear and axis done, but a count of 3 gives false; with
        /// the count at 0 it gives true.
        /// </summary>
        public bool Tray_Loading_Enable
        {
            get
            {
                if (LD_Conveyor_In_Seq != En_LD_Conveyor_In.S0000_WAIT)
                    return false;
                else if (!Get_Lift_In_Complete_Sensor_Check() || !Get_Lift_In_Sensor_Check())
                    return false;
                else if (Get_Conveyor_In_Complete_Sensor_Check() || Get_Conveyor_In_Sensor_Check())
                    return false;
                else if(_equip.LD_Tray_In_Count > 0)
                    return false;
                else if(!LD_In_Conveyor.MotionComplete)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Returns to idle without stopping the axis and without changing the tray count.
        /// </summary>
        public void Init_Seq()
        {
            LD_Conveyor_In_Seq = En_LD_Conveyor_In.S0000_WAIT;
        }

        /// <summary>
        /// Called every scan. Each handler ignores step values it has no case for, and
        /// Seq_Conveyor_To_Lift advances at most one step per call.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Conveyor_Loading();
            Seq_Conveyor_To_Lift();
        }


        /// <summary>
        /// Returns false unless idle, so a run already in progress is never overwritten; on success
        /// it sets the first loading step and returns true.
        /// </summary>
        public bool Start_Conveyor_Loading()
        {
            if (LD_Conveyor_In_Seq != En_LD_Conveyor_In.S0000_WAIT)
                return false;

            LD_Conveyor_In_Seq = En_LD_Conveyor_In.S0100_CONVEYOR_LOADING_START;
            return true;
        }

        /// <summary>
        /// Same idle guard as Start_Conveyor_Loading; true means S1000 is set and takes effect on
        /// the next Seq_Logic call.
        /// </summary>
        public bool Start_Conveyor_To_Lift()
        {
            if (LD_Conveyor_In_Seq != En_LD_Conveyor_In.S0000_WAIT)
                return false;

            LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1000_CONVEYOR_TO_LIFT_START;
            return true;

        }


        public void Seq_Conveyor_Loading()
        {
        }



        /// <summary>
        /// One case runs per call. A case whose condition is false leaves the field unchanged, so
        /// the same check repeats on the next scan; this method sets no timeout.
        /// </summary>
        public void Seq_Conveyor_To_Lift()
        {
            switch (LD_Conveyor_In_Seq)
            {
                case En_LD_Conveyor_In.S1000_CONVEYOR_TO_LIFT_START:
                    // The start step only hops to the first check, one call later.
                    LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1100_TRAY_IN_WAIT_POSITION_CHECK;
                    break;

                case En_LD_Conveyor_In.S1100_TRAY_IN_WAIT_POSITION_CHECK:
                    // Waits until the tray-in unit's Z axis is at its wait position before any
                    // conveyor check.
                    if (_equip.loader.ld_tray_in.Get_Is_Position_Z_Wait())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1110_CONVEYOR_IN_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1110_CONVEYOR_IN_SENSOR_CHECK:
                    // Either conveyor sensor shows that a tray has arrived. S1120 then requires
                    // the complete sensor, so a tray seen only by the in sensor waits there.
                    if (Get_Conveyor_In_Sensor_Check() || Get_Conveyor_In_Complete_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1120_CONVEYOR_COMPLETE_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1120_CONVEYOR_COMPLETE_SENSOR_CHECK:
                    if (Get_Conveyor_In_Complete_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1130_LIFT_IN_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1130_LIFT_IN_SENSOR_CHECK:
                    // S1130 and S1140 require the lift in sensor and then the lift complete sensor
                    // to be off, so the lift side is empty before the belt moves; a sensor left on
                    // holds the run in that step.
                    if (!Get_Lift_In_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1140_LIFT_IN_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {

                    }
                    break;

                case En_LD_Conveyor_In.S1140_LIFT_IN_COMPLETE_SENSOR_CHECK:
                    if (!Get_Lift_In_Complete_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1150_ALIGN_X_BWD_SENSOR_CHECK;
                    }
                    else
                    {

                    }
                    break;

                case En_LD_Conveyor_In.S1150_ALIGN_X_BWD_SENSOR_CHECK:
                    // The X aligners must be back. Both backward sensors on goes straight to the Y
                    // check. An X solenoid reading on goes to S1160, which turns it off and
                    // returns here to re-check. Otherwise the step waits.
                    if (_equip.loader.ld_tray_in.Get_Align_X_1_Bwd_Sensor_Check()
                            && _equip.loader.ld_tray_in.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1170_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    else if (_equip.loader.ld_tray_in.Get_Align_X_Sol_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1160_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_in.Get_Align_X_1_Bwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_in.Get_Align_X_2_Bwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_In.S1160_ALIGN_X_BWD:
                    // Retried until Set_Align_X_Sol(false) returns true, then re-verified by
                    // S1150.
                    if (_equip.loader.ld_tray_in.Set_Align_X_Sol(false))
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1150_ALIGN_X_BWD_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1170_ALIGN_Y_FWD_SENSOR_CHECK:
                    // The Y aligners must be forward before the move. S1180 does this with
                    // Set_Align_Y_Sol(false), so for Y, forward is solenoid off, while for X,
                    // backward is solenoid off.
                    if (_equip.loader.ld_tray_in.Get_Align_Y_1_Fwd_Sensor_Check()
                        && _equip.loader.ld_tray_in.Get_Align_Y_2_Fwd_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1200_CONVEYOR_MOVE_IN;
                    }
                    else if (_equip.loader.ld_tray_in.Get_Align_Y_Sol_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1180_ALIGN_Y_FWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_in.Get_Align_Y_1_Fwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_in.Get_Align_Y_2_Fwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_In.S1180_ALIGN_Y_FWD:
                    if (_equip.loader.ld_tray_in.Set_Align_Y_Sol(false))
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1170_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1200_CONVEYOR_MOVE_IN:
                    // Move_In is the positive jog, which matches the DirectionPositive test in the
                    // next two steps.
                    if (Move_In())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1210_LIFT_IN_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1210_LIFT_IN_SENSOR_CHECK:
                    // The belt keeps running until the lift in sensor turns on and then until the
                    // lift complete sensor turns on; only then is the stop issued.
                    if (LD_In_Conveyor.DirectionPositive)
                    {
                        if (Get_Lift_In_Sensor_Check())
                        {
                            LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1220_LIFT_COMPLETE_SENSOR_CHECK;
                        }
                    }
                    else
                    {

                    }
                    break;

                case En_LD_Conveyor_In.S1220_LIFT_COMPLETE_SENSOR_CHECK:
                    if (LD_In_Conveyor.DirectionPositive)
                    {
                        if (Get_Lift_In_Complete_Sensor_Check())
                        {
                            LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1230_CONVEYOR_STOP;
                        }
                    }
                    else
                    {

                    }
                    break;

                case En_LD_Conveyor_In.S1230_CONVEYOR_STOP:
                    // The stop is retried until accepted, and alignment starts only after that.
                    if (Move_Stop())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1300_ALIGN_X_FWD;
                    }
                    break;

                case En_LD_Conveyor_In.S1300_ALIGN_X_FWD:
                    // Set_Align_X_Sol(true) drives X forward, and Y follows only after both X
                    // forward sensors confirm it.
                    if (_equip.loader.ld_tray_in.Set_Align_X_Sol(true))
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1310_ALIGN_X_FWD_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1310_ALIGN_X_FWD_SENSOR_CHECK:
                    // The polarity is reversed from the backward checks. A solenoid reading off
                    // means the forward command did not take, so the run returns to S1300 to
                    // reissue it. A solenoid reading on with the sensors not both on waits here.
                    if (_equip.loader.ld_tray_in.Get_Align_X_1_Fwd_Sensor_Check()
                        && _equip.loader.ld_tray_in.Get_Align_X_2_Fwd_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1320_ALIGN_Y_BWD;
                    }
                    else if (!_equip.loader.ld_tray_in.Get_Align_X_Sol_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1300_ALIGN_X_FWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_in.Get_Align_X_1_Fwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_in.Get_Align_X_2_Fwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_In.S1320_ALIGN_Y_BWD:
                    // Y backward is commanded with the solenoid on, the opposite of the Y forward
                    // steps.
                    if (_equip.loader.ld_tray_in.Set_Align_Y_Sol(true))
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1330_ALIGN_Y_BWD_SENSOR_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1330_ALIGN_Y_BWD_SENSOR_CHECK:
                    // Both Y backward sensors on moves on. If they are not both on and the Y
                    // solenoid reads on, the run goes back to S1320 and sets it again; otherwise
                    // it waits.
                    if (_equip.loader.ld_tray_in.Get_Align_Y_1_Bwd_Sensor_Check()
                        && _equip.loader.ld_tray_in.Get_Align_Y_2_Bwd_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1340_WAIT_TIME;
                    }
                    else if (_equip.loader.ld_tray_in.Get_Align_Y_Sol_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1320_ALIGN_Y_BWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_in.Get_Align_Y_1_Bwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_in.Get_Align_Y_2_Bwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_In.S1340_WAIT_TIME:
                    // Passes straight to S1400 on the next call; this step counts no time.
                    LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1400_ALIGN_Y_FWD;
                    break;

                case En_LD_Conveyor_In.S1400_ALIGN_Y_FWD:
                    // Release order is Y forward first, then X backward, and each is confirmed by
                    // both of its sensors before the next step.
                    if (_equip.loader.ld_tray_in.Set_Align_Y_Sol(false))
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1410_ALIGN_Y_FWD_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1410_ALIGN_Y_FWD_CHECK:
                    // Same retry pattern as S1170: solenoid reading on returns to S1400, and a
                    // solenoid reading off with the sensors not both forward waits.
                    if (_equip.loader.ld_tray_in.Get_Align_Y_1_Fwd_Sensor_Check()
                        && _equip.loader.ld_tray_in.Get_Align_Y_2_Fwd_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1420_ALIGN_X_BWD;
                    }
                    else if (_equip.loader.ld_tray_in.Get_Align_Y_Sol_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1400_ALIGN_Y_FWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_in.Get_Align_Y_1_Fwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_in.Get_Align_Y_2_Fwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_In.S1420_ALIGN_X_BWD:
                    // Turning the X solenoid off moves X backward, the same command S1160 uses.
                    if (_equip.loader.ld_tray_in.Set_Align_X_Sol(false))
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1430_ALIGN_X_BWD_CHECK;
                    }
                    break;

                case En_LD_Conveyor_In.S1430_ALIGN_X_BWD_CHECK:
                    // Both X backward sensors on ends the run, leaving the aligners in the
                    // positions that S1150 and S1170 require for the next tray.
                    if (_equip.loader.ld_tray_in.Get_Align_X_1_Bwd_Sensor_Check()
                            && _equip.loader.ld_tray_in.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1999_CONVEYOR_TO_LIFT_END;
                    }
                    else if (_equip.loader.ld_tray_in.Get_Align_X_Sol_Check())
                    {
                        LD_Conveyor_In_Seq = En_LD_Conveyor_In.S1420_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!_equip.loader.ld_tray_in.Get_Align_X_1_Bwd_Sensor_Check())
                        {
                            // Trouble
                        }
                        if (!_equip.loader.ld_tray_in.Get_Align_X_2_Bwd_Sensor_Check())
                        {
                        }
                    }
                    break;

                case En_LD_Conveyor_In.S1999_CONVEYOR_TO_LIFT_END:
                    // Loads the recipe's LD_Tray_In_Tray_Count into the equipment count; while
                    // that count is above zero Tray_Loading_Enable returns false. Example: a
                    // recipe count of 20 sets the count to 20, and loading stays blocked until it
                    // is lowered to 0.
                    _equip.Set_LD_Tray_In_Count(_equip.Cur_Tray_Info_Recipe.LD_Tray_In_Tray_Count);
                    LD_Conveyor_In_Seq = En_LD_Conveyor_In.S0000_WAIT;
                    break;


            }
        }



        /// <summary>
        /// Each read goes straight to IO_manager.Get_Input with no latching in this class, so every
        /// step sees the live input.
        /// </summary>
        public bool Get_Conveyor_In_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Conveyor_In_Sensor); } // 배출부 반입 센서
        public bool Get_Conveyor_In_Complete_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Conveyor_In_Complete_Sensor); } // 배출부 반입 완료 센서

        public bool Get_Lift_In_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Conveyor_Lift_In_Sensor); } // 리프트 반입 센서
        public bool Get_Lift_In_Complete_Sensor_Check() { return _equip.Board_Control.IO_manager.Get_Input(InputData.LD_Tray_In_Conveyor_Lift_In_Complete_Sensor); } // 리프트 반입 완료 센서

        /// <summary>
        /// In is the positive jog here, the reverse of the empty-tray conveyor; all three axis
        /// calls get the same argument 20.
        /// </summary>
        public bool Move_In() { return LD_In_Conveyor.Positive_Zog(20); }
        public bool Move_Out() { return LD_In_Conveyor.Negative_Zog(20); }
        public bool Move_Stop() { return LD_In_Conveyor.Move_Stop(20); }
    }
}
