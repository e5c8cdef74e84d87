/*
 * Keeps a TCP link to a vision PC as the client named AOI_PC and turns each reply frame into
 * values and flag bits in a shared memory block that other equipment code polls. The socket's
 * received event calls Received, which uses RecvData to cut the byte stream into length-prefixed
 * frames and puts them on commandlist. A background thread started by the constructor,
 * Command_trigger, takes frames off that queue, decodes each through Vision_Control by its
 * protocol id and writes the results to shared memory. The same thread drops the link when alive
 * frames stop coming and retries Connect about every three seconds. Each Send_ method clears its
 * Ack bit in shared memory before sending, so a later set bit marks a newer reply.
 */
using System;
using System.Net;
using DIT.SharedMemory;
using System.Threading;

namespace TALVIZO
{
    /// <summary>
    /// Owns one socket client, one shared memory block and one worker thread. Dispose ends the
    /// worker loop and disconnects the socket.
    /// </summary>
    public class Client_AOI : IDisposable
    {
        #region Param
        //Vision 제어를 사용하기 위함.
        private Equipment _equip;
        /// <summary>
        /// Replaced by Init_Client after a failed connect, which attaches the Received handler
        /// again to the new instance.
        /// </summary>
        private SocketCommunication.SocketClient client;
        /// <summary>
        /// Points at the logger that Create_Client_logger later sets up. The constructor reassigns
        /// it once the file appender is attached.
        /// </summary>
        log4net.ILog ClientLog = log4net.LogManager.GetLogger("VALNELIX_VISION_AOI_Vision");

        /// <summary>
        /// Passed to the socket client as its name and used in the "not connected" message in
        /// SendData.
        /// </summary>
        public readonly string Clientname = "AOI_PC";

        // 수신 데이터 저장.
        public System.Collections.Queue commandlist;

        // Bytes of an incomplete frame, joined to the front of the next read.
        private byte[] recv_remain = null;

        // 데이터 파싱해주는 클래스
        private Vision_Control vision_control;

        //Shared Memory
        private SharedMemory sm;

        //For Receive Thread
        private Thread communicationThread;

        /// <summary>
        /// Set by Dispose and checked once per pass of the worker loop, so the thread ends after
        /// its current pass.
        /// </summary>
        private bool IsDisposed = false;


        //For Retry Connect
        private int retry_connect_cnt = 0;

        /// <summary>
        /// Time of the last alive frame or of the last successful Connect. Command_trigger compares
        /// it with Vision_Connect_Time to find a silent link.
        /// </summary>
        private DateTime alive_check;

        /// <summary>
        /// Time of the last connect attempt. The worker only tries again after more than 3 seconds
        /// have passed since then.
        /// </summary>
        private DateTime connect_time_check;

        #endregion

        #region Client Log Function
        /// <summary>
        /// Writes at Debug level. Create_Client_logger sets this logger to Debug, so these messages
        /// reach the rolling file.
        /// </summary>
        public void WriteClientLog(string message)
        {
            if(ClientLog != null)
                ClientLog.Debug(string.Format("{0}", message));
        }


        #endregion

        #region Property
        /// <summary>
        /// Null-safe, so callers can ask for the link state even when the client field has not been
        /// set.
        /// </summary>
        public bool isConnected
        {
            get
            {
                return client != null && client.isConnected;
            }
        }

        /// <summary>
        /// Holds the address given to the constructor, which replaces the field's default.
        /// </summary>
        public string Ip
        {
            get
            {
                return ip;
            }
        }

        /// <summary>
        /// Holds the port given to the constructor, which replaces the field's default.
        /// </summary>
        public int Port
        {
            get
            {
                return port;
            }
        }
        #endregion

        #region Function
        /// <summary>
        /// Defaults that the constructor always overwrites before Init_Client reads them.
        /// </summary>
        string ip = "203.0.113.12";
        int port = 8119;
        /// <summary>
        /// The constructor does not connect. Because connect_time_check starts at now, the worker's
        /// first Connect call comes a little over 3 seconds after construction.
        /// </summary>
        public Client_AOI(Equipment _equip, string ip, int port)
        {
            // The logger is built first so that every later step, including connect attempts, can
            // write to the file.
            Create_Client_logger();
            this._equip = _equip;
            // Opens the shared memory block that every Set_Bit and Set_Value call in this class
            // writes to.
            sm = new SharedMemory("SHARP_CLAS", 10000, true); ;
            sm.Open();
            vision_control = new Vision_Control();
            this.ip = ip;
            this.port = port;
            alive_check = DateTime.Now;
            connect_time_check = DateTime.Now;
            // Creates the socket client and hooks up Received before the worker thread exists. No
            // connection is made here.
            Init_Client();
            // A synchronized queue, because Received adds to it and the worker thread removes from
            // it.
            commandlist = System.Collections.Queue.Synchronized(new System.Collections.Queue());
            // Started last, after every field it reads (client, commandlist, sm, vision_control)
            // has been set.
            communicationThread = new Thread(new ThreadStart(Command_trigger));
            communicationThread.Start();
        }

