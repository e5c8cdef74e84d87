/*
 * Moves a tray shuttle cylinder that has separate forward and backward solenoids and one end
 * sensor per side, as a step machine that moves one step per ExecuteProcess call. Forward and
 * Backward queue a sequence only when the machine is idle. Each sequence first switches the
 * opposite solenoid off and confirms it, then switches its own solenoid on and confirms it, and
 * then waits up to 60 seconds for the matching sensor. Output writes are checked after 3 seconds
 * and retried up to three times. A final write failure posts an interlock message and a sensor
 * timeout raises that side's alarm; both return to Wait.
 */
namespace TALVIZO
{
    public class TrayShuttle
    {

        /// <summary>
        /// Gives access to the I/O manager through Board_Control.
        /// </summary>
        private Equipment _equip;

        /// <summary>
        /// Two separate solenoids; the sequences confirm one is off before the other is written on.
        /// </summary>
        private OutputData _forwardOnSol;
        private OutputData _backwardOnSol;
        private InputData _forwardSensor;
        private InputData _backwardSensor;

        /// <summary>
        /// One alarm per side, raised when that side's sensor has not come on within
        /// _sensorTimeout.
        /// </summary>
        private En_Alarm_List _forwardSensorAlarm;
        private En_Alarm_List _backwardSensorAlarm;

        #region Properties

        public bool ForwardOnSol
        {
            // Reads the output back from the I/O manager; the check steps use this to confirm that
            // a write took effect.
            get { return _equip.Board_Control.IO_manager.Get_Output(_forwardOnSol); }
            set { _equip.Board_Control.IO_manager.Set_Output(_forwardOnSol, value); }
        }

