/*
 * Drives a pneumatic cylinder that has one solenoid output and two sensors at each end, using a
 * polled step machine. Forward and Backward only queue a step while the machine sits at Wait.
 * ExecuteProcess must then be called repeatedly, and each call advances one step. A move switches
 * the output and confirms within one second that it reads back, re-issuing it up to three times.
 * It then waits for both end sensors within the configured cylinder timeout. Success and failure
 * both end back at Wait, which IsWorkEnd reports; failures raise an interlock message or
 * per-sensor alarms.
 */
using System.Windows;

namespace TALVIZO
{
    public class Aligner
    {
        Equipment _equipment;

        #region " Set InOut "
        /// <summary>
        /// Only Initialize sets these IO handles, so it must run before any property or step
        /// touches the hardware.
        /// </summary>
        OutputData _forwardSol;
        InputData _isForwardSensor1;
        InputData _isForwardSensor2;
        InputData _isBackwardSensor1;
        InputData _isBackwardSensor2;
        #endregion

        #region " Set Alarm "
        /// <summary>
        /// Alarm codes, one per sensor, raised when that sensor has not reached position by the
        /// time the cylinder timeout expires.
        /// </summary>
        En_Alarm_List _forwardSensor1Alarm;
        En_Alarm_List _forwardSensor2Alarm;
        En_Alarm_List _backwardSensor1Alarm;
        En_Alarm_List _backwardSensor2Alarm;
        #endregion

        ProcessSteps _step;
        SequenceTimer _sequenceTimer;

        /// <summary>
        /// Counts re-issues of the current output command. The on and off checks share it, and it
        /// is reset to 0 on success or give-up, so each new command starts with a fresh count.
        /// </summary>
        int _retryCount;
        /// <summary>
        /// The check is `_retryCount &lt; limit`, so timeouts at counts 0, 1 and 2 each allow a
        /// re-issue, and the fourth timeout (count 3) gives up. That makes four commands in total.
        /// </summary>
        private readonly int _retryLimitCount = 3;

