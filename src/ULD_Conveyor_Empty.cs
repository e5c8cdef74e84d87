/*
 * Runs a polling state machine that moves an empty tray along the unloader conveyor into the lift
 * and then cycles the tray align solenoids. The current step is kept in the public
 * ULD_Conveyor_Empty_Seq field, and Init_Seq resets it to S0000_WAIT. Seq_Logic is meant to be
 * called again and again; each call runs both sequence handlers against the same field, and the
 * field changes at most once per call. Nothing in this class moves the field from S0000_WAIT to
 * S1000_CONVEYOR_TO_LIFT_START, so code outside the class starts a cycle by assigning that step. A
 * cycle then checks the lift and conveyor sensors, drives the conveyor axis until the lift sensors
 * see the tray, stops it, runs the align X/Y solenoids in and back out, writes the recipe tray
 * count to shared memory and returns to S0000_WAIT.
 */
using System;
using DIT.TOP.CONTROLLER;

namespace TALVIZO
{
    /// <summary>
    /// ULD_Conveyor_Empty 관리 Class
    /// </summary>
    public class ULD_Conveyor_Empty
    {
        /// <summary>
        /// Equipment object shared by every step. It gives access to board IO and motors, the
        /// empty-tray unloader unit (uld_tray_empty), shared memory (sm) and the current tray
        /// recipe.
        /// </summary>
        Equipment _equip;

        /// <summary>
        /// Current sequence step. It is public, so code outside this class can set and read it.
        /// Inside the class, only Init_Seq and the step cases in Seq_Conveyor_To_Lift change it. As
        /// an enum field it starts at 0, which is S0000_WAIT.
        /// </summary>
        public En_ULD_Conveyor_Empty ULD_Conveyor_Empty_Seq;

        /// <summary>
        /// Conveyor motor axis. The constructor looks it up once, and Move_In, Move_Out, Move_Stop
        /// and the DirectionPositive checks in S1210/S1220 all use it.
        /// </summary>
        public Axis ULD_Empty_Conveyor { get; }

        #region Enum
        /// <summary>
        /// 언로더 공 트레이 컨베이어 시퀀스 Enum
        /// </summary>
        public enum En_ULD_Conveyor_Empty
        {
            /// <summary>
            /// Idle step, value 0. Init_Seq and S1999 both return the sequence here, and while the
            /// field holds this value Seq_Conveyor_To_Lift leaves it unchanged.
            /// </summary>
            S0000_WAIT = 0, //Wait

            S0100_CONVEYOR_LOADING_START, //AGV Conveyor Tray Loading Start

            S0200_MODULE_LOAD_ENABLE_ON, //Module Unloader Enable ON
            S0210_MODULE_LOAD_ENABLE_CHECK, //Module Unloader Enable ON Check
            S0220_AGV_TRANSFER_STATUS_ON_CHECK, //AGV Conveyor Transfer Status ON Check
            S0300_MODULE_TRANSFER_STATUS_ON, //Module Unloader Transfer Status ON
            S0310_MODULE_TRANSFER_STATUS_ON_CHECK, //Module Unloader Transfer Status ON Check
            S0320_AGV_LOAD_REQUEST_ON_CHECK, //AGV Conveyor Load Request Status ON Check
            S0400_MODULE_LOAD_STATUS_OFF, //Module Unloader Load Request Off
            S0410_MODULE_LOAD_STATUS_OFF_CHECK, //Module Unloader Load Request Status OFF Check
            S0420_MODULE_CONVEYOR_RUN, //Module Unloader Remove Tray
            S0430_MODULE_CONVEYOR_RUN_CHECK, //Module Unloader Conveyor In Check
            S0440_MODULE_CONVEYOR_RUN_ON, //Module Unloader Conveyor Move NG Out
            S0450_MODULE_CONVEYOR_RUN_ON_CHECK, //Module Unloader Conveyor Move NG Out Complete
            S0460_AGV_CONVEYOR_RUN_ON_CHECK, //AGV Conveyor Run Recipe
            S0500_MODULE_TRAY_IN_ON_CHECK, //Module Unloader Conveyor In Sensor Check
            S0510_MODULE_TRAY_COMPLETE_ON_CHECK, //Module Unloader Conveyor In Complete Sensor Check
            S0520_CONVEYOR_STOP, //Module Unloader Conveyor Stop
            S0530_CONVEYOR_STOP_CHECK, //Module Unloader Conveyor Stop Check
            S0540_MODULE_CONVEYOR_RUN_OFF, //Module Unloader Conveyor Move NG Out Off
            S0550_MODULE_CONVEYOR_RUN_OFF_CHECK, //Module Unloader Conveyor Move NG Out Off Complete
            S0560_MODULE_TRANSFER_STATUS_OFF, //Module Unloader Transfer Status Off
            S0570_MODULE_TRANSFER_STATUS_OFF_CHECK, //Module Unloader Transfer Status Off Check
            S0600_AGV_CONVEYOR_RUN_OFF_CHECK, //AGV Conveyor Running Off
            S0610_AGV_LOAD_REQUEST_OFF_CHECK, //AGV Conveyor Load Request Off
            S0620_AGV_TRANSFER_STATUS_OFF_CHECK, //AGV Conveyor Transfer Status Off
            S0999_CONVEYOR_LOADING_END, //AGV Conveyor Tray Loading End

