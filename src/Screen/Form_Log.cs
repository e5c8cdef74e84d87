using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    /// <summary>
    /// Menu "Log": shows one day of one of the logs the program writes under D:\Logger. Each
    /// log is kept by a log4net rolling appender as D:\Logger\&lt;Name&gt;\yyyy\MM\&lt;Name&gt;_dd and
    /// an extension, one line per entry that starts with the time.
    /// </summary>
    public partial class Form_Log : Form
    {
        Form_Frame _Parent;

        /// <summary>
        /// Log name (folder and file prefix) and file extension, as the appenders of Form_Frame,
        /// Equipment and Alarm_Manager write them.
        /// </summary>
        private static readonly string[,] Logs =
        {
            { "Button", ".csv" },
            { "Interlock", ".csv" },
            { "Position_Parameter", ".csv" },
            { "Mode_Parameter", ".csv" },
            { "Setting_Parameter", ".csv" },
            { "Exception", ".log" },
            { "Alarm", ".csv" },
        };

        /// <summary>
        /// Length of the "yyyy/MM/dd HH:mm:ss.fff" time that starts each line.
        /// </summary>
        private const int Time_Length = 23;

        public Form_Log(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;

            for (int i = 0; i < Logs.GetLength(0); i++)
            {
                cb_Log_Name.Items.Add(Logs[i, 0]);
            }
            dtp_Date.Value = DateTime.Today;
            // Selecting the first log fills the grid through cb_Log_Name_SelectedIndexChanged.
            cb_Log_Name.SelectedIndex = 0;
        }

        /// <summary>
        /// The file the appender writes for that day. log4net turns the folder into a full path
        /// against the program folder (on Windows D:\ is already full) and appends the day.
        /// </summary>
        private string Get_Log_File_Path(int log_index, DateTime day)
        {
            string name = Logs[log_index, 0];
            string file = string.Format(@"D:\Logger\{0}\{1}\{0}_{2}{3}",
                name,
                day.ToString(@"yyyy\\MM", CultureInfo.InvariantCulture),
                day.ToString("dd", CultureInfo.InvariantCulture),
                Logs[log_index, 1]);

            string path = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            if (!File.Exists(path))
            {
                // Relative to the working folder, in case the logs were written from there.
                string local_path = Path.GetFullPath(file);
                if (File.Exists(local_path))
                    return local_path;
            }
            return path;
        }

        private void Load_Log()
        {
            if (cb_Log_Name.SelectedIndex < 0)
                return;

            dgv_Log.Rows.Clear();

            string path = Get_Log_File_Path(cb_Log_Name.SelectedIndex, dtp_Date.Value.Date);
            lb_File.Text = path;

            if (!File.Exists(path))
            {
                lb_File.Text = string.Format("{0} (no log)", path);
                return;
            }

            try
            {
                // The appenders keep no lock between writes, so the file can be read while the
                // program goes on writing it.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.Length == 0)
                            continue;

                        // "time,message" for the CSV logs and "time, message" for the exception
                        // log. A line without the time (a message that spans lines) keeps it empty.
                        if (line.Length > Time_Length && (line[Time_Length] == ',' || line[Time_Length] == ' '))
                        {
                            dgv_Log.Rows.Add(new object[] { line.Substring(0, Time_Length), line.Substring(Time_Length + 1).Trim() });
                        }
                        else
                        {
                            dgv_Log.Rows.Add(new object[] { string.Empty, line });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _Parent.WriteExceptionLog(this.Name, "Load_Log", ex);
                lb_File.Text = string.Format("{0} ({1})", path, ex.Message);
            }
        }

        private void cb_Log_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_Log();
        }

        private void dtp_Date_ValueChanged(object sender, EventArgs e)
        {
            Load_Log();
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, btn.Name));
            Load_Log();
        }

        public void Set_Language()
        {
            // An exception stops the method, and every text after that point keeps its old value.
            try
            {
                btn_Refresh.Text = resLanguage.Refresh;
            }
            catch (Exception)
            {
            }
        }
    }
}
