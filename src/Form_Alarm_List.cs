/*
 * Keeps an alarm window whose list of raised alarms matches its grid rows one to one. Add_Alarm is
 * the entry point: in Online CIM mode it reports most alarms to the host before recording them.
 * The clear button reports each recorded alarm as cleared and may change the equipment status,
 * then empties everything together. Clicking a row shows its description in the large label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace TALVIZO
{
    public partial class Form_Alarm_List : Form
    {
        
        private Form_Frame  _Parent;
        /// <summary>
        /// Holds the same alarms as the grid rows, in the same order. Both are added to in
        /// Add_Alarm and cleared in btn_Alarm_Clear_Click, so the clear handler can report each
        /// alarm without reading the grid.
        /// </summary>
        private List<Alarm_Occurred> AlarmList = new List<Alarm_Occurred>();

        public Form_Alarm_List( Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;

            Init_Data_Grid_View();
        }

        private void Init_Data_Grid_View()
        {
            // Alarm List DGV 깜빡임 방지.. 더블버퍼링 true 처리
            Type dgType = dgv_Alarm_list.GetType();
            // DoubleBuffered is a non-public property of Control, so it is set through reflection
            // with NonPublic binding flags to reduce grid flicker while rows are added.
            PropertyInfo pi = dgType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(dgv_Alarm_list, true, null);

            // 디자인으로 데이터 그리드 뷰 간격 조정 시, 디자인 툴 이상동작으로 VS2017에서 자동으로 처리
            // 2019에서는 문제점 개선으로 자동으로 동작 안됨 (코드로 처리)
            int col_idx = 0;
            foreach (DataGridViewColumn dgc in dgv_Alarm_list.Columns)
            {
                // Widths are set by column position, so reordering the designer columns would
                // shift them. Index 0 also gets a millisecond timestamp format.
                if (col_idx == 0)
                {
                    dgc.Width = 160;
                    dgc.DefaultCellStyle.Format = "yyyy/MM/dd HH:mm:ss.fff";
                }
                else if (col_idx == 1)
                    dgc.Width = 300;
                else if (col_idx == 2)
                    dgc.Width = 200;
                else if (col_idx == 3)
                    dgc.Width = 100;

                col_idx++;
            }

            // 컬럼 헤더 클릭 시, 정렬 방지
            foreach (DataGridViewColumn dgc in dgv_Alarm_list.Columns)
            {
                dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void Form_Alarm_List_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling and hiding keeps this instance and its alarm list alive, so the window
            // can be shown again without losing alarms.
            e.Cancel = true;
            this.Hide();
        }
        public bool Add_Alarm(Alarm_Occurred Occurred_Alarm)
        {
            // When online, the host must accept the report before the alarm is recorded. A failed
            // send returns false, and the alarm then appears in neither the list nor the grid.
            // Safety door 2 to 10 alarms skip the report and are recorded directly.
            if (_Parent._equip.cim_mode == En_Cim_Mode.Online)
            {
                // 안전문 열림 알람은 보고하지 않음
                if(Occurred_Alarm.Code != En_Alarm_List.AL_0010_SAFETY_DOOR_2_OPEN && Occurred_Alarm.Code != En_Alarm_List.AL_0011_SAFETY_DOOR_3_OPEN 
                    && Occurred_Alarm.Code != En_Alarm_List.AL_0012_SAFETY_DOOR_4_OPEN && Occurred_Alarm.Code != En_Alarm_List.AL_0013_SAFETY_DOOR_5_OPEN 
                    && Occurred_Alarm.Code != En_Alarm_List.AL_0014_SAFETY_DOOR_6_OPEN && Occurred_Alarm.Code != En_Alarm_List.AL_0015_SAFETY_DOOR_7_OPEN 
                    && Occurred_Alarm.Code != En_Alarm_List.AL_0016_SAFETY_DOOR_8_OPEN && Occurred_Alarm.Code != En_Alarm_List.AL_0017_SAFETY_DOOR_9_OPEN 
                    && Occurred_Alarm.Code != En_Alarm_List.AL_0018_SAFETY_DOOR_10_OPEN )
                {
                    if (!_Parent._equip.cim_client.Send_Alarm("E12345678", true, Occurred_Alarm))
                    {
                        return false;
                    }
                }
            }

            AlarmList.Add(Occurred_Alarm);

            // 최초 발생 알람처리
            dgv_Alarm_list.Rows.Add(new object[] { Occurred_Alarm.Time, Occurred_Alarm.Code, Occurred_Alarm.Description, Occurred_Alarm.Heavy });

            return true;
        }

        private void btn_Alarm_Clear_Click(object sender, EventArgs e)
        {
            if (AlarmList.Count > 0)
            {
                if (_Parent._equip.cim_mode == En_Cim_Mode.Online)
                {
                    // 설비의 모든 알람 초기화를 OFF로 보고함.
                    foreach (var item in AlarmList)
                    {
                        // The send result is ignored, so a failed clear report does not stop the
                        // local clear below.
                        _Parent._equip.cim_client.Send_Alarm("E12345678", false, item);
                    }

                    // 중알람이 있었으면 설비 상태 코드를 T3로 변경.
                    if (AlarmList.Exists(x => x.Heavy == true))
                        _Parent._equip.Set_Equipment_Status_Code(En_Equipment_Status_Code.T3);
                }
            }

            // This runs in every mode and even with an empty list, so the alarm manager, list,
            // grid and label are always reset together.
            Alarm_Manager.Instance.Alarm_Clear();
            AlarmList.Clear();
            dgv_Alarm_list.Rows.Clear();

            lb_Description.Text = string.Empty;
        }

        private void btn_Buzzer_Stop_Click(object sender, EventArgs e)
        {
            _Parent._equip.Board_Control.IO_manager.Set_Output(OutputData.Buzzer_1_Relay, false);
        }

        private void dgv_Alarm_list_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Alarm_list.CurrentRow != null && dgv_Alarm_list.CurrentRow.Selected)
            {
                // Cell 2 is the description column. The selection check blanks the label when a
                // click leaves no row selected.
                lb_Description.Text = (string)dgv_Alarm_list.CurrentRow.Cells[2].Value;
            }
            else
            {
                lb_Description.Text = string.Empty;
            }
        }
    }
}
