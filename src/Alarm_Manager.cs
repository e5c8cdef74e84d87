/*
 * Keeps the configured settings for every alarm code and the set of alarms currently raised.
 * Construction opens shared memory, attaches a rolling CSV logger, finds the settings folder
 * through the registry, then loads Alarm_List.csv, fills in defaults and writes the merged list
 * back. Occurred raises an alarm: it logs it, sets its shared-memory bit, queues it, lists it and
 * recomputes Alarm_Status. Alarm_Clear resets everything or drops one entry.
 */
using DIT.SharedMemory;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using log4net.Repository.Hierarchy;
using System.Windows;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;

namespace TALVIZO
{
    public class Alarm_Manager : IDisposable
    {
        private bool IsDisposed = false;
        private string file_path;
        private readonly string file_name = "Alarm_List.csv";

        /// <summary>
        /// After construction there is one entry per En_Alarm_List value, sorted by code; Occurred
        /// indexes it directly by code.
        /// </summary>
        public SortedList<En_Alarm_List, Alarm> Alarm_List;
        public List<Alarm_Occurred> Occured_List { get; private set; }
        public En_Alarm_Status Alarm_Status;
        private static readonly Lazy<Alarm_Manager> _instatnce = new Lazy<Alarm_Manager>( () => new Alarm_Manager() );
        public static Alarm_Manager Instance
        {
            get
            {
                return _instatnce.Value;
            }
        }

        private log4net.ILog Alarm_Log = log4net.LogManager.GetLogger( "Alarm" );
        public SharedMemory sm;
        /// <summary>
        /// Receives a copy of each newly raised alarm; neither Alarm_Clear overload empties it, so
        /// items stay until a caller dequeues them.
        /// </summary>
        public Queue<Alarm_Occurred> Occured_Alarm = new Queue<Alarm_Occurred>();
        /// <summary>
        /// Shared-memory addresses indexed by alarm code value; Occurred sets the one at (int)code,
        /// and the full Alarm_Clear resets them all.
        /// </summary>
        private List<SharedmemoryAddressInfo> lst_alarm_memory = new List<SharedmemoryAddressInfo>();

        private void Write_Alarm_Log(string message)
        {
            Alarm_Log?.Debug( $"{message}" );
        }

        /// <summary>
        /// Attaches a rolling appender to the "Alarm" logger at Debug level, rolling by date and by
        /// size (100MB, 10 backups). In the date pattern each doubled backslash becomes one literal
        /// backslash, so files go into year and month subfolders as Alarm_dd.csv. Each line is a
        /// millisecond timestamp, a comma, then the message.
        /// </summary>
        private void Create_Alarm_logger()
        {
            var log4 = (Hierarchy)LogManager.GetRepository();
            log4.Configured = true;
            var appender = new RollingFileAppender();
            var patternlayout = new PatternLayout();

            appender.Name = "Alarm_RoolingFile";
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.File = @"D:\Logger\Alarm\";
            appender.AppendToFile = true;
            appender.DatePattern = "yyyy\\\\MM\\\\'Alarm_'dd'.csv'";
            appender.RollingStyle = RollingFileAppender.RollingMode.Composite;
            appender.MaxSizeRollBackups = 10;
            appender.MaximumFileSize = "100MB";
            appender.StaticLogFileName = false;
            appender.Encoding = Encoding.UTF8;
            appender.PreserveLogFileNameExtension = true;
            patternlayout = new PatternLayout( "%d{yyyy/MM/dd HH:mm:ss.fff},%m%n" );
            patternlayout.ActivateOptions();
            appender.Layout = patternlayout;
            appender.ActivateOptions();
            log4.GetLogger( "Alarm" );

            var log = LogManager.GetLogger( "Alarm" );
            Logger logger = (Logger)log.Logger;
            logger.Level = Level.Debug;
            logger.AddAppender( appender );
            Alarm_Log = LogManager.GetLogger( "Alarm" );
        }

