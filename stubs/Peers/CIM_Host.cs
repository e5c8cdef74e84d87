// Stand-in for the CIM host: the program's CIM_Client connects to it, and it connects to the
// program's CIM_Server. Lines are "UID,CMD,TYPE,args" + CRLF. Every REQ line from the program is
// answered "UID,CMD,ACK,<ACK>"; after INCRQ it sends INCRT for that panel and after TINRQ TINRT for
// that tray, with the answers of its input file. A host command line written into the input file
// (ONLCK[,ONL|OFL], ERTQK,<level>, TMSET[,yyyyMMddHHmmssff]) is sent once and removed from the file.
// Every line in and out is logged to stdout.
// Usage: CIM_Host <ip> <port> <program's CIM server ip:port> <input file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Peers
{
    public static class CIM_Host
    {
        private static readonly string[] Host_Commands = { "ONLCK", "TMSET", "INCRT", "TINRT", "ERTQK" };

        private static string input_file;
        private static IPEndPoint server;
        private static TcpClient server_link;
        private static readonly object server_lock = new object();
        private static int uid = 0;

        public static void Run(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: CIM_Host <ip> <port> <program's CIM server ip:port> <input file>");
                return;
            }
            IPAddress ip = Program.Loopback_Address(args[0]);
            string[] target = args[2].Split(':');
            server = new IPEndPoint(Program.Loopback_Address(target[0]), int.Parse(target[1]));
            input_file = args[3];

            Thread watch = new Thread(Watch_Input);
            watch.IsBackground = true;
            watch.Start();

            TcpListener listener = new TcpListener(ip, int.Parse(args[1]));
            listener.Start();
            Log("listening on " + listener.LocalEndpoint + ", program's server " + server + ", input " + input_file);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Log("client " + client.Client.RemoteEndPoint + " connected");
                Thread t = new Thread(() => Serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        /// <summary>
        /// Answers the reports of one CIM_Client connection.
        /// </summary>
        private static void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                string line;
                while ((line = Read_Line(stream)) != null)
                {
                    Log("<- " + line);
                    string[] items = line.Split(',');
                    if (items.Length < 3 || items[2] != "REQ")
                    {
                        continue;
                    }
                    string ack = string.Format("{0},{1},ACK,{2}", items[0], items[1], Get_Value("ACK", "0"));
                    byte[] bytes = Encoding.ASCII.GetBytes(ack + "\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                    Log("-> " + ack);

                    // Reports carry the equipment id first: INCRQ eqp,panelId and TINRQ eqp,trayId.
                    if (items[1] == "INCRQ" && items.Length >= 5)
                    {
                        Send_To_Program("INCRT," + items[4] + "," + Get_Value("INCRT", "0,RECIPE01"));
                    }
                    else if (items[1] == "TINRQ" && items.Length >= 5)
                    {
                        Send_To_Program("TINRT," + items[4] + "," + Get_Value("TINRT", "0,1,1,0"));
                    }
                }
            }
            catch (IOException)
            {
            }
            client.Close();
            Log("client disconnected");
        }

        /// <summary>
        /// Sends "UID,CMD,REQ,args" to the program's CIM server and waits up to 2 s for its answer
        /// before the next message may go.
        /// </summary>
        private static void Send_To_Program(string command_and_args)
        {
            lock (server_lock)
            {
                string[] parts = command_and_args.Split(new[] { ',' }, 2);
                string line = string.Format("H{0},{1},REQ", ++uid, parts[0]) + (parts.Length > 1 ? "," + parts[1] : "");
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    try
                    {
                        if (server_link == null || !server_link.Connected)
                        {
                            server_link = new TcpClient();
                            server_link.Connect(server);
                            server_link.ReceiveTimeout = 2000;
                            Log("connected to the program's CIM server " + server);
                        }
                        NetworkStream stream = server_link.GetStream();
                        byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
                        stream.Write(bytes, 0, bytes.Length);
                        Log("=> " + line);
                        string answer;
                        try
                        {
                            answer = Read_Line(stream);
                        }
                        catch (IOException)
                        {
                            Log("<= no answer within 2 s");
                            return;
                        }
                        if (answer == null)
                        {
                            throw new InvalidOperationException("the connection was closed by the program");
                        }
                        Log("<= " + answer);
                        return;
                    }
                    catch (Exception ex)
                    {
                        Log("program's CIM server: " + ex.Message);
                        if (server_link != null)
                        {
                            server_link.Close();
                            server_link = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every 0.5 s: sends the host command lines of the input file and writes it back without
        /// them.
        /// </summary>
        private static void Watch_Input()
        {
            while (true)
            {
                Thread.Sleep(500);
                try
                {
                    if (!File.Exists(input_file))
                    {
                        continue;
                    }
                    string[] lines = File.ReadAllLines(input_file);
                    List<string> kept = new List<string>();
                    List<string> commands = new List<string>();
                    foreach (string raw in lines)
                    {
                        string line = raw.Trim();
                        string name = line.Split(',')[0].Trim();
                        if (Array.IndexOf(Host_Commands, name) >= 0)
                        {
                            commands.Add(line);
                        }
                        else
                        {
                            kept.Add(raw);
                        }
                    }
                    if (commands.Count == 0)
                    {
                        continue;
                    }
                    File.WriteAllLines(input_file, kept);
                    foreach (string command in commands)
                    {
                        if (command == "ONLCK")
                        {
                            Send_To_Program("ONLCK,ONL");
                        }
                        else if (command == "TMSET")
                        {
                            Send_To_Program("TMSET," + DateTime.Now.ToString("yyyyMMddHHmmssff"));
                        }
                        else
                        {
                            Send_To_Program(command);
                        }
                    }
                }
                catch (IOException ex)
                {
                    Log("input file: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The value of "key=value" in the input file ('#' comments), or the default.
        /// </summary>
        private static string Get_Value(string key, string default_value)
        {
            try
            {
                foreach (string raw in File.ReadAllLines(input_file))
                {
                    string line = raw.Split('#')[0].Trim();
                    int eq = line.IndexOf('=');
                    if (eq > 0 && line.Substring(0, eq).Trim() == key)
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            catch (IOException)
            {
            }
            return default_value;
        }

        /// <summary>
        /// The text up to the next CRLF (a lone LF also ends it); null when the peer has closed.
        /// </summary>
        private static string Read_Line(NetworkStream stream)
        {
            StringBuilder line = new StringBuilder();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    return line.Length > 0 ? line.ToString() : null;
                }
                if (b == '\n')
                {
                    return line.ToString();
                }
                if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
        }

        private static void Log(string message)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} CIM_Host {1}", DateTime.Now, message);
        }
    }
}
