/*
 * Edits one tray row's column count and its pick and film X/Y positions. Each accepted edit is
 * written straight into the Tray_Row_Info it was given, and then the owner is told through two
 * delegates. Check_Deffernt and Set_Defferent only recolor the boxes to flag fields that differ
 * from another row's data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIZO
{
    public partial class uc_Tray_In_Info_Row : UserControl
    {

        public delegate void UpdateEvent( Screen.Recipe_Event_Status status );
        public delegate void UpdateColunm();

        private UpdateEvent updatedel;
        private UpdateColunm update_column;

        public Tray_Row_Info Row_data { get; private set; }

        /// <summary>
        /// update : 상단 생성기에서 UI 갱신 override 함수
        /// </summary>
        /// <param name="Row_data"></param>
        /// <param name="update"></param>
        /// <param name="update_column"></param>
        public uc_Tray_In_Info_Row(Tray_Row_Info Row_data, UpdateEvent update, UpdateColunm update_column)
        {
            InitializeComponent();

            // The delegates and Row_data are stored before the Set_ calls below. Those calls
            // change text box contents, which fires tb_TextChanged, and that handler writes
            // Row_data and calls both delegates.
            updatedel = new UpdateEvent(update);
            this.update_column = new UpdateColunm(update_column);

            this.Row_data = Row_data;
            lb_Row.Text = string.Format("{0} {1}", resLanguage.Row, Row_data.Row);
            Set_Column(Row_data.Column);
            Set_Pick_Position(Row_data.Pick_Position_X, Row_data.Pick_Position_Y);
            Set_Film_Position(Row_data.Film_Position_X, Row_data.Film_Position_Y);

            Set_Language();
        }

        public void Set_Language()
        {
            // Rebuilds every caption from resLanguage so a language change can be applied to an
            // existing row. The row label keeps Row_data.Row as its number.
            lb_Row.Text = string.Format("{0} {1}", resLanguage.Row, Row_data.Row);
            lb_Column.Text = resLanguage.Column;

            lb_Pick.Text = string.Format("{0}(mm)", resLanguage.Pick);
            lb_Pick_pos_x.Text = resLanguage.Pos_X;
            lb_Pick_pos_y.Text = resLanguage.Pos_Y;

            lb_Film.Text = string.Format("{0}(mm)", resLanguage.Film);
            lb_Film_pos_x.Text = resLanguage.Pos_X;
            lb_Film_pos_y.Text = resLanguage.Pos_Y;
        }

        private void tb_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int val_i;
            double val_d;

            switch (tb.Name)
            {
                case "tb_Column":
                    // A failed parse leaves val_i at 0, so text like "abc" or an empty box becomes
                    // "0", and "007" becomes "7". Rewriting the text runs this handler again; the
                    // text now matches, so no further rewrite happens. The caret is moved to the
                    // end so typing continues after the digits.
                    Int32.TryParse(tb_Column.Text, out val_i);

                    if (tb_Column.Text != val_i.ToString())
                    {
                        tb_Column.Text = val_i.ToString();
                        tb_Column.SelectionStart = tb_Column.Text.Length;
                    }
                    Row_data.Column = val_i;
                    // update_column runs before the general update, so the owner sees the new
                    // column count first.
                    update_column();
                    updatedel(Screen.Recipe_Event_Status.Update);
                    break;

                case "tb_Pick_Position_X":
                    double.TryParse(tb_Pick_Position_X.Text, out val_d);

                    // Partial input is left as typed. An empty box or a lone "-" fails to parse
                    // but passes Is_Number_In_Progress, so the text stays while Row_data gets 0.
                    // Text that cannot become a number, such as "abc", is replaced by "0".
                    if (!Is_Number_In_Progress(tb_Pick_Position_X.Text))
                        tb_Pick_Position_X.Text = val_d.ToString();
                    Row_data.Pick_Position_X = val_d;
                    updatedel(Screen.Recipe_Event_Status.Update);
                    break;

                case "tb_Pick_Position_Y":
                    double.TryParse(tb_Pick_Position_Y.Text, out val_d);

                    if (!Is_Number_In_Progress(tb_Pick_Position_Y.Text))
                        tb_Pick_Position_Y.Text = val_d.ToString();
                    Row_data.Pick_Position_Y = val_d;
                    updatedel(Screen.Recipe_Event_Status.Update);
                    break;

                case "tb_Film_Position_X":
                    double.TryParse(tb_Film_Position_X.Text, out val_d);

                    if (!Is_Number_In_Progress(tb_Film_Position_X.Text))
                        tb_Film_Position_X.Text = val_d.ToString();
                    Row_data.Film_Position_X = val_d;
                    updatedel(Screen.Recipe_Event_Status.Update);
                    break;

                case "tb_Film_Position_Y":
                    double.TryParse(tb_Film_Position_Y.Text, out val_d);

                    if (!Is_Number_In_Progress(tb_Film_Position_Y.Text))
                        tb_Film_Position_Y.Text = val_d.ToString();
                    Row_data.Film_Position_Y = val_d;
                    updatedel(Screen.Recipe_Event_Status.Update);
                    break;
            }
        }

        internal static bool Is_Number_In_Progress(string text)
        {
            double dummy;
            // Appending "0" accepts text that becomes a valid number once one more digit is typed.
            // For example, "-" fails to parse but "-0" parses, and "" becomes "0".
            return double.TryParse(text, out dummy) || double.TryParse(text + "0", out dummy);
        }

        private void Set_Column(int column)
        {
            // Each setter writes both Row_data and the text box. When the text actually changes,
            // tb_TextChanged then writes the parsed value back to Row_data and calls the
            // delegates.
            Row_data.Column = column;
            tb_Column.Text = column.ToString();
        }

        private void Set_Pick_Position(double Position_X, double Position_Y)
        {
            Row_data.Pick_Position_X = Position_X;
            Row_data.Pick_Position_Y = Position_Y;

            tb_Pick_Position_X.Text = Position_X.ToString();
            tb_Pick_Position_Y.Text = Position_Y.ToString();
        }

        private void Set_Film_Position(double Position_X, double Position_Y)
        {
            Row_data.Film_Position_X = Position_X;
            Row_data.Film_Position_Y = Position_Y;

            tb_Film_Position_X.Text = Position_X.ToString();
            tb_Film_Position_Y.Text = Position_Y.ToString();
        }

        public void Check_Deffernt( Tray_Row_Info CompareData )
        {
            // Doubles are compared with exact equality, so any difference, however small, paints
            // the box red. Matching fields are reset to white.
            tb_Column.BackColor         = Row_data.Column           == CompareData.Column           ? Color.White : Color.Red;
            tb_Pick_Position_X.BackColor = Row_data.Pick_Position_X == CompareData.Pick_Position_X ? Color.White : Color.Red;
            tb_Pick_Position_Y.BackColor = Row_data.Pick_Position_Y == CompareData.Pick_Position_Y ? Color.White : Color.Red;
            tb_Film_Position_X.BackColor = Row_data.Film_Position_X == CompareData.Film_Position_X ? Color.White : Color.Red;
            tb_Film_Position_Y.BackColor = Row_data.Film_Position_Y == CompareData.Film_Position_Y ? Color.White : Color.Red;
        }

        public void Set_Defferent()
        {
            // Unlike Check_Deffernt, this never resets a box to white. A later Check_Deffernt call
            // restores white for fields that match.
            tb_Column.BackColor = Color.Red;
            tb_Pick_Position_X.BackColor = Color.Red;
            tb_Pick_Position_Y.BackColor = Color.Red;
            tb_Film_Position_X.BackColor = Color.Red;
            tb_Film_Position_Y.BackColor = Color.Red;
        }
    }
}