        //Log 
        private void Create_Client_logger()
        {
            // Builds a log4net rolling file appender in code and attaches it to the
            // "VALNELIX_VISION_AOI_Vision" logger. No config file is needed.
            log4net.Repository.Hierarchy.Hierarchy hierarchy = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository();
            log4net.Appender.RollingFileAppender roller = new log4net.Appender.RollingFileAppender();
            log4net.Layout.PatternLayout patternLayout = new log4net.Layout.PatternLayout();
            ((log4net.Repository.LoggerRepositorySkeleton)hierarchy).Configured = true;
            ((log4net.Appender.AppenderSkeleton)roller).Name = "ClientRollingFile";
            ((log4net.Appender.FileAppender)roller).LockingModel = (log4net.Appender.FileAppender.LockingModelBase)(object)new log4net.Appender.FileAppender.MinimalLock();
            ((log4net.Appender.FileAppender)roller).File = "D:\\Logger\\AOI_Vision\\";
            ((log4net.Appender.FileAppender)roller).AppendToFile = true;
            ((log4net.Appender.RollingFileAppender)roller).DatePattern = $"yyyy\\\\MM\\\\'AOI_Vision'_dd'.log'";
            ((log4net.Appender.RollingFileAppender)roller).RollingStyle = log4net.Appender.RollingFileAppender.RollingMode.Composite;
            ((log4net.Appender.RollingFileAppender)roller).MaxSizeRollBackups = 10;
            ((log4net.Appender.RollingFileAppender)roller).MaximumFileSize = "100MB";
            ((log4net.Appender.RollingFileAppender)roller).StaticLogFileName = false;
            ((log4net.Appender.FileAppender)roller).Encoding = System.Text.Encoding.UTF8;
            ((log4net.Appender.RollingFileAppender)roller).PreserveLogFileNameExtension = true;
            // Each line gets a millisecond timestamp, then the message and a newline. The layout
            // must be activated before the appender that uses it.
            patternLayout = new log4net.Layout.PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff} %m%n");
            ((log4net.Layout.LayoutSkeleton)patternLayout).ActivateOptions();
            ((log4net.Appender.AppenderSkeleton)roller).Layout = (log4net.Layout.ILayout)(object)patternLayout;
            ((log4net.Appender.AppenderSkeleton)roller).ActivateOptions();
            ((log4net.Repository.LoggerRepositorySkeleton)hierarchy).GetLogger("VALNELIX_VISION_AOI_Vision");
            // Gets the same named logger through the wrapper interface, so its concrete Logger can
            // take a level and an appender.
            log4net.ILog log = log4net.LogManager.GetLogger("VALNELIX_VISION_AOI_Vision");
            log4net.Repository.Hierarchy.Logger l = (log4net.Repository.Hierarchy.Logger)((log4net.Core.ILoggerWrapper)log).Logger;
            // Debug is the level WriteClientLog uses, so setting it here lets those messages
            // through.
            l.Level = log4net.Core.Level.Debug;
            // With StaticLogFileName false and Composite rolling, file names follow the date
            // pattern under the base folder. A file rolls at 100MB, and up to 10 size backups are
            // kept.
            l.AddAppender((log4net.Appender.IAppender)roller);
            // Reassigns the field so WriteClientLog uses the logger that now has the appender.
            ClientLog = log4net.LogManager.GetLogger("VALNELIX_VISION_AOI_Vision");
        }

        /// <summary>
        /// Builds a fresh socket client from the current ip and port. Connect calls it again after
        /// a refused connect so the next try starts from a new object.
        /// </summary>
        private void Init_Client()
        {
            // Closes the old client before it is replaced, so two connections never stay open at
            // once.
            if (client != null)
                client.Disconnect();

            // IPAddress.Parse throws on a malformed address. From the constructor, that exception
            // goes to the caller.
            client = new SocketCommunication.SocketClient(IPAddress.Parse(ip), port, Clientname);
            // The handler is bound to this client instance, so it has to be added again each time
            // the client is rebuilt.
            client.Add_received_event(new SocketCommunication.ReceivedEvent(Received));
        }



        /// <summary>
        /// Returns true only when the client reports success and is still connected 50 ms later.
        /// Any exception becomes false. The worker calls this every 3 seconds or so while the link
        /// is down.
        /// </summary>
        public bool Connect()
        {
            try
            {
                // Drops any partial frame from the old stream, so it is not joined to the first
                // bytes of the new connection.
                recv_remain = null;
                if (client.Connect())
                {
                    // A short wait before checking isConnected, so a link that drops right after
                    // connecting is reported as a failure.
                    System.Threading.Thread.Sleep(50);
                    if (client.isConnected)
                    {
                        WriteClientLog("Connection Success.");
                        alive_check = DateTime.Now;
                        return true;
                    }

                    WriteClientLog("Connection Fail.");
                    return false;
                }

                // Only a refused Connect call rebuilds the client. A link that connected but
                // dropped within 50 ms keeps the same client object.
                WriteClientLog("Connection Fail.");
                Init_Client();

                return false;
            }
            catch (System.Exception)
            {
                // Errors from Connect or from the rebuild are swallowed, so the worker loop simply
                // tries again later.
                return false;
            }
        }






        /// <summary>
        /// Closes the socket only. The worker thread keeps running and will reconnect on its next
        /// pass after 3 seconds.
        /// </summary>
        public void DisConnect()
        {
            client.Disconnect();
        }




        /// <summary>
        /// Joins the new bytes to any held partial frame, cuts out every whole frame and queues
        /// each one for Command_trigger. Example: 20 bytes whose first length field is 10 give one
        /// 16-byte frame, and the other 4 bytes are kept in recv_remain.
        /// </summary>
        public void Received(object sender, SocketCommunication.ReceiveEventArgs events)
        {
            WriteClientLog(string.Format("============== Recv Data ============="));

            // Copies as many bytes from the state buffer as Received_data holds, so bytes past the
            // current read are not taken.
            byte[] t_Recv = new byte[events.stateobject.Received_data.Length];
            System.Array.Copy(events.stateobject.buffer, t_Recv, t_Recv.Length);
            // Held bytes go in front of the new ones, so a frame cut across two reads is rebuilt
            // in order.
            if (recv_remain != null)
            {
                byte[] t_Join = new byte[recv_remain.Length + t_Recv.Length];
                System.Array.Copy(recv_remain, t_Join, recv_remain.Length);
                System.Array.Copy(t_Recv, 0, t_Join, recv_remain.Length, t_Recv.Length);
                t_Recv = t_Join;
                recv_remain = null;
            }
            // Frames are gathered first and queued after logging, so one read's frames enter the
            // queue together and in order.
            System.Collections.ArrayList _Recv_List = new System.Collections.ArrayList();
            // Each pass takes one frame off the front. The loop stops when RecvData reports that
            // nothing more can be cut.
            while (true)
            {
                byte[] Data1;
                byte[] Data2;
                bool t_Return = RecvData(t_Recv, out Data1, out Data2);
                // True ends the split. Data1 may hold the last whole frame, and Data2 is either
                // null or the incomplete tail.
                if (t_Return == true)
                {
                    // A null Data1 means the length was invalid, or the frame is incomplete and
                    // Data2 is held for the next read. Nothing is queued.
                    if (Data1 != null)
                        _Recv_List.Add(Data1);
                    // Null here means no tail is held, either because the read ended on a frame
                    // boundary or because the data was dropped.
                    recv_remain = Data2;
                    break;
                }
                // False means Data1 is a whole frame and Data2 holds at least one more byte to
                // split.
                _Recv_List.Add(Data1);
                t_Recv = Data2;
            }

            // Builds a comma-separated decimal list of the bytes left in t_Recv for the log.
            string strData = string.Empty;
            foreach(byte bt in t_Recv)
            {
                strData += string.Format("{0}, ", bt);
            }
            WriteClientLog(strData);
            WriteClientLog(string.Format("======================================"));
            // Only whole frames are queued, so each queue entry starts with its own 4-byte length
            // and 2-byte protocol id.
            foreach (byte[] data in _Recv_List)
            {
                commandlist.Enqueue(data);
            }
            
        }

