/*
 * Coordinates a machine's control from one object. The constructor opens a named shared-memory
 * block and sets up the motion board, barcode readers, laser scanner, power meter, vision clients
 * and the host link, then builds five sequences and their units and starts five polling loops.
 * Those loops share this object's fields: one handles reset buttons, the key switch and panel
 * counters, one steps the sequences, one works out status and the power-measure request, one
 * raises safety and connection alarms, and one drives the tower, muting and laser lamps. Mode
 * changes go through Set_Equipment_Mode, which checks preconditions, starts three one-shot setup
 * threads and pushes the new mode to every unit; sequence stepping waits while any setup thread
 * reports Running. Counters and settings come from shared memory, the registry and manager
 * singletons, and five log4net rolling-file loggers record text lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using log4net;
using log4net.Layout;
using log4net.Core;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;

///////////////////////////////////////////////////////
using MMCE_Test;
using static MMCE_Test.NMCSDKLib;
using DIT.SharedMemory;

namespace TALVIZO
{
    /// <summary>
    /// The constructor does all device setup and starts the loops, so building an instance starts
    /// the machine logic; the loops end only after Dispose sets IsDisposed.
    /// </summary>
    public class Equipment : IDisposable
    {
        /// <summary>
        /// Nearly every property, loop and lamp decision reads I/O bits and counters through this
        /// block. The constructor opens it first and Dispose closes it last.
        /// </summary>
        public SharedMemory sm;

        //logger
        private ILog Exception_Log = LogManager.GetLogger("Exception");
        /// <summary>
        /// Each logger field is set at field initialization to the repository's logger of the same
        /// name. Its Create_ method attaches a rolling file appender and assigns the same named
        /// logger again.
        /// </summary>
        private ILog Panel_Info_Log = LogManager.GetLogger("Panel_Info");
        private ILog Tact_Time_Log = LogManager.GetLogger("Tact_Time");
        private ILog Scanner_Log = LogManager.GetLogger("Scanner");
        private ILog Panel_Count_Log = LogManager.GetLogger("Panel_Count");
        /// <summary>
        /// Logs at Debug, the level each Create_ method sets on its logger, so the message passes
        /// the level check. Formatting with "{0}" leaves the text unchanged and turns a null
        /// message into an empty string.
        /// </summary>
        public void Write_Exception_Log(string message)
        {
            if (Exception_Log != null)
                Exception_Log.Debug(string.Format("{0}", message));
        }
        /// <summary>
        /// Same pattern as Write_Exception_Log, for the Panel_Info logger, whose daily files end in
        /// .csv.
        /// </summary>
        public void Write_Panel_Info_Log(string message)
        {
            if (Panel_Info_Log != null)
                Panel_Info_Log.Debug(string.Format("{0}", message));
        }
        /// <summary>
        /// Same pattern for the Tact_Time logger; its layout puts date and time in separate
        /// comma-separated columns before the message.
        /// </summary>
        public void Write_Tact_Time_Log(string message)
        {
            if (Tact_Time_Log != null)
                Tact_Time_Log.Debug(string.Format("{0}", message));
        }
        /// <summary>
        /// Same pattern for the Scanner logger, with the split date and time columns.
        /// </summary>
        public void Write_Scanner_Log(string message)
        {
            if (Scanner_Log != null)
                Scanner_Log.Debug(string.Format("{0}", message));
        }
        /// <summary>
        /// Same pattern for the Panel_Count logger, which Data_Update writes when the day or the
        /// half-hour counters reset.
        /// </summary>
        public void Write_Panel_Count_Log(string message)
        {
            if (Panel_Count_Log != null)
                Panel_Count_Log.Debug(string.Format("{0}", message));
        }
        /// <summary>
        /// Builds the Exception file appender from code, not from a config file, and attaches it to
        /// the "Exception" logger. Calling this a second time would attach another appender, and
        /// each message would then be written twice.
        /// </summary>
        private void Create_Exception_logger()
        {
            // The repository is cast to Hierarchy so the code can mark it configured and reach the
            // concrete Logger objects below.
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();

            // The PatternLayout created on the following line is replaced by a new one before it
            // is ever used.
            RollingFileAppender roller = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();
            // Marks the repository as configured, so log4net treats it as set up even though no
            // config file was loaded.
            hierarchy.Configured = true;
            roller.Name = "Exception_RoolingFile";
            // MinimalLock opens the file only for each write and releases it afterwards, so other
            // processes can open the log between writes.
            roller.LockingModel = new FileAppender.MinimalLock();
            // File is only a folder. Because StaticLogFileName is false, the formatted DatePattern
            // is appended to this folder to form the actual file path.
            roller.File = @"D:\Logger\Exception\";
            roller.AppendToFile = true;
            // In a custom DateTime format the doubled backslash gives a literal backslash and
            // quoted text is copied as is. On the seventh of a month, the file is the year folder,
            // then the two-digit month folder, then Exception_07.log.
            roller.DatePattern = @"yyyy\\MM\\'Exception'_dd'.log'";
            // Date rolling starts a new file whenever the formatted DatePattern changes. The
            // smallest unit in the pattern is the day, so this rolls daily.
            roller.RollingStyle = RollingFileAppender.RollingMode.Date;
            roller.MaxSizeRollBackups = 10;
            roller.MaximumFileSize = "100MB";
            roller.StaticLogFileName = false;
            roller.Encoding = System.Text.Encoding.UTF8;
            // Keeps ".log" at the end of the name if log4net adds a suffix while rolling.
            roller.PreserveLogFileNameExtension = true;
            // Each line is the timestamp to milliseconds, a comma and a space, the message, and a
            // newline.
            patternLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff}, %m%n");
            // log4net uses layout and appender settings only after ActivateOptions. So the layout
            // is activated before it is assigned, and the appender is activated only after every
            // property is set.
            patternLayout.ActivateOptions();
            roller.Layout = patternLayout;
            roller.ActivateOptions();
            // GetLogger creates the named logger if it does not exist yet. The return value is
            // discarded here; the next line fetches the same logger again through LogManager.
            hierarchy.GetLogger("Exception");
            // The ILog wrapper does not expose Level or AddAppender, so the underlying Logger is
            // cast out of it.
            Logger Exceptionlogger = (Logger)LogManager.GetLogger("Exception").Logger;
            Exceptionlogger.Level = log4net.Core.Level.Debug;
            Exceptionlogger.AddAppender(roller);
            // Reassigns the field to the same named logger, which now has the appender attached.
            Exception_Log = LogManager.GetLogger("Exception");
        }
        /// <summary>
        /// Same steps as Create_Exception_logger, writing .csv files named Panel_Info_ plus the day
        /// under the Panel_Info folder, with the single-timestamp layout.
        /// </summary>
        private void Create_Panel_Info_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender roller = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();
            hierarchy.Configured = true;
            roller.Name = "Panel_Info_RoolingFile";
            roller.LockingModel = new FileAppender.MinimalLock();
            roller.File = @"D:\Logger\Panel_Info\";
            roller.AppendToFile = true;
            roller.DatePattern = @"yyyy\\MM\\'Panel_Info'_dd'.csv'";
            roller.RollingStyle = RollingFileAppender.RollingMode.Date;
            roller.MaxSizeRollBackups = 10;
            roller.MaximumFileSize = "100MB";
            roller.StaticLogFileName = false;
            roller.Encoding = System.Text.Encoding.UTF8;
            roller.PreserveLogFileNameExtension = true;
            patternLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff}, %m%n");
            patternLayout.ActivateOptions();
            roller.Layout = patternLayout;
            roller.ActivateOptions();
            hierarchy.GetLogger("Panel_Info");
            // Despite its name, this local holds the Panel_Info logger.
            Logger Exceptionlogger = (Logger)LogManager.GetLogger("Panel_Info").Logger;
            Exceptionlogger.Level = log4net.Core.Level.Debug;
            Exceptionlogger.AddAppender(roller);
            Panel_Info_Log = LogManager.GetLogger("Panel_Info");
        }
        /// <summary>
        /// Same construction for Tact_Time, with daily .csv files and the two-column timestamp
        /// layout.
        /// </summary>
        private void Create_Tact_Time_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender roller = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();
            hierarchy.Configured = true;
            roller.Name = "Tact_Time_RoolingFile";
            roller.LockingModel = new FileAppender.MinimalLock();
            roller.File = @"D:\Logger\Tact_Time\";
            roller.AppendToFile = true;
            roller.DatePattern = @"yyyy\\MM\\'Tact_Time'_dd'.csv'";
            roller.RollingStyle = RollingFileAppender.RollingMode.Date;
            roller.MaxSizeRollBackups = 10;
            roller.MaximumFileSize = "100MB";
            roller.StaticLogFileName = false;
            roller.Encoding = System.Text.Encoding.UTF8;
            roller.PreserveLogFileNameExtension = true;
            // Writes the date and the time as two separate comma-separated columns, so a
            // spreadsheet gets a date column, a time column, then the fields of the message.
            patternLayout = new PatternLayout("%d{yyyy/MM/dd}, %d{HH:mm:ss.fff}, %m%n");
            patternLayout.ActivateOptions();
            roller.Layout = patternLayout;
            roller.ActivateOptions();
            hierarchy.GetLogger("Tact_Time");
            Logger logger = (Logger)LogManager.GetLogger("Tact_Time").Logger;
            logger.Level = log4net.Core.Level.Debug;
            logger.AddAppender(roller);
            Tact_Time_Log = LogManager.GetLogger("Tact_Time");
        }
        /// <summary>
        /// Same construction for Scanner, with daily .csv files and the two-column timestamp
        /// layout.
        /// </summary>
        private void Create_Scanner_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender roller = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();
            hierarchy.Configured = true;
            roller.Name = "Scanner_RoolingFile";
            roller.LockingModel = new FileAppender.MinimalLock();
            roller.File = @"D:\Logger\Scanner\";
            roller.AppendToFile = true;
            roller.DatePattern = @"yyyy\\MM\\'Scanner'_dd'.csv'";
            roller.RollingStyle = RollingFileAppender.RollingMode.Date;
            roller.MaxSizeRollBackups = 10;
            roller.MaximumFileSize = "100MB";
            roller.StaticLogFileName = false;
            roller.Encoding = System.Text.Encoding.UTF8;
            roller.PreserveLogFileNameExtension = true;
            patternLayout = new PatternLayout("%d{yyyy/MM/dd}, %d{HH:mm:ss.fff}, %m%n");
            patternLayout.ActivateOptions();
            roller.Layout = patternLayout;
            roller.ActivateOptions();
            hierarchy.GetLogger("Scanner");
            Logger logger = (Logger)LogManager.GetLogger("Scanner").Logger;
            logger.Level = log4net.Core.Level.Debug;
            logger.AddAppender(roller);
            Scanner_Log = LogManager.GetLogger("Scanner");
        }
        /// <summary>
        /// Same construction for the Panel_Count logger. The file name inside the DatePattern is
        /// spelled "Panel_count", while the folder and the logger name use "Panel_Count".
        /// </summary>
        private void Create_panel_count_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender roller = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();
            hierarchy.Configured = true;
            roller.Name = "Panel_count_RoolingFile";
            roller.LockingModel = new FileAppender.MinimalLock();
            roller.File = @"D:\Logger\Panel_Count\";
            roller.AppendToFile = true;
            roller.DatePattern = @"yyyy\\MM\\'Panel_count'_dd'.csv'";
            roller.RollingStyle = RollingFileAppender.RollingMode.Date;
            roller.MaxSizeRollBackups = 10;
            roller.MaximumFileSize = "100MB";
            roller.StaticLogFileName = false;
            roller.Encoding = System.Text.Encoding.UTF8;
            roller.PreserveLogFileNameExtension = true;
            patternLayout = new PatternLayout("%d{yyyy/MM/dd}, %d{HH:mm:ss.fff}, %m%n");
            patternLayout.ActivateOptions();
            roller.Layout = patternLayout;
            roller.ActivateOptions();
            hierarchy.GetLogger("Panel_Count");
            Logger logger = (Logger)LogManager.GetLogger("Panel_Count").Logger;
            logger.Level = log4net.Core.Level.Debug;
            logger.AddAppender(roller);
            Panel_Count_Log = LogManager.GetLogger("Panel_Count");
        }
        /// <summary>
        /// 공 Tray 언로더 카운트를 불러오거나 저장하는 프로퍼티
        /// </summary>
        public int LoaderOutTrayCount
        {
            // Reads the boxed value, formats it as text and parses it. A failed read, a null value
            // or text that is not an integer all leave cnt at 0, so callers cannot tell a real
            // zero from a missing value.
            get
            {
                int cnt;
                object count;
                sm.Get_Value(Process_Memory_Address.LD_Tray_Empty_Count, out count);
                int.TryParse($"{count}", out cnt);
                return cnt;
            }
            set
            {
                // Writes the integer straight into the shared block, so any other user of the same
                // named block sees it at once.
                sm.Set_Value(Process_Memory_Address.LD_Tray_Empty_Count, value);
            }
        }
        /// <summary>
        /// Pnnel Tray 언로더 카운트를 불러오거나 저장하는 프로퍼티
        /// </summary>
        public int LoaderInTrayCount
        {
            // Same parse-or-zero read, on LD_Tray_In_Count.
            get
            {
                int cnt;
                object count;
                sm.Get_Value(Process_Memory_Address.LD_Tray_In_Count, out count);
                int.TryParse($"{count}", out cnt);
                return cnt;
            }
            set
            {
                sm.Set_Value(Process_Memory_Address.LD_Tray_In_Count, value);
            }
        }
        /// <summary>
        /// 공 Tray 로더 카운트를 불러오거나 저장하는 프로퍼티
        /// </summary>
        public int UnloaderInTrayCount
        {
            // Same parse-or-zero read, on ULD_Tray_Empty_Count.
            get
            {
                int cnt;
                object count;
                sm.Get_Value(Process_Memory_Address.ULD_Tray_Empty_Count, out count);
                int.TryParse($"{count}", out cnt);
                return cnt;
            }
            set
            {
                sm.Set_Value(Process_Memory_Address.ULD_Tray_Empty_Count, value);
            }
        }
        /// <summary>
        /// OK Tray 로더 카운트를 불러오거나 저장하는 프로퍼티
        /// </summary>
        public int UnloaderOkTrayCount
        {
            // Same parse-or-zero read, on ULD_Tray_Ok_Count.
            get
            {
                int cnt;
                object count;
                sm.Get_Value(Process_Memory_Address.ULD_Tray_Ok_Count, out count);
                int.TryParse($"{count}", out cnt);
                return cnt;
            }
            set
            {
                sm.Set_Value(Process_Memory_Address.ULD_Tray_Ok_Count, value);
            }
        }
        /// <summary>
        /// NG Tray 로더 카운트를 불러오거나 저장하는 프로퍼티
        /// </summary>
        public int UnloaderNgTrayCount
        {
            // Same parse-or-zero read, on ULD_Tray_Ng_Count.
            get
            {
                int cnt;
                object count;
                sm.Get_Value(Process_Memory_Address.ULD_Tray_Ng_Count, out count);
                int.TryParse($"{count}", out cnt);
                return cnt;
            }
            set
            {
                sm.Set_Value(Process_Memory_Address.ULD_Tray_Ng_Count, value);
            }
        }
        /// <summary>
        /// 현재 공유 메모리의 메인 레시피를 불러오는 프로퍼티
        /// </summary>
        public Main_Recipe Cur_Main_Recipe
        {
            // Nothing is cached: every access reads the recipe name from shared memory and asks
            // the manager again. Code that uses Cur_Main_Recipe several times in a row therefore
            // repeats the lookup each time.
            get
            {
                object recipeName;

                // When the shared-memory read reports failure, the property returns null. Callers
                // such as Is_Interlock treat null as "recipe not applied".
                if (sm.Get_Value(Process_Memory_Address.Main_Recipe_Name, out recipeName))
                {
                    return Main_Recipe_Manager.Instance.Get_Recipe(recipeName.ToString());
                }

                return null;
            }
        }
        /// <summary>
        /// 모드 정보를 불러오는 프로퍼티
        /// </summary>
        public Parameter_Mode Mode
        {
            // Fetched from the manager on every access; the many Mode reads in the loops follow
            // whatever the manager currently returns.
            get
            {
                return Parameter_System_Manager.Instance.Get_Mode();
            }
        }
        /// <summary>
        /// 설정 정보를 불러오는 프로퍼티
        /// </summary>
        public Parameter_Setting Setting
        {
            // Fetched from the manager on every access. Interlock_Check compares the cleaning
            // count against its Cleaning_Count.
            get
            {
                return Parameter_System_Manager.Instance.Get_Setting();
            }
        }
        /// <summary>
        /// Power 정보를 불러오는 프로퍼티
        /// </summary>
        public Parameter_Power Power_Parameter
        {
            // Fetched on every access. Status_Update uses its Measure_Date and
            // Measurement_Cycle_Hour to decide when a power measurement is due.
            get
            {
                return Parameter_Power_Manager.Instance.Get_Power();
            }
        }
        public Equipment_Info equipment_info
        {
            // Fetched on every access. The constructor stamps the program version into it and
            // saves it back.
            get
            {
                return Equipment_Info_Manager.Instance.Get_Info();
            }
        }
        /// <summary>
        /// Cached panel counter object, loaded once by panel_count_info.
        /// </summary>
        Panel_Count_Info _panelCountInfo;
        public Panel_Count_Info panel_count_info
        {
            get
            {
                // Loads on first access and keeps that instance for the object's lifetime.
                // Data_Update and Interlock_Check change this same instance from different threads
                // and save it through the manager.
                if(_panelCountInfo == null)
                {
                    _panelCountInfo = Panel_Count_Info_Manager.Instance.Get_Panel_Count();
                }

                return _panelCountInfo;
            }
        }

        public En_Film_Judge_Mode Film_Judge_Mode
        {
            get
            {
                // A true Film_Judge_Mode flag means judging at the pre-align stage, false at the tray.
                return Mode.Film_Judge_Mode ? En_Film_Judge_Mode.Pre_Align : En_Film_Judge_Mode.Tray_In;
            }
        }
        /// <summary>
        /// Set to true by Interlock_Check when the cleaning count is exceeded; this file never
        /// clears it.
        /// </summary>
        public bool LD_Stop { get; set; }
        /// <summary>
        /// True if any one of the ten safety-door input bits is set. The || chain stops reading at
        /// the first open door it finds.
        /// </summary>
        public bool Door_Opened
        {
            get
            {
                return sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_1)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_2)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_3)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_4)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_5)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_6)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_7)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_8)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_9)
                    || sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_10);
            }
        }
        /// <summary>
        /// Reads the key switch's Auto input from shared memory. Status_Update and the Auto and
        /// Manual mode checks depend on it.
        /// </summary>
        public bool Auto_Mode
        {
            get
            {
                return sm.Get_Bit(Input_Memory_Address.Safety_Mode_SW_Auto);
            }
        }
        /// <summary>
        /// Reads the key switch's Teach input. Set_All_Door_Open requires it.
        /// </summary>
        public bool Teach_Mode
        {
            get
            {
                return sm.Get_Bit(Input_Memory_Address.Safety_Mode_SW_Teach);
            }
        }
        /// <summary>
        /// Holds the state from the last Set_Cleaning_Position call.
        /// </summary>
        public bool CleaningMode
        {
            get
            {
                return _cleaningMode;
            }
        }
        /// <summary>
        /// The setter stores the result of value.Clone() rather than the caller's object.
        /// </summary>
        public User_Info User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value.Clone();
            }
        }
        /// <summary>
        /// Last-seen states of the two muting reset buttons. Data_Update compares them with the
        /// live bits so that only a press (a change to true) acts.
        /// </summary>
        private bool _loaderResetButtonPush = false;
        private bool _unloaderResetButtonPush = false;
        /// <summary>
        /// Last-seen Auto key state. The constructor reads it from the board so that the first
        /// Data_Update pass does not count the starting position as a change.
        /// </summary>
        private bool _keySwitchMode = false;
        private bool _cleaningMode = false;
        /// <summary>
        /// Restarted on each tracked key-switch change. Set_All_Door_Open refuses until it reads at
        /// least 3.
        /// </summary>
        private SequenceTimer _modeChangeTime = new SequenceTimer();

        /// <summary>
        /// Changed only through Set_Equipment_Mode, which also pushes the new mode to the units and
        /// writes Machine_Status.
        /// </summary>
        public En_Equipment_Mode equip_mode { get; private set; }
        /// <summary>
        /// Changed only by Set_Equipment_Status_Code, and only while the host link is online.
        /// </summary>
        public En_Equipment_Status_Code equip_status_code { get; private set; }
        public En_Equipment_Status equip_status { get; private set; }
        /// <summary>
        /// Publicly settable. Set_Cim_Mode sends the online state but does not update this field;
        /// TowerLamp_Status and Data_Update read it.
        /// </summary>
        public En_Cim_Mode cim_mode { get; set; }
        public Sharp_Board_Control Board_Control;

        public BCR_Module LD_Tray_BCR;

        public BCR_Module Cell_ID_Left_BCR;

        public BCR_Module Cell_ID_Right_BCR;
        public BCR_Module ULD_Tray_BCR;

        /// <summary>
        /// Registry subkey under the current user that Get_Setting reads from and writes defaults
        /// to.
        /// </summary>
        public static string Registry_Path = @"SOFTWARE\SHARP_CLAS";
        public Power_Meter power_meter;
        public Scanner scanner;

        public CIM_Server cim_server;
        public CIM_Client cim_client;
        public Client_Align Align_vision;
        public Client_AOI Aoi_vision;

        public Sequence_Loader loader;
        public Sequence_Before before;
        public Sequence_Process process;
        public Sequence_After after;
        public Sequence_Unloader unloader;
        /// <summary>
        /// All units of the five sequences, filled by Unit_Init. The mode, existence and cleaning
        /// checks iterate over this list.
        /// </summary>
        private List<Unit> units;

        /// <summary>
        /// The five polling loops, created in Thread_Init and joined in Dispose.
        /// </summary>
        private System.Threading.Thread Data_Update_Th;
        private System.Threading.Thread Interlock_Check_Th;
        private System.Threading.Thread Status_Update_Th;
        private System.Threading.Thread Seq_Logic_Th;
        private System.Threading.Thread Tower_Lamp_Th;
        /// <summary>
        /// One-shot setup threads, created again each time Auto or Manual is entered.
        /// Seq_Logic_Th_Set and Is_Interlock inspect their ThreadState.
        /// </summary>
        private System.Threading.Thread Auto_Plasma_Set;
        private System.Threading.Thread Auto_Ion_Set;
        private System.Threading.Thread Auto_Laser_Set;

        //object lock
        private static object _objLock = new object();
        /// <summary>
        /// Set by Status_Update when a power measurement is due, and cleared by the sequence loop
        /// once Auto_Power_Start accepts the request.
        /// </summary>
        public bool Auto_Power_Bit;
        /// <summary>
        /// Every loop checks this before each pass and exits once Dispose sets it.
        /// </summary>
        public bool IsDisposed { get; private set; }
        private User_Info _user = null;
        /// <summary>
        /// Construction order matters: shared memory first, devices and loggers next, then the
        /// units, the key baseline, the scanner, the restored counters, and the loops last so they
        /// never see a half-built object.
        /// </summary>
        public Equipment()
        {
            IsDisposed = false;
            // The properties and loops used below all read this block, so it is created and opened
            // before anything else.
            sm = new SharedMemory("SHARP_CLAS", 10000, true);
            sm.Open();

            _user = new User_Info();
            // The serial port name comes from the registry, and a default is stored there the
            // first time.
            power_meter = new Power_Meter(this, Get_Setting("POWER_METER_PORT", "COM3"));
            power_meter.Open();

            // Attaches the file appenders. Until this runs, the Write_ methods have no file to
            // write to.
            Create_Exception_logger();
            Create_Panel_Info_logger();
            Create_Tact_Time_logger();
            Create_Scanner_logger();
            Create_panel_count_logger();

            _loaderResetButtonPush = false;
            _unloaderResetButtonPush = false;
            // Starts in Pause, with status code P1 and the host link marked offline.
            equip_mode = En_Equipment_Mode.Pause;
            equip_status_code = En_Equipment_Status_Code.P1;
            cim_mode = En_Cim_Mode.Offline;

            Board_Control = new Sharp_Board_Control(this);
            // Reader addresses come from the registry; on first run the built-in defaults are
            // written there.
            LD_Tray_BCR = new BCR_Module(Get_Setting("LD_TRAY_BCR_IP", "203.0.113.101"));

            Cell_ID_Left_BCR = new BCR_Module(Get_Setting("CELL_ID_LEFT_BCR_IP", "203.0.113.102"));
            Cell_ID_Right_BCR = new BCR_Module(Get_Setting("CELL_ID_RIGHT_BCR_IP", "203.0.113.103"));

            ULD_Tray_BCR = new BCR_Module(Get_Setting("ULD_TRAY_BCR_IP", "203.0.113.104"));

            scanner = new Scanner(this);

            // The server listens on a fixed port, while the client port comes from the registry
            // through int.Parse. Non-numeric text stored there throws and aborts construction.
            cim_server = new CIM_Server(this, 5571);
            cim_server.Open();
            cim_client = new CIM_Client(this, Get_Setting("CIM_HOST_IP", "10.214.122.84"), int.Parse(Get_Setting("CIM_HOST_PORT", "5571")));
            Align_vision = new Client_Align(this, Get_Setting("ALIGN_VISION_IP", "203.0.113.11"), 8119);
            Aoi_vision = new Client_AOI(this, Get_Setting("AOI_VISION_IP", "203.0.113.12"), 8119);
            // Both vision clients connect here. Interlock_Check raises a disconnect alarm on every
            // pass while either one reports not connected.
            Align_vision.Connect();
            Aoi_vision.Connect();

            // Must run before the loops start and before any mode change, because they use the
            // sequences and the units list.
            Unit_Init();

            Write_Exception_Log("Program Start !");

            // Records the current Auto key position as the baseline for Data_Update's change
            // tracking.
            _keySwitchMode = Board_Control.IO_manager.Get_Input(InputData.Safety_Mode_SW_Auto);

            // Each nested check stops before a null link, so the scanner is initialized only when
            // a recipe, its process info and a CTB path all exist.
            if (Cur_Main_Recipe != null)
            {
                if (Cur_Main_Recipe.process_info != null)
                {
                    if (Cur_Main_Recipe.process_info.CTB_File_Path != null)
                    {
                        scanner.Initialize(Cur_Main_Recipe.process_info.CTB_File_Path);
                    }
                }
            }

            // Starts the timer from construction, so doors cannot be released by Set_All_Door_Open
            // during the first 3 counts.
            _modeChangeTime.Start();

            // Restores the OK and NG output counts into shared memory from the saved file before
            // the loops start.
            LoadTempGlassOutCnt();

            // Created but not started. In the Unstarted state they are neither null nor Running,
            // so the sequence loop and Is_Interlock can check them before the first mode change.
            Auto_Plasma_Set = new System.Threading.Thread(() => Set_Auto_Plasma());
            Auto_Ion_Set = new System.Threading.Thread(() => Set_Auto_Ion());
            Auto_Laser_Set = new System.Threading.Thread(() => Set_Auto_Laser());

            // Writes the version string into the stored equipment info on every start.
            Equipment_Info info = equipment_info;
            info.Program_Version = _programVersion;
            Equipment_Info_Manager.Instance.Save_Equipment_Info(info);
            // The loops start last, after everything they touch has been assigned.
            Thread_Init();
            Thread_Start();
        }

        /// <summary>
        /// Reads a peer address setting under Registry_Path; when it is missing, the default is
        /// written there and returned, as the managers do with their file paths.
        /// </summary>
        private string Get_Setting(string name, string default_value)
        {
            // CreateSubKey opens the subkey, or creates it if it is missing, with write access, so
            // the default can be stored on first use.
            RegistryKey registry_key = Registry.CurrentUser.CreateSubKey(Registry_Path);
            try
            {
                object value = registry_key.GetValue(name);
                if (value == null)
                {
                    // Stores the default so that later runs, and anyone editing the registry, see
                    // the value actually in use.
                    registry_key.SetValue(name, default_value);
                    return default_value;
                }
                // A value of any registry type is returned as its ToString text.
                return value.ToString();
            }
            finally
            {
                // Runs on both returns inside the try, so the key is closed either way.
                registry_key.Close();
            }
        }

        /// <summary>
        /// Stamped into the equipment info by the constructor.
        /// </summary>
        private string _programVersion = "001.001.001";
        /// <summary>
        /// Creates the five sequences, each given this object, and collects their 24 units in
        /// pipeline order: loader 6, before 3, process 5, after 3, unloader 7. Set_Equipment_Mode,
        /// the stop check and Is_Exist work on this list.
        /// </summary>
        private void Unit_Init()
        {
            units = new List<Unit>();
            units.Clear();

            loader = new Sequence_Loader(this);
            before = new Sequence_Before(this);
            process = new Sequence_Process(this);
            after = new Sequence_After(this);
            unloader = new Sequence_Unloader(this);

            units.Add(loader.ConveyorIn);
            units.Add(loader.LiftIn);
            units.Add(loader.ConveyorOut);
            units.Add(loader.LiftOut);
            units.Add(loader.TrayTransfer);
            units.Add(loader.Handler1);
            units.Add(before.ReverseStage);
            units.Add(before.PreAlignStage);
            units.Add(before.Handler2);
            units.Add(process.ablation_stage_1);
            units.Add(process.ablation_stage_2);
            units.Add(process.fine_align);
            units.Add(process.ablation);
            units.Add(process.plasma);
            units.Add(after.Handler2);
            units.Add(after.ReverseStage);
            units.Add(after.AoiStage);
            units.Add(unloader.Handler1);
            units.Add(unloader.LiftIn);
            units.Add(unloader.LiftOk);
            units.Add(unloader.LiftNg);
            units.Add(unloader.ConveyorIn);
            units.Add(unloader.ConveyorOut);
            units.Add(unloader.TrayTransfer);
        }

        /// <summary>
        /// 쓰레드 초기화 함수
        /// </summary>
        private void Thread_Init()
        {
            // Each loop takes its own thread so that one slow pass does not delay the others;
            // Thread_Start starts them.
            Data_Update_Th = new System.Threading.Thread(Data_Update_Th_Set);
            Seq_Logic_Th = new System.Threading.Thread(Seq_Logic_Th_Set);
            Status_Update_Th = new System.Threading.Thread(Status_Update_Th_Set);
            Interlock_Check_Th = new System.Threading.Thread(Interlock_Check_Th_Set);
            Tower_Lamp_Th = new System.Threading.Thread(TowerLamp_Th_Set);
        }
        /// <summary>
        /// 쓰레드 시작 함수
        /// </summary>
        private void Thread_Start()
        {
            // Order here only affects which loop begins first. All five then run until IsDisposed
            // is set.
            Data_Update_Th.Start();
            Seq_Logic_Th.Start();
            Status_Update_Th.Start();
            Interlock_Check_Th.Start();
            Tower_Lamp_Th.Start();
        }

        /// <summary>
        /// 해제 함수
        /// </summary>
        public void Dispose()
        {
            // Setting the flag first makes each loop leave after its current pass. Each Join below
            // waits at most one pass plus one sleep.
            IsDisposed = true;

            // Joining before the devices are disposed ensures that no loop still calls
            // Board_Control or the clients once they are gone.
            Data_Update_Th.Join();
            Seq_Logic_Th.Join();
            Status_Update_Th.Join();
            Interlock_Check_Th.Join();
            Tower_Lamp_Th.Join();

            // Devices are released after the loops stop. The shared block is closed last because
            // the loops and devices read it.
            Board_Control.Dispose();
            Align_vision.Dispose();
            Aoi_vision.Dispose();
            cim_client.Dispose();
            cim_server.Close();

            sm.Close();
        }

        /// <summary>
        /// 주기적으로 데이터를 업데이트시키는 쓰레드 함수
        /// </summary>
        private void Data_Update_Th_Set()
        {
            // Sleeps 50 ms before each pass, so the first update runs about 50 ms after start.
            while (!IsDisposed)
            {
                Thread.Sleep(50);

                DateTime old = DateTime.Now;

                Data_Update();

                TimeSpan gap = DateTime.Now - old;
            }
        }

        /// <summary>
        /// Any exception in a pass is caught and discarded, and the loop continues with the next
        /// pass.
        /// </summary>
        private void Data_Update()
        {
            try
            {
                #region loader, unloader reset buzzer check
                // Edge detection: the stored state changes only when the live bit differs, and the
                // actions below run only when the new state is pressed.
                if (_loaderResetButtonPush != sm.Get_Bit(Input_Memory_Address.LD_Muting_Reset_PUSH_BUTTON))
                {
                    _loaderResetButtonPush = sm.Get_Bit(Input_Memory_Address.LD_Muting_Reset_PUSH_BUTTON);

                    if (_loaderResetButtonPush)
                    {
                        // A loader reset press silences the load-tray buzzer and buzzer 1 and
                        // clears the alarms.
                        Set_Load_Tray_Buzzer(false);
                        Board_Control.IO_manager.Set_Output(OutputData.Buzzer_1_Relay, false);
                        Alarm_Manager.Instance.Alarm_Clear();
                    }
                }

                if (_unloaderResetButtonPush != sm.Get_Bit(Input_Memory_Address.ULD_Muting_Reset_PUSH_BUTTON))
                {
                    _unloaderResetButtonPush = sm.Get_Bit(Input_Memory_Address.ULD_Muting_Reset_PUSH_BUTTON);

                    if (_unloaderResetButtonPush)
                    {
                        // If the NG shuttle is back and a tray is detected in the NG port, the
                        // press only adds an interlock message; the buzzers stay on and the
                        // shuttle does not move.
                        if (sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Bwd_Sensor) && sm.Get_Bit(Input_Memory_Address.ULD_Ng_Port_Tray_Detect_Sensor))
                        {
                            Interlock_Manager.Add_Interlock_Msg("NG Port Tray Is Exist!", "Tray Remove Please.");
                        }
                        else
                        {
                            // If the NG lift's Z motion is not complete, nothing happens. The
                            // press is still recorded as seen, so the operator has to release and
                            // press again.
                            if (unloader.LiftNg.MotorZ.MotionComplete)
                            {
                                Set_Unload_Tray_Buzzer(false);
                                Board_Control.IO_manager.Set_Output(OutputData.Buzzer_1_Relay, false);
                                Alarm_Manager.Instance.Alarm_Clear();
                                // After silencing and clearing, the NG lift shuttle is sent
                                // forward.
                                unloader.LiftNg.Shuttle.Forward();
                            }
                        }
                    }
                }
                #endregion loader, unloader reset buzzer check

                // The key switch is tracked only while the Safety_Mode_SW_Unlock output bit is
                // set.
                if (sm.Get_Bit(Output_Memory_Address.Safety_Mode_SW_Unlock))
                {
                    if (_keySwitchMode != sm.Get_Bit(Input_Memory_Address.Safety_Mode_SW_Auto))
                    {
                        _modeChangeTime.Restart();
                        _keySwitchMode = sm.Get_Bit(Input_Memory_Address.Safety_Mode_SW_Auto);
                        // On a key change, the timer restarts and the unlock output is turned off.
                        // That ends tracking until something else sets the unlock output again.
                        Board_Control.IO_manager.Set_Output(OutputData.Safety_Mode_SW_Unlock, false);
                    }
                }

                #region panel count set

                // Day rollover: when the stored day differs from today by year or by day of year,
                // the day totals are logged, reset to zero and saved.
                if (panel_count_info.Day_Time.Year != DateTime.Now.Year || panel_count_info.Day_Time.DayOfYear != DateTime.Now.DayOfYear)
                {
                    Write_Panel_Count_Log($"DAY, OK Count,{panel_count_info.Day_ULD_OK_Count},NG Count, {panel_count_info.Day_ULD_NG_Count}");
                    panel_count_info.Day_Time = DateTime.Now;
                    panel_count_info.Day_ULD_OK_Count = 0;
                    panel_count_info.Day_ULD_NG_Count = 0;
                    Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(panel_count_info);
                }

                // Math.Abs keeps the elapsed minutes positive if the clock moves back before
                // Minute_Time.
                double minute = Math.Abs((DateTime.Now - panel_count_info.Minute_Time).TotalMinutes);

                // && binds tighter than ||. Example: last reset at 10:26 and now 10:30 gives 4
                // minutes, so no reset; at 11:00 the gap is 34 and the minute is 0, so it resets.
                // More than 60 minutes always resets, even off the half hour.
                if (minute >= 5 && (DateTime.Now.Minute == 0 || DateTime.Now.Minute == 30) || minute > 60)
                {
                    Write_Panel_Count_Log($"MINUTE, OK Count,{panel_count_info.Minute_ULD_OK_Count},NG Count, {panel_count_info.Minute_ULD_NG_Count}");
                    panel_count_info.Minute_Time = DateTime.Now;
                    panel_count_info.Minute_ULD_OK_Count = 0;
                    panel_count_info.Minute_ULD_NG_Count = 0;
                    Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(panel_count_info);

                    // While online, each half-hour reset sends the online state to the host again.
                    if (cim_mode == En_Cim_Mode.Online)
                    {
                        Set_Cim_Mode(cim_mode);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// 시퀀스를 주기적으로 확인하고 작동시키는 쓰레드 함수
        /// </summary>
        private void Seq_Logic_Th_Set()
        {
            while (!IsDisposed)
            {
                // Runs every 10 ms, the fastest loop, because it steps the sequences.
                Thread.Sleep(10);

                DateTime old = DateTime.Now;

                // Requests an automatic power measurement only in Auto mode, when the skip flag is
                // off, no measurement is running, one is due, and all five sequences are empty.
                if (Mode.Auto_Power_Skip == false && equip_mode == En_Equipment_Mode.Auto && !process.ablation.Is_Power_Measure && Auto_Power_Bit && !loader.Panel_Exist && !before.Panel_Exist && !process.Panel_Exist && !after.Panel_Exist && !unloader.Panel_Exist)
                {
                    if (process.ablation.Auto_Power_Start())
                    {
                        // The bit is cleared only when the start is accepted; otherwise the
                        // request is tried again on the next 10 ms pass.
                        Auto_Power_Bit = false;
                    }
                }

                // While any setup thread is Running, sequence stepping is skipped entirely. An
                // Unstarted or finished thread does not block it.
                if (Auto_Plasma_Set.ThreadState != System.Threading.ThreadState.Running && Auto_Ion_Set.ThreadState != System.Threading.ThreadState.Running && Auto_Laser_Set.ThreadState != System.Threading.ThreadState.Running)
                {
                    Seq_Logic();
                }

                TimeSpan gap = DateTime.Now - old;
            }
        }

        /// <summary>
        /// 각 유닛의 시퀀스 로직을 수행하는 함수
        /// </summary>
        private void Seq_Logic()
        {
            // Is_Interlock adds a message for each blocking reason. If any reason holds, no
            // sequence steps on this pass.
            if (Is_Interlock()) return;

            // Sequences step in pipeline order, loader first and unloader last, once per pass.
            loader.Seq_Logic();
            before.Seq_Logic();
            process.Seq_Logic();
            after.Seq_Logic();
            unloader.Seq_Logic();
        }

        /// <summary>
        /// 스테이터스를 주기적으로 업데이트시키는 쓰레드 함수
        /// </summary>
        private void Status_Update_Th_Set()
        {
            while (!IsDisposed)
            {
                // Runs every 10 ms, so status and the power request follow alarms closely.
                Thread.Sleep(10);

                DateTime old = DateTime.Now;

                Status_Update();

                TimeSpan gap = DateTime.Now - old;
            }
        }
        private void Status_Update()
        {
            // A heavy alarm sets the Fault status and forces Auto down to Pause. Other modes are
            // left unchanged.
            if (Alarm_Manager.Instance.Alarm_Status == En_Alarm_Status.HEAVY)
            {
                Set_Equipment_Status(En_Equipment_Status.Fault);

                if (equip_mode == En_Equipment_Mode.Auto)
                {
                    Set_Equipment_Mode(En_Equipment_Mode.Pause);
                }
            }
            else
            {
                // Without a heavy alarm, status follows the key switch: Nomal in Auto and Pm
                // otherwise. This clears Fault once the heavy alarm is gone.
                if (Auto_Mode)
                {
                    Set_Equipment_Status(En_Equipment_Status.Nomal);
                }
                else
                {
                    Set_Equipment_Status(En_Equipment_Status.Pm);
                }
            }

            // Example: measured 25 hours ago with a 24-hour cycle gives 25 > 24, so the bit is
            // set. It is set again on every pass until the measurement updates Measure_Date or the
            // bit is consumed.
            if (Mode.Auto_Power_Skip == false && process.ablation.Is_Power_Measure == false && (DateTime.Now - Power_Parameter.Measure_Date).TotalHours > Power_Parameter.Measurement_Cycle_Hour)
            {
                Auto_Power_Bit = true;
            }
        }

        private void Interlock_Check_Th_Set()
        {
            while (!IsDisposed)
            {
                // Runs every 50 ms. Each check below raises its alarm again on every pass for as
                // long as its condition holds.
                Thread.Sleep(50);

                DateTime old = DateTime.Now;

                Interlock_Check();

                TimeSpan gap = DateTime.Now - old;
            }
        }
        private void Interlock_Check()
        {
            try
            {

                // One timestamp is taken per pass, so the ten-second test below uses a single
                // consistent time.
                DateTime date = DateTime.Now;

                #region Safety Check

                // Each open door raises its own numbered alarm, in addition to the combined
                // Door_Opened property.
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_1)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0009_SAFETY_DOOR_1_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_2)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0010_SAFETY_DOOR_2_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_3)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0011_SAFETY_DOOR_3_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_4)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0012_SAFETY_DOOR_4_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_5)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0013_SAFETY_DOOR_5_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_6)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0014_SAFETY_DOOR_6_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_7)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0015_SAFETY_DOOR_7_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_8)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0016_SAFETY_DOOR_8_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_9)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0017_SAFETY_DOOR_9_OPEN);
                if (sm.Get_Bit(Input_Memory_Address.Safety_Door_Open_10)) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0018_SAFETY_DOOR_10_OPEN);

                // The loading light curtain counts only while a loader conveyor is in continuous
                // motion. An interrupted curtain raises the alarm unless the ConveyorIn step is in
                // 1–22 or the ConveyorOut step is in 16–34.
                if (loader.ConveyorIn.MotorX.ContinuousMotion || loader.ConveyorOut.MotorX.ContinuousMotion)
                {
                    if (!sm.Get_Bit(Input_Memory_Address.Loading_Light_Curtain_Det))
                    {
                        // The empty branch is how those step ranges are exempted from the alarm.
                        if (((int)loader.ConveyorIn.Step >= 1 && (int)loader.ConveyorIn.Step <= 22) || ((int)loader.ConveyorOut.Step >= 16 && (int)loader.ConveyorOut.Step <= 34))
                        {
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0052_LD_LIGHT_CURTAIN_ALARM);
                        }
                    }
                }

                // Same light-curtain rule for the unloader conveyors and the unloading curtain,
                // with the same step ranges.
                if (unloader.ConveyorIn.MotorX.ContinuousMotion || unloader.ConveyorOut.MotorX.ContinuousMotion)
                {
                    if (!sm.Get_Bit(Input_Memory_Address.UnLoading_Light_Curtain_Det))
                    {
                        if (((int)unloader.ConveyorIn.Step >= 1 && (int)unloader.ConveyorIn.Step <= 22) || ((int)unloader.ConveyorOut.Step >= 16 && (int)unloader.ConveyorOut.Step <= 34))
                        {
                        }
                        else
                        {
                            Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0053_ULD_LIGHT_CURTAIN_ALARM);
                        }
                    }
                }
                #endregion Safety Check

                #region Vision system Connect check
                // Raised on every pass while a vision client reports not connected.
                if (!Align_vision.isConnected) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0510_ALIGN_VISION_DISCONNECT);
                if (!Aoi_vision.isConnected) Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0511_AOI_VISION_DISCONNECT);
                #endregion Vision system Connect check

                #region Power Meter Connect check

                // Raised, with one reopen attempt, only when this alarm is not already in the
                // occurred list. After that, no further reopen is tried until the alarm is cleared
                // from the list.
                if (power_meter.isOpen == false && Alarm_Manager.Instance.Occured_List.Exists(X => X.Code == En_Alarm_List.AL_0930_POWER_METER_DISCONNECTED) == false)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0930_POWER_METER_DISCONNECTED);
                    power_meter.Open();
                }
                #endregion Power Meter Connect check

                #region Sequence Stop check 
                // In Auto, the stop check runs during every second whose value divides by 10. At a
                // 50 ms loop interval, that means many passes within that second.
                if (equip_mode == En_Equipment_Mode.Auto && (date.Second % 10) == 0)
                {
                    // Reports a stall when all five sequences hold a panel and no unit's
                    // sequenceChangedTime.Minute is below 10.
                    if (loader.Panel_Exist && before.Panel_Exist && process.Panel_Exist && after.Panel_Exist && unloader.Panel_Exist && !units.Exists(x => x.sequenceChangedTime.Minute < 10))
                    {
                        Interlock_Manager.Add_Interlock_Msg("Sequence is Stop", "Please check equipment.");
                    }
                }
                #endregion

                #region cleaning 

                // When the cleaning count is above the setting, the alarm is raised, LD_Stop is
                // set, and the count is reset and saved, so this fires once per overrun.
                if (panel_count_info.CleaningCount > Setting.Cleaning_Count)
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0970_CLEANING_TIME);
                    LD_Stop = true;
                    panel_count_info.CleaningCount = 0;
                    Panel_Count_Info_Manager.Instance.Save_Panel_Count_Info(panel_count_info);
                }

                #endregion cleaning
            }
            catch (Exception ex)
            {
            }
        }

        private void TowerLamp_Th_Set()
        {
            while (!IsDisposed)
            {
                // Work comes before the sleep, so the lamps update at start and then every 500 ms.
                // A toggled lamp therefore blinks 500 ms on and 500 ms off.
                TowerLamp_Status();
                Thread.Sleep(500);
            }
        }

        private void TowerLamp_Status()
        {
            // While the board is not in run mode, no lamp output is written.
            if (Board_Control.BoardMode != EcMstMode.eMM_RUN) return;

            // Red is steady in Fault, blinks for a light alarm, and goes off with no alarm. Any
            // other alarm status outside Fault leaves it as it is.
            if (equip_status == En_Equipment_Status.Fault)
            {
                Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_R, true);
            }
            else
            {
                if (Alarm_Manager.Instance.Alarm_Status == En_Alarm_Status.LIGHT)
                {
                    Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_R, !Board_Control.IO_manager.Get_Output(OutputData.Tower_Lamp_R));
                }
                else if (Alarm_Manager.Instance.Alarm_Status == En_Alarm_Status.NONE)
                {
                    Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_R, false);
                }
            }

            // Yellow is on in every mode except Auto.
            if (equip_mode == En_Equipment_Mode.Auto)
            {
                Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_Y, false);
            }
            else
            {
                Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_Y, true);
            }

            // With Nomal status, green is on in Auto, blinks in Manual and is off otherwise. With
            // other statuses it is off in Fault or outside Auto; Pm status in Auto leaves it
            // unchanged.
            if (equip_status == En_Equipment_Status.Nomal)
            {
                if (equip_mode == En_Equipment_Mode.Auto)
                {
                    Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_G, true);
                }
                else if (equip_mode == En_Equipment_Mode.Manual)
                {
                    Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_G, !Board_Control.IO_manager.Get_Output(OutputData.Tower_Lamp_G));
                }
                else
                {
                    Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_G, false);
                }
            }
            else if (equip_status == En_Equipment_Status.Fault || equip_mode != En_Equipment_Mode.Auto)
            {
                Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_G, false);
            }

            // Blue shows whether cim_mode is Online.
            if (cim_mode == En_Cim_Mode.Online)
                Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_B, true);
            else
                Board_Control.IO_manager.Set_Output(OutputData.Tower_Lamp_B, false);

            //Muting Lamp
            if (sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Conveyor_In_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Conveyor_In_Complete_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Conveyor_Lift_In_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.LD_Tray_In_Conveyor_Lift_In_Complete_Sensor))
            {
                // Each muting pilot lamp is written only when its output bit differs from the
                // wanted state, so an unchanged lamp is not rewritten every 500 ms.
                if (!sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Muting_PILOT_Lamp, true);
            }
            else
            {
                if (sm.Get_Bit(Output_Memory_Address.LD_Tray_In_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_In_Muting_PILOT_Lamp, false);
            }

            if (sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Conveyor_In_Sensor) ||
               sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Conveyor_In_Complete_Sensor) ||
               sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Conveyor_Lift_in_Sensor) ||
               sm.Get_Bit(Input_Memory_Address.LD_Tray_Out_Conveyor_Lift_in_Complete_Sensor))
            {
                // The loader tray-out muting lamp follows its four conveyor and lift sensors.
                if (!sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Muting_PILOT_Lamp, true);
            }
            else
            {
                if (sm.Get_Bit(Output_Memory_Address.LD_Tray_Out_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.LD_Tray_Out_Muting_PILOT_Lamp, false);
            }

            if (sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Conveyor_In_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Conveyor_In_Complete_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Conveyor_Lift_In_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.ULD_Empty_In_Conveyor_Lift_In_Complete_Sensor))
            {
                // The unloader empty-tray-in muting lamp follows its four conveyor and lift
                // sensors.
                if (!sm.Get_Bit(Output_Memory_Address.ULD_Tray_In_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_In_Muting_PILOT_Lamp, true);
            }
            else
            {
                if (sm.Get_Bit(Output_Memory_Address.ULD_Tray_In_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_In_Muting_PILOT_Lamp, false);
            }

            // Besides the four OK-out sensors, this lamp also turns on when the NG shuttle
            // backward valve output or the NG shuttle backward sensor is set.
            if (sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Conveyor_In_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Conveyor_Out_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Conveyor_Lift_In_Sensor) ||
                sm.Get_Bit(Input_Memory_Address.ULD_Ok_Out_Conveyor_Lift_Out_Sensor) ||
                sm.Get_Bit(Output_Memory_Address.ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve) ||
                sm.Get_Bit(Input_Memory_Address.ULD_Ng_Out_Shuttle_Bwd_Sensor))
            {
                if (!sm.Get_Bit(Output_Memory_Address.ULD_Tray_Out_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Out_Muting_PILOT_Lamp, true);
            }
            else
            {
                if (sm.Get_Bit(Output_Memory_Address.ULD_Tray_Out_Muting_PILOT_Lamp)) Board_Control.IO_manager.Set_Output(OutputData.ULD_Tray_Out_Muting_PILOT_Lamp, false);
            }

            // The laser LED output mirrors the Laser_Active input, again written only on change.
            if (sm.Get_Bit(Input_Memory_Address.Laser_Active))
            {
                if (!sm.Get_Bit(Output_Memory_Address.LASER_LED_Electronic_Board))
                    Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, true);
            }
            else if (!sm.Get_Bit(Input_Memory_Address.Laser_Active))
            {
                if (sm.Get_Bit(Output_Memory_Address.LASER_LED_Electronic_Board))
                    Board_Control.IO_manager.Set_Output(OutputData.LASER_LED_Electronic_Board, false);
            }
        }

        /// <summary>
        /// Step machine that turns on the blower, then the external interlock relay, then the mode
        /// relay. Each output is checked first and set only if it is off, and the thread ends at
        /// step 70.
        /// </summary>
        private void Set_Auto_Plasma()
        {
            int step = 10;

            bool _Run = true;

            while (_Run)
            {
                switch (step)
                {
                    case 10:

                        // An output that is already on skips its set step, so running this again
                        // on an already set-up machine finishes after three reads.
                        if (Board_Control.IO_manager.Get_Output(OutputData.Plasma_Blower))
                        {
                            step = 30;
                        }
                        else
                        {
                            step = 20;
                        }
                        break;

                    case 20:

                        // When Set_Output reports success, the step goes back to the read, so the
                        // new state is confirmed before moving on. On failure the set is tried
                        // again.
                        if (Board_Control.IO_manager.Set_Output(OutputData.Plasma_Blower, true))
                        {
                            step = 10;
                        }
                        break;

                    case 30:

                        if (Board_Control.IO_manager.Get_Output(OutputData.Plasma_EXT_Interlock_Relay))
                        {
                            step = 50;
                        }
                        else
                        {
                            step = 40;
                        }

                        break;

                    case 40:

                        if (Board_Control.IO_manager.Set_Output(OutputData.Plasma_EXT_Interlock_Relay, true))
                        {
                            step = 30;
                        }

                        break;

                    case 50:

                        if (Board_Control.IO_manager.Get_Output(OutputData.Plasma_Mode_Relay))
                        {
                            step = 70;
                        }
                        else
                        {
                            step = 60;
                        }

                        break;

                    case 60:

                        if (Board_Control.IO_manager.Set_Output(OutputData.Plasma_Mode_Relay, true))
                        {
                            step = 50;
                        }

                        break;

                    // Step 70 ends the loop and the thread; its Stopped state then lets sequence
                    // stepping resume.
                    case 70:

                        _Run = false;

                        break;
                }
            }
        }

        /// <summary>
        /// Turns on the four ion bar valves, then the four ion bar relays, then the dust collector.
        /// The thread ends at step 100.
        /// </summary>
        private void Set_Auto_Ion()
        {
            int step = 10;

            bool _Run = true;

            while (_Run)
            {
                switch (step)
                {
                    case 10:

                        // Each step stays put, setting the output again on every iteration, until
                        // Get_Output reads it back as on. The loop has no sleep, so it spins until
                        // then.
                        if (Board_Control.IO_manager.Get_Output(OutputData.LD_Ion_Bar_Sol_Valve))
                        {
                            step = 20;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.LD_Ion_Bar_Sol_Valve, true);
                        }

                        break;

                    case 20:

                        if (Board_Control.IO_manager.Get_Output(OutputData.Ablation_Ion_Bar_Sol_Valve))
                        {
                            step = 30;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.Ablation_Ion_Bar_Sol_Valve, true);
                        }

                        break;

                    case 30:

                        if (Board_Control.IO_manager.Get_Output(OutputData.Plasma_Ion_Bar_Sol_Valve))
                        {
                            step = 40;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.Plasma_Ion_Bar_Sol_Valve, true);
                        }

                        break;

                    case 40:

                        if (Board_Control.IO_manager.Get_Output(OutputData.ULD_Ion_Bar_Sol_Valve))
                        {
                            step = 50;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.ULD_Ion_Bar_Sol_Valve, true);
                        }

                        break;

                    case 50:

                        if (Board_Control.IO_manager.Get_Output(OutputData.LD_Ion_Bar_On_Relay))
                        {
                            step = 60;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.LD_Ion_Bar_On_Relay, true);
                        }

                        break;

                    case 60:

                        if (Board_Control.IO_manager.Get_Output(OutputData.Ablation_Ion_Bar_On_Relay))
                        {
                            step = 70;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.Ablation_Ion_Bar_On_Relay, true);
                        }

                        break;

                    case 70:

                        if (Board_Control.IO_manager.Get_Output(OutputData.Plasma_Ion_Bar_On_Relay))
                        {
                            step = 80;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.Plasma_Ion_Bar_On_Relay, true);
                        }

                        break;

                    case 80:

                        if (Board_Control.IO_manager.Get_Output(OutputData.ULD_Ion_Bar_On_Relay))
                        {
                            step = 90;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.ULD_Ion_Bar_On_Relay, true);
                        }

                        break;

                    case 90:

                        // The dust collector is switched on without reading it back, and the
                        // machine moves straight on to finish.
                        Set_DustCollector(true);
                        step = 100;
                        break;

                    case 100:

                        _Run = false;

                        break;
                }
            }
        }

        /// <summary>
        /// Prepares the laser path. The scanner is initialized, homed and brought to position zero
        /// only when the ablation step is not above 0; then the interlock output, the shutter
        /// output and the shutter sensor bit are turned on in that order.
        /// </summary>
        private void Set_Auto_Laser()
        {
            int step = 0;

            bool _Run = true;

            while (_Run)
            {
                switch (step)
                {
                    case 0:

                        // When the ablation sequence is already past its first step, scanner setup
                        // is skipped and the thread goes straight to the laser outputs.
                        if (process.ablation.Step > 0)
                        {
                            step = 10;
                        }
                        else
                        {
                            // Reads the recipe again through Cur_Main_Recipe. Set_Equipment_Mode
                            // has already checked that it and its process_info exist before
                            // starting this thread, and a failed initialize is retried on the next
                            // iteration.
                            if (scanner.Initialize(Cur_Main_Recipe.process_info.CTB_File_Path))
                            {
                                step = 5;
                            }
                        }

                        break;
                    case 5:

                        // A failed home request is retried on every iteration until it succeeds.
                        if (scanner.Home())
                        {
                            step = 6;
                        }

                        break;

                    case 6:

                        short pos_x;
                        short pos_y;
                        // Position comes out in y, x order. The step moves on only when both read
                        // 0, so this waits here until homing has settled at the origin.
                        if (scanner.Get_Position(out pos_y, out pos_x))
                        {
                            if (pos_y == 0 && pos_x == 0)
                            {
                                step = 10;
                            }
                        }

                        break;

                    case 10:

                        // From step 10 on, each output is set until Get_Output reads it as on, in
                        // the same way as in Set_Auto_Ion.
                        if (Board_Control.IO_manager.Get_Output(OutputData.Laser_Interlock))
                        {
                            step = 20;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.Laser_Interlock, true);
                        }

                        break;

                    case 20:

                        if (Board_Control.IO_manager.Get_Output(OutputData.Laser_Shutter_Open))
                        {
                            step = 30;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.Laser_Shutter_Open, true);
                        }

                        break;

                    case 30:

                        // Step 30 checks Laser_Shutter_Open_Sensor through Get_Output and sets it
                        // with Set_Output when it reads off.
                        if (Board_Control.IO_manager.Get_Output(OutputData.Laser_Shutter_Open_Sensor))
                        {
                            step = 40;
                        }
                        else
                        {
                            Board_Control.IO_manager.Set_Output(OutputData.Laser_Shutter_Open_Sensor, true);
                        }

                        break;

                    case 40:

                        _Run = false;

                        break;
                }
            }
        }

        /// <summary>
        /// Switched on at the end of Set_Auto_Ion and off when the machine enters Stop.
        /// </summary>
        public void Set_DustCollector(bool onOff)
        {
            Board_Control.IO_manager.Set_Output(OutputData.Dust_Collector_On, onOff);
        }
        /// <summary>
        /// Buzzer 3 relay; a loader muting reset press turns it off in Data_Update.
        /// </summary>
        public void Set_Load_Tray_Buzzer(bool value)
        {
            Board_Control.IO_manager.Set_Output(OutputData.Buzzer_3_Relay, value);
        }
        /// <summary>
        /// Buzzer 4 relay; an unloader muting reset press turns it off, unless an NG-port tray
        /// blocks the reset.
        /// </summary>
        public void Set_Unload_Tray_Buzzer(bool value)
        {
            Board_Control.IO_manager.Set_Output(OutputData.Buzzer_4_Relay, value);
        }
        /// <summary>
        /// True only when all five sequences report homing complete. Entering Auto or Manual
        /// requires it.
        /// </summary>
        public bool Is_Home_Complete
        {
            get
            {
                return loader.Is_Home_Complete && before.Is_Home_Complete && process.Is_Home_Complete && after.Is_Home_Complete && unloader.Is_Home_Complete;
            }
        }
        /// <summary>
        /// Moves between modes. Auto and Manual need checked preconditions, Pause is always
        /// accepted, Stop is only allowed from Pause, and Home only from Stop. Every accepted
        /// change writes a Machine_Status code: 0 Auto, 1 Pause, 2 Manual, 3 Stop, 4 Home.
        /// </summary>
        public bool Set_Equipment_Mode(En_Equipment_Mode mode)
        {
            // Asking for the current mode succeeds with no side effects; no threads start and
            // nothing is written.
            if (mode == equip_mode)
                return true;

            if (mode == En_Equipment_Mode.Auto)
            {
                // Auto cannot be entered from Stop. Requesting Auto from Home falls through to the
                // final return false without a message.
                if (equip_mode == En_Equipment_Mode.Stop)
                {
                    Interlock_Manager.Add_Interlock_Msg("Can't Change auto mode.", "You can change auto mode in pause mode or manual mode.");
                    return false;
                }
                else if (equip_mode == En_Equipment_Mode.Pause || equip_mode == En_Equipment_Mode.Manual)
                {
                    // Each failed precondition adds an interlock message and returns false before
                    // anything changes.
                    if (!Auto_Mode)
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change auto mode.", "Could change Key to Auto.");
                        return false;
                    }


                    if (!(Is_Home_Complete))
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change auto mode.", "Please Set Home.");
                        return false;
                    }

                    // If Cur_Main_Recipe is null, the negated group is already true, so the ||
                    // stops before process_info is read.
                    if (!(Cur_Main_Recipe != null && Cur_Main_Recipe.tray_info != null && Cur_Main_Recipe.vision_info != null && Cur_Main_Recipe.panel_type_info != null)
                        || Cur_Main_Recipe.process_info == null)
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change auto mode.", "Please check main recipe.");
                        return false;
                    }

                    // Every unit's UnitMode must equal the current machine mode. Pause entered
                    // from Auto or Manual leaves the units' modes as they were, and this check
                    // compares against them.
                    if (units.Exists(X => X.UnitMode != equip_mode))
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change auto mode.", "Other Unit is not same mode.");
                        return false;
                    }

                    // Starts fresh plasma, ion and laser setup threads. While they run, the
                    // sequence loop and Is_Interlock hold stepping back.
                    Auto_Plasma_Set = new System.Threading.Thread(() => Set_Auto_Plasma());
                    Auto_Plasma_Set.Start();
                    Auto_Ion_Set = new System.Threading.Thread(() => Set_Auto_Ion());
                    Auto_Ion_Set.Start();
                    Auto_Laser_Set = new System.Threading.Thread(() => Set_Auto_Laser());
                    Auto_Laser_Set.Start();

                    equip_mode = mode;

                    // Pushes the new mode to every unit, after equip_mode itself changes.
                    units.ForEach(x => x.UnitMode = mode);

                    sm.Set_Value(Data_Interpretation_Memory_Address.Machine_Status, 0);
                    return true;
                }
            }
            else if (mode == En_Equipment_Mode.Pause)
            {
                // From Auto or Manual only the machine mode changes to Pause and the units keep
                // their mode. From Stop or Home, the units are set to Pause as well.
                if (equip_mode == En_Equipment_Mode.Auto || equip_mode == En_Equipment_Mode.Manual)
                {
                    equip_mode = mode;
                }
                else
                {
                    equip_mode = mode;

                    units.ForEach(x => x.UnitMode = mode);
                }

                sm.Set_Value(Data_Interpretation_Memory_Address.Machine_Status, 1);
                return true;
            }
            else if (mode == En_Equipment_Mode.Manual)
            {
                // Manual can be entered only from Pause, after the same key, home, recipe and unit
                // checks as Auto. Requests from Auto or Home reach the final return false without
                // a message.
                if (equip_mode == En_Equipment_Mode.Stop)
                {
                    Interlock_Manager.Add_Interlock_Msg("Can't Change manual mode.", "You can change manual mode in pause mode.");
                    return false;
                }
                else if (equip_mode == En_Equipment_Mode.Pause)
                {

                    if (!Auto_Mode)
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change manual mode.", "Could change Key to Auto.");
                        return false;
                    }

                    if (!(Is_Home_Complete))
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change manual mode.", "Please Set Home.");
                        return false;
                    }

                    if (!(Cur_Main_Recipe != null && Cur_Main_Recipe.tray_info != null && Cur_Main_Recipe.vision_info != null && Cur_Main_Recipe.panel_type_info != null)
                        || Cur_Main_Recipe.process_info == null)
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change manual mode.", "Please check main recipe.");
                        return false;
                    }

                    if (units.Exists(X => X.UnitMode != equip_mode))
                    {
                        Interlock_Manager.Add_Interlock_Msg("Can't Change manual mode.", "Other Unit is not same mode.");
                        return false;
                    }

                    // Entering Manual also starts the three setup threads.
                    Auto_Plasma_Set = new System.Threading.Thread(() => Set_Auto_Plasma());
                    Auto_Plasma_Set.Start();
                    Auto_Ion_Set = new System.Threading.Thread(() => Set_Auto_Ion());
                    Auto_Ion_Set.Start();
                    Auto_Laser_Set = new System.Threading.Thread(() => Set_Auto_Laser());
                    Auto_Laser_Set.Start();

                    equip_mode = mode;

                    units.ForEach(x => x.UnitMode = mode);

                    sm.Set_Value(Data_Interpretation_Memory_Address.Machine_Status, 2);
                    return true;
                }


            }
            else if (mode == En_Equipment_Mode.Stop)
            {
                // Stop is accepted only from Pause; any other current mode returns false without a
                // message.
                if (equip_mode != En_Equipment_Mode.Pause)
                {
                    return false;
                }

                // Leaving for Stop switches the dust collector off before the mode changes.
                Set_DustCollector(false);
                equip_mode = mode;

                units.ForEach(x => x.UnitMode = mode);

                sm.Set_Value(Data_Interpretation_Memory_Address.Machine_Status, 3);
                return true;
            }
            else if (mode == En_Equipment_Mode.Home)
            {
                // Home is accepted only from Stop, so the path to homing is Pause, then Stop, then
                // Home.
                if (equip_mode != En_Equipment_Mode.Stop)
                {
                    return false;
                }

                equip_mode = mode;

                units.ForEach(x => x.UnitMode = mode);
                sm.Set_Value(Data_Interpretation_Memory_Address.Machine_Status, 4);
                return true;
            }
            // Reached when Auto or Manual is requested from a mode those branches do not handle.
            return false;
        }
        /// <summary>
        /// Overwrites the status with no checks. Status_Update calls it every 10 ms, so any other
        /// caller's value lasts only until the next pass.
        /// </summary>
        public bool Set_Equipment_Status(En_Equipment_Status status)
        {
            equip_status = status;
            return true;
        }
        public bool Set_Equipment_Status_Code(En_Equipment_Status_Code code)
        {
            // While not online, the code is neither stored nor sent, and the call reports success.
            if (cim_mode != En_Cim_Mode.Online)
            {
                return true;
            }

            // Only a changed code is stored and sent; the result of the send becomes the return
            // value.
            if (equip_status_code != code)
            {
                equip_status_code = code;

                return cim_client.Send_Equipment_Status("E1234567");
            }

            return true;
        }
        /// <summary>
        /// Sends the online or offline state to the host. It does not change cim_mode, which
        /// callers set themselves.
        /// </summary>
        public void Set_Cim_Mode(En_Cim_Mode mode)
        {
            if (mode == En_Cim_Mode.Online)
            {
                cim_client.Send_On_Line("E1234567", true);
            }
            else
            {
                cim_client.Send_On_Line("E1234567", false);
            }
        }
        public void Set_All_Door_Open(bool open)
        {
            // Doors are released only with the key in Teach and at least 3 on the mode-change
            // timer. For example, a key change 2 counts ago makes this return without doing
            // anything.
            if (!Teach_Mode || _modeChangeTime.Seconds < 3)
                return;

            // The same open or closed value is written to all ten door outputs.
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_1, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_2, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_3, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_4, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_5, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_6, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_7, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_8, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_9, open);
            Board_Control.IO_manager.Set_Output(OutputData.Safety_Door_Open_10, open);

        }
        public void Set_Cleaning_Position(bool Cleaning)
        {
            try
            {
                // Without a recipe nothing moves and CleaningMode keeps its old value.
                if (Cur_Main_Recipe == null) return;

                if (Cleaning)
                {

                    // Issues the cleaning moves for handler, align, stages, plasma and ablation.
                    // The moves are not awaited here.
                    before.Handler2.Move_X_Ablation_Stage_2_Position();
                    process.fine_align.Move_Cleaning_Position();
                    process.ablation_stage_1.Move_Y_Unload_Position();
                    process.ablation_stage_2.Move_Y_Unload_Position();
                    process.plasma.Move_Cleaning_Position();

                    process.ablation.Move_Cleaning_Position();

                    after.Handler2.Move_X_AOI_Position();

                    // The after-handler's Y axis moves to the AOI position only when the after
                    // reverse stage reports it is at its stay position.
                    if (after.ReverseStage.IsStayPosition)
                    {
                        after.Handler2.Move_Y_AOI_Position();
                    }

                    // The flag is set only after every move call returns. If a move throws, the
                    // catch leaves the flag unchanged.
                    _cleaningMode = true;
                }
                else
                {
                    // Returns the axes to their stay and load positions and clears the cleaning
                    // flag.
                    before.Handler2.Move_X_Stay_Position();
                    process.ablation_stage_1.Move_Y_Load_Position();
                    process.ablation_stage_2.Move_Y_Load_Position();
                    process.ablation.Stage1WaitPositionMove();


                    after.Handler2.Move_X_Stay_Position();
                    after.Handler2.Move_Y_Stay_Position();
                    _cleaningMode = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Checks every condition rather than stopping at the first, so each blocking reason adds
        /// its own message on every call.
        /// </summary>
        public bool Is_Interlock()
        {
            bool isInterlock = false;

            if (Board_Control.BoardMode != EcMstMode.eMM_RUN)
            {
                Interlock_Manager.Add_Interlock_Msg("Logic working Interlock ", "Board Control is Not Run Mode.");
                isInterlock = true;
            }

            // The null recipe case stops at the negated group, before process_info is read.
            if (!(Cur_Main_Recipe != null && Cur_Main_Recipe.tray_info != null && Cur_Main_Recipe.vision_info != null && Cur_Main_Recipe.panel_type_info != null)
                        || Cur_Main_Recipe.process_info == null)
            {
                Interlock_Manager.Add_Interlock_Msg("Logic working Interlock ", "Recipe is Not Applied.");
                isInterlock = true;
            }

            // In Auto, a missing setup thread or one still Running also blocks sequence stepping.
            if (equip_mode == En_Equipment_Mode.Auto)
            {
                if (Auto_Plasma_Set == null || Auto_Ion_Set == null || Auto_Laser_Set == null)
                    isInterlock = true;
                else if (Auto_Plasma_Set.ThreadState == System.Threading.ThreadState.Running || Auto_Ion_Set.ThreadState == System.Threading.ThreadState.Running || Auto_Laser_Set.ThreadState == System.Threading.ThreadState.Running)
                    isInterlock = true;
            }

            return isInterlock;
        }

        /// <summary>
        /// True when any of the 24 units reports IsExist.
        /// </summary>
        public bool Is_Exist()
        {
            if (units.Exists(x => x.IsExist))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Compares by reference against ten excluded conveyors, lifts and the unloader tray
        /// transfer. It returns false if any of the remaining 14 units holds something; the loader
        /// tray transfer is not excluded.
        /// </summary>
        public bool Is_Clean_Position_Eanble()
        {
            if (units.Exists(x => x != unloader.TrayTransfer &&
                                  x != unloader.ConveyorIn &&
                                  x != unloader.ConveyorOut &&
                                  x != loader.ConveyorIn &&
                                  x != loader.ConveyorOut &&
                                  x != loader.LiftIn &&
                                  x != loader.LiftOut &&
                                  x != unloader.LiftIn &&
                                  x != unloader.LiftOk &&
                                  x != unloader.LiftNg &&
                                  x.IsExist))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //-------------------------------------------TEMP Data

        public void SaveTempGlassOutCnt()
        {
            // Saves the current tray recipe name and the OK and NG output counts as one line, so
            // that LoadTempGlassOutCnt can restore them on the next start.
            string result = "";
            // The static lock keeps concurrent saves, from any instance, from interleaving their
            // truncate and write.
            lock (_objLock)
            {
                string filepath = @"C:\SHARP_CLAS\Config\GLASS_DATA\TempOutCnt.csv";
                string folderpath = @"C:\SHARP_CLAS\Config\GLASS_DATA\";

                try
                {
                    if (!Directory.Exists(folderpath))
                    {
                        Directory.CreateDirectory(folderpath);
                    }

                    // FileMode.Truncate throws if the file does not exist, so an empty file is
                    // created first.
                    if (!File.Exists(filepath))
                    {
                        FileStream fs = File.Create(filepath);
                        fs.Close();
                    }

                    using (FileStream fs = new FileStream(@"C:\SHARP_CLAS\Config\GLASS_DATA\TempOutCnt.csv", FileMode.Truncate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    using (StreamWriter output = new StreamWriter(fs, Encoding.Default))
                    {
                        object Recipe_Name, Ok_Out_Cnt, Ng_Out_Cnt;

                        sm.Get_Value(Process_Memory_Address.Tray_Info_Recipe_Name, out Recipe_Name);
                        sm.Get_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, out Ok_Out_Cnt);
                        sm.Get_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, out Ng_Out_Cnt);

                        // Example: recipe R1 with 12 OK and 3 NG gives "R1, 12, 3". Any exception,
                        // including a null value read from shared memory, is caught and nothing is
                        // written.
                        result = $"{Recipe_Name.ToString()}, {Ok_Out_Cnt.ToString()}, {Ng_Out_Cnt.ToString()}";

                        output.WriteLine(result);
                    }
                }
                catch(Exception ex)
                {

                }


            }
        }

        /// <summary>
        /// Restores the OK and NG counts from the saved line when its recipe name matches the
        /// current one. In every other case, including a missing file, the counts are zeroed and
        /// RecipeChanged is set.
        /// </summary>
        public void LoadTempGlassOutCnt()
        {
            string result = "";

            string fileName = @"C:\SHARP_CLAS\Config\GLASS_DATA\TempOutCnt.csv";

            try
            {
                if (File.Exists(fileName))
                {
                    object Recipe_Name;
                    using (StreamReader sr = new StreamReader(fileName))
                    {
                        result = sr.ReadLine();

                        // Splitting "R1, 12, 3" on commas gives "R1", " 12" and " 3"; only the
                        // later fields carry a leading space.
                        string[] resultSplit = result.Split(',');

                        sm.Get_Value(Process_Memory_Address.Tray_Info_Recipe_Name, out Recipe_Name);
                        
                        // The first field has no leading space, so it compares directly with the
                        // current recipe name. A mismatch means the counts belong to another
                        // recipe, so they are zeroed and the change is flagged.
                        if (resultSplit[0] != Recipe_Name.ToString())
                        {
                            sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, 0);
                            sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, 0);
                            sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChanged, true);
                        }
                        else
                        {
                            // Convert.ToInt32 accepts the leading space, so " 12" becomes 12.
                            sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, Convert.ToInt32(resultSplit[1]));
                            sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, Convert.ToInt32(resultSplit[2]));
                        }

                        sr.Dispose();
                    }
                }
                else
                {
                    // With no saved file there is nothing to restore, so the counts start from
                    // zero and the change is flagged.
                    sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, 0);
                    sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, 0);
                    sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChanged, true);
                }
            }
            catch(Exception ex)
            {
                // An empty file (ReadLine returns null), too few fields or non-numeric text all
                // end up here. The result matches a recipe change: zero counts and the flag set.
                sm.Set_Value(Data_Interpretation_Memory_Address.OK_Out_Cnt, 0);
                sm.Set_Value(Data_Interpretation_Memory_Address.NG_Out_Cnt, 0);
                sm.Set_Bit(Data_Interpretation_Memory_Address.RecipeChanged, true);
            }
        }
    }
}
