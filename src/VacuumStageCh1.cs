/*
 * Drives one vacuum pickup channel through a non-blocking step machine. VacuumOn and VacuumOff
 * only choose a starting step, and ExecuteProcess, which must be called repeatedly, advances at
 * most one step per call. The on path pulses the blow solenoid on then off, turns the vacuum
 * solenoid on and waits for the vacuum sensor. The off path turns vacuum off, pulses blow again
 * and waits for the sensor to clear. Solenoid commands are confirmed by reading the output back
 * and retried, and if they still fail they are reported to Interlock_Manager; sensor waits time
 * out into Alarm_Manager, and every outcome returns the machine to Wait.
 */
using DIT.SharedMemory;

using static TALVIZO.Equipment;

namespace TALVIZO
{
    /// <summary>
    /// The step, retry count and timer are shared by both sequences, so only one of on or off can
    /// run at a time, and a new request is accepted only while in Wait.
    /// </summary>
    public class VacuumStageCh1
    {
        /// <summary>
        /// Supplies the IO manager used by every property and the Vacuum_Timeout setting read by
        /// both sensor waits.
        /// </summary>
        private Equipment _equipment;
        private Panel_Info_Names _panelInfoName;
        /// <summary>
        /// Channel handles set by Initialize; every property reads them, so Initialize must run
        /// before ExecuteProcess or any property is used.
        /// </summary>
        private OutputData _vacuumSolOn;
        private OutputData _blowSolOn;
        private InputData _isVacuumOn;
        /// <summary>
        /// Raised both when the sensor fails to turn on and when it fails to clear, so the alarm
        /// alone does not say which direction failed.
        /// </summary>
        private En_Alarm_List _vacuumSensorAlarm;

