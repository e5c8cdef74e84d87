/*
 * Drives a stacker cylinder that has one solenoid output, four forward sensors and four backward
 * sensors, as a step machine that moves one step per ExecuteProcess call. Forward and Backward
 * only choose the first step, and only when the machine is idle. A cyclic caller must keep calling
 * ExecuteProcess until IsWorkEnd reports Wait again. Each move writes the solenoid, reads the
 * output back with up to three rewrites, and then waits for all four matching sensors within the
 * configured cylinder timeout. A failed write posts an interlock message and a missing sensor
 * raises its own alarm; both paths end in Wait.
 */
namespace TALVIZO
{
    public class Stacker
    {
        /// <summary>
        /// Gives access to the I/O manager and to the Cylinder_Timeout setting that the
        /// sensor-check steps use.
        /// </summary>
        private Equipment _equipment;

        /// <summary>
        /// The only solenoid: on drives the cylinder forward and off sends it back, so there is no
        /// separate backward output.
        /// </summary>
        private OutputData _forwardSol;
        /// <summary>
        /// Forward-end sensors; all four must be on before a forward move counts as done.
        /// </summary>
        private InputData _isForwardSensor1;
        private InputData _isForwardSensor2;
        private InputData _isForwardSensor3;
        private InputData _isForwardSensor4;
        /// <summary>
        /// Backward-end sensors; all four must be on before a backward move counts as done.
        /// </summary>
        private InputData _isBackwardSensor1;
        private InputData _isBackwardSensor2;
        private InputData _isBackwardSensor3;
        private InputData _isBackwardSensor4;

        /// <summary>
        /// One alarm per sensor, matched by position; an alarm is raised only for a sensor that is
        /// still off when the timeout expires.
        /// </summary>
        private En_Alarm_List _forwardSensor1Alarm;
        private En_Alarm_List _forwardSensor2Alarm;
        private En_Alarm_List _forwardSensor3Alarm;
        private En_Alarm_List _forwardSensor4Alarm;
        private En_Alarm_List _backwardSensor1Alarm;
        private En_Alarm_List _backwardSensor2Alarm;
        private En_Alarm_List _backwardSensor3Alarm;
        private En_Alarm_List _backwardSensor4Alarm;

        #region Properties

