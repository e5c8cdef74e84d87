/*
 * Controls a stage's vacuum and blow solenoids and its vacuum sensor through a polled step
 * machine. It also keeps a local copy of the stage's panel record in step with Panel_Info_Manager.
 * VacuumOn and VacuumOff only queue a sequence while the machine is at Wait; StageUnitLogicWorking
 * must then be called repeatedly, advancing one step per call. Turning vacuum on first pulses blow
 * on and off, then opens vacuum and waits for the sensor. Turning it off closes vacuum, pulses
 * blow, then waits for the sensor to drop. Output read-backs allow three seconds with up to three
 * re-issues, sensor waits use the vacuum timeout from settings, and every outcome ends at Wait.
 */
using System.Windows;

namespace TALVIZO
{
    public class StageUnit
    {
        /// <summary>
        /// Private to this class; a derived class must keep its own reference.
        /// </summary>
        Equipment _equip;

        #region " Set Panel Info "
        /// <summary>
        /// Local snapshot of the panel record stored under _panelInfoName; it is read through
        /// PanelInfo.
        /// </summary>
        Panel_Info _panelInfo;
        Panel_Info_Names _panelInfoName;
        public Panel_Info PanelInfo
        {
            get { return _panelInfo; }
            // Writes the new value to the manager first, then keeps a Clone, so later changes to
            // the caller's object do not alter the stored copy. A null value throws at the Clone
            // call, after the manager has already been written.
            set
            {
                Panel_Info_Manager.Instance.Set_Panel_Info(_panelInfoName, value);
                _panelInfo = value.Clone();
            }
        }
        #endregion

        #region " Set InOut "
        /// <summary>
        /// Set by StageUnitInitialize, which must run before any property or step touches the
        /// hardware.
        /// </summary>
        OutputData _vacuumSolOn;
        OutputData _blowSolOn;
        InputData _isVacuumOn;
        #endregion

        #region " Set Alarm "
        En_Alarm_List _vacuumSensorAlarm;
        #endregion

        StageUnitWork _stageUnitWorking;
        Time_Checker _sequenceTimer;

        /// <summary>
        /// Shared by every read-back check in the sequence and reset to 0 on each success or
        /// give-up.
        /// </summary>
        int _retryCount;
        private readonly int _retryLimitCount = 3;

