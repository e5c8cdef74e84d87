/*
 * Drives a cylinder whose single backward solenoid output selects its position, as a polled step
 * machine: Forward or Backward only sets a start step when idle, and each ExecuteProcess call
 * advances one step. A step writes the solenoid, reads the output back to confirm it, retrying up
 * to three times at one-second intervals before adding an interlock message. It then waits for
 * both position sensors up to the configured cylinder timeout and raises one alarm per missing
 * sensor. Initialize must bind the I/O and alarm ids before any property or step is used; every
 * path ends back at Wait.
 */
using TALVIZO;

namespace TALVIZO
{
    public class AlignerY
    {
        #region [Declaration]

        Equipment _equipment;

        /// <summary>
        /// Single output: false gives the forward position and true the backward one; there is no
        /// separate forward output.
        /// </summary>
        OutputData _backwardSol;

        InputData _isForwardSensor1;
        InputData _isForwardSensor2;
        InputData _isBackwardSensor1;
        InputData _isBackwardSensor2;

        /// <summary>
        /// Alarm ids raised, one per missing sensor, when a sensor check times out.
        /// </summary>
        En_Alarm_List _forwardSensor1Alarm;
        En_Alarm_List _forwardSensor2Alarm;
        En_Alarm_List _backwardSensor1Alarm;
        En_Alarm_List _backwardSensor2Alarm;

        /// <summary>
        /// Current step of the state machine; Wait means idle and is what IsWorkEnd tests.
        /// </summary>
        private ProcessSteps _step;

        #endregion

        #region [Properity]

        // Sequence
        SequenceTimer _sequenceTimer;
        /// <summary>
        /// Counts re-writes of the solenoid within one command; set back to 0 on success or when
        /// the limit is reached.
        /// </summary>
        int _retryCount;
        /// <summary>
        /// With a limit of 3, an output that never confirms is written 4 times in total (first
        /// write plus 3 retries) before the interlock message.
        /// </summary>
        readonly int _retryLimitCount = 3;
        #endregion


        #region [Property]

