/*
 * Extends VacuumStageCh1 with an up and down cylinder driven by one down solenoid and watched by
 * separate up and down sensors. Up and Down choose a start step only when both this sequence and
 * the inherited one are idle; ExecuteProcess runs the inherited step first, then at most one
 * picker step, and must be polled. Each move commands the solenoid, confirms the output read-back
 * with up to three retries, then waits for the target sensor within the cylinder timeout, posting
 * an interlock message or an alarm on failure before returning to Wait.
 */
namespace TALVIZO
{
    public class Picker:VacuumStageCh1
    {
        private enum ProcessSteps
        {
            Wait,

            PickerDownSolOn,
            PickerDownSolOnCheck,
            PickerDownSensorCheck,

            PickerDownSolOff,
            PickerDownSolOffCheck,
            PickerUpSensorCheck,
        }
        Equipment _equip = null;

        private OutputData _pickerDownSol;
        private InputData _isUpSensor;
        private InputData _isDownSensor;
        private En_Alarm_List _pickerUpSensorAlarm;
        private En_Alarm_List _pickerDownSensorAlarm;


        public bool DownSol { get { return _equip.Board_Control.IO_manager.Get_Output(_pickerDownSol); } set { _equip.Board_Control.IO_manager.Set_Output(_pickerDownSol, value); } }
        public bool IsUpSensor { get { return _equip.Board_Control.IO_manager.Get_Input(_isUpSensor); } }
        public bool IsDownSensor { get { return _equip.Board_Control.IO_manager.Get_Input(_isDownSensor); } }
        /// <summary>
        /// Requires the down solenoid on and the down sensor made; the up sensor is not consulted
        /// here.
        /// </summary>
        public bool IsDown
        {
            get
            {
                if ( DownSol && IsDownSensor)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Requires the solenoid off and the up sensor made; the down sensor is not consulted here,
        /// though Up checks it.
        /// </summary>
        public bool IsUp
{
            get
            {
                if ( !DownSol && IsUpSensor )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool IsWorkEnd
        {
            get
            {
                // Combines this picker's step with the base class IsWorkEnd, so a running base
                // sequence also blocks Up and Down.
                if (_step == ProcessSteps.Wait && base.IsWorkEnd)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private ProcessSteps _step;
        private SequenceTimer _sequenceTimer;

        private readonly int _retryLimitCount = 3;
        private int _retryCount;

        public Picker(Equipment equip)
        : base(equip)
        {
            _equip = equip;
            _retryCount = 0;
            _sequenceTimer = new SequenceTimer();
            _step = ProcessSteps.Wait;
        }

        public void Initialize(OutputData pickerDownSol, InputData isPickerUp, InputData isPickerDown, En_Alarm_List pickerUpSensorAlarm, En_Alarm_List pickerDownSensorAlarm, OutputData vacuumSolOn, OutputData blowSolOn, InputData isVacuumOn, En_Alarm_List vacuumSensorAlarm)
        {
            // Binds the inherited stage IO and alarm through the four-argument Initialize before
            // storing the picker's own handles.
            Initialize(vacuumSolOn, blowSolOn, isVacuumOn, vacuumSensorAlarm);

            _pickerDownSol = pickerDownSol;
            _isUpSensor = isPickerUp;
            _isDownSensor = isPickerDown;

            _pickerUpSensorAlarm = pickerUpSensorAlarm;
            _pickerDownSensorAlarm = pickerDownSensorAlarm;
        }

        public void ExecuteProcess()
        {
            // The base step runs first on every call, so both sequences advance together in one
            // poll.
            base.ExecuteProcess();

            switch (_step)
            {
                case ProcessSteps.Wait:
                    break;

                case ProcessSteps.PickerDownSolOn:
                    DownSol = true;
                    // Restarting the timer opens the 1-second read-back window checked in the next
                    // step.
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.PickerDownSolOnCheck;
                    break;

                case ProcessSteps.PickerDownSolOnCheck:
                    // Reading the output back confirms the command latched; success resets retries
                    // and restarts the timer for the sensor wait.
                    if (DownSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.PickerDownSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            // Limit 3 allows four commands in total: retries at counts 0, 1 and 2,
                            // then at count 3 the interlock path.
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.PickerDownSolOn;
                            }
                            else
                            {
                                // Clearing the count on exhaustion lets the next Up or Down start
                                // with a full set of retries.
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} on fail.", _pickerDownSol), string.Format("{0} on is fail (retry 3).", _pickerDownSol));
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.PickerDownSensorCheck:
                    // Only the down sensor is required; whether the up sensor has gone off is not
                    // checked.
                    if (IsDownSensor)
                    {
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // After Cylinder_Timeout without the down sensor, one alarm is raised and
                        // the step returns to Wait with the solenoid still on.
                        if (_sequenceTimer.Seconds > _equip.Setting.Cylinder_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(_pickerDownSensorAlarm);

                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;

                // The release chain mirrors the down chain: solenoid off, read-back check, then a
                // wait for the up sensor.
                case ProcessSteps.PickerDownSolOff:
                    DownSol = false;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.PickerDownSolOffCheck;
                    break;

                case ProcessSteps.PickerDownSolOffCheck:
                    if (!DownSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.PickerUpSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.PickerDownSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} off fail.", _pickerDownSol), string.Format("{0} off is fail (retry 3).", _pickerDownSol));
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.PickerUpSensorCheck:
                    // Only the up sensor is required to finish the up move.
                    if (IsUpSensor)
                    {
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > _equip.Setting.Cylinder_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(_pickerUpSensorAlarm);

                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns false while busy, or when the picker already looks up but the down sensor is
        /// also made, which raises the down-sensor alarm. Otherwise it returns true, either with no
        /// motion because it is already up, or after queuing the off sequence.
        /// </summary>
        public bool Up()
        {
            if (IsWorkEnd)
            {
                if (!DownSol && IsUpSensor)
                {
                    if (IsDownSensor)
                    {
                        Alarm_Manager.Instance.Occurred(_pickerDownSensorAlarm);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // The move is carried out by later ExecuteProcess calls; true here means
                    // accepted, not finished.
                    _step = ProcessSteps.PickerDownSolOff;

                    return true;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same contract as Up, reversed: an already-down picker with the up sensor still made
        /// raises the up-sensor alarm and returns false; otherwise the on sequence is queued.
        /// </summary>
        public bool Down()
        {
            if (IsWorkEnd)
            {
                if (DownSol && IsDownSensor)
                {
                    if (IsUpSensor)
                    {
                        Alarm_Manager.Instance.Occurred(_pickerUpSensorAlarm);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    _step = ProcessSteps.PickerDownSolOn;

                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
