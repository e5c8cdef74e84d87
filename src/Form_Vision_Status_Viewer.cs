using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DIT.SharedMemory;

namespace TALVIZO
{
    /// <summary>
    /// Lists every ack and result cell of Vision_Address with its state in the frame's shared
    /// memory. Form_Vision_Test builds one and shows it again on each Status View click, so
    /// closing only hides it.
    /// </summary>
    public partial class Form_Vision_Status_Viewer : Form
    {
        private Form_Frame _Parent;
        private List<SharedmemoryAddressInfo> addresses = new List<SharedmemoryAddressInfo>();

        public Form_Vision_Status_Viewer(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;

            Init_Data_Grid_View();
        }

        private void Init_Data_Grid_View()
        {
            // Names and address infos come from the same reflection walk, so index i of one
            // belongs to index i of the other.
            string[] names = Vision_Address.Get_Name_of_Memory_Address();
            SharedmemoryAddressInfo[] infos = Vision_Address.Get_Address_Infos();

            for (int i = 0; i < names.Length; i++)
            {
                if (names[i].EndsWith("_Ack") || names[i].EndsWith("_Result"))
                {
                    addresses.Add(infos[i]);
                    dgv_Status.Rows.Add(new object[] { names[i], string.Empty });
                }
            }
        }

        private void tmr_Update_Tick(object sender, EventArgs e)
        {
            // Runs only while the window is shown.
            if (!Visible)
                return;

            for (int i = 0; i < addresses.Count; i++)
            {
                // Get_Bit reads a result cell as on when its value is not zero.
                bool on = _Parent.sm.Get_Bit(addresses[i]);
                DataGridViewCell cell = dgv_Status.Rows[i].Cells[1];

                cell.Value = on ? "ON" : "OFF";
                cell.Style.BackColor = on ? Color.Lime : Color.Green;
            }
        }

        private void Form_Vision_Status_Viewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the operator's close is turned into a hide; the frame's screens dispose it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