            /// <summary>
            /// Entry step of the conveyor-to-lift cycle. S11xx steps check preconditions, S12xx
            /// steps convey and stop the tray, S13xx steps clamp it with the align solenoids, and
            /// S14xx steps release it.
            /// </summary>
            S1000_CONVEYOR_TO_LIFT_START, //Module Conveyor To Lift Start

            S1100_TRAY_IN_WAIT_POSITION_CHECK,	   // Lift Tray In Wait Position Check
            S1110_CONVEYOR_IN_SENSOR_CHECK,          // Conveyor In Sensor Check
            S1120_CONVEYOR_COMPLETE_SENSOR_CHECK,    // Conveyor In Complete Sensor Check
            S1130_LIFT_IN_SENSOR_CHECK,              // Lift In Sensor Check
            S1140_LIFT_IN_COMPLETE_SENSOR_CHECK,     // Lift In Complete Sensor Check
            S1150_ALIGN_X_BWD_SENSOR_CHECK,          // 얼라인 X 축 Bwd Sensor Check
            S1160_ALIGN_X_BWD,                       // 얼라인 X 축 Bwd
            S1170_ALIGN_Y_FWD_SENSOR_CHECK,          // 얼라인 Y 축 Fwd Sensor Check
            S1180_ALIGN_Y_FWD,                       // 얼라인 Y 축 Fwd


            S1200_CONVEYOR_MOVE_IN,                  //컨베이어 동작
            S1210_LIFT_IN_SENSOR_CHECK,              // Lift In Sensor Check
            S1220_LIFT_COMPLETE_SENSOR_CHECK,        // Lift In Complete Sensor Check
            S1230_CONVEYOR_STOP,                     //컨베이어 정지
            S1300_ALIGN_X_FWD,                       // 얼라인 X 축 FWD     
            S1310_ALIGN_X_FWD_SENSOR_CHECK,          //얼라인 X 축 Fwd Sensor Check
            S1320_ALIGN_Y_BWD,                       // 얼라인 Y 축 Bwd
            S1330_ALIGN_Y_BWD_SENSOR_CHECK,          //얼라인 Y 축 Bwd Sensor Check
            S1340_WAIT_TIME,	                     // Wait

            S1400_ALIGN_Y_FWD,                       // 얼라인 Y 축 Fwd
            S1410_ALIGN_Y_FWD_CHECK,                // 얼라인 Y 축 Fwd Sensor Check
            S1420_ALIGN_X_BWD,                       // 얼라인 X 축 Bwd
            S1430_ALIGN_X_BWD_CHECK,                // 얼라인 X 축 Bwd Sensor Check
            

            S1999_CONVEYOR_TO_LIFT_END,	           // Conveyor To Lift End
        }



        #endregion

        #region Method

        /// <summary>
        /// Stores the equipment and fetches the conveyor axis from Board_Control.Motors using the
        /// MotorAxis.ULD_Conveyor_Empty key. The step field is not set here, so it keeps its
        /// default S0000_WAIT.
        /// </summary>
        public ULD_Conveyor_Empty(Equipment _equip)
        {
            this._equip = _equip;
            ULD_Empty_Conveyor = _equip.Board_Control.Motors[MotorAxis.ULD_Conveyor_Empty];
        }

        /// <summary>
        /// Only the step field changes here. The conveyor axis and the align solenoids are left in
        /// whatever state the last step put them in.
        /// </summary>
        public void Init_Seq()
        {
            ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S0000_WAIT;
        }

