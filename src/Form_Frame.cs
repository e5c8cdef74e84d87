/*
 * Hosts the full-screen main frame of the equipment program. The constructor opens a named
 * shared-memory block, builds the Equipment object and starts a polling thread. Load then attaches
 * rolling-file appenders to six log4net loggers, creates every child screen and hands them to a
 * Navigator, which shows them in the main panel and puts menu buttons in the bottom panel. Every
 * 100 ms the polling thread queues UI_Update onto the UI thread; it enables or disables the recipe
 * and parameter screens by equipment mode, takes one pending alarm and at most one interlock
 * message into their views, and repaints the status indicators from shared-memory bits and
 * equipment state. Language and user level changes are pushed from here to the child screens, and
 * closing takes CIM offline before disposing the screens, the equipment and the shared memory.
 */
using Navigation;
using DIT.SharedMemory;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using TALVIZO.Screen;
using log4net.Core;
using log4net.Layout;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using log4net;
using System.Globalization;

namespace TALVIZO
{
    public partial class Form_Frame : Form
    {
        #region | 프라이빗 변수 |

        /// <summary>
        /// Polling thread started in the constructor; it runs UI_Update_Th_Set until the form
        /// reports IsDisposed. It is a default foreground thread, so the process stays alive until
        /// that loop ends.
        /// </summary>
        Thread UI_Update_Th;
        /// <summary>
        /// Created in Init_Frame_Button during Load and null until then; Set_User_Level, and so
        /// btn_Log_Out_Click, depend on it.
        /// </summary>
        Navigation.Navigator navi;

        /// <summary>
        /// These loggers are fetched by name when the form is built, but they only gain the file
        /// appenders created by the Create_*_logger methods when Load runs.
        /// </summary>
        ILog ExceptionLog = LogManager.GetLogger("TALVIZO_Exception");
        ILog Button_Log = LogManager.GetLogger("Button");
        ILog Interlock_Log = LogManager.GetLogger("Interlock");
        ILog Position_Parameter_Log = LogManager.GetLogger("Position_Parameter");
        ILog Mode_Parameter_Log = LogManager.GetLogger("Mode_Parameter");
        ILog Setting_Parameter_Log = LogManager.GetLogger("Setting_Parameter");

        /// <summary>
        /// lb_Language_Click reads it to pick the other language and flips it on every click.
        /// </summary>
        bool language = true; // False = Japan, True = English / Default = True
        bool isDispose = false;

        #endregion

        #region | 퍼블릭 변수 |

        /// <summary>
        /// Opened in the constructor and closed in FormClosing; every refresh reads the tower lamp,
        /// internal light and dust collector output bits from it.
        /// </summary>
        public DIT.SharedMemory.SharedMemory sm;
        /// <summary>
        /// Every screen field below stays null until Init_Screen runs from Load. Each screen is
        /// constructed with this frame as its argument and is disposed in Dispose_Child_Form.
        /// </summary>
        public TALVIZO.Screen.Form_Main Screen_Main;
        public TALVIZO.Screen.Form_Recipe Screen_Recipe;
        public TALVIZO.Screen.Form_Recipe_Main Screen_Recipe_Main;
        public TALVIZO.Screen.Form_Recipe_Type Screen_Recipe_Type;
        public TALVIZO.Screen.Form_Parameter Screen_Parameter;
        public TALVIZO.Screen.Form_Parameter_Position Screen_Parameter_Position;
        public Form_Parameter_System Screen_Parameter_System;
        public TALVIZO.Screen.Form_Parameter_Alarm_Setting Screen_Parameter_Alarm_Setting;
        public TALVIZO.Screen.Form_Maintenance Screen_Maintenance;
        public TALVIZO.Screen.Form_Maintenance_Initialize Screen_Maintenance_Initialize;
        public TALVIZO.Screen.Form_Maintenance_IO Screen_Maintenance_IO;
        public TALVIZO.Screen.Form_Maintenance_Analog Screen_Maintenance_Analog;
        public TALVIZO.Screen.Form_Maintenance_Laser Screen_Maintenance_Laser;
        public TALVIZO.Screen.Form_Maintenance_Control Screen_Maintenance_Control;
        public TALVIZO.Screen.Form_Maintenance_User_Info Screen_Maintenance_User_Info;
        public TALVIZO.Screen.Form_Log Screen_Log;
        public Form_Alarm_List Screen_Alarm_List;

        /// <summary>
        /// Read on every refresh for modes, user, vision links, board mode and current recipe;
        /// disposed during FormClosing.
        /// </summary>
        public Equipment _equip;
        public Form_Vision_Test Screen_Vision_Test;
        public Form_Sequence_Viewer Screen_Sequence_Viewer;
        public Form_Scanner_View Screen_Scanner_View;
        public Form_Login Screen_Login;

        /// <summary>
        /// Built in the constructor with this frame. UI_Update fills it from the interlock queue
        /// and shows it, and Dispose_Child_Form disposes it.
        /// </summary>
        public Interlock_View interlock_view;
        #endregion

