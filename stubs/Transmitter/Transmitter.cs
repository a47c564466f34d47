// Stand-in for the weight transmitter (a device, not rebuilt): a console program that answers the
// frames WTM-Works sends, in protocol 0 and in Modbus (TCP, or RTU on the serial line's port),
// from one table of values per device. Live readings follow a load typed on its console.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

using CLDefine;

namespace Transmitter
{
    public class Record
    {
        public DateTime Time;
        public int Tare;
        public int Net;
        public string Unit;
    }

    public class Device
    {
        public int Id;
        public string Serial;
        public Dictionary<string, int> Values = new Dictionary<string, int>();
    }

    public class Transmitter
    {
        private static readonly Dictionary<int, string> m_mapRegister = BuildRegisterMap();

        private readonly object m_lock = new object();
        private readonly List<TcpListener> m_listeners = new List<TcpListener>();
        private readonly List<TcpClient> m_clients = new List<TcpClient>();

        public List<Device> Devices = new List<Device>();
        public List<Record> Records = new List<Record>();
        /// <summary>The command answered with 'N' instead of 'G', or null.</summary>
        public string Refuse;
        /// <summary>The load on the cell; the live readings follow it.</summary>
        public int Load;
        /// <summary>The input its operator sets: 0 none, 1 or 2.</summary>
        public int Input;
        private int m_peak;

        /// <summary>
        /// Register number to mnemonic, from CDefine.ModBus's names through its GetCode.
        /// </summary>
        private static Dictionary<int, string> BuildRegisterMap()
        {
            Dictionary<int, string> map = new Dictionary<int, string>();
            foreach (FieldInfo field in typeof(CDefine.ModBus).GetFields().Where(f => f.Name.StartsWith("NAME_")))
            {
                string strName = (string)field.GetValue(null);
                CDefine.ModBus.cModBus item = CDefine.ModBus.GetCode(strName);
                if (!map.ContainsKey(item.Code) && (item.Code != 0 || strName == CDefine.ModBus.NAME_VERSION))
                {
                    map[item.Code] = strName;
                }
            }
            return map;
        }

        public Device AddDevice(int nId, string strSerial)
        {
            Device device = new Device { Id = nId, Serial = strSerial };
            int[] local = { 127, 0, 0, 1 }, server = { 127, 0, 0, 2 }, mask = { 255, 255, 255, 0 }, gateway = { 127, 0, 0, 254 };
            for (int i = 0; i < 4; i++)
            {
                device.Values["N" + (i + 1)] = local[i];
                device.Values["S" + (i + 1)] = server[i];
                device.Values["M" + (i + 1)] = mask[i];
                device.Values["W" + (i + 1)] = gateway[i];
            }
            // The serial register holds the number in the serial text, for Modbus reads.
            device.Values[CDefine.ModBus.NAME_SERIAL] = (int)(long.Parse("0" + new string(strSerial.Where(char.IsDigit).ToArray())) % 65536);
            device.Values["LP"] = 502;
            device.Values["SP"] = 5001;
            lock (m_lock)
            {
                Devices.Add(device);
            }
            return device;
        }

        public void LoadRecords(string strFile)
        {
            foreach (string strLine in File.ReadAllLines(strFile).Where(l => l.Trim().Length > 0))
            {
                string[] parts = strLine.Split(',');
                Records.Add(new Record
                {
                    Time = DateTime.ParseExact(parts[0].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    Tare = int.Parse(parts[1]),
                    Net = int.Parse(parts[2]),
                    Unit = parts[3].Trim()
                });
            }
        }

        /// <summary>
        /// Listens on 127.0.0.1 at nPort. On a serial port's listener Modbus frames are RTU, else
        /// Modbus TCP. Returns the port, which the system picks when nPort is 0.
        /// </summary>
        public int Start(int nPort, bool isSerial)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, nPort);
            listener.Start();
            lock (m_lock)
            {
                m_listeners.Add(listener);
            }

            Thread thread = new Thread(() => AcceptLoop(listener, isSerial));
            thread.IsBackground = true;
            thread.Start();

            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            lock (m_lock)
            {
                m_listeners.ForEach(l => l.Stop());
                m_clients.ForEach(c => c.Close());
                m_listeners.Clear();
                m_clients.Clear();
            }
        }

