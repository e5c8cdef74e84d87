/*
 * Shows alarm settings in a grid so the user can edit a working copy and then save it to or reset
 * it from Alarm_Manager. The constructor binds the grid to `alarms`, which is filled from
 * Alarm_Manager. Clicks on columns 2 to 4 toggle a flag on that copy. Rows that no longer equal
 * the manager's entry for the same Code are painted red and their indices kept in `defferentList`.
 * Save writes the differing entries back and persists them, Reset copies tracked rows back from
 * the manager, and both finish in dgv_Alarm_list_Refresh. Init_DataGridView loads rows from the
 * SQL Alarm table into `AlarmList` instead.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Parameter_Alarm_Setting : Form
    {
        /// <summary>
        /// Owning frame, stored by the constructor.
        /// </summary>
        Form_Frame _Parent;
       

        /// <summary>
        /// Server address, login and password that Init_DataGridView puts into its SQL Server
        /// connection string.
        /// </summary>
        public IPAddress _DBip = IPAddress.Parse("127.0.0.1");
        public string _DBid = "sa";
        public string _DBPassword = "<DB_PASSWORD>";
        /// <summary>
        /// Rows read from the Alarm table by Init_DataGridView.
        /// </summary>
        private List<AlarmInfo> AlarmList = new List<AlarmInfo>();
        /// <summary>
        /// Working copy bound as the grid's DataSource, so grid row index equals list index. Edits
        /// change only this list until Save.
        /// </summary>
        private List<Alarm> alarms = new List<Alarm>();

        /// <summary>
        /// Row indices whose working alarm differs from Alarm_Manager. CellContentClick adds an
        /// index only if it is not already present.
        /// </summary>
        List<int> defferentList = new List<int>();

        public Form_Parameter_Alarm_Setting(Form_Frame _Parent)
        {
            // Must run first, because Init_DataGridView1 configures dgv_Alarm_list, which this
            // call creates.
            InitializeComponent();
            this._Parent = _Parent;
            Init_DataGridView1();
        }


        /// <summary>
        /// Replaces the headers of columns 1 and 4 with resLanguage text. Any exception, such as
        /// the grid having fewer than five columns, is swallowed.
        /// </summary>
        public void Set_Language()
        {
            try
            {
                if (dgv_Alarm_list != null)
                {

                    dgv_Alarm_list.Columns[1].HeaderText = resLanguage.DESCRIPTION;
                    dgv_Alarm_list.Columns[4].HeaderText = resLanguage.USE;
                }
            }
            catch (Exception ex) { }
        }

        public void Init_DataGridView()
        {


            string c = string.Format("Server = {0}; uid = {1}; pwd = {2}; database = VALNELIX", _DBip, _DBid, _DBPassword);
            using (SqlConnection conn = new SqlConnection(c))
            {
                try
                {
                    conn.Open();

                    SqlCommand Command = new SqlCommand();


                    Command.Connection = conn;

                    Command.CommandText = "Select * from Alarm";

                    // Cleared first so that a repeated call does not duplicate rows.
                    AlarmList.Clear();

                    using (SqlDataReader reader = Command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each field is cast directly, so a DBNull or a different type throws
                            // and control passes to the catch with only the rows read so far.
                            AlarmList.Add(new AlarmInfo((int)reader["Code"], (string)reader["Name"], (string)reader["Description"], (bool)reader["Heavy"], (bool)reader["Unused"]));
                        }
                        reader.Close();
                    }
                    dgv_Alarm_list.DataSource = AlarmList;
                    int i = 0;
                    foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                    {
                        // Widths are assigned by column position, six columns in all. Any extra
                        // columns keep their default width.
                        if (i == 0) col.Width = 100;
                        else if (i == 1) col.Width = 300;
                        else if (i == 2) col.Width = 1030;
                        else if (i == 3) col.Width = 100;
                        else if (i == 4) col.Width = 100;
                        else if (i == 5) col.Width = 100;
                        i++;
                    }
                    foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                    {
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                catch (Exception ex)
                {
                    // On failure, still binds whatever rows were loaded and applies the same
                    // layout, so the grid keeps consistent columns.
                    dgv_Alarm_list.DataSource = AlarmList;
                    int i = 0;
                    foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                    {
                        if (i == 0) col.Width = 100;
                        else if (i == 1) col.Width = 300;
                        else if (i == 2) col.Width = 1030;
                        else if (i == 3) col.Width = 100;
                        else if (i == 4) col.Width = 100;
                        else if (i == 5) col.Width = 100;
                        i++;
                    }
                    foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                    {
                        col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        public void Init_DataGridView1()
        {
            try
            {
                //더블버퍼 사용
                Type dgvtype = dgv_Alarm_list.GetType();
                // DoubleBuffered is a non-public property, so it is set through reflection to
                // reduce redraw flicker.
                PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
                pi.SetValue(dgv_Alarm_list, true, null);


                alarms.Clear();

                // Rows appear in the order of the values of the dictionary returned by
                // Alarm_Manager.Instance.Clone().
                foreach (Alarm alarm in new List<Alarm>(Alarm_Manager.Instance.Clone().Values))
                {
                    alarms.Add(alarm);
                }
                dgv_Alarm_list.DataSource = alarms;
                int i = 0;
                foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                {
                    // The widths 500 + 930 + 100 + 100 + 100 sum to 1730, which fills the
                    // 1731-pixel grid set in the designer.
                    if (i == 0) col.Width = 500;
                    else if (i == 1) col.Width = 930;
                    else if (i == 2) col.Width = 100;
                    else if (i == 3) col.Width = 100;
                    else if (i == 4) col.Width = 100;
                    i++;
                }
                foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {
                // Binds and lays out the grid even after a failure, for example an error while
                // filling the list.
                dgv_Alarm_list.DataSource = alarms;
                int i = 0;
                foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                {
                    if (i == 0) col.Width = 500;
                    else if (i == 1) col.Width = 930;
                    else if (i == 2) col.Width = 100;
                    else if (i == 3) col.Width = 100;
                    else if (i == 4) col.Width = 100;
                    i++;
                }
                foreach (DataGridViewColumn col in dgv_Alarm_list.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                Console.WriteLine(ex.Message);
            }
        }

        private void dgv_Alarm_list_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row report RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;

            // Columns 2, 3 and 4 toggle Heavy, Light and Use. Column 1 and any other column change
            // nothing but still go through the comparison below.
            switch (e.ColumnIndex)
            {
                case 1:
                    break;
                case 2:
                    alarms[e.RowIndex].Set_Heavy(!alarms[e.RowIndex].Heavy);
                    break;
                case 3:
                    alarms[e.RowIndex].Set_Light(!alarms[e.RowIndex].Light);
                    break;
                case 4:
                    alarms[e.RowIndex].Set_Use(!alarms[e.RowIndex].Use);
                    break;
            }

            // Compares the working row with the manager's entry of the same Code. For example,
            // toggling Heavy twice makes them equal again, which clears the red colour and removes
            // the index.
            if (!alarms[e.RowIndex].Equal(Alarm_Manager.Instance.Alarm_List[alarms[e.RowIndex].Code]))
            {
                dgv_Alarm_list.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                if (!defferentList.Contains(e.RowIndex))
                    defferentList.Add(e.RowIndex);
            }
            else
            {
                dgv_Alarm_list.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                defferentList.Remove(e.RowIndex);
            }
            // Repaints so the toggled value and the new row colour show at once.
            dgv_Alarm_list.Refresh();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            DateTime n = DateTime.Now;

            for (int i = 0; i < alarms.Count; i++)
            {
                // Only entries whose stored value differs from the working row are replaced.
                if (!Alarm_Manager.Instance.Alarm_List[alarms[i].Code].Equal(alarms[i]))
                {
                    Alarm_Manager.Instance.Alarm_List[alarms[i].Code] = alarms[i].Clone();
                }
            }

            // Persists once, after every replacement has been made.
            Alarm_Manager.Instance.Save_Alarm_List();

            // After saving, the tracked rows compare equal, so this call resets their colour and
            // clears the list.
            dgv_Alarm_list_Refresh();

            TimeSpan sp = DateTime.Now - n;

        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // Visits only tracked rows. A row is replaced only if it still differs from the
            // manager's entry.
            foreach(int index in defferentList)
            {
                if (!alarms[index].Equal(Alarm_Manager.Instance.Alarm_List[alarms[index].Code]))
                {
                    alarms[index] =  Alarm_Manager.Instance.Alarm_List[alarms[index].Code].Clone();
                    dgv_Alarm_list.Rows[index].DefaultCellStyle.BackColor = Color.Empty;
                }
            }
            dgv_Alarm_list_Refresh();
        }

        private void dgv_Alarm_list_Refresh()
        {
            // Returns when no row is displayed, for example when the grid is empty. In that case
            // `defferentList` is left unchanged.
            if (dgv_Alarm_list.FirstDisplayedScrollingRowIndex < 0) return;
            int firstIndex = dgv_Alarm_list.FirstDisplayedScrollingRowIndex;
            // Needs a selected row. Because MultiSelect is off, SelectedRows holds at most one
            // row. The value in its first cell is later used as a row index.
            int selectIndex = (int)dgv_Alarm_list.SelectedRows[0].Cells[0].Value;

            // Recolours each tracked row according to whether it still differs from Alarm_Manager.
            foreach (int index in defferentList)
            {
                if (!alarms[index].Equal(Alarm_Manager.Instance.Alarm_List[alarms[index].Code]))
                {
                    dgv_Alarm_list.Rows[index].DefaultCellStyle.BackColor = Color.Red;
                }
                else
                {
                    dgv_Alarm_list.Rows[index].DefaultCellStyle.BackColor = Color.Empty;
                }
            }
            // Tracking restarts empty, so later clicks rebuild the list.
            defferentList.Clear();

            DateTime start = DateTime.Now;
            dgv_Alarm_list.Refresh();
            TimeSpan sp = DateTime.Now - start;
            // Restores the selection and scroll position saved before the refresh.
            dgv_Alarm_list.Rows[selectIndex].Selected = true;
            dgv_Alarm_list.FirstDisplayedScrollingRowIndex = firstIndex;
        }
    }
}
