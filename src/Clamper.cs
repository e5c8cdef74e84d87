/*
 * Drives a two-sensor clamp cylinder through a polled state machine. Clamp or Unclamp pick the
 * starting step, and they are accepted only while the machine is idle in Wait; each later
 * ExecuteProcess call advances at most one step, so the owner must call it repeatedly. A sequence
 * commands the solenoid, confirms the output read-back with up to three retries, then waits for
 * both clamp or both unclamp sensors within the configured cylinder timeout. Failures post an
 * interlock message or per-sensor alarms and return to Wait, so reaching Wait does not by itself
 * mean success.
 */
namespace TALVIZO
{
    public class Clamper
    {
        /// <summary>
        /// Steps form two chains, CalmpSolOn then ClmapSolOnCheck then ClampSensorCheck, and
        /// CalmpSolOff then ClampSolOffCheck then UnclampSensorCheck; each chain returns to Wait on
        /// success, timeout or retry exhaustion.
        /// </summary>
        private enum ProcessSteps
        {
            Wait,

            CalmpSolOn,
            ClmapSolOnCheck,
            ClampSensorCheck,

            CalmpSolOff,
            ClampSolOffCheck,
            UnclampSensorCheck,
        }

        Equipment _equipment = null;

        private OutputData _clampSol;
        private InputData _isClampSensor1;
        private InputData _isClampSensor2;
        private InputData _isUnclampSensor1;
        private InputData _isUnclampSensor2;

        private En_Alarm_List _clampSensor1Alarm;
        private En_Alarm_List _clampSensor2Alarm;
        private En_Alarm_List _unclampSensor1Alarm;
        private En_Alarm_List _unclampSensor2Alarm;