        public Alarm_Manager()
        {

            // Alarm_Occurred_Manager opens a block with the same name and reads the same
            // Alarm_Memory_Address table.
            sm = new SharedMemory( "SHARP_CLAS", 10000, true );
            sm.Open();

            Create_Alarm_logger();

            IsDisposed = false;
            Alarm_Status = En_Alarm_Status.NONE;
            // The folder must be known before loading, because Get_Alarm_Info and Save_Alarm_List
            // build the file path from it.
            Get_File_Path();
            Initialize_Alarm_List();
            Occured_List = new List<Alarm_Occurred>();
            Occured_List.Clear();
        }

        /// <summary>
        /// Reads ALARM_INFO_PATH under the current user's registry key, creating the key or the
        /// value with a default folder when missing, then ensures the folder exists; finally closes
        /// the key even if that throws.
        /// </summary>
        private void Get_File_Path()
        {
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey( Equipment.Registry_Path, true );

            try
            {
                if( RegKey == null )
                {
                    RegKey = Registry.CurrentUser.CreateSubKey( Equipment.Registry_Path );
                    RegKey.SetValue( "ALARM_INFO_PATH", @"C:\VALNELIX\Config\SETTING\" );
                    file_path = @"C:\VALNELIX\Config\SETTING\";
                }
                else
                {
                    object objectData = RegKey.GetValue( "ALARM_INFO_PATH" );
                    if( objectData == null )
                    {
                        RegKey.SetValue( "ALARM_INFO_PATH", @"C:\VALNELIX\Config\SETTING\" );
                        file_path = @"C:\VALNELIX\Config\SETTING\";
                    }
                    else
                    {
                        file_path = objectData.ToString();
                    }
                }

                if( !Directory.Exists( file_path ) )
                {
                    Directory.CreateDirectory( file_path );
                }
            }
            finally
            {

                RegKey.Close();
            }
        }

        private void Initialize_Alarm_List()
        {
            Alarm_List = new SortedList<En_Alarm_List, Alarm>();
            Alarm_List.Clear();

            SortedList<En_Alarm_List, Alarm> info = Get_Alarm_Info();

            // Covers every enum value, so codes absent from the file or on malformed lines get a
            // default heavy, in-use alarm.
            foreach( En_Alarm_List list in Enum.GetValues( typeof( En_Alarm_List ) ) )
            {
                if( info.ContainsKey( list ) )
                {
                    Alarm_List.Add( list, info[list] );
                }
                else
                {
                    Alarm_List.Add( list, new Alarm( list ) );
                }
            }

            // After startup the file holds exactly one line per enum value, in code order.
            Save_Alarm_List();
            lst_alarm_memory.AddRange( Alarm_Memory_Address.Get_Address_Infos() );
        }

        /// <summary>
        /// Parses lines of code,heavy,description,use. Blank lines, lines with fewer than four
        /// fields and codes rejected by Enum.TryParse are skipped, and for a repeated code the
        /// first line wins. When the file is missing, it is created empty and every code gets
        /// defaults.
        /// </summary>
        private SortedList<En_Alarm_List, Alarm> Get_Alarm_Info()
        {
            string filepath = this.file_path + this.file_name;

            SortedList<En_Alarm_List, Alarm> Values = new SortedList<En_Alarm_List, Alarm>();
            Values.Clear();

            if( File.Exists( filepath ) )
            {
                string[] strContent = null;

                strContent = File.ReadAllLines( filepath );

                foreach( string content in strContent )
                {
                    if( content == "" )
                        continue;

                    string[] strSplit = content.Split( ',' );

                    if( strSplit.Length < 4 )
                        continue;

                    En_Alarm_List list;
                    if( Enum.TryParse( strSplit[0], out list ) )
                    {
                        if( !Values.ContainsKey( list ) )
                        {
                            Alarm info = new Alarm( list );
                            info.Set_Heavy( strSplit[1] );
                            info.Set_Discription( strSplit[2] );
                            info.Set_Use( strSplit[3] );

                            Values.Add( list, info );
                        }
                    }
                }
            }
            else
            {
                File.Create( filepath ).Close();

                foreach( En_Alarm_List list in Enum.GetValues( typeof( En_Alarm_List ) ) )
                {
                    Alarm info = new Alarm( list );

                    Values.Add( list, info );
                }
            }

            return Values;
        }

        public void Save_Alarm_List()
        {
            string filepath = this.file_path + this.file_name;

            if( Alarm_List == null )
                return;

            StringBuilder sb = new StringBuilder();

            string[] result = new string[Alarm_List.Count];

            foreach( Alarm info in Alarm_List.Values )
            {
                // Booleans are written as True or False, which the string setters read back; Light
                // is not stored and is rebuilt from Heavy.
                sb.AppendLine( $"{info.Code},{info.Heavy},{info.Description},{info.Use}" );
            }

            File.WriteAllText( filepath, sb.ToString() );
        }

        /// <summary>
        /// Code must lie in 0..Count-1: with 40 entries, 40 or -1 returns false before any lookup.
        /// </summary>
        public bool Get_Alarm_Info(int Code, out Alarm info)
        {
            info = null;
            En_Alarm_List code = (En_Alarm_List)Code;

            if( Alarm_List.Count <= 0 )
                return false;
            if( Code < 0 || Alarm_List.Count <= Code )
                return false;

            if( Alarm_List[code].Code == code  )
            {
                info = Alarm_List[code];
                return true;
            }
            else
            {
                foreach( Alarm alarm in Alarm_List.Values )
                {
                    if( alarm.Code == code )
                    {
                        info = alarm;
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Deep copies keyed by each copy's Code, so edits to the result do not touch Alarm_List.
        /// </summary>
        public SortedList<En_Alarm_List, Alarm> Clone()
        {
            SortedList<En_Alarm_List, Alarm> ret_values = new SortedList<En_Alarm_List, Alarm>();

            foreach( Alarm info in Alarm_List.Values )
            {
                Alarm clone = info.Clone();
                ret_values.Add( clone.Code, clone );
            }

            return ret_values;
        }

        /// <summary>
        /// Copies the list but not its items; both lists share the same Alarm_Occurred objects.
        /// </summary>
        public List<Alarm_Occurred> Clone_Occurred()
        {
            List<Alarm_Occurred> ret = new List<Alarm_Occurred>();

            ret.Clear();

            foreach( Alarm_Occurred info in Occured_List )
            {
                ret.Add( info );
            }

            return ret;
        }

        /// <summary>
        /// Works from a clone of the settings, and unused alarms change nothing. A code already
        /// listed is not logged, flagged or queued again, but the status is still recomputed.
        /// </summary>
        public void Occurred(En_Alarm_List list)
        {
            Alarm alarm = Alarm_List[list].Clone();

            if( alarm.Use )
            {
                if( !Occured_List.Exists( x => x.Code == alarm.Code ) )
                {
                    Write_Alarm_Log( $"{alarm.Code.ToString()},{alarm.Description}" );

                    // Codes beyond the address table are still logged and listed but set no bit.
                    if( (int)list < lst_alarm_memory.Count )
                    {
                        sm.Set_Bit( lst_alarm_memory[(int)list], true );
                    }

                    Occured_Alarm.Enqueue( new Alarm_Occurred( alarm ) );
                    Occured_List.Add( new Alarm_Occurred( alarm ) );
                }

                // One heavy entry anywhere makes the status HEAVY. Otherwise it is LIGHT.
                if( Occured_List.Exists( x => x.Heavy == true ) )
                {
                    Alarm_Status = En_Alarm_Status.HEAVY;
                }
                else
                {
                    Alarm_Status = En_Alarm_Status.LIGHT;
                }
            }
        }

        public void Alarm_Clear()
        {
            //shared memory도 지우기
            foreach( SharedmemoryAddressInfo address in lst_alarm_memory )
            {
                sm.Set_Bit( address, false );
            }

            Occured_List.Clear();

            Alarm_Status = En_Alarm_Status.NONE;
        }

        /// <summary>
        /// Removes only the first entry with this code and leaves the status and the shared-memory
        /// bit unchanged. Returning right after Remove stops the foreach from continuing over a
        /// modified list, which would throw.
        /// </summary>
        public void Alarm_Clear(En_Alarm_List list)
        {
            if( Occured_List.Exists( x => x.Code == list ) )
            {
                foreach( Alarm_Occurred info in Occured_List )
                {
                    if( info.Code == list )
                    {
                        Occured_List.Remove( info );
                        return;
                    }
                }
            }
        }

        public void Dispose()
        {
            IsDisposed = true;
            sm.Close();
        }
    }
}
