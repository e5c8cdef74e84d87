/*
 * Adds an up/down picker cylinder on top of the vacuum and blow handling inherited from StageUnit.
 * The picker is driven by one down solenoid and checked by one up sensor and one down sensor. It
 * has its own step enum, timer and retry counter, so its sequence runs independently of the base
 * stage sequence and is advanced only by calling PickerUnitLogicWorking repeatedly. Up and Down
 * queue the off or on path only while idle. Each path writes the output, confirms it reads back
 * within one second with up to three re-issues, then waits for the matching sensor within the
 * cylinder timeout before returning to Wait.
 */
using System.Windows;

namespace TALVIZO
{
    public class PickerUnit : StageUnit
    {
        /// <summary>
        /// Kept separately because the base class's equipment field is private to StageUnit.
        /// </summary>
        Equipment _equip;

        #region " Set InOut "
        /// <summary>
        /// Set by PickerUnitInitialize. The alarm codes come from the separate
        /// PickerUnitAlarmInitialize, so both must run before the picker is used.
        /// </summary>
        OutputData _pickerDownSol;
        InputData _isPickerUp;
        InputData _isPickerDown;

        #endregion

        #region " Set Alarm "
        En_Alarm_List _pickerUpSensorAlarm;
        En_Alarm_List _pickerDownSensorAlarm;
        #endregion

        PickerUnitWork _pickerUnitWorking;
        /// <summary>
        /// Time_Checker.Start restarts from zero, so each Start below opens a new window rather
        /// than continuing an old one.
        /// </summary>
        Time_Checker _sequenceTimer;

        /// <summary>
        /// Shared by the on and off read-back checks. With a limit of 3, the unit re-issues three
        /// times and gives up on the fourth timeout.
        /// </summary>
        int _retryCount;
        private readonly int _retryLimitCount = 3;

