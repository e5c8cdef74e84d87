/*
 * Wraps a System.IO.Ports serial port for line-style request and reply traffic, logging failures
 * through log4net instead of throwing them. Every send and read takes one lock plus a busy flag,
 * so only one transaction at a time touches the port and the shared receive buffer. The
 * wait-for-reply methods discard pending input, write the command, then poll byte by byte,
 * appending each byte to the buffer until the terminator byte arrives or the port's 500 ms read
 * timeout has passed. Callers get the raw bytes including the terminator, or null or false after
 * any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;

using System.IO.Ports;
using System.IO;
using log4net;
using log4net.Config;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace TALVIZO
{
    public class Serial_Module
    {
        /// <summary>
        /// Reassigned at the end of Create_Logger; messages reach it only through
        /// WriteExceptionLog, which prefixes the port name.
        /// </summary>
        private ILog ExceptionLog = LogManager.GetLogger("SerialException");
        /// <summary>
        /// Runs from each constructor and attaches a new rolling file appender to the logger named
        /// SerialException, which log4net shares by that name across the repository.
        /// </summary>
        private void Create_Logger()
        {
            Hierarchy h = (Hierarchy)LogManager.GetRepository();

            RollingFileAppender roller = new RollingFileAppender();
            PatternLayout patternLayout = new PatternLayout();

            h.Configured = true;
            roller.Name = "SerialExceptionRollingFile";
            // MinimalLock holds the file open only while a message is being written, so other
            // processes can open the same log.
            roller.LockingModel = new FileAppender.MinimalLock();
            roller.File = "D:\\Logger\\Serial\\Exception\\";
            roller.AppendToFile = true;
            // With StaticLogFileName false the file name comes from this date pattern added to the
            // folder path, so each day writes to its own file.
            roller.DatePattern = "'SerialException'.yyyy-MM-dd.'log'";
            // Composite rolling starts a new file when the date changes and also when a file
            // reaches 100MB, keeping up to 10 size-based backups.
            roller.RollingStyle = RollingFileAppender.RollingMode.Composite;
            roller.MaxSizeRollBackups = 10;
            roller.MaximumFileSize = "100MB";
            roller.StaticLogFileName = false;
            roller.Encoding = Encoding.UTF8;

            // Each line is the date, the time to milliseconds, then the message and a newline.
            patternLayout = new PatternLayout("%d{yyyy/MM/dd,HH:mm:ss.fff,} %m%n");
            patternLayout.ActivateOptions();

            roller.Layout = patternLayout;
            roller.ActivateOptions();
            h.GetLogger("SerialException");

            Logger L = (Logger)LogManager.GetLogger("SerialException").Logger;
            L.Level = Level.Debug;
            L.AddAppender(roller);
            ExceptionLog = LogManager.GetLogger("SerialException");
        }

        /// <summary>
        /// False by default, so WriteExceptionLog drops every message until a caller turns it on.
        /// </summary>
        public bool UseExceptionLog { get; set; }

        private void WriteExceptionLog(string msg)
        {
            if (UseExceptionLog)
                ExceptionLog.Debug(this._serialPort.PortName + " : " + msg);
        }





        /// <summary>
        /// thislock guards the port and RecvData; lockcheck marks a transaction in progress, and a
        /// caller that finds it set waits with Monitor.Wait until the finishing call pulses.
        /// </summary>
        private object thislock;
        private bool lockcheck;

        private SerialPort _serialPort;
        private System.Text.Encoding encodeType;                   //String encode type
        /// <summary>
        /// Terminator that ends a reply in CheckData; it is '\n' unless the first constructor is
        /// given another character.
        /// </summary>
        private char splitter;
        public System.Text.Encoding EncodeType { get { return encodeType; } private set { encodeType = value; } }

        public char CR { get { return (char)13; } }
        public char LF { get { return (char)10; } }
        public char Spliiter { get { return splitter; } private set { splitter = value; } }
        public bool isOpen { get { return _serialPort.IsOpen; } }

        /// <summary>
        /// When true, the string overloads of SendData and SendWaitData append CR and LF; it starts
        /// false, and the byte and char array overloads never append anything.
        /// </summary>
        public bool cr_lf { get; set; }

        /// <summary>
        /// Shared receive buffer, cleared at the start of each read and copied out before the lock
        /// is released.
        /// </summary>
        private List<byte> RecvData;

        /// <summary>
        /// Same setup as the other constructor, except that the caller chooses the terminator
        /// character.
        /// </summary>
        public Serial_Module(string PortName, int BaudRate, char Spliiter='\n', int DataBits = 8, Parity Parity = Parity.None, StopBits StopBits = StopBits.One, Handshake Handshake = Handshake.None)
        {
            Create_Logger();

            thislock = new object();

            RecvData = new List<byte>();

            _serialPort = new SerialPort();
            _serialPort.PortName = PortName;
            _serialPort.BaudRate = BaudRate;
            _serialPort.DataBits = DataBits;
            _serialPort.Parity = Parity;
            _serialPort.StopBits = StopBits;
            _serialPort.Handshake = Handshake;
            // ReadTimeout also bounds the whole polling loop in the read methods, not just a
            // single byte read.
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;

            this.Spliiter = Spliiter;

            // EncodeType is only recorded here; the port keeps its own Encoding until
            // SetEncodeType changes both.
            EncodeType = Encoding.ASCII;
        }

        public Serial_Module(string PortName, int BaudRate, int DataBits = 8, Parity Parity = Parity.None, StopBits StopBits = StopBits.One, Handshake Handshake = Handshake.None)
        {
            Create_Logger();

            thislock = new object();
            RecvData = new List<byte>();

            _serialPort = new SerialPort();
            _serialPort.PortName = PortName;
            _serialPort.BaudRate = BaudRate;
            _serialPort.DataBits = DataBits;
            _serialPort.Parity = Parity;
            _serialPort.StopBits = StopBits;
            _serialPort.Handshake = Handshake;
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;

            this.Spliiter = '\n';

            EncodeType = Encoding.ASCII;
        }

        public void SetEncodeType(Encoding encodeType)
        {
            EncodeType = encodeType;
            // The port's Encoding governs how string and char writes and ReadExisting convert
            // text; received bytes are returned undecoded.
            _serialPort.Encoding = encodeType;
        }

        public static string[] GetPorts()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// Returns false after logging when the port cannot be opened, instead of letting the
        /// exception reach the caller.
        /// </summary>
        public bool Open()
        {
            try
            {
                this._serialPort.Open();
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                return false;
            }
        }

        public bool Close()
        {
            try
            {
                this._serialPort.Close();
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                return false;
            }
        }

        public bool SendData(string sCmd)
        {
            try
            {
                lock (thislock)
                {
                    while (this.lockcheck) Monitor.Wait(this.thislock);
                    this.lockcheck = true;

                    if (cr_lf)
                    {
                        this._serialPort.Write(sCmd + CR + LF);
                    }
                    else
                    {
                        this._serialPort.Write(sCmd);
                    }

                    this.lockcheck = false;
                    Monitor.Pulse(this.thislock);
                }

                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                // Cleared so the next caller does not find the flag still set after a failed
                // write.
                this.lockcheck = false;
                return false;
            }
        }

        public bool SendData(byte[] bCmd)
        {
            try
            {
                lock (thislock)
                {
                    while (this.lockcheck) Monitor.Wait(this.thislock);
                    this.lockcheck = true;

                    this._serialPort.Write(bCmd, 0, bCmd.Length);

                    this.lockcheck = false;
                    Monitor.Pulse(this.thislock);
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                this.lockcheck = false;
                return false;
            }
        }

        public bool SendData(char[] cCmd)
        {
            try
            {
                lock (thislock)
                {
                    while (this.lockcheck) Monitor.Wait(this.thislock);
                    this.lockcheck = true;

                    this._serialPort.Write(cCmd, 0, cCmd.Length);

                    this.lockcheck = false;
                    Monitor.Pulse(this.thislock);
                }
                return true;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                this.lockcheck = false;
                return false;
            }
        }

        /// <summary>
        /// Waits for one terminated reply without sending anything and without discarding input
        /// already buffered, so bytes left from earlier traffic are read first.
        /// </summary>
        public byte[] ReadData()
        {
            try
            {
                byte[] rData;
                lock (thislock)
                {
                    while (this.lockcheck) Monitor.Wait(this.thislock);
                    this.lockcheck = true;

                    RecvData.Clear();

                    DateTime waittime = DateTime.Now;
                    while (true)
                    {
                        // Polls without sleeping, so this loop keeps the thread busy until the
                        // terminator arrives or the timeout passes.
                        if (this._serialPort.BytesToRead > 0)
                        {
                            if (CheckData((byte)this._serialPort.ReadByte()))
                            {
                                break;
                            }
                        }
                        // Time is measured from the start of the wait, so with the 500 ms timeout
                        // a reply whose last byte arrives after 500 ms fails even if bytes were
                        // arriving steadily.
                        if ((DateTime.Now - waittime).TotalMilliseconds > _serialPort.ReadTimeout)
                        {
                            throw new TimeoutException("Serial Receieve Timeout");
                        }
                    }
                    // The copy includes the terminator byte, since CheckData adds each byte before
                    // testing it.
                    rData = RecvData.ToArray();

                    this.lockcheck = false;
                    Monitor.Pulse(this.thislock);
                }

                return rData;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
              this.lockcheck = false;
            // Null tells the caller no complete reply arrived; the partial bytes stay in RecvData
            // until the next read clears them.
            return null;
            }
        }

        /// <summary>
        /// One request and its reply happen under a single hold of the lock, so no other call can
        /// write or read between sending the command and collecting its answer.
        /// </summary>
        public byte[] SendWaitData(string sCmd)
        {
            try
            {
                byte[] rData;
                lock (thislock)
                {
                    while (this.lockcheck) Monitor.Wait(this.thislock);
                    this.lockcheck = true;

                    // Stale input is dropped first so that an old reply is not taken as the answer
                    // to this command.
                    if (this._serialPort.BytesToRead > 0) this._serialPort.ReadExisting();

                    this._serialPort.BaseStream.Flush();

                    if (cr_lf)
                    {
                        this._serialPort.Write(sCmd + CR + LF);
                    }
                    else
                    {
                        this._serialPort.Write(sCmd);
                    }
                    // Cleared after the write so the buffer holds only bytes from this reply.
                    RecvData.Clear();

                    DateTime waittime = DateTime.Now;
                    while (true)
                    {
                        if (this._serialPort.BytesToRead > 0)
                        {
                            if (CheckData((byte)this._serialPort.ReadByte()))
                            {
                                break;
                            }
                        }
                        if ((DateTime.Now - waittime).TotalMilliseconds > _serialPort.ReadTimeout)
                        {
                            throw new TimeoutException("Serial Receieve Timeout");
                        }
                    }
                    rData = RecvData.ToArray();

                    this.lockcheck = false;
                    Monitor.Pulse(this.thislock);
                }

                return rData;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                this.lockcheck = false;
                return null;
            }
        }

        /// <summary>
        /// Same sequence as the string overload, but the bytes are written as given, with no CR LF
        /// added.
        /// </summary>
        public byte[] SendWaitData(byte[] bCmd)
        {
            try
            {
                byte[] rData;
                lock (thislock)
                {
                    while (this.lockcheck) Monitor.Wait(this.thislock);
                    this.lockcheck = true;

                    if (this._serialPort.BytesToRead > 0) this._serialPort.ReadExisting();

                    this._serialPort.BaseStream.Flush();
                    this._serialPort.Write(bCmd, 0, bCmd.Length);

                    RecvData.Clear();

                    DateTime waittime = DateTime.Now;
                    while (true)
                    {
                        if (this._serialPort.BytesToRead > 0)
                        {
                            if (CheckData((byte)this._serialPort.ReadByte()))
                            {
                                break;
                            }
                        }
                        if ((DateTime.Now - waittime).TotalMilliseconds > _serialPort.ReadTimeout)
                        {
                            throw new TimeoutException("Serial Receieve Timeout");
                        }
                    }
                    rData = RecvData.ToArray();

                    this.lockcheck = false;
                    Monitor.Pulse(this.thislock);
                }

                return rData;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                this.lockcheck = false;
                return null;
            }
        }

        /// <summary>
        /// Same sequence again, with the characters converted by the port's Encoding and no CR LF
        /// added.
        /// </summary>
        public byte[] SendWaitData(char[] cCmd)
        {
            try
            {
                byte[] rData;
                lock (thislock)
                {
                    while (this.lockcheck) Monitor.Wait(this.thislock);
                    this.lockcheck = true;

                    if (this._serialPort.BytesToRead > 0) this._serialPort.ReadExisting();

                    this._serialPort.BaseStream.Flush();
                    this._serialPort.Write(cCmd, 0, cCmd.Length);

                    RecvData.Clear();

                    DateTime waittime = DateTime.Now;
                    while (true)
                    {
                        if (this._serialPort.BytesToRead > 0)
                        {
                            if (CheckData((byte)this._serialPort.ReadByte()))
                            {
                                break;
                            }
                        }
                        if ((DateTime.Now - waittime).TotalMilliseconds > _serialPort.ReadTimeout)
                        {
                            throw new TimeoutException("Serial Receieve Timeout");
                        }
                    }
                    rData = RecvData.ToArray();

                    this.lockcheck = false;
                    Monitor.Pulse(this.thislock);
                }

                return rData;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                this.lockcheck = false;
                return null;
            }
        }

        /// <summary>
        /// Appends every byte, terminator included, and returns true only when the byte equals
        /// Spliiter compared by character code; with '\n' the byte 10 ends the reply.
        /// </summary>
        private bool CheckData(byte bytes)
        {
            try
            {
                RecvData.Add(bytes);
                if (bytes == Spliiter) return true;

                return false;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(MethodBase.GetCurrentMethod().Name + " : " + ex.Message);
                return false;
            }
        }

    }
}
