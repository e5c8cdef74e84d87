/*
 * Drives a laser scanner card through the RTC4Wrap calls and reports progress to an Equipment
 * object and errors to a log4net rolling file. The constructor builds the exception logger, and
 * Initialize must succeed before almost any other command runs, because each one first checks the
 * IsInitialize flag and returns false otherwise. Most setting methods follow one pattern: open
 * list 1, queue one or more commands, close and execute the list, then poll Get_Busy until the
 * card is idle or a time limit passes. Errors inside a method become exceptions that are caught,
 * logged with the method name, and turned into a false return. Scanner_Position_Info is a small
 * read-only holder for one point and a mark flag.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// rtc4 제어를 위한 클래스
    /// </summary>
    public class Scanner
    {
        /// <summary>
        /// 스캐너 생성 성공여부
        /// </summary>
        private bool IsInitialize = false;

        /// <summary>
        /// 로그 불러오기위해
        /// </summary>
        private Equipment _equip = null;

        /// <summary>
        /// 스캐너 클래스 생성
        /// </summary>
        /// <param name="_equip">스캐너 클래스 내에서 로그 생성을 위해 선언함</param>
        public Scanner(Equipment _equip)
        {
            // The logger is configured before anything else so that any later exception has
            // somewhere to be written; _equip receives the plain progress messages each command
            // writes.
            Create_Exception_Logger();
            this._equip = _equip;
        }

        #region Logger
        /// <summary>
        /// 로그 출력
        /// </summary>
        ILog ExceptionLog = LogManager.GetLogger("Scanner_Exception");

        /// <summary>
        /// 예외발생시 로그 출력
        /// </summary>
        /// <param name="Methodname">예외발생했던 매소드 이름</param>
        /// <param name="ex">예외 Exception</param>
        public void WriteExceptionLog(string Methodname, Exception ex)
        {
            // ex.Message is written at Debug level, which passes because Create_Exception_Logger
            // sets the named logger's level to Debug; the method name comes first, separated by a
            // tab.
            if (ExceptionLog != null)
                ExceptionLog.Debug(string.Format("{0}\t{1}", Methodname, ex.Message));
        }
        /// <summary>
        /// 예외 발생시 로그 출력을 위한 로그 생성
        /// </summary>
        private void Create_Exception_Logger()
        {
            // Configures log4net in code rather than from a config file: one rolling file appender
            // is attached to both the root of the repository and the logger named
            // Scanner_Exception.
            Hierarchy hier = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender myAppender = new RollingFileAppender();

            //pattern format 형식을 지정하기 위해
            PatternLayout Logtransfer_Patternlayout = new PatternLayout();


            // Marking the hierarchy as configured lets log4net emit through the appenders added
            // below without a separate configuration step.
            hier.Configured = true;

            //로그 내용 pattern format 정의
            myAppender.Name = "ScannerExceptionRollingFile";
            // MinimalLock opens the file only for each write, so other processes can open the log
            // between writes.
            myAppender.LockingModel = new FileAppender.MinimalLock();
            // The File value is only a base folder; because StaticLogFileName is false, the
            // DatePattern below is appended to it to form each file's path and name.
            myAppender.File = @"D:\Logger\Scanner\";
            myAppender.AppendToFile = true;
            // The escaped backslash and quoted literals make the year a subfolder and the month
            // and day part of the file name, so a new file starts each day.
            myAppender.DatePattern = @"yyyy\\'Exception'_MM.dd'.log'";
            // Composite rolls both by date and by size: a day's file over 100MB is rolled, keeping
            // up to 10 size backups, and PreserveLogFileNameExtension keeps .log at the end of the
            // rolled names.
            myAppender.RollingStyle = RollingFileAppender.RollingMode.Composite;
            myAppender.MaxSizeRollBackups = 10;
            myAppender.MaximumFileSize = "100MB";
            myAppender.StaticLogFileName = false;
            myAppender.Encoding = Encoding.UTF8;
            myAppender.PreserveLogFileNameExtension = true;
            // Each line starts with a millisecond timestamp, then the message and a newline.
            Logtransfer_Patternlayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff} %m%n");
            Logtransfer_Patternlayout.ActivateOptions();
            myAppender.Layout = Logtransfer_Patternlayout;
            // ActivateOptions must run after all properties are set; the appender only applies its
            // settings then.
            myAppender.ActivateOptions();
            hier.Root.AddAppender(myAppender);


            hier.GetLogger("ScannerExceptionRollingFile");

            //로그를 출력할 이름 지정( 만든 Mothod 에서 불러 내용을 출력함.)
            ILog myLog = LogManager.GetLogger("Scanner_Exception");
            // The cast to Logger exposes Level and AddAppender, which ILog does not offer.
            Logger NewLogger = (Logger)myLog.Logger;

            NewLogger.Level = Level.Debug;
            NewLogger.AddAppender(myAppender);
            // Reassigning the field makes WriteExceptionLog use the logger that now carries the
            // appender and Debug level.
            ExceptionLog = LogManager.GetLogger("Scanner_Exception");
        }
        #endregion
        #region Method
        /// <summary>
        /// 스캐너 초기화
        /// </summary>
        /// <param name="file_Path">파일 경로</param>
        /// <returns></returns>
        public bool Initialize(string file_Path)
        {
            // Any non-zero error code is turned into an exception with a readable message, so a
            // single catch handles every failure and IsInitialize stays false.
            try
            {
                short errorcode = 0;
                // The correction file path comes from the caller; the remaining numeric arguments
                // are passed as fixed values.
                errorcode = RTC4Wrap.load_correction_file(file_Path, 1, 1, 1, 0, 0, 0);
                if (errorcode != 0)
                    throw new Exception(ErrorMessage(errorcode));
                // The program file is named relative to the working directory, so it must be found
                // from wherever the application runs.
                errorcode = RTC4Wrap.load_program_file("rtc4d2.hex");
                if (errorcode != 0)
                    throw new Exception(ErrorMessage(errorcode));
                RTC4Wrap.set_laser_mode(0);
                DateTime Init_Time = DateTime.Now;
                ushort Busy = 0, Position = 0;
                // Waits for the card to report not busy, giving up after 5 seconds; for example,
                // if Busy is still non-zero 5.1 seconds after Init_Time, the timeout exception
                // leads to a false return.
                do
                {
                    RTC4Wrap.get_status(out Busy, out Position);
                    if ((DateTime.Now - Init_Time).TotalSeconds > 5)
                        throw new Exception("init time out. (5sec)");
                } while (Busy != 0);
                _equip.Write_Scanner_Log("Scanner Init Success");
                // Only this line sets the flag that unlocks the other commands; it is reached only
                // after every load and the idle wait succeed.
                IsInitialize = true;
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Scanner Init Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// 레이저 동작 여부 반환
        /// </summary>
        /// <param name="laseron">현재 상태</param>
        /// <returns></returns>
        public bool Get_Laser_On(out bool laseron)
        {
            try
            {
                // laseron is assigned first because an out parameter must be set on every return
                // path, including the early return when not initialized.
                laseron = false;
                if (!IsInitialize)
                    return false;
                // The state counts as on only when the value read is exactly 1; any other value
                // gives false.
                laseron = RTC4Wrap.get_value.Invoke(0) == 1 ? true : false;
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                laseron = false;
                return false;
            }
        }
        /// <summary>
        /// 레이저 On
        /// </summary>
        /// <returns></returns>
        public bool Set_Laser_On()
        {
            try
            {
                if (!IsInitialize)
                    return false;
                // The signal is switched directly, not through a list, so no busy wait follows.
                RTC4Wrap.laser_signal_on();
                _equip.Write_Scanner_Log("Laser On Success");
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Laser On Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// 레이저 Off
        /// </summary>
        /// <returns></returns>
        public bool Set_Laser_Off()
        {
            try
            {
                if (!IsInitialize)
                    return false;
                RTC4Wrap.laser_signal_off();
                _equip.Write_Scanner_Log("Laser Off Success");
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Laser Off Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// 스캐너 동작 여부 반환
        /// </summary>
        /// <param name="busy">반환 값</param>
        /// <returns></returns>
        public bool Get_Busy(out bool busy)
        {
            try
            {
                // Returns false with busy = false when not initialized or on error, so every
                // polling loop that calls this ends at once in those cases instead of spinning.
                busy = false;
                if (!IsInitialize)
                    return false;
                ushort Busy = 0, Position = 0;
                RTC4Wrap.get_status(out Busy, out Position);
                // Only the Busy word is used; any non-zero value means the card is still working,
                // and Position is read but discarded.
                busy = Busy != 0;
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                busy = false;
                return false;
            }
        }
        /// <summary>
        /// Reads the current X and Y directly from the card; on an exception both outputs are set
        /// to 0 and false is returned.
        /// </summary>
        public bool Get_Position(out short position_x, out short position_y)
        {
            try
            {
                short xpos, ypos;
                RTC4Wrap.get_xy_pos(out xpos, out ypos);
                position_x = xpos;
                position_y = ypos;
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                position_x = 0;
                position_y = 0;
                return false;
            }
        }
        /// <summary>
        /// 공정 데이터 셋.
        /// </summary>
        /// <param name="jump_speed">무빙 속도</param>
        /// <param name="mark_speed">마킹 속도</param>
        /// <param name="laser_on_delay">레이저 on delay</param>
        /// <param name="laser_off_delay">레이저 off delay</param>
        /// <param name="jump_delay">jump delay</param>
        /// <param name="mark_delay">mark delay</param>
        /// <param name="polygone_delay">polygon delay</param>
        /// <returns></returns>
        public bool Set_Process_Datas(double jump_speed, double mark_speed, short laser_on_delay, short laser_off_delay, ushort jump_delay, ushort mark_delay, ushort polygone_delay = 0)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                // All process parameters are queued in list 1 and sent together, so the card
                // applies them in this order once the list executes.
                RTC4Wrap.set_start_list(1);
                RTC4Wrap.set_scanner_delays(jump_delay, mark_delay, polygone_delay);
                RTC4Wrap.set_laser_delays(laser_on_delay, laser_off_delay);
                RTC4Wrap.set_jump_speed(jump_speed);
                // The mark speed is divided by 1.875 before sending; for example, 18.75 becomes 10
                // and 3.75 becomes 2.
                RTC4Wrap.set_mark_speed(mark_speed / 1.875);

                RTC4Wrap.set_end_of_list();
                RTC4Wrap.execute_list(1);
                DateTime Start_Time = DateTime.Now;
                bool busy;
                // The return value of Get_Busy is not checked, so the loop relies only on busy; it
                // throws after 3 seconds if the card stays busy.
                do
                {
                    Get_Busy(out busy);
                    if ((DateTime.Now - Start_Time).TotalSeconds > 3)
                        throw new Exception("Set Process Datas Delay time out.");
                } while (busy);
                _equip.Write_Scanner_Log("Process Data Set Success");
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Process Data Set Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// 초기 파워를 설정함.
        /// </summary>
        /// <param name="frequency">발진기 frequency 초기 파워 설정을 위해</param>
        /// <param name="power">발진기 power 초기 파워 설정을 위해</param>
        /// <returns></returns>
        public bool Set_Power(int frequency, double power)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                // Both standby values are set to 0 before the new timing is queued.
                RTC4Wrap.set_standby(0, 0);

                // The result is in units of one-eighth of the value computed before the factor of
                // 8; for example, frequency 20 gives 500 / 20 * 8 = 200.
                double halfPeriod = 500 / Convert.ToDouble(frequency) * 8;
                // 1000 / frequency is integer division because both operands are int, so it
                // truncates before the power factor is applied: frequency 20 with power 50 gives
                // 50 * 0.5 * 8 = 200, while frequency 30 gives 33 before the factor. A frequency
                // of 0 throws DivideByZeroException here, which the catch turns into a false
                // return.
                double pulseLenght = 1000 / frequency * (Convert.ToDouble(power) / 100) * 8;

                RTC4Wrap.set_start_list(1);
                // The double values are cast to ushort, dropping any fraction; the same pulse
                // length is passed for both pulse arguments.
                RTC4Wrap.set_laser_timing((ushort)halfPeriod, (ushort)pulseLenght, (ushort)pulseLenght, 1);
                RTC4Wrap.set_end_of_list();
                RTC4Wrap.execute_list(1);
                DateTime Start_Time = DateTime.Now;
                bool busy;
                do
                {
                    Get_Busy(out busy);
                    if ((DateTime.Now - Start_Time).TotalSeconds > 3)
                        throw new Exception("Set Process Datas Delay time out.");
                } while (busy);
                _equip.Write_Scanner_Log("Set Power Success");
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Set Power Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        public bool Set_Jump_Speed(double speed)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                // Sends only the jump speed as its own one-command list and waits up to 3 seconds
                // for completion; unlike Set_Process_Datas, the speed is passed unscaled and no
                // progress message is written.
                RTC4Wrap.set_start_list(1);
                RTC4Wrap.set_jump_speed(speed);
                RTC4Wrap.set_end_of_list();
                RTC4Wrap.execute_list(1);
                DateTime Start_Time = DateTime.Now;
                bool busy;
                do
                {
                    Get_Busy(out busy);
                    if ((DateTime.Now - Start_Time).TotalSeconds > 3)
                        throw new Exception("Set Junp Speed time out.");
                } while (busy);
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        public bool Set_Mark_Speed(double speed)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                RTC4Wrap.set_start_list(1);
                // Here the speed is sent as given, without the division by 1.875 that
                // Set_Process_Datas applies, so equal inputs to the two methods send different
                // values.
                RTC4Wrap.set_mark_speed(speed);
                RTC4Wrap.set_end_of_list();
                RTC4Wrap.execute_list(1);
                DateTime Start_Time = DateTime.Now;
                bool busy;
                do
                {
                    Get_Busy(out busy);
                    if ((DateTime.Now - Start_Time).TotalSeconds > 3)
                        throw new Exception("Set Mark Speed time out.");
                } while (busy);
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        public bool Set_Laser_Delay(short laserondelay, short laseroffdelay)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                // The bounds are checked before anything is queued, so a rejected value never
                // reaches the card. On delay must be between -8000 and 8000, off delay between 2
                // and 8000, and only the first failing check is reported; for example, off delay 1
                // throws 'too low' and returns false.
                if (laserondelay > 8000)
                    throw new Exception(string.Format("Laser on delay is too high. ({0}ms)", laserondelay));
                else if (laserondelay < -8000)
                    throw new Exception(string.Format("Laser on delay is too low. ({0}ms)", laserondelay));
                else if (laseroffdelay > 8000)
                    throw new Exception(string.Format("Laser off delay is too high. ({0}ms)", laseroffdelay));
                else if (laseroffdelay < 2)
                    throw new Exception(string.Format("Laser off delay is too low. ({0}ms)", laseroffdelay));
                RTC4Wrap.set_start_list(1);
                RTC4Wrap.set_laser_delays(laserondelay, laseroffdelay);
                RTC4Wrap.set_end_of_list();
                RTC4Wrap.execute_list(1);
                DateTime Start_Time = DateTime.Now;
                bool busy;
                do
                {
                    Get_Busy(out busy);
                    if ((DateTime.Now - Start_Time).TotalSeconds > 3)
                        throw new Exception("Set Laser Speed time out.");
                } while (busy);
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        public bool Set_Scanner_Delay(ushort jumpdelay, ushort markdelay, ushort polygondelay = 0)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                // The polygon delay defaults to 0 when the caller gives only jump and mark delays.
                RTC4Wrap.set_start_list(1);
                RTC4Wrap.set_scanner_delays(jumpdelay, markdelay, polygondelay);
                RTC4Wrap.set_end_of_list();
                RTC4Wrap.execute_list(1);
                DateTime Start_Time = DateTime.Now;
                bool busy;
                do
                {
                    Get_Busy(out busy);
                    if ((DateTime.Now - Start_Time).TotalSeconds > 3)
                        throw new Exception("Set Scanner Delay time out.");
                } while (busy);
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Start of the caller-built list sequence: Set_Start_List, then any Set_Jump_Abs or
        /// Set_Mark_Abs calls, then Set_End_Of_List and Set_Excute_List with the same number. Only
        /// 1 and 2 are accepted; any other number throws and returns false.
        /// </summary>
        public bool Set_Start_List(int list_num)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                if (list_num == 1)
                {
                    _equip.Write_Scanner_Log("Set Start List 1 Success");
                    RTC4Wrap.set_start_list(1);
                    return true;
                }
                if (list_num == 2)
                {
                    _equip.Write_Scanner_Log("Set Start List 2 Success");
                    RTC4Wrap.set_start_list(2);
                    return true;
                }
                throw new Exception(String.Format("list num({0}) is error", list_num));
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Set Start List Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Queues a marked move to the absolute point into whichever list is open, logging the
        /// target first; nothing is executed until the list is run.
        /// </summary>
        public bool Set_Mark_Abs(short x, short y)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                _equip.Write_Scanner_Log(string.Format("MARK : {0}, {1}", x, y));
                RTC4Wrap.mark_abs(x, y);
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log(string.Format("MARK: {0}, {1} Fail", x, y));
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Same as Set_Mark_Abs, but queues a move without marking.
        /// </summary>
        public bool Set_Jump_Abs(short x, short y)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                _equip.Write_Scanner_Log(string.Format("JUMP : {0}, {1}", x, y));
                RTC4Wrap.jump_abs(x, y);
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log(string.Format("JUMP : {0}, {1} Fail", x, y));
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Closes the list being built; it does not start execution or wait.
        /// </summary>
        public bool Set_End_Of_List()
        {
            try
            {
                if (!IsInitialize)
                    return false;
                RTC4Wrap.set_end_of_list();
                _equip.Write_Scanner_Log("Set End of List Success");
                return true;
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Set End of List Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Starts list 1 or 2 and returns at once without waiting for the card to finish, so
        /// callers poll Get_Busy themselves if they need completion.
        /// </summary>
        public bool Set_Excute_List(int list_num)
        {
            try
            {
                if (!IsInitialize)
                    return false;
                if (list_num == 1)
                {
                    RTC4Wrap.execute_list(1);
                    _equip.Write_Scanner_Log("Set Excute List 1 Success");
                    return true;
                }
                if (list_num == 2)
                {
                    RTC4Wrap.execute_list(2);
                    _equip.Write_Scanner_Log("Set Excute List 2 Success");
                    return true;
                }
                throw new Exception(String.Format("list num({0}) is error", list_num));
            }
            catch (Exception ex)
            {
                _equip.Write_Scanner_Log("Set Excute List Fail");
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Stops execution immediately and returns without waiting for the card to become idle.
        /// </summary>
        public bool Set_Stop()
        {
            try
            {
                if (!IsInitialize)
                    return false;
                RTC4Wrap.stop_execution();
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Sets the home position to 0, 0 through list 1 and waits up to 3 seconds for the list to
        /// finish.
        /// </summary>
        public bool Home()
        {
            try
            {
                if (!IsInitialize)
                    return false;
                RTC4Wrap.set_start_list(1);
                RTC4Wrap.home_position(0, 0);
                RTC4Wrap.set_end_of_list();
                RTC4Wrap.execute_list(1);
                DateTime Start_Time = DateTime.Now;
                bool busy;
                do
                {
                    Get_Busy(out busy);
                    if ((DateTime.Now - Start_Time).TotalSeconds > 3)
                        throw new Exception("Home time out.");
                } while (busy);
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodInfo.GetCurrentMethod().Name, ex);
                return false;
            }
        }
        /// <summary>
        /// Has no try block and returns void, so an exception from RTC4Wrap propagates to the
        /// caller instead of being logged.
        /// </summary>
        public void Squire_Marking()
        {
            if (!IsInitialize)
                return;
            bool busy;
            // Waits for the card to be idle before list 1 is reused; this wait has no time limit.
            do
            {
                Get_Busy(out busy);
            } while (busy);
            RTC4Wrap.set_start_list(1);
            // Jumps to one corner, then marks four sides back to the starting corner, drawing a
            // closed square with sides of 10088 units centered on 0, 0. The list is executed
            // without waiting for it to finish.
            RTC4Wrap.jump_abs(-5044, -5044);
            RTC4Wrap.mark_abs(-5044, 5044);
            RTC4Wrap.mark_abs(5044, 5044);
            RTC4Wrap.mark_abs(5044, -5044);
            RTC4Wrap.mark_abs(-5044, -5044);
            RTC4Wrap.set_end_of_list();
            RTC4Wrap.execute_list(1);
        }
        public void Triangle_Marking()
        {
            if (!IsInitialize)
                return;
            // The first list sets timing, delays and speeds with fixed values and must finish
            // before the second list is built, because both use list 1.
            RTC4Wrap.set_laser_mode(0);

            RTC4Wrap.set_standby(800, 8);
            RTC4Wrap.set_start_list(1);
            RTC4Wrap.set_laser_timing(100, 50, 50, 0);
            RTC4Wrap.set_scanner_delays(25, 10, 5);
            RTC4Wrap.set_laser_delays(100, 100);
            RTC4Wrap.set_jump_speed(10);
            RTC4Wrap.set_mark_speed(10.5);
            RTC4Wrap.set_end_of_list();
            RTC4Wrap.execute_list(1);


            bool busy;
            // Waits for the settings list to complete, with no time limit.
            do
            {
                Get_Busy(out busy);
            } while (busy);

            RTC4Wrap.set_start_list(1);
            // Marks a closed triangle with corners -20000, 0 and 20000, 0 and 0, 20000, returning
            // to the start; the method returns as soon as the list begins executing.
            RTC4Wrap.jump_abs(-20000, 0);
            RTC4Wrap.mark_abs(20000, 0);
            RTC4Wrap.mark_abs(0, 20000);
            RTC4Wrap.mark_abs(-20000, 0);
            RTC4Wrap.set_end_of_list();
            RTC4Wrap.execute_list(1);
        }
        #endregion
        /// <summary>
        /// 스캐너 드라이버 지원 오류
        /// </summary>
        /// <param name="ErrorCode">오류 코드</param>
        /// <returns></returns>
        private string ErrorMessage(short ErrorCode)
        {
            // Turns a card error code into a message for the thrown exception; any code not
            // listed, such as 5, falls to the default text with the number.
            switch (ErrorCode)
            {
                case 3:
                    return "cannot read the file.";
                case 4:
                    return "cannot verify the file.";
                case 6:
                    return "odd number of bytes in the Intel hex file.";
                case 7:
                    return "checksum error in the Intel hex file.";
                case 8:
                    return "system driver not found. or locked by another application.";
                case 9:
                    return "program file not complete.";
                case 10:
                    return "parameter error.";
                case 11:
                    return "RTC4 not found.";
                case 12:
                    return "trying to load a 3D correction file (the 3D option is not installed).";
                case 13:
                    return "specified table not found.";
                default:
                    return $"default error code {ErrorCode}.";
            }
        }

    }
    /// <summary>
    /// 스캐너 위치에 대한 정보
    /// </summary>
    public class Scanner_Position_Info
    {
        /// <summary>
        /// X좌표
        /// </summary>
        public short x { get; private set; }
        /// <summary>
        /// Y좌표
        /// </summary>
        public short y { get; private set; }
        /// <summary>
        /// 마킹 여부
        /// </summary>
        public bool mark { get; private set; }
        /// <summary>
        /// 스캐너에 대한 설정 정보
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="mark"></param>
        public Scanner_Position_Info(short x, short y, bool mark)
        {
            // The values are set only here, and the private setters keep each instance unchanged
            // after construction.
            this.x = x;
            this.y = y;
            this.mark = mark;
        }
    }
}
