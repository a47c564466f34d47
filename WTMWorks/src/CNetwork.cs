/*
 * Connects the host to one transmitter over a serial port or a TCP socket, driven through the
 * ACommInterface calls. The host first passes line and retry settings with SetData(CMD_COMM_MAIN),
 * then opens with CMD_DEVICE_CONNECT, which starts a background reader that passes each received
 * chunk to AppOnRecv. SendData writes a frame and, for CMD_COMM_SUB requests, arms a one-shot
 * timer so OnRetryTimer resends it until SendComplete clears the pending frame. m_lock guards the
 * settings, the stream and the retry state shared by the host's thread, the reader thread and the
 * timer callback.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

using CLDefine;

namespace CLNetwork
{
    /// <summary>
    /// Command codes of the link. CMD_DEVICE_RESPONSE is also the DataType under which the host
    /// registers its receive handler, so it carries the on-receive interface code.
    /// </summary>
    public enum CECommand
    {
        CMD_COMM_MAIN = 1,
        CMD_COMM_SUB,
        CMD_WRITE,
        CMD_DEVICE_DLC_COM,
        CMD_DEVICE_CONNECT,
        CMD_DEVICE_DISCONNECT,
        CMD_DEVICE_DISCONNECT_CHK,
        CMD_ACK_DEVICE_CONNECTED,
        CMD_DEVICE_REQ_SUCCESS,
        CMD_DEVICE_RESPONSE = CDefine.CInterface.ONRECV
    }

    /// <summary>
    /// Only TYPE_DEVICE_DLC_TCP is tested; SetData and the connect command treat every other value
    /// as a serial line.
    /// </summary>
    public enum CECommType
    {
        TYPE_DEVICE_DLC_COM = 1,
        TYPE_DEVICE_DLC_TCP,
        TYPE_COMM_SERIAL
    }

    /// <summary>
    /// Serial line settings, with the values System.IO.Ports uses for them.
    /// </summary>
    public enum CELineData
    {
        /// <summary>
        /// Open casts these straight to Parity and StopBits, so they must match those enums:
        /// Parity.None is 0 and StopBits.One is 1.
        /// </summary>
        PARITY_NONE = 0,
        STOP_BIT_1 = 1,
        DATA_BIT_8 = 8
    }

    /// <summary>
    /// The link to the transmitter over a serial line or TCP. Replies are handed to AppOnRecv from
    /// a reader thread as a CDataParam holding one byte[]; a request sent with CMD_COMM_SUB is sent
    /// again after TimeOut ms without SendComplete, up to RetryCount times, and each retry and the
    /// final give-up are reported to AppOnRecv as CMD_DEVICE_RESPONSE with the DlcAckData.
    /// </summary>
    public class CNetwork : ACommInterface
    {
        private readonly object m_lock = new object();

        private short m_portNo;
        private int m_baudRate;
        /// <summary>
        /// Line defaults used until SetData(CMD_COMM_MAIN) replaces them with the device's values.
        /// </summary>
        private byte m_dataBit = (byte)CELineData.DATA_BIT_8;
        private byte m_parityBit = (byte)CELineData.PARITY_NONE;
        private byte m_stopBit = (byte)CELineData.STOP_BIT_1;
        private string m_ip;
        private int m_ipPort;
        private int m_retryCount;
        /// <summary>
        /// Milliseconds before a retry; also the TCP connect wait, though Open never waits less
        /// than 1000 there.
        /// </summary>
        private int m_timeOut = 1000;

        private SerialPort m_serialPort;
        private TcpClient m_tcpClient;
        private Stream m_stream;
        private bool m_isOpen;

        /// <summary>
        /// The frame still awaiting SendComplete, or null when no retry is due; OnRetryTimer uses
        /// null to tell that the answer already came.
        /// </summary>
        private byte[] m_pendingFrame;
        /// <summary>
        /// Retries already made for m_pendingFrame, reset to 0 by each new CMD_COMM_SUB send.
        /// </summary>
        private int m_retried;
        private Timer m_tmrRetry;

        public CNetwork()
        {
            // Created with no due time, so it stays idle until SendData arms it with Change, and
            // each arming fires once.
            m_tmrRetry = new Timer(OnRetryTimer);
        }

        public override int SetData(CCommand clCmd, CItem clData)
        {
            switch ((CECommand)clCmd.CommandMain)
            {
                case CECommand.CMD_COMM_MAIN:
                    CDataDevice clDevice = (CDataDevice)clData;
                    lock (m_lock)
                    {
                        // Only the fields of the chosen link type are replaced; the other type's
                        // fields keep their earlier values.
                        if (clCmd.TargetDeviceType == (int)CECommType.TYPE_DEVICE_DLC_TCP)
                        {
                            m_ip = clDevice.Ip;
                            m_ipPort = clDevice.IpPort;
                        }
                        else
                        {
                            m_portNo = clDevice.PortNo;
                            m_baudRate = clDevice.BaudRate;
                            m_dataBit = clDevice.DataBit;
                            m_parityBit = clDevice.ParityBit;
                            m_stopBit = clDevice.StopBit;
                        }
                        m_retryCount = clDevice.RetryCount;
                        m_timeOut = clDevice.TimeOut;
                    }
                    return 1;

                case CECommand.CMD_DEVICE_CONNECT:
                    return Open(clCmd.TargetDeviceType == (int)CECommType.TYPE_DEVICE_DLC_TCP) ? 1 : 0;

                case CECommand.CMD_DEVICE_DISCONNECT:
                    Close();
                    return 1;
            }

            return 0;
        }

        public override int GetDataInt(CCommand clCmd)
        {
            // m_isOpen is cleared by the reader thread when the link drops, so a dropped link
            // answers 0 here.
            if (clCmd.CommandMain == (int)CECommand.CMD_DEVICE_DISCONNECT_CHK && m_isOpen)
            {
                return (int)CECommand.CMD_ACK_DEVICE_CONNECTED;
            }

            return 0;
        }

        public override int SendData(CCommand clCmd, CItem clData)
        {
            if (clCmd.CommandMain != (int)CECommand.CMD_DEVICE_REQ_SUCCESS)
            {
                return 0;
            }

            // The frame is expected as a byte[] in the first slot of a CDataParam.
            byte[] frame = (byte[])((CDataParam)clData).GetDataObj(0);

            lock (m_lock)
            {
                if (clCmd.CommandSub == (int)CECommand.CMD_COMM_SUB)
                {
                    // A new sub request replaces any earlier pending frame and restarts its count,
                    // so only the latest request is retried.
                    m_pendingFrame = frame;
                    m_retried = 0;
                    m_tmrRetry.Change(m_timeOut, Timeout.Infinite);
                }

                // Returns the byte count written, or 0 when the link is closed or the write threw;
                // the timer stays armed either way, so a failed first write is still retried.
                return Write(frame) ? frame.Length : 0;
            }
        }

        public override int SendComplete(CCommand clCmd, CItem clData)
        {
            lock (m_lock)
            {
                m_pendingFrame = null;
                // With the frame cleared, a timer callback already waiting on the lock finds null
                // and returns without resending.
                m_tmrRetry.Change(Timeout.Infinite, Timeout.Infinite);
            }

            return 1;
        }

        private bool Open(bool isTcp)
        {
            // Any earlier link is closed first, so only one port or socket is held at a time.
            Close();

            try
            {
                if (isTcp)
                {
                    TcpClient client = new TcpClient();
                    IAsyncResult result = client.BeginConnect(m_ip, m_ipPort, null, null);
                    // A bounded wait keeps an unreachable host from blocking the caller; with
                    // TimeOut 500 it still waits 1000 ms.
                    if (!result.AsyncWaitHandle.WaitOne(Math.Max(m_timeOut, 1000)))
                    {
                        client.Close();
                        return false;
                    }
                    client.EndConnect(result);
                    m_tcpClient = client;
                    m_stream = client.GetStream();
                }
                else
                {
                    SerialPort port = new SerialPort("COM" + m_portNo, m_baudRate, (Parity)m_parityBit, m_dataBit, (StopBits)m_stopBit);
                    // The short read timeout makes Read throw TimeoutException, which ReadLoop
                    // skips, so the reader keeps polling the port.
                    port.ReadTimeout = 200;
                    port.Open();
                    m_serialPort = port;
                    m_stream = port.BaseStream;
                }
            }
            catch (Exception)
            {
                // Releases a port or socket that was only partly set up before the failure.
                Close();
                return false;
            }

            m_isOpen = true;

            Thread reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            // The reader gets its own stream reference, so it keeps reading that stream even after
            // m_stream is replaced.
            reader.Start(m_stream);

            return true;
        }

        private void Close()
        {
            lock (m_lock)
            {
                m_isOpen = false;
                m_pendingFrame = null;
                m_tmrRetry.Change(Timeout.Infinite, Timeout.Infinite);

                if (m_serialPort != null)
                {
                    try { m_serialPort.Close(); } catch (Exception) { }
                    m_serialPort = null;
                }
                if (m_tcpClient != null)
                {
                    m_tcpClient.Close();
                    m_tcpClient = null;
                }
                // With m_stream null, Write refuses and a reader of the old stream sees it is no
                // longer current.
                m_stream = null;
            }
        }

        private bool Write(byte[] frame)
        {
            if (!m_isOpen || m_stream == null)
            {
                return false;
            }

            try
            {
                m_stream.Write(frame, 0, frame.Length);
                m_stream.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void ReadLoop(object objStream)
        {
            Stream stream = (Stream)objStream;
            byte[] buffer = new byte[1024];

            while (true)
            {
                int nRead;
                try
                {
                    nRead = stream.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    // A serial read that timed out only means nothing arrived yet.
                    continue;
                }
                catch (Exception)
                {
                    // Any other error, such as one from a stream that Close shut, ends the loop
                    // like end of stream.
                    nRead = 0;
                }

                if (nRead <= 0)
                {
                    // The other end closed the link, or Close did.
                    lock (m_lock)
                    {
                        // Only the reader of the current stream clears m_isOpen, so a reader left
                        // from a link Open has since replaced cannot mark the new link closed.
                        if (m_stream == stream)
                        {
                            m_isOpen = false;
                        }
                    }
                    return;
                }

                // Copied because buffer is reused by the next Read. Bytes are delivered as each
                // Read returns them, so one reply can come in several pieces or two replies in
                // one.
                byte[] data = new byte[nRead];
                Array.Copy(buffer, data, nRead);
                Deliver(CECommand.CMD_COMM_MAIN, data);
            }
        }

        private void OnRetryTimer(object state)
        {
            CDefine.DlcAckData ack;

            lock (m_lock)
            {
                if (m_pendingFrame == null)
                {
                    return;
                }

                // With RetryCount 2 and TimeOut 1000 the frame goes out at 0, 1000 and 2000 ms,
                // and at 3000 ms RetryOver is reported and the frame dropped.
                if (m_retried < m_retryCount)
                {
                    m_retried++;
                    Write(m_pendingFrame);
                    m_tmrRetry.Change(m_timeOut, Timeout.Infinite);
                    ack = CDefine.DlcAckData.Retry;
                }
                else
                {
                    m_pendingFrame = null;
                    ack = CDefine.DlcAckData.RetryOver;
                }
            }

            // Delivered after the lock is released, so the host's handler runs without holding
            // m_lock.
            Deliver(CECommand.CMD_DEVICE_RESPONSE, ack);
        }

        private void Deliver(CECommand command, object item)
        {
            CCommand clCmd = new CCommand();
            clCmd.CommandMain = (int)command;

            CDataParam clData = new CDataParam();
            clData.AddData(item);

            // The handler is read once into a local, so a change to AppOnRecv between the null
            // check and the call cannot affect it.
            DelegateSetMethod onRecv = AppOnRecv;
            if (onRecv != null)
            {
                onRecv(clCmd, clData);
            }
        }

        /// <summary>
        /// These members do nothing for this link and return 0 or an empty string.
        /// </summary>
        public override int OnRecv(CCommand clCmd, CItem clData) { return 0; }
        public override int OnEvent(CCommand clCmd, CItem clData) { return 0; }
        public override int GetData(CCommand clCmd, ref CDataParam clData) { return 0; }
        public override string GetDataStr(CCommand clCmd) { return ""; }
        public override int SetDataInt(CCommand clCmd, int nData) { return 0; }
        public override int SetDataStr(CCommand clCmd, string strData) { return 0; }
        public override int InitLibrary() { return 0; }
        public override int ReloadLibrary() { return 0; }
        public override int DestroyLibrary() { return 0; }
    }
}
