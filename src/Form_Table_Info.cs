using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Station window of one tact-time table on the Main screen (double-click on its title). It
    /// shows the panel records of the station's two tables, switches their vacuum and blow
    /// valves, shows the vacuum check input and starts each table's scrap. The table control keeps
    /// one instance, so closing only hides it.
    /// </summary>
    public partial class Form_Table_Info : Form
    {
        private Equipment _equip;
        private Panel_Info_Names table_1_name;
        private Panel_Info_Names table_2_name;
        private PropertyInfo[] panel_info_properties;

        // The IO and scrap members stay unset until the Main screen hands them over; their buttons
        // stay disabled until then.
        private bool table_1_io_set = false;
        private OutputData table_1_vacuum_sol;
        private OutputData table_1_blow_sol;
        private InputData table_1_vacuum_on_sensor;
        private Func<bool> table_1_scrap_start = null;

        private bool table_2_io_set = false;
        private OutputData table_2_vacuum_sol;
        private OutputData table_2_blow_sol;
        private InputData table_2_vacuum_on_sensor;
        private Func<bool> table_2_scrap_start = null;

        public Form_Table_Info(Equipment _equip, Panel_Info_Names table_1_name, Panel_Info_Names table_2_name)
        {
            InitializeComponent();

            this._equip = _equip;
            this.table_1_name = table_1_name;
            this.table_2_name = table_2_name;

            this.Text = string.Format("{0} / {1}", table_1_name, table_2_name);
            TABLE_1.HeaderText = table_1_name.ToString();
            TABLE_2.HeaderText = table_2_name.ToString();
            lb_Table_1_Name.Text = table_1_name.ToString();
            lb_Table_2_Name.Text = table_2_name.ToString();

            // One row per Panel_Info property, in reflection order.
            panel_info_properties = typeof(Panel_Info).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in panel_info_properties)
            {
                dgv_Panel_Info.Rows.Add(new object[] { property.Name, string.Empty, string.Empty });
            }
        }

        public void Init_Table_1_IO_Data(OutputData vacuum_sol, OutputData blow_sol, InputData vacuum_on_sensor)
        {
            table_1_vacuum_sol = vacuum_sol;
            table_1_blow_sol = blow_sol;
            table_1_vacuum_on_sensor = vacuum_on_sensor;
            table_1_io_set = true;

            btn_Table_1_Vacuum.Enabled = true;
            btn_Table_1_Blow.Enabled = true;
        }

        public void Init_Table_2_IO_Data(OutputData vacuum_sol, OutputData blow_sol, InputData vacuum_on_sensor)
        {
            table_2_vacuum_sol = vacuum_sol;
            table_2_blow_sol = blow_sol;
            table_2_vacuum_on_sensor = vacuum_on_sensor;
            table_2_io_set = true;

            btn_Table_2_Vacuum.Enabled = true;
            btn_Table_2_Blow.Enabled = true;
        }

        public void Init_Table_1_Scrap_Start(Func<bool> Scrap_Start)
        {
            table_1_scrap_start = Scrap_Start;
            btn_Table_1_Scrap.Enabled = Scrap_Start != null;
        }

        public void Init_Table_2_Scrap_Start(Func<bool> Scrap_Start)
        {
            table_2_scrap_start = Scrap_Start;
            btn_Table_2_Scrap.Enabled = Scrap_Start != null;
        }

        private void tmr_Update_Tick(object sender, EventArgs e)
        {
            // Runs only while the window is shown; the records are read from their files.
            if (!Visible)
                return;

            try
            {
                Panel_Info info_1 = Panel_Info_Manager.Instance.Get_Panel_Info(table_1_name);
                Panel_Info info_2 = Panel_Info_Manager.Instance.Get_Panel_Info(table_2_name);

                for (int i = 0; i < panel_info_properties.Length; i++)
                {
                    dgv_Panel_Info.Rows[i].Cells[1].Value = Get_Text(panel_info_properties[i].GetValue(info_1));
                    dgv_Panel_Info.Rows[i].Cells[2].Value = Get_Text(panel_info_properties[i].GetValue(info_2));
                }

                if (table_1_io_set)
                {
                    btn_Table_1_Vacuum.BackColor = _equip.Board_Control.IO_manager.Get_Output(table_1_vacuum_sol) ? Color.Lime : Color.White;
                    btn_Table_1_Blow.BackColor = _equip.Board_Control.IO_manager.Get_Output(table_1_blow_sol) ? Color.Lime : Color.White;
                    lb_Table_1_Vacuum_On.BackColor = _equip.Board_Control.IO_manager.Get_Input(table_1_vacuum_on_sensor) ? Color.Lime : Color.Green;
                }

                if (table_2_io_set)
                {
                    btn_Table_2_Vacuum.BackColor = _equip.Board_Control.IO_manager.Get_Output(table_2_vacuum_sol) ? Color.Lime : Color.White;
                    btn_Table_2_Blow.BackColor = _equip.Board_Control.IO_manager.Get_Output(table_2_blow_sol) ? Color.Lime : Color.White;
                    lb_Table_2_Vacuum_On.BackColor = _equip.Board_Control.IO_manager.Get_Input(table_2_vacuum_on_sensor) ? Color.Lime : Color.Green;
                }
            }
            catch (Exception)
            {
            }
        }

        private string Get_Text(object value)
        {
            if (value == null)
                return string.Empty;

            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy/MM/dd HH:mm:ss");

            return value.ToString();
        }

        /// <summary>
        /// Toggle: the output is read and its opposite written; if it cannot be read, it is left
        /// as it is.
        /// </summary>
        private void Toggle_Output(OutputData output)
        {
            bool state;
            if (_equip.Board_Control.IO_manager.Try_Get_Output(output, out state))
            {
                _equip.Board_Control.IO_manager.Set_Output(output, !state);
            }
        }

        private void btn_Table_1_Vacuum_Click(object sender, EventArgs e)
        {
            Toggle_Output(table_1_vacuum_sol);
        }

        private void btn_Table_1_Blow_Click(object sender, EventArgs e)
        {
            Toggle_Output(table_1_blow_sol);
        }

        private void btn_Table_2_Vacuum_Click(object sender, EventArgs e)
        {
            Toggle_Output(table_2_vacuum_sol);
        }

        private void btn_Table_2_Blow_Click(object sender, EventArgs e)
        {
            Toggle_Output(table_2_blow_sol);
        }

        private void btn_Table_1_Scrap_Click(object sender, EventArgs e)
        {
            // The unit refuses a scrap in Auto and posts an interlock message itself.
            table_1_scrap_start();
        }

        private void btn_Table_2_Scrap_Click(object sender, EventArgs e)
        {
            table_2_scrap_start();
        }

        private void Form_Table_Info_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the operator's close is turned into a hide; the Main screen keeps this instance.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
