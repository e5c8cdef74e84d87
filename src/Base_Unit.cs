/*
 * Abstract base for machine units: each starts in Pause mode and gets its own log4net sequence
 * log, built in the constructor and attached to a logger named Seq_ plus the unit name.
 * Write_Sequence_Log then writes debug lines to that unit's rolling file, while subclasses supply
 * the home and presence checks and the two working methods.
 */
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System;
using System.Text;

namespace TALVIZO
{
    /// <summary>
    /// 단위 유닛 동작 작성 공유클래스
    /// </summary>
    public abstract class Base_Unit
    {
        ILog Seq_Log;
        public abstract bool Is_Home_Complete { get; }

        public abstract bool Is_Exist { get; }

        /// <summary>
        /// 동작만해서 조건을 만들고 시퀀스로 동작
        /// </summary>
        public abstract void Status_Working();

        /// <summary>
        /// 연속 작업을 수행
        /// </summary>
        public abstract void Sequence_Working();
        private En_Equipment_Mode _unitMode;
        public DateTime sequenceChangedTime;

        public void Write_Sequence_Log(string message)
        {
            // Does nothing if the logger was not created; lines go out at Debug level, which the
            // level set on this logger admits.
            if (Seq_Log != null) Seq_Log.Debug(string.Format("{0}", message));
        }
        public En_Equipment_Mode UnitMode { get => _unitMode; set => _unitMode = value; }
        string Unit_Name = "";
        public Base_Unit(string Unit_Name)
        {
            this.Unit_Name = Unit_Name;
            _unitMode = En_Equipment_Mode.Pause;
            sequenceChangedTime = DateTime.Now;
            // Unit_Name is assigned first because the log folder, file name and logger name are
            // all built from it.
            Create_Sequence_logger();
        }
        private void Create_Sequence_logger()
        {
            Hierarchy logHierarchy = (Hierarchy)LogManager.GetRepository();
            RollingFileAppender appender = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();

            logHierarchy.Configured = true;
            appender.Name = "Seq_RoolingFile";
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.File = string.Format(@"D:\Logger\Sequence\{0}\", Unit_Name);
            appender.AppendToFile = true;

            // Together with the base folder this puts each line in a year folder, then a month
            // folder, in a file named after the unit plus the day with a .log ending; for unit "a"
            // that is a_ followed by the day number.
            appender.DatePattern = @"yyyy\\MM\\'"+Unit_Name+"'_dd'.log'";
            // Composite rolls on both date and size, starting a new file past 200MB and keeping up
            // to ten backups.
            appender.RollingStyle = RollingFileAppender.RollingMode.Composite;
            appender.MaxSizeRollBackups = 10;
            appender.MaximumFileSize = "200MB"; 

            appender.StaticLogFileName = false;
            appender.Encoding = Encoding.UTF8;
            appender.PreserveLogFileNameExtension = true;

            patternLayout = new PatternLayout(@"%d{yyyy/MM/dd HH:mm:ss.fff}, %m%n");
            patternLayout.ActivateOptions();

            appender.Layout = patternLayout;
            appender.ActivateOptions();

            logHierarchy.GetLogger(string.Format("Seq_{0}", Unit_Name));
            ILog Seq_logger = LogManager.GetLogger(string.Format("Seq_{0}", Unit_Name));

            Logger log = (Logger)Seq_logger.Logger;
            log.Level = log4net.Core.Level.Debug;
            log.AddAppender(appender);

            Seq_Log = LogManager.GetLogger(string.Format("Seq_{0}", Unit_Name));
        }



    }
}
