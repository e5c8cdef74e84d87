using System;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Operator decision after a vision step failed (film judge, pre-align, fine align,
    /// measurement). The sequence builds it on its own thread, a UI timer shows it, and the
    /// sequence polls Command_Type until the operator has chosen.
    /// </summary>
    public partial class Form_User_Command_Set : Form
    {
        /// <summary>
        /// Stays None until OK is pressed, then holds the chosen command.
        /// </summary>
        public En_User_Command Command_Type;

        /// <summary>
        /// manual_use offers the Manual choice (the vision PC's own manual handling). Film judge,
        /// fine align and measurement pass true; pre-align passes false.
        /// </summary>
        public Form_User_Command_Set(string title, bool manual_use)
        {
            InitializeComponent();
            this.Text = title;
            lb_Title.Text = title;
            rb_Manual.Visible = manual_use;

            Command_Type = En_User_Command.None;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Retry starts checked, so one of the choices is always checked here.
            if (rb_Scrap.Checked)
            {
                Command_Type = En_User_Command.Scrap;
            }
            else if (rb_Retry.Checked)
            {
                Command_Type = En_User_Command.Retry;
            }
            else if (rb_Skip.Checked)
            {
                Command_Type = En_User_Command.Skip;
            }
            else if (rb_Pass.Checked)
            {
                Command_Type = En_User_Command.Pass;
            }
            else if (rb_Manual.Checked)
            {
                Command_Type = En_User_Command.Manual;
            }

            this.DialogResult = DialogResult.OK;
            // Hides instead of closing, so the sequence can still read Command_Type.
            this.Hide();
        }
    }
}
