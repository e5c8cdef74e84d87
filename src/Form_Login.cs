using System;
using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Login window. The frame shows it at start-up and again after Log Out, so closing only hides
    /// it and the same instance is reused.
    /// </summary>
    public partial class Form_Login : Form
    {
        private Form_Frame _Parent;

        public Form_Login(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            _Parent.WriteButtonLog(string.Format("{0},{1},{2}", this.Name, btn.Name, tb_ID.Text));

            User_Info info;

            if (User_Info_Manager.Instance.Try_Get_User_Info(tb_ID.Text, out info) && User_Info_Manager.Instance.Check_Password(info, tb_Password.Text))
            {
                // The user goes to the equipment first: Form_Maintenance_User_Info.Set_User_Level
                // reads _equip.User.Level while the frame hands the level to its screens.
                _Parent._equip.User = info;
                _Parent.Set_User_Level(info.Level);

                tb_Password.Text = string.Empty;
                this.Hide();
            }
            else
            {
                // The window stays open for another try.
                MessageBox.Show("Login failed. Check the ID and password.");
                tb_Password.Text = string.Empty;
                tb_Password.Focus();
            }
        }

        private void Form_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the operator's close is turned into a hide; the frame disposes this form when
            // the program ends.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        public void Set_Language()
        {
            // An exception stops the method, and every text after that point keeps its old value.
            try
            {
                this.Text = resLanguage.Login_Info;
                lb_ID.Text = resLanguage.ID;
                lb_Password.Text = resLanguage.PASSWORD;
            }
            catch (Exception)
            {
            }
        }
    }
}