        /// <summary>
        /// Seq_Conveyor_Loading runs first and Seq_Conveyor_To_Lift second, both on the same field.
        /// A step change made by the first is therefore seen by the second within the same call.
        /// </summary>
        public void Seq_Logic()
        {
            Seq_Conveyor_Loading();
            Seq_Conveyor_To_Lift();
        }

        #endregion



        #region Conveyor Loader
        /// <summary>
        ///  Conveyor Loading Seq
        /// </summary>
        public void Seq_Conveyor_Loading()
        {
            switch (ULD_Conveyor_Empty_Seq)
            {
                default: break;

            }
        }
        #endregion

        #region Conveyor To Lift
        /// <summary>
        /// Conveyor To Lift Seq 
        /// </summary>
        public void Seq_Conveyor_To_Lift()
        {
            // Each case tests its condition and sets the next step only when that condition is
            // met. Otherwise the field is left as it is and the same case runs again on the next
            // call. Any step whose condition stays false is repeated indefinitely.
            switch (ULD_Conveyor_Empty_Seq)
            {
                #region 컨베이어 To 리프트 시작 S1000

                // No condition here, so S1100 runs on the next call.
                case En_ULD_Conveyor_Empty.S1000_CONVEYOR_TO_LIFT_START:
                    ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1100_TRAY_IN_WAIT_POSITION_CHECK; ;
                    break;

                #endregion

                #region 트레이 IN 대기 위치 확인 S1100

                case En_ULD_Conveyor_Empty.S1100_TRAY_IN_WAIT_POSITION_CHECK:
                    // Proceeds only once the empty-tray unit's Get_Is_Position_Z_Wait returns
                    // true. Until then the conveyor is not touched.
                    if (_equip.unloader.uld_tray_empty.Get_Is_Position_Z_Wait())
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1110_CONVEYOR_IN_SENSOR_CHECK;
                    break;
                #endregion

                #region 이송시스템 IN SENSOR CHECK S1110

                case En_ULD_Conveyor_Empty.S1110_CONVEYOR_IN_SENSOR_CHECK:
                    // Either conveyor sensor is enough. A tray seen only by the in sensor passes,
                    // and so does a tray seen only by the in-complete sensor.
                    if (Get_Conveyor_In_Sensor_Check() || Get_Conveyor_In_Complete_Sensor_Check())
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1120_CONVEYOR_COMPLETE_SENSOR_CHECK;
                    break;
                #endregion

                #region 이송시스템 Complete SENSOR CHECK S1120

                case En_ULD_Conveyor_Empty.S1120_CONVEYOR_COMPLETE_SENSOR_CHECK:
                    // Same test as S1110, so after S1110 has passed, this step normally passes on
                    // the next call unless both sensors went off in between.
                    if (Get_Conveyor_In_Sensor_Check() || Get_Conveyor_In_Complete_Sensor_Check())
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1130_LIFT_IN_SENSOR_CHECK;
                    break;
                #endregion

                #region 컨베이어 Lift IN SENSOR CHECK S1130

                case En_ULD_Conveyor_Empty.S1130_LIFT_IN_SENSOR_CHECK:
                    // Opposite sense to the conveyor checks: this waits until the lift in sensor
                    // is off, so the lift entrance must be clear before the conveyor moves.
                    if(!(Get_Lift_In_Sensor_Check()))
                    { ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1140_LIFT_IN_COMPLETE_SENSOR_CHECK; }
                    break;
                #endregion

                #region 컨베이어 Lift IN Complete SENSOR CHECK S1140

                case En_ULD_Conveyor_Empty.S1140_LIFT_IN_COMPLETE_SENSOR_CHECK:
                    // Likewise waits for the lift in-complete sensor to be off before the align
                    // solenoids are checked.
                    if (!(Get_Lift_In_Complete_Sensor_Check()))
                    { ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1150_ALIGN_X_BWD_SENSOR_CHECK; }
                    break;
                #endregion

                #region 얼라인 Transfer Bwd Sensor Check S1150

                case En_ULD_Conveyor_Empty.S1150_ALIGN_X_BWD_SENSOR_CHECK:
                    // Three outcomes. If both X backward sensors are on, the sequence skips
                    // straight to the Y check without driving anything. If not, and
                    // Get_Align_X_Sol_Check is true, S1160 drives the X solenoid. Otherwise the
                    // step stays here and rechecks on the next call. Example: the sol check is
                    // true and only sensor 2 is on, so the sequence goes to S1160 and then back
                    // here.
                    if (_equip.unloader.uld_tray_empty.Get_Align_X_1_Bwd_Sensor_Check() && _equip.unloader.uld_tray_empty.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1170_ALIGN_Y_FWD_SENSOR_CHECK;
                    }
                    else if (_equip.unloader.uld_tray_empty.Get_Align_X_Sol_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1160_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_empty.Get_Align_X_1_Bwd_Sensor_Check()) { }
                        if (!_equip.unloader.uld_tray_empty.Get_Align_X_2_Bwd_Sensor_Check()) { }
                    }
                    break;
                #endregion

                #region 얼라인 Transfer Bwd S1160

                case En_ULD_Conveyor_Empty.S1160_ALIGN_X_BWD:
                    // Set_Align_X_Sol(false) is paired with the X backward sensors here, in S1150
                    // and in S1430. Only a true return sends the sequence back to S1150, so S1150
                    // and S1160 alternate until both backward sensors report.
                    if (_equip.unloader.uld_tray_empty.Set_Align_X_Sol(false))
                    { ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1150_ALIGN_X_BWD_SENSOR_CHECK; }
                    break;
                #endregion

                #region 얼라인 Transfer Fwd Sensor Check S1170

                case En_ULD_Conveyor_Empty.S1170_ALIGN_Y_FWD_SENSOR_CHECK:
                    // Same three-way pattern for the Y forward sensors. When both are on, the tray
                    // is conveyed in S1200.
                    if (_equip.unloader.uld_tray_empty.Get_Align_Y_1_Fwd_Sensor_Check() && _equip.unloader.uld_tray_empty.Get_Align_Y_2_Fwd_Sensor_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1200_CONVEYOR_MOVE_IN;
                    }
                    else if (_equip.unloader.uld_tray_empty.Get_Align_Y_Sol_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1180_ALIGN_Y_FWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_empty.Get_Align_Y_1_Fwd_Sensor_Check()) { }
                        if (!_equip.unloader.uld_tray_empty.Get_Align_Y_2_Fwd_Sensor_Check()) { }
                    }
                    break;
                #endregion

