/*
 * Builds and parses byte frames exchanged with a vision peer. Each frame is a 4-byte body length,
 * then a 2-byte message code, then a body of fixed-width fields written with BitConverter in
 * machine byte order. The Send_ methods stamp a time-of-day index as the first body field, append
 * their arguments in order and return the whole frame for the caller to transmit. The Recv_
 * methods walk a received frame with a running offset and pack the decoded fields into a small
 * result value through an out parameter. No state is shared between calls apart from the read-only
 * code arrays.
 */
using DIT.SharedMemory;
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using System.Text;
using System.Windows;

namespace TALVIZO
{
    /// <summary>
    /// Stateless codec: every method builds its own buffers, so one instance can serve any number
    /// of calls, and calls share no data except the readonly code fields below.
    /// </summary>
    public class Vision_Control
    {
        /// <summary>
        /// Each code is a short turned into its 2-byte BitConverter form. Send methods insert it
        /// right after the 4-byte length, so bytes 4 and 5 of every outgoing frame carry one of
        /// these values.
        /// </summary>
        private readonly byte[] RecipeChangeReq = BitConverter.GetBytes((short)110);
        private readonly byte[] GrabReadyReq = BitConverter.GetBytes((short)120);
        private readonly byte[] GrabStartReq = BitConverter.GetBytes((short)130);

        private readonly byte[] MotorPosMoveAck = BitConverter.GetBytes((short)181);
        private readonly byte[] UserCommandReq = BitConverter.GetBytes((short)191);
        private readonly byte[] SystemTimeSyncReq = BitConverter.GetBytes((short)192);

        /// <summary>
        /// These codes fill the same 2-byte slot in frames coming from the peer. The Recv_ methods
        /// copy that slot into a scratch array and never compare it with these fields, so the
        /// caller must route each frame to the right parser.
        /// </summary>
        private readonly byte[] RecipeChangeAck = BitConverter.GetBytes((short)210);
        private readonly byte[] GrabReadyAck = BitConverter.GetBytes((short)220);
        private readonly byte[] GrabStartAck = BitConverter.GetBytes((short)230);

        private readonly byte[] FilmJudgeResult1 = BitConverter.GetBytes((short)241);
        private readonly byte[] FilmJudgeResult2 = BitConverter.GetBytes((short)242);

        private readonly byte[] AlignResult1 = BitConverter.GetBytes((short)251);
        private readonly byte[] AlignResult2 = BitConverter.GetBytes((short)252);

        private readonly byte[] MeasurementResult1 = BitConverter.GetBytes((short)261);
        private readonly byte[] MeasurementResult2 = BitConverter.GetBytes((short)262);

        private readonly byte[] MotorPosMoveReq = BitConverter.GetBytes((short)281);
        private readonly byte[] UserCommandCom = BitConverter.GetBytes((short)291);
        private readonly byte[] SystemTimeSyncAck = BitConverter.GetBytes((short)292);
        /// <summary>
        /// Like the other fields, this is a 2-byte short encoding. Recv_Vision_Alive does not
        /// compare the received code slot with it.
        /// </summary>
        private readonly byte[] VisionAlive = BitConverter.GetBytes((short)100);

