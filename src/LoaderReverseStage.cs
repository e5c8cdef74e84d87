/*
 * Runs a loader flip unit with two stations. Each station has a Z lift axis, an R rotation axis
 * and a vacuum stage. On each ExecuteStep call the unit logs any step change, runs both vacuum
 * stages and both per-station sub-sequences, then picks homing, stop, pause or the load and unload
 * step machines by UnitMode. Loading clears both handlers, raises Z, turns R to the 180 position
 * and lowers Z, then parks until panels arrive. Unloading turns R to the 0 position and starts the
 * per-station sub-sequences, which pass vacuum and panel data to the pre-align stage. Step is
 * shared by ExecuteAuto, Seq_Load and Seq_Unload, and _stage1Step and _stage2Step are shared by
 * Seq_Unload, the scrap methods and the stage sub-sequences.
 */
using System;
using System.Linq;

namespace TALVIZO
{
	public class LoaderReverseStage : ReverseStage
	{
        /// <summary>
        /// Main sequence position. Seq_Load acts only on 1xxx steps and Seq_Unload only on 2xxx
        /// steps, so one field drives both machines. IsWorkEnd reads it.
        /// </summary>
        private LoaderReverseStageSteps _step   = LoaderReverseStageSteps.S0000_WAIT;
		/// <summary>
		/// Last step seen by ExecuteStep, so the step log is written and the step timer restarted
		/// once per change, not on every call.
		/// </summary>
		private LoaderReverseStageSteps _oldStep;

        /// <summary>
        /// Home sequence position. Init_Seq and the end of a successful home put it back to wait,
        /// so the next home starts again at the status check.
        /// </summary>
        private ReverseStageHomeSteps _homeStep;
        /// <summary>
        /// Per-station transfer or scrap sub-sequence. S0000_WAIT means idle, and Seq_Unload waits
        /// for both stations to be idle before it starts and before it finishes.
        /// </summary>
        private StageSteps			  _stage1Step;
        private StageSteps            _stage2Step;

		/// <summary>
		/// True only while the load sequence is parked at the panel-exist check with all four axes
		/// in stay position. That is the one state in which a panel may be put on this unit.
		/// </summary>
		public bool IsPlaceEnable
		{
			get
			{
				if (Step == LoaderReverseStageSteps.S1230_PANEL_EXIST_CHECK && IsStayPosition)
				{
					// 놓을 수 있음
					return true;
				}

				return false;
			}
		}