        private void AcceptLoop(TcpListener listener, bool isSerial)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (m_lock)
                {
                    m_clients.Add(client);
                }
                Thread thread = new Thread(() => Serve(client, isSerial));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private void Serve(TcpClient client, bool isSerial)
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[1024];
            try
            {
                NetworkStream stream = client.GetStream();
                int nRead;
                while ((nRead = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(nRead));
                    foreach (byte[] reply in Process(buffer, isSerial))
                    {
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
            }
            client.Close();
        }

        /// <summary>
        /// Takes every whole frame from the front of the buffer and returns the replies. Bytes that
        /// start no frame are dropped one at a time.
        /// </summary>
        public List<byte[]> Process(List<byte> buffer, bool isSerial)
        {
            List<byte[]> replies = new List<byte[]>();
            while (buffer.Count > 0)
            {
                int nUsed = TryProtocol0(buffer, replies);
                if (nUsed < 0)
                {
                    nUsed = isSerial ? TryRtu(buffer, replies) : TryModbusTcp(buffer, replies);
                }
                if (nUsed == 0)
                {
                    break;
                }
                buffer.RemoveRange(0, nUsed < 0 ? 1 : nUsed);
            }
            return replies;
        }

        #region Protocol 0
        private static byte CheckSum(IList<byte> data, int nFrom, int nTo)
        {
            byte checkSum = 0;
            for (int i = nFrom; i <= nTo; i++)
            {
                checkSum ^= data[i];
            }
            return (byte)(checkSum | 0x80);
        }

        /// <summary>
        /// A frame is STX, 'R' or 'S', and ends in its checksum and ETX at one of the lengths the
        /// program sends (8, 14, 17, 21). Returns its length, 0 to wait for more, -1 if none.
        /// </summary>
        private int TryProtocol0(List<byte> buffer, List<byte[]> replies)
        {
            if (buffer[0] != 0x02)
            {
                return -1;
            }
            if (buffer.Count < 2)
            {
                return 0;
            }
            if (buffer[1] != 'R' && buffer[1] != 'S')
            {
                return -1;
            }

            foreach (int nLength in new[] { 8, 14, 17, 21 })
            {
                if (buffer.Count >= nLength && buffer[nLength - 1] == 0x03 && buffer[nLength - 2] == CheckSum(buffer, 1, nLength - 3))
                {
                    byte[] reply = AnswerProtocol0(buffer.Take(nLength).ToArray());
                    if (reply != null)
                    {
                        replies.Add(reply);
                    }
                    return nLength;
                }
            }
            return buffer.Count < 21 ? 0 : -1;
        }

        private byte[] AnswerProtocol0(byte[] frame)
        {
            string strCommand = Encoding.ASCII.GetString(frame, 2, 2);

            lock (m_lock)
            {
                if (frame.Length == 21 && strCommand == "SD")
                {
                    // SD: fourteen characters of serial number, then the new ID.
                    string strSerial = Encoding.ASCII.GetString(frame, 4, 14).Trim();
                    Device target = Devices.FirstOrDefault(d => d.Serial == strSerial);
                    if (target == null)
                    {
                        return null;
                    }
                    target.Id = 255 - frame[18];
                    return Reply21('G', strCommand, target.Id, target.Serial);
                }

                Device device = Devices.FirstOrDefault(d => d.Id == 255 - frame[4]);
                if (device == null)
                {
                    return null;
                }

                if (frame[1] == 'R')
                {
                    if (strCommand == "SN")
                    {
                        return Reply21('G', strCommand, device.Id, device.Serial);
                    }
                    if (strCommand == "TM" && frame.Length == 14)
                    {
                        // The record number is four bytes, each sent as '0' plus its value.
                        int nNumber = ((frame[8] - '0') << 16) | ((frame[9] - '0') << 8) | (frame[10] - '0') | ((frame[7] - '0') << 24);
                        if (nNumber >= 1 && nNumber <= Records.Count)
                        {
                            return Reply29(device.Id, Records[nNumber - 1]);
                        }
                        return Reply17('N', strCommand, device.Id, 0);
                    }
                    return Reply17(strCommand == Refuse ? 'N' : 'G', strCommand, device.Id, Read(device, strCommand));
                }

                if (frame.Length == 21 && strCommand == "SN")
                {
                    device.Serial = Encoding.ASCII.GetString(frame, 5, 14).Trim();
                    return Reply21('G', strCommand, device.Id, device.Serial);
                }

                // Write: the sign at 7 and seven digits at 8–14.
                int nValue = int.Parse(Encoding.ASCII.GetString(frame, 8, 7), CultureInfo.InvariantCulture);
                if (frame[7] == '-')
                {
                    nValue = -nValue;
                }
                if (strCommand == CDefine.ModBus.NAME_WTM_WORKS_ON)
                {
                    return null;
                }
                if (strCommand == Refuse)
                {
                    return Reply17('N', strCommand, device.Id, nValue);
                }
                return Reply17('G', strCommand, device.Id, Write(device, strCommand, nValue));
            }
        }

        private static byte[] Reply17(char ack, string strCommand, int nId, int nValue)
        {
            List<byte> reply = new List<byte> { 0x02, (byte)ack, (byte)strCommand[0], (byte)strCommand[1], (byte)(255 - nId), 0x80, 0x80, (byte)(nValue < 0 ? '-' : '+') };
            reply.AddRange(Encoding.ASCII.GetBytes(Math.Abs(nValue).ToString("0000000")));
            reply.Add(CheckSum(reply, 1, 14));
            reply.Add(0x03);
            return reply.ToArray();
        }

        private static byte[] Reply21(char ack, string strCommand, int nId, string strText)
        {
            List<byte> reply = new List<byte> { 0x02, (byte)ack, (byte)strCommand[0], (byte)strCommand[1], (byte)(255 - nId) };
            reply.AddRange(Encoding.ASCII.GetBytes(strText.PadLeft(14).Substring(0, 14)));
            reply.Add(CheckSum(reply, 1, 18));
            reply.Add(0x03);
            return reply.ToArray();
        }

        /// <summary>
        /// Stored weighing: six time fields as '0' plus the value (two-digit year), the tare and the
        /// net each as a sign and six digits, then the unit byte.
        /// </summary>
        private static byte[] Reply29(int nId, Record record)
        {
            List<byte> reply = new List<byte> { 0x02, (byte)'G', (byte)'T', (byte)'M', (byte)(255 - nId) };
            foreach (int nField in new[] { record.Time.Year % 100, record.Time.Month, record.Time.Day, record.Time.Hour, record.Time.Minute, record.Time.Second })
            {
                reply.Add((byte)('0' + nField));
            }
            reply.Add((byte)'0');
            foreach (int nWeight in new[] { record.Tare, record.Net })
            {
                reply.Add((byte)(nWeight < 0 ? '-' : '+'));
                reply.AddRange(Encoding.ASCII.GetBytes(Math.Abs(nWeight).ToString("000000")));
            }
            reply.Add((byte)(record.Unit == "lb" ? 0x61 : record.Unit == "ton" ? 0x62 : 0x60));
            reply.Add(CheckSum(reply, 1, 26));
            reply.Add(0x03);
            return reply.ToArray();
        }
        #endregion

        #region Values
        /// <summary>
        /// Live readings follow the load; the rest comes from the device's table.
        /// </summary>
        private int Read(Device device, string strCommand)
        {
            m_peak = Math.Max(m_peak, Load);
            switch (strCommand)
            {
                case "AD":
                case "FD":
                    return 10000 + Load * 10;
                case "WD":
                case "NT":
                case "NTL":
                case "ND":
                    return Load;
                case "PK":
                    return m_peak;
                case "ES":
                    return DateTime.Now.Second;
                case "AC":
                    return Records.Count;
            }
            int nValue;
            return device.Values.TryGetValue(strCommand, out nValue) ? nValue : 0;
        }

        /// <summary>
        /// Stores the value and answers with it; the test commands answer as the device does.
        /// </summary>
        private int Write(Device device, string strCommand, int nValue)
        {
            switch (strCommand)
            {
                case "T1":
                    return nValue == 0 ? Input : 0;
                case "T3":
                    return 0;
                case "EA":
                    Records.Clear();
                    break;
            }
            device.Values[strCommand] = nValue;
            return nValue;
        }
        #endregion

        #region Modbus
        private static byte[] Crc(IList<byte> data, int nLength)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < nLength; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return new[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }

        private int TryRtu(List<byte> buffer, List<byte[]> replies)
        {
            if (buffer.Count < 2)
            {
                return 0;
            }
            int nLength;
            if (buffer[1] == 3 || buffer[1] == 6)
            {
                nLength = 8;
            }
            else if (buffer[1] == 16)
            {
                if (buffer.Count < 7)
                {
                    return 0;
                }
                nLength = 9 + buffer[6];
            }
            else
            {
                // On the RTU line, any function other than 3, 6 or 16 is dropped byte by byte with
                // no reply. A Modbus device instead answers an unsupported function with exception
                // code 1, as AnswerModbus does for Modbus TCP.
                return -1;
            }
            if (buffer.Count < nLength)
            {
                return 0;
            }
            byte[] crc = Crc(buffer, nLength - 2);
            if (buffer[nLength - 2] != crc[0] || buffer[nLength - 1] != crc[1])
            {
                return -1;
            }

            byte[] pdu = AnswerModbus(buffer.Skip(1).Take(nLength - 3).ToArray(), buffer[0]);
            if (pdu != null)
            {
                List<byte> reply = new List<byte> { buffer[0] };
                reply.AddRange(pdu);
                reply.AddRange(Crc(reply, reply.Count));
                replies.Add(reply.ToArray());
            }
            return nLength;
        }

        private int TryModbusTcp(List<byte> buffer, List<byte[]> replies)
        {
            if (buffer.Count < 6)
            {
                return 0;
            }
            int nLength = (buffer[4] << 8) | buffer[5];
            if (buffer[2] != 0 || buffer[3] != 0 || nLength < 2 || nLength > 253)
            {
                return -1;
            }
            if (buffer.Count < 6 + nLength)
            {
                return 0;
            }

            // Transaction 0 is the one-way CN keep-alive.
            byte[] pdu = AnswerModbus(buffer.Skip(7).Take(nLength - 1).ToArray(), buffer[6]);
            // No reply is sent when the transaction number is 0. A Modbus TCP server answers every
            // request and copies its transaction number, whatever that number is.
            if (pdu != null && (buffer[0] != 0 || buffer[1] != 0))
            {
                List<byte> reply = new List<byte> { buffer[0], buffer[1], 0, 0, (byte)((pdu.Length + 1) >> 8), (byte)(pdu.Length + 1), buffer[6] };
                reply.AddRange(pdu);
                replies.Add(reply.ToArray());
            }
            return 6 + nLength;
        }

        /// <summary>
        /// Functions 3, 6 and 16 on the registers that CDefine.ModBus names. Returns the reply's
        /// function code and data, or null for no reply.
        /// </summary>
        private byte[] AnswerModbus(byte[] pdu, byte unit)
        {
            lock (m_lock)
            {
                Device device = Devices.FirstOrDefault(d => d.Id == unit);
                if (device == null || pdu.Length < 5)
                {
                    return null;
                }

                byte function = pdu[0];
                int nRegister = (pdu[1] << 8) | pdu[2];
                string strName;
                if (!m_mapRegister.TryGetValue(nRegister, out strName))
                {
                    return new byte[] { (byte)(function | 0x80), 2 };
                }

                switch (function)
                {
                    // Function 3 ignores the register count in pdu[3] and pdu[4]. It always
                    // answers one value: two bytes, or four when GetCode marks the name isDouble.
                    // Modbus instead returns two bytes for each register the request asks for.
                    case 3:
                        int nValue = Read(device, strName);
                        if (CDefine.ModBus.GetCode(strName).isDouble)
                        {
                            return new byte[] { 3, 4, (byte)(nValue >> 24), (byte)(nValue >> 16), (byte)(nValue >> 8), (byte)nValue };
                        }
                        return new byte[] { 3, 2, (byte)(nValue >> 8), (byte)nValue };
                    case 6:
                        if (strName == CDefine.ModBus.NAME_WTM_WORKS_ON)
                        {
                            return null;
                        }
                        Write(device, strName, (pdu[3] << 8) | pdu[4]);
                        return pdu.Take(5).ToArray();
                    // Function 16 takes the value from pdu[6] to pdu[9], whatever quantity and
                    // byte count the request gives. Its reply always states a quantity of 2, while
                    // Modbus echoes the quantity sent in the request.
                    case 16:
                        Write(device, strName, (pdu[6] << 24) | (pdu[7] << 16) | (pdu[8] << 8) | pdu[9]);
                        return new byte[] { 16, pdu[1], pdu[2], 0, 2 };
                }
                return new byte[] { (byte)(function | 0x80), 1 };
            }
        }
        #endregion

        /// <summary>
        /// transmitter --port N [--serial-port M] [--device ID:SERIAL ...] [--records FILE]
        /// [--refuse CMD]. On its console a number sets the load, "in N" sets the input (0, 1, 2).
        /// </summary>
        public static void Main(string[] args)
        {
            Transmitter transmitter = new Transmitter();
            int nPort = 5000;
            int nSerialPort = 0;

            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": nPort = int.Parse(args[i + 1]); break;
                    case "--serial-port": nSerialPort = int.Parse(args[i + 1]); break;
                    case "--records": transmitter.LoadRecords(args[i + 1]); break;
                    case "--refuse": transmitter.Refuse = args[i + 1]; break;
                    case "--device":
                        string[] parts = args[i + 1].Split(':');
                        transmitter.AddDevice(int.Parse(parts[0]), parts[1]);
                        break;
                }
            }
            if (transmitter.Devices.Count == 0)
            {
                transmitter.AddDevice(1, "WTM0000000001");
            }

            transmitter.Start(nPort, false);
            Console.WriteLine("Transmitter stand-in: TCP 127.0.0.1:{0}", nPort);
            if (nSerialPort > 0)
            {
                transmitter.Start(nSerialPort, true);
                Console.WriteLine("Serial line (RTU) 127.0.0.1:{0}", nSerialPort);
            }

            string strLine;
            while ((strLine = Console.ReadLine()) != null)
            {
                strLine = strLine.Trim();
                int nValue;
                if (strLine.StartsWith("in ") && int.TryParse(strLine.Substring(3), out nValue))
                {
                    transmitter.Input = nValue;
                }
                else if (int.TryParse(strLine, out nValue))
                {
                    transmitter.Load = nValue;
                }
                Console.WriteLine("load {0}, input {1}", transmitter.Load, transmitter.Input);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