        public bool BackwardOnSol
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_backwardOnSol); }
            set { _equip.Board_Control.IO_manager.Set_Output(_backwardOnSol, value); }
        }

        public bool IsForwardSensor
        {
            get { return _equip.Board_Control.IO_manager.Get_Input(_forwardSensor); }
        }

        public bool IsBackwardSensor
        {
            get { return _equip.Board_Control.IO_manager.Get_Input(_backwardSensor); }
        }

        /// <summary>
        /// Needs the forward solenoid on, the backward solenoid off and the forward sensor on.
        /// </summary>
        public bool IsForward
        {
            get 
            {
                if (ForwardOnSol && !BackwardOnSol && IsForwardSensor) { return true; }
                else { return false; }
            }
        }

        /// <summary>
        /// Needs the backward solenoid on, the forward solenoid off and the backward sensor on;
        /// both can be false in mid-stroke.
        /// </summary>
        public bool IsBackward
        {
            get 
            {
                if (!ForwardOnSol && BackwardOnSol && IsBackwardSensor) { return true; }
                else { return false; }
            }
        }

        /// <summary>
        /// True only in Wait, which both success and every failure path reach, so the result must
        /// be read from IsForward or IsBackward.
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

        private enum ProcessSteps
        {
            Wait = 0,

            /// <summary>
            /// Forward move: the backward solenoid is confirmed off before the forward solenoid is
            /// written on.
            /// </summary>
            BeforeBackwardSolOff,
            BeforeBackwardSolOffCheck,

            ForwardSolOn,
            ForwardSolOnCheck,
            ForwardSensorCheck,


            /// <summary>
            /// Backward move: the forward solenoid is confirmed off before the backward solenoid is
            /// written on.
            /// </summary>
            BeforeForwardSolOff,
            BeforeForwardSolOffCheck,

            BackwardSolOn,
            BackwardSolOnCheck,
            BackwardSensorCheck,
        }

        private ProcessSteps _step;
        private SequenceTimer _sequenceTimer;
        /// <summary>
        /// Starts at the int default of 0 and is cleared after each confirmed write and after a
        /// final failure.
        /// </summary>
        private int _retryCount;
        /// <summary>
        /// With 3, each output is written up to four times before the interlock message is posted.
        /// </summary>
        private readonly int _retryLimitCount = 3;
        /// <summary>
        /// Seconds allowed for an end sensor after the solenoid write is confirmed; fixed here
        /// rather than read from settings.
        /// </summary>
        private readonly int _sensorTimeout = 60;

        /// <summary>
        /// Starts in Wait, so the first Forward or Backward call is accepted.
        /// </summary>
        public TrayShuttle(Equipment equip)
        {
            _equip = equip;

            _sequenceTimer = new SequenceTimer();

            _step = ProcessSteps.Wait;
        }

        /// <summary>
        /// Must be called before ExecuteProcess or any I/O property, because every property reads
        /// through these fields.
        /// </summary>
        public void Initialize(OutputData forwardOnSol, OutputData backwardOnSol, InputData forwardSensor, InputData backwardSensor, En_Alarm_List forwardSensorAlarm, En_Alarm_List backwardSensorAlarm)
        {
            _forwardOnSol = forwardOnSol;
            _backwardOnSol = backwardOnSol;
            _forwardSensor = forwardSensor;
            _backwardSensor = backwardSensor;
            _forwardSensorAlarm = forwardSensorAlarm;
            _backwardSensorAlarm = backwardSensorAlarm;
        }

        /// <summary>
        /// Advances at most one step per call and does nothing in Wait.
        /// </summary>
        public void ExecuteProcess()
        {
            switch (_step)
            {
                case ProcessSteps.Wait: break;

                case ProcessSteps.BeforeBackwardSolOff:

                    BackwardOnSol = false;

                    _sequenceTimer.Restart();
                    _step = ProcessSteps.BeforeBackwardSolOffCheck;
                    break;

                case ProcessSteps.BeforeBackwardSolOffCheck:

                    // Example: if the backward output still reads on after more than 3 s,
                    // retryCount goes from 0 to 1 and the off step repeats; once the count is 3,
                    // the next timeout posts the interlock and ends in Wait.
                    if (!BackwardOnSol)
                    {       
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.ForwardSolOn;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.BeforeBackwardSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} on fail.", _backwardOnSol),
                                                                string.Format("{0} on is fail (retry 3).", _backwardOnSol));                               
                                // Giving up here ends the forward move without writing the forward
                                // solenoid.
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.ForwardSolOn:

                    ForwardOnSol = true;

                    _sequenceTimer.Restart();
                    _step = ProcessSteps.ForwardSolOnCheck;
                    break;

                case ProcessSteps.ForwardSolOnCheck:

                    // Read-back check for the forward solenoid, with the same 3 s wait and retry
                    // limit.
                    if (ForwardOnSol)                    
                    {
                        _retryCount = 0;
                        // Restarting here makes the 60 s sensor wait count from the confirmed
                        // write.
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.ForwardSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.ForwardSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} on fail.", _forwardOnSol),
                                                                string.Format("{0} on is fail (retry 3).", _forwardOnSol));

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.ForwardSensorCheck:
                                        
                    if (IsForwardSensor)
                    {
                        // Reset on success; the first step of the next command restarts the timer
                        // anyway.
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait; 
                    }
                    else
                    {
                        // Until more than 60 s have passed, this step simply repeats on each call.
                        if (_sequenceTimer.Seconds > _sensorTimeout)
                        {
                            Alarm_Manager.Instance.Occurred(_forwardSensorAlarm);
                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;


                // Backward
                case ProcessSteps.BeforeForwardSolOff:

                    // Backward move begins by dropping the forward solenoid.
                    ForwardOnSol = false;

                    _sequenceTimer.Restart();
                    _step = ProcessSteps.BeforeForwardSolOffCheck;
                    break;

                case ProcessSteps.BeforeForwardSolOffCheck:

                    // Read-back check for the forward solenoid going off, with the same 3 s wait
                    // and retry limit.
                    if (!ForwardOnSol)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.BackwardSolOn;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.BeforeForwardSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} on fail.", _forwardOnSol),
                                                                string.Format("{0} on is fail (retry 3).", _forwardOnSol));
                                // Giving up here ends the backward move without writing the
                                // backward solenoid.
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.BackwardSolOn:

                    BackwardOnSol = true;

                    _sequenceTimer.Restart();
                    _step = ProcessSteps.BackwardSolOnCheck;
                    break;

                case ProcessSteps.BackwardSolOnCheck:

                    // Read-back check for the backward solenoid, with the same 3 s wait and retry
                    // limit.
                    if (BackwardOnSol)                    
                    {
                        _retryCount = 0;
                        // Restarting here makes the sensor wait count from the confirmed write.
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.BackwardSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.BackwardSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg(string.Format("{0} on fail.", _backwardOnSol),
                                                                string.Format("{0} on is fail (retry 3).", _backwardOnSol));
                                _step = ProcessSteps.Wait;
                            }
                        }
                    }
                    break;

                case ProcessSteps.BackwardSensorCheck:
                                        
                    if (IsBackwardSensor)
                    {
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait; 
                    }
                    else
                    {
                        // Until more than 60 s have passed, the backward sensor is polled again on
                        // each call.
                        if (_sequenceTimer.Seconds > _sensorTimeout)
                        {
                            Alarm_Manager.Instance.Occurred(_backwardSensorAlarm);
                            _step = ProcessSteps.Wait;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns false only while a sequence is running; true means either the shuttle is already
        /// forward or the forward sequence was queued, not that the move has finished.
        /// </summary>
        public bool Forward()
        {
            if (IsWorkEnd)
            {
                // Same test as IsForward; when it holds, no step is queued.
                if (ForwardOnSol && !BackwardOnSol && IsForwardSensor)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.BeforeBackwardSolOff;
                    return true;
                }
            }
            else { return false; }
        }

        /// <summary>
        /// Mirror of Forward: false only while busy, and true whether the shuttle is already back
        /// or the backward sequence was just queued.
        /// </summary>
        public bool Backward()
        {
            if (IsWorkEnd)
            {
                // Same test as IsBackward, with the two solenoid terms in swapped order.
                if (BackwardOnSol && !ForwardOnSol && IsBackwardSensor)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.BeforeForwardSolOff;
                    return true;
                }
            }
            else { return false; }
        }

    }


}