        /// <summary>
        /// Reads back the commanded output state, not a sensor; the check steps use this read-back
        /// to confirm that a command took effect.
        /// </summary>
        public bool VacuumSolOn
        {
            get { return _equipment.Board_Control.IO_manager.Get_Output(_vacuumSolOn); }
            set { _equipment.Board_Control.IO_manager.Set_Output(_vacuumSolOn, value); }
        }
        public bool BlowSolOn
        {
            get { return _equipment.Board_Control.IO_manager.Get_Output(_blowSolOn); }
            set { _equipment.Board_Control.IO_manager.Set_Output(_blowSolOn, value); }
        }   
        /// <summary>
        /// Live sensor input, the only feedback here that vacuum was actually made or released.
        /// </summary>
        public bool IsVacuumSensor
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isVacuumOn); }
        }
        /// <summary>
        /// True only when vacuum is both commanded and sensed, so unlike IsWorkEnd it tells a
        /// successful pickup from one that ended in an alarm.
        /// </summary>
        public bool IsExist
        {
            get
            {
                return VacuumSolOn && IsVacuumSensor;
            }
        }
        /// <summary>
        /// True only in Wait, which every success, interlock and alarm path returns to, so true
        /// means the sequence stopped, not that it succeeded.
        /// </summary>
        public bool IsWorkEnd
        {
            get
            {
                if (_step == ProcessSteps.Wait)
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
        /// Declared in run order: the on sequence runs BeforeBlowSolOn through IsVacuumSensorCheck
        /// and the off sequence runs VacuumSolOff through IsVacuumOffCheck, with each command step
        /// followed by its check step.
        /// </summary>
        enum ProcessSteps
        {
            Wait,

            BeforeBlowSolOn,
            BeforeBlowSolOnCheck,
            BeforeBlowSolOff,
            BeforeBlowSolOffCheck,

            VacuumSolOn,
            VacuumSolOnCheck,
            IsVacuumSensorCheck,

            VacuumSolOff,
            VacuumSolOffCheck,

            AfterBlowSolOn,
            AfterBlowSolOnCheck,
            AfterBlowSolOff,
            AfterBlowSolOffCheck,
            IsVacuumOffCheck,
        }

        private ProcessSteps _step;
        /// <summary>
        /// Retries allowed per command after the first attempt: with a limit of 3, a command is
        /// issued up to four times, each given more than 3 seconds, before an interlock is raised.
        /// </summary>
        readonly int _retryLimitCount = 3;
        SequenceTimer _sequenceTimer;
        /// <summary>
        /// Cleared whenever a check succeeds or the limit is reached, so each command step starts
        /// with its own full retry budget.
        /// </summary>
        int _retryCount;

        public VacuumStageCh1(Equipment equipment)
        {
            _equipment = equipment;
            _sequenceTimer = new SequenceTimer();
            _retryCount = 0;
            _step = ProcessSteps.Wait;
        }

        /// <summary>
        /// Only stores the channels; it commands no outputs and leaves the step unchanged.
        /// </summary>
        public void Initialize(OutputData vacuumSolOn
            , OutputData blowSolOn
            , InputData isVacuumOn
            , En_Alarm_List vacuumSensorAlarm)
        {
            _vacuumSolOn = vacuumSolOn;
            _blowSolOn = blowSolOn;
            _isVacuumOn = isVacuumOn;
            _vacuumSensorAlarm = vacuumSensorAlarm;
        }

        /// <summary>
        /// Never blocks: command steps write the output and move to their check step, and check
        /// steps either advance, keep waiting, resend the command or give up to Wait.
        /// </summary>
        public void ExecuteProcess()
        {
            switch (_step)
            {
                // Idle; nothing is commanded until VacuumOn or VacuumOff moves the step.
                case ProcessSteps.Wait:
                    break;

                case ProcessSteps.BeforeBlowSolOn:
                    {
                        BlowSolOn = true;
                        // Starts the window that the following check compares against 3 seconds.
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.BeforeBlowSolOnCheck;
                    }
                    break;

                case ProcessSteps.BeforeBlowSolOnCheck:
                    {
                        if (BlowSolOn == true)
                        {
                            _retryCount = 0;
                            _sequenceTimer.Restart();
                            _step = ProcessSteps.BeforeBlowSolOff;
                        }
                        else
                        {
                            // Worked trace: if the read-back stays false, after 3 s _retryCount
                            // goes from 0 to 1 and the command is resent; after the fourth
                            // timed-out attempt the count is 3, no longer below the limit, so the
                            // interlock is raised and the sequence stops.
                            if (_sequenceTimer.Seconds > 3.0)
                            {
                                if(_retryCount < _retryLimitCount)
                                {
                                    _retryCount++;
                                    _step = ProcessSteps.BeforeBlowSolOn;
                                }
                                else
                                {
                                    _retryCount = 0;
                                    // The message names the channel and the retry limit; stopping
                                    // here means vacuum is never commanded on in this sequence.
                                    Interlock_Manager.Add_Interlock_Msg(
                                        $"{_blowSolOn} on fail.",
                                        $"{_blowSolOn} on is fail (retry {_retryLimitCount}).");
                                    _step = ProcessSteps.Wait;
                                }
                                
                            }
                        }
                    }
                    break;

                // Blow is switched off and confirmed off before vacuum is commanded, so this
                // sequence never commands the two solenoids on together.
                case ProcessSteps.BeforeBlowSolOff:
                    {
                        BlowSolOn = false;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.BeforeBlowSolOffCheck;
                    }
                    break;

                case ProcessSteps.BeforeBlowSolOffCheck:
                    {
                        if (BlowSolOn == false)
                        {
                            _retryCount = 0;
                            _sequenceTimer.Restart();
                            // Goes straight to the vacuum command, with the retry count just
                            // cleared for it.
                            _step = ProcessSteps.VacuumSolOn;
                        }
                        else
                        {
                            if (_sequenceTimer.Seconds > 3.0)
                            {
                                if (_retryCount < _retryLimitCount)
                                {
                                    _retryCount++;
                                    _step = ProcessSteps.BeforeBlowSolOff;
                                }
                                else
                                {
                                    _retryCount = 0;
                                    Interlock_Manager.Add_Interlock_Msg(
                                        $"{_blowSolOn} off fail.", 
                                        $"{_blowSolOn} off is fail (retry {_retryLimitCount}).");
                                    _step = ProcessSteps.Wait;
                                }
                            }
                        }
                    }
                    break;

                case ProcessSteps.VacuumSolOn:
                    {
                        VacuumSolOn = true;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.VacuumSolOnCheck;
                    }
                    break;

                case ProcessSteps.VacuumSolOnCheck:
                    {
                        if(VacuumSolOn == true)
                        {
                            _retryCount = 0;
                            _sequenceTimer.Restart();
                            // The restart above makes the sensor wait count from the confirmed
                            // vacuum command.
                            _step = ProcessSteps.IsVacuumSensorCheck;
                        }
                        else
                        {
                            if (_sequenceTimer.Seconds > 3.0)
                            {
                                if (_retryCount < _retryLimitCount)
                                {
                                    _retryCount++;
                                    _step = ProcessSteps.VacuumSolOn;
                                }
                                else
                                {
                                    _retryCount = 0;
                                    Interlock_Manager.Add_Interlock_Msg(
                                        $"{_vacuumSolOn} on fail.",
                                        $"{_vacuumSolOn} on is fail (retry {_retryLimitCount}).");
                                    _step = ProcessSteps.Wait;
                                }
                            }
                        }
                    }
                    break;

                // No retries here: the sensor gets Vacuum_Timeout seconds, then the alarm is
                // raised.
                case ProcessSteps.IsVacuumSensorCheck:
                    {
                        if(IsVacuumSensor)
                        {
                            _sequenceTimer.Reset();
                            _step = ProcessSteps.Wait;
                        }
                        else
                        {
                            // On timeout the vacuum solenoid stays commanded on; only the off
                            // sequence switches it off.
                            if (_sequenceTimer.Seconds > _equipment.Setting.Vacuum_Timeout)
                            {
                                Alarm_Manager.Instance.Occurred(_vacuumSensorAlarm);
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.VacuumSolOff:
                    {
                        // First step of the off sequence; VacuumOff enters here directly, with no
                        // blow pulse before vacuum is released.
                        VacuumSolOn = false;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.VacuumSolOffCheck;
                    }
                    
                    break;

                case ProcessSteps.VacuumSolOffCheck:
                    {
                        if(VacuumSolOn == false)
                        {
                            _retryCount = 0;
                            _sequenceTimer.Restart();
                            // Vacuum must be confirmed off before blow is turned on, so the two
                            // are not commanded on together.
                            _step = ProcessSteps.AfterBlowSolOn;
                        }
                        else
                        {
                            if (_sequenceTimer.Seconds > 3.0)
                            {
                                if (_retryCount < _retryLimitCount)
                                {
                                    _retryCount++;
                                    _step = ProcessSteps.VacuumSolOff;
                                }
                                else
                                {
                                    _retryCount = 0;
                                    Interlock_Manager.Add_Interlock_Msg(
                                        $"{_vacuumSolOn} off fail.",
                                        $"{_vacuumSolOn} off is fail (retry {_retryLimitCount}).");
                                    _step = ProcessSteps.Wait;
                                }
                            }

                        }
                    }
                    
                    break;


                // Second blow pulse, on then off, only after vacuum has been released.
                case ProcessSteps.AfterBlowSolOn:
                    {
                        BlowSolOn = true;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.AfterBlowSolOnCheck;
                    }
                    break;

                case ProcessSteps.AfterBlowSolOnCheck:
                    {
                        if (BlowSolOn == true)
                        {
                            _retryCount = 0;
                            _sequenceTimer.Restart();
                            _step = ProcessSteps.AfterBlowSolOff;
                        }
                        else
                        {
                            if (_sequenceTimer.Seconds > 3.0)
                            {
                                if (_retryCount < _retryLimitCount)
                                {
                                    _retryCount++;
                                    _step = ProcessSteps.AfterBlowSolOn;
                                }
                                else
                                {
                                    _retryCount = 0;
                                    Interlock_Manager.Add_Interlock_Msg(
                                        $"{_blowSolOn} on fail.",
                                        $"{_blowSolOn} on is fail (retry {_retryLimitCount}).");
                                    _step = ProcessSteps.Wait;
                                }
                            }
                        }
                    }
                    break;

                case ProcessSteps.AfterBlowSolOff:
                    {
                        BlowSolOn = false;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.AfterBlowSolOffCheck;
                    }

                    break;

                case ProcessSteps.AfterBlowSolOffCheck:
                    {
                        if (BlowSolOn == false)
                        {
                            _retryCount = 0;
                            _sequenceTimer.Restart();
                            // The restart above starts the Vacuum_Timeout wait for the sensor to
                            // clear.
                            _step = ProcessSteps.IsVacuumOffCheck;
                        }
                        else
                        {
                            if (_sequenceTimer.Seconds > 3.0)
                            {
                                if (_retryCount < _retryLimitCount)
                                {
                                    _retryCount++;
                                    _step = ProcessSteps.AfterBlowSolOff;
                                }
                                else
                                {
                                    _retryCount = 0;
                                    Interlock_Manager.Add_Interlock_Msg(
                                        $"{_blowSolOn} off fail.",
                                        $"{_blowSolOn} off is fail (retry {_retryLimitCount}).");
                                    _step = ProcessSteps.Wait;
                                    _retryCount = 0;
                                }
                            }
                        }
                    }
                    
                    break;

                // Mirrors IsVacuumSensorCheck but waits for the sensor to read false, raising the
                // same alarm on timeout.
                case ProcessSteps.IsVacuumOffCheck:
                    {
                        if(IsVacuumSensor == false)
                        {
                            _sequenceTimer.Reset();
                            _step = ProcessSteps.Wait;
                        }
                        else
                        {
                            if (_sequenceTimer.Seconds > _equipment.Setting.Vacuum_Timeout)
                            {
                                Alarm_Manager.Instance.Occurred(_vacuumSensorAlarm);
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns false only while a sequence is running. In Wait it returns true both when vacuum
        /// is already on and sensed and when it starts the on sequence, so true means the request
        /// was accepted, not that vacuum is held; callers then drive ExecuteProcess and check
        /// IsWorkEnd and IsExist.
        /// </summary>
        public bool VacuumOn()
        {
            if (IsWorkEnd)
            {
                if (VacuumSolOn && IsVacuumSensor)
                {
                    return true;
                }
                else
                {
                    // Any other state, including vacuum commanded but not sensed, restarts the
                    // full on sequence from the first blow pulse.
                    _step = ProcessSteps.BeforeBlowSolOn;
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same contract as VacuumOn: false only while busy, true when already released or when the
        /// off sequence is started.
        /// </summary>
        public bool VacuumOff()
        {
            if (IsWorkEnd)
            {
                // Counts as already off only when both the command and the sensor read false; if
                // either is still on, the full off sequence runs.
                if (!VacuumSolOn && !IsVacuumSensor)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.VacuumSolOff;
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
