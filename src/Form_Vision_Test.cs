/*
 * Test panel for driving two vision connections, Align and AOI, by hand from a form owned by a
 * Form_Frame parent. Request buttons read the on-screen fields, clear the matching acknowledgement
 * bit in the parent's sm store, then pass a message built by Vision_Control to the connection's
 * SendData. Reply buttons build a frame themselves: a 4-byte payload length, a 2-byte PCProtocol
 * code, then the payload. They enqueue that frame on the connection's commandlist. A background
 * thread wakes every 50 ms and marshals a refresh of the clock, connection and heartbeat labels
 * onto the UI thread. Closing only hides the form while the parent lives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TALVIZO
{
    public partial class Form_Vision_Test : Form
    {
        /// <summary>
        /// Polling thread created and started in the constructor; it runs UI_Update_Th_Set until
        /// the parent frame is disposed.
        /// </summary>
        Thread UI_Update_Th;
        /// <summary>
        /// Owning frame. Every handler reaches the sm bit store and the _equip connections
        /// Align_vision and Aoi_vision through it, and its disposal ends the polling loop and lets
        /// this form really close.
        /// </summary>
        Form_Frame _Parent;

        /// <summary>
        /// Builds the outgoing request messages passed to SendData; one instance serves both the
        /// Align and the AOI connection.
        /// </summary>
        Vision_Control vision_control;
        /// <summary>
        /// Created once in the constructor and reused by btn_Status_Viewer_Show_Click, so repeated
        /// clicks bring back the same window instead of opening new ones.
        /// </summary>
        Form_Vision_Status_Viewer vision_status_viewer;

        /// <summary>
        /// Stores the parent before any handler or the polling thread can read it, since every
        /// later step dereferences _Parent.sm or _Parent._equip.
        /// </summary>
        public Form_Vision_Test(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;

            vision_control = new Vision_Control();
            // These combo boxes are DropDownList style and start with no selection (SelectedIndex
            // -1). Forcing index 0 gives every handler a valid choice: Film Judge for the Align
            // sequence, AOI Measurement for the AOI sequence, and Add for both recipe modes.
            cbb_Align_SeqType.SelectedIndex = 0;
            cbb_Align_Recipe_Mode.SelectedIndex = 0;
            cbb_AOI_SeqType.SelectedIndex = 0;
            cbb_AOI_Recipe_Mode.SelectedIndex = 0;

            // The thread starts before vision_status_viewer is assigned, but it only touches
            // labels. UI_Update returns early until this form's window handle exists, so ticks
            // before the form is first shown do nothing.
            UI_Update_Th = new Thread(new ThreadStart(UI_Update_Th_Set));
            UI_Update_Th.Start();

            // The viewer shares the same parent and stays hidden until the Status View Show button
            // is pressed.
            vision_status_viewer = new Form_Vision_Status_Viewer(_Parent);
        }

        #region Align PC Control
        private void btn_Recipe_Change_Req_Click(object sender, EventArgs e)
        {
            // Recipe modes go out one-based: the combo order Add, Modify, Delete becomes 1, 2, 3
            // through SelectedIndex + 1.
            int iMode = cbb_Align_Recipe_Mode.SelectedIndex + 1;
            string sRcpName = tb_Align_Recipe_Name.Text;

            // Clears Align_PC_Recipe_Change_Ack before sending, so any true value read afterwards
            // cannot be left over from an earlier exchange.
            _Parent.sm.Set_Bit(Vision_Address.Align_PC_Recipe_Change_Ack, false);

            _Parent._equip.Align_vision.SendData(vision_control.Send_Recipe_Change_Req(iMode, sRcpName));
        }

        private void btn_Grab_Ready_Req_Click(object sender, EventArgs e)
        {
            // SelectedIndex follows the combo order 0 Film Judge, 1 Pre Align, 2 Fine Align; the
            // same number picks the ack bits below and is sent as the sequence type.
            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            // Left sends module 0 and Right sends 1; Short sends panel direction 0 and Long sends
            // 1.
            int iModuleIdx = ((rb_Align_Left.Checked == true) ? 0 : 1);
            int iPanelDir = ((rb_Align_Short.Checked == true) ? 0 : 1);
            int iCameraAngle = ((rb_Align_Short.Checked == true) ? 0 : 1);
            // int.TryParse leaves 0 when the text is not a whole number, so an empty or malformed
            // Stage, Slot or Pnl Idx box sends 0 rather than throwing.
            int.TryParse(tb_Align_Stage_No.Text, out int iStageNo);
            int.TryParse(tb_Align_Slot_No.Text, out int iSlotNo);
            int.TryParse(tb_Align_Pnl_Idx.Text, out int iPnlIdx);
            string sPnlId = tb_Align_Panel_Id.Text;

            // Each sequence clears two bits before the send: the per-module ack for Left or Right,
            // and the sequence's grab-ready ack. For example, Pre Align with Right checked clears
            // Pre_Align_Right_Ack and Pre_Align_Grab_Ready_Ack.
            if (iSeqType == 0)
            {
                if (iModuleIdx == 0)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, false);
                }
                else
                {
                    _Parent.sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, false);
                }

                _Parent.sm.Set_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack, false);
            }
            else if (iSeqType == 1)
            {
                if (iModuleIdx == 0)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Pre_Align_Left_Ack, false);
                }
                else
                {
                    _Parent.sm.Set_Bit(Vision_Address.Pre_Align_Right_Ack, false);
                }

                _Parent.sm.Set_Bit(Vision_Address.Pre_Align_Grab_Ready_Ack, false);
            }
            else if (iSeqType == 2)
            {
                if (iModuleIdx == 0)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, false);
                }
                else
                {
                    _Parent.sm.Set_Bit(Vision_Address.Fine_Align_Right_Ack, false);
                }

                _Parent.sm.Set_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack, false);
            }

            _Parent._equip.Align_vision.SendData(vision_control.Send_Grab_Ready_Req(iSeqType, iModuleIdx, iPanelDir, iCameraAngle, iStageNo, iSlotNo, iPnlIdx, sPnlId));
        }

        private void btn_Grab_Start_Req_Click(object sender, EventArgs e)
        {
            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            int iModuleIdx = ((rb_Align_Left.Checked == true) ? 0 : 1);
            // Mark1 sends mark index 0 and Mark2 sends 1.
            int iMarkIdx = ((rb_Align_Mark_1.Checked == true) ? 0 : 1);
            // double.TryParse uses the current culture and yields 0 on failure. With the default
            // texts the offsets are 0.123 and 0.456 where the decimal separator is a dot.
            double.TryParse(tb_Align_Motor_Offset_X.Text, out double iOffsetX);
            double.TryParse(tb_Align_Motor_Offset_Y.Text, out double iOffsetY);

            // Unlike grab ready, this branches on the module first and clears a single bit per
            // combination. For example, Fine Align with Left checked clears only
            // Fine_Align_Grab_Start_Left_Ack.
            if (iModuleIdx == 0)
            {
                if (iSeqType == 0)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Ack, false);
                }
                else if (iSeqType == 1)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Ack, false);
                }
                else if (iSeqType == 2)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack, false);
                }
            }
            else
            {
                if (iSeqType == 0)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Ack, false);
                }
                else if (iSeqType == 1)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Ack, false);
                }
                else if (iSeqType == 2)
                {
                    _Parent.sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack, false);
                }
            }

            _Parent._equip.Align_vision.SendData(vision_control.Send_Grab_Start_Req(iSeqType, iModuleIdx, iMarkIdx, iOffsetX, iOffsetY));
        }

        private void btn_Motor_Pos_Move_Ack_Click(object sender, EventArgs e)
        {
            // Only the sequence decides which motor-position ack bit is cleared; the module choice
            // is not read, and the acknowledgement is always built with argument 0.
            int iSeqType = cbb_Align_SeqType.SelectedIndex;

            if (iSeqType == 0)
            {
                _Parent.sm.Set_Bit(Vision_Address.Film_Judge_Motor_Pos_Ack, false);
            }
            else if (iSeqType == 1)
            {
                _Parent.sm.Set_Bit(Vision_Address.Pre_Align_Motor_Pos_Ack, false);
            }
            else if (iSeqType == 2)
            {
                _Parent.sm.Set_Bit(Vision_Address.Fine_Align_Motor_Pos_Ack, false);
            }

            _Parent._equip.Align_vision.SendData(vision_control.Send_Motor_Pos_Move_Ack(0));
        }

        private void btn_User_Command_Req_Click(object sender, EventArgs e)
        {
            // Slot and panel index fall back to 0 on unparsable text, as in the grab-ready
            // request.
            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            int iModuleIdx = ((rb_Align_Left.Checked == true) ? 0 : 1);
            int.TryParse(tb_Align_Pnl_Idx.Text, out int iPnlIdx);
            string sPnlId = tb_Align_Panel_Id.Text;
            int.TryParse(tb_Align_Slot_No.Text, out int iSlotNo);

            // The sequence index picks which user-command ack bit to clear before the send.
            if (iSeqType == 0)
            {
                _Parent.sm.Set_Bit(Vision_Address.Film_Judge_User_Command_Ack, false);
            }
            else if (iSeqType == 1)
            {
                _Parent.sm.Set_Bit(Vision_Address.Pre_Align_User_Command_Ack, false);
            }
            else if (iSeqType == 2)
            {
                _Parent.sm.Set_Bit(Vision_Address.Fine_Align_User_Command_Ack, false);
            }

            // The command code is always UC_Run_Stop; the form has no control for choosing another
            // command.
            _Parent._equip.Align_vision.SendData(vision_control.Send_Command_Req((int)Vision_Username.UC_Run_Stop, iSeqType, iModuleIdx, iSlotNo, iPnlIdx, sPnlId));
        }

        private void btn_System_Time_Sync_Req_Click(object sender, EventArgs e)
        {
            // Clears the Align time-sync ack before requesting a sync; the request itself carries
            // no form input.
            _Parent.sm.Set_Bit(Vision_Address.Align_PC_System_Time_Sync_Ack, false);

            _Parent._equip.Align_vision.SendData(vision_control.Send_System_Time_Sync_Req());
        }

        #endregion

        #region Align VISION Control(Command RECV)
        private void btn_Recipe_Change_Ack_Click(object sender, EventArgs e)
        {
            // slist collects the payload and clist the finished frame. The two are kept apart
            // because the header needs the payload length before the payload is appended.
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            // Packs the current time as the decimal digits HHmmssfff read back as an int. For
            // example, 12:31:23.123 gives "123123123" and so 123123123, while 09:05:07.045 gives
            // 90507045 because the leading zero is lost. The largest value, 235959999, fits in an
            // int.
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            // The ack flag is fixed at 1; no control on the form changes it.
            int iAck = 1;

            // BitConverter writes each int as 4 bytes in the machine's byte order, so this payload
            // is 8 bytes.
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            // The header is the payload length as a 4-byte int, then the PCProtocol code cast to a
            // 2-byte short. This frame is therefore 4 + 2 + 8 = 14 bytes, and the length field
            // counts only the payload.
            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_RecipeChange_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            // The frame goes onto Align_vision.commandlist rather than through SendData, unlike
            // the request buttons above.
            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_Grab_Ready_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            int iAck = 1;

            // Payload of time, sequence index and ack is 12 bytes, giving an 18-byte frame.
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_GrabReady_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_Grab_Start_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            int iModuleIdx = ((rb_Align_Left.Checked == true) ? 0 : 1);
            int iAck = 1;

            // Payload order is time, sequence, module, ack: 16 bytes and a 22-byte frame.
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iModuleIdx));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_GrabStart_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_Film_Judge_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));
            // The sequence type is fixed to VisionSeq.AVI_FILM whatever the Seq Type combo shows.
            int iSeqType = (int)VisionSeq.AVI_FILM;
            int iModuleIdx = ((rb_Align_Left.Checked == true) ? 0 : 1);
            int iResult = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iModuleIdx));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iResult));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));

            // The payload is identical for both sides; only the protocol code differs. It is
            // PC_FilmJudgeResult_Ack when the module index equals VisionModule.LEFT, and
            // PC_FilmJudgeResult_Ack1 otherwise.
            if (iModuleIdx == (int)VisionModule.LEFT)
                clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_FilmJudgeResult_Ack));
            else
                clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_FilmJudgeResult_Ack1));

            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_Align_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));
            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            int iModuleIdx = ((rb_Align_Left.Checked == true) ? 0 : 1);
            int iAck = 1;
            // Offsets and the result are constants, not read from the form.
            double dOffsetX = 0.001;
            double dOffsetY = 0.002;
            double dOffsetTheta = 0.003;
            int iAlignRslt = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iModuleIdx));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));
            // Four ints (16 bytes), three doubles (24 bytes) and the result int (4 bytes) make a
            // 44-byte payload and a 50-byte frame.
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetX));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetY));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetTheta));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAlignRslt));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));

            // As with film judge, the module index chooses between PC_AlignResult_Ack and
            // PC_AlignResult_Ack1 while the payload stays the same.
            if (iModuleIdx == (int)VisionModule.LEFT)
                clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_AlignResult_Ack));
            else
                clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_AlignResult_Ack1));

            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_Motor_Pos_Move_Req_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            int iModuleIdx = ((rb_Align_Left.Checked == true) ? 0 : 1);
            // The result is fixed at 1. The payload is time, sequence, module and result: 16
            // bytes.
            int iResult = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iModuleIdx));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iResult));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_MotorPosMove_Req));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_Align_User_Command_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iSeqType = cbb_Align_SeqType.SelectedIndex;
            int iAck = 1;

            // Same 12-byte layout as the grab-ready reply, sent under PC_UserCommand_Ack.
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_UserCommand_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_System_Time_Sync_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iAck = 1;

            // Same 8-byte payload as the recipe-change reply; only the protocol code differs.
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_SystemTimeSync_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_Vision_Alive_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            // The Align side sends a literal 1 as the PC id; the AOI side uses
            // Vision_Controller.AOI.
            int iPcId = 1;
            // The heartbeat toggles against the value last shown. Label text "1" sends 0; anything
            // else, including the initial "0", sends 1. Align_PC_UI_Update refreshes the label
            // from sm, so the toggle follows that stored value rather than the previous click.
            int iHeartBeat = lb_Align_Heart_Beat.Text == "1" ? 0 : 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iPcId));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iHeartBeat));

            // Time, PC id and heartbeat make a 12-byte payload and an 18-byte frame.
            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_Vision_Alive_Req));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Align_vision.commandlist.Enqueue(clist.ToArray());
        }
        #endregion
        #region AOI PC Control
        private void btn_AOI_Recipe_Change_Req_Click(object sender, EventArgs e)
        {
            // Same one-based mode mapping as the Align request, but the ack bit and the connection
            // are the AOI ones.
            int iMode = cbb_AOI_Recipe_Mode.SelectedIndex + 1;
            string sRcpName = tb_AOI_Recipe_Name.Text;

            _Parent.sm.Set_Bit(Vision_Address.AOI_PC_Recipe_Change_Ack, false);

            _Parent._equip.Aoi_vision.SendData(vision_control.Send_Recipe_Change_Req(iMode, sRcpName));
        }

        private void btn_AOI_Grab_Ready_Req_Click(object sender, EventArgs e)
        {

            // The sequence is fixed to VisionSeq.MEASUREMENT and the panel direction to 1. Only
            // the camera angle comes from the Short/Long choice: Short 0, Long 1.
            int iSeqType = (int)VisionSeq.MEASUREMENT;
            int iModuleIdx = (rb_AOI_Left.Checked == true) ? 0 : 1;
            int iPanelDir = 1;
            int iCameraAngle = ((rb_AOI_Short.Checked == true) ? 0 : 1);
            int.TryParse(tb_AOI_Stage_No.Text, out int iStageNo);
            int.TryParse(tb_AOI_Slot_No.Text, out int iSlotNo);
            int.TryParse(tb_AOI_Pnl_Idx.Text, out int iPnlIdx);
            string sPnlId = tb_AOI_Panel_Id.Text;

            // Clears the measurement grab-ready ack, plus the left or right measurement ack chosen
            // by comparing the module index with VisionModule.LEFT.
            _Parent.sm.Set_Bit(Vision_Address.Measurement_Grab_Ready_Ack, false);
            if (iModuleIdx == (int)VisionModule.LEFT)
                _Parent.sm.Set_Bit(Vision_Address.Measurement_Left_Ack, false);
            else
                _Parent.sm.Set_Bit(Vision_Address.Measurement_Right_Ack, false);

            _Parent._equip.Aoi_vision.SendData(vision_control.Send_Grab_Ready_Req(iSeqType, iModuleIdx, iPanelDir, iCameraAngle, iStageNo, iSlotNo, iPnlIdx, sPnlId));

        }

        private void btn_AOI_Grab_Start_Req_Click(object sender, EventArgs e)
        {
            int iSeqType = (int)VisionSeq.MEASUREMENT;
            int iModuleIdx = ((rb_AOI_Left.Checked == true) ? 0 : 1);
            int iMarkIdx = ((rb_AOI_Mark_1.Checked == true) ? 0 : 1);
            double.TryParse(tb_AOI_Motor_Offset_X.Text, out double iOffsetX);
            double.TryParse(tb_AOI_Motor_Offset_Y.Text, out double iOffsetY);

            // One grab-start ack bit per module is cleared; the offsets parse as in the Align
            // version and fall back to 0.
            if (iModuleIdx == (int)VisionModule.LEFT)
                _Parent.sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack, false);
            else
                _Parent.sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack, false);

            _Parent._equip.Aoi_vision.SendData(vision_control.Send_Grab_Start_Req(iSeqType, iModuleIdx, iMarkIdx, iOffsetX, iOffsetY));
        }


        private void btn_AOI_Measurement_Req_Click(object sender, EventArgs e)
        {

        }

        private void btn_AOI_Motor_Pos_Move_Ack_Click(object sender, EventArgs e)
        {
            // Clears the measurement motor-position ack and sends the acknowledgement with
            // argument 0 on Aoi_vision.
            _Parent.sm.Set_Bit(Vision_Address.Measurement_Motor_Pos_Ack, false);

            _Parent._equip.Aoi_vision.SendData(vision_control.Send_Motor_Pos_Move_Ack(0));
        }

        private void btn_AOI_User_Command_Req_Click(object sender, EventArgs e)
        {
            // Same UC_Run_Stop command as the Align button, but with the sequence fixed to
            // MEASUREMENT and a single ack bit to clear.
            int iSeqType = (int)VisionSeq.MEASUREMENT;
            int iModuleIdx = (rb_AOI_Left.Checked == true) ? 0 : 1;
            int.TryParse(tb_AOI_Pnl_Idx.Text, out int iPnlIdx);
            string sPnlId = tb_AOI_Panel_Id.Text;
            int.TryParse(tb_AOI_Slot_No.Text, out int iSlotNo);

            _Parent.sm.Set_Bit(Vision_Address.Measurement_User_Command_Ack, false);

            _Parent._equip.Aoi_vision.SendData(vision_control.Send_Command_Req((int)Vision_Username.UC_Run_Stop, iSeqType, iModuleIdx, iSlotNo, iPnlIdx, sPnlId));
        }

        private void btn_AOI_System_Time_Sync_Req_Click(object sender, EventArgs e)
        {
            // Clears the AOI time-sync ack, then requests a sync on Aoi_vision.
            _Parent.sm.Set_Bit(Vision_Address.AOI_PC_System_Time_Sync_Ack, false);
            _Parent._equip.Aoi_vision.SendData(vision_control.Send_System_Time_Sync_Req());
        }
        #endregion


        #region AOI VISION Control(Command RECV)
        private void btn_AOI_Recipe_Change_Ack_Click(object sender, EventArgs e)
        {
            // Frame layout matches btn_Recipe_Change_Ack_Click; the only difference is the target
            // queue, Aoi_vision.commandlist.
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iAck = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_RecipeChange_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_AOI_Grab_Ready_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            // The sequence is fixed to MEASUREMENT, so the AOI Seq Type combo does not affect this
            // reply.
            int iSeqType = (int)VisionSeq.MEASUREMENT;
            int iAck = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_GrabReady_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_AOI_Grab_Start_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iSeqType = (int)VisionSeq.MEASUREMENT;
            int iModuleIdx = (rb_AOI_Left.Checked == true) ? 0 : 1;
            int iAck = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iModuleIdx));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_GrabStart_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_AOI_Measurement_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            // Unlike the Align result, this payload has no sequence type. Time, module and ack (12
            // bytes), five doubles (40 bytes) and the result (4 bytes) make 56 bytes, so the frame
            // is 62.
            int iModuleIdx = (rb_AOI_Left.Checked == true) ? 0 : 1;
            int iAck = 1;
            double dOffsetX = 0.001;
            double dOffsetY = 0.002;
            double dOffsetTheta = 0.003;
            double dOffsetScaleX = 0.004;
            double dOffsetScaleY = 0.005;
            int iMeasureRslt = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iModuleIdx));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetX));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetY));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetTheta));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetScaleX));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(dOffsetScaleY));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iMeasureRslt));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));

            // The module index chooses between PC_MeasurementResult_Ack and
            // PC_MeasurementResult_Ack1; the payload is the same for both.
            if (iModuleIdx == (int)VisionModule.LEFT)
                clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_MeasurementResult_Ack));
            else
                clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_MeasurementResult_Ack1));

            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_AOI_Motor_Pos_Move_Req_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iSeqType = (int)VisionSeq.MEASUREMENT;
            // The module is fixed to VisionModule.LEFT here, so the Left/Right choice is not read.
            int iModuleIdx = (int)VisionModule.LEFT;
            int iResult = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iModuleIdx));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iResult));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_MotorPosMove_Req));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_AOI_User_Command_Com_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iSeqType = (int)VisionSeq.MEASUREMENT;
            // The ack is fixed at 1 and the sequence at MEASUREMENT; the layout matches the Align
            // user-command reply.
            int iAck = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iSeqType));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_UserCommand_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_AOI_System_Time_Sync_Ack_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            // Same 8-byte payload as the AOI recipe-change reply, under PC_SystemTimeSync_Ack.
            int iAck = 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iAck));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_SystemTimeSync_Ack));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }

        private void btn_AOI_Vision_Alive_Click(object sender, EventArgs e)
        {
            List<byte> clist = new List<byte>();
            List<byte> slist = new List<byte>();

            DateTime now = DateTime.Now;
            int iTime = int.Parse(String.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            int iPcId = (int)Vision_Controller.AOI;
            // Toggles against lb_AOI_Heart_Beat the same way the Align button does: "1" sends 0,
            // any other text sends 1.
            int iHeartBeat = lb_AOI_Heart_Beat.Text == "1" ? 0 : 1;

            slist.InsertRange(slist.Count, BitConverter.GetBytes(iTime));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iPcId));
            slist.InsertRange(slist.Count, BitConverter.GetBytes(iHeartBeat));

            clist.InsertRange(clist.Count, BitConverter.GetBytes(slist.Count));
            clist.InsertRange(clist.Count, BitConverter.GetBytes((short)PCProtocol.PC_Vision_Alive_Req));
            clist.InsertRange(clist.Count, slist.ToArray());

            _Parent._equip.Aoi_vision.commandlist.Enqueue(clist.ToArray());
        }
        #endregion


        /// <summary>
        /// Public wrapper that shows msg in a modal message box and returns after the user closes
        /// it.
        /// </summary>
        public void MessageBoxShow(string msg)
        {
            MessageBox.Show(msg);
        }

        #region UI_Update
        /// <summary>
        /// Shared by the polling thread and the UI thread. It stays true while a refresh is queued
        /// or running, which keeps at most one BeginInvoke outstanding.
        /// </summary>
        bool update_check = false;
        /// <summary>
        /// A tick that finds update_check true is skipped, so a busy UI thread gets at most one
        /// queued refresh instead of a backlog. The loop ends once the parent frame is disposed.
        /// </summary>
        private void UI_Update_Th_Set()
        {
            while (!_Parent.IsDisposed)
            {
                Thread.Sleep(50);

                if (update_check == false)
                {
                    // Set before calling UI_Update. It is reset on the UI thread when the refresh
                    // finishes, or at once if the window handle does not exist yet.
                    update_check = true;

                    UI_Update();
                }
            }
        }

        private delegate void UI_Update_Delegate();
        /// <summary>
        /// First called on the polling thread, where InvokeRequired is true, so it re-posts itself
        /// with BeginInvoke. The posted call runs on the UI thread and does the actual work.
        /// </summary>
        private void UI_Update()
        {
            // Before the handle exists BeginInvoke cannot be used, so the tick is dropped and the
            // flag cleared to let the next tick retry.
            if (!this.IsHandleCreated)
            {
                update_check = false;
                return;
            }
            if (this.InvokeRequired)
                BeginInvoke(new UI_Update_Delegate(UI_Update));
            else
            {
                // Any exception from the label updates is swallowed, and finally still clears
                // update_check so polling keeps going.
                try
                {
                    DateTime now = DateTime.Now;
                    // Shown as HH:mm:ss.fff, e.g. 12:31:23.123, the same digits the reply frames
                    // pack into an int.
                    lb_Time.Text = string.Format("{0:d2}:{1:d2}:{2:d2}.{3:d3}",  now.Hour, now.Minute, now.Second, now.Millisecond);

                    Align_PC_UI_Update();
                    AOI_PC_UI_Update();
                }
                catch (Exception) { }
                finally
                {
                    update_check = false;
                }
            }
        }

        /// <summary>
        /// Copies address and port from Align_vision on every tick, replacing the designer
        /// defaults. Connect shows lime and DisConnect green; a null Align_vision is also shown as
        /// DisConnect.
        /// </summary>
        private void Align_PC_UI_Update()
        {
            if (_Parent._equip.Align_vision != null)
            {
                mtb_Align_Ip_Address.Text = _Parent._equip.Align_vision.Ip;
                mtb_Align_Port.Text = _Parent._equip.Align_vision.Port.ToString();

                if (_Parent._equip.Align_vision.isConnected)
                {
                    lb_Align_Connect_Status.Text = "Connect";
                    lb_Align_Connect_Status.BackColor = Color.Lime;
                }
                else
                {
                    lb_Align_Connect_Status.Text = "DisConnect";
                    lb_Align_Connect_Status.BackColor = Color.Green;
                }
            }
            else
            {
                lb_Align_Connect_Status.Text = "DisConnect";
                lb_Align_Connect_Status.BackColor = Color.Green;
            }

            // The heartbeat label changes only when Get_Value reports success; otherwise it keeps
            // its previous text, which btn_Vision_Alive_Click reads to choose the next heartbeat.
            if (_Parent.sm.Get_Value(Vision_Address.Align_PC_Vision_Alive_Heart_Beat, out object value))
            {
                lb_Align_Heart_Beat.Text = value.ToString();
            }
        }

        /// <summary>
        /// Same refresh for the AOI connection, reading its own heartbeat address.
        /// </summary>
        private void AOI_PC_UI_Update()
        {
            if (_Parent._equip.Aoi_vision != null)
            {
                mtb_AOI_Ip_Address.Text = _Parent._equip.Aoi_vision.Ip;
                mtb_AOI_Port.Text = _Parent._equip.Aoi_vision.Port.ToString();

                if (_Parent._equip.Aoi_vision.isConnected)
                {
                    lb_AOI_Connect_Status.Text = "Connect";
                    lb_AOI_Connect_Status.BackColor = Color.Lime;
                }
                else
                {
                    lb_AOI_Connect_Status.Text = "DisConnect";
                    lb_AOI_Connect_Status.BackColor = Color.Green;
                }
            }
            else
            {
                lb_AOI_Connect_Status.Text = "DisConnect";
                lb_AOI_Connect_Status.BackColor = Color.Green;
            }

            if (_Parent.sm.Get_Value(Vision_Address.AOI_PC_Vision_Alive_Heart_Beat, out object value))
            {
                lb_AOI_Heart_Beat.Text = value.ToString();
            }
        }
        #endregion

        private void btn_Status_Viewer_Show_Click(object sender, EventArgs e)
        {
            vision_status_viewer.Show();
            // Setting TopMost to true and then false raises the viewer above other windows once
            // without leaving it pinned on top.
            vision_status_viewer.TopMost = true;
            vision_status_viewer.TopMost = false;
        }

        private void Form_Vision_Test_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the parent frame is alive, the close is cancelled and the form hidden, so this
            // instance, its polling thread and the status viewer remain for the next show. Once
            // the parent is disposed, the close goes ahead.
            if (_Parent.IsDisposed == false)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