        public bool BackwardSol
        {
            // Reads the output state back through the I/O manager each time rather than a cached
            // value, which is how the check steps confirm a write.
            get { return  _equipment.Board_Control.IO_manager.Get_Output(_backwardSol); }
            set { _equipment.Board_Control.IO_manager.Set_Output(_backwardSol, value); }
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

        /// <summary>
        /// True only with the solenoid off and both forward sensors on; any one of the three
        /// failing gives false.
        /// </summary>
        public bool IsForward
        {
            get
            {
                if (BackwardSol || !IsForwardSensor1 || !IsForwardSensor2)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// True only with the solenoid on and both backward sensors on.
        /// </summary>
        public bool IsBackward
        {
            get
            {
                if (BackwardSol && IsBackwardSensor1 && IsBackwardSensor2)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reports idle, not success: a timed-out or failed sequence also returns to Wait, so
        /// IsForward or IsBackward must be read for the outcome.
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
        #endregion

        #region [Method]

        /// <summary>
        /// Starts idle with a stopped timer; the I/O handles keep their default values until
        /// Initialize is called.
        /// </summary>
        public AlignerY(Equipment equipment)
        {
            _equipment = equipment;
            _sequenceTimer = new SequenceTimer();
            _retryCount = 0;

            _step = ProcessSteps.Wait;
        }

        /// <summary>
        /// Stores the I/O handles and alarm ids only; it neither writes the output nor changes the
        /// step.
        /// </summary>
        public void Initialize(OutputData backwardSol,
                               InputData isForwardSensor1, InputData isForwardSensor2,
                               InputData isBackwardSensor1, InputData isBackwardSensor2,
                               En_Alarm_List forwardSensor1Alarm, En_Alarm_List forwardSensor2Alarm,
                               En_Alarm_List backwardSensor1Alarm, En_Alarm_List backwardSensor2Alarm)
        {
            _backwardSol = backwardSol;

            _isForwardSensor1 = isForwardSensor1; 
            _isForwardSensor2 = isForwardSensor2;
            _isBackwardSensor1 = isBackwardSensor1;
            _isBackwardSensor2 = isBackwardSensor2;

            _forwardSensor1Alarm = forwardSensor1Alarm;
            _forwardSensor2Alarm = forwardSensor2Alarm;
            _backwardSensor1Alarm = backwardSensor1Alarm;
            _backwardSensor2Alarm = backwardSensor2Alarm;
        }
        #endregion

        /// <summary>
        /// Advances at most one step per call, so it must be called repeatedly for a command to
        /// finish; timeouts are measured by the timer between calls, not by blocking.
        /// </summary>
        public void ExecuteProcess()
        {
            switch (_step)
            {
                case ProcessSteps.Wait:
                    break;

                case ProcessSteps.BackwardSolOff:
                    BackwardSol = false;
                    // Restart opens the one-second confirm window used by the following check
                    // step.
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.BackwardSolOffCheck;
                    break;

                case ProcessSteps.BackwardSolOffCheck:
                    if (!BackwardSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.ForwardSensorCheck;
                    }
                    else
                    {
                        // Example: if the read-back still shows on after 1.2 s, _retryCount goes
                        // from 0 to 1 and the next call writes the output again.
                        if (_sequenceTimer.Seconds > 1)  //답이 없으면..
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.BackwardSolOff;
                            }
                            else
                            {
                                // Cleared so the next command starts with a full set of retries.
                                _retryCount = 0;
                                
                                Interlock_Manager.Add_Interlock_Msg(
                                        $"{_backwardSol} on fail.",
                                        $"{_backwardSol} on is fail (retry 3).");

                                // Returning to Wait abandons the move; no sensor check follows.
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.ForwardSensorCheck:
                    // Both forward sensors must be on; the timer was restarted when the write was
                    // confirmed, so the timeout counts from that point.
                    if (IsForwardSensor1 && IsForwardSensor2)
                    {
                        //until done operation
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // Cylinder_Timeout from the equipment settings is compared against the
                        // same elapsed seconds.
                        if (_sequenceTimer.Seconds > _equipment.Setting.Cylinder_Timeout)
                        {
                            // Each missing sensor raises its own alarm, so one or both alarms may
                            // fire for a single timeout.
                            if (!IsForwardSensor1)
                            {
                                Alarm_Manager.Instance.Occurred(_forwardSensor1Alarm);
                            }
                            if (!IsForwardSensor2)
                            {
                                Alarm_Manager.Instance.Occurred(_forwardSensor2Alarm);
                            }

                            // Goes idle after alarming; the solenoid is left as it was written.
                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;

                // Mirror of the forward path: write the output on, confirm the read-back, then
                // wait for both backward sensors.
                case ProcessSteps.BackwardSolOn:
                    BackwardSol = true;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.BackwardSolOnCheck;
                    break;

                case ProcessSteps.BackwardSolOnCheck:
                    if (BackwardSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.BackwardSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)  //답이 없으면..
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.BackwardSolOn;
                            }
                            else
                            {
                                _retryCount = 0;

                                Interlock_Manager.Add_Interlock_Msg(
                                        $"{_backwardSol} off fail.",
                                        $"{_backwardSol} off is fail (retry 3).");

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.BackwardSensorCheck:
                    if (IsBackwardSensor1 && IsBackwardSensor2)
                    {
                        //until done operation
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // Same timeout and per-sensor alarm handling as the forward sensor check.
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
            }
        }

        /// <summary>
        /// Returns false only while a sequence is running; otherwise true, either because the
        /// cylinder is already forward or because a forward sequence was queued for ExecuteProcess,
        /// so true does not mean the move is done.
        /// </summary>
        public bool Forward()
        {
            if (IsWorkEnd == false)
                return false;

            // Already in position: no step is set, so nothing is rewritten.
            if (BackwardSol == false && IsForwardSensor1 && IsForwardSensor2)
                return true;
            else
            {
                _step = ProcessSteps.BackwardSolOff;
                return true;
            }
        }

        /// <summary>
        /// Same contract as Forward: false means busy, true means already backward or a backward
        /// sequence was queued.
        /// </summary>
        public bool Backward()
        {
            if (IsWorkEnd == false)
                return false;

            if (BackwardSol && IsBackwardSensor1 && IsBackwardSensor2)
            {
                return true;
            }
            else
            {
                _step = ProcessSteps.BackwardSolOn;
                return true;
            }
        }

        #region ProcessStep

        /// <summary>
        /// Forward path is BackwardSolOff, BackwardSolOffCheck, ForwardSensorCheck, Wait; backward
        /// path is BackwardSolOn, BackwardSolOnCheck, BackwardSensorCheck, Wait.
        /// </summary>
        enum ProcessSteps
        {
            Wait,
            BackwardSolOff,
            BackwardSolOffCheck,
            ForwardSensorCheck,

            BackwardSolOn,
            BackwardSolOnCheck,
            BackwardSensorCheck
        }

        #endregion
    }
}