        public Vision_Control()
        {

        }
        /// <summary>
        /// Frame = 4-byte body length + RecipeChangeReq code + body of msg_Index, RecipeMode and a
        /// 20-byte name field. The body is 28 bytes, so the frame is 34 bytes.
        /// </summary>
        public byte[] Send_Recipe_Change_Req(int RecipeMode, string RecipeName)
        {
            List<byte> MsgLength = new List<byte>();
            List<byte> MsgBody = new List<byte>();
            // The name field has a fixed width of 20 bytes. Bytes past the end of the name stay
            // zero, so a shorter name arrives zero-padded.
            byte[] ChangeRecipe = new byte[20];

            // Encoding.ASCII turns any non-ASCII character into '?'. A null name makes GetBytes
            // throw. A name longer than 20 bytes makes the Array.Copy below throw, because the
            // destination has only 20 bytes.
            byte[] asciiBytes = Encoding.ASCII.GetBytes(RecipeName);
            Array.Copy(asciiBytes, ChangeRecipe, asciiBytes.Length);

            DateTime now = DateTime.Now;
            // msg_Index is the local time as an HHmmssfff number. For example, 13:05:07.042
            // formats to "130507042" and parses to 130507042, while 00:01:02.003 loses its leading
            // zeros and becomes 102003. The largest value, 235959999, fits in an int. The value
            // repeats every day, and two calls in the same millisecond get the same index.
            int msg_Index = int.Parse(string.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(msg_Index));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(RecipeMode));
            MsgBody.InsertRange(MsgBody.Count, ChangeRecipe);

            // The length prefix counts only the body, not the 4-byte prefix itself or the 2-byte
            // code. A receiver must read 6 + length bytes to get the whole frame.
            MsgLength.InsertRange(MsgLength.Count, BitConverter.GetBytes(MsgBody.Count));
            // The code must come after the length and before the body. The Recv_ parsers assume
            // this 4+2 layout when they skip to byte 6.
            MsgLength.InsertRange(MsgLength.Count, RecipeChangeReq);
            MsgLength.InsertRange(MsgLength.Count, MsgBody);


            return MsgLength.ToArray<byte>();
        }