        /// <summary>
        /// Frame layout: a 4-byte length, then a 2-byte protocol id, then a body of that length.
        /// Total size is length + 6, so a length of 10 gives a 16-byte frame. It returns true when
        /// splitting is finished (Data2 then holds an incomplete frame, if any) and false when Data2
        /// holds more bytes to split.
        /// </summary>
        private bool RecvData(byte[] recvData, out byte[] Data1, out byte[] Data2)
        {
            // Any exception is logged and treated as a finished split with nothing kept, so the
            // bytes of that read are dropped.
            try
            {
                System.Collections.ArrayList t_recv = new System.Collections.ArrayList();
                // The length field is read from this copy, while the frame bytes are cut from
                // recvData itself.
                byte[] t_byte = new byte[recvData.Length];
                Array.Copy(recvData, t_byte, t_byte.Length);

                byte[] t_length = new byte[4];
                // Fewer than 4 bytes is part of a length field: it is held for the next read.
                if (t_byte.Length < t_length.Length)
                {
                    Data1 = null;
                    Data2 = recvData;
                    return true;
                }
                // The length field is the first 4 bytes, read in the machine's byte order as
                // BitConverter reads it.
                Array.Copy(t_byte, t_length, t_length.Length);
                int t_length_value = BitConverter.ToInt32(t_length, 0);
                // Rejecting lengths above int.MaxValue - 6 keeps the +6 below from overflowing. A
                // negative value is also refused, and both cases drop the whole buffer.
                if (t_length_value < 0 || t_length_value > int.MaxValue - 6)
                {
                    WriteClientLog(string.Format("Invalid frame length : {0}", t_length_value));
                    Data1 = null;
                    Data2 = null;
                    return true;
                }
                // The 6 extra bytes are the length and protocol id fields. A length of 0 gives a
                // 6-byte frame with an empty body.
                int t_size = t_length_value + 6;

                // More bytes than one frame: the first t_size bytes become Data1 and the rest go
                // back for another pass.
                if (recvData.Length > t_size)
                {

                    Data1 = new byte[t_size];
                    Array.Copy(recvData, Data1, Data1.Length);

                    Data2 = new byte[recvData.Length - t_size];
                    Array.Copy(recvData, Data1.Length, Data2, 0, Data2.Length);

                    return false;
                }
                else if (recvData.Length == t_size)
                {
                    // An exact fit ends the split with a whole frame and no tail.
                    Data1 = new byte[t_size];
                    Array.Copy(recvData, Data1, Data1.Length);
                    Data2 = null;
                    return true;
                }
                else
                {
                    // A read shorter than the declared size is held and joined to the bytes of
                    // the next read.
                    Data1 = null;
                    // The whole buffer, including its length field, is held. The next read is
                    // added after it and splitting starts again from the same length field.
                    Data2 = recvData;
                    return true;
                }
            }
            catch (Exception e)
            {
                // Only the message is logged, not the bytes that caused it.
                WriteClientLog(string.Format("{0}", e.Message));
                Data1 = null;
                Data2 = null;
                return true;
            }
        }


