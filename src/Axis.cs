/*
 * Wraps one motion axis for the NMCSDKLib calls, using the Board_Id and Device_Id inherited from
 * Slave. Each command or read method makes one library call, turns a non-OK MC_STATUS into an
 * exception and catches every exception, so callers only ever get true or false. Read methods
 * store their results in AxisStatus, Position, Velocity and the error fields. The flag properties
 * and Is_Inposition only decode those stored values, so the matching read has to run first. Jog
 * and move commands first consult the optional interlock delegates and refuse non-positive speeds.
 * They then cap the speed at teach_velocity unless the auto safety switch input is on, and derive
 * the deceleration and acceleration values from that speed.
 */
using MMCE_Test;
using static MMCE_Test.NMCSDKLib;
using System;

namespace TALVIZO
{
    /// <summary>
    /// Device_Id comes from Slave and is also cast to MotorAxis to name the axis in interlock
    /// messages.
    /// </summary>
    public class Axis : Slave
    {
        /// <summary>
        /// Holds the raw status word from the last successful Get_Axis_Status. A failed read resets
        /// it to 0, which makes every flag property below read false.
        /// </summary>
        public uint AxisStatus = 0;

        /// <summary>
        /// Kept only so Auto_Mode can reach the IO manager; it is set once in the constructor.
        /// </summary>
        private Sharp_Board_Control Board_Control;

        /// <summary>
        /// 축의 면허를 확인하는 함수 체크 후 면허가 없을 경우 true 리턴 정상일 경우 false
        /// </summary>
        /// <param name="direction"> 면허를 확인하려는 축의 방향 true : plus, false : minus</param>
        public Func<bool, bool> Check_Jog_Interlock;

        /// <summary>
        /// 축의 해제를 확인하는 함수 체크 후 면허가 없을 경우 true 리턴 정상일 경우 false
        /// </summary>
        public Func<bool> Check_Move_Interlock;

        /// <summary>
        /// 원점복귀 시 확인하는 함수 체크후 원점복귀면허가 없을 경우 true 있을경우 false
        /// 모터가 원점복귀 되었는지도 확인
        /// </summary>
        public Func<bool> Check_Home_Interlock;

        #region AxisStatus
        /// <summary>
        /// Each flag property tests one bit of AxisStatus, from bit 0 here up to bit 31 in
        /// Reserved_as_31. A non-zero mask result means the bit is set.
        /// </summary>
        public bool ErrorStop
        {
            get 
            {
                return (AxisStatus & 0x00000001) > 0;
            }
        }

        public bool Disabled
        {
            get
            {
                return (AxisStatus & 0x00000002) > 0;
            }
        }

        public bool Stopping
        {
            get
            {
                return (AxisStatus & 0x00000004) > 0;
            }
        }

        public bool StandStill
        {
            get
            {
                return (AxisStatus & 0x00000008) > 0;
            }
        }

        public bool DiscreteMotion
        {
            get
            {
                return (AxisStatus & 0x00000010) > 0;
            }
        }

        public bool ContinuousMotion
        {
            get 
            {
                return (AxisStatus & 0x00000020) > 0;
            }
        }

        public bool SynchroMotion
        {
            get 
            {
                return (AxisStatus & 0x00000040) > 0;
            }
        }

        public bool Homing
        {
            get 
            {
                return (AxisStatus & 0x00000080) > 0;
            }
        }

        public bool Reserved_as_8
        {
            get 
            {
                return (AxisStatus & 0x00000100) > 0;
            }
        }

        public bool Reserved_as_9
        {
            get 
            {
                return (AxisStatus & 0x00000200) > 0;
            }
        }

        public bool ConstantVelocity
        {
            get 
            {
                return (AxisStatus & 0x00000400) > 0;
            }
        }

        public bool Accelerating
        {
            get 
            {
                return (AxisStatus & 0x00000800) > 0;
            }
        }

        public bool Decelerating
        {
            get 
            {
                return (AxisStatus & 0x00001000) > 0;
            }
        }

        public bool DirectionPositive
        {
            get 
            {
                return (AxisStatus & 0x00002000) > 0;
            }
        }

        public bool DirectionNegative
        {
            get 
            {
                return (AxisStatus & 0x00004000) > 0;
            }
        }

