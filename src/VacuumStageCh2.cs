/*
 * Drives a two-channel vacuum stage through a step machine, one step per ExecuteProcess call. The
 * steps turn vacuum and blow solenoid outputs on and off and then check the result. Initialize
 * binds four outputs, two sensor inputs and two alarm codes, and must run before any property or
 * step touches the IO manager. VacuumOn and VacuumOff only start a sequence while the machine sits
 * in Wait. ExecuteProcess then walks the steps, retrying output read-backs and timing sensor
 * checks with one shared SequenceTimer. Success and failure both end in Wait.
 */
namespace TALVIZO
{
    public class VacuumStageCh2
    {
        private Equipment _equip;
        /// <summary>
        /// Each read and write goes through the IO manager on every access. Nothing is cached in
        /// this class, so the getter reports the output state the IO manager returns at that
        /// moment.
        /// </summary>
        public bool VacuumSol1On
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_vacuumSol1On); }
            set { _equip.Board_Control.IO_manager.Set_Output(_vacuumSol1On, value); }
        }

        public bool VacuumSol2On
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_vacuumSol2On); }
            set { _equip.Board_Control.IO_manager.Set_Output(_vacuumSol2On, value); }
        }

        public bool BlowSol1On
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_blowSol1On); }
            set { _equip.Board_Control.IO_manager.Set_Output(_blowSol1On, value); }
        }

        public bool BlowSol2On
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_blowSol2On); }
            set { _equip.Board_Control.IO_manager.Set_Output(_blowSol2On, value); }
        }

        /// <summary>
        /// Read-only: the sensor state comes from the bound input on each access.
        /// </summary>
        public bool IsVacuum1Sensor
        {
            get { return _equip.Board_Control.IO_manager.Get_Input(_isVacuum1On); }
        }

        public bool IsVacuum2Sensor
        {
            get { return _equip.Board_Control.IO_manager.Get_Input(_isVacuum2On); }
        }

        /// <summary>
        /// Both channels must be on; one channel on alone gives false.
        /// </summary>
        public bool IsVacuumSolOn
        {
            get { return (VacuumSol1On && VacuumSol2On); }
        }

        public bool IsBlowSolOn
        {
            get { return (BlowSol1On && BlowSol2On); }
        }

        /// <summary>
        /// True only when both vacuum outputs are on and both sensors report on. A sensor that is
        /// on while its output is off still gives false.
        /// </summary>
        public bool IsExist
        {
            get { return (VacuumSol1On && VacuumSol2On && IsVacuum1Sensor && IsVacuum2Sensor); }
        }

        /// <summary>
        /// True only in Wait. Every failure path also lands in Wait, so a caller has to check the
        /// sensors or IsExist to learn whether the last sequence worked.
        /// </summary>
        public bool IsWorkEnd
        {
            get
            {
                if (_step == ProcessSteps.Wait)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Unassigned until Initialize runs. Every IO property depends on them.
        /// </summary>
        private OutputData _vacuumSol1On;
        private OutputData _vacuumSol2On;
        private OutputData _blowSol1On;
        private OutputData _blowSol2On;

        private InputData _isVacuum1On;
        private InputData _isVacuum2On;

        /// <summary>
        /// Raised through Alarm_Manager when a sensor check times out, one code per channel.
        /// </summary>
        private En_Alarm_List _vacuumSensor1Alarm;
        private En_Alarm_List _vacuumSensor2Alarm;

        /// <summary>
        /// There are two entry points. VacuumOn starts at BeforeBlowSolOn: blow on, blow off,
        /// vacuum on, then the sensor-on check. VacuumOff starts at VacuumSolOff: vacuum off, blow
        /// on, blow off, then the sensor-off check.
        /// </summary>
        private enum ProcessSteps
        {
            Wait = 0,

            BeforeBlowSolOn = 1,
            BeforeBlowSolOnCheck = 2,
            BeforeBlowSolOff = 3,
            BeforeBlowSolOffCheck = 4,

            VacuumSolOn = 5,
            VacuumSolOnCheck = 6,
            IsVacuumSensorCheck = 7,

            VacuumSolOff = 8,
            VacuumSolOffCheck = 9,

            AfterBlowSolOn = 10,
            AfterBlowSolOnCheck = 11,
            AfterBlowSolOff = 12,
            AfterBlowSolOffCheck = 13,
            IsVacuumOffCheck = 14,
        }

        /// <summary>
        /// Starts in Wait, so ExecuteProcess does nothing until VacuumOn or VacuumOff sets a start
        /// step.
        /// </summary>
        private ProcessSteps _step;
        private SequenceTimer _sequenceTimer;
        /// <summary>
        /// Counts retries of the current output check. It goes back to 0 on success or after giving
        /// up. With a limit of 3, a step is attempted at most four times.
        /// </summary>
        private int _retryCount;
        private readonly int _retryLimitCount = 3;

        public VacuumStageCh2(Equipment equip)
        {
            // No IO is touched here. The signal bindings stay empty until Initialize is called.
            this._equip = equip;
            _retryCount = 0;
            _sequenceTimer = new SequenceTimer();
            _step = ProcessSteps.Wait;
        }

        public void Initialize(OutputData vacuumSol1On, OutputData vacuumSol2On, OutputData blowSol1On,
            OutputData blowSol2On, InputData isVacuum1On, InputData isVacuum2On,
            En_Alarm_List vacuumSensor1Alarm, En_Alarm_List vacuumSensor2Alarm)
        {

            // Only stores the bindings. It changes no outputs and leaves _step as it is, so it can
            // be called before or between sequences.
            _vacuumSol1On = vacuumSol1On;
            _vacuumSol2On = vacuumSol2On;
            _blowSol1On = blowSol1On;
            _blowSol2On = blowSol2On;
            _isVacuum1On = isVacuum1On;
            _isVacuum2On = isVacuum2On;
            _vacuumSensor1Alarm = vacuumSensor1Alarm;
            _vacuumSensor2Alarm = vacuumSensor2Alarm;
        }

        /// <summary>
        /// Each call handles only the current step and may move _step to the next one. A full
        /// sequence therefore takes many calls.
        /// </summary>
        public void ExecuteProcess()
        {
            switch (_step)
            {
                case ProcessSteps.Wait:
                    break;

                // Both blow outputs are set together, and the timer is restarted so the check step
                // measures elapsed time from this moment.
                case ProcessSteps.BeforeBlowSolOn:
                    BlowSol1On = true;
                    BlowSol2On = true;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.BeforeBlowSolOnCheck;
                    break;

                // The outputs are read back through the IO manager. If both report on, the retry
                // counter is cleared and the sequence moves on.
                case ProcessSteps.BeforeBlowSolOnCheck:
                    if (BlowSol1On && BlowSol2On)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.BeforeBlowSolOff;
                    }
                    else
                    {
                        // Example: if BlowSol2On never reads on, then after more than 3 s the step
                        // returns to BeforeBlowSolOn with retry 1, then 2, then 3, and each return
                        // restarts the timer. The fourth timeout posts an interlock message for
                        // that output and goes to Wait.
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.BeforeBlowSolOn;
                            }
                            else
                            {
                                // Cleared before reporting, so the next sequence starts with the
                                // full retry budget.
                                _retryCount = 0;
                                // Only a channel that actually failed gets a message, so one or
                                // two messages may be posted. The text uses the output's string
                                // form.
                                if (!BlowSol1On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol1On} on fail.",
                                        $"{_blowSol1On} on is fail (retry 3).");
                                }

                                if (!BlowSol2On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol2On} on fail.",
                                        $"{_blowSol2On} on is fail (retry 3).");
                                }

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }

                    break;

                // Blowing stops before any vacuum is applied. The off check uses the same 3 s
                // retry scheme.
                case ProcessSteps.BeforeBlowSolOff:
                    BlowSol1On = false;
                    BlowSol2On = false;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.BeforeBlowSolOffCheck;
                    break;

                case ProcessSteps.BeforeBlowSolOffCheck:
                    if (!BlowSol1On && !BlowSol2On)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Reset();
                        // Success leads straight to the vacuum step. A failed off check ends in
                        // Wait, and the vacuum outputs are then never switched on.
                        _step = ProcessSteps.VacuumSolOn;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.BeforeBlowSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                if (BlowSol1On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol1On} off fail.",
                                        $"{_blowSol1On} off is fail (retry 3).");
                                }

                                if (BlowSol2On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol2On} off fail.",
                                        $"{_blowSol2On} off is fail (retry 3).");
                                }

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }

                    break;

                // Both vacuum outputs switch on together. The check that follows retries on the
                // same terms as the blow checks.
                case ProcessSteps.VacuumSolOn:
                    VacuumSol1On = true;
                    VacuumSol2On = true;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.VacuumSolOnCheck;
                    break;

                case ProcessSteps.VacuumSolOnCheck:
                    if (VacuumSol1On && VacuumSol2On)
                    {
                        _retryCount = 0;
                        // Restart rather than Reset, because IsVacuumSensorCheck compares elapsed
                        // time against Vacuum_Timeout and needs the clock running from here.
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.IsVacuumSensorCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.VacuumSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                if (!VacuumSol1On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_vacuumSol1On} on fail.",
                                        $"{_vacuumSol1On} on is fail (retry 3).");
                                }

                                if (!VacuumSol2On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_vacuumSol2On} on fail.",
                                        $"{_vacuumSol2On} on is fail (retry 3).");
                                }

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }

                    break;

                // The sensors get no retries: the step waits until both read on or Vacuum_Timeout
                // seconds pass. Example: with Vacuum_Timeout 2 and only sensor 1 on, after just
                // over 2 s the sensor-2 alarm is raised. The step then returns to Wait while both
                // vacuum outputs stay on.
                case ProcessSteps.IsVacuumSensorCheck:
                    if (IsVacuum1Sensor && IsVacuum2Sensor)
                    {
                        //정상
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        // Vacuum_Timeout comes from the equipment settings, unlike the fixed 3 s
                        // used for output read-backs.
                        if (_sequenceTimer.Seconds > _equip.Setting.Vacuum_Timeout)
                        {
                            //알람
                            if (!IsVacuum1Sensor)
                                Alarm_Manager.Instance.Occurred(_vacuumSensor1Alarm);

                            if (!IsVacuum2Sensor)
                                Alarm_Manager.Instance.Occurred(_vacuumSensor2Alarm);

                            _step = ProcessSteps.Wait;
                        }
                    }

                    break;

                // This is the entry point of VacuumOff. Both vacuum outputs go off together before
                // the blow steps.
                case ProcessSteps.VacuumSolOff:
                    VacuumSol1On = false;
                    VacuumSol2On = false;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.VacuumSolOffCheck;
                    break;

                // Same read-back scheme as the on check, but it waits for both outputs to read
                // off.
                case ProcessSteps.VacuumSolOffCheck:
                    if (!VacuumSol1On && !VacuumSol2On)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Restart();
                        // Releasing vacuum is followed by a blow on and off pair, checked the same
                        // way as the pair before vacuuming.
                        _step = ProcessSteps.AfterBlowSolOn;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.VacuumSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                // Messages name only the outputs that still read on after the last
                                // attempt.
                                if (VacuumSol1On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_vacuumSol1On} off fail.",
                                        $"{_vacuumSol1On} off is fail (retry 3).");
                                }

                                if (VacuumSol2On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_vacuumSol2On} off fail.",
                                        $"{_vacuumSol2On} off is fail (retry 3).");
                                }

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }

                    break;

                case ProcessSteps.AfterBlowSolOn:
                    BlowSol1On = true;
                    BlowSol2On = true;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.AfterBlowSolOnCheck;
                    break;

                // A failure here ends in Wait without the sensor-off check, so no vacuum sensor
                // alarm is raised on this path.
                case ProcessSteps.AfterBlowSolOnCheck:
                    if (BlowSol1On && BlowSol2On)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.AfterBlowSolOff;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.AfterBlowSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                if (!BlowSol1On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol1On} on fail.",
                                        $"{_blowSol1On} on is fail (retry 3).");
                                }

                                if (!BlowSol2On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol2On} on fail.",
                                        $"{_blowSol2On} on is fail (retry 3).");
                                }

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }

                    break;

                // Blow outputs go off again. Only after that are the sensors expected to drop.
                case ProcessSteps.AfterBlowSolOff:
                    BlowSol1On = false;
                    BlowSol2On = false;
                    _sequenceTimer.Restart();
                    _step = ProcessSteps.AfterBlowSolOffCheck;
                    break;

                case ProcessSteps.AfterBlowSolOffCheck:
                    if (!BlowSol1On && !BlowSol2On)
                    {
                        _retryCount = 0;
                        // Restart here so IsVacuumOffCheck times the sensors against
                        // Vacuum_Timeout with a running clock.
                        _sequenceTimer.Restart();
                        _step = ProcessSteps.IsVacuumOffCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _step = ProcessSteps.AfterBlowSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                if (BlowSol1On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol1On} off fail.",
                                        $"{_blowSol1On} off is fail (retry 3).");
                                }

                                if (BlowSol2On)
                                {
                                    Interlock_Manager.Add_Interlock_Msg($"{_blowSol2On} off fail.",
                                        $"{_blowSol2On} off is fail (retry 3).");
                                }

                                _step = ProcessSteps.Wait;
                            }
                        }
                    }

                    break;

                // The reverse of IsVacuumSensorCheck: both sensors must read off within
                // Vacuum_Timeout. Otherwise an alarm is raised for each sensor still on, and the
                // step returns to Wait.
                case ProcessSteps.IsVacuumOffCheck:
                    if (!IsVacuum1Sensor && !IsVacuum2Sensor)
                    {
                        //정상
                        _sequenceTimer.Reset();
                        _step = ProcessSteps.Wait;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > _equip.Setting.Vacuum_Timeout)
                        {
                            //알람
                            if (IsVacuum1Sensor)
                                Alarm_Manager.Instance.Occurred(_vacuumSensor1Alarm);

                            if (IsVacuum2Sensor)
                                Alarm_Manager.Instance.Occurred(_vacuumSensor2Alarm);

                            _step = ProcessSteps.Wait;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Returns false only while a sequence is running. In Wait it returns true in two cases:
        /// both outputs and both sensors already show vacuum, or the full sequence has just been
        /// started at BeforeBlowSolOn. So true means the request was accepted, not that vacuum has
        /// been reached.
        /// </summary>
        public bool VacuumOn()
        {
            if (IsWorkEnd)
            {
                if (VacuumSol1On && VacuumSol2On && IsVacuum1Sensor && IsVacuum2Sensor)
                {
                    return true;
                }
                else
                {
                    // The sequence starts with a blow before vacuuming, even if one channel
                    // already holds vacuum.
                    _step = ProcessSteps.BeforeBlowSolOn;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mirrors VacuumOn: false while busy, and true when everything already reads off.
        /// Otherwise it returns true after scheduling VacuumSolOff, which skips the pre-blow steps.
        /// </summary>
        public bool VacuumOff()
        {
            if (IsWorkEnd)
            {
                if (!VacuumSol1On && !VacuumSol2On && !IsVacuum1Sensor && !IsVacuum2Sensor)
                {
                    return true;
                }
                else
                {
                    _step = ProcessSteps.VacuumSolOff;
                    return true;
                }
            }

            return false;
        }
    }
}