        public bool ForwardSol
        {
            // Reads and writes go straight through the IO manager, so the getter returns the
            // board's current output state rather than a cached copy.
            get { return _equipment.Board_Control.IO_manager.Get_Output(_forwardSol); }
            set { _equipment.Board_Control.IO_manager.Set_Output(_forwardSol, value); }
        }
        public bool IsForwardSensor1
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isForwardSensor1); }
        }
        public bool IsForwardSensor2
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isForwardSensor2); }
        }
        public bool IsBackwardSensor1
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isBackwardSensor1); }
        }
        public bool IsBackwardSensor2
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isBackwardSensor2); }
        }
        public bool IsForward
        {
            // Forward requires the solenoid to be commanded on and both forward sensors to be
            // made; one sensor alone does not count.
            get { return ForwardSol && IsForwardSensor1 && IsForwardSensor2; }
        }
        public bool IsBackward
        {
            // Backward is the mirror: the output is off and both backward sensors are made.
            get { return (ForwardSol == false) && IsBackwardSensor1 && IsBackwardSensor2; }
        }

        /// <summary>
        /// Steps of the polled machine. Wait is the only idle state, and each command step moves to
        /// its check step on the next call.
        /// </summary>
        enum ProcessSteps
        {
            Wait,
            ForwardSolOn,
            ForwardSolOnCheck,
            ForwardSensorCheck,
            ForwardSolOff,
            ForwardSolOffCheck,
            BackwardSensorCheck,

        }

        public Aligner(Equipment equipment)
        {
            _equipment = equipment;
            _sequenceTimer = new SequenceTimer();

            _retryCount = 0;

            _step = ProcessSteps.Wait;
        }

        public void Initialize(OutputData forwardSol, InputData isForwardSensor1, InputData isForwardSensor2, InputData isBackwardSensor1, InputData isBackwardSensor2,
            En_Alarm_List forwardSensor1Alarm,
            En_Alarm_List forwardSensor2Alarm,
            En_Alarm_List backwardSensor1Alarm,
            En_Alarm_List backwardSensor2Alarm)
        {
            _forwardSol = forwardSol;
            _isForwardSensor1 = isForwardSensor1;
            _isForwardSensor2 = isForwardSensor2;
            _isBackwardSensor1 = isBackwardSensor1;
            _isBackwardSensor2 = isBackwardSensor2;


            _forwardSensor1Alarm = forwardSensor1Alarm;
            _forwardSensor2Alarm = forwardSensor2Alarm;
            _backwardSensor1Alarm = backwardSensor1Alarm;
            _backwardSensor2Alarm = backwardSensor2Alarm;
        }

        /// <summary>
        /// True only at Wait, where every success and every failure ends. Callers poll it to learn
        /// that a move has finished, not whether it succeeded.
        /// </summary>
        public bool IsWorkEnd
        {
            get
            {
                if (_step == ProcessSteps.Wait)
                    return true;
                else
                    return false;
            }
        }

        public void ExecuteProcess()
        {
            switch (_step)
            {
                #region " Wait "
                case ProcessSteps.Wait:
                    break;
                #endregion

                #region " ForwardSolOn "
                case ProcessSteps.ForwardSolOn:
                    ForwardSol = true;
                    // The timer is restarted so the read-back window counts from this command.
                    // Because a retry routes back through this step, each retry also gets a fresh
                    // window.
                    _sequenceTimer.Restart();

                    _step = ProcessSteps.ForwardSolOnCheck;
                    break;
                #endregion

                #region " ForwardSolOnCheck "
                case ProcessSteps.ForwardSolOnCheck:
                    if (ForwardSol == true)
                    {
                        _retryCount = 0;

                        _sequenceTimer.Restart();
                        _step = ProcessSteps.ForwardSensorCheck;
                    }
                    else
                    {
                        // The read-back window is a fixed one second, separate from the cylinder
                        // timeout. Example: the output still reads off at 1.2 s with _retryCount
                        // 1, so the count becomes 2 and ForwardSolOn issues the command again.
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.ForwardSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                // After the last retry, the failure goes to the interlock message
                                // list instead of a sensor alarm. The step returns to Wait with
                                // the output left as commanded.
                                Interlock_Manager.Add_Interlock_Msg($"{_forwardSol} on fail.", $"{_forwardSol} on is fail (retry 3).");
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " ForwardSensorCheck "
                case ProcessSteps.ForwardSensorCheck:
                    if (IsForwardSensor1 && IsForwardSensor2)
                    {
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // The sensor wait uses Cylinder_Timeout from the equipment settings,
                        // compared with the timer's seconds. Each missing sensor raises its own
                        // alarm, so both can fire in the same pass.
                        if (_sequenceTimer.Seconds > _equipment.Setting.Cylinder_Timeout)
                        {
                            if (!IsForwardSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(_forwardSensor1Alarm);
                            }
                            if (!IsForwardSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(_forwardSensor2Alarm);
                            }
                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;
                #endregion

                #region " ForwardSolOff "
                case ProcessSteps.ForwardSolOff:
                    // The off path mirrors the on path but ends at BackwardSensorCheck, which
                    // waits for the backward sensors.
                    ForwardSol = false;
                    _sequenceTimer.Restart();

                    _step = ProcessSteps.ForwardSolOffCheck;
                    break;
                #endregion

                #region " ForwardSolOffCheck "
                case ProcessSteps.ForwardSolOffCheck:
                    if (ForwardSol == false)
                    {
                        _retryCount = 0;

                        _sequenceTimer.Restart();
                        _step = ProcessSteps.BackwardSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.ForwardSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_forwardSol} off fail.", $"{_forwardSol} off is fail (retry 3).");
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " BackwardSensorCheck "
                case ProcessSteps.BackwardSensorCheck:
                    if (IsBackwardSensor1 && IsBackwardSensor2)
                    {
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > _equipment.Setting.Cylinder_Timeout)
                        {
                            if (!IsBackwardSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(_backwardSensor1Alarm);
                            }
                            if (!IsBackwardSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(_backwardSensor2Alarm);
                            }
                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Returns false only while a move is already running. When idle, it returns true both when
        /// the cylinder is already forward and when it has just queued ForwardSolOn. So true means
        /// the request was accepted; completion must be read from IsWorkEnd and IsForward.
        /// </summary>
        public bool Forward()
        {
            if (IsWorkEnd)
            {
                if (ForwardSol && IsForwardSensor1 && IsForwardSensor2)
                    return true;
                else
                {
                    _step = ProcessSteps.ForwardSolOn;
                    return true;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Same contract as Forward, for the backward move. It queues ForwardSolOff, because
        /// turning off the single solenoid is what retracts the cylinder.
        /// </summary>
        public bool Backward()
        {
            if (IsWorkEnd)
            {
                if (ForwardSol == false && IsBackwardSensor1 && IsBackwardSensor2)
                    return true;
                else
                {
                    _step = ProcessSteps.ForwardSolOff;
                    return true;
                }
            }
            else
                return false;
        }
    }
}
