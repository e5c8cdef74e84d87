/*
 * Keeps a socket link to a vision controller at the configured ip and port, and copies its replies
 * into a shared memory block that the machine side polls. A receive callback cuts the incoming
 * byte stream into length-prefixed frames, holds any partial frame in pending_data, and puts whole
 * frames on the synchronized commandlist. A background thread started by the constructor takes one
 * frame per pass from that queue. It decodes each frame by its 16-bit command id through
 * Vision_Control, then writes result fields and sets Ack bits in shared memory. The same thread
 * checks that alive packets keep arriving and reconnects the socket when it is down. The Send_
 * methods clear the matching Ack bits before sending a request, so a caller can wait for a bit to
 * turn true again.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Net;
using System.Diagnostics;
using System.Threading;
using System.IO;

using SocketCommunication;
using DIT.SharedMemory;

namespace TALVIZO
{
    /// <summary>
    /// Dispose ends the worker loop and disconnects the socket. Two threads share the instance: the
    /// socket's receive callback and the worker thread that Command_trigger runs.
    /// </summary>
    public class Client_Align : IDisposable
    {
        /// <summary>
        /// The field starts with the named logger. Create_Client_logger then adds a file appender
        /// to that logger and assigns the field again, so every later WriteClientLog call writes to
        /// the dated file.
        /// </summary>
        private log4net.ILog ClientLog = log4net.LogManager.GetLogger("VALNELIX_VISION_Align_Vision");
        /// <summary>
        /// The only member read from it is Setting.Vision_Connect_Time, the number of seconds
        /// without an alive packet that the worker allows before it drops the link.
        /// </summary>
        private Equipment _equip = null;
        private SocketClient client = null;
        /// <summary>
        /// Received, on the socket callback thread, fills this queue with byte[] frames, and
        /// Command_trigger, on the worker thread, empties it. The Queue.Synchronized wrapper lets
        /// both threads use it without their own lock. The constructor creates it only after
        /// Init_Client.
        /// </summary>
        public Queue commandlist = null;
        private Vision_Control vision_control = null;
        /// <summary>
        /// The block is opened once in the constructor and never closed here. Every reply handler
        /// and every Send_ method writes its bits and values into it.
        /// </summary>
        private SharedMemory sm = null;
        /// <summary>
        /// Runs Command_trigger until IsDisposed is set. No code shown joins or aborts the thread.
        /// </summary>
        private Thread communicationThread = null;
        /// <summary>
        /// Counts consecutive failed reconnect attempts made by the worker, and goes back to 0 on
        /// the first successful Connect.
        /// </summary>
        private int retry_connect_cnt = 0;
        /// <summary>
        /// Holds the bytes of a frame that has not fully arrived. Received puts them in front of
        /// the next chunk. Connect clears it, so bytes from an old session are never joined to data
        /// from a new one.
        /// </summary>
        private byte[] pending_data = null;

        /// <summary>
        /// Time of the last alive packet (command 100) or of the last successful Connect. The
        /// worker compares it with Vision_Connect_Time to decide whether to drop the link.
        /// </summary>
        private DateTime alive_check = DateTime.Now;
        /// <summary>
        /// Time of the last reconnect attempt. The worker tries to reconnect only when more than 3
        /// seconds have passed since this time. Because the constructor sets it, the first connect
        /// happens about 3 seconds after construction.
        /// </summary>
        private DateTime connect_time_check = DateTime.Now;

        public readonly string Clientname = "Align_PC";
        /// <summary>
        /// Default endpoint only. The constructor overwrites ip and port before Init_Client uses
        /// them.
        /// </summary>
        private string ip = "203.0.113.11";
        private int port = 8119;

        /// <summary>
        /// Set by Dispose and checked at the top of each worker pass. The pass that is running when
        /// it is set still finishes.
        /// </summary>
        private bool IsDisposed = false;

        /// <summary>
        /// Writes every message at Debug level. The logger level is set to Debug in
        /// Create_Client_logger, so these lines are not filtered out.
        /// </summary>
        public void WriteClientLog(string message)
        {
            if (ClientLog != null)
                ClientLog.Debug(string.Format("{0}", message));
        }

        public bool isConnected
        {
            get
            {
                // Returns false while no client exists, instead of throwing.
                return client == null ? false : client.isConnected;
            }
        }

        public string Ip
        {
            get
            {
                return ip;
            }
        }

        public int Port
        {
            get
            {
                return port;
            }
        }

        /// <summary>
        /// The steps run in an order the worker thread relies on. The logger comes first, so later
        /// messages reach the file. The shared memory and Vision_Control come next, because every
        /// reply handler uses them. The queue is created before the thread starts, because
        /// Command_trigger reads it at once. The constructor does not connect: the worker makes the
        /// first attempt when its 3-second gate opens.
        /// </summary>
        public Client_Align(Equipment _equip, string ip, int port)
        {
            this.Create_Client_logger();

            this._equip = _equip;

            // Opens the shared block named "SHARP_CLAS" of size 10000 that the machine side reads the
            // Ack and result fields from.
            sm = new SharedMemory("SHARP_CLAS", 10000, true);
            sm.Open();

            vision_control = new Vision_Control();

            alive_check = DateTime.Now;
            connect_time_check = DateTime.Now;

            this.ip = ip;
            this.port = port;

            this.Init_Client();

            commandlist = Queue.Synchronized(new Queue());
            communicationThread = new Thread(Command_trigger);
            communicationThread.Start();
        }

        /// <summary>
        /// Attaches a date-rolling UTF-8 file appender to the "VALNELIX_VISION_Align_Vision" logger.
        /// The date pattern makes the file name year\month\Align_Vision_dd.log under the base
        /// folder, so each day gets its own file. MinimalLock opens the file only per write, so
        /// other processes can read it while it is in use.
        /// </summary>
        private void Create_Client_logger()
        {
            log4net.Repository.Hierarchy.Hierarchy hier = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository();
            log4net.Appender.RollingFileAppender appender = new log4net.Appender.RollingFileAppender();
            log4net.Layout.PatternLayout patternLayout = new log4net.Layout.PatternLayout();

            // The repository is set up in code rather than from a configuration file, so it is
            // marked as configured here by hand.
            hier.Configured = true;

            appender.Name = "ClientRollingFile";
            appender.LockingModel = new log4net.Appender.FileAppender.MinimalLock();    //log 파일의 쓰기상태 체크
            appender.File = "D:\\Logger\\Align_Vision\\";
            appender.AppendToFile = true;
            appender.DatePattern = "yyyy\\\\MM\\\\'Align_Vision'_dd'.log'";
            appender.RollingStyle = log4net.Appender.RollingFileAppender.RollingMode.Date;
            // The backup count and size limit are set together with date-based rolling. The date
            // pattern already gives each day its own file.
            appender.MaxSizeRollBackups = 10;
            appender.MaximumFileSize = "100MB";
            appender.StaticLogFileName = false;
            appender.Encoding = Encoding.UTF8;
            appender.PreserveLogFileNameExtension = true;

            // Each line starts with a timestamp to the millisecond, for example 2024/01/31
            // 08:15:02.123, followed by the message and a newline.
            patternLayout =
                new log4net.Layout.PatternLayout("%d{yyyy/MM/dd HH:mm:ss.fff} %m%n");
            // ActivateOptions is called on the layout and then on the appender. log4net applies
            // their settings only after these calls, so the appender must be built fully before it
            // is added to the logger.
            patternLayout.ActivateOptions();

            appender.Layout = patternLayout;
            appender.ActivateOptions();

            log4net.ILog file_logger =
                log4net.LogManager.GetLogger("VALNELIX_VISION_Align_Vision");
            log4net.Repository.Hierarchy.Logger logger =
                ((log4net.Repository.Hierarchy.Logger)file_logger.Logger);
            // Debug is the lowest level WriteClientLog uses, so with this setting every client
            // message is written.
            logger.Level = log4net.Core.Level.Debug;
            logger.AddAppender(appender);

            ClientLog = log4net.LogManager.GetLogger("VALNELIX_VISION_Align_Vision");
        }

        /// <summary>
        /// Rebuilds the socket client. Any existing client is disconnected first, then a new one is
        /// made for the current ip and port, and Received is attached as its data handler. Connect
        /// calls this after a failed attempt, so the next try uses a fresh object.
        /// </summary>
        private void Init_Client()
        {
            if (client != null)
                client.Disconnect();

            client = new SocketCommunication.SocketClient(IPAddress.Parse(ip), port, Clientname);
            // Without this handler, incoming bytes would never reach the frame splitter or the
            // command queue.
            client.Add_received_event(new ReceivedEvent(Received));
        }

        /// <summary>
        /// Returns true only when client.Connect succeeds and the link still reports connected 50
        /// ms later. Any exception gives false. A success also resets alive_check, so the watchdog
        /// measures silence from the new connection and not from the old one.
        /// </summary>
        public bool Connect()
        {
            try
            {
                // A partial frame from the previous session is dropped here, so its bytes cannot
                // be joined to the first chunk of the new session.
                pending_data = null;
                if (client.Connect())
                {
                    // This short wait lets the client's connected state settle before it is read.
                    Thread.Sleep(50);
                    if (client.isConnected)
                    {
                        WriteClientLog("Connection Success.");
                        alive_check = DateTime.Now;
                        return true;
                    }
                    else
                    {
                        WriteClientLog("Connection Fail.");
                        return false;
                    }
                }
                else
                {
                    WriteClientLog("Connection Fail.");
                    // Only the branch where client.Connect returns false replaces the client. The
                    // branch where the link drops within 50 ms keeps the same object.
                    this.Init_Client();
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Only closes the socket. The worker keeps running and reopens the link on a later pass
        /// once its 3-second gate allows it, so this is not a way to stay offline.
        /// </summary>
        public void DisConnect()
        {
            client.Disconnect();
        }

        /// <summary>
        /// Runs on the socket client's receive thread. It copies Received_data.Length bytes from
        /// the state object's buffer and puts any pending partial frame in front of them. It then
        /// splits the result into whole frames with RecvData and queues them in arrival order for
        /// Command_trigger.
        /// </summary>
        public void Received(object sender, ReceiveEventArgs events)
        {
            byte[] data = new byte[events.stateobject.Received_data.Length];
            Array.Copy(events.stateobject.buffer, data, data.Length);

            if (pending_data != null)
            {
                // The leftover bytes come first, because they are the start of a frame whose rest
                // begins this chunk. Example: 10 pending bytes plus a 20-byte chunk give a 30-byte
                // buffer, read as one stream.
                byte[] joined = new byte[pending_data.Length + data.Length];
                Array.Copy(pending_data, joined, pending_data.Length);
                Array.Copy(data, 0, joined, pending_data.Length, data.Length);
                data = joined;
                pending_data = null;
            }

            // 전체 데이터
            ArrayList recv_list = new ArrayList();
            // Each pass takes one frame off the front. Example: the first frame's size field holds
            // 20, so it is 26 bytes long, and the buffer holds 30 bytes. The first pass returns
            // the 26 bytes with false, and the loop goes on with the 4 bytes that remain. If those
            // 4 bytes declare a longer frame, the second pass returns true and they become
            // pending_data.
            while (true)
            {
                byte[] data1;
                byte[] data2;
                bool data_full = RecvData(data, out data1, out data2);

                if (data_full)
                {
                    // Only on the final split can data1 be null, from the exception paths or an
                    // incomplete packet, so it is skipped there. On the non-final branch below,
                    // data1 always holds a full packet.
                    if (data1 != null)
                        recv_list.Add(data1);
                    // Three cases end the split. The remainder is an incomplete frame, so it is
                    // kept. The frame fits exactly, so this is null. An exception occurred, so
                    // this is also null and the bytes are dropped.
                    pending_data = data2;
                    break;
                }
                else
                {
                    recv_list.Add(data1);
                    // The loop goes on with only the bytes after the frame just taken, so each
                    // frame is queued once.
                    data = data2;
                }
            }

            WriteClientLog("Get data.");
            // Frames are queued in the order they were cut from the stream, so the worker handles
            // them in arrival order.
            foreach (byte[] buff in recv_list)
            {
                commandlist.Enqueue(buff);
            }
        }

        /// <summary>
        /// Cuts one frame from the front of recvData. The first 4 bytes are a size value, read with
        /// BitConverter in machine byte order, and the frame is that value plus 6 bytes long. It
        /// returns false with Data2 holding the rest when more bytes follow the frame. It returns
        /// true when splitting should stop: on an exact fit, a short buffer, or an exception.
        /// </summary>
        private bool RecvData(byte[] recvData, out byte[] Data1, out byte[] Data2)
        {
            try
            {
                byte[] data = new byte[recvData.Length];
                Array.Copy(recvData, data, data.Length);

                try
                {
                    // packet Header + Body size
                    byte[] size = new byte[4];
                    // Fewer than 4 bytes is part of a size field: it is kept for the next read.
                    if (data.Length < size.Length)
                    {
                        Data1 = null;
                        Data2 = recvData;
                        return true;
                    }
                    // The size field is always taken from the first 4 bytes of the buffer passed
                    // in. A caller must therefore pass a buffer that starts at a frame boundary,
                    // which the caller's loop does.
                    Array.Copy(data, size, size.Length);

                    // packet Header + Body size + Tail Size
                    int packet_size = BitConverter.ToInt32(size, 0) + 6;

                    // 패킷 사이즈보다 데이터 사이즈가 더 클 경우
                    if (recvData.Length > packet_size)
                    {
                        // Example: the size field holds 20, so packet_size is 26. A 30-byte buffer
                        // gives Data1 as bytes 0 to 25 and Data2 as bytes 26 to 29.
                        Data1 = new byte[packet_size];
                        Array.Copy(recvData, Data1, Data1.Length);

                        Data2 = new byte[recvData.Length - packet_size];
                        Array.Copy(recvData, Data1.Length, Data2, 0, Data2.Length);

                        // false tells the caller to call again with Data2, because more bytes
                        // follow this frame.
                        return false;
                    }
                    // 패킷 사이즈만큼 데이터 사이즈일 경우
                    else if (recvData.Length == packet_size)
                    {
                        // Example: the size field holds 20 and the buffer is exactly 26 bytes. The
                        // whole buffer becomes one frame and nothing is left over.
                        Data1 = new byte[packet_size];
                        Array.Copy(recvData, Data1, Data1.Length);

                        Data2 = null;

                        return true;
                    }
                    // 패킷 헤더, 길이 문제
                    else
                    {
                        // Example: the size field holds 20 but only 10 bytes are present. The
                        // whole buffer goes back as the remainder, to be joined with the next
                        // chunk.
                        Data1 = null;
                        Data2 = recvData;

                        return true;
                    }
                }
                catch(Exception ex)
                {
                    // An exception gives null for both outputs. The caller then sets pending_data
                    // to null, so the bytes of this buffer are discarded. A negative size field
                    // that makes a negative array length would end up here.
                    WriteClientLog($"{ex.Message}");
                    Data1 = null;
                    Data2 = null;

                    return true;
                }
            }
            catch (Exception ex)
            {
                WriteClientLog($"{ex.Message}");
                Data1 = null;
                Data2 = null;

                return true;
            }
        }

        /// <summary>
        /// Gives false both when the link is down and when client.SendData throws. A true or false
        /// from client.SendData is passed through unchanged.
        /// </summary>
        public bool SendData(byte[] data)
        {
            try
            {
                if (client != null && client.isConnected)
                {
                    return client.SendData(data);
                }
                else
                    throw new Exception(string.Format("{0} is not connected.", Clientname.ToString()));
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Body of the worker thread. Each pass sleeps 10 ms, handles at most one queued frame,
        /// runs the alive watchdog, and then tries to reconnect if the link is down. Every
        /// exception inside a pass is caught, so one bad frame or a failed shared-memory write does
        /// not stop the loop.
        /// </summary>
        public void Command_trigger()
        {
            while (true)
            {
                // Dispose sets this flag. The loop leaves at the start of the next pass after the
                // flag is set.
                if (IsDisposed)
                    break;

                try
                {
                    // Only one frame is handled per pass, so 5 frames arriving together take at
                    // least about 50 ms to reach shared memory.
                    Thread.Sleep(10);

                    // 수신 받은 커맨드 실행
                    if (commandlist.Count > 0)
                    {
                        byte[] data = (byte[])commandlist.Dequeue();

                        byte[] check_cmdid = new byte[2];

                        // The command id is the 2 bytes right after the 4-byte size field, at
                        // offsets 4 and 5, read as Int16 in machine byte order. A frame whose size
                        // field is zero or more is at least 6 bytes, so these offsets exist.
                        Array.Copy(data, 4, check_cmdid, 0, check_cmdid.Length);

                        // Ids with no case are dequeued and discarded silently. The pattern is:
                        // set an Ack bit to true in shared memory and write that command's
                        // result fields; results that a sequence reads are written before the bit.
                        switch (BitConverter.ToInt16(check_cmdid, 0))
                        {
                            // Here the Ack bit is set before the result value is written.
                            case 210:// Recipe Change Ack
                                {
                                    RecipeChangeAck ack;
                                    vision_control.Recv_Recipe_Change_Ack(data, out ack);
                                    WriteClientLog(string.Format("[Recv]Recipe_Change, Result : {0}", ack.result));
                                    sm.Set_Bit(Vision_Address.Align_PC_Recipe_Change_Ack, true);
                                    sm.Set_Value(Vision_Address.Align_PC_Recipe_Change_Result, ack.result);
                                }
                                break;
                            case 220:// Grab Ready Ack
                                {
                                    GrabReadyAck ack;
                                    vision_control.Recv_Grab_Read_Ack(data, out ack);

                                    // In the reply handlers, SeqType 0 is Film Judge, 1 is Pre
                                    // Align, 2 is Fine Align and 3 is Measurement, matching the
                                    // SeqType values the Send_ methods use. Any other value is
                                    // decoded but nothing is written.
                                    if (ack.SeqType == 0)
                                    {
                                        WriteClientLog(string.Format("[Recv]Film Judge Grab Ready, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack, true);
                                        // The numeric result becomes a bit: 0 gives false, and any
                                        // other value gives true.
                                        sm.Set_Bit(Vision_Address.Film_Judge_Grab_Ready_Result, ack.result == 0 ? false : true);
                                    }
                                    else if (ack.SeqType == 1)
                                    {
                                        WriteClientLog(string.Format("[Recv]Pre Align Grab Ready, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Pre_Align_Grab_Ready_Ack, true);
                                        sm.Set_Bit(Vision_Address.Pre_Align_Grab_Ready_Result, ack.result == 0 ? false : true);
                                    }
                                    else if (ack.SeqType == 2)
                                    {
                                        WriteClientLog(string.Format("[Recv]Fine Align Grab Ready, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack, true);
                                        sm.Set_Bit(Vision_Address.Fine_Align_Grab_Ready_Result, ack.result == 0 ? false : true);
                                    }
                                    else if (ack.SeqType == 3)
                                    {
                                        WriteClientLog(string.Format("[Recv]Measurement Grab Ready, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Measurement_Grab_Ready_Ack, true);
                                        sm.Set_Bit(Vision_Address.Measurement_Grab_Ready_Result, ack.result == 0 ? false : true);
                                    }
                                }
                                break;
                            case 230:// Grab Start Ack
                                {
                                    GrabStartAck ack;
                                    vision_control.Recv_Grab_Start_Ack(data, out ack);

                                    // ModuleIdx 0 writes the Left fields and 1 writes the Right
                                    // fields. Any other module index changes nothing in shared
                                    // memory.
                                    if (ack.ModuleIdx == 0)
                                    {
                                        if (ack.SeqType == 0)
                                        {
                                            WriteClientLog(string.Format("[Recv]Film Judge Left Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Ack, true);
                                            sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Result, ack.result == 0 ? false : true);
                                        }
                                        else if (ack.SeqType == 1)
                                        {
                                            WriteClientLog(string.Format("[Recv]Pre Align Left Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Ack, true);
                                            sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Result, ack.result == 0 ? false : true);
                                        }
                                        else if (ack.SeqType == 2)
                                        {
                                            WriteClientLog(string.Format("[Recv]Fine Align Left Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack, true);
                                            sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Result, ack.result == 0 ? false : true);
                                        }
                                        else if (ack.SeqType == 3)
                                        {
                                            WriteClientLog(string.Format("[Recv]Measurement Left Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Left_Ack, true);
                                            sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Left_Result, ack.result == 0 ? false : true);
                                        }
                                    }
                                    else if (ack.ModuleIdx == 1)
                                    {
                                        if (ack.SeqType == 0)
                                        {
                                            WriteClientLog(string.Format("[Recv]Film Judge Right Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Ack, true);
                                            sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Result, ack.result == 0 ? false : true);
                                        }
                                        else if (ack.SeqType == 1)
                                        {
                                            WriteClientLog(string.Format("[Recv]Pre Align Right Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Ack, true);
                                            sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Result, ack.result == 0 ? false : true);
                                        }
                                        else if (ack.SeqType == 2)
                                        {
                                            WriteClientLog(string.Format("[Recv]Fine Align Right Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack, true);
                                            sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Result, ack.result == 0 ? false : true);
                                        }
                                        else if (ack.SeqType == 3)
                                        {
                                            WriteClientLog(string.Format("[Recv]Measurement Right Grab Start, Result : {0}", ack.result));
                                            sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Right_Ack, true);
                                            sm.Set_Bit(Vision_Address.Measurement_Grab_Start_Right_Result, ack.result == 0 ? false : true);
                                        }
                                    }
                                }
                                break;
                            case 241:// Film Jugde 판독 결과
                                {
                                    FilmJudgeResultAck ack;
                                    vision_control.Recv_Film_Judge_Result(data, out ack);
                                    // Only SeqType 0 is handled. In that case the film result
                                    // value is written before the Left Ack bit is set.
                                    if (ack.SeqType == 0)
                                    {
                                        WriteClientLog(string.Format("[Recv]Film Judge Left Result, Result : {0}", ack.film_result));
                                        sm.Set_Value(Vision_Address.Film_Judge_Left_Result, ack.film_result);
                                        sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, true);
                                    }
                                }
                                break;
                            case 242:// Film Jugde 판독 결과
                                {
                                    FilmJudgeResultAck ack;
                                    vision_control.Recv_Film_Judge_Result(data, out ack);

                                    // Command 242 is the right-side twin of 241. It uses the same
                                    // decoder and the same SeqType 0 check, and writes to the
                                    // Right fields.
                                    if (ack.SeqType == 0)
                                    {
                                        WriteClientLog(string.Format("[Recv]Film Judge Right Result, Result : {0}", ack.film_result));
                                        sm.Set_Value(Vision_Address.Film_Judge_Right_Result, ack.film_result);
                                        sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, true);
                                    }
                                }
                                break;
                            case 251:// Align Result
                                {
                                    AlignResultAck ack;
                                    vision_control.Recv_Align_Result(data, out ack);

                                    // SeqType is not checked here: command 251 always fills the
                                    // Pre Align Left fields. The four values are written before
                                    // the Ack bit is set.
                                    WriteClientLog(string.Format("[Recv]Pre Align Left Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}", ack.align_result, ack.AlignX, ack.AlignY, ack.AlignAngle));
                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Result, ack.align_result);
                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Offset_X, ack.AlignX);
                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Offset_Y, ack.AlignY);
                                    sm.Set_Value(Vision_Address.Pre_Align_Left_Offset_T, ack.AlignAngle);
                                    sm.Set_Bit(Vision_Address.Pre_Align_Left_Ack, true);
                                }
                                break;
                            case 252:// Align Result
                                {
                                    AlignResultAck ack;
                                    vision_control.Recv_Align_Result(data, out ack);

                                    WriteClientLog(string.Format("[Recv]Pre Align Right Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}", ack.align_result, ack.AlignX, ack.AlignY, ack.AlignAngle));
                                    // Command 252 fills the Pre Align Right fields, and the Ack
                                    // bit again comes after all four values.
                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Result, ack.align_result);
                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Offset_X, ack.AlignX);
                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Offset_Y, ack.AlignY);
                                    sm.Set_Value(Vision_Address.Pre_Align_Right_Offset_T, ack.AlignAngle);
                                    sm.Set_Bit(Vision_Address.Pre_Align_Right_Ack, true);
                                }
                                break;
                            case 261:// Measurement Result
                                {
                                    MeasurementResultAck ack;
                                    vision_control.Recv_Measurement_Result(data, out ack);

                                    // Command 261 writes the Left fields only when moduleIdx is 0.
                                    // The log line leaves out marks 3 and 4, but all eight mark
                                    // points are written to shared memory.
                                    if (ack.moduleIdx == 0)
                                    {
                                        WriteClientLog(string.Format("[Recv]Measurement Left Result, Result : {0}, Mark_1_Point_1 : {1}, Mark_1_Point_2 : {2}, Mark_2_Point_1 : {3}, Mark_2_Point_2 : {4}, Mark_Distance : {5}, Align_Result : {6}", ack.measurement_result, ack.Mark1Point1, ack.Mark1Point2, ack.Mark2Point1, ack.Mark2Point2, ack.MarkDistance, ack.align_result));
                                        sm.Set_Value(Vision_Address.Measurement_Left_Result, ack.measurement_result);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_1_Point_1, ack.Mark1Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_1_Point_2, ack.Mark1Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_2_Point_1, ack.Mark2Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_2_Point_2, ack.Mark2Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_3_Point_1, ack.Mark3Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_3_Point_2, ack.Mark3Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_4_Point_1, ack.Mark4Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_4_Point_2, ack.Mark4Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Mark_Distance, ack.MarkDistance);
                                        sm.Set_Value(Vision_Address.Measurement_Left_Align_Result, ack.align_result);
                                        sm.Set_Bit(Vision_Address.Measurement_Left_Ack, true);
                                    }
                                }
                                break;
                            case 262:// Measurement Result
                                {
                                    MeasurementResultAck ack;
                                    vision_control.Recv_Measurement_Result(data, out ack);

                                    // Command 262 writes the Right fields only when moduleIdx is
                                    // 1. A 262 frame with any other module index is decoded and
                                    // then ignored.
                                    if (ack.moduleIdx == 1)
                                    {
                                        WriteClientLog(string.Format("[Recv]Measurement Right Result, Result : {0}, Mark_1_Point_1 : {1}, Mark_1_Point_2 : {2}, Mark_2_Point_1 : {3}, Mark_2_Point_2 : {4}, Mark_Distance : {5}, Align_Result : {6}", ack.measurement_result, ack.Mark1Point1, ack.Mark1Point2, ack.Mark2Point1, ack.Mark2Point2, ack.MarkDistance, ack.align_result));
                                        sm.Set_Value(Vision_Address.Measurement_Right_Result, ack.measurement_result);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_1_Point_1, ack.Mark1Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_1_Point_2, ack.Mark1Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_2_Point_1, ack.Mark2Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_2_Point_2, ack.Mark2Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_3_Point_1, ack.Mark3Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_3_Point_2, ack.Mark3Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_4_Point_1, ack.Mark4Point1);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_4_Point_2, ack.Mark4Point2);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Mark_Distance, ack.MarkDistance);
                                        sm.Set_Value(Vision_Address.Measurement_Right_Align_Result, ack.align_result);
                                        sm.Set_Bit(Vision_Address.Measurement_Right_Ack, true);
                                    }
                                }
                                break;
                            case 271:// Fine Align Result
                                {
                                    FineAlignResultAck ack;
                                    vision_control.Recv_Fine_Align_Result(data, out ack);

                                    // Command 271 always fills the Fine Align Left fields,
                                    // including the mark distance, and sets the Ack bit after
                                    // them.
                                    WriteClientLog(string.Format("[Recv]Fine Align Left Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}, Mark Distance : {4}", ack.align_result, ack.AlignX, ack.AlignY, ack.AlignAngle, ack.Mark_Distance));
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Result, ack.align_result);
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Offset_X, ack.AlignX);
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Offset_Y, ack.AlignY);
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Offset_T, ack.AlignAngle);
                                    sm.Set_Value(Vision_Address.Fine_Align_Left_Mark_Distance, ack.Mark_Distance);
                                    sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, true);
                                }
                                break;
                            case 272:// Fine Align Result
                                {
                                    FineAlignResultAck ack;
                                    vision_control.Recv_Fine_Align_Result(data, out ack);

                                    // Command 272 fills the matching Fine Align Right fields in
                                    // the same order, with the Ack bit last.
                                    WriteClientLog(string.Format("[Recv]Fine Align Right Result, Result : {0}, Offset X : {1}, Offset Y : {2}, Offset T : {3}, Mark Distance : {4}", ack.align_result, ack.AlignX, ack.AlignY, ack.AlignAngle, ack.Mark_Distance));
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Result, ack.align_result);
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Offset_X, ack.AlignX);
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Offset_Y, ack.AlignY);
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Offset_T, ack.AlignAngle);
                                    sm.Set_Value(Vision_Address.Fine_Align_Right_Mark_Distance, ack.Mark_Distance);
                                    sm.Set_Bit(Vision_Address.Fine_Align_Right_Ack, true);
                                }
                                break;
                            case 281:
                                {
                                    MotorPosMoveReq ack;
                                    // Here the vision side asks for a motor move. The module and
                                    // grab indexes are stored, and then the sequence's Motor_Pos
                                    // Ack bit is set. The reply is sent later through
                                    // Send_Motor_Pos_Move_Ack.
                                    vision_control.Recv_Motor_Pos_Move_Req(data, out ack); 
                                    
                                    if (ack.SeqType == 0)
                                    {
                                        WriteClientLog(string.Format("[Recv]Film Judge Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", ack.moduleIdx, ack.GrabIdx));
                                        sm.Set_Value(Vision_Address.Film_Judge_Motor_Pos_Module_Index, ack.moduleIdx);
                                        sm.Set_Value(Vision_Address.Film_Judge_Motor_Pos_Grab_index, ack.GrabIdx);
                                        sm.Set_Bit(Vision_Address.Film_Judge_Motor_Pos_Ack, true);
                                    }
                                    else if (ack.SeqType == 1)
                                    {
                                        WriteClientLog(string.Format("[Recv]Pre Align Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", ack.moduleIdx, ack.GrabIdx));
                                        sm.Set_Value(Vision_Address.Pre_Align_Motor_Pos_Module_Index, ack.moduleIdx);
                                        sm.Set_Value(Vision_Address.Pre_Align_Motor_Pos_Grab_index, ack.GrabIdx);
                                        sm.Set_Bit(Vision_Address.Pre_Align_Motor_Pos_Ack, true);
                                    }
                                    else if (ack.SeqType == 2)
                                    {
                                        WriteClientLog(string.Format("[Recv]Fine Align Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", ack.moduleIdx, ack.GrabIdx));
                                        sm.Set_Value(Vision_Address.Fine_Align_Motor_Pos_Module_Index, ack.moduleIdx);
                                        sm.Set_Value(Vision_Address.Fine_Align_Motor_Pos_Grab_index, ack.GrabIdx);
                                        sm.Set_Bit(Vision_Address.Fine_Align_Motor_Pos_Ack, true);
                                    }
                                    else if (ack.SeqType == 3)
                                    {
                                        WriteClientLog(string.Format("[Recv]Measurement Motor Pos Move, moduleIdx : {0}, GrabIdx : {1}", ack.moduleIdx, ack.GrabIdx));
                                        sm.Set_Value(Vision_Address.Measurement_Motor_Pos_Module_Index, ack.moduleIdx);
                                        sm.Set_Value(Vision_Address.Measurement_Motor_Pos_Grab_index, ack.GrabIdx);
                                        sm.Set_Bit(Vision_Address.Measurement_Motor_Pos_Ack, true);
                                    }
                                }
                                break;
                            case 291:
                                {
                                    UserCommandAck ack;
                                    vision_control.Recv_User_Command_Ack(data, out ack);

                                    // As with command 210, the Ack bit is set before the result
                                    // value for each sequence.
                                    if (ack.SeqType == 0)
                                    {
                                        WriteClientLog(string.Format("[Recv]Film Judge User Command, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Film_Judge_User_Command_Ack, true);
                                        sm.Set_Value(Vision_Address.Film_Judge_User_Command_Result, ack.result);
                                    }
                                    else if (ack.SeqType == 1)
                                    {
                                        WriteClientLog(string.Format("[Recv]Pre Align User Command, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Pre_Align_User_Command_Ack, true);
                                        sm.Set_Value(Vision_Address.Pre_Align_User_Command_Result, ack.result);
                                    }
                                    else if (ack.SeqType == 2)
                                    {
                                        WriteClientLog(string.Format("[Recv]Fine Align User Command, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Fine_Align_User_Command_Ack, true);
                                        sm.Set_Value(Vision_Address.Fine_Align_User_Command_Result, ack.result);
                                    }
                                    else if (ack.SeqType == 3)
                                    {
                                        WriteClientLog(string.Format("[Recv]Measurement User Command, Result : {0}", ack.result));
                                        sm.Set_Bit(Vision_Address.Measurement_User_Command_Ack, true);
                                        sm.Set_Value(Vision_Address.Measurement_User_Command_Result, ack.result);
                                    }
                                }
                                break;
                            case 292:
                                {
                                    SystemTimeSyncAck ack;
                                    vision_control.Recv_System_Time_Sync_Ack(data, out ack);

                                    // This is the reply to Send_System_Time_Sync, which cleared
                                    // this Ack bit before sending.
                                    WriteClientLog(string.Format("[Recv]System Time Sync, Result : {0}", ack.result));
                                    sm.Set_Bit(Vision_Address.Align_PC_System_Time_Sync_Ack, true);
                                    sm.Set_Value(Vision_Address.Align_PC_System_Time_Sync_Result, ack.result);
                                }
                                break;

                            case 100://Vsion Alive Req
                                {
                                    VisionAliveAck ack;
                                    vision_control.Recv_Vision_Alive(data, out ack);
                                    // Controller 1 fills the Align PC alive fields and 2 fills the
                                    // AOI PC alive fields. The heartbeat value is copied as
                                    // received.
                                    if (ack.Controller == 1)
                                    {
                                        sm.Set_Bit(Vision_Address.Align_PC_Vision_Alive_Ack, true);
                                        sm.Set_Value(Vision_Address.Align_PC_Vision_Alive_Heart_Beat, ack.HeartBeat);
                                    }
                                    else if (ack.Controller == 2)
                                    {
                                        sm.Set_Bit(Vision_Address.AOI_PC_Vision_Alive_Ack, true);
                                        sm.Set_Value(Vision_Address.AOI_PC_Vision_Alive_Heart_Beat, ack.HeartBeat);
                                    }

                                    // Every alive frame refreshes the watchdog time, whatever its
                                    // Controller value.
                                    alive_check = DateTime.Now;
                                }
                                break;
                        }
                    }

                    // Vision Alive 체크
                    if ((DateTime.Now - alive_check).TotalSeconds > _equip.Setting.Vision_Connect_Time)
                    {
                        // The link is dropped when more than Vision_Connect_Time seconds have
                        // passed since the last alive frame or successful connect. Example: with a
                        // setting of 10, the link drops after 10 s of silence. The continue skips
                        // the reconnect step in this pass only.
                        if (client.isConnected)
                        {
                            client.Disconnect();
                            continue;
                        }
                    }

                    // 연결되어 있지 않을 경우 재연결
                    if (!client.isConnected)
                    {
                        // Reconnect attempts are at least 3 seconds apart, measured from the
                        // previous attempt. After a watchdog disconnect, the next pass can
                        // reconnect at once if the last attempt was over 3 seconds ago.
                        if ((DateTime.Now - connect_time_check).TotalSeconds > 3)
                        {
                            if (Connect())
                            {
                                this.retry_connect_cnt = 0;
                            }
                            else
                            {
                                this.retry_connect_cnt++;
                            }
                            // The time is updated after both a success and a failure, so a failing
                            // peer is retried about every 3 seconds plus the 50 ms wait inside
                            // Connect.
                            connect_time_check = DateTime.Now;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Sets the stop flag before disconnecting. If the disconnect came first, the worker could
        /// see the link down and reconnect before it checks the flag.
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            client.Disconnect();
        }

        // Send_Function
        public bool Send_Recipe_Change_Req(int RecipeMode, string RecipeName)
        {
            // The Ack bit is cleared even when SendData then returns false, so after a failed send
            // the bit stays false until a later reply arrives. This clear-then-send order is
            // shared by every Send_ method below.
            sm.Set_Bit(Vision_Address.Align_PC_Recipe_Change_Ack, false);
            WriteClientLog(string.Format("[Send]Recipe_Change, RecipeMode : {0}, RecipeName : {1}", RecipeMode, RecipeName));

            return this.SendData(vision_control.Send_Recipe_Change_Req(RecipeMode, RecipeName));
        }

        /// <summary>
        /// Uses SeqType 0. It clears the grab-ready Ack bit and the Film Judge result Ack bit for
        /// the module. ModuleIdx 0 clears Left and any other value clears Right. A bit set for an
        /// earlier panel therefore cannot count as the answer to this request.
        /// </summary>
        public bool Send_Film_Judge_Grab_Ready(int ModuleIdx, int GrabDir, int PnlDir, int StageNo, int SlotNo, int PnlIdx, string PanelID)
        {
            int SeqType = 0;

            sm.Set_Bit(Vision_Address.Film_Judge_Grab_Ready_Ack, false);
            if (ModuleIdx == 0)
                sm.Set_Bit(Vision_Address.Film_Judge_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Film_Judge_Right_Ack, false);
            WriteClientLog(string.Format("[Send]Film Judge Grab Ready, ModuleIdx : {0}, GrabDir : {1}, PnlDir : {2}, StageNo : {3}, SlotNo : {4}, PnlIdx : {5}, PanelID : {6}", ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));

            return this.SendData(vision_control.Send_Grab_Ready_Req(SeqType, ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));
        }

        /// <summary>
        /// ModelIdx 0 clears the Left grab-start Ack bit and any other value clears the Right one.
        /// The reply comes back as command 230 with SeqType 0.
        /// </summary>
        public bool Send_Film_Judge_Grab_Start(int ModelIdx, int MarkIdx, double MotorOffsetX, double MotorOffsetY)
        {
            int SeqType = 0;

            if (ModelIdx == 0)
                sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Film_Judge_Grab_Start_Right_Ack, false);
            WriteClientLog(string.Format("[Send]Film Judge Grab Start, ModelIdx : {0}, MarkIdx : {1}, MotorOffsetX : {2}, MotorOffsetY : {3}", ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));

            return this.SendData(vision_control.Send_Grab_Start_Req(SeqType, ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));
        }

        /// <summary>
        /// Clears only the Film Judge user-command Ack bit. The vision side answers with command
        /// 291 and SeqType 0.
        /// </summary>
        public bool Send_Film_Judge_Command(int CmdType, int ModuleIdx, int Slot_No, int PnlIdx, string PanelID)
        {
            int SeqType = 0;

            sm.Set_Bit(Vision_Address.Film_Judge_User_Command_Ack, false);
            WriteClientLog(string.Format("[Send]Film Judge Command, CmdType : {0}, ModuleIdx : {1}, Slot_No : {2}, PnlIdx : {3}, PanelID : {4}", CmdType, ModuleIdx, Slot_No, PnlIdx, PanelID));

            return this.SendData(vision_control.Send_Command_Req(CmdType, SeqType, ModuleIdx, Slot_No, PnlIdx, PanelID));
        }

        /// <summary>
        /// Same as the Film Judge version but with SeqType 1. It clears the Pre Align grab-ready
        /// bit and the Pre Align result Ack bit for the module, which commands 251 and 252 set.
        /// </summary>
        public bool Send_Pre_Align_Grab_Ready(int ModuleIdx, int GrabDir, int PnlDir, int StageNo, int SlotNo, int PnlIdx, string PanelID)
        {
            int SeqType = 1;

            sm.Set_Bit(Vision_Address.Pre_Align_Grab_Ready_Ack, false);
            if (ModuleIdx == 0)
                sm.Set_Bit(Vision_Address.Pre_Align_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Pre_Align_Right_Ack, false);
            WriteClientLog(string.Format("[Send]Pre Align Grab Ready, ModuleIdx : {0}, GrabDir : {1}, PnlDir : {2}, StageNo : {3}, SlotNo : {4}, PnlIdx : {5}, PanelID : {6}", ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));

            return this.SendData(vision_control.Send_Grab_Ready_Req(SeqType, ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));
        }

        /// <summary>
        /// Uses SeqType 1. ModelIdx 0 clears the Pre Align Left grab-start Ack bit and any other
        /// value clears the Right one.
        /// </summary>
        public bool Send_Pre_Align_Grab_Start(int ModelIdx, int MarkIdx, double MotorOffsetX, double MotorOffsetY)
        {
            int SeqType = 1;

            if (ModelIdx == 0)
                sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Pre_Align_Grab_Start_Right_Ack, false);
            WriteClientLog(string.Format("[Send]Pre Align Grab Start, ModelIdx : {0}, MarkIdx : {1}, MotorOffsetX : {2}, MotorOffsetY : {3}", ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));

            return this.SendData(vision_control.Send_Grab_Start_Req(SeqType, ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));
        }

        /// <summary>
        /// Uses SeqType 1. The matching reply is command 291 with SeqType 1, which sets the Pre
        /// Align user-command Ack bit and result.
        /// </summary>
        public bool Send_Pre_Align_Command(int CmdType, int ModuleIdx, int Slot_No, int PnlIdx, string PanelID)
        {
            int SeqType = 1;

            sm.Set_Bit(Vision_Address.Pre_Align_User_Command_Ack, false);
            WriteClientLog(string.Format("[Send]Pre Align Command, CmdType : {0}, ModuleIdx : {1}, Slot_No : {2}, PnlIdx : {3}, PanelID : {4}", CmdType, ModuleIdx, Slot_No, PnlIdx, PanelID));

            return this.SendData(vision_control.Send_Command_Req(CmdType, SeqType, ModuleIdx, Slot_No, PnlIdx, PanelID));
        }

        /// <summary>
        /// Uses SeqType 2. It clears the Fine Align grab-ready bit and the Fine Align result Ack
        /// bit for the module, which commands 271 and 272 set.
        /// </summary>
        public bool Send_Fine_Align_Grab_Ready(int ModuleIdx, int GrabDir, int PnlDir, int StageNo, int SlotNo, int PnlIdx, string PanelID)
        {
            int SeqType = 2;

            sm.Set_Bit(Vision_Address.Fine_Align_Grab_Ready_Ack, false);
            if (ModuleIdx == 0)
                sm.Set_Bit(Vision_Address.Fine_Align_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Fine_Align_Right_Ack, false);
            WriteClientLog(string.Format("[Send]Fine Align Grab Ready, ModuleIdx : {0}, GrabDir : {1}, PnlDir : {2}, StageNo : {3}, SlotNo : {4}, PnlIdx : {5}, PanelID : {6}", ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));

            return this.SendData(vision_control.Send_Grab_Ready_Req(SeqType, ModuleIdx, GrabDir, PnlDir, StageNo, SlotNo, PnlIdx, PanelID));
        }

        /// <summary>
        /// Uses SeqType 2. ModelIdx 0 clears the Fine Align Left grab-start Ack bit and any other
        /// value clears the Right one.
        /// </summary>
        public bool Send_Fine_Align_Grab_Start(int ModelIdx, int MarkIdx, double MotorOffsetX, double MotorOffsetY)
        {
            int SeqType = 2;

            if (ModelIdx == 0)
                sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Left_Ack, false);
            else
                sm.Set_Bit(Vision_Address.Fine_Align_Grab_Start_Right_Ack, false);
            WriteClientLog(string.Format("[Send]Fine Align Grab Start, ModelIdx : {0}, MarkIdx : {1}, MotorOffsetX : {2}, MotorOffsetY : {3}", ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));

            return this.SendData(vision_control.Send_Grab_Start_Req(SeqType, ModelIdx, MarkIdx, MotorOffsetX, MotorOffsetY));
        }

        /// <summary>
        /// Uses SeqType 2. Its reply sets the Fine Align user-command Ack bit and result through
        /// command 291.
        /// </summary>
        public bool Send_Fine_Align_Command(int CmdType, int ModuleIdx, int SlotNo, int PnlIdx, string PanelID)
        {
            int SeqType = 2;

            sm.Set_Bit(Vision_Address.Fine_Align_User_Command_Ack, false);
            WriteClientLog(string.Format("[Send]Fine Align Command, CmdType : {0}, ModuleIdx : {1}, Slot_No : {2}, PnlIdx : {3}, PanelID : {4}", CmdType, ModuleIdx, SlotNo, PnlIdx, PanelID));

            return this.SendData(vision_control.Send_Command_Req(CmdType, SeqType, ModuleIdx, SlotNo, PnlIdx, PanelID));
        }

        /// <summary>
        /// Answers a command 281 move request with the Return value. Only the Fine Align Motor_Pos
        /// Ack bit is cleared here, whichever sequence made the request. The other three sequences'
        /// Motor_Pos Ack bits stay as command 281 left them.
        /// </summary>
        public bool Send_Motor_Pos_Move_Ack(int Return)
        {
            sm.Set_Bit(Vision_Address.Fine_Align_Motor_Pos_Ack, false);
            WriteClientLog(string.Format("[Send]Motor_Pos_Move, Return : {0}", Return));

            return this.SendData(vision_control.Send_Motor_Pos_Move_Ack(Return));
        }

        /// <summary>
        /// This sender writes no log line. The answer comes back as command 292, which sets the Ack
        /// bit cleared here.
        /// </summary>
        public bool Send_System_Time_Sync()
        {
            sm.Set_Bit(Vision_Address.Align_PC_System_Time_Sync_Ack, false);
            return this.SendData(vision_control.Send_System_Time_Sync_Req());
        }
    }
}
