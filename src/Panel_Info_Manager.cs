/*
 * Tracks a panel record for each Panel_Info_Names value, each kept in its own XML file in a folder
 * named by the PANEL_INFO_PATH registry value. Every save is also written to a CSV-style log
 * through a log4net logger this class builds itself. The lazily created single instance sets up
 * that logger, resolves the folder and fills Panel_Infos with default records. Get_Panel_Info and
 * Set_Panel_Info share one lock object and a busy flag so their file and cache work runs one call
 * at a time. Move_Panel_Info chains them to copy a record to another slot and reset the source.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using System.Xml.Serialization;

namespace TALVIZO
{
    /// <summary>
    /// Panel single Singleton Class
    /// </summary>
    public class Panel_Info_Manager
    {
        //Panel_info_manager MEMBERS
        #region PANLE_INFO_MANAGER MEMBERS


        public Dictionary<Panel_Info_Names, Panel_Info> Panel_Infos { get; set; }

        private string file_path;
        private string str_extension = ".xml";
        private ILog Panel_Info_Change_Log = LogManager.GetLogger("Panel_Info_Change");

        private Xml_Manager<Panel_Info> xml_manager = new Xml_Manager<Panel_Info>();


        /// <summary>
        /// _lockObject guards _isLock, which stays true for the whole body of a Get or Set call;
        /// other callers block in Monitor.Wait until it clears.
        /// </summary>
        private object _lockObject;
        private bool _isLock;
        #endregion


        //Panel_info_manager CONSTRUCTOR
        #region PANEL_INFO_MANAGER CONSTRUCTOR
        private Panel_Info_Manager()
        {
            Create_Panel_Info_Change_logger();

            _lockObject = new object();

            // Only resolved here; no file is read at construction, so Panel_Infos holds defaults
            // until Get_Panel_Info loads an entry.
            Get_File_Path();
            
            Panel_Infos = new Dictionary<Panel_Info_Names, Panel_Info>();

            // Pre-filling every enum value lets reads such as Panel_Infos[remove_info] in
            // Move_Panel_Info succeed without a missing-key exception, as long as the dictionary
            // is not replaced through its public setter.
            foreach (Panel_Info_Names name in Enum.GetValues(typeof(Panel_Info_Names)))
            {
                Panel_Infos.Add(name, new Panel_Info());
            }
        }

        private void Write_Panel_Info_Change_Log(string message)
        {
            //로그 기록
            if (Panel_Info_Change_Log != null)
                Panel_Info_Change_Log.Debug(string.Format("{0}", message));
        }

        private void Create_Panel_Info_Change_logger()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender appender = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();

            // configured
            hierarchy.Configured = true;

            // 로그 정보를 파일에 남길 수 있도록 처리합니다.
            appender.Name = "Panel_Info_Change_RoolingFile";
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.File = @"D:\Logger\Panel_Info_Change\";
            appender.AppendToFile = true;

            //rolling file 이름 정함
            appender.DatePattern = "yyyy\\\\MM\\\\'Panel_Info_Change'_dd'.csv'";
            // With StaticLogFileName false and date rolling, the file path is File plus the
            // formatted DatePattern: a year folder, a month folder, then a file named from the
            // quoted text and the day, ending in .csv.
            appender.RollingStyle = RollingFileAppender.RollingMode.Date;

            //rolling 파일 개수 & 크기 설정
            appender.MaxSizeRollBackups = 10;
            appender.MaximumFileSize = "100MB";
            appender.StaticLogFileName = false;

            //file Encoding UTF8
            appender.Encoding = System.Text.Encoding.UTF8;

            // rolling file의 이름을 지정시 지정한 로그 파일 이름의 확장자를 유지합니다
            appender.PreserveLogFileNameExtension = true;

            //CSV
            patternLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff},%m%n");
            patternLayout.ActivateOptions();

            appender.Layout = patternLayout;

            appender.ActivateOptions();

            hierarchy.GetLogger("Panel_Info_Change");

            ILog logger = LogManager.GetLogger("Panel_Info_Change");
            Logger l = (Logger)logger.Logger;
            l.Level = Level.Debug;
            l.AddAppender(appender);

            Panel_Info_Change_Log = LogManager.GetLogger("Panel_Info_Change");
        }

        #endregion


        //Panel_info_manager PROPERTIES
        #region PANEL_INFO_MANAGER PROPERTIES
        private static readonly Lazy<Panel_Info_Manager>
            _instatnce = new Lazy<Panel_Info_Manager>(() => new Panel_Info_Manager());

        public static Panel_Info_Manager Instance
        {
            get { return _instatnce.Value; }
        }
        #endregion

        
        //Panel_info_manager METHODS
        #region PANEL_INFO_MANAGER METHODS


        //get filepath
        private void Get_File_Path()
        {
            // A missing key or PANEL_INFO_PATH value is written back with the default folder; file
            // names are concatenated onto it, so it must end with a backslash.
            RegistryKey rk_base = Registry.CurrentUser.OpenSubKey(Equipment.Registry_Path, true);

            try
            {
                if (rk_base == null)
                {
                    rk_base = Registry.CurrentUser.CreateSubKey(Equipment.Registry_Path);
                    rk_base.SetValue("PANEL_INFO_PATH", @"C:\VALNELIX\Config\PANEL_INFO\");
                    file_path = @"C:\VALNELIX\Config\PANEL_INFO\";
                }
                else
                {
                    if (rk_base.GetValue("PANEL_INFO_PATH") == null)
                    {
                        rk_base.SetValue("PANEL_INFO_PATH", @"C:\VALNELIX\Config\PANEL_INFO\");
                        file_path = @"C:\VALNELIX\Config\PANEL_INFO\";
                    }
                    else
                    {
                        file_path = rk_base.GetValue("PANEL_INFO_PATH").ToString();
                    }
                }
            }
            finally
            {
                rk_base.Close();
            }
        }

        //get panel info
        public Panel_Info Get_Panel_Info(Panel_Info_Names panel_name, int tray_panel_num = 0)
        {
            lock (_lockObject)
            {
                try
                {
                    // Monitor.Wait releases the lock while waiting and reacquires it before the
                    // flag is checked again.
                    while (_isLock)
                    {
                        Monitor.Wait(_lockObject);
                    }

                    _isLock = true;

                    Panel_Info rtn;

                    string file_name = string.Empty;

                    // Tray names map to numbered files, e.g. ULD_Tray_Ok with tray_panel_num 3
                    // gives ULD_Tray_Ok_3.xml, while other names map to their name plus .xml. The
                    // cache keeps one entry per name, so loading another tray number replaces it.
                    switch (panel_name)
                    {
                        case Panel_Info_Names.LD_Tray_In:

                        case Panel_Info_Names.ULD_Tray_Ok:

                        case Panel_Info_Names.ULD_Tray_Ng:
                            file_name = string.Format("{0}_{1}", panel_name, tray_panel_num);
                            break;

                        default:
                            file_name = string.Format("{0}", panel_name);
                            break;
                    }

                    file_name += str_extension;


                    if (File.Exists(file_path + file_name))
                    {
                        rtn = xml_manager.Read_File(file_path + file_name);
                    }
                    else
                    {
                        rtn = new Panel_Info();
                        // A missing file is created at once with a default record so later reads
                        // find it.
                        xml_manager.Save_File(file_path + file_name, rtn);
                    }

                    // A file that exists but reads back as null is overwritten with a default
                    // record.
                    if (rtn == null)
                    {
                        rtn = new Panel_Info();
                        xml_manager.Save_File(file_path + file_name, rtn);
                    }

                    // The cache and the caller each get a separate clone, so edits to the returned
                    // record leave the cache unchanged.
                    Panel_Infos[panel_name] = rtn.Clone();

                    return Panel_Infos[panel_name].Clone();
                }
                finally
                {
                    // Clearing the flag and pulsing in finally wakes one waiting caller even when
                    // reading or saving throws.
                    _isLock = false;
                    Monitor.Pulse(_lockObject);
                }
            }
        }


        public bool Move_Panel_Info(Panel_Info_Names remove_info, Panel_Info_Names make_info)
        {
            try
            {
                bool rtn = true;

                // Reloads the source from its file, using tray number 0 for tray names, so the
                // copy below uses what is on disk.
                Get_Panel_Info(remove_info);

                // For tray names the destination file is chosen by the record's own Panel_Num.
                Set_Panel_Info(make_info, Panel_Infos[remove_info]);

                Panel_Info info = new Panel_Info();

                // The source slot is overwritten with a default record, then reloaded from its
                // file.
                Set_Panel_Info(remove_info, info);

                Get_Panel_Info(remove_info);

                return rtn;
            }
            catch (Exception)
            {
                // Any exception from the steps above ends here as false; otherwise the method
                // returns true.
                return false;
            }
        }


        //set panel info
        public bool Set_Panel_Info(Panel_Info_Names name, Panel_Info info)
        {
            lock (_lockObject)
            {
                try
                {
                    while (_isLock)
                    {
                        Monitor.Wait(_lockObject);
                    }

                    _isLock = true;

                    string file_name = string.Empty;

                    // Naming mirrors Get_Panel_Info, except the tray number is info.Panel_Num, so
                    // a later Get must pass that same number to reach this file.
                    switch (name)
                    {
                        case Panel_Info_Names.LD_Tray_In:

                        case Panel_Info_Names.ULD_Tray_Ok:

                        case Panel_Info_Names.ULD_Tray_Ng:
                            file_name = string.Format("{0}_{1}", name, info.Panel_Num);
                            break;

                        default:
                            file_name = string.Format("{0}", name);
                            break;
                    }

                    file_name += str_extension;

                    xml_manager.Save_File(file_path + file_name, info);

                    // Each save logs one row: the file name, a comma and the record's ToString
                    // text.
                    Write_Panel_Info_Change_Log(string.Format("{0},{1}", file_name, info.ToString()));


                    Panel_Infos[name] = info.Clone();

                    return true;
                }
                finally
                {
                    _isLock = false;
                    Monitor.Pulse(_lockObject);
                }
            }
        }
        
        #endregion

    }
}