        /// <summary>
        /// The negative limit switch is bit 15 and the positive one bit 16, while the event flags
        /// below have the opposite order: positive is bit 18 and negative is bit 19.
        /// </summary>
        public bool LimitSwitchNeg
        {
            get 
            {
                return (AxisStatus & 0x00008000) > 0;
            }
        }

        public bool LimitSwitchPos
        {
            get 
            {
                return (AxisStatus & 0x00010000) > 0;
            }
        }

        public bool HomeAbsSwitch
        {
            get 
            {
                return (AxisStatus & 0x00020000) > 0;
            }
        }

        public bool LimitSwitchPosEvent
        {
            get 
            {
                return (AxisStatus & 0x00040000) > 0;
            }
        }

        public bool LimitSwitchNegEvent
        {
            get 
            {
                return (AxisStatus & 0x00080000) > 0;
            }
        }

        public bool DriveFault
        {
            get 
            {
                return (AxisStatus & 0x00100000) > 0;
            }
        }

        public bool SensorStop
        {
            get 
            {
                return (AxisStatus & 0x00200000) > 0;
            }
        }

        public bool ReadyForPowerOn
        {
            get 
            {
                return (AxisStatus & 0x00400000) > 0;
            }
        }

        public bool PowerOn
        {
            get 
            {
                return (AxisStatus & 0x00800000) > 0;
            }
        }

        /// <summary>
        /// Bit 24 is only refreshed by Get_Axis_Status, so after Home returns this still shows the
        /// old value until the next status read.
        /// </summary>
        public bool IsHomed
        {
            get 
            {
                return (AxisStatus & 0x01000000) > 0;
            }
        }

        public bool AxisWarning
        {
            get 
            {
                return (AxisStatus & 0x02000000) > 0;
            }
        }

        public bool MotionComplete
        {
            get 
            {
                return (AxisStatus & 0x04000000) > 0;
            }
        }

        public bool Gearing
        {
            get 
            {
                return (AxisStatus & 0x08000000) > 0;
            }
        }

        public bool GroupMotion
        {
            get 
            {
                return (AxisStatus & 0x10000000) > 0;
            }
        }

        public bool BufferFull
        {
            get 
            {
                return (AxisStatus & 0x20000000) > 0;
            }
        }

        public bool  Reserved_as_30
        {
            get 
            {
                return (AxisStatus & 0x40000000) > 0;
            }
        }

        /// <summary>
        /// 0x80000000 is a uint literal, so the &amp; stays unsigned and the &gt; 0 test also works
        /// for the top bit.
        /// </summary>
        public bool Reserved_as_31
        {
            get 
            {
                return (AxisStatus & 0x80000000) > 0;
            }
        }

        /// <summary>
        /// ErrorID and the two info words are filled together by ErrorInfo and are zeroed together
        /// when that read fails.
        /// </summary>
        public ushort ErrorID
        {
            get;
            private set;
        }

        public ushort ErrorInfo0
        {
            get;
            private set;
        }

        public ushort ErrorInfo1
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by Get_Actual_Position after rounding to three decimals, or set to 0 after a failed
        /// read. Is_Inposition compares against this value.
        /// </summary>
        public double Position
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by Get_Actual_Velocity with the same three-decimal rounding, or set to 0 after a
        /// failed read.
        /// </summary>
        public double Velocity
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// Read live from the safety mode switch input on every access. IO_Manager.Get_Input
        /// returns false on any read failure, so a failed read counts as not auto and keeps the
        /// teach speed cap in force.
        /// </summary>
        private bool Auto_Mode { get => Board_Control.IO_manager.Get_Input(InputData.Safety_Mode_SW_Auto); }
        /// <summary>
        /// Speed ceiling used by jog and move commands when Auto_Mode is false: a request of 50
        /// becomes 30, while a request of 20 passes unchanged.
        /// </summary>
        private double teach_velocity = 30;

        public Axis(Sharp_Board_Control Board_Control, ushort Board_Id, ushort Device_Id) : base(Board_Id, Device_Id)
        {
            this.Board_Control = Board_Control;
        }

