using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using SocketCommunication;

namespace TALVIZO
{
    /// <summary>
    /// CIM_Server's counterpart: connects to the host and sends the equipment's reports as
    /// "UID,CMD,REQ,args\r\n". The host answers each with "UID,CMD,ACK,0|1\r\n"; the answer sets the
    /// command's Ack, and its Result is true for code 0. A thread reconnects while the link is down.
    /// </summary>
    public class CIM_Client : IDisposable
    {
        private Equipment _equip;
        private SocketClient client;
        private Thread communicationThread;
        private bool IsDisposed = false;

        private StringBuilder received_data = new StringBuilder();
        private int uid = 0;
        private En_Cim_Mode requested_mode = En_Cim_Mode.Offline;

        private Dictionary<En_Cim_Command, bool> Command_Acks = new Dictionary<En_Cim_Command, bool>();
        private Dictionary<En_Cim_Command, bool> Command_Results = new Dictionary<En_Cim_Command, bool>();

        public CIM_Client(Equipment _equip, string ip, int port)
        {
            this._equip = _equip;
            foreach (En_Cim_Command command in Enum.GetValues(typeof(En_Cim_Command)))
            {
                Command_Acks[command] = false;
                Command_Results[command] = false;
            }

            client = new SocketClient(IPAddress.Parse(ip), port, "CIM_Client");
            client.Add_received_event(new ReceivedEvent(Received));

            communicationThread = new Thread(Connect_trigger);
            communicationThread.IsBackground = true;
            communicationThread.Start();
        }

        /// <summary>
        /// Tries to connect every 3 seconds while the link is down, until disposed.
        /// </summary>
        private void Connect_trigger()
        {
            while (!IsDisposed && !_equip.IsDisposed)
            {
                if (!client.isConnected)
                {
                    client.Connect();
                }
                Thread.Sleep(3000);
            }
        }

        public void Dispose()
        {
            IsDisposed = true;
            client.Disconnect();
        }

        /// <summary>
        /// Takes every complete line of the host's answers: Result is written before Ack, so a caller
        /// that sees the Ack reads this answer's Result. An accepted ONLRT sets the requested mode.
        /// </summary>
        private void Received(object sender, ReceiveEventArgs events)
        {
            lock (received_data)
            {
                received_data.Append(events.stateobject.Received_data.ToString());
                string data = received_data.ToString();
                int end;
                while ((end = data.IndexOf("\r\n")) >= 0)
                {
                    string[] items = data.Substring(0, end).Split(',');
                    data = data.Substring(end + 2);

                    En_Cim_Command command;
                    if (items.Length < 4 || items[2] != "ACK" || !Enum.TryParse(items[1], out command))
                    {
                        continue;
                    }
                    Command_Results[command] = items[3] == "0";
                    Command_Acks[command] = true;
                    if (command == En_Cim_Command.ONLRT && Command_Results[command])
                    {
                        _equip.cim_mode = requested_mode;
                    }
                }
                received_data.Clear();
                received_data.Append(data);
            }
        }

        /// <summary>
        /// Clears the command's Ack and Result, then writes the line; true when it was written.
        /// </summary>
        private bool Send(string uid, En_Cim_Command command, params object[] args)
        {
            Command_Acks[command] = false;
            Command_Results[command] = false;

            StringBuilder line = new StringBuilder(string.Format("{0},{1},REQ", uid, command));
            foreach (object arg in args)
            {
                line.Append(',').Append(arg);
            }
            return client.SendData(line.Append("\r\n").ToString());
        }

        private bool Send(En_Cim_Command command, params object[] args)
        {
            return Send(Interlocked.Increment(ref uid).ToString(), command, args);
        }

        public bool Get_Command_Ack(En_Cim_Command command)
        {
            return Command_Acks[command];
        }

        public bool Get_Command_Result(En_Cim_Command command)
        {
            return Command_Results[command];
        }

        public bool Send_On_Line(string eqp, bool online)
        {
            requested_mode = online ? En_Cim_Mode.Online : En_Cim_Mode.Offline;
            return Send(En_Cim_Command.ONLRT, eqp, online ? "ONL" : "OFL");
        }

        public bool Send_Equipment_Status(string eqp)
        {
            return Send(En_Cim_Command.EQSTR, eqp, _equip.equip_status_code);
        }

        public bool Send_Port_Status(string eqp, En_Port_ID port, En_Tray_Code code, bool flag, En_Port_Status status, string trayId)
        {
            return Send(En_Cim_Command.PTSTR, eqp, port, code, flag ? 1 : 0, status, trayId);
        }

        public bool Send_Tray_In_Check(string eqp, string trayId)
        {
            return Send(En_Cim_Command.TINRQ, eqp, trayId);
        }

        public bool Send_Panel_In_Check(string eqp, string panelId)
        {
            return Send(En_Cim_Command.INCRQ, eqp, panelId);
        }

        public bool Send_Process_End(string eqp, Panel_Info panel)
        {
            return Send(En_Cim_Command.PREND, eqp, panel.Tray_ID, panel.Panel_ID, panel.Measurement_Result ? 0 : 1);
        }

        public bool Send_Panel_Tray_In(string eqp, string trayId, string panelId, string slot, En_Port_ID port)
        {
            return Send(En_Cim_Command.PTINR, eqp, trayId, panelId, slot, port);
        }

        public bool Send_Panel_Form_Report(string eqp, string trayId, En_Port_ID port)
        {
            return Send(En_Cim_Command.PCMRT, eqp, trayId, port);
        }

        /// <summary>
        /// Reports the alarm number (the digits of its name, e.g. 0510) as set (1) or cleared (0).
        /// </summary>
        public bool Send_Alarm(string eqp, bool set, Alarm_Occurred alarm)
        {
            return Send(En_Cim_Command.ALMRT, eqp, set ? 1 : 0, alarm.Code.ToString().Split('_')[1]);
        }

        /// <summary>
        /// Answers the host's earthquake report under the host's own UID.
        /// </summary>
        public bool Send_Earthquake_Stop(string uid)
        {
            return Send(uid, En_Cim_Command.STPRP);
        }
    }
}
