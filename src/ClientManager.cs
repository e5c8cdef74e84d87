/*
 * Connects this program as a socket client to a server on the local machine, sends framed text
 * commands, and runs a background loop that acts on commands coming back. Each frame is STX, then
 * ':'-separated fields, then ETX. Received cuts incoming text into frames and puts complete ones
 * on a synchronized queue. The worker thread started by the constructor takes them off and shows
 * or hides the parent form. Sending works only after Connect succeeds, and DisConnect ends the
 * worker loop.
 */
using SHARP_CLAS_SYNC_DATA;
using SocketCommunication;
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TALVIZO
{
    public partial class ClientManager
    {
        #region [Declaration]
        log4net.ILog ClientLog = log4net.LogManager.GetLogger("TALVIZO_Client");
        private SocketClient client;
        private readonly char STX = Convert.ToChar(0x02);
        private readonly char ETX = Convert.ToChar(0x03);
        public readonly CLIENT Clientname = CLIENT.DIO;
        private readonly string ip = "127.0.0.1";
        private readonly int port = 8000;
        /// <summary>
        /// Received fills this queue and the worker thread empties it, so the constructor wraps it
        /// with Queue.Synchronized.
        /// </summary>
        private Queue commandlist;
        /// <summary>
        /// Holds a partial frame left over from the previous receive, so a frame split across two
        /// receives is joined before it is parsed.
        /// </summary>
        private StringBuilder received_data;
        private Form_Frame _Parent;
        /// <summary>
        /// Only DisConnect sets this; it ends the Command_trigger loop.
        /// </summary>
        private bool isclosed = false;
        public bool first_connected = false;
        private Thread communicationThread;
        #endregion [Declaration]

        #region [Create_Client_Logger]
        public void WriteClientLog(string message)
        {
            if (ClientLog != null)
                ClientLog.Debug(string.Format("{0}", message));
        }
        #endregion [Create_Client_Logger]

        #region [Initialize]
        public ClientManager(Form_Frame _Parent)
        {
            this._Parent = _Parent;
            Create_Client_logger();
            client = new SocketClient(System.Net.IPAddress.Parse(ip), port, Clientname.ToString());
            commandlist = Queue.Synchronized(new Queue());
            received_data = new StringBuilder();
            received_data.Clear();
            // The worker starts at once and polls the queue even before Connect is called. It runs
            // until DisConnect sets isclosed.
            communicationThread = new Thread(Command_trigger);
            communicationThread.Start();
        }

        public bool isConnected
        {
            get
            {
                return (client != null) && client.isConnected;
            }
        }
        #endregion [Initialize]

        #region [Client_Function]
        public bool Connect()
        {
            try
            {
                if (client.Connect())
                {
                    // After a reported success it waits 50 ms and checks isConnected again. Only
                    // then does it subscribe Received and announce itself with a CONNECT frame.
                    // Any failure is logged through the parent and returns false.
                    Thread.Sleep(50);
                    if (client.isConnected)
                    {
                        first_connected = true;
                        client.Add_received_event(Received);
                        SendData(FLAG.CONNECT, Clientname, COMMAND.connected);
                        return true;
                    }
                    else
                    {
                        throw new Exception(string.Format("{0} is not connected.", Clientname.ToString()));
                    }
                }
                else
                {
                    throw new Exception(string.Format("{0} can't connected.", Clientname.ToString()));
                }
            }
            catch (Exception err)
            {
                _Parent.WriteExceptionLog(GetType().Name, MethodBase.GetCurrentMethod().Name, err);
                return false;
            }
        }

        public void DisConnect()
        {
            isclosed = true;
            client.Disconnect();
        }
        public void Received(Object sender, ReceiveEventArgs events)
        {
            // Leftover text goes in front of the new data before splitting. Pieces containing ETX
            // are complete frames and are queued without ETX; a piece without ETX is kept for the
            // next call. Example: STX+"SHOW:DIO:x:"+ETX+STX+"HI" splits into "", "SHOW:DIO:x:"+ETX
            // and "HI". The second is queued as "SHOW:DIO:x:", "HI" is kept, and a later
            // "DE:DIO:x:"+ETX becomes "HIDE:DIO:x:".
            received_data.Append(events.stateobject.Received_data.ToString());
            string data = received_data.ToString();
            received_data.Clear();
            string[] commands = data.Split(STX);
            foreach (string command in commands)
            {
                if (command == null || command == string.Empty)
                    continue;
                if (command.Contains(ETX.ToString()))
                {
                    commandlist.Enqueue(new ReceivedCommand(events.stateobject.workSocket, command.Replace(ETX.ToString(), "")));
                    continue;
                }
                received_data.Append(command);
            }
        }

        public bool SendData(FLAG flag, CLIENT clientname, COMMAND command, string value = "")
        {
            try
            {
                if (client != null && client.isConnected)
                {
                    WriteClientLog(string.Format("SEND\t{0}\t{1}\t{2}\t{3}", flag, clientname, command, value));
                    // For example, SendData(FLAG.CONNECT, CLIENT.DIO, COMMAND.connected) sends
                    // STX+"CONNECT:DIO:connected:"+ETX. The trailing empty value still counts as a
                    // field, so splitting on ':' yields four fields.
                    return client.SendData(string.Format("{0}{1}:{2}:{3}:{4}{5}", STX, flag, clientname, command, value, ETX));
                }
                else
                {
                    throw new Exception(string.Format("{0} is not connected.", Clientname.ToString()));
                }
            }
            catch (Exception err)
            {
                _Parent.WriteExceptionLog(GetType().Name, MethodBase.GetCurrentMethod().Name, err);
                return false;
            }
        }

        public void Command_trigger()
        {
            // Busy-polls the queue without sleeping. Each exception is logged, and the loop goes
            // on with the next command.
            while (!isclosed)
            {
                try
                {
                    if (commandlist.Count > 0)
                    {
                        var commandstring = ((ReceivedCommand)commandlist.Dequeue()).command;
                        var command = commandstring.Split(':');
                        WriteClientLog(string.Format("RECV\t{0}", commandstring));
                        // Exactly four ':'-separated fields are required. Only the first, the
                        // flag, selects the action.
                        if (command.Length != 4)
                            throw new Exception(string.Format("The command format is different. command : {0}", commandstring));
                        FLAG flag;
                        // Enum.TryParse also accepts numeric strings, including ones that match no
                        // member. Those reach the default case and are thrown as an unknown flag.
                        bool isflag = Enum.TryParse(command[0], out flag);
                        if (isflag == false)
                            throw new Exception(string.Format("The flag({0}) is not exist", command[0]));
                        switch (flag)
                        {
                            case FLAG.SETTING:
                                break;
                            case FLAG.SHOW:
                                // This loop runs on the worker thread, so Show and Hide are posted
                                // to the form's UI thread with BeginInvoke.
                                _Parent.BeginInvoke(new MethodInvoker(delegate { _Parent.Show(); }));
                                break;
                            case FLAG.HIDE:
                                _Parent.BeginInvoke(new MethodInvoker(delegate { _Parent.Hide(); }));
                                break;
                            case FLAG.UPDATE:
                                _Parent.BeginInvoke(new MethodInvoker(delegate { }));
                                break;
                            default:
                                throw new Exception("Does not include flag.");
                        }
                    }
                }
                catch (Exception err)
                {
                    _Parent.WriteExceptionLog(GetType().Name, MethodBase.GetCurrentMethod().Name, err);
                }
            }
        }
        #endregion [Client_Function]
    }
}