        public bool VacuumSolOn
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_vacuumSolOn); }
            set { _equip.Board_Control.IO_manager.Set_Output(_vacuumSolOn, value); }
        }
        public bool BlowSolOn
        {
            get { return _equip.Board_Control.IO_manager.Get_Output(_blowSolOn); }
            set { _equip.Board_Control.IO_manager.Set_Output(_blowSolOn, value); }
        }
        public bool IsVacuumOn
        {
            get { return _equip.Board_Control.IO_manager.Get_Input(_isVacuumOn); }
        }

        /// <summary>
        /// Steps fall into four groups: a blow pulse before vacuum, vacuum on or off with its
        /// read-back, a blow pulse after vacuum release, and the final check that the vacuum has
        /// dropped. Wait is the only idle state.
        /// </summary>
        enum StageUnitWork
        {
            Wait,

            BeforeBlowSolOn,
            BeforeBlowSolOnCheck,
            BeforeBlowSolOff,
            BeforeBlowSolOffCheck,
             
            VacuumSolOn,
            VacuumSolOnCheck,
            IsVacuumOnCheck,
            VacuumSolOff,
            VacuumSolOffCheck,

            AfterBlowSolOn,
            AfterBlowSolOnCheck,
            AfterBlowSolOff,
            AfterBlowSolOffCheck,

            IsVacuumOffCheck,
        }
         
        public StageUnit(Equipment equip)
        {
            _equip = equip;

            _retryCount = 0;

            _sequenceTimer = new Time_Checker();

            _stageUnitWorking = StageUnitWork.Wait;

            // Default name used until StageUnitInitialize replaces it. If PanelInfo is set before
            // then, it writes under this default name.
            _panelInfoName = Panel_Info_Names.Ablation_1_1;
        }

        /// <summary>
        /// Replaces the name and reloads _panelInfo from the manager using index 0, so any snapshot
        /// taken earlier is discarded.
        /// </summary>
        public void StageUnitInitialize(Panel_Info_Names panelInfoName, OutputData vacuumSolOn , OutputData blowSolOn, InputData isVacuumOn)
        {
            _panelInfoName = panelInfoName;

            // Assigned directly, without the manager write that the PanelInfo setter performs.
            _panelInfo = Panel_Info_Manager.Instance.Get_Panel_Info(_panelInfoName, 0);

            _vacuumSolOn = vacuumSolOn;
            _blowSolOn = blowSolOn;
            _isVacuumOn = isVacuumOn;
        }
        public void StageUnitAlarmInitialize(En_Alarm_List vacuumSensorAlarm)
        {
            _vacuumSensorAlarm = vacuumSensorAlarm;
        }

        #region " property "
        public bool IsStageUnitWorkEnd
        {
            get
            {
                if (_stageUnitWorking == StageUnitWork.Wait)
                    return true;
                else
                    return false;
            }
        }
        #endregion

        #region " Logic "
        public void StageUnitLogicWorking()
        {
            switch (_stageUnitWorking)
            {
                #region " Wait "
                case StageUnitWork.Wait:
                    break;
                #endregion

                #region " BeforeBlowSolOn "
                case StageUnitWork.BeforeBlowSolOn:
                    BlowSolOn = true;
                    _sequenceTimer.Start();
                    _stageUnitWorking = StageUnitWork.BeforeBlowSolOnCheck;
                    break;
                #endregion

                #region " BeforeBlowSolOnCheck "
                case StageUnitWork.BeforeBlowSolOnCheck:
                    if (BlowSolOn)
                    {
                        _retryCount = 0;
                        // Stop freezes the timer; the next command step restarts it from zero.
                        _sequenceTimer.Stop();
                        _stageUnitWorking = StageUnitWork.BeforeBlowSolOff;
                    }
                    else
                    {
                        // The read-back window here is three seconds. Timeouts at counts 0, 1 and
                        // 2 re-issue BeforeBlowSolOn, and the fourth timeout gives up with an
                        // interlock message.
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _stageUnitWorking = StageUnitWork.BeforeBlowSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_blowSolOn} on fail.", $"{_blowSolOn} on is fail (retry 3).");
                                _stageUnitWorking = StageUnitWork.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " BeforeBlowSolOff "
                case StageUnitWork.BeforeBlowSolOff:
                    BlowSolOn = false;
                    _sequenceTimer.Start();
                    _stageUnitWorking = StageUnitWork.BeforeBlowSolOffCheck;
                    break;
                #endregion

                #region " BeforeBlowSolOffCheck "
                case StageUnitWork.BeforeBlowSolOffCheck:
                    if (BlowSolOn == false)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Stop();
                        // The pre-vacuum blow pulse has no dwell time. Blow is switched on,
                        // confirmed, switched off and confirmed, and vacuum opens on the following
                        // call.
                        _stageUnitWorking = StageUnitWork.VacuumSolOn;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _stageUnitWorking = StageUnitWork.BeforeBlowSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_blowSolOn} off fail.", $"{_blowSolOn} off is fail (retry 3).");
                                _stageUnitWorking = StageUnitWork.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " VacuumSolOn "
                case StageUnitWork.VacuumSolOn:
                    VacuumSolOn = true;
                    _sequenceTimer.Start();
                    _stageUnitWorking = StageUnitWork.VacuumSolOnCheck;
                    break;
                #endregion

                #region " VacuumSolOnCheck "
                case StageUnitWork.VacuumSolOnCheck:
                    if (VacuumSolOn)
                    {
                        _retryCount = 0;
                        // The timer restarts here, so the vacuum sensor wait is measured from
                        // read-back, not from the command.
                        _sequenceTimer.Start();
                        _stageUnitWorking = StageUnitWork.IsVacuumOnCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _stageUnitWorking = StageUnitWork.VacuumSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_vacuumSolOn} on fail.", $"{_vacuumSolOn} on is fail (retry 3).");
                                _stageUnitWorking = StageUnitWork.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " IsVacuumOnCheck "
                case StageUnitWork.IsVacuumOnCheck:
                    if (IsVacuumOn)
                    {
                        _sequenceTimer.Stop();
                        _stageUnitWorking = StageUnitWork.Wait;
                    }
                    else
                    {
                        // Uses Vacuum_Timeout from settings, compared with the timer's seconds. On
                        // expiry the vacuum alarm fires and the step returns to Wait with the
                        // vacuum solenoid still on.
                        if (_sequenceTimer.Seconds > _equip.Setting.Vacuum_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(_vacuumSensorAlarm);
                            _stageUnitWorking = StageUnitWork.Wait;
                        }
                    }
                    break;
                #endregion

                #region " VacuumSolOff "
                // Entry point of the off sequence. Unlike the on sequence, it begins directly with
                // the vacuum solenoid and has no blow pulse first.
                case StageUnitWork.VacuumSolOff:
                    VacuumSolOn = false;
                    _sequenceTimer.Start();
                    _stageUnitWorking = StageUnitWork.VacuumSolOffCheck;
                    break;
                #endregion

                #region " VacuumSolOffCheck "
                case StageUnitWork.VacuumSolOffCheck:
                    if (VacuumSolOn == false)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Start();
                        _stageUnitWorking = StageUnitWork.AfterBlowSolOn;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _stageUnitWorking = StageUnitWork.VacuumSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_vacuumSolOn} off fail.", $"{_vacuumSolOn} off is fail (retry 3).");
                                _stageUnitWorking = StageUnitWork.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " AfterBlowSolOn "
                // The same on/off blow pulse as before vacuum, now run after the vacuum solenoid
                // is confirmed off.
                case StageUnitWork.AfterBlowSolOn:
                    BlowSolOn = true;
                    _sequenceTimer.Start();
                    _stageUnitWorking = StageUnitWork.AfterBlowSolOnCheck;
                    break;
                #endregion

                #region " AfterBlowSolOnCheck "
                case StageUnitWork.AfterBlowSolOnCheck:
                    if (BlowSolOn)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Stop();
                        _stageUnitWorking = StageUnitWork.AfterBlowSolOff;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _stageUnitWorking = StageUnitWork.AfterBlowSolOn;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_blowSolOn} on fail.", $"{_blowSolOn} on is fail (retry 3).");
                                _stageUnitWorking = StageUnitWork.Wait;
                            }
                        }
                    }
                    break;
                #endregion

                #region " AfterBlowSolOff "
                case StageUnitWork.AfterBlowSolOff:
                    BlowSolOn = false;
                    _sequenceTimer.Start();
                    _stageUnitWorking = StageUnitWork.AfterBlowSolOffCheck;
                    break;
                #endregion

                #region " AfterBlowSolOffCheck "
                case StageUnitWork.AfterBlowSolOffCheck:
                    if (BlowSolOn == false)
                    {
                        _retryCount = 0;
                        _sequenceTimer.Start();
                        // The timer restarts so the wait for the sensor to drop is measured from
                        // the end of the blow pulse.
                        _stageUnitWorking = StageUnitWork.IsVacuumOffCheck;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > 3)
                        {
                            if (_retryCount < _retryLimitCount)
                            {
                                _retryCount++;
                                _stageUnitWorking = StageUnitWork.AfterBlowSolOff;
                            }
                            else
                            {
                                _retryCount = 0;
                                Interlock_Manager.Add_Interlock_Msg($"{_blowSolOn} off fail.", $"{_blowSolOn} off is fail (retry 3).");
                                _stageUnitWorking = StageUnitWork.Wait;
                                _retryCount = 0;
                            }
                        }
                    }
                    break;
                #endregion

                #region " IsVacuumOffCheck "
                case StageUnitWork.IsVacuumOffCheck:
                    // Success requires the vacuum sensor to read off. The same alarm code is used
                    // for vacuum failing to drop as for vacuum failing to build.
                    if (IsVacuumOn == false)
                    {
                        _sequenceTimer.Stop();
                        _stageUnitWorking = StageUnitWork.Wait;
                    }
                    else
                    {
                        if (_sequenceTimer.Seconds > _equip.Setting.Vacuum_Timeout)
                        {
                            Alarm_Manager.Instance.Occurred(_vacuumSensorAlarm);
                            _stageUnitWorking = StageUnitWork.Wait;
                        }
                    }
                    break;
                #endregion
            }

        }
        #endregion

        #region " Manual BUtton "
        /// <summary>
        /// Returns true only when vacuum is already confirmed by both the solenoid output and the
        /// sensor. Otherwise, if idle, it queues the full on sequence starting with the blow pulse
        /// and returns false. While busy it returns false without queuing, so callers repeat it
        /// until it returns true.
        /// </summary>
        public bool VacuumOn()
        {
            if (IsStageUnitWorkEnd == true)
            {
                if (IsVacuumOn == true && VacuumSolOn == true)
                {
                    return true;
                }
                else
                {
                    _stageUnitWorking = StageUnitWork.BeforeBlowSolOn;
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Mirror of VacuumOn: true only when the output and the sensor are both off. Otherwise, if
        /// idle, it queues the off sequence starting at VacuumSolOff.
        /// </summary>
        public bool VacuumOff()
        {
            if (IsStageUnitWorkEnd == true)
            {
                if (IsVacuumOn == false && VacuumSolOn == false)
                {
                    return true;
                }
                else
                {
                    _stageUnitWorking = StageUnitWork.VacuumSolOff;
                    return false;
                }
            }
            else
                return false;
        }
        #endregion
    }
}