        /// <summary>
        /// Refreshes AxisStatus from the controller. On a non-OK code it returns false and leaves
        /// AxisStatus at 0 rather than at the previous word.
        /// </summary>
        public bool Get_Axis_Status()
        {
            try
            {
                uint Status = 0;

                MC_STATUS Ret_Code = NMCSDKLib.MC_ReadAxisStatus(this.Board_Id, this.Device_Id, ref Status);

                if (Ret_Code == MC_STATUS.MC_OK)
                {
                    this.AxisStatus = Status;
                    return true;
                }
                else
                {
                    this.AxisStatus = 0;
                    // The exception only carries the ids and code to the catch below, which
                    // discards it and returns false; every method here follows this pattern.
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 서보를 온상태로 만들어줌
        /// </summary>
        public bool Amp_On()
        {
            try
            {
                // Passes true to MC_Power to enable the drive. Amp_Off passes false to the same
                // call, and PowerOn shows the result only after Get_Axis_Status.
                MC_STATUS Ret_Code = NMCSDKLib.MC_Power(Board_Id, Device_Id, true);
                if (Ret_Code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 서보를 오프상태로 만들어줌
        /// </summary>
        public bool Amp_Off()
        {
            try
            {
                MC_STATUS Ret_Code = NMCSDKLib.MC_Power(Board_Id, Device_Id, false);
                if (Ret_Code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public bool MC_Error_Reset()
        {
            try
            {
                // Clears the axis error through MC_Reset. ErrorStop and ErrorID are cached values,
                // so Get_Axis_Status and ErrorInfo have to run again before they show the cleared
                // state.
                MC_STATUS Ret_Code = NMCSDKLib.MC_Reset(Board_Id, Device_Id);
                if (Ret_Code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 현재 Position Counter에 있는 -방꼠로 축을 움직임
        /// </summary>
        /// <param name="Velocity">운동 시 가해지는 Velocity (Profile에서 다시 계산함)</param>
        public bool Negative_Zog(double Velocity)
        {
            try
            {
                // A null delegate skips this check. When the delegate returns true for the
                // negative direction, the jog is refused and this method adds no message of its
                // own.
                if(Check_Jog_Interlock != null && Check_Jog_Interlock(false))
                {
                    return false;
                }

                // Zero or negative speed is refused with an interlock message that names the axis
                // through its MotorAxis value. Direction comes from the library call below, not
                // from the sign of the speed.
                if (Velocity <= 0)
                {
                    Interlock_Manager.Add_Interlock_Msg(string.Format($"{((MotorAxis)Device_Id).ToString()} can't minus jog"),
                        $"{((MotorAxis)Device_Id).ToString()}'s velocity is under 0");
                    return false;
                }
                // Outside auto mode a faster request is lowered to teach_velocity before the
                // profile values are derived, so they shrink with it.
                if (Auto_Mode == false)
                {
                    if (Velocity > teach_velocity)
                        Velocity = teach_velocity;
                }

                MC_STATUS ret_code;
                double dstop_decel;
                double ddecel;
                double dacel;

                // The profile values scale with the final speed: at velocity 20, dstop_decel and
                // ddecel are 200 and dacel is 2000.
                dstop_decel = Velocity * 10;
                ddecel = Velocity * 10;
                dacel = Velocity * 100;

                // mcNegativeDirection sets the direction. mcAborting makes this command take over
                // from any motion already running on the axis, so a later jog or stop call
                // replaces it.
                ret_code = NMCSDKLib.MC_MoveVelocity(Board_Id, Device_Id, Velocity, dstop_decel, ddecel, dacel, MC_DIRECTION.mcNegativeDirection, MC_BUFFER_MODE.mcAborting);

                if (ret_code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + ret_code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 현재 Position Counter에 있는 +방꼠로 축을 움직임
        /// </summary>
        /// <param name="Velocity">운동 시 가해지는 Velocity (Profile에서 다시 계산함)</param>
        public bool Positive_Zog(double Velocity)
        {
            try
            {
                // Same steps as Negative_Zog, except that true goes to the interlock and
                // mcPositiveDirection goes to the controller.
                if (Check_Jog_Interlock != null && Check_Jog_Interlock(true))
                {
                    return false;
                }

                if (Velocity <= 0)
                {
                    Interlock_Manager.Add_Interlock_Msg(string.Format($"{((MotorAxis)Device_Id).ToString()} can't plus jog"), 
                        $"{((MotorAxis)Device_Id).ToString()}'s velocity is under 0");
                    return false;
                }
                if (Auto_Mode == false)
                {
                    if (Velocity > teach_velocity)
                        Velocity = teach_velocity;
                }



                MC_STATUS ret_code;
                double dstop_decel;
                double ddecel;
                double dacel;

                // At velocity 30, the cap value, dstop_decel and ddecel are 300 and dacel is 3000.
                dstop_decel = Velocity * 10;
                ddecel = Velocity * 10;
                dacel = Velocity * 100;

                ret_code = NMCSDKLib.MC_MoveVelocity(Board_Id, Device_Id, Velocity, dstop_decel, ddecel, dacel, MC_DIRECTION.mcPositiveDirection, MC_BUFFER_MODE.mcAborting);

                if (ret_code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + ret_code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool Home()
        {
            try
            {
                // Only the home interlock is checked. There is no speed argument, so neither the
                // velocity check nor the teach cap applies here.
                if (Check_Home_Interlock != null && Check_Home_Interlock())
                {
                    return false;
                }

                MC_STATUS ret_code;
                // Starts homing with position argument 0 in aborting mode. A true result reports
                // only an OK return code; IsHomed changes only after a later Get_Axis_Status.
                ret_code = NMCSDKLib.MC_Home(Board_Id, Device_Id, 0, MC_BUFFER_MODE.mcAborting);

                if (ret_code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id)+ ret_code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //가속도 감속도를 가변으로 하고 싶다 하면 MC_Halt를 쓰는 게 정신건강에 이롭지만 그렇지 않다고 하면 MC_Stop을 쓰면 된다.
        public bool Move_Stop(double Velocity = 300)
        {
            try
            {
                // No interlock delegate is consulted, so a stop is never blocked by them. A zero
                // or negative speed falls back to the default 300.
                if (Velocity <= 0)
                    Velocity = 300;


                MC_STATUS ret_code;
                double dstop_decel;
                double dacel;

                // With the default 300, dstop_decel is 3000 and dacel is 30000, and they are
                // passed to MC_Halt in that order. No separate ddecel is needed here.
                dstop_decel = Velocity * 10;
                dacel = Velocity * 100;

                ret_code = NMCSDKLib.MC_Halt(Board_Id, Device_Id, dstop_decel, dacel, MC_BUFFER_MODE.mcAborting);

                // Unlike the other commands, a non-OK code returns false directly instead of going
                // through an exception.
                if (ret_code == MC_STATUS.MC_OK)
                    return true;
                else
                {
                    return false;
                }
                    
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool Move_Absolute_Pos(double Position, double Velocity)
        {
            try
            {
                // Uses Check_Move_Interlock, which Move_Relative_Pos also uses, rather than the
                // jog interlock.
                if (Check_Move_Interlock != null && Check_Move_Interlock())
                {
                    return false;
                }

                if (Velocity <= 0)
                {
                    Interlock_Manager.Add_Interlock_Msg(string.Format($"{((MotorAxis)Device_Id).ToString()} can't absolute move"),
                        $"{((MotorAxis)Device_Id).ToString()}'s velocity is under 0");
                    return false;
                }
                if (Auto_Mode == false)
                {
                    if (Velocity > teach_velocity)
                        Velocity = teach_velocity;
                }
                MC_STATUS ret_code;
                double dstop_decel;
                double ddecel;
                double dacel;

                dstop_decel = Velocity * 10;
                ddecel = Velocity * 10;
                dacel = Velocity * 100;

                // Position here is the target parameter, which hides the cached Position property
                // inside this method. mcPositiveDirection is passed as the direction argument for
                // every absolute move.
                ret_code = NMCSDKLib.MC_MoveAbsolute(Board_Id, Device_Id, Position, Velocity, dstop_decel, ddecel, dacel, MC_DIRECTION.mcPositiveDirection, MC_BUFFER_MODE.mcAborting);

                if (ret_code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + ret_code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 현재 위치로 부터 Distance 만큼 상대거리를 이동시킴
        /// </summary>
        /// <param name="Distance">이동거리</param>
        /// <param name="Velocity">운동 시 가해지는 Velocity (Profile에서 다시 계산함)</param>
        public bool Move_Relative_Pos(double Distance, double Velocity)
        {
            try
            {
                // Same guard order as Move_Absolute_Pos: interlock first, then the speed check,
                // then the teach cap.
                if (Check_Move_Interlock != null && Check_Move_Interlock())
                {
                    return false;
                }

                if (Velocity <= 0)
                {
                    Interlock_Manager.Add_Interlock_Msg(string.Format($"{((MotorAxis)Device_Id).ToString()} can't relative move"),
                        $"{((MotorAxis)Device_Id).ToString()}'s velocity is under 0");
                    return false;
                }
                if (Auto_Mode == false)
                {
                    if (Velocity > teach_velocity)
                        Velocity = teach_velocity;
                }
                double dstop_decel;
                double ddecel;
                double dacel;

                dstop_decel = Velocity * 10;
                ddecel = Velocity * 10;
                dacel = Velocity * 100;

                // Distance is measured from the current position. Unlike MC_MoveAbsolute, this
                // call takes no direction argument.
                MC_STATUS ret_code = NMCSDKLib.MC_MoveRelative(Board_Id, Device_Id, Distance, Velocity, dstop_decel, ddecel, dacel, MC_BUFFER_MODE.mcAborting);

                if (ret_code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + ret_code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool Get_Actual_Position()
        {
            try
            {
                double dPos = 0;

                // Reads the commanded position into Position. On a non-OK code Position becomes 0,
                // so check the result before trusting Position or Is_Inposition.
                MC_STATUS ret_code = NMCSDKLib.MC_ReadCommandedPosition(Board_Id, Device_Id, ref dPos);

                if (ret_code == MC_STATUS.MC_OK)
                {
                    // Rounds through text to three decimals: 12.34567 formats as "12.346" and
                    // parses back to 12.346. Both steps use the current culture, so the text
                    // round-trips.
                    Position = double.Parse(dPos.ToString("F3"));
                    return true;
                }
                else
                {
                    Position = 0;
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + ret_code);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool Get_Actual_Velocity()
        {
            try
            {
                double dVel = 0;

                MC_STATUS ret_code = NMCSDKLib.MC_ReadCommandedVelocity(Board_Id, Device_Id, ref dVel);

                if (ret_code == MC_STATUS.MC_OK)
                {
                    // Same three-decimal rounding as Get_Actual_Position, applied to the commanded
                    // velocity.
                    Velocity = double.Parse(dVel.ToString("F3"));
                    return true;
                }
                else
                {
                    Velocity = 0;
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + ret_code);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 현재 포지션을 0으로 초기화
        /// </summary>
        public bool Position_Clear()
        {
            try
            {
                // Sets the controller position to 0 with mcImmediately. The cached Position keeps
                // its old value until Get_Actual_Position runs again.
                MC_STATUS Ret_Code = NMCSDKLib.MC_SetPosition(Board_Id, Device_Id, 0, false, MC_EXECUTION_MODE.mcImmediately);

                if (Ret_Code == MC_STATUS.MC_OK)
                    return true;
                else
                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool ErrorInfo()
        {
            try
            {
                MC_STATUS Ret_Code;

                ushort pErrorID = 0;
                ushort Error0 = 0;
                ushort Error1 = 0;

                // Reads all three error words in one call and copies them only when the code is
                // OK.
                Ret_Code = NMCSDKLib.MC_ReadAxisError(Board_Id, Device_Id, ref pErrorID, ref Error0, ref Error1);

                if (Ret_Code == MC_STATUS.MC_OK)
                {
                    ErrorID = pErrorID;
                    ErrorInfo0 = Error0;
                    ErrorInfo1 = Error1;

                    return true;
                }
                else
                {
                    ErrorID = 0;
                    ErrorInfo0 = 0;
                    ErrorInfo1 = 0;

                    throw new Exception(string.Format("Board_Id : {0}, Device_Id : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// 축의 현재위치가 Inposition위치에 도달했는지
        /// </summary>
        /// <param name="position">Target Position</param>
        /// <param name="offset">Acceptable Error Range</param>
        public bool Is_Inposition(double position, double offset)
        {
            // Inclusive band around the target, using the cached Position: target 100 with offset
            // 0.5 accepts 99.5 through 100.5. A negative offset leaves the band empty, so the
            // result is false.
            if((position - offset <= Position) && (Position <= position + offset))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