        /// <summary>
        /// Shared memory is opened and the equipment created before the polling thread starts,
        /// because every refresh reads both. The child screens and navigator only exist after Load
        /// has run.
        /// </summary>
        public Form_Frame()
        {
            InitializeComponent();

            // Must be open before Equipment and the polling thread use it; FormClosing closes it
            // only after the equipment is disposed.
            sm = new DIT.SharedMemory.SharedMemory("SHARP_CLAS", 10000, true);
            sm.Open();

            interlock_view = new Interlock_View(this);

            _equip = new Equipment();

            UI_Update_Th = new Thread(UI_Update_Th_Set);
            // Starts polling before Load has created the screens that the refresh touches.
            UI_Update_Th.Start();

        }

        // 내부 로그 기록
        public void WriteExceptionLog(string Screenname, string Methodname, Exception ex)
        {
            // Writes one tab-separated line of screen name, method name and exception message.
            // Only Message is recorded, and ex must be non-null because its Message is read
            // unconditionally.
            if (ExceptionLog != null) ExceptionLog.Debug(string.Format("{0}\t{1}\t{2}", Screenname, Methodname, ex.Message));
        }

        // 버튼 동작 로그 기록
        public void WriteButtonLog(string str)
        {
            // Callers pass comma-separated text, and the layout adds a leading timestamp column,
            // so each call becomes one CSV row such as timestamp,Form_Frame,buttonName.
            Button_Log.Debug(str);
        }

        // 인터락 이벤트 로그 기록
        public void Write_Interlock_Log(string message)
        {
            // A format with a single placeholder writes the message unchanged. The interlock
            // caller passes "message,description", which gives two columns after the timestamp.
            if (Interlock_Log != null) Interlock_Log.Debug(string.Format("{0}", message));
        }
        // 파라미터 설정에서 Position 설정 이력 로그 기록
        public void Write_Position_Parameter_Log(string message)
        {
            // Same pass-through format as the interlock log; the caller decides the column layout.
            if (Position_Parameter_Log != null) Position_Parameter_Log.Debug(string.Format("{0}", message));
        }
        // 파라미터 설정에서 테스트 위치 설정 이력 로그 기록
        public void Write_Mode_Parameter_Log(string message)
        {
            if (Mode_Parameter_Log != null) Mode_Parameter_Log.Debug(string.Format("{0}", message));
        }
        // 파라미터 설정에서 설정 이력 로그 기록
        public void Write_Setting_Parameter_Log(string message)
        {
            if (Setting_Parameter_Log != null) Setting_Parameter_Log.Debug(string.Format("{0}", message));
        }

        // 내부 로그 기록
        private void Create_exception_logger()
        {
            // Every Create_*_logger follows this pattern: configure a date-rolled file appender
            // with its own folder, file name pattern and layout, activate it, and attach it to the
            // named logger at Debug level. Running any of them twice would attach a second
            // appender and write every line twice, so Load must run only once.
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(); //Logger 선언
            RollingFileAppender fileappender = new RollingFileAppender(); // Appender 선언
            PatternLayout fileLayout = new PatternLayout();

            // Marks the repository as configured, so log4net treats the appenders added in code as
            // its active configuration.
            hierarchy.Configured = true;

            // RollingFileAppender로 일별 로그 설정 및 100 MB 사이즈 파일 최대 10개 설정
            fileappender.Name = "TALVIZO_ExceptionRollingFile";
            // MinimalLock opens the file only for each write and releases it afterwards, so other
            // processes can open the log between writes, at the cost of slower writes.
            fileappender.LockingModel = new FileAppender.MinimalLock();
            fileappender.File = @"D:\Logger\VALNELIX_Exception\";

            // Log 위치
            fileappender.AppendToFile = true;
            // Quoted text is literal and each doubled backslash becomes one path separator. This
            // gives D:\Logger\VALNELIX_Exception\yyyy\Exception_MM_dd.log with the current date
            // filled in.
            fileappender.DatePattern = "yyyy\\\\'Exception'_MM_dd'.log'";
            // Date rolling builds a new file name from DatePattern whenever the formatted date
            // changes, which here happens once per day.
            fileappender.RollingStyle = RollingFileAppender.RollingMode.Date;
            fileappender.MaxSizeRollBackups = 10;
            fileappender.MaximumFileSize = "100MB";
            // With StaticLogFileName false, the active file is File followed by the formatted
            // DatePattern, which is why File is only a folder that ends in a separator.
            fileappender.StaticLogFileName = false;
            fileappender.Encoding = System.Text.Encoding.UTF8;

            // Log file 확장자 유지
            fileappender.PreserveLogFileNameExtension = true;

            // Pattern 설정
            fileLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff} %m%n");
            // log4net components need ActivateOptions after their properties are set, and the
            // layout is activated before the appender that uses it.
            fileLayout.ActivateOptions();
            fileappender.Layout = fileLayout;
            fileappender.ActivateOptions();

            // Creates the named logger in the repository if needed; the LogManager lookup below
            // returns that same logger wrapped as ILog.
            hierarchy.GetLogger("TALVIZO_Exception");

            ILog logger = LogManager.GetLogger("TALVIZO_Exception");
            // The cast to the hierarchy Logger is needed because AddAppender and a settable Level
            // exist there and not on ILog.
            Logger log = (Logger)logger.Logger;
            // A Debug threshold lets the Debug calls in WriteExceptionLog through.
            log.Level = Level.Debug;
            log.AddAppender(fileappender);

