// Replacement for the maker's TCP wrapper library (SocketCommunication), which can't be had.
// Plain TCP sockets, no framing (callers frame their messages). Every read from a socket raises the
// received event once, on a background thread, with that read's bytes in buffer and the same bytes in
// Received_data, one char per byte (Latin-1).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SocketCommunication
{
    public delegate void ReceivedEvent(object sender, ReceiveEventArgs e);

    public class StateObject
    {
        public const int BufferSize = 8192;
        public Socket workSocket;
        public byte[] buffer = new byte[BufferSize];
        public StringBuilder Received_data = new StringBuilder();

        public StateObject(Socket workSocket)
        {
            this.workSocket = workSocket;
        }
    }

    public class ReceiveEventArgs : EventArgs
    {
        public StateObject stateobject;

        public ReceiveEventArgs(StateObject stateobject)
        {
            this.stateobject = stateobject;
        }
    }

    public class ReceivedCommand
    {
        public Socket Requester;
        public string command;

        public ReceivedCommand(Socket requester, string command)
        {
            Requester = requester;
            this.command = command;
        }
    }

    /// <summary>
    /// The read loop both ends share: reads until the peer closes or the socket fails, raising the
    /// event once per read, then calls closed.
    /// </summary>
    internal static class Socket_Reader
    {
        public static void Start(Socket socket, object sender, Func<ReceivedEvent> handler, Action<Socket> closed)
        {
            StateObject state = new StateObject(socket);
            AsyncCallback callback = null;
            callback = ar =>
            {
                int count;
                try
                {
                    count = socket.EndReceive(ar);
                }
                catch (Exception)
                {
                    count = 0;
                }
                if (count <= 0)
                {
                    closed(socket);
                    return;
                }

                state.Received_data.Clear();
                for (int i = 0; i < count; i++)
                {
                    state.Received_data.Append((char)state.buffer[i]);
                }
                try
                {
                    handler()?.Invoke(sender, new ReceiveEventArgs(state));
                }
                catch (Exception)
                {
                    // A failing handler must not stop the reads.
                }

                try
                {
                    socket.BeginReceive(state.buffer, 0, StateObject.BufferSize, SocketFlags.None, callback, null);
                }
                catch (Exception)
                {
                    closed(socket);
                }
            };
            try
            {
                socket.BeginReceive(state.buffer, 0, StateObject.BufferSize, SocketFlags.None, callback, null);
            }
            catch (Exception)
            {
                closed(socket);
            }
        }

        public static byte[] To_Bytes(string data)
        {
            byte[] bytes = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                bytes[i] = (byte)data[i];
            }
            return bytes;
        }

        public static void Close(Socket socket)
        {
            try
            {
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            socket.Close();
        }
    }

    public class SocketClient
    {
        private const int Connect_Timeout_Ms = 1000;

        private readonly IPAddress ip;
        private readonly int port;
        public string Name { get; private set; }

        private Socket socket;
        private ReceivedEvent received;

        public SocketClient(IPAddress ip, int port, string name)
        {
            this.ip = ip;
            this.port = port;
            Name = name;
        }

        public bool isConnected
        {
            get { return socket != null; }
        }

        public void Add_received_event(ReceivedEvent e)
        {
            received += e;
        }

        /// <summary>
        /// Gives up after Connect_Timeout_Ms, so an unreachable peer costs no full TCP timeout.
        /// </summary>
        public bool Connect()
        {
            Disconnect();
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                IAsyncResult ar = s.BeginConnect(ip, port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(Connect_Timeout_Ms))
                {
                    s.Close();
                    return false;
                }
                s.EndConnect(ar);
            }
            catch (Exception)
            {
                s.Close();
                return false;
            }
            socket = s;
            Socket_Reader.Start(s, this, () => received, Drop);
            return true;
        }

        public void Disconnect()
        {
            Socket s = socket;
            if (s != null)
            {
                Drop(s);
            }
        }

        private void Drop(Socket s)
        {
            if (Interlocked.CompareExchange(ref socket, null, s) == s)
            {
                Socket_Reader.Close(s);
            }
        }

        public bool SendData(byte[] data)
        {
            Socket s = socket;
            if (s == null)
            {
                return false;
            }
            try
            {
                s.Send(data);
                return true;
            }
            catch (Exception)
            {
                Drop(s);
                return false;
            }
        }

        public bool SendData(string data)
        {
            return SendData(Socket_Reader.To_Bytes(data));
        }
    }

    /// <summary>
    /// Listens on every address; accepts any number of clients, each named by its remote end point
    /// ("address:port").
    /// </summary>
    public class SocketServer
    {
        private readonly int port;
        public string Name { get; private set; }

        private Socket listener;
        private ReceivedEvent received;
        private readonly Dictionary<string, Socket> clients = new Dictionary<string, Socket>();

        public SocketServer(string name, int port)
        {
            Name = name;
            this.port = port;
        }

        public bool isOpen
        {
            get { return listener != null; }
        }

        public void Add_received_event(ReceivedEvent e)
        {
            received += e;
        }

        public bool Open()
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                s.Bind(new IPEndPoint(IPAddress.Any, port));
                s.Listen(100);
                s.BeginAccept(Accepted, s);
            }
            catch (Exception)
            {
                s.Close();
                return false;
            }
            listener = s;
            return true;
        }

        private void Accepted(IAsyncResult ar)
        {
            Socket s = (Socket)ar.AsyncState;
            Socket client;
            try
            {
                client = s.EndAccept(ar);
                s.BeginAccept(Accepted, s);
            }
            catch (Exception)
            {
                return; // the listener was closed
            }
            string name = client.RemoteEndPoint.ToString();
            lock (clients)
            {
                clients[name] = client;
            }
            Socket_Reader.Start(client, this, () => received, closed =>
            {
                lock (clients)
                {
                    if (clients.TryGetValue(name, out Socket known) && known == closed)
                    {
                        clients.Remove(name);
                    }
                }
                Socket_Reader.Close(closed);
            });
        }

        public void Close()
        {
            Socket s = listener;
            listener = null;
            if (s != null)
            {
                s.Close();
            }
            List<Socket> open;
            lock (clients)
            {
                open = new List<Socket>(clients.Values);
                clients.Clear();
            }
            foreach (Socket client in open)
            {
                Socket_Reader.Close(client);
            }
        }

        public bool Client_Exist(string clientName)
        {
            lock (clients)
            {
                return clients.ContainsKey(clientName);
            }
        }

        public bool SendData(Socket client, string data)
        {
            try
            {
                client.Send(Socket_Reader.To_Bytes(data));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool SendData(string clientName, string data)
        {
            Socket client;
            lock (clients)
            {
                if (!clients.TryGetValue(clientName, out client))
                {
                    return false;
                }
            }
            return SendData(client, data);
        }
    }
}
