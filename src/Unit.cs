/*
 * Abstract base for equipment units. Each unit holds an equipment reference, two sequence timers,
 * a mode that starts as Pause, and its own sequence log. ExecuteProcess is the single per-cycle
 * entry point: it refreshes status through MonitoringStatus and then runs ExecuteStep, and derived
 * classes supply both. The constructor builds a log4net logger named after the unit, so
 * WriteSequenceLog lines go to that unit's own daily file.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System.Collections.Generic;
using System.Text;

namespace TALVIZO
{
    public abstract class Unit
    {
        protected Equipment equipment;

        public SequenceTimer sequenceChangedTime;
        protected SequenceTimer homeCheckedTime;
        private string _unitName;

        //sequence log
        private ILog _sequenceLog;

        public bool isHomeComplete;

        protected En_Equipment_Mode _unitMode;
        public En_Equipment_Mode UnitMode
        {
            get { return _unitMode; }
            set { _unitMode = value; }
        }
        protected List<object> pauseDisableList = new List<object>();

        public Unit(Equipment equipment, string unitName = "Unit")
        {
            this.equipment = equipment;
            _unitName = unitName;
            _unitMode = En_Equipment_Mode.Pause;

            sequenceChangedTime = new SequenceTimer();
            homeCheckedTime = new SequenceTimer();

            CreateSequenceLogger();
        }

        private void CreateSequenceLogger()
        {
            // Configures log4net in code. It marks the repository as configured and attaches a
            // rolling file appender directly to the logger named after the unit. Constructing two
            // units with the same name adds a second appender to that logger, so each line would
            // be written twice.
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();
            RollingFileAppender rollingFileAppender = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();

            hierarchy.Configured = true;

            rollingFileAppender.Name = "SequenceRoolingFile";
            rollingFileAppender.LockingModel = new FileAppender.MinimalLock();
            rollingFileAppender.File = @"D:\Logger\Sequence\";
            rollingFileAppender.AppendToFile = true;

            // With StaticLogFileName false, the file name is the base folder plus this date
            // pattern. That gives a year\month\day subfolder holding <unitName>.log; the quoted
            // part is literal text.
            rollingFileAppender.DatePattern = @"yyyy\\MM\\dd\\'" + _unitName + ".log'";
            // Composite mode rolls by date and also by size: past 200MB a numbered backup is made,
            // and at most 10 backups are kept.
            rollingFileAppender.RollingStyle = RollingFileAppender.RollingMode.Composite;
            rollingFileAppender.MaxSizeRollBackups = 10;
            rollingFileAppender.MaximumFileSize = "200MB";
            rollingFileAppender.StaticLogFileName = false;
            rollingFileAppender.Encoding = System.Text.Encoding.UTF8;
            rollingFileAppender.PreserveLogFileNameExtension = true;

            // Each line is a timestamp to the millisecond, a comma, then the message.
            patternLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff}, %m%n");
            patternLayout.ActivateOptions();

            rollingFileAppender.Layout = patternLayout;
            rollingFileAppender.ActivateOptions();

            hierarchy.GetLogger($"{_unitName}");

            ILog Logger = LogManager.GetLogger($"{_unitName}");
            log4net.Repository.Hierarchy.Logger logger = (log4net.Repository.Hierarchy.Logger)Logger.Logger;

            logger.Level = Level.Debug;

            logger.AddAppender(rollingFileAppender);

            _sequenceLog = LogManager.GetLogger($"{_unitName}");
        }

        public void WriteSequenceLog(string message)
        {
            if (_sequenceLog != null) _sequenceLog.Debug($"{message}");
        }


        public void ExecuteProcess()
        {
            // Order matters: status is refreshed before the step logic reads it.
            MonitoringStatus();
            ExecuteStep();
        }

        #region " Abstract "
        public abstract bool IsHomeComplete { get; }
        public abstract bool IsExist { get; }
        public abstract bool IsWorkEnd { get; }
        public abstract bool IsStayPosition { get; }
        public abstract void MonitoringStatus();
        public abstract void ExecuteStep();
        #endregion
    }
}
