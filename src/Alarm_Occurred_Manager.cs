/*
 * Polls the shared-memory alarm bits on its own thread and keeps a list of alarms seen active,
 * plus a heavy flag. About every 10 ms, Data_Update reads each address from Alarm_Memory_Address,
 * uses its array index as the alarm code and looks up the settings through Alarm_Manager.Instance.
 * Each code is added once and never removed here, while Is_Heavy is rebuilt on every pass from the
 * bits currently set. Dispose ends the loop after the current pass.
 */
using DIT.SharedMemory;
using System;
using System.Collections.Generic;
using System.Threading;

namespace TALVIZO
{
    public class Alarm_Occurred_Manager : IDisposable
    {
        private SharedMemory sm;
        private byte[] Current_Data;
        private bool IsDisposed;
        private Thread Data_Update_Th;
        private static readonly Lazy<Alarm_Occurred_Manager> _instatnce = new Lazy<Alarm_Occurred_Manager>( () => new Alarm_Occurred_Manager() );
        public static Alarm_Occurred_Manager Instance
        {
            get
            {
                return _instatnce.Value;
            }
        }

        public List<AlarmOccurredInfo> Alarm_Occured_List { get; private set; }
        public bool Is_Heavy { get; private set; }

        /// <summary>
        /// The private constructor runs on first use of Instance, so the polling thread starts
        /// then.
        /// </summary>
        private Alarm_Occurred_Manager()
        {
            IsDisposed = false;
            Is_Heavy = false;
            sm = new SharedMemory( "SHARP_CLAS", 10000, true );
            sm.Open();
            Alarm_Occured_List = new List<AlarmOccurredInfo>();
            Alarm_Occured_List.Clear();

            Data_Update_Th = new Thread( Data_Update_Th_Set );
            Data_Update_Th.Start();
        }

        public void Dispose()
        {
            IsDisposed = true;
        }

        private void Data_Update_Th_Set()
        {
            while( IsDisposed == false )
            {
                Thread.Sleep( 10 );
                var old = DateTime.Now;
                Data_Update();
                var curr = DateTime.Now - old;
            }
        }

        private void Data_Update()
        {
            try
            {
                var old = DateTime.Now;
                bool is_heavy_check = false;

                var addresses = Alarm_Memory_Address.Get_Address_Infos();

                for( int index = 0; index < addresses.Length; index++ )
                {
                    var address = addresses[index];
                    object value = 0;

                    if( sm.Get_Value( address, out value ) )
                    {
                        // A value that is not a boxed bool throws here, and the catch logs it. The
                        // rest of that pass, including the Is_Heavy update, is skipped.
                        if( (bool)value == true )
                        {
                            if( Alarm_Manager.Instance.Get_Alarm_Info( index, out Alarm info ) )
                            {
                                if( !info.Use)
                                    continue;

                                if( info.Heavy )
                                    is_heavy_check = true;
                                
                                // The list is replaced by a copy that holds the new entry, so a
                                // reader iterating the previous reference is not disturbed.
                                if( !this.Alarm_Occured_List.Exists( x => x.CODE == (int)info.Code ) )
                                {
                                    var list = new List<AlarmOccurredInfo>( this.Alarm_Occured_List );
                                    list.Add( new AlarmOccurredInfo( (int)info.Code, info.Code.ToString(), info.Description, info.Heavy ) );
                                    this.Alarm_Occured_List = list;
                                }
                            }
                        }
                    }
                }


                this.Is_Heavy = is_heavy_check;

                var curr = DateTime.Now - old;
            }
            catch( Exception ex )
            {
                log4net.LogManager.GetLogger( "Exception" ).Debug( string.Format( "Alarm_Occurred_Manager Data_Update : {0}", ex.Message ) );
            }
        }
    }
}
