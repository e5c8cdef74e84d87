/*
 * Drives the unloader's empty-tray lift as a polled state machine. Each call to Seq_Logic moves
 * ULD_Tray_Empty_Seq on by at most one step in each sub-sequence, and every step is gated on
 * solenoid command states, feedback sensors, the Z axis and the neighbouring units reached through
 * the shared Equipment object. The four sub-sequences (tray loading, placing to the tray transfer,
 * tray up and tray unloading) share that one state field. Each handles only its own block of
 * states, so only one of them is active at a time. The helpers at the end read IO and stored
 * parameters, compute the Z up target, and issue the valve and motion commands the steps wait on.
 */
namespace TALVIZO
{
    public class ULD_Tray_Empty
    {
        /// <summary>
        /// Shared equipment context. Every IO read and write, position parameter, in-position
        /// tolerance, tray recipe, tray count and sibling unit used below is reached through it.
        /// </summary>
        private Equipment _equip;

        /// <summary>
        /// Z axis of the empty-tray lift, fixed at construction. Its MotionComplete,
        /// ContinuousMotion and Move_Absolute_Pos drive the lift-up and lift-down steps.
        /// </summary>
        public Axis ULD_Tray_Empty_Z { get; }

        public bool is_Homed => this.ULD_Tray_Empty_Z.IsHomed;