                #region 얼라인 Transfer Fwd S1180

                case En_ULD_Conveyor_Empty.S1180_ALIGN_Y_FWD:
                    // For Y, false is paired with the forward sensors here and in S1400/S1410,
                    // while true is paired with the backward sensors in S1320/S1330. This is the
                    // reverse of X, where false goes with backward and true with forward.
                    if (_equip.unloader.uld_tray_empty.Set_Align_Y_Sol(false))
                    { ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1170_ALIGN_Y_FWD_SENSOR_CHECK; }
                    break;
                #endregion

                #region 컨베이어 이동_IN S1200

                case En_ULD_Conveyor_Empty.S1200_CONVEYOR_MOVE_IN:
                    // Starts the conveyor through Move_In and advances only if it returns true. If
                    // it returns false, the move is requested again on the next call.
                    if (Move_In())
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1210_LIFT_IN_SENSOR_CHECK;
                    break;
                #endregion

                #region 컨베이어 Lift IN Sensor Check S1210  

                case En_ULD_Conveyor_Empty.S1210_LIFT_IN_SENSOR_CHECK:
                    // The lift in sensor counts only while the axis reports DirectionPositive. If
                    // the direction is not positive, the step waits without requesting a new move.
                    if(ULD_Empty_Conveyor.DirectionPositive == true)
                    {
                        if (Get_Lift_In_Sensor_Check())
                            ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1220_LIFT_COMPLETE_SENSOR_CHECK;
                    }
                    break;
                #endregion

                #region 컨베이어 Lift Complete IN Sensor Check S1220

                case En_ULD_Conveyor_Empty.S1220_LIFT_COMPLETE_SENSOR_CHECK:
                    // Same direction guard as S1210. Once the lift in-complete sensor is on, the
                    // conveyor is stopped in S1230.
                    if (ULD_Empty_Conveyor.DirectionPositive == true)
                    {
                        if (Get_Lift_In_Complete_Sensor_Check())
                            ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1230_CONVEYOR_STOP;
                    }
                    break;
                #endregion

                #region 컨베이어_IN 정지 S1230

                case En_ULD_Conveyor_Empty.S1230_CONVEYOR_STOP:
                    // The align clamp in S1300 starts only after Move_Stop returns true. Until
                    // then the stop is requested again on each call.
                    if (Move_Stop())
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1300_ALIGN_X_FWD;
                    break;
                #endregion

                #region 얼라인 Transfer Fwd S1300

