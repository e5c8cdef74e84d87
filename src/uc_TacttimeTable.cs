using System;
using System.Windows.Forms;
namespace TALVIZO
{
    /// <summary>
    /// tacttime table 폼. 프린트 정보 출력.
    /// </summary>
    public partial class uc_TacttimeTable : System.Windows.Forms.UserControl
    {
        #region "Local"
        /// <summary>
        /// Null until Init_Data runs. The Init_Table_* methods use it without a check, so Init_Data
        /// must be called first.
        /// </summary>
        Form_Table_Info Table_Info;
        #endregion
        #region "Initializing"
        public uc_TacttimeTable()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 프린트 정보 초기화.
        /// </summary>
        /// <param name="_equip"></param>
        /// <param name="Table_1_Name"></param>
        /// <param name="Table_2_Name"></param>
        public void Init_Data(Equipment _equip, Panel_Info_Names Table_1_Name, Panel_Info_Names Table_2_Name)
        {
            // A later call replaces the form, so IO and scrap setup given to the earlier form must
            // be passed again.
            Table_Info = new Form_Table_Info(_equip, Table_1_Name, Table_2_Name);
        }
        /// <summary>
        /// 1st Log 테이블 Data 초기화.
        /// </summary>
        /// <param name="vacuum_sol"></param>
        /// <param name="blow_sol"></param>
        /// <param name="vacuum_on_sensor"></param>
        public void Init_Table_1_IO_Data(OutputData vacuum_sol, OutputData blow_sol, InputData vacuum_on_sensor)
        {
            Table_Info.Init_Table_1_IO_Data(vacuum_sol, blow_sol, vacuum_on_sensor);
        }
        /// <summary>
        /// 2nd Log 테이블 Data 초기화.
        /// </summary>
        /// <param name="vacuum_sol"></param>
        /// <param name="blow_sol"></param>
        /// <param name="vacuum_on_sensor"></param>
        public void Init_Table_2_IO_Data(OutputData vacuum_sol, OutputData blow_sol, InputData vacuum_on_sensor)
        {
            Table_Info.Init_Table_2_IO_Data(vacuum_sol, blow_sol, vacuum_on_sensor);
        }
        /// <summary>
        /// 1st Log 테이블 Data 초기화.
        /// </summary>
        /// <param name="Scrap_Start"> Scrap on sensor 대기 </param>
        public void Init_Table_1_Scrap_Start(Func<bool> Scrap_Start)
        {
            Table_Info.Init_Table_1_Scrap_Start(Scrap_Start);
        }
        /// <summary>
        /// 2nd Log 테이블 Data 초기화.
        /// </summary>
        /// <param name="Scrap_Start">Scrap on sensor 대기 </param>
        public void Init_Table_2_Scrap_Start(Func<bool> Scrap_Start)
        {
            Table_Info.Init_Table_2_Scrap_Start(Scrap_Start);
        }
        #endregion
        #region "Function"
        /// <summary>
        /// 텍택 타임 세팅(double format).
        /// </summary>
        /// <param name="Second">텍택 타임(S) </param>
        public void SetTact(double Second)
        {
            // The value always shows three decimals in the current culture, e.g. 1.5 shows as
            // "1.500", or "1,500" where the decimal separator is a comma.
            lb_Tact.Text = Second.ToString("F3");
        }
        /// <summary>
        /// 키워드 세팅.
        /// </summary>
        /// <param name="Title">키워드 </param>
        public void SetTitle(string Title)
        {
            lb_Name.Text = Title;
        }
        /// <summary>
        /// 작업자 세팅.
        /// </summary>
        /// <param name="Work">작업자 </param>
        public void SetWork(string Work)
        {
            lb_Work.Text = Work;
        }
        /// <summary>
        /// id 세팅.
        /// </summary>
        /// <param name="Id">유니트 혹은 로봇 idx </param>
        public void SetID(string Id)
        {
            lb_Id.Text = Id;
        }
        /// <summary>
        /// label 더블클릭 이벤트로 테이블 출력.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_Name_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click before Init_Data does nothing.
            if (Table_Info != null)
            {
                // Show is modeless, so this panel keeps updating. TopMost keeps the log window
                // above the main screen, and repeated double-clicks reuse the same form.
                Table_Info.TopMost = true;
                Table_Info.Show();
            }
        }
        #endregion
    }
}
