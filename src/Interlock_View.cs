using System;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Shows the interlock that Form_Frame.UI_Update took from Interlock_Manager. The frame sets
    /// both texts and calls Show, and takes the next interlock only while this window is hidden,
    /// so OK and closing both hide it and the same instance is reused.
    /// </summary>
    public partial class Interlock_View : Form
    {
        private Form_Frame _Parent;

        /// <summary>
        /// Built by the frame's constructor before the frame has its equipment, so nothing here
        /// may use _Parent._equip.
        /// </summary>
        public Interlock_View(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
        }

        public string Interlock_Message
        {
            get { return lb_Interlock_Message.Text; }
            set { lb_Interlock_Message.Text = value; }
        }

        public string Interlock_Discription
        {
            get { return lb_Interlock_Discription.Text; }
            set { lb_Interlock_Discription.Text = value; }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The frame switched the buzzer on when it showed this interlock; the operator's OK
            // acknowledges it.
            if (_Parent._equip != null)
            {
                _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Buzzer_1_Relay, false);
            }

            _Parent.WriteButtonLog(string.Format("{0},{1}", this.Name, ((Button)sender).Name));
            this.Hide();
        }

        private void Interlock_View_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the operator's close is turned into a hide; the frame disposes this form when
            // the program ends.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
