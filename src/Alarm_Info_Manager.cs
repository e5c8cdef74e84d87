/*
 * Loads alarm definitions from the Alarm table of a SQL Server database into an in-memory list and
 * looks them up by code. A single instance is created lazily, and its constructor fills the list
 * on the first read of Instance. Refresh_Alarm_Info can be called again to reload the list, and
 * Get_Alarm_Info searches only that cached list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace TALVIZO
{
    public class Alarm_Info_Manager
    {
        public static Alarm_Info_Manager Instance => _instatnce.Value;

        public List<AlarmInfo> Alarm_Infos { get; private set; }

        public System.Net.IPAddress _DBip = System.Net.IPAddress.Parse("127.0.0.1");
        public string _DBid = "sa";
        public string _DBPassword = "<DB_PASSWORD>";


        private Alarm_Info_Manager()
        {
            Alarm_Infos = new List<AlarmInfo>();

            Refresh_Alarm_Info();
        }

        public void Refresh_Alarm_Info()
        {
            string Connection_string = string.Format("Server = {0}; uid = {1}; pwd = {2}; database = VALNELIX", _DBip, _DBid, _DBPassword);
            using (SqlConnection connection = new SqlConnection(Connection_string))
            {
                try
                {
                    connection.Open();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = connection;

                    cmd.CommandText = "Select * from Alarm";

                    // The list is cleared only after the connection opens, so a failed open keeps
                    // the previous contents.
                    Alarm_Infos.Clear();
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Each column is cast directly, so a DBNull or a differently typed
                            // value throws, and the catch keeps the rows added so far.
                            Alarm_Infos.Add(new AlarmInfo((int)rdr["Code"], (string)rdr["Name"], (string)rdr["Description"], (bool)rdr["Heavy"], (bool)rdr["Unused"])); 
                        }
                        rdr.Close();
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    connection.Close();
                }
            }
        }

        public bool Get_Alarm_Info(int Code, out AlarmInfo info)
        {
            info = null;

            if (Alarm_Infos.Count <= 0) return false;

            // Codes outside 0..Count-1 return false before any search.
            if (Code < 0 || Alarm_Infos.Count <= Code) return false;


            // This fast path covers codes stored at their own index, such as code 5 at index 5.
            // Any other layout falls back to a linear scan.
            if (Alarm_Infos[Code].CODE == Code)
            {
                info = Alarm_Infos[Code];
                return true;
            }
            else
            {
                foreach (var item in Alarm_Infos)
                {
                    if(item.CODE == Code)
                    {
                        info = item;
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Lazy's default mode builds the instance once, even under concurrent first access.
        /// </summary>
        private static readonly System.Lazy<Alarm_Info_Manager> _instatnce = new System.Lazy<Alarm_Info_Manager>(() => new Alarm_Info_Manager());
    }
}