        /// <summary>
        /// Computed live on each read from the state field, the tray count and four sensor inputs,
        /// and nothing is cached. It is true only when the unit is idle in S0000_WAIT, at least one
        /// tray is counted, and the lift sensors show the stack at the level where loading and tray
        /// up end.
        /// </summary>
        public bool is_Tray_Place_Enable
        {
            get
            {
                if (this.ULD_Tray_Empty_Seq != En_ULD_Tray_Empty.S0000_WAIT)
                    return false;

                // A count of zero or below means there is no tray to hand over, so placing is
                // refused.
                if (this._equip.ULD_Tray_Empty_Count <= 0)
                    return false;

                // Both level-2 lift sensors must be on and both level-1 sensors off. For example,
                // 2_1 and 2_2 on with 1_2 also on gives false. This is the same sensor state that
                // S0320 and S2320 require before they advance.
                if (!(this.Get_Lift_Up_2_1_Sensor_Check() && this.Get_Lift_Up_2_2_Sensor_Check() && !this.Get_Lift_Up_1_1_Sensor_Check() && !this.Get_Lift_Up_1_2_Sensor_Check()))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Keeps the Equipment reference for all later IO, parameter and setting reads, and takes
        /// the Z axis once from the board's motor table. The state field is not assigned here, so
        /// it starts at the enum default, which is S0000_WAIT because it is the first member.
        /// </summary>
        public ULD_Tray_Empty(Equipment _equip)
        {
            this._equip = _equip;

            this.ULD_Tray_Empty_Z = _equip.Board_Control.Motors[MotorAxis.Unloader_Empty_Tray_Z];
        }

        /// <summary>
        /// Steps of the four sub-sequences, grouped by the thousands digit: 0xxx is loading, 1xxx
        /// is placing to the tray transfer, 2xxx is tray up and 3xxx is unloading. Members take
        /// implicit values in declaration order, so the digits in a name are labels only. Inserting
        /// or reordering members changes the integer value of every later one. Several suffixes
        /// repeat across groups, such as ALIGN_TOP_BWD_CHECK, so only the prefix tells those steps
        /// apart.
        /// </summary>
        public enum En_ULD_Tray_Empty
        {
            S0000_WAIT                                          ,

            S0100_TRAY_LOAD_START                               ,
            S0200_CONVEYOR_STATUS_CHECK                         ,
            S0210_LIFT_IN_COMPLETE_SENSOR_CHECK                 ,
            S0220_TRAY_TR_POSITION_CHECK                        ,
            S0230_LIFT_UP_SENSOR_CHECK                          ,
            S0240_CLAMP_OFF_CHECK                               ,
            S0250_CLAMP_OFF                                     ,
            S0260_STACKER_BWD_CHECK                             ,
            S0270_STACKER_BWD                                   ,
            S0280_ALIGN_TOP_BWD_CHECK                           ,
            S0290_ALIGN_TOP_BWD                                 ,
            S0300_LIFT_UP                                       ,
            S0310_LIFT_UP_CHECK                                 ,
            S0320_LIFT_UP_SENSOR_CHECK                          ,
            S0400_ALIGN_TOP_FWD                                 ,
            S0410_ALIGN_TOP_FWD_CHECK                           ,
            S0420_ALIGN_TOP_BWD                                 ,
            S0430_ALIGN_TOP_BWD_CHECK                           ,
            S0440_CLAMP_ON                                      ,
            /// <summary>
            /// Despite its number, this is the check that follows S0440_CLAMP_ON, and the loading
            /// switch uses it in that position.
            /// </summary>
            S0400_CLAMP_ON_CHECK                                ,
            S0450_STACKER_FWD                                   ,
            S0460_STACKER_FWD_CHECK                             ,
            S0999_TRAY_LOAD_END                                 ,

            S1000_PLACE_TO_TRAY_TR_START                        ,
            S1100_LIFT_UP_SENSOR_CHECK                          ,
            S1110_TRAY_TR_POSITION_CHECK                        ,
            S1120_TRAY_EMPTY_COUNT_CHECK                        ,
            S1200_ALIGN_TOP_BWD_CHECK                           ,
            S1210_ALIGN_TOP_BWD                                 ,
            S1220_STACKER_FWD_CHECK                             ,
            S1230_STACKER_FWD                                   ,
            S1240_CLAMP_OFF                                     ,
            S1250_CLAMP_OFF_CHECK                               ,
            S1300_TRAY_TR_PICK_WAIT                             ,
            S1999_PLACE_TO_TRAY_TR_END                          ,

            S2000_TRAY_UP_START                                 ,
            S2100_TRAY_COUNT_CHECK                              ,
            S2110_LIFT_UP_SENSOR_CHECK                          ,
            S2120_TRAY_TR_POSITION_CHECK                        ,
            S2200_ALIGN_TOP_BWD_CHECK                           ,
            S2210_ALIGN_TOP_BWD                                 ,
            S2220_STACKER_BWD                                   ,
            S2230_STACKER_BWD_CHECK                             ,
            S2240_CLAMP_OFF                                     ,
            S2250_CLAMP_OFF_CHECK                               ,
            S2300_LIFT_UP                                       ,
            S2310_LIFT_UP_CHECK                                 ,
            S2320_LIFT_UP_SENSOR_CHECK                          ,
            S2330_LIFT_IN_PANEL_DATA_SET                        ,
            S2400_ALIGN_TOP_FWD                                 ,
            S2410_ALIGN_TOP_FWD_CHECK                           ,
            S2420_ALIGN_TOP_BWD                                 ,
            S2430_ALIGN_TOP_BWD_CHECK                           ,
            S2440_CLAMP_ON                                      ,
            S2450_CLAMP_ON_CHECK                                ,
            S2460_STACKER_FWD                                   ,
            S2470_STACKER_FWD_CHECK                             ,
            S2999_TRAY_UP_END                                   ,

            S3000_TRAY_UNLOAD_START                             ,
            S3100_CLAMP_OFF_CHECK                               ,
            S3110_CLAMP_OFF                                     ,
            S3120_STACKER_BWD_CHECK                             ,
            S3130_STACKER_BWD                                   ,
            S3140_ALIGN_TOP_BWD_CHECK                           ,
            S3150_ALIGN_TOP_BWD                                 ,
            S3200_LIFT_IN_SENSOR_CHECK                          ,
            S3210_LIFT_COMPLETE_SENSOR_CHECK                    ,
            S3220_ALIGN_Y_BWD_CHECK                             ,
            S3230_ALIGN_Y_BWD                                   ,
            S3240_ALIGN_X_BWD_CHECK                             ,
            S3250_ALIGN_X_BWD                                   ,
            S3300_LIFT_DOWN                                     ,
            S3310_LIFT_DOWN_CHECK                               ,
            S3320_LIFT_DOWN_SENSOR_CHECK                        ,
            S3999_TRAY_UNLOAD_END                               ,
        }

        /// <summary>
        /// The single current step shared by all four sub-sequences. Nothing in this class moves
        /// out of S0000_WAIT, so a sequence starts only when this public field is set to S0100,
        /// S1000, S2000 or S3000. Loading, tray up and unloading end by returning to S0000_WAIT,
        /// while placing chains into S2000.
        /// </summary>
        public En_ULD_Tray_Empty ULD_Tray_Empty_Seq;


        /// <summary>
        /// Resets to S0000_WAIT and abandons any sequence part way through. Valve outputs and the Z
        /// axis are left in whatever state the last step commanded.
        /// </summary>
        public void Init_Seq()
        {
            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0000_WAIT;
        }

        /// <summary>
        /// Calls the four sub-sequences in a fixed order on the same state field. Each switch reads
        /// the field afresh, so a state written by an earlier method can be handled by a later one
        /// in the same pass: S1999 becomes S2000 in Seq_Tray_Tr_Place and then S2100 in Seq_Tray_Up
        /// before this method returns. No step blocks or loops; an unmet condition leaves the state
        /// unchanged, so this must be called repeatedly for anything to progress.
        /// </summary>
        public void Seq_Logic()
        {


            this.Seq_Tray_Loading();

            this.Seq_Tray_Tr_Place();            

            this.Seq_Tray_Up();

            this.Seq_Tray_Unloading();
        }

        /// <summary>
        /// Loading waits for the conveyor inlet to clear and the lift-in to complete, and checks
        /// that no lift-up sensor is on. It then opens the clamp, retracts the stacker and top
        /// align, raises Z to the computed up position and checks the level-2 sensors. Finally it
        /// taps the top align forward and back, clamps, extends the stacker and returns to WAIT. It
        /// acts only on states S0100 to S0999 and leaves any other state alone.
        /// </summary>
        public void Seq_Tray_Loading()
        {
            switch (this.ULD_Tray_Empty_Seq)
            {    
                // The start step does no work and only moves to the first check, so setting S0100
                // has its first effect on the next call.
                case En_ULD_Tray_Empty.S0100_TRAY_LOAD_START:               this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0200_CONVEYOR_STATUS_CHECK; break;

                case En_ULD_Tray_Empty.S0200_CONVEYOR_STATUS_CHECK:
                    // Both inlet sensors of the empty-tray conveyor must be off; while either is
                    // on, the step waits.
                    if (!this._equip.unloader.uld_conveyor_empty.Get_Conveyor_In_Sensor_Check() && !this._equip.unloader.uld_conveyor_empty.Get_Conveyor_In_Complete_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {
                        
                    }
                    break;

                case En_ULD_Tray_Empty.S0210_LIFT_IN_COMPLETE_SENSOR_CHECK:

                    // Waits until the conveyor unit reports its lift-in as complete.
                    if (this._equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0220_TRAY_TR_POSITION_CHECK;
                    }
                    else
                    {
                        
                    }
                    break;
                case En_ULD_Tray_Empty.S0220_TRAY_TR_POSITION_CHECK:

                    if (this._equip.unloader.uld_tray_tr.Get_Is_Position_Empty())
                    {
                        
                    }
                    this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0230_LIFT_UP_SENSOR_CHECK;
                    break;
                case En_ULD_Tray_Empty.S0230_LIFT_UP_SENSOR_CHECK:
                    // All four lift-up sensors must be off before loading continues, and any one
                    // of them on keeps the step waiting.
                    if (this.Get_Lift_Up_1_1_Sensor_Check() || this.Get_Lift_Up_1_2_Sensor_Check())
                    {
                        
                    }
                    else if (this.Get_Lift_Up_2_1_Sensor_Check() || this.Get_Lift_Up_2_2_Sensor_Check())
                    {
                        
                    }
                    else
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0240_CLAMP_OFF_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S0240_CLAMP_OFF_CHECK:
                    // Each CHECK step reads the commanded solenoid state, which is an output and
                    // not an input, together with the feedback sensors. Commanded off with both
                    // unclamp sensors on advances. Commanded off with a sensor missing waits for
                    // the cylinder. Commanded on sends the sequence to S0250, which switches the
                    // output off and returns here to confirm. For example, clamp output on leads
                    // to S0250, and then output off with sensors 1 and 2 on leads to S0260.
                    if (!this.Get_Clamp_Sol_Check() && this.Get_Unclamp_Sensor_1_Check() && this.Get_Unclamp_Sensor_2_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0260_STACKER_BWD_CHECK;
                    }
                    else if (!this.Get_Clamp_Sol_Check() && (!this.Get_Unclamp_Sensor_1_Check() || !this.Get_Unclamp_Sensor_2_Check()))
                    {
                        
                    }

                    else
                    {
                        if (this.Get_Clamp_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0250_CLAMP_OFF;
                        }
                        else
                        {
                            
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0250_CLAMP_OFF:
                    // The state changes only if the output write reports success; otherwise this
                    // step is repeated on the next call.
                    if (this.Set_Clamp_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0240_CLAMP_OFF_CHECK;
                    }
                    break;

                case En_ULD_Tray_Empty.S0260_STACKER_BWD_CHECK:
                    // Same pattern for the stacker with all four backward sensors. With the output
                    // off and any backward sensor still off, the state is unchanged, so the step
                    // waits for the slowest cylinder.
                    if (!this.Get_Stacker_Sol_Check() && this.Get_Stacker_1_Bwd_Sensor_Check() && this.Get_Stacker_2_Bwd_Sensor_Check() && this.Get_Stacker_3_Bwd_Sensor_Check() && this.Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!this.Get_Stacker_Sol_Check() && (!this.Get_Stacker_1_Bwd_Sensor_Check() && !this.Get_Stacker_2_Bwd_Sensor_Check() && !this.Get_Stacker_3_Bwd_Sensor_Check() && !this.Get_Stacker_4_Bwd_Sensor_Check()))
                    {
                        
                    }

                    else
                    {
                        if (this.Get_Stacker_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0270_STACKER_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0270_STACKER_BWD:
                    if (this.Set_Stacker_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0260_STACKER_BWD_CHECK;
                    }
                    break;

                case En_ULD_Tray_Empty.S0280_ALIGN_TOP_BWD_CHECK:
                    // The top align must be retracted the same way before Z is raised; once it is
                    // confirmed, the sequence goes straight to S0300.
                    if (!this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Bwd_Sensor_Check() && this.Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0300_LIFT_UP;
                    }
                    else if (!this.Get_Align_Top_Sol_Check() && (!this.Get_Align_Top_1_Bwd_Sensor_Check() && !this.Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        
                    }

                    else
                    {
                        if (this.Get_Align_Top_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0290_ALIGN_TOP_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0290_ALIGN_TOP_BWD:
                    if (this.Set_Align_Top_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0280_ALIGN_TOP_BWD_CHECK;
                    }
                    break;

                case En_ULD_Tray_Empty.S0300_LIFT_UP:

                    {
                        // Get_Up_Position fails only when no tray recipe is loaded, and the step
                        // then waits without moving Z.
                        double position = 0;

                        if (this.Get_Up_Position(out position))
                        {
                            // The step advances only if the axis accepts the move. A refused move
                            // is retried on the next call.
                            if (this.Move_Z_Process_Position(position))
                            {
                                this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0310_LIFT_UP_CHECK;
                            }
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0310_LIFT_UP_CHECK:

                    // When the axis reports continuous motion, the position test is skipped and
                    // the sequence moves on at once. Otherwise it needs MotionComplete and an
                    // in-position match, and with neither it keeps waiting.
                    if (this.ULD_Tray_Empty_Z.ContinuousMotion)
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (this.ULD_Tray_Empty_Z.MotionComplete)
                    {
                        double position = 0;

                        if (this.Get_Up_Position(out position))
                        {
                            // The actual position must lie within Inposition_Offset of the target
                            // from Get_Up_Position, or the step keeps waiting.
                            if (System.Math.Abs(this.Get_Current_Position_Z() - position) <= this._equip.Setting.Inposition_Offset)
                            {
                                this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0320_LIFT_UP_SENSOR_CHECK;
                            }
                            else
                            {

                            }
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0320_LIFT_UP_SENSOR_CHECK:
                    // Any level-1 sensor on holds the step before motion state or position are
                    // looked at.
                    if (this.Get_Lift_Up_1_1_Sensor_Check() || this.Get_Lift_Up_1_2_Sensor_Check())
                    {
                        
                    }
                    else if (this.ULD_Tray_Empty_Z.MotionComplete)
                    {
                        double position = 0;

                        if (this.Get_Up_Position(out position))
                        {
                            // It advances only when the axis has stopped, sits at the computed up
                            // position, and both level-2 sensors see the stack top.
                            // This matches the condition that is_Tray_Place_Enable later requires.
                            if (System.Math.Abs(this.Get_Current_Position_Z() - position) <= this._equip.Setting.Inposition_Offset && this.Get_Lift_Up_2_1_Sensor_Check() && this.Get_Lift_Up_2_2_Sensor_Check())
                            {
                                this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0400_ALIGN_TOP_FWD;
                            }
                            else if (System.Math.Abs(this.Get_Current_Position_Z() - position) <= this._equip.Setting.Inposition_Offset && (!this.Get_Lift_Up_2_1_Sensor_Check() || !this.Get_Lift_Up_2_2_Sensor_Check()))
                            {
                                
                            }

                            else
                            {

                            }
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0400_ALIGN_TOP_FWD:
                    // The top align goes forward and then back as a pair (S0400 to S0430) before
                    // clamping. If the output reads off in S0410, the sequence returns to S0400 to
                    // write it again.
                    if (this.Set_Align_Top_Sol(true))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0410_ALIGN_TOP_FWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S0410_ALIGN_TOP_FWD_CHECK:
                    if (this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Fwd_Sensor_Check() && this.Get_Align_Top_2_Fwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0420_ALIGN_TOP_BWD;
                    }
                    else if (this.Get_Align_Top_Sol_Check() && (!this.Get_Align_Top_1_Fwd_Sensor_Check() || !this.Get_Align_Top_2_Fwd_Sensor_Check()))
                    {
                        
                    }

                    else
                    {
                        if (!this.Get_Align_Top_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0400_ALIGN_TOP_FWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0420_ALIGN_TOP_BWD:
                    if (this.Set_Align_Top_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0430_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S0430_ALIGN_TOP_BWD_CHECK:
                    if (!this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Bwd_Sensor_Check() && this.Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0440_CLAMP_ON;
                    }
                    else if (!this.Get_Align_Top_Sol_Check() && (!this.Get_Align_Top_1_Bwd_Sensor_Check() || !this.Get_Align_Top_2_Bwd_Sensor_Check()))
                    {
                        
                    }

                    else
                    {
                        if (this.Get_Align_Top_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0420_ALIGN_TOP_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0440_CLAMP_ON:
                    // Clamp on and then check, mirroring the clamp-off pair.
                    if (this.Set_Clamp_Sol(true))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0400_CLAMP_ON_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S0400_CLAMP_ON_CHECK:
                    // Output on with both clamp sensors on advances to the stacker; output on with
                    // a sensor missing waits; output off goes back to S0440.
                    if (this.Get_Clamp_Sol_Check() && this.Get_Clamp_Sensor_1_Check() && this.Get_Clamp_Sensor_2_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0450_STACKER_FWD;
                    }
                    else if (this.Get_Clamp_Sol_Check() && (!this.Get_Clamp_Sensor_1_Check() || !this.Get_Clamp_Sensor_2_Check()))
                    {
                        
                    }

                    else
                    {
                        if (!this.Get_Clamp_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0440_CLAMP_ON;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S0450_STACKER_FWD:
                    // Stacker forward is confirmed only by all four forward sensors with the
                    // output on, and that completes loading.
                    if (this.Set_Stacker_Sol(true))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0460_STACKER_FWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S0460_STACKER_FWD_CHECK:
                    // Output on with any forward sensor off waits; output off goes back to S0450
                    // to write it again.
                    if (this.Get_Stacker_Sol_Check() && this.Get_Stacker_1_Fwd_Sensor_Check() && this.Get_Stacker_2_Fwd_Sensor_Check() && this.Get_Stacker_3_Fwd_Sensor_Check() && this.Get_Stacker_4_Fwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0999_TRAY_LOAD_END;
                    }
                    else if (this.Get_Stacker_Sol_Check() && (!this.Get_Stacker_1_Fwd_Sensor_Check() || !this.Get_Stacker_2_Fwd_Sensor_Check() || !this.Get_Stacker_3_Fwd_Sensor_Check() || !this.Get_Stacker_4_Fwd_Sensor_Check()))
                    {
                        
                    }

                    else
                    {
                        if (!this.Get_Stacker_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0450_STACKER_FWD;
                        }
                    }
                    break;
                // The end step only returns to WAIT and leaves ULD_Tray_Empty_Count unchanged.
                case En_ULD_Tray_Empty.S0999_TRAY_LOAD_END:                 this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0000_WAIT; break;
            }
        }

        /// <summary>
        /// Placing to the tray transfer needs the stack at level 2, an empty transfer position and
        /// a positive count. It then retracts the top align, makes sure the stacker is forward,
        /// opens the clamp, and waits for the tray transfer's own sequence to return to WAIT. It
        /// chains straight into tray up instead of returning to WAIT, and acts only on S1000 to
        /// S1999.
        /// </summary>
        public void Seq_Tray_Tr_Place()
        {
            switch (this.ULD_Tray_Empty_Seq)
            {
                case En_ULD_Tray_Empty.S1000_PLACE_TO_TRAY_TR_START:        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1100_LIFT_UP_SENSOR_CHECK; break;

                case En_ULD_Tray_Empty.S1100_LIFT_UP_SENSOR_CHECK:
                    // Any level-1 sensor on waits. Otherwise both level-2 sensors must be on, and
                    // only one of them on also waits.
                    if (this.Get_Lift_Up_1_1_Sensor_Check() || this.Get_Lift_Up_1_2_Sensor_Check())
                    {
                        
                    }
                    else if (this.Get_Lift_Up_2_1_Sensor_Check() && this.Get_Lift_Up_2_2_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1110_TRAY_TR_POSITION_CHECK;
                    }
                    else
                    {
                        
                    }
                    break;
                case En_ULD_Tray_Empty.S1110_TRAY_TR_POSITION_CHECK:
                    // Asks the tray transfer on each call and waits until its position reports
                    // empty.
                    if (this._equip.unloader.uld_tray_tr.Get_Is_Position_Empty())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1120_TRAY_EMPTY_COUNT_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S1120_TRAY_EMPTY_COUNT_CHECK:
                    // The count must be above zero, the same bound as is_Tray_Place_Enable; zero
                    // or negative waits.
                    if (this._equip.ULD_Tray_Empty_Count > 0)
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1200_ALIGN_TOP_BWD_CHECK;
                    }
                    else
                    {
                       
                    }
                    break;
                case En_ULD_Tray_Empty.S1200_ALIGN_TOP_BWD_CHECK:
                    // Three-way check with no separate sensor branch. Output off with both
                    // backward sensors on advances; output on goes to S1210; output off with a
                    // sensor missing waits. The next step checks the stacker forward, not backward
                    // as in loading.
                    if (!this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Bwd_Sensor_Check() && this.Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1220_STACKER_FWD_CHECK;
                    }
                    else if (this.Get_Align_Top_Sol_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1210_ALIGN_TOP_BWD;
                    }
                    else
                    {
                    }
                    break;
                case En_ULD_Tray_Empty.S1210_ALIGN_TOP_BWD:
                    if (this.Set_Align_Top_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1200_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S1220_STACKER_FWD_CHECK:
                    // The stacker must be forward here, with the output on and all four forward
                    // sensors on. Output off goes to S1230 to write it, and output on with a
                    // sensor missing waits.
                    if (this.Get_Stacker_Sol_Check() && this.Get_Stacker_1_Fwd_Sensor_Check() && this.Get_Stacker_2_Fwd_Sensor_Check() && this.Get_Stacker_3_Fwd_Sensor_Check() && this.Get_Stacker_4_Fwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1240_CLAMP_OFF;
                    }
                    else if (!this.Get_Stacker_Sol_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1230_STACKER_FWD;
                    }
                    else
                    {
                        
                    }
                    break;
                case En_ULD_Tray_Empty.S1230_STACKER_FWD:
                    if (this.Set_Stacker_Sol(true))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1220_STACKER_FWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S1240_CLAMP_OFF:
                    // The clamp is opened only after the top align is back and the stacker is
                    // confirmed forward.
                    if (this.Set_Clamp_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1250_CLAMP_OFF_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S1250_CLAMP_OFF_CHECK:
                    // Output off with both unclamp sensors on moves to the transfer wait; output
                    // on goes back to S1240; output off with a sensor missing waits.
                    if (!this.Get_Clamp_Sol_Check() && this.Get_Unclamp_Sensor_1_Check() && this.Get_Unclamp_Sensor_2_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1300_TRAY_TR_PICK_WAIT;
                    }
                    else if (this.Get_Clamp_Sol_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1240_CLAMP_OFF;
                    }
                    else
                    {
                        
                    }
                    break;
                case En_ULD_Tray_Empty.S1300_TRAY_TR_PICK_WAIT:
                    // Waits for the tray transfer's state field to read S0000_WAIT. If the
                    // transfer is already in WAIT when this step is reached, it passes on the
                    // first call.
                    if (this._equip.unloader.uld_tray_tr.ULD_Tray_Tr_Seq == ULD_Tray_Tr.En_ULD_Tray_Tr.S0000_WAIT)
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S1999_PLACE_TO_TRAY_TR_END;
                    }
                    break;
                // Placing ends by moving to S2000, which Seq_Tray_Up, called later in the same
                // Seq_Logic pass, turns into S2100 at once.
                case En_ULD_Tray_Empty.S1999_PLACE_TO_TRAY_TR_END:          this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2000_TRAY_UP_START; break;
            }
        }

        /// <summary>
        /// Tray up needs a recipe, a non-negative count and all lift-up sensors clear. It retracts
        /// the top align and stacker, opens the clamp, raises Z to the up position for the current
        /// count and confirms the level-2 sensors. It then taps the top align, clamps, extends the
        /// stacker and returns to WAIT, acting only on S2000 to S2999. It uses the same target
        /// formula as loading, so a count that has changed since loading gives a different target.
        /// </summary>
        public void Seq_Tray_Up()
        {
            switch (this.ULD_Tray_Empty_Seq)
            {
                // Like every START step, this only moves on to the first check.
                case En_ULD_Tray_Empty.S2000_TRAY_UP_START:                 this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2100_TRAY_COUNT_CHECK; break;

                case En_ULD_Tray_Empty.S2100_TRAY_COUNT_CHECK:
                    // Needs a recipe and a count of zero or more. Unlike placing, a count of zero
                    // is accepted here and gives an up position equal to the process position.
                    if (this._equip.Cur_Tray_Info_Recipe == null || this._equip.ULD_Tray_Empty_Count < 0) { }
                    else
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2110_LIFT_UP_SENSOR_CHECK;
                    }
                    break;

                case En_ULD_Tray_Empty.S2110_LIFT_UP_SENSOR_CHECK:
                    // All four lift-up sensors must be off, as in S0230.
                    if (this.Get_Lift_Up_1_1_Sensor_Check() || this.Get_Lift_Up_1_2_Sensor_Check()) { }
                    else if (this.Get_Lift_Up_2_1_Sensor_Check() || this.Get_Lift_Up_2_2_Sensor_Check()) { }
                    else
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2120_TRAY_TR_POSITION_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2120_TRAY_TR_POSITION_CHECK:
                    if (this._equip.unloader.uld_tray_tr.Get_Is_Position_Empty()) { }
                    this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2200_ALIGN_TOP_BWD_CHECK;
                    break;
                case En_ULD_Tray_Empty.S2200_ALIGN_TOP_BWD_CHECK:
                    // Output off with both backward sensors on moves on to retract the stacker.
                    // Unlike S0260, the stacker step S2220 writes the output first and checks it
                    // afterwards.
                    if (!this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Bwd_Sensor_Check() && this.Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2220_STACKER_BWD;
                    }
                    else if (!this.Get_Align_Top_Sol_Check() && (!this.Get_Align_Top_1_Bwd_Sensor_Check() && !this.Get_Align_Top_2_Bwd_Sensor_Check())) { }
                    else
                    {
                        if (this.Get_Align_Top_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2210_ALIGN_TOP_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S2210_ALIGN_TOP_BWD:
                    if (this.Set_Align_Top_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2200_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2220_STACKER_BWD:
                    if (this.Set_Stacker_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2230_STACKER_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2230_STACKER_BWD_CHECK:
                    // A stacker output reading on here sends the sequence back to S2220 to write
                    // it again.
                    if (!this.Get_Stacker_Sol_Check() && this.Get_Stacker_1_Bwd_Sensor_Check() && this.Get_Stacker_2_Bwd_Sensor_Check() && this.Get_Stacker_3_Bwd_Sensor_Check() && this.Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2240_CLAMP_OFF;
                    }
                    else if (!this.Get_Stacker_Sol_Check() && (!this.Get_Stacker_1_Bwd_Sensor_Check() && !this.Get_Stacker_2_Bwd_Sensor_Check() && !this.Get_Stacker_3_Bwd_Sensor_Check() && !this.Get_Stacker_4_Bwd_Sensor_Check())) { }
                    else
                    {
                        if (this.Get_Stacker_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2220_STACKER_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S2240_CLAMP_OFF:
                    if (this.Set_Clamp_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2250_CLAMP_OFF_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2250_CLAMP_OFF_CHECK:
                    if (!this.Get_Clamp_Sol_Check() && this.Get_Unclamp_Sensor_1_Check() && this.Get_Unclamp_Sensor_2_Check())
                    {
                        // An open clamp is the last condition before Z is raised.
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2300_LIFT_UP;
                    }
                    else if (!this.Get_Clamp_Sol_Check() && (!this.Get_Unclamp_Sensor_1_Check() || !this.Get_Unclamp_Sensor_2_Check())) { }
                    else
                    {
                        if (this.Get_Clamp_Sol_Check()) { this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2240_CLAMP_OFF; }
                        else { }
                    }
                    break;
                case En_ULD_Tray_Empty.S2300_LIFT_UP:

                    {
                        double position = 0;

                        // The target is recomputed from the current count, so Z goes to the
                        // process position minus pitch times the count at this moment.
                        if (this.Get_Up_Position(out position))
                        {
                            if (this.Move_Z_Process_Position(position))
                            {
                                this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2310_LIFT_UP_CHECK;
                            }
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S2310_LIFT_UP_CHECK:

                    // This is the same completion logic as S0310: continuous motion skips the
                    // position test.
                    if (this.ULD_Tray_Empty_Z.ContinuousMotion)
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2320_LIFT_UP_SENSOR_CHECK;
                    }
                    else if (this.ULD_Tray_Empty_Z.MotionComplete)
                    {
                        double position = 0;

                        if (this.Get_Up_Position(out position))
                        {
                            if (System.Math.Abs(this.Get_Current_Position_Z() - position) <= this._equip.Setting.Inposition_Offset)
                            {
                                this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2320_LIFT_UP_SENSOR_CHECK;
                            }
                            else
                            {

                            }
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S2320_LIFT_UP_SENSOR_CHECK:
                    if (this.Get_Lift_Up_1_1_Sensor_Check() || this.Get_Lift_Up_1_2_Sensor_Check())
                    {

                    }
                    else if (this.ULD_Tray_Empty_Z.MotionComplete)
                    {
                        double position = 0;

                        if (this.Get_Up_Position(out position))
                        {
                            // The same rule as S0320: stopped, on target, and both level-2 sensors
                            // on.
                            if (System.Math.Abs(this.Get_Current_Position_Z() - position) <= this._equip.Setting.Inposition_Offset && this.Get_Lift_Up_2_1_Sensor_Check() && this.Get_Lift_Up_2_2_Sensor_Check())
                            {
                                this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2330_LIFT_IN_PANEL_DATA_SET;
                            }
                            else if (System.Math.Abs(this.Get_Current_Position_Z() - position) <= this._equip.Setting.Inposition_Offset && (!this.Get_Lift_Up_2_1_Sensor_Check() || !this.Get_Lift_Up_2_2_Sensor_Check()))
                            {

                            }

                            else
                            {

                            }
                        }
                    }
                    break;

                // Passes through with no action and moves to top align forward on the next call.
                case En_ULD_Tray_Empty.S2330_LIFT_IN_PANEL_DATA_SET:        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2400_ALIGN_TOP_FWD; break;

                case En_ULD_Tray_Empty.S2400_ALIGN_TOP_FWD:
                    if (this.Set_Align_Top_Sol(true))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2410_ALIGN_TOP_FWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2410_ALIGN_TOP_FWD_CHECK:
                    // Output on with both forward sensors on completes the forward half of the
                    // tap; output off goes back to S2400.
                    if (this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Fwd_Sensor_Check() && this.Get_Align_Top_2_Fwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2420_ALIGN_TOP_BWD;
                    }
                    else if (this.Get_Align_Top_Sol_Check() && (!this.Get_Align_Top_1_Fwd_Sensor_Check() || !this.Get_Align_Top_2_Fwd_Sensor_Check())) { }
                    else
                    {
                        if (!this.Get_Align_Top_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2400_ALIGN_TOP_FWD;
                        }
                    }
                    break;

                case En_ULD_Tray_Empty.S2420_ALIGN_TOP_BWD:
                    if (this.Set_Align_Top_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2430_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2430_ALIGN_TOP_BWD_CHECK:
                    // The tap ends only when the output is off and both backward sensors are on,
                    // and only then does the clamp close.
                    if (!this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Bwd_Sensor_Check() && this.Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2440_CLAMP_ON;
                    }
                    else if (!this.Get_Align_Top_Sol_Check() && (!this.Get_Align_Top_1_Bwd_Sensor_Check() || !this.Get_Align_Top_2_Bwd_Sensor_Check())) { }
                    else
                    {
                        if (this.Get_Align_Top_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2420_ALIGN_TOP_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S2440_CLAMP_ON:
                    // Clamp on and check, then stacker forward and check, follow the same retry
                    // rules as S0440 to S0460.
                    if (this.Set_Clamp_Sol(true))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2450_CLAMP_ON_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2450_CLAMP_ON_CHECK:
                    if (this.Get_Clamp_Sol_Check() && this.Get_Clamp_Sensor_1_Check() && this.Get_Clamp_Sensor_2_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2460_STACKER_FWD;
                    }
                    else if (this.Get_Clamp_Sol_Check() && (!this.Get_Clamp_Sensor_1_Check() || !this.Get_Clamp_Sensor_2_Check())) { }
                    else
                    {
                        if (!this.Get_Clamp_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2440_CLAMP_ON;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S2460_STACKER_FWD:
                    if (this.Set_Stacker_Sol(true))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2470_STACKER_FWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S2470_STACKER_FWD_CHECK:
                    if (this.Get_Stacker_Sol_Check() && this.Get_Stacker_1_Fwd_Sensor_Check() && this.Get_Stacker_2_Fwd_Sensor_Check() && this.Get_Stacker_3_Fwd_Sensor_Check() && this.Get_Stacker_4_Fwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2999_TRAY_UP_END;
                    }
                    else if (this.Get_Stacker_Sol_Check() && (!this.Get_Stacker_1_Fwd_Sensor_Check() || !this.Get_Stacker_2_Fwd_Sensor_Check() || !this.Get_Stacker_3_Fwd_Sensor_Check() || !this.Get_Stacker_4_Fwd_Sensor_Check())) { }
                    else
                    {
                        if (!this.Get_Stacker_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S2460_STACKER_FWD;
                        }
                    }
                    break;
                // Tray up ends in WAIT, where is_Tray_Place_Enable can become true again if the
                // count is above zero and the sensors agree.
                case En_ULD_Tray_Empty.S2999_TRAY_UP_END: this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0000_WAIT; break;
            }
        }

        /// <summary>
        /// Unloading opens the clamp, retracts the stacker and top align, and waits for the
        /// conveyor's lift-in and lift-in complete sensors to clear. It then retracts the Y and X
        /// aligns, moves Z to the stored wait position, and confirms it is there with both lift-in
        /// sensors still clear. It acts only on S3000 to S3999.
        /// </summary>
        public void Seq_Tray_Unloading()
        {
            switch (this.ULD_Tray_Empty_Seq)
            {
                case En_ULD_Tray_Empty.S3000_TRAY_UNLOAD_START: this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3100_CLAMP_OFF_CHECK; break;

                case En_ULD_Tray_Empty.S3100_CLAMP_OFF_CHECK:
                    // Same clamp-off pattern as S0240, looping through S3110 while the output
                    // reads on.
                    if (!this.Get_Clamp_Sol_Check() && this.Get_Unclamp_Sensor_1_Check() && this.Get_Unclamp_Sensor_2_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3120_STACKER_BWD_CHECK;
                    }
                    else if (!this.Get_Clamp_Sol_Check() && (!this.Get_Unclamp_Sensor_1_Check() || !this.Get_Unclamp_Sensor_2_Check())) { }
                    else
                    {
                        if (this.Get_Clamp_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3110_CLAMP_OFF;
                        }
                        else { }
                    }
                    break;
                case En_ULD_Tray_Empty.S3110_CLAMP_OFF:
                    if (this.Set_Clamp_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3100_CLAMP_OFF_CHECK;
                    }
                    break;

                case En_ULD_Tray_Empty.S3120_STACKER_BWD_CHECK:
                    if (!this.Get_Stacker_Sol_Check() && this.Get_Stacker_1_Bwd_Sensor_Check() && this.Get_Stacker_2_Bwd_Sensor_Check() && this.Get_Stacker_3_Bwd_Sensor_Check() && this.Get_Stacker_4_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3140_ALIGN_TOP_BWD_CHECK;
                    }
                    else if (!this.Get_Stacker_Sol_Check() && (!this.Get_Stacker_1_Bwd_Sensor_Check() && !this.Get_Stacker_2_Bwd_Sensor_Check() && !this.Get_Stacker_3_Bwd_Sensor_Check() && !this.Get_Stacker_4_Bwd_Sensor_Check())) { }
                    else
                    {
                        if (this.Get_Stacker_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3130_STACKER_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S3130_STACKER_BWD:
                    if (this.Set_Stacker_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3120_STACKER_BWD_CHECK;
                    }
                    break;

                case En_ULD_Tray_Empty.S3140_ALIGN_TOP_BWD_CHECK:
                    if (!this.Get_Align_Top_Sol_Check() && this.Get_Align_Top_1_Bwd_Sensor_Check() && this.Get_Align_Top_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3200_LIFT_IN_SENSOR_CHECK;
                    }
                    else if (!this.Get_Align_Top_Sol_Check() && (!this.Get_Align_Top_1_Bwd_Sensor_Check() && !this.Get_Align_Top_2_Bwd_Sensor_Check())) { }
                    else
                    {
                        if (this.Get_Align_Top_Sol_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3150_ALIGN_TOP_BWD;
                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S3150_ALIGN_TOP_BWD:
                    if (this.Set_Align_Top_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3140_ALIGN_TOP_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S3200_LIFT_IN_SENSOR_CHECK:
                    // Reads the lift-in sensor through the conveyor unit, and the step waits while
                    // it is on.
                    if (!this._equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3210_LIFT_COMPLETE_SENSOR_CHECK;
                    }
                    else
                    {
                        
                    }
                    break;
                case En_ULD_Tray_Empty.S3210_LIFT_COMPLETE_SENSOR_CHECK:
                    // The lift-in complete sensor must then be off as well.
                    if (!this._equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3220_ALIGN_Y_BWD_CHECK;
                    }
                    else
                    {
                        
                    }
                    break;
                case En_ULD_Tray_Empty.S3220_ALIGN_Y_BWD_CHECK:
                    // Output off with both Y backward sensors on advances; output on goes to S3230
                    // to clear it; output off with a sensor missing leaves the state unchanged.
                    if (!this.Get_Align_Y_Sol_Check() && this.Get_Align_Y_1_Bwd_Sensor_Check() && this.Get_Align_Y_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3240_ALIGN_X_BWD_CHECK;
                    }
                    else if (this.Get_Align_Y_Sol_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3230_ALIGN_Y_BWD;
                    }
                    else
                    {
                        if (!this.Get_Align_Y_1_Bwd_Sensor_Check()) { }
                        if (!this.Get_Align_Y_2_Bwd_Sensor_Check()) { }
                    }
                    break;
                case En_ULD_Tray_Empty.S3230_ALIGN_Y_BWD:
                    if (this.Set_Align_Y_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3220_ALIGN_Y_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S3240_ALIGN_X_BWD_CHECK:
                    // The X align follows the same rule, so both aligns are back before Z moves
                    // down.
                    if (!this.Get_Align_X_Sol_Check() && this.Get_Align_X_1_Bwd_Sensor_Check() && this.Get_Align_X_2_Bwd_Sensor_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3300_LIFT_DOWN;
                    }
                    else if (this.Get_Align_X_Sol_Check())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3250_ALIGN_X_BWD;
                    }
                    else
                    {
                        if (!this.Get_Align_X_1_Bwd_Sensor_Check()) { }
                        if (!this.Get_Align_X_2_Bwd_Sensor_Check()) { }
                    }
                    break;
                case En_ULD_Tray_Empty.S3250_ALIGN_X_BWD:
                    if (this.Set_Align_X_Sol(false))
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3240_ALIGN_X_BWD_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S3300_LIFT_DOWN:
                    // Target and speed both come from stored parameters, and a refused move
                    // repeats this step.
                    if (this.Move_Z_Wait_Position())
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3310_LIFT_DOWN_CHECK;
                    }
                    break;
                case En_ULD_Tray_Empty.S3310_LIFT_DOWN_CHECK:
                    // Continuous motion again skips the position test.
                    if (this.ULD_Tray_Empty_Z.ContinuousMotion)
                    {
                        this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3320_LIFT_DOWN_SENSOR_CHECK;
                    }
                    else if (this.ULD_Tray_Empty_Z.MotionComplete)
                    {
                        // Completion requires the actual position to equal the stored wait
                        // position at three decimals.
                        if (this.Get_Is_Position_Z_Wait())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3320_LIFT_DOWN_SENSOR_CHECK;
                        }
                        else
                        {

                        }
                    }
                    break;
                case En_ULD_Tray_Empty.S3320_LIFT_DOWN_SENSOR_CHECK:
                    if (this.ULD_Tray_Empty_Z.MotionComplete)
                    {
                        // Advances only when Z has stopped within Inposition_Offset of the wait
                        // position and both conveyor lift-in sensors are off; any other
                        // combination waits.
                        if (this.Get_Is_Position_Z_Wait() &&
                            !this._equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check() &&
                            !this._equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())
                        {
                            this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S3999_TRAY_UNLOAD_END;
                        }
                        else if (this.Get_Is_Position_Z_Wait() &&
                            (this._equip.unloader.uld_conveyor_empty.Get_Lift_In_Sensor_Check() ||
                            this._equip.unloader.uld_conveyor_empty.Get_Lift_In_Complete_Sensor_Check())) { }

                        else
                        {

                        }
                    }

                    break;
                // Unloading ends in WAIT.
                case En_ULD_Tray_Empty.S3999_TRAY_UNLOAD_END: this.ULD_Tray_Empty_Seq = En_ULD_Tray_Empty.S0000_WAIT; break;
            }
        }

        /// <summary>
        /// Computes the lift-up target for the current tray count. It returns false with position 0
        /// only when no tray recipe is set, and true otherwise. The target moves one pitch further
        /// from the process position for each counted tray.
        /// </summary>
        public bool Get_Up_Position(out double position)
        {
            position = 0;

            if (this._equip.Cur_Tray_Info_Recipe == null) return false;

            // Example: process position 500, pitch 5.5 and count 8 give 500 − 44 = 456, and count
            // 0 gives 500.
            position = ((this.Get_Z_Process_Position() - (this._equip.Cur_Tray_Info_Recipe.ULD_Tray_Empty_Tray_Pitch * this._equip.ULD_Tray_Empty_Count)));

            // The value is rounded to three decimals through a string. Example: 455.00000001
            // becomes 455.000. The callers compare this rounded value with the actual position
            // within Inposition_Offset. The format and parse use the current culture, which must read its own
            // output back.
            position = double.Parse(position.ToString("F3"));

            return true;
        }

        #region INPUT 
        /// <summary>
        /// Each getter asks the board's IO manager again on every call and caches nothing.
        /// </summary>
        public bool Get_Conveyor_In_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_In_Sensor);
        }
        public bool Get_Conveyor_In_Complete_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_In_Complete_Sensor);
        }
        public bool Get_Conveyor_Lift_In_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_Lift_In_Sensor);
        }
        public bool Get_Conveyor_Lift_In_Complete_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Conveyor_Lift_In_Complete_Sensor);
        }

        /// <summary>
        /// The Sol_Check getters read an output, the valve command last written, not a sensor. The
        /// sequences pair them with the forward, backward or clamp sensors to tell a command not
        /// yet written from a cylinder still moving.
        /// </summary>
        public bool Get_Align_X_Sol_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Empty_In_Align_X_Sol_Valve);
        }
        public bool Get_Align_X_1_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_X_1_Fwd_Sensor);
        }
        public bool Get_Align_X_2_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_X_2_Fwd_Sensor);
        }
        public bool Get_Align_X_1_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_X_1_Bwd_Sensor);
        }
        public bool Get_Align_X_2_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_X_2_Bwd_Sensor);
        }
        public bool Get_Align_Y_Sol_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Empty_In_Align_Y_Sol_Valve);
        }
        public bool Get_Align_Y_1_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Y_1_Fwd_Sensor);
        }
        public bool Get_Align_Y_2_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Y_2_Fwd_Sensor);
        }
        public bool Get_Align_Y_1_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Y_1_Bwd_Sensor);
        }
        public bool Get_Align_Y_2_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Y_2_Bwd_Sensor);
        }
        public bool Get_Align_Top_Sol_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Empty_In_Align_Top_Sol_Valve);
        }
        public bool Get_Align_Top_1_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Top_1_Fwd_Sensor);
        }
        public bool Get_Align_Top_2_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Top_2_Fwd_Sensor);
        }
        public bool Get_Align_Top_1_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Top_1_Bwd_Sensor);
        }
        public bool Get_Align_Top_2_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Align_Top_2_Bwd_Sensor);
        }
        public bool Get_Stacker_Sol_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Empty_In_Stacker_Sol_Valve);
        }
        public bool Get_Stacker_1_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_1_Fwd_Sensor);
        }
        public bool Get_Stacker_2_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_2_Fwd_Sensor);
        }
        public bool Get_Stacker_3_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_3_Fwd_Sensor);
        }
        public bool Get_Stacker_4_Fwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_4_Fwd_Sensor);
        }
        public bool Get_Stacker_1_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_1_Bwd_Sensor);
        }
        public bool Get_Stacker_2_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_2_Bwd_Sensor);
        }
        public bool Get_Stacker_3_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_3_Bwd_Sensor);
        }
        public bool Get_Stacker_4_Bwd_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Stacker_4_Bwd_Sensor);
        }
        public bool Get_Clamp_Sol_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Output(OutputData.ULD_Empty_In_Clamp_Sol_Valve);
        }
        public bool Get_Clamp_Sensor_1_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Clamp_1_Clamp_Sensor);
        }
        public bool Get_Clamp_Sensor_2_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Clamp_2_Clamp_Sensor);
        }
        public bool Get_Unclamp_Sensor_1_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Clamp_1_Unclamp_Sensor);
        }
        public bool Get_Unclamp_Sensor_2_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Clamp_2_Unclamp_Sensor);
        }
        /// <summary>
        /// The lift-up sensors come in two levels of two. The sequences require level 1 off and, at
        /// the up position, both level 2 on.
        /// </summary>
        public bool Get_Lift_Up_1_1_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Lift_Up_1_1_Sensor);
        }
        public bool Get_Lift_Up_1_2_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Lift_Up_1_2_Sensor);
        }
        public bool Get_Lift_Up_2_1_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Lift_Up_2_1_Sensor);
        }
        public bool Get_Lift_Up_2_2_Sensor_Check()
        {
            return this._equip.Board_Control.IO_manager.Get_Input(InputData.ULD_Empty_In_Lift_Up_2_2_Sensor);
        }
        #endregion

        #region OUTPUT 
        /// <summary>
        /// Each setter writes one valve output and returns the IO manager's result. The sequences
        /// advance only on true, so a false return repeats the step.
        /// </summary>
        public bool Set_Align_X_Sol(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Align_X_Sol_Valve, onoff);
        }
        public bool Set_Align_Y_Sol(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Align_Y_Sol_Valve, onoff);
        }
        public bool Set_Align_Top_Sol(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Align_Top_Sol_Valve, onoff);
        }
        public bool Set_Stacker_Sol(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Stacker_Sol_Valve, onoff);
        }
        public bool Set_Clamp_Sol(bool onoff)
        {
            return this._equip.Board_Control.IO_manager.Set_Output(OutputData.ULD_Empty_In_Clamp_Sol_Valve, onoff);
        }
        #endregion

        #region MOTION
        /// <summary>
        /// Reads the actual Z position from the sm store and parses its text form. If that text
        /// does not parse as a double, double.Parse throws and the exception leaves the calling
        /// step.
        /// </summary>
        public double Get_Current_Position_Z()
        {
            object o;

            this._equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Actual_Position, out o);

            double position = double.Parse(o.ToString());

            return position;
        }
        /// <summary>
        /// This compares the actual position with the stored wait parameter within Inposition_Offset.
        /// A larger offset makes it return false, and the unload steps then keep waiting.
        /// </summary>
        public bool Get_Is_Position_Z_Wait()
        {
            // Reads the actual position and the stored wait position and returns true when they
            // differ by at most Inposition_Offset. Example: actual 120.03, wait 120.00 and offset
            // 0.05 give a difference of 0.03, so true; actual 120.10 gives 0.10, so false.
            object o;

            this._equip.sm.Get_Value(RS_Automation_Motor_Address.ULD_Tray_IN_Lift_Z_Actual_Position, out o);

            double position = double.Parse(o.ToString());

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Wait_Position, out o);

            double stop_position = double.Parse(string.Format("{0}", o));

            return System.Math.Abs(position - stop_position) <= this._equip.Setting.Inposition_Offset;
        }
        /// <summary>
        /// The process position parameter, from which Get_Up_Position subtracts pitch times count.
        /// </summary>
        public double Get_Z_Process_Position()
        {
            object o;

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Process_Position, out o);

            double position = double.Parse(string.Format("{0}", o));

            return position;
        }
        /// <summary>
        /// Reads the wait position and wait velocity parameters on each call and issues one
        /// absolute move. It returns whether the axis accepted the move, not whether the move
        /// finished, which S3310 checks.
        /// </summary>
        public bool Move_Z_Wait_Position()
        {
            object o;

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Wait_Position, out o);

            double stop_position = double.Parse(string.Format("{0}", o));

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Wait_Velocity, out o);

            double velocity = double.Parse(string.Format("{0}", o));


            return this.ULD_Tray_Empty_Z.Move_Absolute_Pos(stop_position, velocity);
        }
        /// <summary>
        /// Moves to a target the caller supplies, at the stored process velocity. The callers pass
        /// the rounded value from Get_Up_Position, so the later in-position test compares against
        /// the same number.
        /// </summary>
        public bool Move_Z_Process_Position(double position)
        {
            object o;

            this._equip.sm.Get_Value(Position_Parameter_Address.ULD_Tray_Empty_Z_Process_Velocity, out o);

            double velocity = double.Parse(string.Format("{0}", o));
                       

            return this.ULD_Tray_Empty_Z.Move_Absolute_Pos(position, velocity);
        }
        #endregion
    }
}
