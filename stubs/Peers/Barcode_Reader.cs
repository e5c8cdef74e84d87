// Stand-in for the barcode readers (BCR_Module through the Keyence.AutoID.SDK replacement), TCP port
// 9004 on each reader's address. Commands end in CR: "LON" answers the next code of that reader's
// input file (one code a line, '#' comments; after the last line it starts again at the first, and
// again after the file changes), "LOFF" answers "OK"; an empty file answers "ERROR", a failed read.
// Usage: Barcode_Reader <ip> <codes file> [<ip> <codes file> ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Peers
{
    public static class Barcode_Reader
    {
        private const int Port = 9004;

        public static void Run(string[] args)
        {
            if (args.Length < 2 || args.Length % 2 != 0)
            {
                Console.WriteLine("Usage: Barcode_Reader <ip> <codes file> [<ip> <codes file> ...]");
                return;
            }
            List<Thread> readers = new List<Thread>();
            for (int i = 0; i < args.Length; i += 2)
            {
                IPAddress ip = Program.Loopback_Address(args[i]);
                TcpListener listener = new TcpListener(ip, Port);
                listener.Start();
                string file = args[i + 1];
                Log(ip, "listening on port " + Port + ", codes from " + file);
                Thread t = new Thread(() => Serve(listener, ip, file));
                t.Start();
                readers.Add(t);
            }
            foreach (Thread t in readers)
            {
                t.Join();
            }
        }

        private static void Serve(TcpListener listener, IPAddress ip, string file)
        {
            int next = 0;
            DateTime file_time = DateTime.MinValue;
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        string command;
                        while ((command = Read_Command(stream)) != null)
                        {
                            string reply;
                            if (command == "LON")
                            {
                                DateTime time = File.Exists(file) ? File.GetLastWriteTimeUtc(file) : DateTime.MinValue;
                                if (time != file_time)
                                {
                                    file_time = time;
                                    next = 0;
                                }
                                List<string> codes = Read_Codes(file);
                                if (codes.Count == 0)
                                {
                                    reply = "ERROR";
                                }
                                else
                                {
                                    reply = codes[next % codes.Count];
                                    next = (next % codes.Count) + 1;
                                }
                            }
                            else if (command == "LOFF")
                            {
                                reply = "OK";
                            }
                            else
                            {
                                reply = "ERROR";
                            }
                            Log(ip, command + " -> " + reply);
                            byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r");
                            stream.Write(bytes, 0, bytes.Length);
                        }
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The text up to the next CR (LF ignored); null when the client has closed.
        /// </summary>
        private static string Read_Command(NetworkStream stream)
        {
            StringBuilder command = new StringBuilder();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    return null;
                }
                if (b == '\r')
                {
                    return command.ToString();
                }
                if (b != '\n')
                {
                    command.Append((char)b);
                }
            }
        }

        private static List<string> Read_Codes(string file)
        {
            List<string> codes = new List<string>();
            try
            {
                foreach (string raw in File.ReadAllLines(file))
                {
                    string line = raw.Trim();
                    if (line.Length > 0 && !line.StartsWith("#"))
                    {
                        codes.Add(line);
                    }
                }
            }
            catch (IOException)
            {
            }
            return codes;
        }

        private static void Log(IPAddress ip, string message)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} Barcode_Reader[{1}] {2}", DateTime.Now, ip, message);
        }
    }
}
