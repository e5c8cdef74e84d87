// Stand-in for the motion/IO board's library MMCE_Test.NMCSDKLib (an EtherCAT master SDK; the board
// can't be had). It runs inside the program as board 0: DI devices 100..111 and DO devices 200..205
// (4 bytes each), analog devices 300..303 (8 words each) and axes 1..41 (NMCSDKLib_Axis), all in OP
// once the master runs. Outputs read back as written; valve outputs move their sensors a short time
// after each write (NMCSDKLib_Wiring); Laser_Active follows the laser signal of the scanner card
// stand-in (RTC4Wrap.Laser_Signal_On). Inputs are raw 0 = ON. A tester sets inputs while the program
// runs by writing board-inputs.txt in the working directory (run/ under start.sh): lines
// "InputName=1" or "InputName=0" with InputData names, and "Analog300_1=value" for analog device
// 300..303, channel 1..8. The file is read again whenever it changes, and all its lines are applied.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace MMCE_Test
{
    public static class NMCSDKLib
    {
        public enum MC_STATUS
        {
            MC_OK = 0,
            MC_NOT_INITIALIZED,
            MC_INVALID_BOARD,
            MC_INVALID_DEVICE,
            MC_INVALID_PARAMETER,
            MC_AXIS_POWER_OFF,
        }

        /// <summary>
        /// Only INIT and OP are defined, and SlaveGetCurState reports one or the other from the
        /// master's mode; EtherCAT slaves also pass PRE-OP (2) and SAFE-OP (4) on the way up,
        /// states this stub never shows.
        /// </summary>
        public enum EcState
        {
            eST_UNKNOWN = 0,
            eST_INIT = 1,
            eST_OP = 8,
        }

        public enum EcMstMode
        {
            eMM_IDLE = 0,
            eMM_INIT,
            eMM_RUN,
            eMM_ERR,
        }

        /// <summary>
        /// PLCopen also has mcShortestWay and mcCurrentDirection; this stub has only these two, and
        /// of the calls here only MC_MoveVelocity reads the argument.
        /// </summary>
        public enum MC_DIRECTION
        {
            mcPositiveDirection,
            mcNegativeDirection,
        }

        /// <summary>
        /// PLCopen names further buffer modes, such as mcBuffered and the blending ones; this stub
        /// defines only mcAborting, and no call here reads the argument.
        /// </summary>
        public enum MC_BUFFER_MODE
        {
            mcAborting,
        }

        public enum MC_EXECUTION_MODE
        {
            mcImmediately,
        }

        private sealed class Wire
        {
            public int[] Made;
            public int[] Broken;
            public bool Holds;
        }

        private struct Pending_Input
        {
            public double Due;
            public int Input;
            public bool On;
        }

        private const ushort DI_First = 100;
        private const ushort DI_Count = 12;
        private const ushort DO_First = 200;
        private const ushort DO_Count = 6;
        private const ushort AI_First = 300;
        private const ushort AI_Count = 4;
        private const ushort Axis_First = 1;
        private const ushort Axis_Count = 41;
        private const int Image_Bytes = 4;
        private const int AI_Words = 8;
        private const double Sensor_Delay = 0.2;
        private const double File_Poll = 0.1;
        private const string Input_File = "board-inputs.txt";

        private static readonly object Lock = new object();
        private static EcMstMode Mode = EcMstMode.eMM_IDLE;
        private static readonly byte[][] DI_Image = Enumerable.Range(0, DI_Count).Select(i => Enumerable.Repeat((byte)0xFF, Image_Bytes).ToArray()).ToArray();
        private static readonly byte[][] DO_Image = Enumerable.Range(0, DO_Count).Select(i => new byte[Image_Bytes]).ToArray();
        private static readonly ushort[][] AI_Image = Enumerable.Range(0, AI_Count).Select(i => new ushort[AI_Words]).ToArray();
        private static readonly NMCSDKLib_Axis[] Axes = Enumerable.Range(0, Axis_Count).Select(i => new NMCSDKLib_Axis()).ToArray();
        private static Dictionary<string, int> Input_Index = new Dictionary<string, int>();
        private static readonly Dictionary<int, List<Wire>> Wires = new Dictionary<int, List<Wire>>();
        private static readonly List<Pending_Input> Pending = new List<Pending_Input>();
        private static double Last_File_Poll = double.MinValue;
        private static DateTime File_Time;
        private static long File_Length = -1;

        private static double Now
        {
            get { return Stopwatch.GetTimestamp() / (double)Stopwatch.Frequency; }
        }

        #region Master

        public static MC_STATUS MC_Init()
        {
            lock (Lock)
            {
                if (Mode == EcMstMode.eMM_IDLE)
                {
                    Load_Wiring();
                    Mode = EcMstMode.eMM_INIT;
                }
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MC_MasterRUN(ushort BoardID)
        {
            lock (Lock)
            {
                MC_STATUS status = Check(BoardID);
                if (status == MC_STATUS.MC_OK)
                    Mode = EcMstMode.eMM_RUN;
                return status;
            }
        }

        public static MC_STATUS MasterGetCurMode(ushort BoardID, ref byte MasterMode)
        {
            lock (Lock)
            {
                if (BoardID != 0)
                    return MC_STATUS.MC_INVALID_BOARD;
                MasterMode = (byte)Mode;
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MasterGet_DI_DeviceCount(ushort BoardID, ref ushort Count)
        {
            return Get_Count(BoardID, DI_Count, ref Count);
        }

        public static MC_STATUS MasterGet_DO_DeviceCount(ushort BoardID, ref ushort Count)
        {
            return Get_Count(BoardID, DO_Count, ref Count);
        }

        public static MC_STATUS MasterGet_AO_DeviceCount(ushort BoardID, ref ushort Count)
        {
            return Get_Count(BoardID, AI_Count, ref Count);
        }

        public static MC_STATUS MasterGet_DI_DeviceID(ushort BoardID, ushort[] DeviceIDs)
        {
            return Get_IDs(BoardID, DI_First, DI_Count, DeviceIDs);
        }

        public static MC_STATUS MasterGet_DO_DeviceID(ushort BoardID, ushort[] DeviceIDs)
        {
            return Get_IDs(BoardID, DO_First, DO_Count, DeviceIDs);
        }

        public static MC_STATUS MasterGetAxesID(ushort BoardID, ushort[] AxisIDs)
        {
            return Get_IDs(BoardID, Axis_First, Axis_Count, AxisIDs);
        }

        public static MC_STATUS MasterGetAxesCount(ushort BoardID, ref uint Count)
        {
            ushort count = 0;
            MC_STATUS status = Get_Count(BoardID, Axis_Count, ref count);
            Count = count;
            return status;
        }

        public static MC_STATUS SlaveGetCurState(ushort BoardID, ushort DeviceID, ref byte State)
        {
            lock (Lock)
            {
                MC_STATUS status = Check(BoardID);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (!In(DeviceID, DI_First, DI_Count) && !In(DeviceID, DO_First, DO_Count)
                    && !In(DeviceID, AI_First, AI_Count) && !In(DeviceID, Axis_First, Axis_Count))
                    return MC_STATUS.MC_INVALID_DEVICE;
                State = (byte)(Mode == EcMstMode.eMM_RUN ? EcState.eST_OP : EcState.eST_INIT);
                return MC_STATUS.MC_OK;
            }
        }

        #endregion

        #region Axes

        public static MC_STATUS MC_ReadAxisStatus(ushort BoardID, ushort AxisID, ref uint Status)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, false, out axis);
                if (status == MC_STATUS.MC_OK)
                    Status = axis.Status;
                return status;
            }
        }

        public static MC_STATUS MC_Power(ushort BoardID, ushort AxisID, bool Enable)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, false, out axis);
                if (status == MC_STATUS.MC_OK)
                    axis.Set_Power(Enable);
                return status;
            }
        }

        /// <summary>
        /// The stand-in's axes never fault, so there is no error to clear.
        /// </summary>
        public static MC_STATUS MC_Reset(ushort BoardID, ushort AxisID)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                return Get_Axis(BoardID, AxisID, false, out axis);
            }
        }

        /// <summary>
        /// Acceleration, Deceleration and Jerk are not passed on here, nor in MC_MoveAbsolute,
        /// MC_MoveRelative or MC_Halt, so they change nothing in this stub, while a PLCopen motion
        /// block uses them to shape its move.
        /// </summary>
        public static MC_STATUS MC_MoveVelocity(ushort BoardID, ushort AxisID, double Velocity, double Acceleration, double Deceleration, double Jerk, MC_DIRECTION Direction, MC_BUFFER_MODE BufferMode)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, true, out axis);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (!(Velocity > 0))
                    return MC_STATUS.MC_INVALID_PARAMETER;
                axis.Move_Velocity(Velocity, Direction == MC_DIRECTION.mcPositiveDirection);
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MC_Home(ushort BoardID, ushort AxisID, double Position, MC_BUFFER_MODE BufferMode)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, true, out axis);
                if (status == MC_STATUS.MC_OK)
                    axis.Home(Position);
                return status;
            }
        }

        public static MC_STATUS MC_Halt(ushort BoardID, ushort AxisID, double Deceleration, double Jerk, MC_BUFFER_MODE BufferMode)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, false, out axis);
                if (status == MC_STATUS.MC_OK)
                    axis.Halt();
                return status;
            }
        }

        public static MC_STATUS MC_MoveAbsolute(ushort BoardID, ushort AxisID, double Position, double Velocity, double Acceleration, double Deceleration, double Jerk, MC_DIRECTION Direction, MC_BUFFER_MODE BufferMode)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, true, out axis);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (!(Velocity > 0))
                    return MC_STATUS.MC_INVALID_PARAMETER;
                axis.Move_To(Position, Velocity);
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MC_MoveRelative(ushort BoardID, ushort AxisID, double Distance, double Velocity, double Acceleration, double Deceleration, double Jerk, MC_BUFFER_MODE BufferMode)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, true, out axis);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (!(Velocity > 0))
                    return MC_STATUS.MC_INVALID_PARAMETER;
                axis.Move_To(axis.Commanded_Position + Distance, Velocity);
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MC_ReadCommandedPosition(ushort BoardID, ushort AxisID, ref double Position)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, false, out axis);
                if (status == MC_STATUS.MC_OK)
                    Position = axis.Commanded_Position;
                return status;
            }
        }

        public static MC_STATUS MC_ReadCommandedVelocity(ushort BoardID, ushort AxisID, ref double Velocity)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, false, out axis);
                if (status == MC_STATUS.MC_OK)
                    Velocity = axis.Commanded_Velocity;
                return status;
            }
        }

        public static MC_STATUS MC_SetPosition(ushort BoardID, ushort AxisID, double Position, bool Relative, MC_EXECUTION_MODE ExecutionMode)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, false, out axis);
                if (status == MC_STATUS.MC_OK)
                    axis.Set_Position(Position, Relative);
                return status;
            }
        }

        /// <summary>
        /// The stand-in's axes never fault: the error id and both info words read 0.
        /// </summary>
        public static MC_STATUS MC_ReadAxisError(ushort BoardID, ushort AxisID, ref ushort ErrorID, ref ushort ErrorInfo0, ref ushort ErrorInfo1)
        {
            lock (Lock)
            {
                NMCSDKLib_Axis axis;
                MC_STATUS status = Get_Axis(BoardID, AxisID, false, out axis);
                if (status == MC_STATUS.MC_OK)
                {
                    ErrorID = 0;
                    ErrorInfo0 = 0;
                    ErrorInfo1 = 0;
                }
                return status;
            }
        }

        #endregion

        #region IO

        /// <summary>
        /// Area 1 reads a DI device's inputs, area 0 a DO device's outputs.
        /// </summary>
        public static MC_STATUS MC_IO_READ(ushort BoardID, ushort DeviceID, byte Area, uint Offset, uint Size, byte[] Data)
        {
            lock (Lock)
            {
                byte[] image;
                MC_STATUS status = Get_Image(BoardID, DeviceID, Area, out image);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (Data == null || Offset + Size > Image_Bytes || Data.Length < Size)
                    return MC_STATUS.MC_INVALID_PARAMETER;
                Array.Copy(image, Offset, Data, 0, Size);
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MC_IO_READ_BIT(ushort BoardID, ushort DeviceID, byte Area, uint ByteIndex, byte BitIndex, ref bool Value)
        {
            lock (Lock)
            {
                byte[] image;
                MC_STATUS status = Get_Image(BoardID, DeviceID, Area, out image);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (ByteIndex >= Image_Bytes || BitIndex >= 8)
                    return MC_STATUS.MC_INVALID_PARAMETER;
                Value = (image[ByteIndex] & (1 << BitIndex)) != 0;
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MC_IO_WRITE(ushort BoardID, ushort DeviceID, uint Offset, uint Size, byte[] Data)
        {
            lock (Lock)
            {
                byte[] image;
                MC_STATUS status = Get_Image(BoardID, DeviceID, 0, out image);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (Data == null || Offset + Size > Image_Bytes || Data.Length < Size)
                    return MC_STATUS.MC_INVALID_PARAMETER;
                for (uint i = 0; i < Size; i++)
                {
                    image[Offset + i] = Data[i];
                    for (int bit = 0; bit < 8; bit++)
                        Output_Written(DeviceID, (int)(Offset + i), bit, (Data[i] & (1 << bit)) != 0);
                }
                return MC_STATUS.MC_OK;
            }
        }

        public static MC_STATUS MC_IO_WRITE_BIT(ushort BoardID, ushort DeviceID, uint ByteIndex, byte BitIndex, bool Value)
        {
            lock (Lock)
            {
                byte[] image;
                MC_STATUS status = Get_Image(BoardID, DeviceID, 0, out image);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (ByteIndex >= Image_Bytes || BitIndex >= 8)
                    return MC_STATUS.MC_INVALID_PARAMETER;
                if (Value)
                    image[ByteIndex] |= (byte)(1 << BitIndex);
                else
                    image[ByteIndex] &= (byte)~(1 << BitIndex);
                Output_Written(DeviceID, (int)ByteIndex, BitIndex, Value);
                return MC_STATUS.MC_OK;
            }
        }

        /// <summary>
        /// Reads one word of an analog device's input area; byte offsets 0, 2, ..., 14 are its 8
        /// channels.
        /// </summary>
        public static MC_STATUS MC_IO_READ_WORD(ushort BoardID, ushort DeviceID, byte Area, uint Offset, ref ushort Value)
        {
            lock (Lock)
            {
                MC_STATUS status = Check(BoardID);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (!In(DeviceID, AI_First, AI_Count))
                    return MC_STATUS.MC_INVALID_DEVICE;
                if (Area != 1 || Offset % 2 != 0 || Offset / 2 >= AI_Words)
                    return MC_STATUS.MC_INVALID_PARAMETER;
                Poll();
                Value = AI_Image[DeviceID - AI_First][Offset / 2];
                return MC_STATUS.MC_OK;
            }
        }

        #endregion

        #region Board state

        private static bool In(ushort id, ushort first, ushort count)
        {
            return id >= first && id < first + count;
        }

        private static MC_STATUS Check(ushort BoardID)
        {
            if (BoardID != 0)
                return MC_STATUS.MC_INVALID_BOARD;
            if (Mode == EcMstMode.eMM_IDLE)
                return MC_STATUS.MC_NOT_INITIALIZED;
            return MC_STATUS.MC_OK;
        }

        private static MC_STATUS Get_Count(ushort BoardID, ushort count, ref ushort Count)
        {
            lock (Lock)
            {
                MC_STATUS status = Check(BoardID);
                if (status == MC_STATUS.MC_OK)
                    Count = count;
                return status;
            }
        }

        private static MC_STATUS Get_IDs(ushort BoardID, ushort first, ushort count, ushort[] IDs)
        {
            lock (Lock)
            {
                MC_STATUS status = Check(BoardID);
                if (status != MC_STATUS.MC_OK)
                    return status;
                if (IDs == null)
                    return MC_STATUS.MC_INVALID_PARAMETER;
                for (int i = 0; i < count && i < IDs.Length; i++)
                    IDs[i] = (ushort)(first + i);
                return MC_STATUS.MC_OK;
            }
        }

        private static MC_STATUS Get_Axis(ushort BoardID, ushort AxisID, bool motion, out NMCSDKLib_Axis axis)
        {
            axis = null;
            MC_STATUS status = Check(BoardID);
            if (status != MC_STATUS.MC_OK)
                return status;
            if (!In(AxisID, Axis_First, Axis_Count))
                return MC_STATUS.MC_INVALID_DEVICE;
            axis = Axes[AxisID - Axis_First];
            if (motion && !axis.Powered)
                return MC_STATUS.MC_AXIS_POWER_OFF;
            return MC_STATUS.MC_OK;
        }

        private static MC_STATUS Get_Image(ushort BoardID, ushort DeviceID, byte Area, out byte[] image)
        {
            image = null;
            MC_STATUS status = Check(BoardID);
            if (status != MC_STATUS.MC_OK)
                return status;
            if (Area == 1 && In(DeviceID, DI_First, DI_Count))
            {
                Poll();
                image = DI_Image[DeviceID - DI_First];
            }
            else if (Area == 0 && In(DeviceID, DO_First, DO_Count))
                image = DO_Image[DeviceID - DO_First];
            else
                return MC_STATUS.MC_INVALID_DEVICE;
            return MC_STATUS.MC_OK;
        }

        /// <summary>
        /// Input index = position in InputData: device DI_First + index / 32, byte (index % 32) / 8,
        /// bit index % 8. Raw 0 means ON.
        /// </summary>
        private static void Set_Input(int index, bool on)
        {
            if (index < 0 || index >= DI_Count * Image_Bytes * 8)
                return;
            byte[] image = DI_Image[index / 32];
            int mask = 1 << (index % 8);
            if (on)
                image[(index % 32) / 8] &= (byte)~mask;
            else
                image[(index % 32) / 8] |= (byte)mask;
        }

        private static void Output_Written(ushort DeviceID, int byte_Index, int bit_Index, bool on)
        {
            List<Wire> wires;
            if (!Wires.TryGetValue((DeviceID - DO_First) * 32 + byte_Index * 8 + bit_Index, out wires))
                return;
            double due = Now + Sensor_Delay;
            foreach (Wire wire in wires)
            {
                if (!on && wire.Holds)
                    continue;
                foreach (int input in wire.Made)
                    Pending.Add(new Pending_Input { Due = due, Input = input, On = on });
                foreach (int input in wire.Broken)
                    Pending.Add(new Pending_Input { Due = due, Input = input, On = !on });
            }
        }

        /// <summary>
        /// Brings the inputs up to date: sensors whose delay has passed, the tester's file, then the
        /// laser signal.
        /// </summary>
        private static void Poll()
        {
            double now = Now;
            int done = 0;
            while (done < Pending.Count && Pending[done].Due <= now)
            {
                Set_Input(Pending[done].Input, Pending[done].On);
                done++;
            }
            Pending.RemoveRange(0, done);

            if (now - Last_File_Poll >= File_Poll)
            {
                Last_File_Poll = now;
                Read_Input_File();
            }

            int laser_Active;
            if (Input_Index.TryGetValue("Laser_Active", out laser_Active))
                Set_Input(laser_Active, RTC4Wrap.Laser_Signal_On);
        }

        private static void Read_Input_File()
        {
            try
            {
                FileInfo file = new FileInfo(Input_File);
                if (!file.Exists || (file.LastWriteTimeUtc == File_Time && file.Length == File_Length))
                    return;
                string[] lines = File.ReadAllLines(file.FullName);
                File_Time = file.LastWriteTimeUtc;
                File_Length = file.Length;
                foreach (string line in lines)
                {
                    string[] parts = line.Split('=');
                    if (parts.Length != 2)
                        continue;
                    string name = parts[0].Trim();
                    string value = parts[1].Trim();
                    int index;
                    Match analog = Regex.Match(name, @"^Analog(\d+)_(\d+)$");
                    ushort word;
                    if (Input_Index.TryGetValue(name, out index) && (value == "1" || value == "0"))
                    {
                        Set_Input(index, value == "1");
                    }
                    else if (analog.Success && ushort.TryParse(value, out word))
                    {
                        int device = int.Parse(analog.Groups[1].Value) - AI_First;
                        int channel = int.Parse(analog.Groups[2].Value) - 1;
                        if (device >= 0 && device < AI_Count && channel >= 0 && channel < AI_Words)
                            AI_Image[device][channel] = word;
                    }
                }
            }
            catch (IOException)
            {
                // The file is being written; it is read again on a later poll.
            }
        }

        /// <summary>
        /// Resolves the wiring table's names through the program's InputData and OutputData enums
        /// and sets the inputs that read ON at power-up.
        /// </summary>
        private static void Load_Wiring()
        {
            Input_Index = Enum_Index("TALVIZO.InputData");
            Dictionary<string, int> output_Index = Enum_Index("TALVIZO.OutputData");

            foreach (string name in NMCSDKLib_Wiring.On_At_Start)
                if (Input_Index.ContainsKey(name))
                    Set_Input(Input_Index[name], true);

            foreach (string[] row in NMCSDKLib_Wiring.Cylinders)
                Add_Wire(output_Index, row, false);
            foreach (string[] row in NMCSDKLib_Wiring.Pushes)
                Add_Wire(output_Index, row, true);

            // Every output starts OFF, so each single-valve cylinder rests where its valve OFF puts it.
            foreach (Wire wire in Wires.Values.SelectMany(w => w).Where(w => !w.Holds))
                foreach (int input in wire.Broken)
                    Set_Input(input, true);
        }

        private static void Add_Wire(Dictionary<string, int> output_Index, string[] row, bool holds)
        {
            int output;
            if (!output_Index.TryGetValue(row[0], out output))
                return;
            Func<string, int[]> inputs = text => text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(Input_Index.ContainsKey).Select(n => Input_Index[n]).ToArray();
            if (!Wires.ContainsKey(output))
                Wires[output] = new List<Wire>();
            Wires[output].Add(new Wire { Made = inputs(row[1]), Broken = inputs(row[2]), Holds = holds });
        }

        private static Dictionary<string, int> Enum_Index(string type_Name)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(type_Name, false);
                if (type != null && type.IsEnum)
                    return Enum.GetNames(type).ToDictionary(n => n, n => Convert.ToInt32(Enum.Parse(type, n)));
            }
            return new Dictionary<string, int>();
        }

        #endregion
    }
}