        /// <summary>
        /// Returns false when the link is down or the send throws. The caller cannot tell those two
        /// cases apart.
        /// </summary>
        public bool SendData(byte[] data)
        {
            try
            {
                // Not being connected is handled by throwing, so it ends in the same catch and
                // gives false.
                if (client != null && client.isConnected)
                {
                    string strLog = string.Empty;
                    for (int i = 0; i < data.Length; i++)
                    {
                        strLog += string.Format("{0} ", data[i]);
                    }
                    // The result of the socket client's own send is passed straight back.
                    return client.SendData(data);
                }
                else
                    throw new Exception(string.Format("{0} is not connected.", Clientname.ToString()));
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// The worker loop runs until Dispose. Each pass sleeps 10 ms, handles at most one queued
        /// frame, then checks the alive timeout and the reconnect timer. Errors in one pass are
        /// logged and the loop goes on.
        /// </summary>
        public void Command_trigger()
        {
            // IsDisposed is read once per pass, so a pass that has started runs to its end after
            // Dispose.
            while (!IsDisposed)
            {
                try
                {
                    // The 10 ms sleep keeps the loop from spinning. It also caps the rate at one
                    // frame per pass, so a burst of frames waits in the queue.
                    Thread.Sleep(10);
                    // Queue is synchronized. The receive callback enqueues while this thread
                    // dequeues.
                    if(commandlist.Count > 0)
                    {
                        //Recv 정보, 실제 Protocol만 들어옴
                        byte[] data = (byte[])commandlist.Dequeue();

                        // Every frame starts with a 4-byte length and a 2-byte protocol id, as
                        // RecvData guarantees. The id is bytes 4 and 5.
                        byte[] lengthbyte = new byte[4];
                        byte[] protocolbyte = new byte[2];
                        Array.Copy(data, lengthbyte, lengthbyte.Length);
                        Array.Copy(data, 4, protocolbyte, 0, protocolbyte.Length);

                        // The id is read as a 16-bit signed value and matched against PCProtocol.
                        // Ids with no case are dropped without a log line.
                        switch (BitConverter.ToInt16(protocolbyte, 0))
                        {
                            // The recipe change reply writes its Ack bit and its result value.
                            // Send_Recipe_Change_Req clears this same bit.
                            case (int)PCProtocol.PC_RecipeChange_Ack:
                                //Vision <-- Client
                                RecipeChangeAck recipechange_ack;
                                // Each case decodes the whole frame through Vision_Control into a
                                // typed reply before touching shared memory.
                                vision_control.Recv_Recipe_Change_Ack(data, out recipechange_ack);

                                WriteClientLog(string.Format("[Recv]Recipe_Change, Result : {0}", recipechange_ack.result));

                                //Set Variable
                                sm.Set_Bit(Vision_Address.AOI_PC_Recipe_Change_Ack, true);
                                // The result is stored as a value, not turned into a bit like the
                                // grab replies.
                                sm.Set_Value(Vision_Address.AOI_PC_Recipe_Change_Result, recipechange_ack.result);
                                break;
                            // A grab ready reply goes to one of four Ack and Result bit pairs,
                            // chosen by SeqType. Other SeqType values write nothing.
                            case (int)PCProtocol.PC_GrabReady_Ack:
                                //Vision <-- Client
                                GrabReadyAck grab_ready_ack;
                                vision_control.Recv_Grab_Read_Ack(data, out grab_ready_ack);
                               
                                // Any non-zero result sets the Result bit, so 0 reads as false and
                                // values such as 1 or 2 read as true.
                                if (grab_ready_ack.SeqType == (int)VisionSeq.AVI_FILM)
                                {
                                    WriteClientLog(string.Format("[Recv]Film Judge Grab Ready, Result : {0}", grab_ready_ack.result));

                                    sm.Set_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack, true);
                                    // Film judge grab ready: the Ack bit is set and the Result bit
                                    // becomes true for any non-zero result.
                                    sm.Set_Bit(Vision_Address.Film_Judge_Grab_Ready_Result, grab_ready_ack.result == 0 ? false : true);
                                }
                                else if (grab_ready_ack.SeqType == (int)VisionSeq.PRE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Pre Align Grab Ready, Result : {0}", grab_ready_ack.result));

                                    sm.Set_Bit(Vision_Address.Pre_Align_Grab_Ready_Ack, true);
                                    sm.Set_Bit(Vision_Address.Pre_Align_Grab_Ready_Result, grab_ready_ack.result == 0 ? false : true);
                                }
                                else if (grab_ready_ack.SeqType == (int)VisionSeq.FINE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Fine Align Grab Ready, Result : {0}", grab_ready_ack.result));

                                    sm.Set_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack, true);
                                    sm.Set_Bit(Vision_Address.Fine_Align_Grab_Ready_Result, grab_ready_ack.result == 0 ? false : true);
                                }
                                else if (grab_ready_ack.SeqType == (int)VisionSeq.MEASUREMENT)
                                {
                                    WriteClientLog(string.Format("[Recv]Measurement Grab Ready, Result : {0}", grab_ready_ack.result));

                                    sm.Set_Bit(Vision_Address.Measurement_Grab_Ready_Ack, true);
                                    sm.Set_Bit(Vision_Address.Measurement_Grab_Ready_Result, grab_ready_ack.result == 0 ? false : true);

                                }
                                break;
                            // A grab start reply is routed by two keys, ModuleIdx (left or right)
                            // and SeqType. That gives eight Ack and Result bit pairs. Other values
                            // write nothing.
                            case (int)PCProtocol.PC_GrabStart_Ack:
                                //Vision <-- Client
                                GrabStartAck grab_start_ack;
                                vision_control.Recv_Grab_Start_Ack(data, out grab_start_ack);
                                // Left and right use separate bits, so a reply for one side never
                                // touches the flags of the other side.
                                if(grab_start_ack.ModuleIdx == (int)VisionModule.LEFT)
                                {
                                    if(grab_start_ack.SeqType == (int)VisionSeq.AVI_FILM)
                                    {
                                        WriteClientLog(string.Format("[Recv]Film Judge Left Grab Start, Result : {0}", grab_start_ack.result));

                                        sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Ack, true);
                                        sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                    else if (grab_start_ack.SeqType == (int)VisionSeq.PRE_ALIGN)
                                    {
                                        WriteClientLog(string.Format("[Recv]Pre Align Left Grab Start, Result : {0}", grab_start_ack.result));

                                        sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Ack, true);
                                        sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                    else if (grab_start_ack.SeqType == (int)VisionSeq.FINE_ALIGN)
                                    {
                                        WriteClientLog(string.Format("[Recv]Fine Align Left Grab Start, Result : {0}", grab_start_ack.result));

                                        sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack, true);
                                        sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                    else if (grab_start_ack.SeqType == (int)VisionSeq.MEASUREMENT)
                                    {
                                        WriteClientLog(string.Format("[Recv]Measurement Left Grab Start, Result : {0}", grab_start_ack.result));

                                        sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack, true);
                                        sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Left_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                }
                                else if (grab_start_ack.ModuleIdx == (int)VisionModule.RIGHT)
                                {
                                    // The right side mirrors the left side, using the Right
                                    // addresses.
                                    if (grab_start_ack.SeqType == (int)VisionSeq.AVI_FILM)
                                    {
                                        WriteClientLog(string.Format("[Recv]Film Judge Right Grab Start, Result : {0}", grab_start_ack.result));

                                        sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Ack, true);
                                        sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                    else if (grab_start_ack.SeqType == (int)VisionSeq.PRE_ALIGN)
                                    {
                                        WriteClientLog(string.Format("[Recv]Pre Align Right Grab Start, Result : {0}", grab_start_ack.result));

                                       sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Ack, true);
                                        sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                    else if (grab_start_ack.SeqType == (int)VisionSeq.FINE_ALIGN)
                                    {
                                        WriteClientLog(string.Format("[Recv]Fine Align Right Grab Start, Result : {0}", grab_start_ack.result));

                                        sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack, true);
                                        sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                    else if (grab_start_ack.SeqType == (int)VisionSeq.MEASUREMENT)
                                    {
                                        WriteClientLog(string.Format("[Recv]Measurement Right Grab Start, Result : {0}", grab_start_ack.result));

                                        sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack, true);
                                        sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Right_Result, grab_start_ack.result == 0 ? false : true);
                                    }
                                }

                                break;
                            // The left film judge result is written as a value, followed by its
                            // Ack bit. Nothing is written when the SeqType check fails.
                            case (int)PCProtocol.PC_FilmJudgeResult_Ack:
                                //Vision <-- Client
                                FilmJudgeResultAck filmjugdge_result_ack_left;
                                // The left and right film judge replies share one decoder and
                                // differ only in protocol id and target addresses.
                                vision_control.Recv_Film_Judge_Result(data, out filmjugdge_result_ack_left);
                                // This case matches SeqType against VisionModule.LEFT, while the
                                // right case below matches it against VisionSeq.AVI_FILM.
                                if(filmjugdge_result_ack_left.SeqType == (int)VisionModule.LEFT)
                                {
                                    WriteClientLog(string.Format("[Recv]Film Judge Left Result, Result : {0}", filmjugdge_result_ack_left.film_result));

                                    sm.Set_Value(Vision_Address.Film_Judge_Left_Result, filmjugdge_result_ack_left.film_result);
                                    sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                                }
                                break;
                            // The right film judge result goes to the Right result value and Ack
                            // bit.
                            case (int)PCProtocol.PC_FilmJudgeResult_Ack1:
                                //Vision <-- Client
                                FilmJudgeResultAck filmjugdge_result_ack_right;
                                vision_control.Recv_Film_Judge_Result(data, out filmjugdge_result_ack_right);
                                // The result value is written before the Ack bit, so a reader
                                // polling the bit finds the new value already there.
                                if (filmjugdge_result_ack_right.SeqType == (int)VisionSeq.AVI_FILM)
                                {
                                    WriteClientLog(string.Format("[Recv]Film Judge Right Result, Result : {0}", filmjugdge_result_ack_right.film_result));

                                    sm.Set_Value(Vision_Address.Film_Judge_Right_Result, filmjugdge_result_ack_right.film_result);
                                    sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                                }
                                break;
                            // An align result reply for the left side. SeqType chooses pre or fine
                            // align, and the result, X, Y and angle offsets are written as values.
                            case (int)PCProtocol.PC_AlignResult_Ack:
                                //Vision <-- Client
                                AlignResultAck align_result_ack_left;
                                // The left and right align replies share this decoder. The
                                // protocol id alone chooses the side.
                                vision_control.Recv_Align_Result(data, out align_result_ack_left);
                                // All four values are written before the Ack bit, so a reader that
                                // sees the bit can read a complete set.
                                if(align_result_ack_left.SeqType == (int)VisionSeq.PRE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Pre Align Left Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}", align_result_ack_left.align_result, align_result_ack_left.AlignX, align_result_ack_left.AlignY, align_result_ack_left.AlignAngle));

                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Result, align_result_ack_left.align_result);
                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Offset_X, align_result_ack_left.AlignX);
                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Offset_Y, align_result_ack_left.AlignY);
                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Offset_T, align_result_ack_left.AlignAngle);
                                    sm.Set_Bit(Vision_Address.Pre_Align_Left_Ack, true);
                                }
                                else if(align_result_ack_left.SeqType == (int)VisionSeq.FINE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Fine Align Left Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}", align_result_ack_left.align_result, align_result_ack_left.AlignX, align_result_ack_left.AlignY, align_result_ack_left.AlignAngle));

                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Result, align_result_ack_left.align_result);
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Offset_X, align_result_ack_left.AlignX);
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Offset_Y, align_result_ack_left.AlignY);
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Offset_T, align_result_ack_left.AlignAngle);
                                    sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, true);
                                }
                                break;
                            // The right align result mirrors the left one, using the Right
                            // addresses.
                            case (int)PCProtocol.PC_AlignResult_Ack1:
                                //Vision <-- Client
                                AlignResultAck align_result_ack_right;
                                vision_control.Recv_Align_Result(data, out align_result_ack_right);
                                if (align_result_ack_right.SeqType == (int)VisionSeq.PRE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Pre Align Right Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}", align_result_ack_right.align_result, align_result_ack_right.AlignX, align_result_ack_right.AlignY, align_result_ack_right.AlignAngle));

                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Result, align_result_ack_right.align_result);
                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Offset_X, align_result_ack_right.AlignX);
                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Offset_Y, align_result_ack_right.AlignY);
                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Offset_T, align_result_ack_right.AlignAngle);
                                    sm.Set_Bit(Vision_Address.Pre_Align_Right_Ack, true);
                                }
                                else if (align_result_ack_right.SeqType == (int)VisionSeq.FINE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Fine Align Right Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}", align_result_ack_right.align_result, align_result_ack_right.AlignX, align_result_ack_right.AlignY, align_result_ack_right.AlignAngle));

                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Result, align_result_ack_right.align_result);
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Offset_X, align_result_ack_right.AlignX);
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Offset_Y, align_result_ack_right.AlignY);
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Offset_T, align_result_ack_right.AlignAngle);
                                    sm.Set_Bit(Vision_Address.Fine_Align_Right_Ack, true);
                                }
                                break;
                            // A left measurement result writes the result, eight mark point
                            // values, the mark distance and an align result, then sets the Ack bit
                            // last.
                            case (int)PCProtocol.PC_MeasurementResult_Ack:
                                //Vision <-- Client
                                MeasurementResultAck measurement_result_ack_left;
                                vision_control.Recv_Measurement_Result(data, out measurement_result_ack_left);
                                // Routing uses moduleIdx from the frame, so a reply with RIGHT
                                // under this protocol id writes nothing.
                                if(measurement_result_ack_left.moduleIdx == (int)VisionModule.LEFT)
                                {
                                    WriteClientLog(string.Format("[Recv]Measurement Left Result, Result : {0}, Mark_1_Point_1 : {1}, Mark_1_Point_2 : {2}, Mark_2_Point_1 : {3}, Mark_2_Point_2 : {4}, Mark_Distance : {5}, Align_Result : {6}", measurement_result_ack_left.measurement_result, 
                                        measurement_result_ack_left.Mark1Point1, measurement_result_ack_left.Mark1Point2, measurement_result_ack_left.Mark2Point1, measurement_result_ack_left.Mark2Point2, measurement_result_ack_left.MarkDistance,
                                        measurement_result_ack_left.align_result));

                                    // Marks 3 and 4 are stored in shared memory even though the
                                    // log line above only lists marks 1 and 2.
                                    sm.Set_Value(Vision_Address.Measurement_Left_Result, measurement_result_ack_left.measurement_result);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_1_Point_1, measurement_result_ack_left.Mark1Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_1_Point_2, measurement_result_ack_left.Mark1Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_2_Point_1, measurement_result_ack_left.Mark2Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_2_Point_2, measurement_result_ack_left.Mark2Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_3_Point_1, measurement_result_ack_left.Mark3Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_3_Point_2, measurement_result_ack_left.Mark3Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_4_Point_1, measurement_result_ack_left.Mark4Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_4_Point_2, measurement_result_ack_left.Mark4Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Mark_Distance, measurement_result_ack_left.MarkDistance);
                                    sm.Set_Value(Vision_Address.Measurement_Left_Align_Result, measurement_result_ack_left.align_result);
                                    sm.Set_Bit(Vision_Address.Measurement_Left_Ack, true);
                                }
                                break;
                            // The right measurement result mirrors the left one, using the Right
                            // addresses, and also checks moduleIdx.
                            case (int)PCProtocol.PC_MeasurementResult_Ack1:
                                //Vision <-- Client
                                MeasurementResultAck measurement_result_ack_right;
                                vision_control.Recv_Measurement_Result(data, out measurement_result_ack_right);
                                // Only RIGHT is accepted under this protocol id. Any other
                                // moduleIdx drops the reply.
                                if (measurement_result_ack_right.moduleIdx == (int)VisionModule.RIGHT)
                                {
                                    WriteClientLog(string.Format("[Recv]Measurement Right Result, Result : {0}, Mark_1_Point_1 : {1}, Mark_1_Point_2 : {2}, Mark_2_Point_1 : {3}, Mark_2_Point_2 : {4}, Mark_Distance : {5}, Align_Result : {6}", measurement_result_ack_right.measurement_result,
                                        measurement_result_ack_right.Mark1Point1, measurement_result_ack_right.Mark1Point2, measurement_result_ack_right.Mark2Point1, measurement_result_ack_right.Mark2Point2, measurement_result_ack_right.MarkDistance,
                                        measurement_result_ack_right.align_result));

                                    sm.Set_Value(Vision_Address.Measurement_Right_Result, measurement_result_ack_right.measurement_result);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_1_Point_1, measurement_result_ack_right.Mark1Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_1_Point_2, measurement_result_ack_right.Mark1Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_2_Point_1, measurement_result_ack_right.Mark2Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_2_Point_2, measurement_result_ack_right.Mark2Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_3_Point_1, measurement_result_ack_right.Mark3Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_3_Point_2, measurement_result_ack_right.Mark3Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_4_Point_1, measurement_result_ack_right.Mark4Point1);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_4_Point_2, measurement_result_ack_right.Mark4Point2);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Mark_Distance, measurement_result_ack_right.MarkDistance);
                                    sm.Set_Value(Vision_Address.Measurement_Right_Align_Result, measurement_result_ack_right.align_result);
                                    sm.Set_Bit(Vision_Address.Measurement_Right_Ack, true);
                                }
                                break;
                            // This is a request from the vision PC, not a reply. Its module and
                            // grab indices are stored under the addresses for its SeqType, and
                            // Send_Motor_Pos_Move_Ack answers it.
                            case (int)PCProtocol.PC_MotorPosMove_Req:
                                //Vision <-- Client
                                MotorPosMoveReq motorpos_move_req;
                                // The frame is decoded into the module index, the grab index and
                                // the sequence type.
                                vision_control.Recv_Motor_Pos_Move_Req(data, out motorpos_move_req);
                                // Each of the four sequence types has its own pair of index
                                // addresses and its own Ack bit.
                                if (motorpos_move_req.SeqType == (int)VisionSeq.AVI_FILM)
                                {
                                    WriteClientLog(string.Format("[Recv]Film Judge Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", motorpos_move_req.moduleIdx, motorpos_move_req.GrabIdx));

                                    // Here the index values are written before the Ack bit, so a
                                    // reader polling the bit sees both indices.
                                    sm.Set_Value(Vision_Address.Film_Judge_Motor_Pos_Module_Index, motorpos_move_req.moduleIdx);
                                    sm.Set_Value(Vision_Address.Film_Judge_Motor_Pos_Grab_index, motorpos_move_req.GrabIdx);
                                    sm.Set_Bit(Vision_Address.Film_Judge_Motor_Pos_Ack, true);
                                }
                                else if (motorpos_move_req.SeqType == (int)VisionSeq.PRE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Pre Align Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", motorpos_move_req.moduleIdx, motorpos_move_req.GrabIdx));

                                    sm.Set_Value(Vision_Address.Pre_Align_Motor_Pos_Module_Index, motorpos_move_req.moduleIdx);
                                    sm.Set_Value(Vision_Address.Pre_Align_Motor_Pos_Grab_index, motorpos_move_req.GrabIdx);
                                    sm.Set_Bit(Vision_Address.Pre_Align_Motor_Pos_Ack, true);
                                }
                                else if (motorpos_move_req.SeqType == (int)VisionSeq.FINE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Fine Align Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", motorpos_move_req.moduleIdx, motorpos_move_req.GrabIdx));

                                    sm.Set_Value(Vision_Address.Fine_Align_Motor_Pos_Module_Index, motorpos_move_req.moduleIdx);
                                    sm.Set_Value(Vision_Address.Fine_Align_Motor_Pos_Grab_index, motorpos_move_req.GrabIdx);
                                    sm.Set_Bit(Vision_Address.Fine_Align_Motor_Pos_Ack, true);
                                }
                                else if (motorpos_move_req.SeqType == (int)VisionSeq.MEASUREMENT)
                                {
                                    WriteClientLog(string.Format("[Recv]Measurement Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", motorpos_move_req.moduleIdx, motorpos_move_req.GrabIdx));

                                    sm.Set_Value(Vision_Address.Measurement_Motor_Pos_Module_Index, motorpos_move_req.moduleIdx);
                                    sm.Set_Value(Vision_Address.Measurement_Motor_Pos_Grab_index, motorpos_move_req.GrabIdx);
                                    sm.Set_Bit(Vision_Address.Measurement_Motor_Pos_Ack, true);
                                }
                                break;
                            // A user command reply sets the Ack bit and stores the result value
                            // for the sequence named by SeqType.
                            case (int)PCProtocol.PC_UserCommand_Ack:
                                //Vision <-- Client
                                UserCommandAck user_command_ack;
                                vision_control.Recv_User_Command_Ack(data, out user_command_ack);
                                // Send_Measurement_Command_Req clears only the measurement Ack.
                                // The other three bits are cleared elsewhere or stay as they are.
                                if (user_command_ack.SeqType == (int)VisionSeq.AVI_FILM)
                                {
                                    WriteClientLog(string.Format("[Recv]Film Judge User Command, Result : {0}", user_command_ack.result));

                                    sm.Set_Bit(Vision_Address.Film_Judge_User_Command_Ack, true);
                                    sm.Set_Value(Vision_Address.Film_Judge_User_Command_Result, user_command_ack.result);
                                }
                                else if (user_command_ack.SeqType == (int)VisionSeq.PRE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Pre Align User Command, Result : {0}", user_command_ack.result));

                                    sm.Set_Bit(Vision_Address.Pre_Align_User_Command_Ack, true);
                                    sm.Set_Value(Vision_Address.Pre_Align_User_Command_Result, user_command_ack.result);
                                }
                                else if (user_command_ack.SeqType == (int)VisionSeq.FINE_ALIGN)
                                {
                                    WriteClientLog(string.Format("[Recv]Fine Align User Command, Result : {0}", user_command_ack.result));

                                    sm.Set_Bit(Vision_Address.Fine_Align_User_Command_Ack, true);
                                    sm.Set_Value(Vision_Address.Fine_Align_User_Command_Result, user_command_ack.result);
                                }
                                else if (user_command_ack.SeqType == (int)VisionSeq.MEASUREMENT)
                                {
                                    WriteClientLog(string.Format("[Recv]Measurement User Command, Result : {0}", user_command_ack.result));

                                    sm.Set_Bit(Vision_Address.Measurement_User_Command_Ack, true);
                                    sm.Set_Value(Vision_Address.Measurement_User_Command_Result, user_command_ack.result);
                                }
                                break;
                            // The time sync reply sets its Ack bit and stores the result value.
                            // Send_System_Time_Sync_Req clears the bit.
                            case (int)PCProtocol.PC_SystemTimeSync_Ack:
                                //Vision <-- Client
                                SystemTimeSyncAck systemtimesync_ack;
                                vision_control.Recv_System_Time_Sync_Ack(data, out systemtimesync_ack);

                                WriteClientLog(string.Format("[Recv]System Time Sync, Result : {0}", systemtimesync_ack.result));

                                sm.Set_Bit(Vision_Address.AOI_PC_System_Time_Sync_Ack, true);
                                sm.Set_Value(Vision_Address.AOI_PC_System_Time_Sync_Result, systemtimesync_ack.result);
                                break;
                            // An alive frame sets the Ack bit and the heartbeat value of the
                            // controller it names. Whichever controller it names, it also resets
                            // the watchdog time.
                            case (int)PCProtocol.PC_Vision_Alive_Req:
                                //Vision <-- Client
                                VisionAliveAck alive;
                                vision_control.Recv_Vision_Alive(data, out alive);
                                // Align and AOI alive frames are told apart by the Controller
                                // field, and each writes to its own addresses.
                                if (alive.Controller == (int)Vision_Controller.Align)
                                {
                                    sm.Set_Bit(Vision_Address.Align_PC_Vision_Alive_Ack, true);
                                    sm.Set_Value(Vision_Address.Align_PC_Vision_Alive_Heart_Beat, alive.HeartBeat);
                                }
                                else if (alive.Controller == (int)Vision_Controller.AOI)
                                {
                                    sm.Set_Bit(Vision_Address.AOI_PC_Vision_Alive_Ack, true);
                                    sm.Set_Value(Vision_Address.AOI_PC_Vision_Alive_Heart_Beat, alive.HeartBeat);
                                }
                                // Reset for every alive frame, even one whose Controller matches
                                // neither branch. This keeps the link from timing out.
                                alive_check = DateTime.Now;
                                break;
                        }
                    }


                    // Watchdog: if no alive frame has come for more than Vision_Connect_Time
                    // seconds, the link is dropped. Example: with a setting of 5, a gap of 5.2 s
                    // disconnects.
                    if ((DateTime.Now - alive_check).TotalSeconds > _equip.Setting.Vision_Connect_Time)
                    {
                        // Only a connected client is dropped. While the link is already down, the
                        // reconnect step below takes over.
                        if (client.isConnected)
                        {
                            client.Disconnect();
                            // Skips the reconnect step for this pass. The next pass finds the link
                            // down and starts the 3-second reconnect timing.
                            continue;
                        }
                    }

                    // The reconnect step runs only while the link is down, at most once per 3
                    // seconds.
                    if (!client.isConnected)
                    {
                        // The timer starts from the last attempt, not the last drop. If no attempt
                        // has been made for a while, the first try comes on the very next pass.
                        if ((DateTime.Now - connect_time_check).TotalSeconds > 3)
                        {
                            // A successful Connect also resets alive_check, which gives the new
                            // link a full timeout before the watchdog can drop it.
                            if (Connect())
                            {
                                // The counter is reset on success and only counted up on failure.
                                // Nothing in this class reads it.
                                retry_connect_cnt = 0;
                            }
                            else
                            {
                                retry_connect_cnt++;
                            }
                            // Set after every attempt, successful or not, so the next attempt
                            // waits another 3 seconds.
                            connect_time_check = DateTime.Now;
                        }

                        

                    }
                    

                                   
                }
                catch (Exception e)
                {
                    // Logging the message and looping on keeps one bad frame or failed call from
                    // stopping the worker.
                    WriteClientLog(string.Format("{0}", e.Message));
                }
            }
        }



        /// <summary>
        /// Stops the worker loop and closes the socket. The shared memory block stays open.
        /// </summary>
        public void Dispose()
        {
            // Set before disconnecting, so the worker does not reconnect after its current pass.
            IsDisposed = true;
            // Throws if client is null, which cannot happen after the constructor has run
            // Init_Client.
            client.Disconnect();
        }
        #endregion


        #region Send Function

        #region Recipe Change
        /// <summary>
        /// The Ack bit is cleared before sending, so a caller polling it only sees the bit set
        /// again by a reply that Command_trigger handles after this call.
        /// </summary>
        public bool Send_Recipe_Change_Req(int RecipeMode, string RecipeName)
        {
            sm.Set_Bit(Vision_Address.AOI_PC_Recipe_Change_Ack, false);

            WriteClientLog(string.Format("[Send]Recipe Change, RecipeMode : {0}, RecipeName : {1}", RecipeMode, RecipeName));

            // The request bytes come from Vision_Control. The return value is false whenever
            // SendData is not connected or the send fails.
            return SendData(vision_control.Send_Recipe_Change_Req(RecipeMode, RecipeName));
        }

        #endregion

        #region Grab Ready
        /// <summary>
        /// Clears the grab ready Ack and the measurement result Ack for the given side, so neither
        /// a stale ready flag nor an old result is seen for the new panel.
        /// </summary>
        public bool Send_Measurement_Grab_Ready_Req(int ModuleIdx, int GrabDir, int PnlDir, int StageNo, int SlotNo, int PnlIdx, string PanelID)
        {
            int SeqType = (int)VisionSeq.MEASUREMENT;

            // This Ack is shared by both sides, since the grab ready reply has no module split.
            sm.Set_Bit(Vision_Address.Measurement_Grab_Ready_Ack, false);
            // Any ModuleIdx other than LEFT clears the right result Ack.
            if (ModuleIdx == (int)VisionModule.LEFT)
                sm.Set_Bit(Vision_Address.Measurement_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Measurement_Right_Ack, false);

            WriteClientLog(string.Format("[Send]Measurement Grab Ready, ModuleIdx : {0}, GrabDir : {1}, PnlDir : {2}, StageNo : {3}, SlotNo : {4}, PnlIdx : {5}, PanelID : {6}", ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));

            // The sequence type is always MEASUREMENT here. The other grab ready Ack bits are left
            // as they are.
            return SendData(vision_control.Send_Grab_Ready_Req(SeqType, ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));
        }

        #endregion

        #region Grab Start
        /// <summary>
        /// Clears only the grab start Ack of the given side before sending. The matching Result bit
        /// keeps its old value until the reply arrives.
        /// </summary>
        public bool Send_Measurement_Grab_Start_Req(int ModelIdx, int MarkIdx, double MotorOffsetX, double MotorOffsetY)
        {
            int SeqType = (int)VisionSeq.MEASUREMENT;

            // Any value other than LEFT is treated as the right side.
            if (ModelIdx == (int)VisionModule.LEFT)
                sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack, false);

            WriteClientLog(string.Format("[Send]Measurement Grab Start, ModelIdx : {0}, MarkIdx : {1}, MotorOffsetX : {2}, MotorOffsetY : {3}", ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));

            // The motor offsets are passed as doubles to Vision_Control, which builds the frame.
            return SendData(vision_control.Send_Grab_Start_Req(SeqType, ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));
        }

        #endregion

        #region User Command
        /// <summary>
        /// Clears the measurement user command Ack, then sends a command request with SeqType fixed
        /// to MEASUREMENT.
        /// </summary>
        public bool Send_Measurement_Command_Req(int CmdType, int ModuleIdx, int Slot_No, int PnlIdx, string PanelID)
        {
            int SeqType = (int)VisionSeq.MEASUREMENT;

            // Only the measurement Ack is cleared, because this method only sends measurement
            // commands.
            sm.Set_Bit(Vision_Address.Measurement_User_Command_Ack, false);

            WriteClientLog(string.Format("[Send]Measurement Command : {0}, ModuleIdx : {1}, Slot_No : {2}, PnlIdx : {3}, PanelID : {4}", CmdType, ModuleIdx, Slot_No, PnlIdx, PanelID));

            return SendData(vision_control.Send_Command_Req(CmdType, SeqType, ModuleIdx, Slot_No, PnlIdx, PanelID));
        }

        #endregion

        #region Motor Pos Move
        /// <summary>
        /// Answers a motor position move request. It clears the measurement request's Ack bit, so
        /// Command_trigger can raise it again on the next request.
        /// </summary>
        public bool Send_Motor_Pos_Move_Ack(int Return)
        {
            // Only the measurement Motor_Pos Ack is cleared. The film judge and align Motor_Pos
            // Ack bits stay as they are.
            sm.Set_Bit(Vision_Address.Measurement_Motor_Pos_Ack, false);

            WriteClientLog(string.Format("[Send]Motor Pos Move, Return : {0}", Return));

            // The reply carries only the Return code, with no sequence type or indices.
            return SendData(vision_control.Send_Motor_Pos_Move_Ack(Return));
        }

        #endregion

        #region System Time Sync
        /// <summary>
        /// Clears the time sync Ack, then sends the request. Unlike the other Send_ methods, it
        /// writes no log line.
        /// </summary>
        public bool Send_System_Time_Sync_Req()
        {
            // Cleared before sending, so the next set bit comes from a reply handled after this
            // call.
            sm.Set_Bit(Vision_Address.AOI_PC_System_Time_Sync_Ack, false);

            // Vision_Control builds the request with no arguments from this class.
            return SendData(vision_control.Send_System_Time_Sync_Req());
        }

        #endregion

        #endregion
    }
}