                case En_ULD_Conveyor_Empty.S1300_ALIGN_X_FWD:
                    // Clamps the tray: X goes forward first, and Y goes backward after the X
                    // forward sensors confirm.
                    if (_equip.unloader.uld_tray_empty.Set_Align_X_Sol(true))
                    { ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1310_ALIGN_X_FWD_SENSOR_CHECK; }
                    break;
                #endregion

                #region 얼라인 Transfer Fwd Sensor Check S1310

                case En_ULD_Conveyor_Empty.S1310_ALIGN_X_FWD_SENSOR_CHECK:
                    // The retry test is inverted compared with the backward checks. If
                    // Get_Align_X_Sol_Check returns false, the sequence goes back to S1300 to
                    // reissue Set_Align_X_Sol(true). If it returns true but a forward sensor is
                    // still off, the step just waits.
                    if (_equip.unloader.uld_tray_empty.Get_Align_X_1_Fwd_Sensor_Check() && _equip.unloader.uld_tray_empty.Get_Align_X_2_Fwd_Sensor_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1320_ALIGN_Y_BWD;
                    }
                    else if (!_equip.unloader.uld_tray_empty.Get_Align_X_Sol_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1300_ALIGN_X_FWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_empty.Get_Align_X_1_Fwd_Sensor_Check()) { }
                        if (!_equip.unloader.uld_tray_empty.Get_Align_X_2_Fwd_Sensor_Check()) { }
                    }
                    break;
                #endregion

                #region 얼라인 Transfer Bwd S1320

                case En_ULD_Conveyor_Empty.S1320_ALIGN_Y_BWD:
                    // Y side of the clamp, with true paired with the backward sensors checked in
                    // S1330.
                    if (_equip.unloader.uld_tray_empty.Set_Align_Y_Sol(true))
                    { ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1330_ALIGN_Y_BWD_SENSOR_CHECK; }
                    break;
                #endregion

                #region 얼라인 Transfer Bwd Sensor Check S1330

