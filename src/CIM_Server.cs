/*
 * Runs a TCP command server for an equipment host, taking comma-separated, CRLF-terminated
 * commands from connected clients and answering each with an ACK line. Received gathers raw socket
 * text into whole lines and queues each line with the socket it came from. A background thread
 * started by the constructor takes queued lines off, parses them, acts on them (online check,
 * clock set, panel and tray IDs, earthquake alarms) and replies through SendCommand. Every handled
 * command records a result flag and then an ack flag, which other code polls through the Get_
 * accessors. The constructor does not open the listener; Open or Init_Server must be called before
 * clients can connect.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using SocketCommunication;
using System.Runtime.InteropServices;
using log4net;
using log4net.Config;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System.Globalization;
using System.IO;

namespace TALVIZO
{
    public class CIM_Server
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool SetLocalTime(ref SYSTEMTIME st);

        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME layout of eight 16-bit fields, so the field order must stay
        /// exactly as written for SetLocalTime to read it correctly.
        /// </summary>
        public struct SYSTEMTIME
        {
            public short Year;
            public short Month;
            /// <summary>
            /// Left at zero when the clock is set, because SetLocalTime ignores the day-of-week
            /// member.
            /// </summary>
            public short DayOfWeek;
            public short Day;
            public short Hour;
            public short Minute;
            public short Second;
            public short Milliseconds;

        }

        private ILog Server_Log = LogManager.GetLogger("CIM_Server");
        private void Write_Server_Log(string message)
        {
            // Guards against logging before the logger is available; the initializer already
            // assigns it, so this only matters if it is cleared.
            if (Server_Log == null) return;

            Server_Log.Debug(string.Format("{0}", message));
        }

        private void Create_Server_logger()
        {
            // Builds the log4net setup in code rather than from a config file: a rolling appender
            // attached directly to the "CIM_Server" logger, with the hierarchy marked configured.
            Hierarchy h = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender roller = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();

            h.Configured = true;
            roller.Name = "Server_RoolingFile";
            roller.LockingModel = new FileAppender.MinimalLock();
            roller.File = "D:\\Logger\\Cim_Server\\";
            roller.AppendToFile = true;
            // The escaped backslashes become folder separators, so logs land in a year folder,
            // then a month folder, in a file named Server_ plus the two-digit day with a .csv
            // extension.
            roller.DatePattern = "yyyy\\\\MM\\\\'Server'_dd'.csv'";
            // Composite rolling starts a new file when the date pattern changes and also when a
            // file passes 100MB, keeping up to ten size backups per period.
            roller.RollingStyle = RollingFileAppender.RollingMode.Composite;
            roller.MaxSizeRollBackups = 10;
            roller.MaximumFileSize = "100MB";
            roller.StaticLogFileName = false;
            roller.Encoding = Encoding.UTF8;
            // Size backups keep the .csv extension, with the backup number placed before it.
            roller.PreserveLogFileNameExtension = true;
            // Each entry is the timestamp, a comma and the message, so the files open as
            // two-column CSV.
            patternLayout = new PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff},%m%n");
            patternLayout.ActivateOptions();

            roller.Layout = patternLayout;
            roller.ActivateOptions();
            h.GetLogger("CIM_Server");

            Logger L = (Logger)LogManager.GetLogger("CIM_Server").Logger;
            // Debug level is needed because Write_Server_Log writes everything at Debug.
            L.Level = Level.Debug;
            L.AddAppender(roller);
            Server_Log = LogManager.GetLogger("CIM_Server");
        }


        private Equipment _equip;
        /// <summary>
        /// The initializer is only a default; the constructor always overwrites it with its port
        /// argument.
        /// </summary>
        public readonly int Port = 5571;
        private SocketServer server;

        private bool isclosed = false;
        public readonly string Servername = "CIM_Server";
        /// <summary>
        /// Synchronized because Received adds lines while the worker thread in Command_trigger
        /// takes them off.
        /// </summary>
        private Queue commandlist;
        /// <summary>
        /// Holds text received so far that does not yet end in CRLF; a single buffer serves every
        /// connection.
        /// </summary>
        private StringBuilder received_data;


        public bool isOpen
        {
            get
            {
                if (server == null) return false;

                return server.isOpen;
            }
        }


        public string Panel_ID { get; private set; }
        public string Tray_ID { get; private set; }


        Thread communicationThread;

        /// <summary>
        /// Both maps start with every En_Cim_Command value set to false, so the indexers in the
        /// Get_ and Set_ methods never miss a key for a defined value.
        /// </summary>
        private Dictionary<En_Cim_Command, bool> Command_Acks = Enum.GetValues(typeof(En_Cim_Command)).Cast<En_Cim_Command>().ToDictionary(c => c, c => false);
        private Dictionary<En_Cim_Command, bool> Command_Results = Enum.GetValues(typeof(En_Cim_Command)).Cast<En_Cim_Command>().ToDictionary(c => c, c => false);

        public CIM_Server(Equipment _equip,int port=5571)
        {
            this._equip = _equip;
            // Allowed even though Port is readonly, because assignment inside a constructor is
            // permitted.
            Port = port;
            server = new SocketServer(Servername, Port);

            commandlist = Queue.Synchronized(new Queue());
            received_data = new StringBuilder();
            received_data.Clear();

            Create_Server_logger();
            // The worker thread starts at once and runs until the equipment reports it is
            // disposed, independent of whether the server is open.
            communicationThread = new Thread(Command_trigger);
            communicationThread.Start();
        }


        public void Init_Server()
        {
            // Recreates the SocketServer instead of reopening it, so Open registers the receive
            // handler on the new object.
            Close();
            server = new SocketServer(Servername, Port);
            Open();
        }

        public bool Open()
        {
            if (!server.Open())
            {
                return false;
            }

            // The handler is attached only after a successful Open, so a failed open leaves no
            // handler on this server object.
            server.Add_received_event(new ReceivedEvent(Received));

            return true;
        }

        public void Close()
        {
            try
            {
                server.Close();
            }
            catch (Exception) { }
        }

        public void Received(object sender, ReceiveEventArgs events)
        {
            // Appends the new chunk before looking for line ends, so a command split across
            // several reads is rebuilt first.
            received_data.Append(events.stateobject.Received_data.ToString());

            Write_Server_Log(string.Format("[Receive Success] Client Handle : {0}, Client Connected : {1}, Data : {2}",
                events.stateobject.workSocket.Handle, events.stateobject.workSocket.Connected, received_data.ToString().Replace("\r\n", "")));

            if (received_data.ToString().Contains("\r\n"))
            {
                // Every piece but the last ended with CRLF and is a whole command. For a buffer
                // "1,ONLCK,REQ,ONL\r\n2,TM" the split gives "1,ONLCK,REQ,ONL" and "2,TM"; only the
                // first is queued, and "2,TM" is kept for the next read.
                string[] recv_items = received_data.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int i = 0; i < recv_items.Length - 1; i++)
                {
                    commandlist.Enqueue(new ReceivedCommand(events.stateobject.workSocket, recv_items[i]));
                }

                received_data.Clear();
                // Keeps the unterminated tail; when the buffer ended exactly in CRLF this is an
                // empty string.
                received_data.Append(recv_items[recv_items.Length - 1]);
            }
        }
        public void Command_trigger()
        {
            // Each pass waits 10 ms and then handles at most one queued command, so a burst of
            // lines is processed one per pass.
            while (!_equip.IsDisposed)
            {
                try
                {
                    Thread.Sleep(10);
                    if (commandlist.Count > 0)
                    {
                        ReceivedCommand r_command = (ReceivedCommand)commandlist.Dequeue();
                        string command = r_command.command;

                        //여기서 받은 Command 처리.

                        //command split
                        string[] items = command.Split(',');
                        // A command needs at least UID, command name and type; anything shorter is
                        // logged and thrown, and the catch below ends that pass and the loop
                        // continues.
                        if (items.Length < 3)
                        {
                            Write_Server_Log(string.Format("The server command format is different. command : {0}", command));
                            throw new Exception(string.Format("The server command format is different. command : {0}", command));
                        }
                        string UID = items[0];       // unique id

                        string cmd = items[1];
                        string type = items[2];
                        // Everything after the third field becomes args; appending to a null entry
                        // yields the plain item text.
                        string[] args = new string[items.Length - 3];
                        for (int a = 3; a < items.Length; a++)
                        {
                            args[a - 3] += items[a];
                        }

                        En_Cim_Command command_type;
                        // The command name must match an En_Cim_Command member name; enum values
                        // without a case below are accepted but get no reply.
                        if (!Enum.TryParse(cmd, out command_type))
                        {
                            Write_Server_Log(string.Format("The Command({0}) is not exist", cmd));
                            throw new Exception(string.Format("The Command({0}) is not exist", cmd));
                        }
                        switch (command_type)
                        {
                            case En_Cim_Command.ONLCK:
                                // "ONL" means online: "7,ONLCK,REQ,ONL" gives result true and the
                                // reply "7,ONLCK,ACK,0"; any other value gives result false and
                                // ACK,1.
                                if (args[0] == "ONL")
                                {
                                    Set_Command_Result(En_Cim_Command.ONLCK, true);
                                    _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,0", UID, cmd));
                                }
                                else
                                {
                                    Set_Command_Result(En_Cim_Command.ONLCK, false);
                                    _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,1", UID, cmd));
                                }
                                // The ack flag is set after the result and the reply, so code that
                                // waits for the ack finds the result already stored.
                                Set_Command_Ack(En_Cim_Command.ONLCK, true);
                                break;
                            case En_Cim_Command.TMSET:
                                DateTime datetime = new DateTime();
                                // Expects 16 digits ending in hundredths of a second, so a final
                                // "45" becomes 450 ms in the Millisecond value below.
                                if (DateTime.TryParseExact(args[0], "yyyyMMddHHmmssff", CultureInfo.InvariantCulture, DateTimeStyles.None, out datetime))
                                {
                                    SYSTEMTIME sysTime = new SYSTEMTIME();
                                    sysTime.Year = (short)datetime.Year;
                                    sysTime.Month = (short)datetime.Month;
                                    sysTime.Day = (short)datetime.Day;

                                    sysTime.Hour = (short)datetime.Hour;
                                    sysTime.Minute = (short)datetime.Minute;
                                    sysTime.Second = (short)datetime.Second;
                                    sysTime.Milliseconds = (short)datetime.Millisecond;

                                    //Set system time
                                    if (SetLocalTime(ref sysTime))
                                    {
                                        // Result and ack flags for this and the later cases are
                                        // set through the equipment's cim_server reference rather
                                        // than directly on this instance.
                                        _equip.cim_server.Set_Command_Result(En_Cim_Command.TMSET, true);
                                        _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,0", UID, cmd));
                                    }
                                    else
                                    {
                                        _equip.cim_server.Set_Command_Result(En_Cim_Command.TMSET, false);
                                        // SetLocalTime returning false, for example when the
                                        // process lacks the right to change the clock, is answered
                                        // with ACK,1.
                                        _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,1", UID, cmd));
                                    }
                                }
                                else
                                {
                                    // An unparseable time string also gets ACK,1 rather than an
                                    // exception, so the client always receives a reply.
                                    _equip.cim_server.Set_Command_Result(En_Cim_Command.TMSET, false);
                                    _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,1", UID, cmd));
                                }
                                _equip.cim_server.Set_Command_Ack(En_Cim_Command.TMSET, true);
                                break;

                            case En_Cim_Command.INCRT:
                                string equipment_id = args[0];    //args[0] = Carrier ID
                                // A "0" in the second argument counts as present and becomes the
                                // command result; any other value gives false, yet the reply is
                                // always ACK,0.
                                bool isPanelPresent = args[1] == "0" ? true : false;    //args[1] = 0 true / 1 false
                                string recipe_id = args[2];   //args[2] = recipe ID

                                //저장해 두기만 함.
                                Panel_ID = equipment_id;
                                _equip.cim_server.Set_Command_Result(En_Cim_Command.INCRT, isPanelPresent);
                                _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,0", UID, cmd));
                                _equip.cim_server.Set_Command_Ack(En_Cim_Command.INCRT, true);

                                break;

                            case En_Cim_Command.TINRT:
                                string carrier_id = args[0];    //args[0] = carrier_id
                                bool IsCarrierPresent = args[1] == "0" ? true : false;     //args[1] = true: 0, false: 1
                                // int.Parse throws on non-numeric input, so a bad coordinate or
                                // rotation sends no reply and leaves Tray_ID and both flags
                                // unchanged.
                                int x_axis_startPosition = int.Parse(args[2]);    //args[2] = x-axis start position(A1 Coordinates)
                                int y_axis_startPosition = int.Parse(args[3]);    //args[3] = y-axis start position(A1 Coordinates)
                                int rotation_state = int.Parse(args[4]);    //args[4] = 0 (0 or 1, 0 -> UP)

                                Tray_ID = carrier_id;
                                _equip.cim_server.Set_Command_Result(En_Cim_Command.TINRT, IsCarrierPresent);
                                _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,0", UID, cmd));
                                _equip.cim_server.Set_Command_Ack(En_Cim_Command.TINRT, true);

                                break;
                            case En_Cim_Command.ERTQK:
                                int earthquake_level = int.Parse(args[0]);      //args[0] = earthquake_level (0 or 1)
                                // Levels 0, 1 and 2 each raise their own alarm; any other number
                                // raises none but is still acknowledged with ACK,0.
                                if (earthquake_level == 0)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0900_EARTHQUAKE_LEVEL_0);
                                }
                                else if (earthquake_level == 1)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0901_EARTHQUAKE_LEVEL_1);
                                }
                                else if (earthquake_level == 2)
                                {
                                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0902_EARTHQUAKE_LEVEL_2);
                                }
                                // After the ACK reply and both flags, the same UID is passed to
                                // the client side's earthquake stop request.
                                _equip.cim_server.Set_Command_Result(En_Cim_Command.ERTQK, true);
                                _ = SendCommand(r_command.Requester, string.Format("{0},{1},ACK,0", UID, cmd));
                                _equip.cim_server.Set_Command_Ack(En_Cim_Command.ERTQK, true);

                                //send Stop.
                                _equip.cim_client.Send_Earthquake_Stop(UID);


                                break;

                        }




                    }
                }
                catch (Exception e)
                {
                    // Any failure in parsing or handling a command ends up here and is logged with
                    // a "[Send Fail]" prefix, after which the loop keeps polling.
                    Write_Server_Log("[Send Fail]," + e.Message);
                }
            }
        }

        /// <summary>
        /// Appends CRLF to match the line framing that Received expects, logs the outcome, and
        /// turns a failed send or any exception into false; callers in this class discard the
        /// result.
        /// </summary>
        public bool SendCommand(Socket client, string command)
        {
            try
            {
                if (server.SendData(client, string.Format("{0}\r\n", command)))//add CR
                {
                    Write_Server_Log(string.Format("[Send Success] Client Handle : {0}, Client Connected : {1}, Data : {2}",
                    client.Handle, client.Connected, command.ToString()));
                    return true;
                }

                Write_Server_Log(string.Format("[Send Fail] Client Handle : {0}, Client Connected : {1}, Data : {2}",
                    client.Handle, client.Connected, command.ToString()));
                throw new Exception("Client socket send is fail.");
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the text as is, with no CRLF added, to a client looked up by name; an unknown name
        /// is thrown, logged and returned as false.
        /// </summary>
        public bool SendCommand(string clientname, string command, string data = "")
        {
            try
            {
                if (server.Client_Exist(clientname))
                {
                    server.SendData(clientname, string.Format("{0}", command));

                    // Reports true once the named client exists and SendData returns without
                    // throwing.
                    return true;
                }
                else
                {
                    throw new Exception(string.Format("Client {0} does not exist.", clientname));
                }
            }
            catch (Exception ex)
            {
                Write_Server_Log("[Send Fail]," + ex.Message);
                return false; 
            }        
        }

        /// <summary>
        /// Inside this class acks are only ever set to true; clearing one before a new request is
        /// done through this method by its callers.
        /// </summary>
        public void Set_Command_Ack(En_Cim_Command command, bool value)
        {
            Command_Acks[command] = value;
        }
        public bool Get_Command_Ack(En_Cim_Command command)
        {
            return Command_Acks[command];
        }
        public void Set_Command_Result(En_Cim_Command command, bool value)
        {
            Command_Results[command] = value;
        }
        public bool Get_Command_Result(En_Cim_Command command)
        {
            return Command_Results[command];
        }
    }
}
