using System;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Yes/no question asked before an operator action. Shown with ShowDialog; OK answers
    /// DialogResult.OK and No answers DialogResult.No, and the callers go on only on OK.
    /// </summary>
    public partial class Form_MessageBox_Ok_No : Form
    {
        public Form_MessageBox_Ok_No(string title, string message)
        {
            InitializeComponent();

            this.Text = title;
            lb_Message.Text = message;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
