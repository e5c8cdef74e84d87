// Stand-in for the laser power meter that Power_Meter.cs drives over a serial line (9600 8N1).
// It opens the peer end of a socat pty pair whose other end is the program's port, as a file (the
// pair is raw; Mono's SerialPort cannot open a pty). Commands end in CRLF, answers too (Power_Meter
// strips "\r\n" before comparing): "SYSTem:STATus?" -> status, "CONFigure:MEASure <mode>" sets the
// mode, "CONFigure:MEASure?" -> the mode, "CONFigure:ZERO" (no answer), "READ?" ->
// "power,x,y,flag,timestamp". Status, power, x, y and flag come from its input file, read again for
// every command.
// Usage: Power_Meter <pty> <input file>
using System;
using System.IO;
using System.Text;

namespace Peers
{
    public static class Power_Meter
    {
        public static void Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: Power_Meter <pty> <input file>");
                return;
            }
            string input_file = args[1];
            string mode = "W";
            DateTime start = DateTime.Now;

            // socat makes the pair as it starts: wait a little for it.
            for (int i = 0; i < 50 && !File.Exists(args[0]); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            // One stream each way: a read-write FileStream on a pty writes read-ahead bytes back.
            FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            Log("open on " + args[0] + ", input " + input_file);

            StringBuilder command = new StringBuilder();
            while (true)
            {
                int b = input.ReadByte();
                if (b < 0)
                {
                    throw new IOException("the pty was closed");
                }
                if (b != '\n')
                {
                    if (b != '\r')
                    {
                        command.Append((char)b);
                    }
                    continue;
                }
                string text = command.ToString().Trim();
                command.Clear();

                string reply = null;
                if (text == "SYSTem:STATus?")
                {
                    reply = Get_Value(input_file, "status", "OK");
                }
                else if (text == "CONFigure:MEASure?")
                {
                    reply = mode;
                }
                else if (text.StartsWith("CONFigure:MEASure "))
                {
                    mode = text.Substring("CONFigure:MEASure ".Length).Trim();
                }
                else if (text == "READ?")
                {
                    // The timestamp is the milliseconds since the meter started (an Int32).
                    reply = string.Format("{0},{1},{2},{3},{4}",
                        Get_Value(input_file, "power", "8.0"), Get_Value(input_file, "x", "0"), Get_Value(input_file, "y", "0"),
                        Get_Value(input_file, "flag", "N"), (int)(DateTime.Now - start).TotalMilliseconds);
                }
                Log("<- " + text + (reply != null ? "  -> " + reply : ""));
                if (reply != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
                    output.Write(bytes, 0, bytes.Length);
                    output.Flush();
                }
            }
        }

        /// <summary>
        /// The value of "key=value" in the input file ('#' comments), or the default.
        /// </summary>
        private static string Get_Value(string input_file, string key, string default_value)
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

        private static void Log(string message)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} Power_Meter {1}", DateTime.Now, message);
        }
    }
}