        /// <summary>
        /// Panel data is not held in this object but in Panel_Info_Manager under the
        /// LD_Reverse_Stage_1 slot. Clearing a station therefore means assigning a new Panel_Info,
        /// as the stage sub-sequences do.
        /// </summary>
        public override Panel_Info Panel1
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_1, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_1, value); }
        }
        public override Panel_Info Panel2
        {
            get { return Panel_Info_Manager.Instance.Get_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_2, 0); }
            set { Panel_Info_Manager.Instance.Set_Panel_Info(Panel_Info_Names.LD_Reverse_Stage_2, value); }
        }

        public LoaderReverseStageSteps Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Only the wait step counts as finished, so any load or unload step, including the long
        /// park at the panel-exist check, reports busy.
        /// </summary>
        public override bool IsWorkEnd
        {
            get
            {
                if(Step == LoaderReverseStageSteps.S0000_WAIT)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The 1xxx steps hand a panel to the pre-align stage and the 9xxx steps scrap it, which
        /// releases vacuum and clears data without handing over. Both paths pass through
        /// S9999_STEP_END, and the next call returns them to wait.
        /// </summary>
        public enum StageSteps
        {
            S0000_WAIT = 0,
            S1000_PLACE_PRE_ALIGN_STAGE_START,
            S1100_PRE_ALIGN_STAGE_VACUUM_ON,
            S1110_VACUUM_OFF,
            S1120_DATA_SET,
            S9000_SCRAP_START,
            S9100_VACUUM_OFF,
            S9110_DATA_SET,
            S9999_STEP_END,
        }

        /// <summary>
        /// Both R axes at the 180 position and both Z axes down. The load sequence and the home
        /// sequence both end in this posture.
        /// </summary>
        public override bool IsStayPosition
        {
            get
            {
                if (IsPositionR1Degree180 && IsPositionR2Degree180
                    && IsPositionZ1Down && IsPositionZ2Down)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Each position check reads the taught position from equipment.sm as an object, formats it
        /// to text and parses it as a double, then asks the motor whether its actual position lies
        /// within Inposition_Offset of it. double.Parse throws if the stored value does not format
        /// to a number.
        /// </summary>
        public bool IsPositionZ1Up
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Up_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorZ1.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }
        public bool IsPositionZ1Down
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Down_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorZ1.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }
        public bool IsPositionR1Degree0
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_0_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorR1.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }
        public bool IsPositionR1Degree180
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_180_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorR1.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }
        public bool IsPositionZ2Up
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Up_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorZ2.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }
        public bool IsPositionZ2Down
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Down_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorZ2.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }
        public bool IsPositionR2Degree0
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_0_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorR2.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }
        public bool IsPositionR2Degree180
        {
            get
            {
                object data = null;
                equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_180_Position, out data);
                double pos = double.Parse(string.Format("{0}", data));
                return MotorR2.Is_Inposition(pos, equipment.Setting.Inposition_Offset);
            }
        }

        /// <summary>
        /// Times the motion part of each cycle. A load runs it from S1000 until Z is down at S1225,
        /// and an unload runs it from S2000 to S2999. Init_Seq resets it.
        /// </summary>
        public SequenceTimer Tact_Move = new SequenceTimer();

        /// <summary>
        /// The base class receives the four axes in the order Z1, R1, Z2, R2, plus the unit name
        /// used in its logs.
        /// </summary>
        public LoaderReverseStage(Equipment equipment)
			: base(equipment, MotorAxis.LD_Rotation_Unit_Z_1, MotorAxis.LD_Rotation_Unit_R_1, MotorAxis.LD_Rotation_Unit_Z_2, MotorAxis.LD_Rotation_Unit_R_2, "LoaderReverseStage")
		{
            Step = LoaderReverseStageSteps.S0000_WAIT;
            _oldStep = LoaderReverseStageSteps.S0000_WAIT;

			// Each station is bound to its vacuum solenoid, its blow solenoid, its vacuum sensor
			// input and the alarm raised by MonitoringStatus.
			Stage1.Initialize(OutputData.LD_Cell_Reverse_1_Vaccum_On_Sol_Valve, OutputData.LD_Cell_Reverse_1_Blow_On_Sol_Valve,
				InputData.LD_Cell_Reverse_1_Vaccum_On_Check, En_Alarm_List.AL_0660_LD_REVERSE_1_VACUUM_ON_CHECK);
			Stage2.Initialize(OutputData.LD_Cell_Reverse_2_Vaccum_On_Sol_Valve, OutputData.LD_Cell_Reverse_2_Blow_On_Sol_Valve,
				InputData.LD_Cell_Reverse_2_Vaccum_On_Check, En_Alarm_List.AL_0661_LD_REVERSE_2_VACUUM_ON_CHECK);

			// While Step is one of these post-move position checks, a requested Pause is not
			// taken. The check then finishes before the unit pauses, instead of pausing right
			// after a motion command.
			pauseDisableList.Add(LoaderReverseStageSteps.S1205_Z_POSITION_CHECK);
			pauseDisableList.Add(LoaderReverseStageSteps.S1215_R_POSITION_CHECK);
            pauseDisableList.Add(LoaderReverseStageSteps.S2205_Z_POSITION_CHECK);
            pauseDisableList.Add(LoaderReverseStageSteps.S2215_R_POSITION_CHECK);
            pauseDisableList.Add(LoaderReverseStageSteps.S2225_Z_POSITION_CHECK);

            // All four motors share the same two delegates, so the door and user-level rule
            // applies to jog and to commanded moves alike.
            MotorR1.Check_Jog_Interlock = Jog_Interlock;
			MotorR1.Check_Move_Interlock = Move_Interlock;

			MotorZ1.Check_Jog_Interlock = Jog_Interlock;
			MotorZ1.Check_Move_Interlock = Move_Interlock;

			MotorR2.Check_Jog_Interlock = Jog_Interlock;
			MotorR2.Check_Move_Interlock = Move_Interlock;

			MotorZ2.Check_Jog_Interlock = Jog_Interlock;
			MotorZ2.Check_Move_Interlock = Move_Interlock;
		}

		/// <summary>
		/// A true result blocks or stops the move. Master level bypasses the door check.
		/// </summary>
		private bool Move_Interlock()
		{
			// 모터 이동 중에 Side Door가 열리면 정지
			if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
			{
				return true; // Servo Off & Move Stop
			}

			return false; // OK
		}
		/// <summary>
		/// The direction argument is ignored, and jogging either way follows the same door and
		/// user-level rule as Move_Interlock.
		/// </summary>
		private bool Jog_Interlock(bool positive)
		{
			// Jog 구동 전 이후에 Side Door가 열리면 모터 구동 불가
			if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
			{
				return true;
			}

			return false;
		}

        /// <summary>
        /// Resets the main and home sequences and the move timer. It leaves _stage1Step and
        /// _stage2Step as they are, and ExecuteStep keeps running those sub-sequences in every
        /// mode.
        /// </summary>
        public void Init_Seq()
        {
            Step = LoaderReverseStageSteps.S0000_WAIT;
            _homeStep = ReverseStageHomeSteps.S0000_WAIT;

            Tact_Move.Reset();
        }

		/// <summary>
		/// Decides only from the wait step. An empty unit always starts a load. A loaded unit
		/// starts an unload only if the recipe routes through the reverse unit and the pre-align
		/// stage reports it can take a panel. Otherwise Step stays at wait and the test repeats on
		/// the next call.
		/// </summary>
		private void ExecuteAuto()
		{
			if (Step == LoaderReverseStageSteps.S0000_WAIT)
			{
				if (IsExist)
				{
					// LD_Reverse를 경유하는 Recipe && 전단 Prealign에 Glass Place 가능할 경우
					// Prealign으로 Place 함
					if (equipment.Cur_Main_Recipe.tray_info.Ld_Reverse && equipment.before.PreAlignStage.IsPlaceEnable)
					{
						Step = LoaderReverseStageSteps.S2000_PANEL_UNLOAD_START;
					}
				}
				else
				{
					// 투입함
					Step = LoaderReverseStageSteps.S1000_PANEL_LOAD_START;
				}
			}
		}

		/// <summary>
		/// The vacuum alarms are checked only in Auto or Manual. The door check runs in every mode
		/// and stops any axis still in motion unless the user is Master.
		/// </summary>
		public override void MonitoringStatus()
		{
            if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                // Vacuum Work End 시점에 Glass가 없으면 Vaccum On Check Alarm 발생
                if (Stage1.IsWorkEnd && Stage1.VacuumSolOn && !Stage1.IsVacuumSensor)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0660_LD_REVERSE_1_VACUUM_ON_CHECK);
                }

                if (Stage2.IsWorkEnd && Stage2.VacuumSolOn && !Stage2.IsVacuumSensor)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0661_LD_REVERSE_2_VACUUM_ON_CHECK);
                }
            }
            // 모니터
            if (equipment.User.Level != En_User_Level.Master && equipment.Door_Opened)
            {
                if (!MotorZ1.MotionComplete)
                {
                    MotorZ1.Move_Stop(300);
                }

                if (!MotorR1.MotionComplete)
                {
                    MotorR1.Move_Stop(300);
                }

                if (!MotorZ2.MotionComplete)
                {
                    MotorZ2.Move_Stop(300);
                }

                if (!MotorR2.MotionComplete)
                {
                    MotorR2.Move_Stop(300);
                }
            }
        }

		public override void ExecuteStep()
		{
			// Runs once per step change. The restart gives sequenceChangedTime a fresh start for
			// the new step.
			if (_oldStep != Step)
			{
                sequenceChangedTime.Restart();
				_oldStep = Step;
				WriteSequenceLog(Step.ToString());
			}

			// These four calls come before the mode dispatch, so vacuum processes and transfer or
			// scrap sub-sequences keep advancing in Stop, Pause and Home too.
			Stage1.ExecuteProcess();
			Stage2.ExecuteProcess();

			Seq_Stage1Step();
			Seq_Stage2Step();

			if (UnitMode == En_Equipment_Mode.Stop)
			{
				// Stop resets the sequences and clears the home flag, so the unit must home again
				// before Auto or Manual sequences make sense.
				Init_Seq();
				isHomeComplete = false;
			}
			else if (UnitMode == En_Equipment_Mode.Pause)
			{
                sequenceChangedTime.Stop();
            }
			else if (UnitMode == En_Equipment_Mode.Home)
			{
				// Homing repeats on each call until it completes. After that UnitMode follows the
				// equipment mode, which moves the unit out of Home.
				if (IsHomeComplete == false)
				{
					ExecuteHome();
				}
				else
				{
					if (UnitMode != equipment.equip_mode) UnitMode = equipment.equip_mode;
				}
			}
            else if (UnitMode == En_Equipment_Mode.Auto || UnitMode == En_Equipment_Mode.Manual)
            {
                sequenceChangedTime.Start();

                // On an equipment pause the unit switches itself to Pause and returns before any
                // sequence runs. If Step is in pauseDisableList, this call still runs the
                // sequences so the check can finish.
                if (equipment.equip_mode == En_Equipment_Mode.Pause)
				{
					if (!pauseDisableList.Contains(Step))
					{
						UnitMode = En_Equipment_Mode.Pause;
						return;
					}
				}

				// In Manual, ExecuteAuto is skipped, so Step changes only through the public
				// setter. Both machines are called each pass, and each ignores steps outside its
				// own range.
				if (UnitMode == En_Equipment_Mode.Auto)
					ExecuteAuto();

				Seq_Load();
				Seq_Unload();
			}
		}

		/// <summary>
		/// Home order is: motor status, Z axes home, R axes home, R to the 180 position, Z down,
		/// then set the flag. Each check step waits at least one second after its command using
		/// homeCheckedTime. A failed check raises alarms or interlock messages and stays in the
		/// same step, with no retry of the command.
		/// </summary>
		public void ExecuteHome()
		{
			switch (_homeStep)
			{
				case ReverseStageHomeSteps.S0000_WAIT:
					_homeStep = ReverseStageHomeSteps.S1000_STATUS_CHECK;
					break;

				case ReverseStageHomeSteps.S1000_STATUS_CHECK:
					// Error stops are checked before servo power, and every faulty axis raises its
					// own alarm. The step does not advance, so the test repeats on each call.
					if (MotorR1.ErrorStop || MotorZ1.ErrorStop || MotorR2.ErrorStop || MotorZ2.ErrorStop)
					{
						if (MotorR1.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0201_LD_ROTATION_UNIT_R_1_ERROR_STOP);
						}

						if (MotorZ1.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0191_LD_ROTATION_UNIT_Z_1_ERROR_STOP);
						}

						if (MotorR2.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0221_LD_ROTATION_UNIT_R_2_ERROR_STOP);
						}

						if (MotorZ2.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0211_LD_ROTATION_UNIT_Z_2_ERROR_STOP);
						}
					}
					else if (MotorR1.PowerOn == false || MotorZ1.PowerOn == false || MotorR2.PowerOn == false || MotorZ2.PowerOn == false)
					{
						if (MotorR1.PowerOn == false)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0200_LD_ROTATION_UNIT_R_1_POWER_OFF);
						}

						if (MotorZ1.PowerOn == false)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0190_LD_ROTATION_UNIT_Z_1_POWER_OFF);
						}

						if (MotorR2.PowerOn == false)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0220_LD_ROTATION_UNIT_R_2_POWER_OFF);
						}

						if (MotorZ2.PowerOn == false)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0210_LD_ROTATION_UNIT_Z_2_POWER_OFF);
						}
					}
					else
					{
						// LD Handler가 정지위치에 있는지 체크
						if (equipment.loader.Handler1.IsHomeComplete && equipment.before.Handler2.IsHomeComplete)
							_homeStep = ReverseStageHomeSteps.S2000_Z_HOME_START;
					}
					break;

				case ReverseStageHomeSteps.S2000_Z_HOME_START:
					// With &&, MotorZ2.Home() is skipped whenever MotorZ1.Home() returns false.
					// Both must return true in the same call for the step to advance, and
					// MotorZ1.Home() is called again on the next pass.
					if (MotorZ1.Home() && MotorZ2.Home())
					{
                        homeCheckedTime.Restart();
						_homeStep = ReverseStageHomeSteps.S2100_Z_HOME_CHECK;
					}
					break;

				case ReverseStageHomeSteps.S2100_Z_HOME_CHECK:
                    // Returning leaves _homeStep unchanged, so the result is not judged until one
                    // second after the home command.
                    if (homeCheckedTime.Seconds < 1) return;

					if (MotorZ1.IsHomed == false || MotorZ2.IsHomed == false)
					{
						// An alarm is raised only when an axis has stopped homing with an error
						// stop. An axis still homing is simply waited on.
						if (MotorZ1.Homing == false && MotorZ1.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0191_LD_ROTATION_UNIT_Z_1_ERROR_STOP);
						}

						if (MotorZ2.Homing == false && MotorZ2.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0211_LD_ROTATION_UNIT_Z_2_ERROR_STOP);
						}
					}
					else
					{
						_homeStep = ReverseStageHomeSteps.S2200_R_HOME_START;
					}
					break;

				case ReverseStageHomeSteps.S2200_R_HOME_START:
					if (MotorR1.Home() && MotorR2.Home())
					{
                        homeCheckedTime.Restart();
						_homeStep = ReverseStageHomeSteps.S2300_R_HOME_CHECK;
					}
					break;

				case ReverseStageHomeSteps.S2300_R_HOME_CHECK:
                    if (homeCheckedTime.Seconds < 1) return;

                    if (MotorR1.IsHomed == false || MotorR2.IsHomed == false)
					{
						if (MotorR1.Homing == false && MotorR1.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0201_LD_ROTATION_UNIT_R_1_ERROR_STOP);
						}

						if (MotorR2.Homing == false && MotorR2.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0221_LD_ROTATION_UNIT_R_2_ERROR_STOP);
						}
					}
					else
					{
						_homeStep = ReverseStageHomeSteps.S3000_R_MOVE_180_DEG;
					}
					break;

				case ReverseStageHomeSteps.S3000_R_MOVE_180_DEG:
					// R is turned to the 180 position before Z is lowered, so home ends in the
					// same posture that IsStayPosition checks.
					if (Move_R_1_Deg_180_Position() && Move_R_2_Deg_180_Position())
					{
                        homeCheckedTime.Restart();
						_homeStep = ReverseStageHomeSteps.S3100_R_POSITION_CHECK;
					}
					break;

				case ReverseStageHomeSteps.S3100_R_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1) return;

					if (MotorR1.ErrorStop == true || MotorR2.ErrorStop == true)
					{
						if (MotorR1.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0201_LD_ROTATION_UNIT_R_1_ERROR_STOP);
						}

						if (MotorR2.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0221_LD_ROTATION_UNIT_R_2_ERROR_STOP);
						}
					}
					else if (MotorR1.MotionComplete == true && MotorR2.MotionComplete == true)
					{
						// A position mismatch after motion completes adds interlock messages on
						// each call and keeps the step, because the move is not reissued.
						if (IsPositionR1Degree180  == true && IsPositionR2Degree180 == true)
						{
							_homeStep = ReverseStageHomeSteps.S3200_Z_MOVE_DOWN_POSITION;
						}
						else
						{
							if (IsPositionR1Degree180 == false)
							{
								Interlock_Manager.Add_Interlock_Msg("LD Reverse Home can't run.", "Reverse R 1 is not 180 deg.");
							}
							if (IsPositionR2Degree180 == false)
							{
								Interlock_Manager.Add_Interlock_Msg("LD Reverse Home can't run.", "Reverse R 2 is not 180 deg.");
							}
						}
					}
					break;

				case ReverseStageHomeSteps.S3200_Z_MOVE_DOWN_POSITION:
					if (Move_Z_1_Down_Position() && Move_Z_2_Down_Position())
					{
                        homeCheckedTime.Restart();
						_homeStep = ReverseStageHomeSteps.S3300_Z_POSITION_CHECK;
					}
					break;

				case ReverseStageHomeSteps.S3300_Z_POSITION_CHECK:
                    if (homeCheckedTime.Seconds < 1) return;

					if (MotorZ1.ErrorStop == true || MotorZ2.ErrorStop == true)
					{
						if (MotorZ1.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0191_LD_ROTATION_UNIT_Z_1_ERROR_STOP);
						}

						if (MotorZ2.ErrorStop == true)
						{
							Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0211_LD_ROTATION_UNIT_Z_2_ERROR_STOP);
						}
					}
					else if (MotorZ1.MotionComplete == true && MotorZ2.MotionComplete == true)
					{
						if (IsPositionZ1Down == true && IsPositionZ2Down == true)
						{
							_homeStep = ReverseStageHomeSteps.S9999_END;
						}
						else
						{
							if (IsPositionZ1Down == false)
							{
								Interlock_Manager.Add_Interlock_Msg("LD Reverse Home can't run.", "Reverse Z 1 is not down position.");
							}
							if (IsPositionZ2Down == false)
							{
								Interlock_Manager.Add_Interlock_Msg("LD Reverse Home can't run.", "Reverse Z 2 is not down position.");
							}
						}
					}
					break;

				case ReverseStageHomeSteps.S9999_END:
					// Setting the flag makes ExecuteStep stop calling ExecuteHome and hand
					// UnitMode back to the equipment mode.
					isHomeComplete = true;
					_homeStep = ReverseStageHomeSteps.S0000_WAIT;
					break;
			}
		}

		/// <summary>
		/// Load moves the unit to stay position, then waits for panels. Each move step reissues its
		/// command until both stations return true, and each check step goes back to its move step
		/// if an axis finished out of position.
		/// </summary>
		public void Seq_Load()
		{
			switch (Step)
			{
				case LoaderReverseStageSteps.S1000_PANEL_LOAD_START:
					// Load동작 시작여부 체크
					Tact_Move.Restart();
					Step = LoaderReverseStageSteps.S1100_HANDLER1_POSITION_CHECK;
					break;

				case LoaderReverseStageSteps.S1100_HANDLER1_POSITION_CHECK:
					// Proceeds when the handler's stay Y is at or above its current Y, or when
					// Is_Inposition accepts it. For example, with stay 100.0 and actual 95.0, the
					// test 100 >= 95 passes. With actual 130.0 it waits until the handler comes
					// back.
					double posHandler1 = equipment.loader.Handler1.Get_Position_Y_Stay();
					if (posHandler1 >= equipment.loader.Handler1.MotorY.Position || equipment.loader.Handler1.MotorY.Is_Inposition(posHandler1, equipment.Setting.Inposition_Offset))
					{
						Step = LoaderReverseStageSteps.S1110_HANDLER2_POSITION_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S1110_HANDLER2_POSITION_CHECK:
					double posHandler2 = equipment.before.Handler2.Get_Position_Y_Stay();
					// The braceless if nests under the handler test. If the unit is already in
					// stay position, all moves are skipped and the sequence goes straight to the
					// exist check.
					if (posHandler2 >= equipment.before.Handler2.MotorY.Position || equipment.before.Handler2.MotorY.Is_Inposition(posHandler2, equipment.Setting.Inposition_Offset))
						if (IsStayPosition)
                        {
							Step = LoaderReverseStageSteps.S1230_PANEL_EXIST_CHECK;
                        }
                        else
                        {
							Step = LoaderReverseStageSteps.S1200_MOVE_Z_UP_POSITION;
						}						
					break;

				case LoaderReverseStageSteps.S1200_MOVE_Z_UP_POSITION:
					if (Move_Z_1_Up_Position() && Move_Z_2_Up_Position())
					{
						Step = LoaderReverseStageSteps.S1205_Z_POSITION_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S1205_Z_POSITION_CHECK:
					// Waits for both Z motions to finish. If either axis is not at the up
					// position, the up move is reissued.
					if (MotorZ1.MotionComplete == true && MotorZ2.MotionComplete)
					{
						if (IsPositionZ1Up == true && IsPositionZ2Up == true)
						{
							Step = LoaderReverseStageSteps.S1210_MOVE_R_DEG_180;
						}
						else
						{
							Step = LoaderReverseStageSteps.S1200_MOVE_Z_UP_POSITION;
						}
					}
					break;

				case LoaderReverseStageSteps.S1210_MOVE_R_DEG_180:
					if (Move_R_1_Deg_180_Position() && Move_R_2_Deg_180_Position())
					{
						Step = LoaderReverseStageSteps.S1215_R_POSITION_CHECK;
					}
					break;

				// Same pattern for R: wait for motion complete, then either go on to lowering Z or
				// send the rotate command again.
				case LoaderReverseStageSteps.S1215_R_POSITION_CHECK:
					if (MotorR1.MotionComplete == true && MotorR2.MotionComplete == true)
					{
						if (IsPositionR1Degree180 == true && IsPositionR2Degree180 == true)
						{
							Step = LoaderReverseStageSteps.S1220_MOVE_Z_DOWN;
						}
						else
						{
							Step = LoaderReverseStageSteps.S1210_MOVE_R_DEG_180;
						}
					}
					break;

				case LoaderReverseStageSteps.S1220_MOVE_Z_DOWN:
					if (Move_Z_1_Down_Position() && Move_Z_2_Down_Position())
					{
						Step = LoaderReverseStageSteps.S1225_Z_POSITION_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S1225_Z_POSITION_CHECK:
					// This check advances on position alone, and stopping Tact_Move here ends the
					// timed motion part of the load.
					if (IsPositionZ1Down == true && IsPositionZ2Down== true)
					{
						Tact_Move.Stop();
						Step = LoaderReverseStageSteps.S1230_PANEL_EXIST_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S1230_PANEL_EXIST_CHECK:
					// Parks here until both vacuum stages are idle and a panel is present, with no
					// time limit. IsPlaceEnable is true during this step.
					if (this.Stage1.IsWorkEnd && this.Stage2.IsWorkEnd)
					{
						if (this.IsExist)
						{
							Step = LoaderReverseStageSteps.S1999_PANEL_LOAD_END;
						}
					}

					break;

				case LoaderReverseStageSteps.S1999_PANEL_LOAD_END:
					// Back at wait, ExecuteAuto in Auto sees the panel and decides whether to
					// unload.
					Step = LoaderReverseStageSteps.S0000_WAIT;
					break;
			}
		}

		/// <summary>
		/// Unload raises Z, turns R to the 0 position, lowers Z, then runs the per-station handover
		/// and finally goes straight back to loading.
		/// </summary>
		public void Seq_Unload()
		{
			switch (Step)
			{
				case LoaderReverseStageSteps.S2000_PANEL_UNLOAD_START:
					Tact_Move.Restart();

					Step = LoaderReverseStageSteps.S2100_HANDLER1_POSITION_CHECK;
					break;

				case LoaderReverseStageSteps.S2100_HANDLER1_POSITION_CHECK:
					// Same clearance test as the load sequence, applied to both handlers before Z
					// may rise.
					double _handler1Y = equipment.loader.Handler1.Get_Position_Y_Stay();
					if (_handler1Y >= equipment.loader.Handler1.MotorY.Position || equipment.loader.Handler1.MotorY.Is_Inposition(_handler1Y, equipment.Setting.Inposition_Offset))
					{
						Step = LoaderReverseStageSteps.S2110_HANDLER2_POSITION_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S2110_HANDLER2_POSITION_CHECK:
					double _handler2Y = equipment.before.Handler2.Get_Position_Y_Stay();
					if (_handler2Y >= equipment.before.Handler2.MotorY.Position || equipment.before.Handler2.MotorY.Is_Inposition(_handler2Y, equipment.Setting.Inposition_Offset))
						Step = LoaderReverseStageSteps.S2200_MOVE_Z_UP;
					break;

				case LoaderReverseStageSteps.S2200_MOVE_Z_UP:
					if (Move_Z_1_Up_Position() && Move_Z_2_Up_Position())
					{
						Step = LoaderReverseStageSteps.S2205_Z_POSITION_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S2205_Z_POSITION_CHECK:
					if (MotorZ1.MotionComplete == true && MotorZ2.MotionComplete == true)
					{
						if (IsPositionZ1Up == true && IsPositionZ2Up == true)
						{
							Step = LoaderReverseStageSteps.S2210_MOVE_R_DEG_0;
						}
						else
						{
							Step = LoaderReverseStageSteps.S2200_MOVE_Z_UP;
						}
					}
					break;

				case LoaderReverseStageSteps.S2210_MOVE_R_DEG_0:
					if (Move_R_1_Deg_0_Position() && Move_R_2_Deg_0_Position())
					{
						Step = LoaderReverseStageSteps.S2215_R_POSITION_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S2215_R_POSITION_CHECK:
					if (MotorR1.MotionComplete == true && MotorR2.MotionComplete == true)
					{
						if (IsPositionR1Degree0 == true && IsPositionR2Degree0 == true)
						{
							Step = LoaderReverseStageSteps.S2220_MOVE_Z_DOWN;
						}
						else
						{
							Step = LoaderReverseStageSteps.S2210_MOVE_R_DEG_0;
						}
					}
					break;

				case LoaderReverseStageSteps.S2220_MOVE_Z_DOWN:
					if (Move_Z_1_Down_Position() && Move_Z_2_Down_Position())
					{
						Step = LoaderReverseStageSteps.S2225_Z_POSITION_CHECK;
					}
					break;

				case LoaderReverseStageSteps.S2225_Z_POSITION_CHECK:
					if (MotorZ1.MotionComplete == true && MotorZ2.MotionComplete == true)
					{
						if (IsPositionZ1Down == true && IsPositionZ2Down == true)
						{
							Step = LoaderReverseStageSteps.S2300_PLACE_START;
						}
						else
						{
							Step = LoaderReverseStageSteps.S2220_MOVE_Z_DOWN;
						}
					}
					break;

				case LoaderReverseStageSteps.S2300_PLACE_START:
					// Starts a handover only for stations that hold a panel. If neither holds one,
					// both stay at wait and S2310 passes on the next call.
					if (_stage1Step == StageSteps.S0000_WAIT && _stage2Step == StageSteps.S0000_WAIT)
					{
						if (Stage1.IsExist)
						{
							_stage1Step = StageSteps.S1000_PLACE_PRE_ALIGN_STAGE_START;
						}

						if (Stage2.IsExist)
						{
							_stage2Step = StageSteps.S1000_PLACE_PRE_ALIGN_STAGE_START;
						}

						Step = LoaderReverseStageSteps.S2310_PLACE_WAIT;
					}
					break;

				case LoaderReverseStageSteps.S2310_PLACE_WAIT:
					// Both sub-sequences must be back at wait, which happens only after
					// S9999_STEP_END has run for each started station.
					if (_stage1Step == StageSteps.S0000_WAIT && _stage2Step == StageSteps.S0000_WAIT)
					{
						// End Check
						Step = LoaderReverseStageSteps.S2999_PANEL_UNLOAD_END;
					}
					break;

				case LoaderReverseStageSteps.S2999_PANEL_UNLOAD_END:
					// Goes to S1000 rather than wait, so an unload is always followed by a new
					// load without passing through ExecuteAuto.
					Tact_Move.Stop();
					Step = LoaderReverseStageSteps.S1000_PANEL_LOAD_START;
					break;
			}
		}

		#region StageSequence

		/// <summary>
		/// The handover first turns the pre-align stage vacuum on, then turns this station's vacuum
		/// off, then moves the data. The receiving stage holds the panel before this one releases
		/// it. The scrap path releases vacuum and clears data only.
		/// </summary>
		public void Seq_Stage1Step()
		{
			switch (_stage1Step)
			{
				case StageSteps.S1000_PLACE_PRE_ALIGN_STAGE_START:
					_stage1Step = StageSteps.S1100_PRE_ALIGN_STAGE_VACUUM_ON;
					break;

				case StageSteps.S1100_PRE_ALIGN_STAGE_VACUUM_ON:
					// Acts only once the pre-align stage's vacuum process is idle. VacuumOn is
					// issued, and the step advances on a later call once VacuumSolOn reports on.
					if (equipment.before.PreAlignStage.Stage1.IsWorkEnd)
					{
						// 진공 ON이 완료되어 있지 않다면 진공 On 후 Glass 이동 시작
						if (equipment.before.PreAlignStage.Stage1.VacuumSolOn)
						{
							_stage1Step = StageSteps.S1110_VACUUM_OFF;
						}
						else
						{
							equipment.before.PreAlignStage.Stage1.VacuumOn();
						}
					}
					break;

				case StageSteps.S1110_VACUUM_OFF:
					// Issues VacuumOff while the solenoid is still on, and advances only after
					// this stage is idle with the solenoid off.
					if (this.Stage1.IsWorkEnd)
					{
						// 진공 OFF이 완료되어 있지 않다면 진공 OFF
						if (!this.Stage1.VacuumSolOn)
						{
							_stage1Step = StageSteps.S1120_DATA_SET;
						}
						else
						{
							this.Stage1.VacuumOff();
						}
					}
					break;

				case StageSteps.S1120_DATA_SET:
					// Tags the panel as having passed the reverse unit and writes it to the
					// pre-align slot before clearing this slot. The data then moves exactly once.
					Panel_Info info = Panel1;
					info.Ld_Reverse = true;
					equipment.before.PreAlignStage.Panel1 = info;
					Panel1 = new Panel_Info();

					_stage1Step = StageSteps.S9999_STEP_END;
					break;

				// Scrap skips the pre-align stage entirely. It only releases this station's vacuum
				// and discards the panel data.
				case StageSteps.S9000_SCRAP_START:
					_stage1Step = StageSteps.S9100_VACUUM_OFF;
					break;

				case StageSteps.S9100_VACUUM_OFF:
					if (Stage1.IsWorkEnd)
					{
						// 진공 OFF이 완료되어 있지 않다면 진공 OFF
						if (!this.Stage1.VacuumSolOn)
						{
							_stage1Step = StageSteps.S9110_DATA_SET;
						}
						else
						{
							this.Stage1.VacuumOff();
						}
					}
					break;

				case StageSteps.S9110_DATA_SET:
					Panel1 = new Panel_Info();
					_stage1Step = StageSteps.S9999_STEP_END;
					break;

				case StageSteps.S9999_STEP_END:
					_stage1Step = StageSteps.S0000_WAIT;
					break;
			}
		}

		/// <summary>
		/// Mirror of Seq_Stage1Step for station 2, using Panel2 and the pre-align stage's Stage2.
		/// </summary>
		public void Seq_Stage2Step()
		{
			switch (_stage2Step)
			{
				case StageSteps.S1000_PLACE_PRE_ALIGN_STAGE_START:
					_stage2Step = StageSteps.S1100_PRE_ALIGN_STAGE_VACUUM_ON;
					break;

				case StageSteps.S1100_PRE_ALIGN_STAGE_VACUUM_ON:
					if (equipment.before.PreAlignStage.Stage2.IsWorkEnd)
					{
						// 진공 ON이 완료되어 있지 않다면 진공 On 후 Glass 이동 시작
						if (equipment.before.PreAlignStage.Stage2.VacuumSolOn)
						{
							_stage2Step = StageSteps.S1110_VACUUM_OFF;
						}
						else
						{
							equipment.before.PreAlignStage.Stage2.VacuumOn();
						}
					}
					break;

				case StageSteps.S1110_VACUUM_OFF:
					if (this.Stage2.IsWorkEnd)
					{
						// 진공 OFF이 완료되어 있지 않다면 진공 OFF
						if (!this.Stage2.VacuumSolOn)
						{
							_stage2Step = StageSteps.S1120_DATA_SET;
						}
						else
						{
							this.Stage2.VacuumOff();
						}
					}
					break;

				case StageSteps.S1120_DATA_SET:
					Panel_Info info = Panel2;
					info.Ld_Reverse = true;
					equipment.before.PreAlignStage.Panel2 = info;
					Panel2 = new Panel_Info();

					_stage2Step = StageSteps.S9999_STEP_END;
					break;

				case StageSteps.S9000_SCRAP_START:
					_stage2Step = StageSteps.S9100_VACUUM_OFF;
					break;

				case StageSteps.S9100_VACUUM_OFF:
					if (Stage2.IsWorkEnd)
					{
						// 진공 OFF이 완료되어 있지 않다면 진공 OFF
						if (!this.Stage2.VacuumSolOn)
						{
							_stage2Step = StageSteps.S9110_DATA_SET;
						}
						else
						{
							this.Stage2.VacuumOff();
						}
					}
					break;

				case StageSteps.S9110_DATA_SET:
					Panel2 = new Panel_Info();
					_stage2Step = StageSteps.S9999_STEP_END;
					break;

				case StageSteps.S9999_STEP_END:
					_stage2Step = StageSteps.S0000_WAIT;
					break;
			}
		}

		/// <summary>
		/// Reads the taught position and velocity for one axis from equipment.sm, parses both, and
		/// issues an absolute move. Callers advance only when it returns true and call it again on
		/// later passes otherwise. The other seven move methods follow the same pattern.
		/// </summary>
		public bool Move_Z_1_Down_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Down_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Down_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorZ1.Move_Absolute_Pos(pos, vel);
		}

		public bool Move_Z_1_Up_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Up_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_Z_Up_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorZ1.Move_Absolute_Pos(pos, vel);
		}

		public bool Move_R_1_Deg_0_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_0_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_0_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorR1.Move_Absolute_Pos(pos, vel);
		}

		public bool Move_R_1_Deg_180_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_180_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_1_T_180_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorR1.Move_Absolute_Pos(pos, vel);
		}

		public bool Move_Z_2_Down_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Down_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Down_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorZ2.Move_Absolute_Pos(pos, vel);
		}

		public bool Move_Z_2_Up_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Up_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_Z_Up_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorZ2.Move_Absolute_Pos(pos, vel);
		}

		public bool Move_R_2_Deg_0_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_0_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_0_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorR2.Move_Absolute_Pos(pos, vel);
		}

		public bool Move_R_2_Deg_180_Position()
		{
			object data = null;
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_180_Position, out data);
			double pos = double.Parse(string.Format("{0}", data));
			equipment.sm.Get_Value(Position_Parameter_Address.LD_Reverse_Unit_2_T_180_Velocity, out data);
			double vel = double.Parse(string.Format("{0}", data));

			return MotorR2.Move_Absolute_Pos(pos, vel);
		}

		/// <summary>
		/// Refused when either this unit or the equipment is in Auto. Otherwise it overwrites
		/// _stage1Step whatever its current value, and the scrap runs on the following ExecuteStep
		/// calls in any mode.
		/// </summary>
		public bool Picker_1_Scrap()
		{
			if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
			{
				Interlock_Manager.Add_Interlock_Msg("LD_Reverse_1 Scrap Can't Start", "Equipment mode is Auto.");
				return false;
			}

			_stage1Step = StageSteps.S9000_SCRAP_START;
			return true;
		}

		/// <summary>
		/// Same rule for station 2. It replaces any transfer step in progress for that station with
		/// the scrap start.
		/// </summary>
		public bool Picker_2_Scrap()
		{
			if (UnitMode == En_Equipment_Mode.Auto || equipment.Auto_Mode)
			{
				Interlock_Manager.Add_Interlock_Msg("LD_Reverse_2 Scrap Can't Start", "Equipment mode is Auto.");
				return false;
			}

			_stage2Step = StageSteps.S9000_SCRAP_START;
			return true;
		}

		#endregion
	}
}