            ExceptionLog = LogManager.GetLogger("TALVIZO_Exception");
        }

        // 버튼 동작 로그 기록
        private void Create_button_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(); //Logger 선언
            RollingFileAppender fileappender = new RollingFileAppender(); // Appender 선언
            PatternLayout fileLayout = new PatternLayout();

            hierarchy.Configured = true;

            // RollingFileAppender로 일별 로그 설정 및 100 MB 사이즈 파일 최대 10개 설정
            fileappender.Name = "TALVIZO_ButtonRollingFile";
            fileappender.LockingModel = new FileAppender.MinimalLock();
            fileappender.File = @"D:\Logger\Button\";

            // Log 위치
            fileappender.AppendToFile = true;
            // Each doubled backslash becomes one escaped backslash in the date format, so files
            // land in year and month folders under the Button folder, named Button_dd.csv for the
            // day.
            fileappender.DatePattern = "yyyy\\\\MM\\\\'Button'_dd'.csv'";
            fileappender.RollingStyle = RollingFileAppender.RollingMode.Date;
            fileappender.MaxSizeRollBackups = 10;
            fileappender.MaximumFileSize = "100MB";
            fileappender.StaticLogFileName = false;
            fileappender.Encoding = System.Text.Encoding.UTF8;

            // Log file 확장자 유지
            fileappender.PreserveLogFileNameExtension = true;

