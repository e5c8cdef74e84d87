using System;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Lists the steps and readings of the automatic laser power measurement. Ablation shows it
    /// from its UI timer once a measurement starts (shown keeps that to once) and writes the lines
    /// from its step thread; Form_Main's Auto Power View button shows it again.
    /// </summary>
    public partial class Form_Auto_Power_Viewer : Form
    {
        /// <summary>
        /// Set by Ablation when it shows this window for a measurement; cleared when the operator
        /// closes it, so the next measurement shows it again.
        /// </summary>
        public bool shown = false;

        private Equipment _equip;

        public Form_Auto_Power_Viewer(Equipment _equip)
        {
            InitializeComponent();

            this._equip = _equip;

            // The equipment, and so this window, is built on the UI thread. Making the handle now
            // lets InvokeRequired send the step thread's calls to that thread even before the
            // window was first shown.
            CreateHandle();
        }

        public void Clear_Info()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Clear_Info));
                return;
            }

            lst_Info.Items.Clear();
        }

        public void Add_Info(string info)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(Add_Info), info);
                return;
            }

            lst_Info.Items.Add(info);
            // Keeps the newest line in view.
            lst_Info.TopIndex = lst_Info.Items.Count - 1;
        }

        private void Form_Auto_Power_Viewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the operator's close is turned into a hide; the lines stay for the next Show.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                shown = false;
                this.Hide();
            }
        }
    }
}