        public bool ForwardSol
        {
            // Reads the output state back through the I/O manager, which the check steps use to
            // confirm that the write took effect.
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

        public bool IsForwardSensor3
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isForwardSensor3); }
        }

        public bool IsForwardSensor4
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isForwardSensor4); }
        }

        public bool IsBackwardSensor1
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isBackwardSensor1); }
        }

        public bool IsBackwardSensor2
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isBackwardSensor2); }
        }

        public bool IsBackwardSensor3
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isBackwardSensor3); }
        }

        public bool IsBackwardSensor4
        {
            get { return _equipment.Board_Control.IO_manager.Get_Input(_isBackwardSensor4); }
        }

        /// <summary>
        /// Needs the solenoid on and all four forward sensors on; any sensor that is off makes this
        /// false even while the solenoid is on.
        /// </summary>
        public bool IsForward
        {
            get { return ForwardSol && IsForwardSensor1 && IsForwardSensor2 && IsForwardSensor3 && IsForwardSensor4; }
        }

        /// <summary>
        /// Needs the solenoid off and all four backward sensors on, so IsForward and IsBackward can
        /// both be false in mid-stroke.
        /// </summary>
        public bool IsBackward
        {
            get { return !ForwardSol && IsBackwardSensor1 && IsBackwardSensor2 && IsBackwardSensor3 && IsBackwardSensor4; }
        }

        /// <summary>
        /// True only in Wait, which is reached after success and after every failure alike, so
        /// callers must check IsForward or IsBackward to learn the outcome.
        /// </summary>
        public bool IsWorkEnd
        {
            get
            {
                if (_step == ProcessSteps.Wait) { return true; }
                else { return false; }
            }
        }

        #endregion

        // Sequence
        private enum ProcessSteps
        {
            Wait = 0,

            /// <summary>
            /// Forward chain: write the solenoid on, confirm the write, then wait for the forward
            /// sensors.
            /// </summary>
            StackerForwardSolOn,
            StackerForwardSolOnCheck,
            StackerForwardSensorCheck,


            /// <summary>
            /// Backward chain: write the solenoid off, confirm the write, then wait for the
            /// backward sensors.
            /// </summary>
            StackerForwardSolOff,
            StackerForwardSolOffCheck,
            StackerBackwardSensorCheck,
        }
        private ProcessSteps _step;

        /// <summary>
        /// Times both the one-second write check and the sensor wait; it is restarted when each
        /// timed step begins.
        /// </summary>
        private SequenceTimer _sequenceTimer;
        private int _retryCount;
        /// <summary>
        /// Rewrites allowed after the first attempt, so with 3 the output is written up to four
        /// times before the interlock message.
        /// </summary>
        private readonly int _retryLimitCount = 3;

        /// <summary>
        /// Starts in Wait, so IsWorkEnd is true and Forward or Backward can be accepted straight
        /// away.
        /// </summary>
        public Stacker(Equipment equipment)
        {
            _equipment = equipment;
                      
            _sequenceTimer = new SequenceTimer();
            _retryCount = 0;

            _step = ProcessSteps.Wait;
        }

        /// <summary>
        /// Must run before ExecuteProcess or any I/O property, since every property reads through
        /// the fields set here; sensors and alarms pair by position, so sensor 2 pairs with alarm
        /// 2.
        /// </summary>
        public void Initialize(OutputData forwardSol,
                                InputData isForwardSensor1, InputData isForwardSensor2, InputData isForwardSensor3, InputData isForwardSensor4,
                                InputData isBackwardSensor1, InputData isBackwardSensor2, InputData isBackwardSensor3, InputData isBackwardSensor4,
                                En_Alarm_List forwardSensor1Alarm, En_Alarm_List forwardSensor2Alarm, En_Alarm_List forwardSensor3Alarm, En_Alarm_List forwardSensor4Alarm,
                                En_Alarm_List backwardSensor1Alarm, En_Alarm_List backwardSensor2Alarm, En_Alarm_List backwardSensor3Alarm, En_Alarm_List backwardSensor4Alarm)
        {
            _forwardSol = forwardSol;

            _isForwardSensor1 = isForwardSensor1;
            _isForwardSensor2 = isForwardSensor2;
            _isForwardSensor3 = isForwardSensor3;
            _isForwardSensor4 = isForwardSensor4;

            _isBackwardSensor1 = isBackwardSensor1;
            _isBackwardSensor2 = isBackwardSensor2;
            _isBackwardSensor3 = isBackwardSensor3;
            _isBackwardSensor4 = isBackwardSensor4;

            _forwardSensor1Alarm = forwardSensor1Alarm;
            _forwardSensor2Alarm = forwardSensor2Alarm;
            _forwardSensor3Alarm = forwardSensor3Alarm;
            _forwardSensor4Alarm = forwardSensor4Alarm;

            _backwardSensor1Alarm = backwardSensor1Alarm;
            _backwardSensor2Alarm = backwardSensor2Alarm;
            _backwardSensor3Alarm = backwardSensor3Alarm;
            _backwardSensor4Alarm = backwardSensor4Alarm;
        }

        /// <summary>
        /// Advances at most one step per call; the Wait case does nothing, so calling this
        /// cyclically while idle has no effect.
        /// </summary>
        public void ExecuteProcess()
        {
            switch (_step)
            {
                case ProcessSteps.Wait: break;

                case ProcessSteps.StackerForwardSolOn:

                    ForwardSol = true;

                    _sequenceTimer.Restart();
                    _step = ProcessSteps.StackerForwardSolOnCheck;
                    break;

                case ProcessSteps.StackerForwardSolOnCheck:

                    // Example of the read-back check: if the output stays off for more than 1 s,
                    // retryCount goes from 0 to 1 and the on step repeats with a fresh timer;
                    // after the fourth failed write retryCount is already 3, so the interlock is
                    // posted, the count is cleared and the machine returns to Wait.
                    if (ForwardSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        // Restarting here makes the sensor timeout count from the confirmed write,
                        // not from the first attempt.
                        _step = ProcessSteps.StackerForwardSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.StackerForwardSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} on fail.", _forwardSol),
                                                                    string.Format("{0} on is fail (retry 3).", _forwardSol));

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.StackerForwardSensorCheck:

                    if (IsForwardSensor1 && IsForwardSensor2 && IsForwardSensor3 && IsForwardSensor4)
                    {
                        // Reset on success; the first step of the next command restarts the timer
                        // anyway.
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // Until more than Cylinder_Timeout seconds have passed, this step simply
                        // repeats on each call.
                        if (_sequenceTimer.Seconds > _equipment.Setting.Cylinder_Timeout)
                        {
                            // Each missing sensor raises its own alarm, so one timeout can raise
                            // from one to four alarms.
                            if (!IsForwardSensor1) { Alarm_Manager.Instance.Occurred(_forwardSensor1Alarm); }
                            if (!IsForwardSensor2) { Alarm_Manager.Instance.Occurred(_forwardSensor2Alarm); }
                            if (!IsForwardSensor3) { Alarm_Manager.Instance.Occurred(_forwardSensor3Alarm); }
                            if (!IsForwardSensor4) { Alarm_Manager.Instance.Occurred(_forwardSensor4Alarm); }
                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;


                case ProcessSteps.StackerForwardSolOff:

                    // Switching the single solenoid off is what drives the cylinder back.
                    ForwardSol = false;

                    _sequenceTimer.Restart();

                    _step = ProcessSteps.StackerForwardSolOffCheck;
                    break;

                case ProcessSteps.StackerForwardSolOffCheck:

                    // Same read-back rule as the on check: more than 1 s per attempt and up to
                    // three rewrites.
                    if (!ForwardSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.StackerBackwardSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 1)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.StackerForwardSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} off fail.", _forwardSol),
                                                                    string.Format("{0} off is fail (retry 3).", _forwardSol));
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.StackerBackwardSensorCheck:

                    if (IsBackwardSensor1 && IsBackwardSensor2 && IsBackwardSensor3 && IsBackwardSensor4)
                    {
                        // Reset on success, as in the forward sensor check.
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // Same timeout as the forward side, counted from the confirmed off write.
                        if (_sequenceTimer.Seconds > _equipment.Setting.Cylinder_Timeout)
                        {
                            // Only the backward sensors that are still off raise their alarms.
                            if (!IsBackwardSensor1) { Alarm_Manager.Instance.Occurred(_backwardSensor1Alarm); }
                            if (!IsBackwardSensor2) { Alarm_Manager.Instance.Occurred(_backwardSensor2Alarm); }
                            if (!IsBackwardSensor3) { Alarm_Manager.Instance.Occurred(_backwardSensor3Alarm); }
                            if (!IsBackwardSensor4) { Alarm_Manager.Instance.Occurred(_backwardSensor4Alarm); }
                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns false only while a sequence is running. True means either the cylinder is
        /// already forward and nothing is queued, or the forward sequence was queued for
        /// ExecuteProcess, so true does not mean the move is finished.
        /// </summary>
        public bool Forward()
        {
            if (IsWorkEnd)
            {
                // Same test as IsForward; when it already holds, no step is queued and the output
                // is not written again.
                if (ForwardSol && IsForwardSensor1 && IsForwardSensor2 && IsForwardSensor3 && IsForwardSensor4)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.StackerForwardSolOn;
                    return true;
                }
            }
            else { return false; }
        }

        /// <summary>
        /// Mirror of Forward: false only while busy, and true whether the cylinder is already back
        /// or the backward sequence was just queued.
        /// </summary>
        public bool Backward()
        {
            if (IsWorkEnd)
            {
                // Same test as IsBackward; when it already holds, the solenoid is left as it is.
                if (!ForwardSol && IsBackwardSensor1 && IsBackwardSensor2 && IsBackwardSensor3 && IsBackwardSensor4)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.StackerForwardSolOff;
                    return true;
                }
            }
            else { return false; }
        }
    }
}