            // Pattern 설정
            fileLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff},%m%n");
            // The layout writes a millisecond timestamp, a comma and the message, so these files
            // are CSV with the timestamp in the first column. The exception log uses a space
            // instead of the comma.
            fileLayout.ActivateOptions();
            fileappender.Layout = fileLayout;
            fileappender.ActivateOptions();

            hierarchy.GetLogger("Button");

            ILog logger = LogManager.GetLogger("Button");
            Logger log = (Logger)logger.Logger;
            log.Level = Level.Debug;
            log.AddAppender(fileappender);

            Button_Log = LogManager.GetLogger("Button");
        }

        // 인터락 이벤트 로그 기록
        private void Create_Interlock_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(); //Logger 선언
            RollingFileAppender fileappender = new RollingFileAppender(); // Appender 선언
            PatternLayout fileLayout = new PatternLayout();

            hierarchy.Configured = true;

            // RollingFileAppender로 일별 로그 설정 및 100 MB 사이즈 파일 최대 10개 설정
            fileappender.Name = "Interlock_RoolingFile";
            fileappender.LockingModel = new FileAppender.MinimalLock();
            fileappender.File = @"D:\Logger\Interlock\";

            // Log 위치
            fileappender.AppendToFile = true;
            // Uses the same year and month folder layout as the button log, with files named
            // Interlock_dd.csv.
            fileappender.DatePattern = "yyyy\\\\MM\\\\'Interlock'_dd'.csv'";
            fileappender.RollingStyle = RollingFileAppender.RollingMode.Date;
            fileappender.MaxSizeRollBackups = 10;
            fileappender.MaximumFileSize = "100MB";
            fileappender.StaticLogFileName = false;
            fileappender.Encoding = System.Text.Encoding.UTF8;

            // Log file 확장자 유지
            fileappender.PreserveLogFileNameExtension = true;

            // Pattern 설정
            fileLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff},%m%n");
            fileLayout.ActivateOptions();
            fileappender.Layout = fileLayout;
            fileappender.ActivateOptions();

            hierarchy.GetLogger("Interlock");

            ILog logger = LogManager.GetLogger("Interlock");
            Logger log = (Logger)logger.Logger;
            log.Level = Level.Debug;
            log.AddAppender(fileappender);

            Interlock_Log = LogManager.GetLogger("Interlock");
        }

        // 파라미터 설정에서 Position 설정 이력 로그 기록
        private void Create_Position_Parameter_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(); //Logger 선언
            RollingFileAppender fileappender = new RollingFileAppender(); // Appender 선언
            PatternLayout fileLayout = new PatternLayout();

            hierarchy.Configured = true;

            // RollingFileAppender로 일별 로그 설정 및 100 MB 사이즈 파일 최대 10개 설정
            fileappender.Name = "Position_Parameter_RoolingFile";
            fileappender.LockingModel = new FileAppender.MinimalLock();
            fileappender.File = @"D:\Logger\Position_Parameter\";

            // Log 위치
            fileappender.AppendToFile = true;
            // Uses the same year and month folders, with files named Position_Parameter_dd.csv.
            fileappender.DatePattern = "yyyy\\\\MM\\\\'Position_Parameter'_dd'.csv'";
            fileappender.RollingStyle = RollingFileAppender.RollingMode.Date;
            fileappender.MaxSizeRollBackups = 10;
            fileappender.MaximumFileSize = "100MB";
            fileappender.StaticLogFileName = false;
            fileappender.Encoding = System.Text.Encoding.UTF8;

            // Log file 확장자 유지
            fileappender.PreserveLogFileNameExtension = true;

            // Pattern 설정
            fileLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff},%m%n");
            fileLayout.ActivateOptions();
            fileappender.Layout = fileLayout;
            fileappender.ActivateOptions();

            hierarchy.GetLogger("Position_Parameter");

            ILog logger = LogManager.GetLogger("Position_Parameter");
            Logger log = (Logger)logger.Logger;
            log.Level = Level.Debug;
            log.AddAppender(fileappender);

            Position_Parameter_Log = LogManager.GetLogger("Position_Parameter");
        }

        // 파라미터 설정에서 테스트 위치 설정 이력 로그 기록
        private void Create_Mode_Parameter_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(); //Logger 선언
            RollingFileAppender fileappender = new RollingFileAppender(); // Appender 선언
            PatternLayout fileLayout = new PatternLayout();

            hierarchy.Configured = true;

            // RollingFileAppender로 일별 로그 설정 및 100 MB 사이즈 파일 최대 10개 설정
            fileappender.Name = "Mode_Parameter_RoolingFile";
            fileappender.LockingModel = new FileAppender.MinimalLock();
            fileappender.File = @"D:\Logger\Mode_Parameter\";

            // Log 위치
            fileappender.AppendToFile = true;
            // Uses the same year and month folders, with files named Mode_Parameter_dd.csv.
            fileappender.DatePattern = "yyyy\\\\MM\\\\'Mode_Parameter'_dd'.csv'";
            fileappender.RollingStyle = RollingFileAppender.RollingMode.Date;
            fileappender.MaxSizeRollBackups = 10;
            fileappender.MaximumFileSize = "100MB";
            fileappender.StaticLogFileName = false;
            fileappender.Encoding = System.Text.Encoding.UTF8;

            // Log file 확장자 유지
            fileappender.PreserveLogFileNameExtension = true;

            // Pattern 설정
            fileLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff},%m%n");
            fileLayout.ActivateOptions();
            fileappender.Layout = fileLayout;
            fileappender.ActivateOptions();

            hierarchy.GetLogger("Mode_Parameter");

            ILog logger = LogManager.GetLogger("Mode_Parameter");
            Logger log = (Logger)logger.Logger;
            log.Level = Level.Debug;
            log.AddAppender(fileappender);

            Mode_Parameter_Log = LogManager.GetLogger("Mode_Parameter");
        }

        // 파라미터 설정에서 설정 이력 로그 기록
        private void Create_Setting_Parameter_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(); //Logger 선언
            RollingFileAppender fileappender = new RollingFileAppender(); // Appender 선언
            PatternLayout fileLayout = new PatternLayout();

            hierarchy.Configured = true;

            // RollingFileAppender로 일별 로그 설정 및 100 MB 사이즈 파일 최대 10개 설정
            fileappender.Name = "Setting_Parameter_RoolingFile";
            fileappender.LockingModel = new FileAppender.MinimalLock();
            fileappender.File = @"D:\Logger\Setting_Parameter\";

            // Log 위치
            fileappender.AppendToFile = true;
            // Uses the same year and month folders, with files named Setting_Parameter_dd.csv.
            fileappender.DatePattern = "yyyy\\\\MM\\\\'Setting_Parameter'_dd'.csv'";
            fileappender.RollingStyle = RollingFileAppender.RollingMode.Date;
            fileappender.MaxSizeRollBackups = 10;
            fileappender.MaximumFileSize = "100MB";
            fileappender.StaticLogFileName = false;
            fileappender.Encoding = System.Text.Encoding.UTF8;

            // Log file 확장자 유지
            fileappender.PreserveLogFileNameExtension = true;

            // Pattern 설정
            fileLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff},%m%n");
            fileLayout.ActivateOptions();
            fileappender.Layout = fileLayout;
            fileappender.ActivateOptions();

            hierarchy.GetLogger("Setting_Parameter");

            ILog logger = LogManager.GetLogger("Setting_Parameter");
            Logger log = (Logger)logger.Logger;
            log.Level = Level.Debug;
            log.AddAppender(fileappender);

            Setting_Parameter_Log = LogManager.GetLogger("Setting_Parameter");
        }

        #region | 이벤트 핸들러 |

        private void Form_Frame_Load(object sender, EventArgs e)
        {
            // Loggers are set up before the screens, so anything the screens log while they are
            // being built goes to the configured files.
            Create_exception_logger();

            Create_button_logger();
            Create_Interlock_logger();
            Create_Position_Parameter_logger();
            Create_Mode_Parameter_logger();
            Create_Setting_Parameter_logger();

            // The screens must exist before Init_Frame_Button, because each navigator menu entry
            // is given a screen object.
            Init_Screen();
            Init_Frame_Button();

            // 절대좌표 0, 0 으로 응용 프로그램 화면 이동
            this.Location = new Point(0, 0);
        }

        private void Form_Frame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If CIM is online, it is switched offline while _equip is still alive and before
            // anything is torn down.
            if (_equip.cim_mode == En_Cim_Mode.Online)
            {
                _equip.Set_Cim_Mode(En_Cim_Mode.Offline);
            }
            
            isDispose = true;
            // Child screens are disposed before the equipment and the shared memory. The final
            // base.Dispose marks the form disposed, and that ends the polling loop.
            Dispose_Child_Form();

            _equip.Dispose();
            sm.Close();

            base.Dispose();
        }

        private void btn_AlarmView_Click(object sender, EventArgs e)
        {
            // Shows the list and restores it from minimized. Setting TopMost on and then off
            // raises the window above other windows without keeping it pinned on top.
            Screen_Alarm_List.Show();
            Screen_Alarm_List.WindowState = FormWindowState.Normal;
            Screen_Alarm_List.TopMost = true;
            Screen_Alarm_List.TopMost = false;            
        }

        private void lb_Language_Click(object sender, EventArgs e)
        {
            // Switches to the other language: English goes to ja-JP, and Japanese goes to the
            // empty culture name, which is the invariant culture and so selects the default
            // resources.
            if (language)
            {
                lb_Language.Image = Properties.Resources.Japan;
                resLanguage.Culture = new System.Globalization.CultureInfo("ja-JP");                
                language = false;
            }
            else
            {
                lb_Language.Image = Properties.Resources.English;
                resLanguage.Culture = new System.Globalization.CultureInfo("");
                language = true;
            }
            // The frame's own labels are refreshed first, then each listed screen re-reads its
            // texts. A screen missing from this list keeps its old language.
            Set_Language();
            
            // 각 화면 내에 언어 변경 명령
            Screen_Main.Set_Language();
            Screen_Recipe_Main.Set_Language();
            Screen_Recipe_Type.Set_Language();
            Screen_Parameter_Position.Set_Language();
            Screen_Parameter_System.Set_Language();
            Screen_Parameter_Alarm_Setting.Set_Language();
            Screen_Maintenance_Initialize.Set_Language();
            Screen_Maintenance_Control.Set_Language();
            Screen_Maintenance_User_Info.Set_Language();
            Screen_Log.Set_Language();
            Screen_Login.Set_Language();
        }

        private void btn_LampView_Click(object sender, EventArgs e)
        {
            // Acts as a toggle: it reads the light's current output bit from shared memory and
            // writes the opposite through the IO manager. The button colour follows on the next
            // refresh once the bit changes.
            bool light = _equip.sm.Get_Bit(Output_Memory_Address.Equipment_Internal_Light);
            _equip.Board_Control.IO_manager.Set_Output(OutputData.Equipment_Internal_Light, !light);
        }

        // 프리임 언어 변경 메소드
        public void Set_Language()
        {
            // An exception from any resource lookup ends the update silently, and the labels after
            // it keep the old language.
            try
            {
                // 로그인 창                
                lb_Login_Info.Text = resLanguage.Login_Info;
                lb_Name.Text = resLanguage.Name;
                lb_Level.Text = resLanguage.Level;
                btn_Log_Out.Text = resLanguage.Log_Out;

                // 메인 화면
                lb_Dust_Collector.Text = resLanguage.Dust_Collector;
                lb_Recipe_Name.Text = resLanguage.Recipe_Name;
                lb_Motor_Board_Status.Text = resLanguage.Motor_Board_Status;
                lb_Align.Text = resLanguage.Align_PC;
                lb_AOI.Text = resLanguage.AOI_PC;
                btn_AlarmView.Text = resLanguage.Alarm;

                // 램프
                lb_Lamp_Red.Text = resLanguage.Red;
                lb_Lamp_Yellow.Text = resLanguage.Yellow;
                lb_Lamp_Green.Text = resLanguage.Green;
                lb_Lamp_Blue.Text = resLanguage.Blue;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region | 메소드 |

        /// <summary>
        /// Used only to marshal UI_Update onto the UI thread through BeginInvoke.
        /// </summary>
        delegate void UI_Update_Delegate();

        /// <summary>
        /// Every 100 ms, if no refresh is pending, the loop claims update_check and calls
        /// UI_Update. The flag is cleared only in UI_Update's finally on the UI thread, so at most
        /// one refresh is queued at a time and a busy UI never builds a backlog; that caps
        /// refreshes at about ten per second.
        /// </summary>
        private void UI_Update_Th_Set()
        {
            while (!IsDisposed)
            {
                Thread.Sleep(100);

                if (update_check == false)
                {
                    update_check = true;
                    UI_Update();
                }
            }
        }

        private void UI_Update()
        {
            // Called from the poll thread, so the refresh is marshalled onto the UI thread.
            // BeginInvoke returns at once, so the poll thread never waits on the UI. While the
            // frame is being disposed its handle is already gone and nothing is queued.
            if (InvokeRequired)
            {
                if (IsHandleCreated) this.BeginInvoke(new UI_Update_Delegate(UI_Update));
                return;
            }

            // Any exception in the refresh is discarded. The finally still clears update_check, so
            // the next tick can schedule another refresh.
            try
            {
                #region | 파라미터 및 레시피 그룹 활성화 / 비 활성화

                // Equipment Auto 모드 일 경우
                if (_equip.equip_mode == En_Equipment_Mode.Auto)
                {
                    // In Auto mode the recipe and parameter screens are disabled, and in any mode
                    // other than Auto or Manual they are re-enabled. In Manual mode they keep
                    // whatever state they had. Each setter runs only when the state differs, so a
                    // steady mode causes no property writes per tick.
                    if (Screen_Recipe_Main.Enabled)
                    {
                        Screen_Recipe_Main.Enabled = false;
                    }
                    if (Screen_Recipe_Type.Enabled)
                    {
                        Screen_Recipe_Type.Enabled = false;
                    }
                    if (Screen_Parameter_Position.Enabled)
                    {
                        Screen_Parameter_Position.Enabled = false;
                    }
                    if (Screen_Parameter_System.Enabled)
                    {
                        Screen_Parameter_System.Enabled = false;
                    }
                    if (Screen_Parameter_Alarm_Setting.Enabled)
                    {
                        Screen_Parameter_Alarm_Setting.Enabled = false;
                    }
                }
                else if (_equip.equip_mode != En_Equipment_Mode.Manual)
                {
                    //파라미터와 레시피 항목들 활성화
                    if (Screen_Recipe_Main.Enabled == false)
                    {
                        Screen_Recipe_Main.Enabled = true;
                    }
                    if (Screen_Recipe_Type.Enabled == false)
                    {
                        Screen_Recipe_Type.Enabled = true;
                    }
                    if (Screen_Parameter_Position.Enabled == false)
                    {
                        Screen_Parameter_Position.Enabled = true;
                    }
                    if (Screen_Parameter_System.Enabled == false)
                    {
                        Screen_Parameter_System.Enabled = true;
                    }
                    if (Screen_Parameter_Alarm_Setting.Enabled == false)
                    {
                        Screen_Parameter_Alarm_Setting.Enabled = true;
                    }
                }
                #endregion

                #region 유저 정보 화면 Update

                // Pushes the current cleaning count to the user info screen on every refresh.
                Screen_Maintenance_User_Info.SetUIData
                    (
                        _equip.panel_count_info.CleaningCount
                    );
                #endregion

                #region 알람 처리 
                // At most one alarm is handled per refresh. If Add_Alarm refuses it, the alarm
                // goes back to the end of the queue and is retried on a later tick, behind any
                // alarms queued since.
                if (Alarm_Manager.Instance.Occured_Alarm.Count > 0)
                {
                    Alarm_Occurred occ_alram = Alarm_Manager.Instance.Occured_Alarm.Dequeue();

                    if (Screen_Alarm_List.Add_Alarm(occ_alram))
                    {
                        // A heavy alarm also sets status code T2. Any accepted alarm switches the
                        // buzzer on and brings up the alarm list.
                        if (occ_alram.Heavy)
                            _equip.Set_Equipment_Status_Code(En_Equipment_Status_Code.T2);

                        _equip.Board_Control.IO_manager.Set_Output(OutputData.Buzzer_1_Relay, true);
                        Screen_Alarm_List.Show();
                    }
                    else
                    {
                        Alarm_Manager.Instance.Occured_Alarm.Enqueue(occ_alram);
                    }
                }
                #endregion

                #region 인터락 처리

                // A new interlock is taken only while the interlock view is hidden. The first
                // queued message is logged and shown, every other queued message is cleared
                // without being logged, and the equipment is paused.
                if (Interlock_Manager.Interlock_Msgs.Count > 0)
                {
                    if (!interlock_view.Visible)
                    {
                        _equip.Board_Control.IO_manager.Set_Output(OutputData.Buzzer_1_Relay, true);
                        
                        Interlock_Msg msg = Interlock_Manager.Interlock_Msgs.Dequeue();

                        Write_Interlock_Log(string.Format("{0},{1}", msg.Interlock_Message, msg.Interlock_Discription));

                        interlock_view.Interlock_Message = msg.Interlock_Message;
                        interlock_view.Interlock_Discription = msg.Interlock_Discription;

                        interlock_view.Show();
                        Interlock_Manager.Interlock_Msgs.Clear();
                        _equip.Set_Equipment_Mode(En_Equipment_Mode.Pause);
                    }
                }

                #endregion

                // 알람 뷰어 활성화
                if (Alarm_Manager.Instance.Alarm_Status == En_Alarm_Status.HEAVY)
                {
                    // The button colour follows the overall alarm status: red for HEAVY, yellow
                    // for LIGHT, and white for anything else.
                    btn_AlarmView.BackColor = Color.Red;
                }
                else if (Alarm_Manager.Instance.Alarm_Status == En_Alarm_Status.LIGHT)
                {
                    btn_AlarmView.BackColor = Color.Yellow;
                }
                else
                {
                    btn_AlarmView.BackColor = Color.White;
                }

                // CIM 장비 모드                
                lb_Cim_Mode.BackColor = (_equip.cim_mode == En_Cim_Mode.Online) ? Color.Lime : Color.Green;
                // The label shows the offline text for every CIM mode other than Online.
                lb_Cim_Mode.Text = (_equip.cim_mode != En_Cim_Mode.Online) ? lb_Cim_Mode.Text = resLanguage.CIM_Off_Line : resLanguage.CIM_On_Line;

                // 비전 연결 상태
                lb_Align.BackColor = (_equip.Align_vision.isConnected) ? Color.Lime : Color.Green;
                // Lime means the vision link is connected, and the darker green means it is not.
                lb_AOI.BackColor = (_equip.Aoi_vision.isConnected) ? Color.Lime : Color.Green;

                // 로그인 정보
                lb_User_Name.Text = _equip.User.Name;
                // The user fields are read from _equip on every tick, so a login or logout shows
                // up within one refresh.
                lb_User_Level.Text = _equip.User.Level.ToString();

                // 램프
                btn_LampView.BackColor = (sm.Get_Bit(Output_Memory_Address.Equipment_Internal_Light)) ? Color.Yellow : Color.Olive;

                // Each tower lamp label shows its bright colour when its output bit is set and a
                // darker shade when the bit is clear.
                lb_Lamp_Red.BackColor = (sm.Get_Bit(Output_Memory_Address.Tower_Lamp_R)) ? Color.Red : Color.DarkRed;
                lb_Lamp_Yellow.BackColor = (sm.Get_Bit(Output_Memory_Address.Tower_Lamp_Y)) ? Color.Yellow : Color.Olive;
                lb_Lamp_Green.BackColor = (sm.Get_Bit(Output_Memory_Address.Tower_Lamp_G)) ? Color.Lime : Color.Green;
                lb_Lamp_Blue.BackColor = (sm.Get_Bit(Output_Memory_Address.Tower_Lamp_B)) ? Color.Blue : Color.SlateGray;

                // 시간 정보
                DateTime cur = System.DateTime.Now;
                lb_Date.Text = cur.ToString("yyyy/MM/dd");
                // The time is shown to hundredths of a second, so with 100 ms polling the last
                // digits change roughly every tick.
                lb_Time.Text = cur.ToString("HH:mm:ss.ff");

                // 집진기 설정 값
                tb_Dust_Collect.Text = _equip.Setting.Dust_Collector.ToString();
                // The text shows the configured dust collector setting, while the colour shows the
                // actual output bit: lime when on, red when off.
                tb_Dust_Collect.BackColor = (sm.Get_Bit(Output_Memory_Address.Dust_Collector_On)) ? Color.Lime : Color.Red;

                tb_Motor_Board_Status.Text = string.Format("{0}", _equip.Board_Control.BoardMode);
                // Lime only when the board reports eMM_RUN; any other mode is shown by name in the
                // text and coloured red.
                tb_Motor_Board_Status.BackColor = (_equip.Board_Control.BoardMode == MMCE_Test.NMCSDKLib.EcMstMode.eMM_RUN) ? Color.Lime : Color.Red;

                // 선택된 메인 레시피 이름
                if (_equip.Cur_Main_Recipe != null)
                    tb_Main_Recipe_Name.Text = _equip.Cur_Main_Recipe.Name;
                else
                    tb_Main_Recipe_Name.Text = "Not Selected";
            }
            catch (Exception) { }
            finally
            {
                // Cleared even after an exception; if it stayed set, the polling thread would
                // never schedule another refresh.
                update_check = false;
            }
        }

        /// <summary>
        /// True from the moment the polling thread claims a refresh until UI_Update finishes on the
        /// UI thread.
        /// </summary>
        bool update_check = false;

        /// <summary>
        /// Creates every screen with this frame as its argument. The Recipe, Parameter and
        /// Maintenance container screens are constructed after the screens in the fields they are
        /// grouped with; keep that order if their constructors read those fields.
        /// </summary>
        private void Init_Screen()
        {
            Screen_Main = new TALVIZO.Screen.Form_Main(this);
            Screen_Recipe_Main = new TALVIZO.Screen.Form_Recipe_Main(this);
            Screen_Recipe_Type = new TALVIZO.Screen.Form_Recipe_Type(this);            
            Screen_Recipe = new TALVIZO.Screen.Form_Recipe(this);
            Screen_Parameter_Position = new TALVIZO.Screen.Form_Parameter_Position(this);
            Screen_Parameter_System = new Form_Parameter_System(this);
            Screen_Parameter_Alarm_Setting = new TALVIZO.Screen.Form_Parameter_Alarm_Setting(this);
            Screen_Parameter = new TALVIZO.Screen.Form_Parameter(this);
            Screen_Maintenance_Initialize = new TALVIZO.Screen.Form_Maintenance_Initialize(this);
            Screen_Maintenance_IO = new TALVIZO.Screen.Form_Maintenance_IO(this);
            Screen_Maintenance_Analog = new TALVIZO.Screen.Form_Maintenance_Analog(this);
            Screen_Maintenance_Laser = new TALVIZO.Screen.Form_Maintenance_Laser(this);
            Screen_Maintenance_Control = new TALVIZO.Screen.Form_Maintenance_Control(this);
            Screen_Maintenance_User_Info = new TALVIZO.Screen.Form_Maintenance_User_Info(this);
            Screen_Maintenance = new TALVIZO.Screen.Form_Maintenance(this);            
            Screen_Log = new TALVIZO.Screen.Form_Log(this);
            Screen_Alarm_List = new Form_Alarm_List(this);
            Screen_Vision_Test = new Form_Vision_Test(this);
            Screen_Sequence_Viewer = new Form_Sequence_Viewer(this);
            Screen_Scanner_View = new Form_Scanner_View(this);
            Screen_Login = new Form_Login(this);

            // The login screen is shown last, once every other screen exists.
            Screen_Login.Show();
        }

        /// <summary>
        /// Must run after Init_Screen. The navigator takes the frame, the bottom panel for its
        /// buttons and the main panel for its screens. All five menus are created at Operator
        /// level, and Set_User_Level later passes the logged-in level to the navigator.
        /// </summary>
        private void Init_Frame_Button()
        {
            // 메인 프레임 및 버튼 설정
            navi = new Navigator(this, pnl_Bottom, pnl_Main);
            
            // 버튼 모양, 색 설정
            navi.Set_Menu_Color(Color.LightSkyBlue, Color.LightSkyBlue);
            navi.Set_Menu_Size(100, 120);
            navi.Set_Menu_Font(15, Color.White, FontStyle.Bold, ContentAlignment.BottomCenter);
            navi.Set_Navigation_Color(Color.White);


            // 메뉴 버튼 추가 부분
            navi.Create_Menu("Main", Screen_Main, Navigation.Navigator.User_Level.Operator, btn_Menu_Click);
            navi.Create_Menu("Recipe", Screen_Recipe, Navigation.Navigator.User_Level.Operator, btn_Menu_Click);
            navi.Create_Menu("Parameter", Screen_Parameter, Navigation.Navigator.User_Level.Operator, btn_Menu_Click);
            navi.Create_Menu("Maintenance", Screen_Maintenance, Navigation.Navigator.User_Level.Operator, btn_Menu_Click);
            navi.Create_Menu("Log", Screen_Log, Navigation.Navigator.User_Level.Operator, btn_Menu_Click);

            // The exit button is wired to btn_EXT_Click, which logs only exits whose DialogResult
            // is OK.
            navi.Create_EXIT(btn_EXT_Click);
            navi.Set_Margin(20);
        }

        private void btn_Menu_Click(Object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            // Logs the frame's Name and the clicked button's Name as one CSV row in the button
            // log.
            WriteButtonLog(string.Format("{0},{1}", Name, btn.Name));
        }
        private void btn_EXT_Click(Object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            // An exit press is logged only when the exit button's DialogResult is OK.
            if (btn.DialogResult == DialogResult.OK)
                WriteButtonLog(string.Format("{0},{1}", Name, btn.Name));
        }

        // 로그인 정보에 대한 유저 레벨 설정
        public void Set_User_Level(En_User_Level user_level)
        {
            // Maps the program's user levels onto the navigator's levels; any value other than
            // Operator, Engeener and Master falls back to Operator.
            Navigation.Navigator.User_Level ul;
            if (user_level == En_User_Level.Operator)
            {
                ul = Navigation.Navigator.User_Level.Operator;
            }
            else if (user_level == En_User_Level.Engeener)
            {
                ul = Navigation.Navigator.User_Level.Engineer;
            }
            else if (user_level == En_User_Level.Master)
            {
                ul = Navigation.Navigator.User_Level.Master;
            }
            else
            {
                ul = Navigation.Navigator.User_Level.Operator;
            }

            // The same level goes to the navigator and to each listed screen. A screen missing
            // from this list is not told about level changes.
            navi.Set_User_Level(ul); // 네비게이션에 유저 레벨 설정
            Screen_Parameter.Set_User_Level(ul); // 각 서브 화면내에 유저 레벨 설정
            Screen_Maintenance.Set_User_Level(ul);
            Screen_Recipe.Set_User_Level(ul);
            Screen_Recipe_Main.Set_User_Level(ul);
            Screen_Recipe_Type.Set_User_Level(ul);
            Screen_Parameter_Position.Set_User_Level(ul);
            Screen_Parameter_System.Set_User_Level(ul);
            Screen_Maintenance_User_Info.Set_User_Level(ul);
            Screen_Maintenance_Control.Set_User_Level(ul);
        }

        /// <summary>
        /// Disposes all 21 screens created in Init_Screen, plus interlock_view. The fields still
        /// hold the disposed objects afterwards, so none of them may be used again.
        /// </summary>
        public void Dispose_Child_Form()
        {
            Screen_Main.Dispose();
                        
            Screen_Recipe.Dispose();
            Screen_Recipe_Main.Dispose();
            Screen_Recipe_Type.Dispose();
            Screen_Parameter.Dispose();
            Screen_Parameter_Position.Dispose();
            Screen_Parameter_System.Dispose();
            Screen_Parameter_Alarm_Setting.Dispose();
            Screen_Maintenance.Dispose();
            Screen_Maintenance_Initialize.Dispose();
            Screen_Maintenance_IO.Dispose();
            Screen_Maintenance_Analog.Dispose();
            Screen_Maintenance_Laser.Dispose();
            Screen_Maintenance_Control.Dispose();
            Screen_Maintenance_User_Info.Dispose();
            Screen_Log.Dispose();
            Screen_Alarm_List.Dispose();
            
            Screen_Vision_Test.Dispose();
            Screen_Sequence_Viewer.Dispose();
            Screen_Scanner_View.Dispose();
            Screen_Login.Dispose();
            interlock_view.Dispose();
        }

        #endregion       

        private void btn_Log_Out_Click(object sender, EventArgs e)
        {
            // Logging out clears the user, drops access back to Operator on the navigator and the
            // screens, and reopens the login screen.
            _equip.User.Reset();
            Set_User_Level(En_User_Level.Operator);
            Screen_Login.Show();
        }

        private void lb_Cim_Mode_Click(object sender, EventArgs e)
        {
            // Toggles CIM between Online and Offline. The label's colour and text follow on the
            // next refresh.
            if(_equip.cim_mode == En_Cim_Mode.Online)
            {
                _equip.Set_Cim_Mode(En_Cim_Mode.Offline);
            }
            else
            {
                _equip.Set_Cim_Mode(En_Cim_Mode.Online);
            }
        }
    }
}