        /// <summary>
        /// The body is msg_Index, then seven ints in parameter order, then a 20-byte PanelID field:
        /// 4*8 + 20 = 52 bytes, so the frame is 58 bytes. The ints are written in the order listed,
        /// so the receiver depends on this argument order.
        /// </summary>
        public byte[] Send_Grab_Ready_Req(int SeqType, int ModuleIdx, int GrabDir, int PnlDir, int StageNo, int SlotNo, int PnlIdx, string PanelID)
        {
            List<byte> MsgLength = new List<byte>();
            List<byte> MsgBody = new List<byte>();
            // The PanelID field follows the same rules as the recipe name: zero-padded to 20
            // bytes, '?' for non-ASCII characters, and an exception if the ASCII form is longer
            // than 20 bytes or PanelID is null.
            byte[] Buffer = new byte[20];
            byte[] asciiBytes = Encoding.ASCII.GetBytes(PanelID);       
            Array.Copy(asciiBytes, Buffer, asciiBytes.Length);

            DateTime now = DateTime.Now;
            int msg_Index = int.Parse(string.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(msg_Index));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(SeqType));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(ModuleIdx));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(GrabDir));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(PnlDir));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(StageNo));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(SlotNo));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(PnlIdx));
            // The 20-byte panel field is appended last, so it starts at body offset 32, which is
            // frame offset 38.
            MsgBody.InsertRange(MsgBody.Count, Buffer);

            // MsgBody.Count is 52 here, and that value goes out as the 4-byte length.
            MsgLength.InsertRange(MsgLength.Count, BitConverter.GetBytes(MsgBody.Count));
            MsgLength.InsertRange(MsgLength.Count, GrabReadyReq);
            MsgLength.InsertRange(MsgLength.Count, MsgBody);

            return MsgLength.ToArray<byte>();
        }
        /// <summary>
        /// The body is msg_Index plus three ints (16 bytes), then two 8-byte doubles, for 32 bytes
        /// in all. The frame is 38 bytes, and this message has no string field.
        /// </summary>
        public byte[] Send_Grab_Start_Req(int SeqType, int ModelIndx, int MarkIdx, double MotorOffsetX, double MotorOffsetY)
        {
            List<byte> MsgLength = new List<byte>();
            List<byte> MsgBody = new List<byte>();

            DateTime now = DateTime.Now;
            int msg_Index = int.Parse(string.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(msg_Index));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(SeqType));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(ModelIndx));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(MarkIdx));
            // BitConverter.GetBytes(double) writes the 8-byte IEEE 754 form. The offsets therefore
            // start at body byte 16 for X and body byte 24 for Y.
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(MotorOffsetX));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(MotorOffsetY));

            // The body is 32 bytes, so the length prefix is 32.
            MsgLength.InsertRange(MsgLength.Count, BitConverter.GetBytes(MsgBody.Count));
            MsgLength.InsertRange(MsgLength.Count, GrabStartReq);
            MsgLength.InsertRange(MsgLength.Count, MsgBody);

            return MsgLength.ToArray<byte>();
        }
        /// <summary>
        /// This is the smallest frame: msg_Index and one int make an 8-byte body, so the frame is
        /// 14 bytes. The int carries whatever status the caller passes, unchanged.
        /// </summary>
        public byte[] Send_Motor_Pos_Move_Ack(int Return)
        {
            List<byte> MsgLength = new List<byte>();
            List<byte> MsgBody = new List<byte>();

            DateTime now = DateTime.Now;
            int msg_Index = int.Parse(string.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(msg_Index));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(Return));

            MsgLength.InsertRange(MsgLength.Count, BitConverter.GetBytes(MsgBody.Count));
            MsgLength.InsertRange(MsgLength.Count, MotorPosMoveAck);
            MsgLength.InsertRange(MsgLength.Count, MsgBody);

            return MsgLength.ToArray<byte>();
        }
        /// <summary>
        /// The body is msg_Index and five ints in parameter order, then a 20-byte PanelID field: 24
        /// + 20 = 44 bytes, so the frame is 50 bytes. The frame is tagged with the UserCommandReq
        /// code.
        /// </summary>
        public byte[] Send_Command_Req(int CmdType, int SeqType, int ModuleIdx, int SlotNo, int PnlIdx, string PanelID)
        {
            List<byte> MsgLength = new List<byte>();
            List<byte> MsgBody = new List<byte>();
            // The 20-byte panel field has the same zero padding and the same length limit as in
            // Send_Grab_Ready_Req.
            byte[] Buffer = new byte[20];
            byte[] asciiBytes = Encoding.ASCII.GetBytes(PanelID);           
            Array.Copy(asciiBytes, Buffer, asciiBytes.Length);

            DateTime now = DateTime.Now;
            int msg_Index = int.Parse(string.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));

            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(msg_Index));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(CmdType));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(SeqType));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(ModuleIdx));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(SlotNo));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(PnlIdx));
            MsgBody.InsertRange(MsgBody.Count, Buffer);

            MsgLength.InsertRange(MsgLength.Count, BitConverter.GetBytes(MsgBody.Count));
            MsgLength.InsertRange(MsgLength.Count, UserCommandReq);
            MsgLength.InsertRange(MsgLength.Count, MsgBody);

            return MsgLength.ToArray<byte>();
        }
        /// <summary>
        /// Takes no arguments and sends the local clock as seven 4-byte ints: msg_Index, then year,
        /// month, day, hour, minute and second. The body is 28 bytes and the frame is 34 bytes.
        /// </summary>
        public byte[] Send_System_Time_Sync_Req()
        {
            List<byte> MsgLength = new List<byte>();
            List<byte> MsgBody = new List<byte>();
            DateTime now = DateTime.Now;

            // All fields come from the single DateTime.Now read above, so the date parts agree
            // with msg_Index even across a second or midnight boundary. Milliseconds travel only
            // inside msg_Index.
            int msg_Index = int.Parse(string.Format("{0:d2}{1:d2}{2:d2}{3:d3}", now.Hour, now.Minute, now.Second, now.Millisecond));
            // Each part is written as a full 4-byte int, for example year 2024 as 4 bytes rather
            // than 2.
            int Year = now.Year;
            int Month = now.Month;
            int Day = now.Day;
            int Hour = now.Hour;
            int Minute = now.Minute;
            int Second = now.Second;

            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(msg_Index));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(Year));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(Month));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(Day));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(Hour));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(Minute));
            MsgBody.InsertRange(MsgBody.Count, BitConverter.GetBytes(Second));

            MsgLength.InsertRange(MsgLength.Count, BitConverter.GetBytes(MsgBody.Count));
            MsgLength.InsertRange(MsgLength.Count, SystemTimeSyncReq);
            MsgLength.InsertRange(MsgLength.Count, MsgBody);

            return MsgLength.ToArray<byte>();
        }
        /// <summary>
        /// Every Recv_ parser uses the same fixed layout: bytes 0-3 hold the length, bytes 4-5 the
        /// code, and bytes 6-9 msg_Index, followed by message-specific fields. Neither the length
        /// nor the code is checked. If Recvdata is shorter than the layout needs, Array.Copy throws
        /// ArgumentException. This parser reads 14 bytes.
        /// </summary>
        public void Recv_Recipe_Change_Ack(byte[] Recvdata, out RecipeChangeAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] MsgVal = new byte[4];

            int Idx = 0;
            // The length prefix is copied only to move Idx past it. Its value is never compared
            // with Recvdata.Length.
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            // The 2-byte code is skipped the same way, so the offset reaches 6, where msg_Index
            // begins.
            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgVal, 0, MsgVal.Length);
            Idx = Idx + MsgVal.Length;

            // The int at offset 6 becomes msg_Index and the int at offset 10 becomes result,
            // despite the local variable names. BitConverter reads them in machine byte order, the
            // same order the Send_ methods write.
            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int SEND_LNEG = BitConverter.ToInt32(MsgVal, 0);

            // The value goes out through the out parameter, so the method always assigns Ack or
            // throws; it has no failure return.
            Ack = new RecipeChangeAck(RECEIVE_LNEG, SEND_LNEG);

        }

        /// <summary>
        /// Layout: msg_Index at offset 6, SeqType at 10, result at 14. The frame must be at least
        /// 18 bytes.
        /// </summary>
        public void Recv_Grab_Read_Ack(byte[] Recvdata, out GrabReadyAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] result = new byte[4];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;
            
            // The offset advances by 4 after each field. Any extra field added to the message must
            // be inserted here in wire order, or every later field will shift.
            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);   
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)result, 0, result.Length);
            Idx = Idx + result.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int CommandResult = BitConverter.ToInt32(result, 0);

            Ack = new GrabReadyAck(RECEIVE_LNEG, Seq, CommandResult);
        }

        /// <summary>
        /// Layout: msg_Index at 6, SeqType at 10, ModuleIdx at 14, result at 18, so the parser
        /// reads 22 bytes. The GrabStartAck constructor takes ModuleIdx before result, which
        /// matches this wire order.
        /// </summary>
        public void Recv_Grab_Start_Ack(byte[] Recvdata, out GrabStartAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] ModuleIdx = new byte[4];
            byte[] result = new byte[4];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)ModuleIdx, 0, ModuleIdx.Length);
            Idx = Idx + ModuleIdx.Length;

            Array.Copy(Recvdata, Idx, (Array)result, 0, result.Length);
            Idx = Idx + result.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int Module = BitConverter.ToInt32(ModuleIdx, 0);
            int CommandResult = BitConverter.ToInt32(result, 0);

            Ack = new GrabStartAck(RECEIVE_LNEG, Seq, Module, CommandResult);
        }
        /// <summary>
        /// This parser has the same 22-byte shape as the grab-start parser: msg_Index, SeqType,
        /// module index and a 4-byte film result at offset 18. The values map one-to-one onto the
        /// FilmJudgeResultAck constructor.
        /// </summary>
        public void Recv_Film_Judge_Result(byte[] Recvdata, out FilmJudgeResultAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] ModuleIdx = new byte[4];
            byte[] FilmResult = new byte[4];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)ModuleIdx, 0, ModuleIdx.Length);
            Idx = Idx + ModuleIdx.Length;

            Array.Copy(Recvdata, Idx, (Array)FilmResult, 0, FilmResult.Length);
            Idx = Idx + FilmResult.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int Module = BitConverter.ToInt32(ModuleIdx, 0);
            int Result = BitConverter.ToInt32(FilmResult, 0);

            Ack = new FilmJudgeResultAck(RECEIVE_LNEG, Seq, Module, Result);

        }

        /// <summary>
        /// Layout: four ints at offsets 6, 10, 14 and 18 (msg_Index, SeqType, module, result), then
        /// three doubles at 22, 30 and 38 (X, Y, angle), and a 4-byte axis value at 46. The frame
        /// must be at least 50 bytes.
        /// </summary>
        public void Recv_Align_Result(byte[] Recvdata, out AlignResultAck Ack)
        {

            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] ModuleIdx = new byte[4];
            byte[] AlignResult = new byte[4];
            byte[] AlignX = new byte[8];
            byte[] AlignY = new byte[8];
            byte[] AlignAngle = new byte[8];
            byte[] CenterAxis = new byte[4];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)ModuleIdx, 0, ModuleIdx.Length);
            Idx = Idx + ModuleIdx.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignResult, 0, AlignResult.Length);
            Idx = Idx + AlignResult.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignX, 0, AlignX.Length);
            Idx = Idx + AlignX.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignY, 0, AlignY.Length);
            Idx = Idx + AlignY.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignAngle, 0, AlignAngle.Length);
            Idx = Idx + AlignAngle.Length;

            // The axis value is an int that follows the three doubles. Reading it as 8 bytes would
            // shift nothing here, since it is last, but it would misread the value.
            Array.Copy(Recvdata, Idx, (Array)CenterAxis, 0, CenterAxis.Length);
            Idx = Idx + CenterAxis.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int Module = BitConverter.ToInt32(ModuleIdx, 0);
            int Result = BitConverter.ToInt32(AlignResult, 0);   
            double X = BitConverter.ToDouble(AlignX, 0);    
            double Y = BitConverter.ToDouble(AlignY, 0);    
            double Angle = BitConverter.ToDouble(AlignAngle, 0);    
            int Axis = BitConverter.ToInt32(CenterAxis, 0);

            Ack = new AlignResultAck(RECEIVE_LNEG, Seq, Module, Result, X, Y, Angle, Axis);
        }
        /// <summary>
        /// Layout: three ints at offsets 6, 10 and 14, then nine doubles filling offsets 18 to 89,
        /// and a 4-byte int at 90. The frame must be at least 94 bytes. The decoded values go to
        /// the constructor in the same order they appear on the wire.
        /// </summary>
        public void Recv_Measurement_Result(byte[] Recvdata, out MeasurementResultAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] ModuleIdx = new byte[4];
            byte[] DD = new byte[8];
            byte[] V1 = new byte[8];
            byte[] V2 = new byte[8];
            byte[] V3 = new byte[8];
            byte[] V4 = new byte[8];
            byte[] Recipe1 = new byte[8];
            byte[] Recipe2 = new byte[8];
            byte[] Recipe3 = new byte[8];
            byte[] Recipe4 = new byte[8];
            byte[] CommandResult = new byte[4];
            
            int Idx = 0;


            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)ModuleIdx, 0, ModuleIdx.Length);
            Idx = Idx + ModuleIdx.Length;

            // The nine 8-byte doubles are read back to back. If one width were wrong, every later
            // value, including the closing int, would be misread.
            Array.Copy(Recvdata, Idx, (Array)DD, 0, DD.Length);
            Idx = Idx + DD.Length;

            Array.Copy(Recvdata, Idx, (Array)V1, 0, V1.Length);
            Idx = Idx + V1.Length;

            Array.Copy(Recvdata, Idx, (Array)V2, 0, V2.Length);
            Idx = Idx + V2.Length;

            Array.Copy(Recvdata, Idx, (Array)V3, 0, V3.Length);
            Idx = Idx + V3.Length;

            Array.Copy(Recvdata, Idx, (Array)V4, 0, V4.Length);
            Idx = Idx + V4.Length;

            Array.Copy(Recvdata, Idx, (Array)Recipe1, 0, Recipe1.Length);
            Idx = Idx + Recipe1.Length;

            Array.Copy(Recvdata, Idx, (Array)Recipe2, 0, Recipe2.Length);
            Idx = Idx + Recipe2.Length;

            Array.Copy(Recvdata, Idx, (Array)Recipe3, 0, Recipe3.Length);
            Idx = Idx + Recipe3.Length;

            Array.Copy(Recvdata, Idx, (Array)Recipe4, 0, Recipe4.Length);
            Idx = Idx + Recipe4.Length;
            
            // The final 4-byte field sits at offset 90, after 18 + 9*8 bytes, and is passed to the
            // constructor as its last argument.
            Array.Copy(Recvdata, Idx, (Array)CommandResult, 0, CommandResult.Length);
            Idx = Idx + CommandResult.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int Module = BitConverter.ToInt32(ModuleIdx, 0);
            double X = BitConverter.ToDouble(DD, 0);
            double R1V = BitConverter.ToDouble(V1, 0);
            double R2V = BitConverter.ToDouble(V2, 0);
            double R3V = BitConverter.ToDouble(V3, 0);
            double R4V = BitConverter.ToDouble(V4, 0);
            double R1 = BitConverter.ToDouble(Recipe1, 0);
            double R2 = BitConverter.ToDouble(Recipe2, 0);
            double R3 = BitConverter.ToDouble(Recipe3, 0);
            double R4 = BitConverter.ToDouble(Recipe4, 0);
            int V0 = BitConverter.ToInt32(CommandResult, 0);

            Ack = new MeasurementResultAck(RECEIVE_LNEG, Seq, Module, X, R1V, R2V, R3V, R4V, R1, R2, R3, R4, V0);
        }
        /// <summary>
        /// This parser reads the same 50-byte layout as Recv_Align_Result, plus one more double at
        /// offset 50, so the frame must be at least 58 bytes.
        /// </summary>
        public void Recv_Fine_Align_Result(byte[] Recvdata, out FineAlignResultAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] ModuleIdx = new byte[4];
            byte[] AlignResult = new byte[4];
            byte[] AlignX = new byte[8];
            byte[] AlignY = new byte[8];
            byte[] AlignAngle = new byte[8];
            byte[] CenterAxis = new byte[4];
            byte[] Arch_Length = new byte[8];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)ModuleIdx, 0, ModuleIdx.Length);
            Idx = Idx + ModuleIdx.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignResult, 0, AlignResult.Length);
            Idx = Idx + AlignResult.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignX, 0, AlignX.Length);
            Idx = Idx + AlignX.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignY, 0, AlignY.Length);
            Idx = Idx + AlignY.Length;

            Array.Copy(Recvdata, Idx, (Array)AlignAngle, 0, AlignAngle.Length);
            Idx = Idx + AlignAngle.Length;

            Array.Copy(Recvdata, Idx, (Array)CenterAxis, 0, CenterAxis.Length);
            Idx = Idx + CenterAxis.Length;

            // The extra 8-byte value comes after the 4-byte axis field. It is passed to the
            // constructor as its last argument.
            Array.Copy(Recvdata, Idx, (Array)Arch_Length, 0, Arch_Length.Length);
            Idx = Idx + Arch_Length.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int Module = BitConverter.ToInt32(ModuleIdx, 0);
            int Result = BitConverter.ToInt32(AlignResult, 0);
            double X = BitConverter.ToDouble(AlignX, 0);
            double Y = BitConverter.ToDouble(AlignY, 0);
            double Angle = BitConverter.ToDouble(AlignAngle, 0);
            int Axis = BitConverter.ToInt32(CenterAxis, 0);
            double ArcL = BitConverter.ToDouble(Arch_Length, 0);

            Ack = new FineAlignResultAck(RECEIVE_LNEG, Seq, Module, Result, X, Y, Angle, Axis, ArcL);
        }
        /// <summary>
        /// This parses a frame from the peer, not a reply to one of this class's requests. It has
        /// msg_Index at 6, SeqType at 10, a module int at 14 and a 4-byte value at 18, so it reads
        /// 22 bytes. The caller answers with Send_Motor_Pos_Move_Ack.
        /// </summary>
        public void Recv_Motor_Pos_Move_Req(byte[] Recvdata, out MotorPosMoveReq Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] ModuleIdx = new byte[4];
            byte[] Halign = new byte[4];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)ModuleIdx, 0, ModuleIdx.Length);
            Idx = Idx + ModuleIdx.Length;

            Array.Copy(Recvdata, Idx, (Array)Halign, 0, Halign.Length);
            Idx = Idx + Halign.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int Module = BitConverter.ToInt32(ModuleIdx, 0);
            int align = BitConverter.ToInt32(Halign, 0);

            Ack = new MotorPosMoveReq(RECEIVE_LNEG, Seq, Module, align);

        }

        /// <summary>
        /// Reads msg_Index at offset 6 and a 4-byte result at 10, so it needs 14 bytes.
        /// </summary>
        public void Recv_User_Command_Ack(byte[] Recvdata, out UserCommandAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] result = new byte[4];
            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)result, 0, result.Length);
            Idx = Idx + result.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int SEND_LNEG = BitConverter.ToInt32(result, 0);

            // Only two fields are read from the wire. The third constructor argument is always 0,
            // whatever the frame contains after offset 14.
            Ack = new UserCommandAck(RECEIVE_LNEG, SEND_LNEG, 0);
        }

        /// <summary>
        /// Same 14-byte shape as the user-command parser: msg_Index at 6 and one int at 10. Its
        /// result is built from those two values only.
        /// </summary>
        public void Recv_System_Time_Sync_Ack(byte[] Recvdata, out SystemTimeSyncAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] result = new byte[4];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)result, 0, result.Length);
            Idx = Idx + result.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int SEND_LNEG = BitConverter.ToInt32(result, 0);

            Ack = new SystemTimeSyncAck(RECEIVE_LNEG, SEND_LNEG);
        }
        /// <summary>
        /// Reads msg_Index at 6, SeqType at 10 and a module int at 14, so it needs 18 bytes. As in
        /// the other parsers, the code at bytes 4-5 is not checked against VisionAlive.
        /// </summary>
        public void Recv_Vision_Alive(byte[] Recvdata, out VisionAliveAck Ack)
        {
            byte[] HeaderLen = new byte[4];
            byte[] MsgHeaer = new byte[2];
            byte[] MsgIndex = new byte[4];
            byte[] SeqType = new byte[4];
            byte[] ModuleIdx = new byte[4];

            int Idx = 0;
            Array.Copy(Recvdata, (Array)HeaderLen, HeaderLen.Length);
            Idx = Idx + HeaderLen.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgHeaer, 0, MsgHeaer.Length);
            Idx = Idx + MsgHeaer.Length;

            Array.Copy(Recvdata, Idx, (Array)MsgIndex, 0, MsgIndex.Length);
            Idx = Idx + MsgIndex.Length;

            Array.Copy(Recvdata, Idx, (Array)SeqType, 0, SeqType.Length);
            Idx = Idx + SeqType.Length;

            Array.Copy(Recvdata, Idx, (Array)ModuleIdx, 0, ModuleIdx.Length);
            Idx = Idx + ModuleIdx.Length;

            int RECEIVE_LNEG = BitConverter.ToInt32(MsgIndex, 0);
            int Seq = BitConverter.ToInt32(SeqType, 0);
            int Module = BitConverter.ToInt32(ModuleIdx, 0);

            Ack = new VisionAliveAck(RECEIVE_LNEG, Seq, Module);
        }
    }


    /// <summary>
    /// Holds the two ints decoded by Recv_Recipe_Change_Ack. The private setters mean the values
    /// can only be set through the constructor.
    /// </summary>
    public struct RecipeChangeAck
    {
        public int msg_Index { get; private set; }
        public int result { get; private set; }

        /// <summary>
        /// Every parameter has a default, so new RecipeChangeAck(5) gives msg_Index 5 and result 0.
        /// The parameterless form gives both fields 0, the same as default(RecipeChangeAck).
        /// </summary>
        public RecipeChangeAck(int msg_Index = 0, int result = 0)
        {
            this.msg_Index = msg_Index;
            this.result = result;
        }
    }
    /// <summary>
    /// Holds the three ints from Recv_Grab_Read_Ack, in wire order. The values cannot be changed
    /// after construction.
    /// </summary>
    public struct GrabReadyAck
    {
        public int msg_Index { get; private set; }
        public int SeqType { get; private set; }
        public int result { get; private set; }
        public GrabReadyAck(int msg_Index = 0, int SeqType = 0, int result = 0)
        {
            this.msg_Index = msg_Index;
            this.SeqType = SeqType;
            this.result = result;

        }
    }
    /// <summary>
    /// Holds the four ints from Recv_Grab_Start_Ack. The constructor parameter order matches the
    /// wire order, even though the assignments inside run in a different order.
    /// </summary>
    public struct GrabStartAck
    {
        public int msg_Index { get; private set; }
        public int SeqType { get; private set; }
        public int ModuleIdx { get; private set; }
        public int result { get; private set; }
        public GrabStartAck(int msg_Index = 0, int SeqType = 0, int ModuleIdx = 0, int result = 0)
        {
            this.msg_Index = msg_Index;
            this.SeqType = SeqType;
            this.result = result;
            this.ModuleIdx = ModuleIdx;

        }
    }
    /// <summary>
    /// Holds the four ints decoded by Recv_Film_Judge_Result. Every argument defaults to 0.
    /// </summary>
    public struct FilmJudgeResultAck
    {
        public int msg_Index { get; private set; }
        public int SeqType { get; private set; }
        public int moduleIdx { get; private set; }
        public int film_result { get; private set; }
        public FilmJudgeResultAck(int msg_Index = 0, int SeqType = 0, int moduleIdx = 0, int film_result = 0)
        {
            this.msg_Index = msg_Index;
            this.moduleIdx = moduleIdx;
            this.SeqType = SeqType;
            this.film_result = film_result;
        }
    }
    /// <summary>
    /// Holds the result of Recv_Align_Result: four ints, three doubles and a final int, in the
    /// order they arrive on the wire.
    /// </summary>
    public struct AlignResultAck
    {
        public int msg_Index { get; private set; }
        public int SeqType { get; private set; }
        public int moduleIdx { get; private set; }
        public int align_result { get; private set; }
        public double AlignX { get; private set; }
        public double AlignY { get; private set; }
        public double AlignAngle { get; private set; }
        public int Center_Axis { get; private set; }
       
        /// <summary>
        /// Any argument left out defaults to 0, so partially built values look the same as fields
        /// the peer actually sent as zero.
        /// </summary>
        public AlignResultAck(int msg_Index = 0, int SeqType = 0, int moduleIdx = 0, int align_result = 0, 
            double AlignX = 0, double AlignY = 0, double AlignAngle = 0, int Center_Axis = 0)
        {
            this.msg_Index = msg_Index;
            this.moduleIdx = moduleIdx;
            this.SeqType = SeqType;
            this.align_result = align_result;
            this.AlignX = AlignX;
            this.AlignY = AlignY;
            this.AlignAngle = AlignAngle;
            this.Center_Axis = Center_Axis;
        }
    }
}
