using System;
using System.Drawing;
using System.Windows.Forms;
using TALVIZO.Screen;

namespace TALVIZO
{
    /// <summary>
    /// Table Row UI 
    /// Dispose by Position X or Y
    /// 작성일 : 2021-03-25
    /// 
    /// </summary>
    public partial class uc_Tray_Info_Row : System.Windows.Forms.UserControl
    {
        #region "Event Handler"
        public delegate void UpdateEvent(Recipe_Event_Status status);
        private UpdateEvent updatedel;

        // colunm값 update용 event - 2021.03.27
        public delegate void UpdateColunm();
        private UpdateColunm update_column;
        #endregion

        #region "Local Value"
        public Tray_Row_Info Row_data { get; private set; }
        #endregion

        #region "Initializing"
        /// <summary>
        /// row table 데이터 대입 및 이벤트 handler 등록
        /// </summary>
        /// <param name="Row_data">list class 벡터</param>
        /// <param name="update"> 색상 변경용 이벤트 핸들러</param>
        /// <param name="update_column"> row 변경시 전 row column 값들 업데이트 핸들러</param>
        public uc_Tray_Info_Row(Tray_Row_Info Row_data, UpdateEvent update, UpdateColunm update_column)
        {
            InitializeComponent();
            // Both handlers must be non-null. They are wrapped here and invoked later without
            // checks.
            updatedel = new UpdateEvent(update.Invoke);

            // colunm이 변경되면 table list 전체를 level refresh 기능
            this.update_column = new UpdateColunm(update_column.Invoke);

            // Row_data and both handlers must be set before Set_Column and Set_Pick_Position.
            // Writing any value other than "0" into a textbox fires tb_TextChanged, so the owner
            // already receives Update, and a column refresh, during construction.
            this.Row_data = Row_data;
            lb_Row.Text = string.Format("{0} {1}", resLanguage.Row, Row_data.Row);
            Set_Column(Row_data.Column);
            Set_Pick_Position(Row_data.Pick_Position_X, Row_data.Pick_Position_Y);

            // This rewrites every label, including lb_Row, so it can be called again after the
            // language changes.
            Set_Language();
        }

        public void Set_Language()
        {
            lb_Row.Text = string.Format("{0} {1}", resLanguage.Row, Row_data.Row);
            lb_Column.Text = resLanguage.Column;
            lb_Pick.Text = $"{resLanguage.Pick}(mm)";
            lb_Pick_pos_x.Text = resLanguage.Pos_X;
            lb_Pick_pos_y.Text = resLanguage.Pos_Y;
        }
        #endregion
        #region "Function"
        /// <summary>
        /// Textbox text value change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int int_value;
            double double_value;
            // Dispatch is by control Name. A textbox renamed in the designer falls into default
            // and its edits are ignored.
            switch (tb.Name)
            {
                case "tb_Column":
                    // A failed parse leaves 0, e.g. "" or "12a" becomes 0.
                    int.TryParse(tb_Column.Text, out int_value);
                    // When normalising changes the text, e.g. "007" to "7", this assignment
                    // re-enters the handler once, so the events fire twice for that edit.
                    if (tb_Column.Text.Length > 0 && tb_Column.Text != int_value.ToString())
                    {
                        tb_Column.Text = int_value.ToString();
                        tb_Column.SelectionStart = tb_Column.Text.Length;
                    }
                    Row_data.Column = int_value;
                    // tray_table에 row가 변경되어 colunm 값이 변경됨을 알림.
                    update_column.Invoke();
                    updatedel.Invoke(Recipe_Event_Status.Update);
                    break;

                case "tb_Pick_Position_X":
                    // Parsing uses the current culture, and anything unparsable becomes 0.
                    double.TryParse(tb_Pick_Position_X.Text, out double_value);
                    if (!uc_Tray_In_Info_Row.Is_Number_In_Progress(tb_Pick_Position_X.Text))
                        tb_Pick_Position_X.Text = double_value.ToString();
                    Row_data.Pick_Position_X = double_value;
                    
                    updatedel.Invoke(Recipe_Event_Status.Update);
                    break;

                case "tb_Pick_Position_Y":
                    double.TryParse(tb_Pick_Position_Y.Text, out double_value);
                    if (!uc_Tray_In_Info_Row.Is_Number_In_Progress(tb_Pick_Position_Y.Text))
                        tb_Pick_Position_Y.Text = double_value.ToString();
                    Row_data.Pick_Position_Y = double_value;

                    updatedel.Invoke(Recipe_Event_Status.Update);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// column data set
        /// </summary>
        /// <param name="column"> column data </param>
        private void Set_Column(int column)
        {
            Row_data.Column = column;
            tb_Column.Text = column.ToString();
        }
        /// <summary>
        /// pick position x,y set
        /// </summary>
        /// <param name="Position_X"> pick position x </param>
        /// <param name="Position_Y"> pick position y </param>
        private void Set_Pick_Position(double Position_X, double Position_Y)
        {
            Row_data.Pick_Position_X = Position_X;
            Row_data.Pick_Position_Y = Position_Y;

            tb_Pick_Position_X.Text = Position_X.ToString();
            tb_Pick_Position_Y.Text = Position_Y.ToString();
        }
        #endregion
        #region "For Refresh"
        /// <summary>
        /// 비교 대상 row를 받아, 다르면 color change.
        /// </summary>
        /// <param name="CompareData">비교 대상 row </param>
        public void Check_Deffernt(Tray_Row_Info CompareData)
        {
            // Doubles are compared exactly, so 0.1 + 0.2 against 0.3 shows red. CompareData must
            // not be null.
            tb_Column.BackColor = Row_data.Column == CompareData.Column ? Color.White : Color.Red;
            tb_Pick_Position_X.BackColor = Row_data.Pick_Position_X == CompareData.Pick_Position_X ? Color.White : Color.Red;
            tb_Pick_Position_Y.BackColor = Row_data.Pick_Position_Y == CompareData.Pick_Position_Y ? Color.White : Color.Red;
        }
        /// <summary>
        /// 개별 다른지 판별하는 로직.
        /// </summary>
        public void Set_Defferent()
        {
            // All three are marked red without comparing anything.
            tb_Column.BackColor = Color.Red;
            tb_Pick_Position_X.BackColor = Color.Red;
            tb_Pick_Position_Y.BackColor = Color.Red;
        }
        #endregion
    }
}