                case En_ULD_Conveyor_Empty.S1330_ALIGN_Y_BWD_SENSOR_CHECK:
                    // Both Y backward sensors on means the tray is clamped on both axes. A false
                    // Get_Align_Y_Sol_Check sends the sequence back to S1320 to reissue the
                    // command.
                    if (_equip.unloader.uld_tray_empty.Get_Align_Y_1_Bwd_Sensor_Check() && _equip.unloader.uld_tray_empty.Get_Align_Y_2_Bwd_Sensor_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1340_WAIT_TIME;
                    }
                    else if (!_equip.unloader.uld_tray_empty.Get_Align_Y_Sol_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1320_ALIGN_Y_BWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_empty.Get_Align_Y_1_Bwd_Sensor_Check()) { }
                        if (!_equip.unloader.uld_tray_empty.Get_Align_Y_2_Bwd_Sensor_Check()) { }
                    }
                    break;
                #endregion

                #region 대기시간 S1340

                case En_ULD_Conveyor_Empty.S1340_WAIT_TIME:
                    ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1400_ALIGN_Y_FWD;
                    break;
                #endregion

                #region 얼라인 Transfer Fwd S1400

                case En_ULD_Conveyor_Empty.S1400_ALIGN_Y_FWD:
                    // Release runs in the reverse order of the clamp. Y returns to its forward
                    // side first, then X returns backward in S1420.
                    if (_equip.unloader.uld_tray_empty.Set_Align_Y_Sol(false))
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1410_ALIGN_Y_FWD_CHECK;
                    break;
                #endregion

                #region 얼라인 Transfer Fwd Sensor Check S1410

                case En_ULD_Conveyor_Empty.S1410_ALIGN_Y_FWD_CHECK:
                    // Same check as S1170. A true Get_Align_Y_Sol_Check with the sensors still off
                    // sends the sequence back to S1400.
                    if (_equip.unloader.uld_tray_empty.Get_Align_Y_1_Fwd_Sensor_Check() && _equip.unloader.uld_tray_empty.Get_Align_Y_2_Fwd_Sensor_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1420_ALIGN_X_BWD;
                    }
                    else if (_equip.unloader.uld_tray_empty.Get_Align_Y_Sol_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1400_ALIGN_Y_FWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_empty.Get_Align_Y_1_Fwd_Sensor_Check()) { }
                        if (!_equip.unloader.uld_tray_empty.Get_Align_Y_2_Fwd_Sensor_Check()) { }
                    }
                    break;
                #endregion

                #region 얼라인 Transfer Bwd S1420

                case En_ULD_Conveyor_Empty.S1420_ALIGN_X_BWD:
                    // Final release move. X backward is the same state that S1150 expects at the
                    // start of the next cycle.
                    if (_equip.unloader.uld_tray_empty.Set_Align_X_Sol(false))
                    { ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1430_ALIGN_X_BWD_CHECK; }
                    break;
                #endregion

                #region 얼라인 Transfer Bwd Sensor Check S1430

                case En_ULD_Conveyor_Empty.S1430_ALIGN_X_BWD_CHECK:
                    // Both X backward sensors on ends the cycle. Otherwise the same retry rule as
                    // S1150 applies, going back to S1420.
                    if (_equip.unloader.uld_tray_empty.Get_Align_X_1_Bwd_Sensor_Check() && _equip.unloader.uld_tray_empty.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1999_CONVEYOR_TO_LIFT_END;
                    }
                    else if (_equip.unloader.uld_tray_empty.Get_Align_X_Sol_Check())
                    {
                        ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S1420_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!_equip.unloader.uld_tray_empty.Get_Align_X_1_Bwd_Sensor_Check()) { }
                        if (!_equip.unloader.uld_tray_empty.Get_Align_X_2_Bwd_Sensor_Check()) { }
                    }
                    break;
                #endregion

                #region 컨베이어 To 리프트 완료 S1999

                case En_ULD_Conveyor_Empty.S1999_CONVEYOR_TO_LIFT_END:
                    // Writes the recipe's ULD_Tray_Empty_Tray_Count into shared memory at
                    // ULD_Tray_Empty_Count, so the stored count is set from the recipe rather than
                    // incremented. The sequence then goes back to idle.
                    _equip.sm.Set_Value(Process_Memory_Address.ULD_Tray_Empty_Count, _equip.Cur_Tray_Info_Recipe.ULD_Tray_Empty_Tray_Count);
                    ULD_Conveyor_Empty_Seq = En_ULD_Conveyor_Empty.S0000_WAIT;
                    break;
                #endregion

                // Any step without a case here, including S0000_WAIT and the S0xxx values, leaves
                // the field unchanged.
                default: break;

            }
        }
        #endregion

        #region conveyor 컨베이어 컨트롤

        /// <summary>
        /// 컨베이어 이송 시스템 IN SENSOR 체크
        /// </summary>
        /// <returns></returns>
        public bool Get_Conveyor_In_Sensor_Check()
        {
            // Raw digital input read through the board IO manager. The four sensor getters differ
            // only in the InputData channel they read.
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_In_Sensor);

        }

        /// <summary>
        /// 컨베이어 이송 시스템 IN Complete SENSOR 체크
        /// </summary>

        /// <returns></returns>
        public bool Get_Conveyor_In_Complete_Sensor_Check()
        {
            // Used together with the in sensor in S1110 and S1120, where either one being on is
            // enough.
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_In_Complete_Sensor);

        }

        /// <summary>
        /// 컨베이어  Lift IN SENSOR 체크
        /// </summary>
        /// <returns></returns>
        public bool Get_Lift_In_Sensor_Check()
        {
            // S1130 requires this input to be off before conveying, while S1210 requires it to be
            // on during conveying.
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_Lift_In_Sensor);

        }

        /// <summary>
        /// 컨베이어  Lift IN Complete SENSOR 체크
        /// </summary>
        /// <returns></returns>
        public bool Get_Lift_In_Complete_Sensor_Check()
        {
            // As with the lift in sensor, S1140 requires this input to be off and S1220 requires
            // it to be on.
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_Lift_In_Complete_Sensor);

        }

        /// <summary>
        /// 컨베이어 이동
        /// </summary>
        /// <returns></returns>
        public bool Move_In()
        {
            // Starts the axis with Positive_Zog(20). The result decides whether S1200 advances,
            // and S1210/S1220 then check DirectionPositive on the same axis.
            return this.ULD_Empty_Conveyor.Positive_Zog(20);
        }



        /// <summary>
        /// 컨베이어 이동
        /// </summary>
        /// <returns></returns>
        public bool Move_Out()
        {
            // Negative-direction counterpart of Move_In, passing the same argument 20 to
            // Negative_Zog.
            return this.ULD_Empty_Conveyor.Negative_Zog(20);
        }


        /// <summary>
        /// 컨베이어 정지
        /// </summary>
        /// <returns></returns>
        public bool Move_Stop()
        {
            // Stops the axis with the same argument 20. S1230 advances only when this returns
            // true.
            return this.ULD_Empty_Conveyor.Move_Stop(20);
        }
        #endregion
    }
}