        /// <summary>
        /// The getter reports the commanded output state through the IO manager, not the cylinder
        /// position.
        /// </summary>
        public bool ClampSol { get { return _equipment.Board_Control.IO_manager.Get_Output(_clampSol); } set { _equipment.Board_Control.IO_manager.Set_Output(_clampSol, value); } }
        public bool IsClampSensor1 { get { return _equipment.Board_Control.IO_manager.Get_Input(_isClampSensor1); } }
        public bool IsClampSensor2 { get { return _equipment.Board_Control.IO_manager.Get_Input(_isClampSensor2); } }
        public bool IsUnclampSensor1 { get { return _equipment.Board_Control.IO_manager.Get_Input(_isUnclampSensor1); } }
        public bool IsUnclampSensor2 { get { return _equipment.Board_Control.IO_manager.Get_Input(_isUnclampSensor2); } }
        /// <summary>
        /// True only when the solenoid is on and both clamp sensors are made; lit sensors with the
        /// solenoid off still read false.
        /// </summary>
        public bool IsClamp
        {
            get
            {
                if (ClampSol && IsClampSensor1 && IsClampSensor2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool IsUnclamp
        {
            get
            {
                if (!ClampSol && IsUnclampSensor1 && IsUnclampSensor2)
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
        /// Wait is reached after a completed move and also after a failed one, so callers should
        /// check IsClamp or IsUnclamp for the outcome.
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

        private ProcessSteps _step;
        private SequenceTimer _sequenceTimer;

        /// <summary>
        /// With limit 3 the solenoid is commanded up to four times: the first try plus retries at
        /// counts 0, 1 and 2; at count 3 the interlock message is posted instead.
        /// </summary>
        private readonly int _retryLimitCount = 3;
        private int _retryCount;

        public Clamper(Equipment equipment)
        {
            _equipment = equipment;
            _sequenceTimer = new SequenceTimer();
            _retryCount = 0;
            _step = ProcessSteps.Wait;
        }

        /// <summary>
        /// Binds the IO handles and the alarm raised for each sensor; must run before
        /// ExecuteProcess, Clamp or Unclamp, which read these fields.
        /// </summary>
        public void Initialize(OutputData clampSol, InputData isClampSensor1, InputData isClampSensor2, InputData isUnclampSensor1, InputData isUnclampSensor2, En_Alarm_List clampSensor1Alarm, En_Alarm_List clampSensor2Alarm, En_Alarm_List unclampSensor1Alarm, En_Alarm_List unclampSensor2Alarm)
        {
            _clampSol = clampSol;
            _isClampSensor1 = isClampSensor1;
            _isClampSensor2 = isClampSensor2;
            _isUnclampSensor1 = isUnclampSensor1;
            _isUnclampSensor2 = isUnclampSensor2;
            _clampSensor1Alarm = clampSensor1Alarm;
            _clampSensor2Alarm = clampSensor2Alarm;
            _unclampSensor1Alarm = unclampSensor1Alarm;
            _unclampSensor2Alarm = unclampSensor2Alarm;
        }

        public void ExecuteProcess()
        {
            // Only one case runs per call, so a full clamp takes at least three calls plus the
            // time the cylinder needs to move.
            switch (_step)
            {
                case ProcessSteps.Wait:
                    break;

                case ProcessSteps.CalmpSolOn:
                    ClampSol = true;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.ClmapSolOnCheck;
                    break;

                case ProcessSteps.ClmapSolOnCheck:
                    // Reading the output back confirms the command latched; success clears the
                    // retry count and restarts the timer for the sensor wait.
                    if (ClampSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.ClampSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            // Example: read-back still off after more than 1 second with
                            // _retryCount 2 raises the count to 3 and reissues CalmpSolOn; the
                            // next such failure, at 3, posts the interlock and stops.
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.CalmpSolOn;
                            }
                            else
                            {
                                // The message embeds the string form of _clampSol; the sequence
                                // then drops to Wait and raises no alarm.
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} on fail.", _clampSol), string.Format("{0} on is fail (retry 3).", _clampSol));
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.ClampSensorCheck:
                    // Both sensors must be made; one alone keeps the step waiting until
                    // Cylinder_Timeout passes.
                    if (IsClampSensor1 && IsClampSensor2)
                    {
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // On timeout each sensor that is still off raises its own alarm, so a
                        // fully stuck cylinder raises two alarms in the same call.
                        if (_sequenceTimer.Seconds > _equipment.Setting.Cylinder_Timeout)
                        {
                            if (!IsClampSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(_clampSensor1Alarm);
                            }
                            if (!IsClampSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(_clampSensor2Alarm);
                            }

                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;

                // The unclamp chain mirrors the clamp chain, with the solenoid turned off and the
                // unclamp sensors checked.
                case ProcessSteps.CalmpSolOff:
                    ClampSol = false;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.ClampSolOffCheck;
                    break;

                case ProcessSteps.ClampSolOffCheck:
                    if (!ClampSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.UnclampSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.CalmpSolOff;
                            }
                            else
                            {
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} off fail.", _clampSol), string.Format("{0} off is fail (retry 3).", _clampSol));
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.UnclampSensorCheck:
                    if (IsUnclampSensor1 && IsUnclampSensor2)
                    {
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > _equipment.Setting.Cylinder_Timeout)
                        {
                            if (!IsUnclampSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(_unclampSensor1Alarm);
                            }
                            if (!IsUnclampSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(_unclampSensor2Alarm);
                            }

                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns false only while a sequence is running. When idle it returns true either because
        /// the clamp is already confirmed, with no motion, or because a clamp sequence was queued;
        /// the move itself happens in later ExecuteProcess calls.
        /// </summary>
        public bool Clamp()
        {
            if (IsWorkEnd)
            {
                if (ClampSol && IsClampSensor1 && IsClampSensor2)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.CalmpSolOn;

                    return true;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same contract as Clamp, using the unclamp condition and starting at CalmpSolOff.
        /// </summary>
        public bool Unclamp()
        {
            if (IsWorkEnd)
            {
                if (!ClampSol && IsUnclampSensor1 && IsUnclampSensor2)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.CalmpSolOff;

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
