// Replacement for the barcode reader SDK (Keyence.AutoID.SDK), which can't be had.
// A reader is reached over TCP at its address, port 9004; a command goes out as text + CR and the
// reply is read up to the next CR.
using System;
using System.Net.Sockets;
using System.Text;

namespace Keyence.AutoID.SDK
{
    public class ReaderAccessor
    {
        private const int Port = 9004;
        private const int Connect_Timeout_Ms = 1000;

        private readonly string ip;
        private TcpClient client;

        public ReaderAccessor(string ip)
        {
            this.ip = ip;
        }

        public bool Connect()
        {
            Disconnect();
            TcpClient c = new TcpClient();
            try
            {
                IAsyncResult ar = c.BeginConnect(ip, Port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(Connect_Timeout_Ms))
                {
                    c.Close();
                    return false;
                }
                c.EndConnect(ar);
            }
            catch (Exception)
            {
                c.Close();
                return false;
            }
            client = c;
            return true;
        }

        /// <summary>
        /// Returns the reply without its CR; throws when the reader does not answer within timeoutMs
        /// or the link is not open.
        /// </summary>
        public string ExecCommand(string cmd, int timeoutMs)
        {
            if (client == null)
            {
                throw new InvalidOperationException("The reader is not connected.");
            }
            NetworkStream stream = client.GetStream();
            byte[] request = Encoding.ASCII.GetBytes(cmd + "\r");
            stream.Write(request, 0, request.Length);

            client.ReceiveTimeout = timeoutMs;
            StringBuilder reply = new StringBuilder();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0 || b == '\r')
                {
                    return reply.ToString();
                }
                reply.Append((char)b);
            }
        }

        public void Disconnect()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }
    }

    public class ReaderSearchResult
    {
        private readonly string model;
        private readonly string name;
        private readonly string ip;

        public ReaderSearchResult(string model, string name, string ip)
        {
            this.model = model;
            this.name = name;
            this.ip = ip;
        }
    }

    /// <summary>
    /// The SDK's live-view window; the program only names the type.
    /// </summary>
    public class LiveviewForm
    {
    }
}