        public bool PickerDownSol
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_pickerDownSol); }
            set { _equip.Board_Control.IO_manager.Set_Output(_pickerDownSol, value); }
        }
        public bool IsPickerUp
        {
            get { return _equip.Board_Control.IO_manager.Get_Input(_isPickerUp); }
        }
        public bool IsPickerDown
        {
            get { return _equip.Board_Control.IO_manager.Get_Input(_isPickerDown); }
        }

        /// <summary>
        /// Wait is the single idle state. The down path and the up path each run a command step, a
        /// read-back check and a sensor check, then return to Wait.
        /// </summary>
        enum PickerUnitWork
        {
            Wait,
            PickerDownSolOn,
            PickerDownSolOnCheck,
            PickerDownSensorCheck,
            PickerDownSolOff,
            PickerDownSolOffCheck,
            PickerUpSensorCheck,
        }

        public PickerUnit(Equipment equip) : base(equip)
        {
            _equip = equip;

            _retryCount = 0;

            _sequenceTimer = new Time_Checker();

            _pickerUnitWorking = PickerUnitWork.Wait;
        }

        public void PickerUnitInitialize(OutputData pickerDownSol, InputData isPickerUp , InputData isPickerDown)
        {
            _pickerDownSol = pickerDownSol;
            _isPickerUp = isPickerUp;
            _isPickerDown = isPickerDown;
        }
        public void PickerUnitAlarmInitialize(En_Alarm_List pickerUpSensorAlarm, En_Alarm_List pickerDownSensorAlarm)
        {
            _pickerUpSensorAlarm = pickerUpSensorAlarm;
            _pickerDownSensorAlarm = pickerDownSensorAlarm;
        }

        #region " Logic "
        /// <summary>
        /// Reports only the picker sequence; the inherited stage sequence has its own
        /// IsStageUnitWorkEnd.
        /// </summary>
        public bool IsUnitWorkEnd
        {
            get
            {
                if (_pickerUnitWorking == PickerUnitWork.Wait)
                    return true;
                else
                    return false;
            }
        }

        public void PickerUnitLogicWorking()
        {
            switch (_pickerUnitWorking)
            {
                #region " Wait "
                case PickerUnitWork.Wait:
                    break;
                #endregion

                #region " PickerDownSolOn "
                case PickerUnitWork.PickerDownSolOn:
                    PickerDownSol = true;
                    _sequenceTimer.Start();
                    _pickerUnitWorking = PickerUnitWork.PickerDownSolOnCheck;
                    break;
                #endregion

                #region " PickerDownSolOnCheck "
                case PickerUnitWork.PickerDownSolOnCheck:
                    if (PickerDownSol)
                    {
                        _retryCount = 0;
                        // The timer restarts here, so the sensor wait is measured from read-back,
                        // not from the original command.
                        _sequenceTimer.Start();
                        _pickerUnitWorking = PickerUnitWork.PickerDownSensorCheck;
                    }
                    else
                    {
                        // Example: at 1.5 s the output has not read back. With _retryCount 3 the
                        // unit raises the interlock message and stops; with a count of 0 to 2 it
                        // issues the command again.
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _pickerUnitWorking = PickerUnitWork.PickerDownSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_pickerDownSol} on fail.", $"{_pickerDownSol} on is fail (retry 3).");
                                _pickerUnitWorking = PickerUnitWork.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " PickerDownSensorCheck "
                case PickerUnitWork.PickerDownSensorCheck:
                    // Only the down sensor is required here; the up sensor's state is not checked
                    // on this path.
                    if (IsPickerDown)
                    {
                        _sequenceTimer.Stop();
                        _pickerUnitWorking = PickerUnitWork.Wait;
                    }
                    else
                    {
                        // On timeout only the down-sensor alarm is raised. The solenoid stays on
                        // and the step returns to Wait.
                        if (_sequenceTimer.Seconds > _equip.Setting.Cylinder_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(_pickerDownSensorAlarm);
                            _pickerUnitWorking = PickerUnitWork.Wait;
                        }
                    }
                    break;
                #endregion

                #region " PickerDownSolOff "
                // Turning off the down solenoid is what lifts the picker; this is the entry point
                // of the up path.
                case PickerUnitWork.PickerDownSolOff:
                    PickerDownSol = false;
                    _sequenceTimer.Start();
                    _pickerUnitWorking = PickerUnitWork.PickerDownSolOffCheck;
                    break;
                #endregion

                #region " PickerDownSolOffCheck "
                case PickerUnitWork.PickerDownSolOffCheck:
                    if (!PickerDownSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Start();
                        _pickerUnitWorking = PickerUnitWork.PickerUpSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _pickerUnitWorking = PickerUnitWork.PickerDownSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_pickerDownSol} off fail.", $"{_pickerDownSol} off is fail (retry 3).");
                                _pickerUnitWorking = PickerUnitWork.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " PickerUpSensorCheck "
                case PickerUnitWork.PickerUpSensorCheck:
                    if (IsPickerUp)
                    {
                        _sequenceTimer.Stop();
                        _pickerUnitWorking = PickerUnitWork.Wait;
                    }
                    else
                    {
                        // Mirror of the down path: on timeout only the up-sensor alarm fires and
                        // the step returns to Wait.
                        if (_sequenceTimer.Seconds > _equip.Setting.Cylinder_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(_pickerUpSensorAlarm);
                            _pickerUnitWorking = PickerUnitWork.Wait;
                        }
                    }
                    break;
                #endregion
            }

        }
        #endregion

        /// <summary>
        /// Returns true only when the picker is already up: output off, up sensor on, down sensor
        /// off. Otherwise, if idle, it queues the up path and returns false. Callers repeat Up,
        /// while also driving PickerUnitLogicWorking, until it returns true.
        /// </summary>
        public bool Up()
        {
            if (IsUnitWorkEnd == true)
            {
                if (IsPickerUp == true && PickerDownSol == false)
                {
                    // Both sensors on at the same moment is treated as a down-sensor fault. The
                    // alarm is raised and false is returned without queuing any motion.
                    if (IsPickerDown == true)
                    {
                        Alarm_Manager.Instance.Occurred(_pickerDownSensorAlarm);
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    _pickerUnitWorking = PickerUnitWork.PickerDownSolOff;
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Mirror of Up: true only when the output is on, the down sensor is on and the up sensor
        /// is off. If both sensors read on, the up-sensor alarm is raised instead.
        /// </summary>
        public bool Down()
        {
            if (IsUnitWorkEnd == true)
            {
                if (IsPickerDown == true && PickerDownSol == true)
                {
                    if (IsPickerUp == true)
                    {
                        Alarm_Manager.Instance.Occurred(_pickerUpSensorAlarm);
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    _pickerUnitWorking = PickerUnitWork.PickerDownSolOn;
                    return false;
                }
            }
            else
                return false;
        }


    }
}
