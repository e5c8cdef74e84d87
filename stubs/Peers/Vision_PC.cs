// Stand-in for the align and AOI vision PCs that Client_Align and Client_AOI connect to (port 8119).
// Binary frames: Int32 LE body length, Int16 LE code, body (Vision_Control). Sends Alive (100) to each
// connected client, answers GrabReady (120) with 220 and GrabStart (130) with 230, and after the last
// grab of a side sends that side's result (241/242, 251/252, 271/272, 261/262), taking result,
// offsets and mark distance from its input file, read again for every result.
// Usage: Vision_PC <ip> <port> <Align|AOI> <input file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Peers
{
    public static class Vision_PC
    {
        // Grabs per side in each sequence (SeqType 0 film judge, 1 pre-align, 2 fine align,
        // 3 measurement), as LoaderHandler1, Fine_Align and ULD_Handler_1 send them: the result
        // follows the grab whose MarkIdx is the last one. Measurement grabs 2 marks, or 4 when the
        // recipe's AoiMark34Use is set: the input file's measure_marks says which.
        private static readonly int[] Grabs_Per_Side = { 1, 2, 2, 4 };

        private static int controller;
        private static string input_file;

        public static void Run(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: Vision_PC <ip> <port> <Align|AOI> <input file>");
                return;
            }
            IPAddress ip = Program.Loopback_Address(args[0]);
            controller = args[2].Equals("AOI", StringComparison.OrdinalIgnoreCase) ? 2 : 1;
            input_file = args[3];

            TcpListener listener = new TcpListener(ip, int.Parse(args[1]));
            listener.Start();
            Log("listening on " + listener.LocalEndpoint + ", controller " + controller + ", input " + input_file);
            while (true)
            {
                Socket client = listener.AcceptSocket();
                Log("client " + client.RemoteEndPoint + " connected");
                Thread t = new Thread(() => Serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        private static void Serve(Socket client)
        {
            object send_lock = new object();
            bool connected = true;

            Thread alive = new Thread(() =>
            {
                int heart_beat = 0;
                while (connected)
                {
                    heart_beat = 1 - heart_beat;
                    if (!Send(client, send_lock, 100, controller, heart_beat))
                    {
                        break;
                    }
                    Thread.Sleep((int)Get_Value("alive_ms", -1, 500));
                }
            });
            alive.IsBackground = true;
            alive.Start();

            try
            {
                byte[] header = new byte[6];
                while (Read_Exactly(client, header))
                {
                    int length = BitConverter.ToInt32(header, 0);
                    short code = BitConverter.ToInt16(header, 4);
                    byte[] body = new byte[length];
                    if (!Read_Exactly(client, body))
                    {
                        break;
                    }
                    Handle(client, send_lock, code, body);
                }
            }
            catch (Exception ex)
            {
                Log("client error: " + ex.Message);
            }
            connected = false;
            client.Close();
            Log("client disconnected");
        }

        private static void Handle(Socket client, object send_lock, short code, byte[] body)
        {
            switch (code)
            {
                case 110:
                    Log(string.Format("<- 110 RecipeChange mode {0} name {1}", Int(body, 1), Text(body, 8)));
                    Send(client, send_lock, 210, 1);
                    break;
                case 120:
                    {
                        int seq = Int(body, 1);
                        int module = Int(body, 2);
                        Log(string.Format("<- 120 GrabReady seq {0} module {1} stage {2} slot {3} panel {4} id {5}",
                            seq, module, Int(body, 5), Int(body, 6), Int(body, 7), Text(body, 32)));
                        Send(client, send_lock, 220, seq, (int)Get_Value("grab_ready", module, 1));
                    }
                    break;
                case 130:
                    {
                        int seq = Int(body, 1);
                        int module = Int(body, 2);
                        int mark = Int(body, 3);
                        Log(string.Format("<- 130 GrabStart seq {0} module {1} mark {2} x {3} y {4}",
                            seq, module, mark, BitConverter.ToDouble(body, 16), BitConverter.ToDouble(body, 24)));
                        Send(client, send_lock, 230, seq, module, (int)Get_Value("grab_start", module, 1));
                        if (seq >= 0 && seq < Grabs_Per_Side.Length && mark == (seq == 3 ? (int)Get_Value("measure_marks", module, Grabs_Per_Side[seq]) : Grabs_Per_Side[seq]) - 1)
                        {
                            Send_Result(client, send_lock, seq, module);
                        }
                    }
                    break;
                case 181:
                    Log(string.Format("<- 181 MotorPosMoveAck return {0}", Int(body, 1)));
                    break;
                case 191:
                    {
                        int seq = Int(body, 2);
                        Log(string.Format("<- 191 UserCommand cmd {0} seq {1} module {2} slot {3} panel {4} id {5}",
                            Int(body, 1), seq, Int(body, 3), Int(body, 4), Int(body, 5), Text(body, 24)));
                        // Vision_Control reads the int after the index as the SeqType.
                        Send(client, send_lock, 291, seq);
                    }
                    break;
                case 192:
                    Log(string.Format("<- 192 TimeSync {0}-{1}-{2} {3}:{4}:{5}",
                        Int(body, 1), Int(body, 2), Int(body, 3), Int(body, 4), Int(body, 5), Int(body, 6)));
                    Send(client, send_lock, 292, 1);
                    break;
                default:
                    Log(string.Format("<- {0} ({1} bytes), not handled", code, body.Length));
                    break;
            }
        }

        /// <summary>
        /// The side's result for the sequence, in the layout Vision_Control's parser reads.
        /// </summary>
        private static void Send_Result(Socket client, object send_lock, int seq, int module)
        {
            int side = module == 0 ? 0 : 1;
            if (seq == 0)
            {
                Send(client, send_lock, (short)(241 + side), seq, module, (int)Get_Value("film", module, 1));
            }
            else if (seq == 1 || seq == 2)
            {
                List<object> fields = new List<object> { seq, module, (int)Get_Value("align", module, 1),
                    Get_Value("offset_x", module, 0), Get_Value("offset_y", module, 0), Get_Value("offset_t", module, 0),
                    (int)Get_Value("center_axis", module, 0) };
                if (seq == 2)
                {
                    fields.Add(Get_Value("mark_distance", module, 0));
                }
                Send(client, send_lock, (short)((seq == 1 ? 251 : 271) + side), fields.ToArray());
            }
            else if (seq == 3)
            {
                // Module, measurement result, mark points M1P1..M4P2, mark distance, align result.
                List<object> fields = new List<object> { module, (int)Get_Value("measurement", module, 1) };
                for (int m = 1; m <= 4; m++)
                {
                    fields.Add(Get_Value("m" + m + "p1", module, 0));
                    fields.Add(Get_Value("m" + m + "p2", module, 0));
                }
                fields.Add(Get_Value("mark_distance", module, 0));
                fields.Add((int)Get_Value("measure_align", module, 1));
                Send(client, send_lock, (short)(261 + side), fields.ToArray());
            }
        }

        /// <summary>
        /// Writes one frame in one send: length, code, message index (HHmmssfff), then the fields
        /// (int as 4 bytes, double as 8 bytes, little-endian).
        /// </summary>
        private static bool Send(Socket client, object send_lock, short code, params object[] fields)
        {
            DateTime now = DateTime.Now;
            List<byte> body = new List<byte>(BitConverter.GetBytes(now.Hour * 10000000 + now.Minute * 100000 + now.Second * 1000 + now.Millisecond));
            StringBuilder text = new StringBuilder();
            foreach (object field in fields)
            {
                body.AddRange(field is double ? BitConverter.GetBytes((double)field) : BitConverter.GetBytes((int)field));
                text.Append(' ').Append(field);
            }
            List<byte> frame = new List<byte>(BitConverter.GetBytes(body.Count));
            frame.AddRange(BitConverter.GetBytes(code));
            frame.AddRange(body);
            try
            {
                lock (send_lock)
                {
                    client.Send(frame.ToArray());
                }
            }
            catch (Exception)
            {
                return false;
            }
            if (code != 100)
            {
                Log("-> " + code + text);
            }
            return true;
        }

        private static bool Read_Exactly(Socket client, byte[] buffer)
        {
            int got = 0;
            while (got < buffer.Length)
            {
                int n = client.Receive(buffer, got, buffer.Length - got, SocketFlags.None);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }

        /// <summary>
        /// The n-th 4-byte int of the body (0 is the message index).
        /// </summary>
        private static int Int(byte[] body, int n)
        {
            return body.Length >= n * 4 + 4 ? BitConverter.ToInt32(body, n * 4) : 0;
        }

        private static string Text(byte[] body, int offset)
        {
            return body.Length >= offset + 20 ? Encoding.ASCII.GetString(body, offset, 20).TrimEnd('\0') : "";
        }

        /// <summary>
        /// A value from the input file ("key=value" lines, '#' comments). "key.0" (left) or "key.1"
        /// (right) wins over the plain key; a missing file or key gives the default.
        /// </summary>
        private static double Get_Value(string key, int module, double default_value)
        {
            string plain = null;
            string sided = null;
            try
            {
                foreach (string raw in File.ReadAllLines(input_file))
                {
                    string line = raw.Split('#')[0].Trim();
                    int eq = line.IndexOf('=');
                    if (eq < 0)
                    {
                        continue;
                    }
                    string name = line.Substring(0, eq).Trim();
                    if (name == key)
                    {
                        plain = line.Substring(eq + 1).Trim();
                    }
                    else if (name == key + "." + module)
                    {
                        sided = line.Substring(eq + 1).Trim();
                    }
                }
            }
            catch (IOException)
            {
            }
            double value;
            if (double.TryParse(sided ?? plain, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return default_value;
        }

        private static void Log(string message)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} Vision_PC[{1}] {2}", DateTime.Now, controller == 2 ? "AOI" : "Align", message);
        }
    }
}
