using System;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Asks the operator for the number of trays on a lift when the lift sensors disagree with the
    /// stored count. The lift builds it on its sequence thread, a UI timer shows it modeless, and
    /// the sequence polls DialogResult until OK, then reads Count.
    /// </summary>
    public partial class Form_Tray_Count_Set : Form
    {
        /// <summary>
        /// Starts at the count the lift held and becomes the operator's value on OK.
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// The only caller passes false for flag, and nothing in the program says what it would
        /// switch, so it changes nothing here.
        /// </summary>
        public Form_Tray_Count_Set(string title, int count, bool flag)
        {
            InitializeComponent();
            this.Text = title;
            lb_Title.Text = title;

            Count = count;
            // A count outside the box's range is clamped into it.
            nud_Count.Value = Math.Max(nud_Count.Minimum, Math.Min(nud_Count.Maximum, count));
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Count = (int)nud_Count.Value;

            // The form is modeless, so setting DialogResult does not close it; the sequence reads
            // it, and Hide keeps Count readable.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }
    }
}
