/*
 * Runs the main window of a configuration tool for a device reached over a serial port or TCP.
 * Menu buttons swap one page at a time into pnlContents, and the pages call back into this class
 * to connect and to read or write settings. Each read or write is packed by m_curProtocol into one
 * of two wire formats, an STX/ETX frame with an XOR checksum or a Modbus RTU/TCP frame, and handed
 * to the nested CommInterface. CommInterface gathers reply bytes in a queue, cuts them into
 * frames, turns each into a CSendInfo and calls RecvData, which moves to the UI thread and passes
 * it to the page named by m_curMode. The parser reads state the senders leave behind (m_curID,
 * m_curRequest, m_nTransactionID, m_CommModBus), so those must describe the request whose reply is
 * awaited.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using CLDefine;
using CLNetwork;
using WTM_Works.Properties;

namespace WTM_Works
{
    public partial class MainFrame : Form
    {
        #region 변수선언

        // Mode
        public const int DF_MODE_COMMUNICATION = 0;
        /// <summary>
        /// Page numbers kept in m_curMode. InitializeMenu hands each button's index straight to
        /// SelectChangeMenu, so values 0 to 7 must follow the caption order there. Value 8 has no
        /// button and is only set by SetCommDetect.
        /// </summary>
        public const int DF_MODE_PARAMETERS = 1;
        public const int DF_MODE_OPTIONPARAMETERS = 2;
        public const int DF_MODE_CAL = 3;
        public const int DF_MODE_MEASURE = 4;
        public const int DF_MODE_ALIBI = 5;
        public const int DF_MODE_TESTMODE = 6;
        public const int DF_MODE_ANALYSIS = 7;
        public const int DF_MODE_COMMDETECT = 8;

        public const int DF_MODE_ANALYSIS_ACQUISITION	= 0;
        public const int DF_MODE_ANALYSIS_FILTER		= 1;
        public const int DF_MODE_ANALYSIS_TIME			= 2;
        public const int DF_MODE_ANALYSIS_FREQUENCY		= 3;

        /// <summary>
        /// The retry count and timeout are passed to the transport by Connect and EnableCommRetry.
        /// The timeout also serves as the CommInterface watch-timer interval in milliseconds.
        /// </summary>
        public const int DF_COMM_RETRYCOUNT = 3;
        public const int DF_COMM_TIMEOUT = 1000;

        /// <summary>
        /// The send methods store one of these in m_curRequest. RecvDataModBus reads it to choose
        /// read-reply or write-reply lengths and value offsets, so it has to match the request
        /// whose reply comes next.
        /// </summary>
        public const int DF_MODE_READ = 0;
        public const int DF_MODE_WRITE = 1;

        /// <summary>
        /// Created once in the constructor. Every configure, send and status query goes through it,
        /// and it calls back into RecvData, SetAckStatus, SetStatusCommState and the LED methods.
        /// </summary>
        CommInterface m_CommInterface;

        /// <summary>
        /// Each page is created the first time SelectChangeMenu shows it and is then reused, so a
        /// page keeps its state across menu switches until tmrDelayChangeMenu_Tick rebuilds it
        /// after a disconnect.
        /// </summary>
        public frmCommunication m_frmCommunication;
        private frmCommDetect m_frmCommDetect;

        private frmParameters m_frmParameters;
        private frmOptionParameters m_frmOptionParameters;
        private frmCal m_frmCal;
        private frmMeasure m_frmMeasure;
        private frmAlibiMemory m_frmAlibiMemory;
        private frmTestMode m_frmTestMode;
        private frmAnalysis m_frmAnalysis;

        /// <summary>
        /// Holds the register description that CDefine.ModBus.GetCode returns for the last Modbus
        /// command string. Senders copy it into CommInterface.m_CommModBus so the parser knows the
        /// reply's name and whether the value spans two registers.
        /// </summary>
        private CDefine.ModBus.cModBus m_cModBus;

        /// <summary>
        /// Device ID placed in every outgoing frame. It goes through ConvertID for the STX/ETX
        /// format and is sent as a raw byte for Modbus. Serial Modbus replies whose first byte
        /// differs from it are thrown away.
        /// </summary>
        private int m_curID;
        public int m_curMode;

        private int m_curButtonIndex;
        private string m_curSerialNumber;
        /// <summary>
        /// Read or write flag of the last request, consumed by RecvDataModBus.
        /// </summary>
        private int m_curRequest;

        /// <summary>
        /// Stored by Connect whether or not the connection succeeds, so EnableCommRetry can resend
        /// the same line settings later.
        /// </summary>
        private Int16 m_curPortNo;
        public Int32 m_curBaudrate;
        private string m_curModel;
        /// <summary>
        /// Chooses both the frame format in every sender that checks it and the parser in
        /// CommInterface.OnRecv. Changing it does not clear bytes already queued by the other
        /// parser.
        /// </summary>
        public int m_curProtocol;
        public CDefine.WTMCommType m_CommType;

        /// <summary>
        /// Last Modbus TCP transaction ID that was handed out. RecvDataModBus compares the first
        /// two reply bytes with it, so a reply to any earlier request is dropped once a newer
        /// request has been built.
        /// </summary>
        public UInt16 m_nTransactionID;

         /// <summary>
         /// Row is chosen by m_curMenuType and column by button index; a 0 hides that button. Row 1
         /// hides index 3, the Calibration button. Only two rows exist, so the configured mode must
         /// be 0 or 1, even though m_Menu_Caption has five titles.
         /// </summary>
         int[,] m_Menu_Type = new int[2, 8] { { 1, 1, 1, 1, 1, 1, 1, 1 }, //Full Version
                                            { 1, 1, 1, 0, 1, 1, 1, 1 } }; //Field Version

        private MenuButton[] m_menuButton;
        string[] m_Menu_Caption = new string[] { "Full Version", "Field Version", "Production Version", "FenneNix.", "User Version" };

        /// <summary>
        /// Read from Config.ini by GetConfigFile and used for the menu row and the window title.
        /// </summary>
        private int m_curMenuType;

        private string m_iniConfig;

        /// <summary>
        /// Set by a successful Disconnect and cleared by tmrDelayChangeMenu_Tick after it has
        /// rebuilt the existing pages.
        /// </summary>
        private bool m_disconnect;
        /// <summary>
        /// While true, tmrDelayChangeMenu_Tick refuses to switch pages.
        /// </summary>
        public bool m_TestModeEnable;

        /// <summary>
        /// Cleared by SetAckStatus on any unknown, retry, retry-over or fail acknowledgement. While
        /// it is true, menu changes are refused.
        /// </summary>
        public bool m_blDataProcessing;

        /// <summary>
        /// When set, the next successful Disconnect clears this flag instead of setting
        /// m_disconnect, so that disconnect does not cause the pages to be rebuilt.
        /// </summary>
        public bool m_disconnectParameter;
        #endregion

        #region 스테이터스 스트링 배열
        public string[] m_arrStateList = new string[]
        {
            "Overload",
            "Out of Zero Range",
            "AD Value (Hunting, Drift)",
            "Temperature Compensate",
            "Out of Operation Temperature",
            "Loadcell Over Voltage",
            "Power Over Voltage"
        };
        #endregion

        /// <summary>
        /// Cached delegates that RecvData, OnReadLed and OnWriteLed pass to BeginInvoke when they
        /// are called off the UI thread, so the same method runs again on the UI thread.
        /// </summary>
        private deleRecvData m_deleRecvData;
        private deleReadLed m_deleReadLed;
        private deleWriteLed m_deleWriteLed;

        #region 생성자
        public MainFrame()
        {
            // Must come first, because InitializeMenu and SelectChangeMenu add controls to pnlMenu
            // and pnlContents.
            InitializeComponent();

            // The transport is created before any page, because pages built by SelectChangeMenu
            // may start talking to the device.
            m_CommInterface = new CommInterface(this);

            // The path has to be set before GetConfigFile reads it, and the menu type has to be
            // known before InitializeMenu picks which buttons to show.
            InitPath();
            GetConfigFile();

            InitializeMenu();

            // Starts on the communication page, which also sets m_curMode to 0 so early replies go
            // there.
            SelectChangeMenu(DF_MODE_COMMUNICATION);

            // The title suffix is the caption at m_curMenuType, so the title shows which menu row
            // is in use.
            this.Text = string.Format("{0} - {1}", this.Text, m_Menu_Caption[m_curMenuType]);
            // Drops the last two characters of the product version string before adding the V
            // prefix.
            this.lblVer.Text = string.Format("V{0}", Application.ProductVersion.Substring(0, Application.ProductVersion.Length - 2));

            // The delegates are built last. Any cross-thread call that arrived before this point
            // would have no delegate to marshal.
            m_deleRecvData = new deleRecvData(RecvData);
            m_deleReadLed = new deleReadLed(OnReadLed);
            m_deleWriteLed = new deleWriteLed(OnWriteLed);
        }
        #endregion

        #region InitPath : ini 경로 초기화
        private void InitPath()
        {
            // Config.ini in the program folder is both read, for the menu mode, and written, by
            // SetCurID.
            m_iniConfig = Application.StartupPath + @"\Config.ini";
        }
        #endregion

        #region Config.ini 파일에서 량산평가용 정식버전 구분
        // Config.ini 파일에서 량산평가용 정식버전 구분 함수
        private void GetConfigFile()
        {
            // Reads key MODE in section COMMON and falls back to "0" when the key is missing. A
            // text that is not a number makes Convert.ToInt16 throw, and only 0 or 1 index
            // m_Menu_Type.
            string strMode = "";
            CFileIO.GetProfileString("COMMON", "MODE", "0", ref strMode, m_iniConfig);

            m_curMenuType = Convert.ToInt16(strMode);
        }
        #endregion

        public int GetMenuType()
        {
            return m_curMenuType;
        }

        public string GetCurSerialNumber()
        {
            return m_curSerialNumber;
        }

        #region Connect
        //연결할 때 쓰이는 함수
        public int Connect(Int16 PortNo, Int32 BaudRate, string ipAddr, int ipPort, CDefine.WTMCommType commType)
        {
            // Connecting takes two SetData calls on the same command object. The first hands the
            // line or socket settings to the transport, and the second asks it to connect.
            int nRet = 0;

            CCommand clCmd = new CCommand();
            CDataDevice clrData = new CDataDevice();

            m_CommType = commType;

            // For TCP only the address, port, retry count and timeout are filled in. The serial
            // branch below fills in port, baud rate and 8N1 framing instead.
            if (commType == CDefine.WTMCommType.TCPIP)
            {
                clCmd.CommandMain = (int)CECommand.CMD_COMM_MAIN;
                clCmd.CommandSub = (int)CECommand.CMD_DEVICE_DLC_COM;
                clCmd.TargetNetworkId = 0;
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;

                clrData.Ip = ipAddr;
                clrData.IpPort = ipPort;
                clrData.DeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;
                clrData.RetryCount = DF_COMM_RETRYCOUNT;
                clrData.TimeOut = DF_COMM_TIMEOUT;
                // The result of this configure step is overwritten by the connect step, so only
                // the connect result reaches the caller.
                nRet = m_CommInterface.SetData(clCmd, clrData);

                clCmd.CommandMain = (int)CECommand.CMD_DEVICE_CONNECT;
                clCmd.CommandSub = (int)CECommand.CMD_DEVICE_DLC_COM;
                clCmd.TargetNetworkId = 0;
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;
                nRet = m_CommInterface.SetData(clCmd, clrData);
            }
            else
            {
                clCmd.CommandMain = (int)CECommand.CMD_COMM_MAIN;
                clCmd.CommandSub = (int)CECommand.CMD_DEVICE_DLC_COM;
                clCmd.TargetNetworkId = 0;
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_COM;

                // Serial line settings are fixed at 8 data bits, no parity and 1 stop bit; only
                // the port and baud rate come from the caller.
                clrData.PortNo = PortNo;
                clrData.BaudRate = BaudRate;
                clrData.DataBit = (byte)CELineData.DATA_BIT_8;
                clrData.ParityBit = (byte)CELineData.PARITY_NONE;
                clrData.StopBit = (byte)CELineData.STOP_BIT_1;
                clrData.RetryCount = DF_COMM_RETRYCOUNT;
                clrData.TimeOut = DF_COMM_TIMEOUT;
                nRet = m_CommInterface.SetData(clCmd, clrData);

                clCmd.CommandMain = (int)CECommand.CMD_DEVICE_CONNECT;
                clCmd.CommandSub = (int)CECommand.CMD_DEVICE_DLC_COM;
                clCmd.TargetNetworkId = 0;
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_COM;
                nRet = m_CommInterface.SetData(clCmd, clrData);
            }


            // A positive result counts as connected. CommInterface.SetData returns 0 for any
            // command it does not route, so an unrouted command reads as a failure here.
            if(nRet > 0)
            {
                string strPortInfo = "";

                if (commType == CDefine.WTMCommType.TCPIP)
                {
                    strPortInfo = string.Format("{0}:{1}", ipAddr, ipPort);
                }
                else
                {
                    // The label shows m_curID as it was at connect time. A later SetCurID does not
                    // refresh it.
                    strPortInfo = string.Format("COM{0} | ID : {1}", PortNo, m_curID);
                }

                SetStatusPortInfo(strPortInfo);

                // Right after a successful connect, the CN setting is written three times through
                // SetDisableStreamMode before control returns.
                SetDisableStreamMode();
            }

            // Stored even when the connect failed, for later use by EnableCommRetry.
            m_curPortNo = PortNo;
            m_curBaudrate = BaudRate;

            return nRet;
        }

        void SetDisableStreamMode()
        {
            // Sends CN with value 1 three times, sleeping 100 ms after each send. This blocks the
            // calling thread for at least 300 ms. Each send goes through WriteSyncMode, because
            // SetParaValue routes CN there.
            for (int i = 0; i < 3; i++)
            {
                SetParaValue("CN", 1);
                Thread.Sleep(100);
            }
        }

        public int EnableCommRetry(bool enable)
        {
            // Resends the configure command with the stored port and baud rate; only RetryCount
            // changes, between 0 and DF_COMM_RETRYCOUNT. The same serial line fields are filled in
            // for either transport type.
            int nRet = 0;

            CCommand clCmd = new CCommand();
            CDataDevice clrData = new CDataDevice();
            
            clCmd.CommandMain = (int)CECommand.CMD_COMM_MAIN;
            clCmd.CommandSub = (int)CECommand.CMD_DEVICE_DLC_COM;
            clCmd.TargetNetworkId = 0;

            if (m_CommType == CDefine.WTMCommType.TCPIP)
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;
            }
            else
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_COM;
                clCmd.CommType = (int)CECommType.TYPE_COMM_SERIAL;
            }

            clrData.PortNo = m_curPortNo;
            clrData.BaudRate = m_curBaudrate;
            clrData.DataBit = (byte)CELineData.DATA_BIT_8;
            clrData.ParityBit = (byte)CELineData.PARITY_NONE;
            clrData.StopBit = (byte)CELineData.STOP_BIT_1;
            clrData.TimeOut = DF_COMM_TIMEOUT;

            if (!enable)
            {
                clrData.RetryCount = 0;
            }
            else
            {
                clrData.RetryCount = DF_COMM_RETRYCOUNT;
            }

            nRet = m_CommInterface.SetData(clCmd, clrData);

            return nRet;
        }

        //Disconnect 할 때 쓰이는 함수
        public int Disconnect(CDefine.WTMCommType commType)
        {
            // Sends a disconnect with no data object. m_CommType is overwritten first, so later
            // sends and IsOpen use the transport type given here.
            int nRet = 0;

            CCommand clCmd = new CCommand();
            CDataDevice clData = new CDataDevice();

            clCmd.CommandMain = (int)CECommand.CMD_DEVICE_DISCONNECT;
            clCmd.CommandSub = (int)CECommand.CMD_DEVICE_DLC_COM;
            clCmd.TargetNetworkId = 0;

            m_CommType = commType;

            if (commType == CDefine.WTMCommType.TCPIP)
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;
            }
            else
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_COM;
            }

            nRet = m_CommInterface.SetData(clCmd, null);
            if(nRet > 0)
            {

                // Exactly one of two things happens on success. Either m_disconnect is raised so
                // that pages are rebuilt at the next menu change, or a pending
                // m_disconnectParameter is used up.
                if (!m_disconnectParameter)
                {
                    m_disconnect = true;
                }
                else
                {
                    m_disconnectParameter = false;
                }
                SetStatusPortInfo("Disconnected");
            }

            return nRet;
        }

        public bool IsOpen()
        {
            // Asks the transport for its connection state. True is returned only when the answer
            // equals CMD_ACK_DEVICE_CONNECTED; any other value, including 0, means not open.
            CCommand cmd = new CCommand();

            cmd.CommandMain = (int)CECommand.CMD_DEVICE_DISCONNECT_CHK;
            cmd.CommandSub = (int)CECommand.CMD_COMM_SUB;
            cmd.TargetNetworkId = 0;

            if (m_CommType == CDefine.WTMCommType.TCPIP)
            {
                cmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;
            }
            else
            {
                cmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_COM;
            }

            int bOpen = m_CommInterface.GetDataInt(cmd);

            if (bOpen == (int)CECommand.CMD_ACK_DEVICE_CONNECTED)
            {
                return true;
            }

            return false;
        }

        public bool CheckIsOpen()
        {
            // Returns false when not open and first shows a modal warning. The box only has an OK
            // button, so its result is OK and the view always goes back to the communication page.
            bool bResult = true;

            if (!IsOpen())
            {
                bResult = false;

                DialogResult result;

                result = MessageBox.Show("Not connected!", "WTM-Works",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (result == DialogResult.OK)
                {
                    SelectChangeMenu(DF_MODE_COMMUNICATION);
                }
            }
            return bResult;
        }
        #endregion

        #region Send
        public int WriteSyncMode(byte[] buffer, int offset, int count)
        {
            // Used only for CN frames from SetParaValue. It differs from WriteData in its
            // sub-command, CMD_WRITE instead of CMD_COMM_SUB, and it does not flash the write LED.
            int nRet = 0;

            CCommand clCmd = new CCommand();
            CDataParam clData = new CDataParam();
            // Copies the first count bytes of the caller's 64-byte scratch buffer into an array of
            // exact size, so only the frame itself reaches the transport.
            byte[] pBuffer = new byte[count];
            Array.Copy(buffer, 0, pBuffer, 0, count);

            clCmd.CommandMain = (int)CECommand.CMD_DEVICE_REQ_SUCCESS;
            clCmd.CommandSub = (int)CECommand.CMD_WRITE;
            clCmd.TargetNetworkId = 0;

            if (m_CommType == CDefine.WTMCommType.TCPIP)
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;
            }
            else
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_COM;
                clCmd.CommType = (int)CECommType.TYPE_COMM_SERIAL;
            }

            clData.AddData(pBuffer);
            nRet = m_CommInterface.SendData(clCmd, clData);
            
            return nRet;
        }

        //기본적으로 명령어를 보낼때 쓰는 write함수
        public int WriteData(byte[] buffer, int offset, int count)
        {
            // Common send path for all frames except CN. It chooses the target device type from
            // m_CommType, sends, then flashes the W LED whether or not the send succeeded.
            int nRet = 0;

            CCommand clCmd = new CCommand();
            CDataParam clData = new CDataParam();
            byte[] pBuffer = new byte[count];
            Array.Copy(buffer, 0, pBuffer, 0, count);

            clCmd.CommandMain = (int)CECommand.CMD_DEVICE_REQ_SUCCESS;
            clCmd.CommandSub = (int)CECommand.CMD_COMM_SUB;
            clCmd.TargetNetworkId = 0;

            if (m_CommType == CDefine.WTMCommType.TCPIP)
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_TCP;
            }
            else
            {
                clCmd.TargetDeviceType = (int)CECommType.TYPE_DEVICE_DLC_COM;
                clCmd.CommType = (int)CECommType.TYPE_COMM_SERIAL;
            }
            
            clData.AddData(pBuffer);            
            nRet = m_CommInterface.SendData(clCmd, clData);
            
            OnWriteLed();

            return nRet;
        }

        /// <summary>
        /// Pre-increments and wraps from 65535 back to 1, so 0 is never handed out. In the TCP
        /// branch of SetParaValue, CN frames use ID 0 and do not advance the counter.
        /// </summary>
        UInt16 GetTransactionID()
        {
            if (m_nTransactionID == 65535)
            {
                m_nTransactionID = 1;
            }
            else
            {
                m_nTransactionID++;
            }

            return m_nTransactionID;
        }

        //ID, param명령어, CRC 리턴
        public void GetParaValue(string strCommand)
        {
            // STX/ETX read request: 0x02, 0x52, the command characters, the converted ID, '0', the
            // checksum and 0x03. A two-character command therefore gives 8 bytes. For example,
            // command "AB" with ID 1 gives 02 52 41 42 FE 30 9F 03.
            byte[] buffer = new byte[64]; //명령어, CRC등을 만들 buffer
            byte[] tCrc = new byte[2];

            Byte nCheckSum = 0;
            int i = 0;

            // Set before either branch, so RecvDataModBus treats the reply as a read.
            m_curRequest = DF_MODE_READ;

            if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_DEFAULT)
            {
                //0x02, 0x52, 0x54
                buffer[i++] = 0x02;
                buffer[i++] = 0x52;
                for (int j = 0; j < strCommand.Length; j++)
                {
                    // Convert.ToByte(char) throws for a character above 255, so the command must
                    // be single-byte text.
                    buffer[i++] = System.Convert.ToByte(strCommand[j]);
                }
                buffer[i++] = (byte)ConvertID(m_curID);
                buffer[i++] = (byte)'0';

                // The XOR runs from index 1, so STX is left out. OR-ing in 0x80 keeps the checksum
                // byte at 0x80 or more, so it can never equal the 0x02 or 0x03 the receiver scans
                // for.
                for (int j = 1; j < i; j++)
                {
                    nCheckSum = (byte)(nCheckSum ^ buffer[j]);
                }

                buffer[i++] = (byte)(nCheckSum | 0x80);
                buffer[i++] = 0x03;

                // RecvDataCas discards any 8-byte STX/ETX frame, so a frame of this length coming
                // back is not passed on to the pages.
                WriteData(buffer, 0, i);
            }
            else if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_MODBUS)
            {
                if (m_CommType == CDefine.WTMCommType.Serial)
                {
                    // Modbus RTU read with function 3: ID, 3, register address high byte 0 and low
                    // byte Code, register count 1 or 2, then CRC. That is 8 bytes in all, for
                    // example 01 03 00 Code 00 01 followed by the CRC low and high bytes.
                    buffer[i++] = (byte)m_curID;
                    buffer[i++] = 3;

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);
                    // The descriptor is published to the parser before the send, because
                    // RecvDataModBus reads isDouble from it to know how long the reply will be.
                    m_CommInterface.m_CommModBus = m_cModBus;

                    buffer[i++] = 0;
                    // Code is cast to a byte and the high address byte is always 0, so only
                    // register addresses 0 to 255 can be reached.
                    buffer[i++] = (byte)m_cModBus.Code;

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 1;
                    }
                    else
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 2;
                    }

                    // The CRC covers the six bytes before it and is appended low byte first, as
                    // CheckSumCRCByte returns it.
                    tCrc = CheckSumCRCByte(buffer, 6);
                    buffer[i++] = tCrc[0];
                    buffer[i++] = tCrc[1];
                }
                else if (m_CommType == CDefine.WTMCommType.TCPIP)
                {
                    // Modbus TCP header: transaction ID, protocol ID 0, then length. There is no
                    // CRC in this format.
                    UInt16 nId = GetTransactionID();
                    tCrc = BitConverter.GetBytes(nId);

                    // BitConverter returns the low byte first on little-endian hosts, so writing
                    // [1] then [0] puts the ID in big-endian order. For example, ID 0x0102 goes
                    // out as 01 02.
                    buffer[i++] = tCrc[1];
                    buffer[i++] = tCrc[0];
                    buffer[i++] = 0;
                    buffer[i++] = 0;

                    buffer[i++] = 0;
                    // The length counts the six bytes that follow: unit ID, function, two address
                    // bytes and two count bytes. The whole request is 12 bytes.
                    buffer[i++] = 6; //length 6

                    buffer[i++] = (byte)m_curID; //ID 1B	
                    buffer[i++] = 3; //3

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);
                    m_CommInterface.m_CommModBus = m_cModBus;

                    buffer[i++] = 0;
                    buffer[i++] = (byte)m_cModBus.Code; //16bit code || High || Low

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 1; //1WORD
                    }
                    else
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 2; //2WORD
                    }
                }

                // Both transports share one send; on TCP the frame simply ends after the register
                // count.
                WriteData(buffer, 0, i);
            }
        }

        /// <summary>
        /// Same frames as GetParaValue(string) except that the ID comes from nID and m_curID is
        /// left alone. On serial Modbus the parser only accepts replies whose first byte equals
        /// GetCurID(), so nID must match m_curID there.
        /// </summary>
        public void GetParaValueByID(string strCommand, int nID)
        {
            byte[] buffer = new byte[64]; //명령어, CRC등을 만들 buffer
            byte[] tCrc = new byte[2];

            Byte nCheckSum = 0;
            int i = 0;

            m_curRequest = DF_MODE_READ;

            if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_DEFAULT)
            {
                //0x02, 0x52, 0x54
                buffer[i++] = 0x02;
                buffer[i++] = 0x52;
                for (int j = 0; j < strCommand.Length; j++)
                {
                    buffer[i++] = System.Convert.ToByte(strCommand[j]);
                }
                buffer[i++] = (byte)ConvertID(nID);
                buffer[i++] = (byte)'0';

                for (int j = 1; j < i; j++)
                {
                    nCheckSum = (byte)(nCheckSum ^ buffer[j]);
                }

                buffer[i++] = (byte)(nCheckSum | 0x80);
                buffer[i++] = 0x03;

                WriteData(buffer, 0, i);
            }
            else if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_MODBUS)
            {
                if (m_CommType == CDefine.WTMCommType.Serial)
                {
                    buffer[i++] = (byte)nID;
                    buffer[i++] = 3;

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);
                    m_CommInterface.m_CommModBus = m_cModBus;

                    buffer[i++] = 0;
                    buffer[i++] = (byte)m_cModBus.Code;

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 1;
                    }
                    else
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 2;
                    }

                    tCrc = CheckSumCRCByte(buffer, 6);
                    buffer[i++] = tCrc[0];
                    buffer[i++] = tCrc[1];
                }
                else if (m_CommType == CDefine.WTMCommType.TCPIP)
                {
                    UInt16 nId = GetTransactionID();
                    tCrc = BitConverter.GetBytes(nId);

                    buffer[i++] = tCrc[1];
                    buffer[i++] = tCrc[0];
                    buffer[i++] = 0;
                    buffer[i++] = 0;

                    buffer[i++] = 0;
                    buffer[i++] = 6; //length 6

                    buffer[i++] = (byte)nID; //ID 1B	
                    buffer[i++] = 3; //3

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);
                    m_CommInterface.m_CommModBus = m_cModBus;

                    buffer[i++] = 0;
                    buffer[i++] = (byte)m_cModBus.Code; //16bit code || High || Low

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 1; //1WORD
                    }
                    else
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 2; //2WORD
                    }
                }

                WriteData(buffer, 0, i);
            }
        }

        //ID, param명령어, CRC 리턴
        public void GetParaValue(string strCommand, int nValue)
        {
            // STX/ETX read carrying a 32-bit value, built as 14 bytes for a two-character command.
            // For example, nValue 258 gives val = {02, 01, 00, 00}, and the four bytes written are
            // '0'+0, '0'+0, '0'+1, '0'+2, most significant first. A byte above 9 becomes a
            // character past '9'. Both Modbus branches ignore nValue.
            byte[] buffer = new byte[64]; //명령어, CRC등을 만들 buffer
            byte[] tCrc = new byte[2];

            Byte nCheckSum = 0;
            int i = 0;

            m_curRequest = DF_MODE_READ;

            if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_DEFAULT)
            {
                //0x02, 0x52, 0x54
                buffer[i++] = 0x02;
                buffer[i++] = 0x52;
                for (int j = 0; j < strCommand.Length; j++)
                {
                    buffer[i++] = System.Convert.ToByte(strCommand[j]);
                }
                buffer[i++] = (byte)ConvertID(m_curID);

                byte[] val = BitConverter.GetBytes(nValue);

                // Two '0' characters come before the four value characters and one comes after
                // them, which makes 7 characters between the ID and the checksum.
                buffer[i++] = (byte)'0';
                buffer[i++] = (byte)'0';
                buffer[i++] = (byte)('0' + val[3]);
                buffer[i++] = (byte)('0' + val[2]);
                buffer[i++] = (byte)('0' + val[1]);
                buffer[i++] = (byte)('0' + val[0]);
                buffer[i++] = (byte)'0';

                for (int j = 1; j < i; j++)
                {
                    nCheckSum = (byte)(nCheckSum ^ buffer[j]);
                }

                buffer[i++] = (byte)(nCheckSum | 0x80);
                buffer[i++] = 0x03;

                // A 14-byte frame like this is discarded by RecvDataCas if it ever comes back on
                // the line.
                WriteData(buffer, 0, i);
            }
            else if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_MODBUS)
            {
                if (m_CommType == CDefine.WTMCommType.Serial)
                {
                    buffer[i++] = (byte)m_curID;
                    buffer[i++] = 3;

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);
                    m_CommInterface.m_CommModBus = m_cModBus;

                    buffer[i++] = 0;
                    buffer[i++] = (byte)m_cModBus.Code;

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 1;
                    }
                    else
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 2;
                    }

                    tCrc = CheckSumCRCByte(buffer, 6);
                    buffer[i++] = tCrc[0];
                    buffer[i++] = tCrc[1];
                }
                else if (m_CommType == CDefine.WTMCommType.TCPIP)
                {
                    UInt16 nId = GetTransactionID();
                    tCrc = BitConverter.GetBytes(nId);

                    buffer[i++] = tCrc[1];
                    buffer[i++] = tCrc[0];
                    buffer[i++] = 0;
                    buffer[i++] = 0;

                    buffer[i++] = 0;
                    buffer[i++] = 6; //length 6

                    buffer[i++] = (byte)m_curID; //ID 1B	
                    buffer[i++] = 3; //3

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);
                    m_CommInterface.m_CommModBus = m_cModBus;

                    buffer[i++] = 0;
                    buffer[i++] = (byte)m_cModBus.Code; //16bit code || High || Low

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 1; //1WORD
                    }
                    else
                    {
                        buffer[i++] = 0;
                        buffer[i++] = 2; //2WORD
                    }
                }

                WriteData(buffer, 0, i);
            }
        }

        //Cal Main interator ID Max
        public void GetParaValue(int nId, string strCommand)
        {
            // Always builds the STX/ETX frame, whatever m_curProtocol says, and does not touch
            // m_curRequest.
            byte[] buffer = new byte[64]; //명령어, CRC등을 만들 buffer

            Byte nCheckSum = 0;
            int i = 0;

            //0x02, 0x52, 0x54
            buffer[i++] = 0x02;
            buffer[i++] = 0x52;
            for (int j = 0; j < strCommand.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strCommand[j]);
            }
            buffer[i++] = (byte)ConvertID(nId);
            buffer[i++] = (byte)'0';

            for (int j = 1; j < i; j++)
            {
                nCheckSum = (byte)(nCheckSum ^ buffer[j]);
            }

            buffer[i++] = (byte)(nCheckSum | 0x80);
            buffer[i++] = 0x03;

            WriteData(buffer, 0, i);
        }

        /// <summary>
        /// Modbus CRC-16: start at 0xFFFF, XOR each byte into the low half, then for each of 8 bits
        /// shift right and XOR 0xA001 when the bit shifted out was 1. Returns [low, high], the
        /// order Modbus RTU puts on the wire. CheckSumCRCQue computes the same value when checking
        /// replies.
        /// </summary>
        private byte[] CheckSumCRCByte(byte[] data, int length)
        {
            UInt16 crc = 0xffff;
            UInt16 tmp;

            byte[] crcByte = new byte[2];

            for (int i = 0; i < length; i++)
            {
                crc ^= (UInt16)data[i];

                for (int j = 0; j < 8; j++)
                {
                    tmp = (UInt16)(crc & 0x01);
                    crc >>= 1;
                    crc &= (0x7fff);
                    if (tmp == 1)
                    {
                        crc ^= (0xa001);
                    }
                }
            }

            crcByte[0] = (Byte)(crc & (0xFF));
            crcByte[1] = (Byte)((crc >> 8) & (0xFF));

            return crcByte;
        }

        /// <summary>
        /// Same 8-byte read frame as GetParaValue, but with 'M' in the ID position instead of a
        /// converted ID. RecvDataCas leaves nID at 0 when it finds 'M' there. The protocol is not
        /// checked.
        /// </summary>
        public void GetIndicatorValue(string strCommand)
        {
            byte[] buffer = new byte[64]; //명령어, CRC등을 만들 buffer

            Byte nCheckSum = 0;
            int i = 0;

            //0x02, 0x52, 0x54
            buffer[i++] = 0x02;
            buffer[i++] = 0x52;
            for (int j = 0; j < strCommand.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strCommand[j]);
            }
            buffer[i++] = (byte)'M';
            buffer[i++] = (byte)'0';

            for (int j = 1; j < i; j++)
            {
                nCheckSum = (byte)(nCheckSum ^ buffer[j]);
            }

            buffer[i++] = (byte)(nCheckSum | 0x80);
            buffer[i++] = 0x03;

            WriteData(buffer, 0, i);
        }
        #endregion
        #region Paramater
        /// <summary>
        /// Write request in the chosen protocol. STX/ETX frame: 0x02, 0x53, the command, the ID,
        /// 0x80 0x80, a sign, seven digits, the checksum and 0x03, which is 17 bytes. For example,
        /// "CN" with value 1 and ID 1 gives 02 53 43 4E FE 80 80 2B 30 30 30 30 30 30 31 BA 03.
        /// </summary>
        public void SetParaValue(string strCommand, int nValue)
        {
            byte[] buffer = new byte[64];
            byte[] tCrc = new byte[2];
            Byte nCheckSum = 0;

            int i = 0;

            if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_DEFAULT)
            {
                buffer[i++] = 0x02;
                buffer[i++] = 0x53;
                for (int j = 0; j < strCommand.Length; j++)
                {
                    buffer[i++] = System.Convert.ToByte(strCommand[j]);
                }
                buffer[i++] = (byte)ConvertID(m_curID);

                buffer[i++] = 0x80;
                buffer[i++] = 0x80;
                if (nValue >= 0)
                {
                    buffer[i++] = (byte)'+';
                }
                else
                {
                    buffer[i++] = (byte)'-';
                }

                // Zero-padded to seven digits. A magnitude above 9999999 gives more digits and a
                // longer frame, and Math.Abs(int.MinValue) throws OverflowException.
                string strTemp = Math.Abs(nValue).ToString("0000000");

                for (int j = 0; j < strTemp.Length; j++)
                {
                    buffer[i++] = System.Convert.ToByte(strTemp[j]);
                }

                for (int j = 1; j < i; j++)
                {
                    nCheckSum = (byte)(nCheckSum ^ buffer[j]);
                }

                buffer[i++] = (byte)(nCheckSum | 0x80);
                buffer[i++] = 0x03;

                // CN is routed through WriteSyncMode; every other command uses WriteData.
                if (strCommand == "CN")
                {
                    WriteSyncMode(buffer, 0, i);
                }
                else
                {
                    WriteData(buffer, 0, i);
                }
            }
            else if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_MODBUS)
            {
                // Modbus RTU write. A one-register value uses function 0x06 (write single
                // register): ID, 06, 00, Code, two value bytes and CRC, 8 bytes. A two-register
                // value uses 0x10 (write multiple registers): ID, 10, 00, Code, 00 02, byte count
                // 04, four value bytes and CRC, 13 bytes.
                if (m_CommType == CDefine.WTMCommType.Serial)
                {
                    buffer[i++] = (byte)m_curID;

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0x06;
                    }
                    else
                    {
                        buffer[i++] = 0x10;
                    }

                    buffer[i++] = 0x00;
                    buffer[i++] = (byte)m_cModBus.Code;

                    // BitConverter gives little-endian bytes, so val[1] and val[0] send the low 16
                    // bits big-endian. For example, 300 = 0x012C goes out as 01 2C. Any bits above
                    // 16 are dropped in the single-register case.
                    byte[] val = BitConverter.GetBytes(nValue);

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = val[1];
                        buffer[i++] = val[0];
                    }
                    else
                    {
                        // Register count 2, byte count 4, then all four bytes most significant
                        // first. For example, -2 goes out as FF FF FF FE.
                        buffer[i++] = 0x00;
                        buffer[i++] = 0x02;
                        buffer[i++] = 0x04;
                        buffer[i++] = val[3];
                        buffer[i++] = val[2];
                        buffer[i++] = val[1];
                        buffer[i++] = val[0];
                    }

                    // Unlike the read path, the CRC covers all i bytes written so far: 6 for a
                    // single register, 11 for two.
                    tCrc = CheckSumCRCByte(buffer, i);
                    buffer[i++] = tCrc[0];
                    buffer[i++] = tCrc[1];
                }
                else if (m_CommType == CDefine.WTMCommType.TCPIP)
                {
                    // CN frames carry transaction ID 0 and leave m_nTransactionID unchanged, so
                    // the reply filter keeps expecting the last ordinary request's ID.
                    UInt16 nId = 0;

                    if (strCommand != "CN")
                    {
                        nId = GetTransactionID();
                    }
                    
                    tCrc = BitConverter.GetBytes(nId);

                    buffer[i++] = tCrc[1];
                    buffer[i++] = tCrc[0];
                    // Two protocol-ID bytes and the high length byte, all zero.
                    buffer[i++] = 0;
                    buffer[i++] = 0;
                    buffer[i++] = 0;

                    m_cModBus = CDefine.ModBus.GetCode(strCommand);

                    if (m_cModBus.isDouble == false)
                    {
                        // The length is the byte count after it: 6 for unit, function, address and
                        // value, or 0x0B = 11 when the count, byte count and four value bytes are
                        // added.
                        buffer[i++] = 0x06;
                    }
                    else
                    {
                        buffer[i++] = 0x0B;
                    }

                    buffer[i++] = (byte)m_curID;

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = 0x06;
                    }
                    else
                    {
                        buffer[i++] = 0x10;
                    }

                    buffer[i++] = 0x00;
                    buffer[i++] = (byte)m_cModBus.Code;

                    byte[] val = BitConverter.GetBytes(nValue);

                    if (m_cModBus.isDouble == false)
                    {
                        buffer[i++] = val[1];
                        buffer[i++] = val[0];
                    }
                    else
                    {
                        buffer[i++] = 0x00;
                        buffer[i++] = 0x02;
                        buffer[i++] = 0x04;
                        buffer[i++] = val[3];
                        buffer[i++] = val[2];
                        buffer[i++] = val[1];
                        buffer[i++] = val[0];
                    }                    
                }

                // For CN, m_curRequest and the parser's descriptor are left as they were. Other
                // writes first switch the parser to write-reply lengths and hand it the new
                // descriptor, then send.
                if (strCommand == "CN")
                {
                    WriteSyncMode(buffer, 0, i);
                }
                else
                {
                    m_curRequest = DF_MODE_WRITE;
                    m_CommInterface.m_CommModBus = m_cModBus;

                    WriteData(buffer, 0, i);
                }                
            }
        }

        /// <summary>
        /// Always uses the STX/ETX format with an explicit ID and does not check m_curProtocol. The
        /// layout is the same 17-byte write as SetParaValue(string, int), and it always goes
        /// through WriteData, even for CN.
        /// </summary>
        public void SetParaValue(int nId, string strCommand, int nValue)
        {
            byte[] buffer = new byte[64];
            Byte nCheckSum = 0;

            int i = 0;
            buffer[i++] = 0x02;
            buffer[i++] = 0x53;
            for (int j = 0; j < strCommand.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strCommand[j]);
            }
            buffer[i++] = (byte)ConvertID(nId);

            buffer[i++] = 0x80;
            buffer[i++] = 0x80;
            if (nValue >= 0)
            {
                buffer[i++] = (byte)'+';
            }
            else
            {
                buffer[i++] = (byte)'-';
            }

            string strTemp = Math.Abs(nValue).ToString("0000000");

            for (int j = 0; j < strTemp.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strTemp[j]);
            }

            for (int j = 1; j < i; j++)
            {
                nCheckSum = (byte)(nCheckSum ^ buffer[j]);
            }

            buffer[i++] = (byte)(nCheckSum | 0x80);
            buffer[i++] = 0x03;

            WriteData(buffer, 0, i);
        }

        /// <summary>
        /// Text variant of the STX/ETX write. The sign is always '+' and the value is forced to
        /// seven characters. For example, "AB" becomes five spaces followed by "AB", and
        /// "ABCDEFGHI" is cut to "ABCDEFG". The frame is always 17 bytes for a two-character
        /// command.
        /// </summary>
        public void SetParaValue(string strCommand, string strValue)
        {
            byte[] buffer = new byte[64];
            Byte nCheckSum = 0;
            int i = 0;

            buffer[i++] = 0x02;
            buffer[i++] = 0x53;
            for (int j = 0; j < strCommand.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strCommand[j]);
            }
            buffer[i++] = (byte)ConvertID(m_curID);

            buffer[i++] = 0x80;
            buffer[i++] = 0x80;
            buffer[i++] = (byte)'+';

            if (strValue.Length > 7)
            {
                strValue = strValue.Substring(0, 7);
            }
            else if (strValue.Length < 7)
            {
                string strAdd = "";
                for (int j = strValue.Length; j < 7; j++)
                {
                    strAdd += " ";
                }

                strValue = strAdd + strValue;
            }

            for (int j = 0; j < strValue.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strValue[j]);
            }

            for (int j = 1; j < i; j++)
            {
                nCheckSum = (byte)(nCheckSum ^ buffer[j]);
            }

            buffer[i++] = (byte)(nCheckSum | 0x80);
            buffer[i++] = 0x03;

            WriteData(buffer, 0, i);
        }

        /// <summary>
        /// Write addressed with 'M' instead of an ID. Commands starting with 'E' skip the two 0x80
        /// bytes and use nine digits instead of seven, so both kinds come to 17 bytes for a
        /// two-character command. This matches RecvDataCas, which reads E1 to E8 with the sign at
        /// index 5 and nine digits from index 6. An empty command makes Substring throw.
        /// </summary>
        public void SetIndicatorValue(string strCommand, int nValue)
        {
            byte[] buffer = new byte[64];
            Byte nCheckSum = 0;

            int i = 0;

            buffer[i++] = 0x02;
            buffer[i++] = 0x53;
            for (int j = 0; j < strCommand.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strCommand[j]);
            }
            buffer[i++] = (byte)'M';

            if (strCommand.Substring(0, 1) != "E")
            {
                buffer[i++] = 0x80;
                buffer[i++] = 0x80;
            }

            if (nValue >= 0)
            {
                buffer[i++] = (byte)'+';
            }
            else
            {
                buffer[i++] = (byte)'-';
            }

            string strTemp;

            if (strCommand.Substring(0, 1) != "E")
            {
                strTemp = Math.Abs(nValue).ToString("0000000");
            }
            else
            {
                strTemp = Math.Abs(nValue).ToString("000000000");
            }

            for (int j = 0; j < strTemp.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strTemp[j]);
            }

            for (int j = 1; j < i; j++)
            {
                nCheckSum = (byte)(nCheckSum ^ buffer[j]);
            }

            buffer[i++] = (byte)(nCheckSum | 0x80);
            buffer[i++] = 0x03;

            WriteData(buffer, 0, i);
        }

        /// <summary>
        /// 21-byte frame: 0x02, 0x53, 0x53, 0x44, the 14-character serial text, the converted nId,
        /// the checksum and 0x03. The serial comes before the ID here, while SetSerialNumber puts
        /// the ID first. RecvDataCas handles 21-byte replies whose bytes 2 and 3 are 'S' and 'D'.
        /// </summary>
        public void SetId(string strSn, int nId)
        {
            byte[] buffer = new byte[64];
            Byte nCheckSum = 0;


            int i = 0;

            buffer[i++] = 0x02;
            buffer[i++] = 0x53;
            buffer[i++] = 0x53;
            buffer[i++] = 0x44;

            // Longer text is cut to its first 14 characters; shorter text is padded on the left
            // with spaces. For example, "12345" gets nine leading spaces.
            if (strSn.Length > 14)
            {
                strSn = strSn.Substring(0, 14);
            }
            else if (strSn.Length < 14)
            {
                string strAdd = "";
                for (int j = strSn.Length; j < 14; j++)
                {
                    strAdd += " ";
                }

                strSn = strAdd + strSn;
            }

            for (int j = 0; j < strSn.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strSn[j]);
            }

            buffer[i++] = (byte)ConvertID(nId);

            for (int j = 1; j < i; j++)
            {
                nCheckSum = (byte)(nCheckSum ^ buffer[j]);
            }

            buffer[i++] = (byte)(nCheckSum | 0x80);
            buffer[i++] = 0x03;

            WriteData(buffer, 0, i);
        }

        /// <summary>
        /// 21 bytes with the ID right after the four header bytes, followed by the 14-character
        /// value padded or cut the same way as in SetId.
        /// </summary>
        public void SetSerialNumber(string strValue)
        {
            byte[] buffer = new byte[64];
            Byte nCheckSum = 0;


            int i = 0;

            buffer[i++] = 0x02;
            buffer[i++] = 0x53;
            buffer[i++] = 0x53;
            buffer[i++] = 0x4E;
            buffer[i++] = (byte)ConvertID(m_curID);

            if (strValue.Length > 14)
            {
                strValue = strValue.Substring(0, 14);
            }
            else if (strValue.Length < 14)
            {
                string strAdd = "";
                for (int j = strValue.Length; j < 14; j++)
                {
                    strAdd += " ";
                }

                strValue = strAdd + strValue;
            }

            for (int j = 0; j < strValue.Length; j++)
            {
                buffer[i++] = System.Convert.ToByte(strValue[j]);
            }

            for (int j = 1; j < i; j++)
            {
                nCheckSum = (byte)(nCheckSum ^ buffer[j]);
            }

            buffer[i++] = (byte)(nCheckSum | 0x80);
            buffer[i++] = 0x03;

            WriteData(buffer, 0, i);
        }
        #endregion

        #region Recv

        //데이터를 받았을 경우 실행되는 Recv함수
        public void RecvData(CSendInfo clSendInfo)
        {
            // The network callback may arrive on another thread. BeginInvoke queues this same
            // method on the UI thread and returns at once, so the caller does not wait for the
            // page to handle the reply.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(m_deleRecvData, clSendInfo);

                return;
            }
            // Only a successful acknowledgement tells the transport that the pending send is
            // finished. Checksum errors, unknown data and failures leave it pending.
            if (clSendInfo.ackData == CDefine.DlcAckData.Success)
            {
                m_CommInterface.SendComplete(null, null);
            }

            // Replies go to whichever page m_curMode names. Each page is created in
            // SelectChangeMenu or SetCommDetect before m_curMode is set to it. An unused mode
            // value drops the reply.
            switch (m_curMode)
            {
                case DF_MODE_COMMUNICATION:
                    m_frmCommunication.OnRecv(clSendInfo);
                    break;
                case DF_MODE_COMMDETECT:
                    m_frmCommDetect.OnRecv(clSendInfo);
                    break;
                case DF_MODE_PARAMETERS:
                    m_frmParameters.OnRecv(clSendInfo);
                    break;
                case DF_MODE_OPTIONPARAMETERS:
                    m_frmOptionParameters.OnRecv(clSendInfo);
                    break;
                case DF_MODE_ANALYSIS:
                    m_frmAnalysis.OnRecv(clSendInfo);
                    break;
                case DF_MODE_CAL:
                    m_frmCal.OnRecv(clSendInfo);
                    break;
                case DF_MODE_MEASURE:
                    m_frmMeasure.OnRecv(clSendInfo);
                    break;
                case DF_MODE_ALIBI:
                    m_frmAlibiMemory.OnRecv(clSendInfo);
                    break;
                case DF_MODE_TESTMODE:
                    m_frmTestMode.OnRecv(clSendInfo);
                    break;
            }
        }

        //Weight 정보를 받았을 경우 실행되는 함수
        public void RecvData(CWeightInfo clWeightInfo)
        {
            // Marks the pending send as complete for a weight report.
            m_CommInterface.SendComplete(null, null);

            this.Invoke(new MethodInvoker(delegate()
            {

            }));
        }
        #endregion

        #region 기타 함수들

        //버튼 생성
        private void InitializeMenu()
        {
            // Caption position doubles as the mode number, because MenuButton_Click passes the
            // button index on to SelectChangeMenu.
            string[] strCaptions = new string[] { "Communication", "WTM Parameters", "Option Parameters", "Calibration", "Measure", "Alibi Memory", "Test Mode", "Analysis" };

            int nButtonCount = strCaptions.Length;
            m_menuButton = new MenuButton[nButtonCount];

            int x = 8;
            for (int i = 0; i < nButtonCount; i++)
            {
                m_menuButton[i] = new MenuButton();
                m_menuButton[i].Index = i;
                m_menuButton[i].Text = strCaptions[i];
                m_menuButton[i].Focus = false;
                // Every button is created and wired so that SelectChangeMenu can set Focus on any
                // index, but only buttons enabled in the menu-type row are placed on the panel.
                m_menuButton[i].OnButtonClick += new DelegateButtonClick(MenuButton_Click);

                if (m_Menu_Type[m_curMenuType, i] != 0)
                {
                    pnlMenu.Controls.Add(m_menuButton[i]);
                    // Visible buttons are laid out left to right from x = 8, each 32 pixels tall
                    // at y = 7 in the 40-pixel menu strip. Each button's width comes from its own
                    // GetWidth, so a hidden button leaves no gap.
                    m_menuButton[i].Location = new Point(x, 7);
                    int width = m_menuButton[i].GetWidth();
                    m_menuButton[i].Size = new Size(width, 32);
                    x += m_menuButton[i].Width;
                }
            }
        }

        /// <summary>
        /// Turns non-success acknowledgements into status-bar text and clears m_blDataProcessing so
        /// menu changes are allowed again. Success and any other value change neither.
        /// </summary>
        private void SetAckStatus(CDefine.DlcAckData ackData)
        {
            switch (ackData)
            {
                case CDefine.DlcAckData.UnknownData:
                    m_blDataProcessing = false;
                    SetStatusCommState("Error - Unknowndata");
                    break;

                case CDefine.DlcAckData.Retry:
                    m_blDataProcessing = false;
                    SetStatusCommState("Retry...");
                    // A retry means the frame is sent again, so the W LED is flashed as if it were
                    // a new write.
                    OnWriteLed();
                    break;

                case CDefine.DlcAckData.RetryOver:
                    m_blDataProcessing = false;
                    SetStatusCommState("Retry over!");
                    break;

                case CDefine.DlcAckData.Fail:
                    m_blDataProcessing = false;
                    SetStatusCommState("Error - Data Error");
                    break;                
            }

            // Only the option-parameters page is told about acknowledgements; other pages see only
            // full replies through RecvData.
            switch (m_curMode)
            {
                case DF_MODE_OPTIONPARAMETERS:
                    m_frmOptionParameters.SetAckStatus(ackData);
                    break;
            }
        }

        //내가 누른 버튼 빼고 다른 버튼들 포커스 풀어주기
        private void SelectChangeMenu(int Index)
        {
            //버튼 포커스들 풀어주기
            for (int i = 0; i < m_menuButton.Length; i++)
            {
                // Exactly one button ends up focused: all are cleared, and the one matching Index
                // is set.
                m_menuButton[i].Focus = false;

                if (i == Index)
                    m_menuButton[Index].Focus = true;
            }

            //창 없애기
            pnlContents.Controls.Remove(m_frmCommunication);
            // Every page is taken off the panel first, so at most one is docked at a time. The
            // search window is not touched because it is never placed in pnlContents.
            pnlContents.Controls.Remove(m_frmParameters);
            pnlContents.Controls.Remove(m_frmOptionParameters);
            pnlContents.Controls.Remove(m_frmCal);
            pnlContents.Controls.Remove(m_frmMeasure);
            pnlContents.Controls.Remove(m_frmAlibiMemory);
            pnlContents.Controls.Remove(m_frmTestMode);
            pnlContents.Controls.Remove(m_frmAnalysis);

            //창 보이기
            m_curMode = Index;

            // m_curMode has already been updated at this point, so replies that arrive while the
            // new page is being set up are routed to it.
            switch (m_curMode)
            {
                case DF_MODE_COMMUNICATION:
                    // The page is created on first use and reused afterwards; only
                    // tmrDelayChangeMenu_Tick replaces it.
                    if (m_frmCommunication == null)
                    {
                        m_frmCommunication = new frmCommunication(this);
                    }
                    pnlContents.Controls.Add(m_frmCommunication);
                    m_frmCommunication.Dock = DockStyle.Fill;
                    m_frmCommunication.ActivateForm();
                    break;
                case DF_MODE_PARAMETERS:
                    if (m_frmParameters == null)
                    {
                        m_frmParameters = new frmParameters(this);
                    }
                    pnlContents.Controls.Add(m_frmParameters);
                    m_frmParameters.Dock = DockStyle.Fill;
                    m_frmParameters.ActivateForm();
                    break;
                case DF_MODE_OPTIONPARAMETERS:
                    if (m_frmOptionParameters == null)
                    {
                        m_frmOptionParameters = new frmOptionParameters(this);
                    }
                    pnlContents.Controls.Add(m_frmOptionParameters);
                    m_frmOptionParameters.Dock = DockStyle.Fill;
                    m_frmOptionParameters.ActivateForm();
                    break;
                case DF_MODE_CAL:
                    if (m_frmCal == null)
                    {
                        m_frmCal = new frmCal(this);
                    }

                    // Calibration is only shown for the STX/ETX protocol. Under Modbus the page is
                    // still created, a notice is shown, and this method calls itself to fall back
                    // to the communication page, which resets m_curMode and the button focus.
                    if (m_curProtocol == CDefine.ModBus.DF_PROTOCOL_MODBUS)
                    {
                        MessageBox.Show("Calibration Mode can be access in Contoso Protocol Type ", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        SelectChangeMenu(DF_MODE_COMMUNICATION);
                    }
                    else
                    {
                        pnlContents.Controls.Add(m_frmCal);
                        // InitFirst runs on every entry to the calibration page, not only on first
                        // creation.
                        m_frmCal.InitFirst();
                        m_frmCal.Dock = DockStyle.Fill;
                        m_frmCal.ActivateForm();
                    }

                    break;
                case DF_MODE_MEASURE:
                    if (m_frmMeasure == null)
                    {
                        m_frmMeasure = new frmMeasure(this, 0);
                    }

                    pnlContents.Controls.Add(m_frmMeasure);
                    m_frmMeasure.Dock = DockStyle.Fill;
                    // The measure page's combo setting is reset to 0 each time the page is shown.
                    m_frmMeasure.SetCboConfig(0);
                    m_frmMeasure.ActivateForm();
                    break;
                case DF_MODE_ALIBI:
                    if (m_frmAlibiMemory == null)
                    {
                        m_frmAlibiMemory = new frmAlibiMemory(this);
                    }

                    pnlContents.Controls.Add(m_frmAlibiMemory);
                    m_frmAlibiMemory.Dock = DockStyle.Fill;
                    m_frmAlibiMemory.ActivateForm();
                    break;
                case DF_MODE_TESTMODE:
                    if (m_frmTestMode == null)
                    {
                        m_frmTestMode = new frmTestMode(this);
                    }

                    pnlContents.Controls.Add(m_frmTestMode);
                    m_frmTestMode.Dock = DockStyle.Fill;
                    m_frmTestMode.ActivateForm();
                    break;
                case DF_MODE_ANALYSIS:
                    if (m_frmAnalysis == null)
                    {
                        m_frmAnalysis = new frmAnalysis(this);
                    }

                    pnlContents.Controls.Add(m_frmAnalysis);
                    m_frmAnalysis.Dock = DockStyle.Fill;
                    m_frmAnalysis.ActivateForm();
                    break;
            }
        }

        //TCP Search창을 들어갔을 때 처리해주는 함수
        public void SetCommDetect()
        {
            // Shows the search window and redirects replies to it; pnlContents is not touched.
            if (m_frmCommDetect == null)
            {
                // Created once and reused, like the docked pages.
                m_frmCommDetect = new frmCommDetect(this);
            }
            m_frmCommDetect.Show(this);
            // The mode is set after the window is shown, and from then on RecvData routes replies
            // to the search window instead of the docked page.
            m_curMode = DF_MODE_COMMDETECT;
        }

        //Search창을 나올때 처리해주는 함수
        public void CloseCommDetect()
        {
            // Only switches reply routing back to the communication page. It neither closes nor
            // hides the search window, and it creates the window if none exists yet.
            if (m_frmCommDetect == null)
            {
                m_frmCommDetect = new frmCommDetect(this);
            }
            m_curMode = DF_MODE_COMMUNICATION;
        }

        //왼쪽 메뉴 버튼이 떴을 때 쓰이는 델리게이트 함수
        private void MenuButton_Click(int nButtonIndex)
        {
            // The page switch is deferred. The current page is asked to close now, and the new one
            // is shown when tmrDelayChangeMenu fires, using the WinForms Timer default interval of
            // 100 ms because the designer sets none.
            m_curButtonIndex = nButtonIndex;

            CloseForm();
            tmrDelayChangeMenu.Enabled = true;
        }

        //닫기 버튼을 눌렀을 때
        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The same close call is made on the current page when the main window closes.
            CloseForm();
        }

        //닫기 버튼을 눌렀을 때 처리
        private void CloseForm()
        {
            // Only these six modes have their page closed. Communication, alibi memory and search
            // have no close step here.
            switch (m_curMode)
            {
                case DF_MODE_PARAMETERS:
                    m_frmParameters.Close();
                    break;
                case DF_MODE_OPTIONPARAMETERS:
                    m_frmOptionParameters.Close();
                    break;
                case DF_MODE_ANALYSIS:
                    m_frmAnalysis.Close();
                    break;
                case DF_MODE_CAL:
                    m_frmCal.Close();
                    break;
                case DF_MODE_MEASURE:
                    m_frmMeasure.Close();
                    break;
                case DF_MODE_TESTMODE:
                    m_frmTestMode.Close();
                    break;
            }
        }

        //콤보박스 내 ID : 를 가져오는 함수
        public int GetCurID()
        {
            return m_curID;
        }

        //콤보박스 내 ID : 를 설정해주는 함수
        public void SetCurID(int nId, bool isWrite)
        {
            // The ID is always updated in memory. It is written to Config.ini only when isWrite is
            // true.
            m_curID = nId;

            if (isWrite)
            {
                if (m_CommType == CDefine.WTMCommType.Serial)
                {
                    // Serial and TCP keep separate saved IDs under sections PORT and TCP, with key
                    // USE_ID, chosen by the current m_CommType.
                    CFileIO.WriteProfileString("PORT", "USE_ID", m_curID.ToString(), m_iniConfig);
                }
                else
                {
                    CFileIO.WriteProfileString("TCP", "USE_ID", m_curID.ToString(), m_iniConfig);
                }
            }
        }

        //프로토콜을 가져오는 함수
        public int GetCurProtocol()
        {
            return m_curProtocol;
        }

        //프로토콜을 저장하는 함수
        public void SetCurProtocol(int nProtocol)
        {
            // Only stores the value. Any bytes already queued by the previous protocol's parser
            // stay in CommInterface's queue.
            m_curProtocol = nProtocol;
        }

        //모델명을 가져오는 함수
        public string GetCurModel()
        {
            return m_curModel;
        }

        //모델명을 저장하는 함수
        public void SetCurModel(string strModel)
        {
            m_curModel = strModel;
        }

        //ID Dec형태를 바이트 형태의 Hex값으로 변경하는 함수
        private byte ConvertID(int nId)
        {
            // The device ID is sent as 255 minus the ID, and RecvDataCas reverses this with the
            // same subtraction. For example, ID 1 goes out as 0xFE and ID 10 as 0xF5.
            byte bByte;
            bByte = (byte)(255 - nId);

            return bByte;
        }

        public void ShowMsgbox(string caption)
        {
            // Centres the box over pnlContents. With the designer sizes, 984/2 - 243/2 = 492 - 121
            // = 371 and 585/2 - 41/2 = 292 - 20 = 272, which is the designer location.
            lblMsgbox.Text = caption;
            pnlMsgbox.Left = pnlContents.Width / 2 - pnlMsgbox.Width / 2;
            pnlMsgbox.Top = pnlContents.Height / 2 - pnlMsgbox.Height / 2;

            pnlMsgbox.Visible = true;
            // tmrMsgDelay fires after 1000 ms and hides the box.
            tmrMsgDelay.Enabled = true;
        }

        // 하단 스테이터스바에 Port 정보를 설정하는 함수.
        public void SetStatusPortInfo(string caption)
        {
            toolStripPortInfo.Text = caption;
        }

        // 하단 스테이터스바에 상태 정보를 설정하는 함수.
        public void SetStatusCommState(string caption)
        {
            toolStripCommState.Text = caption;
        }

        // 메시지 창 사라지는 타임, Comm Timeout 과 동일하다(1000).
        private void tmrMsgDelay_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer turns itself off before hiding the box.
            tmrMsgDelay.Enabled = false;
            pnlMsgbox.Visible = false;
        }

        // 메뉴 버튼을 누른 뒤 창을 전환하는 타이머
        private void tmrDelayChangeMenu_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer turns itself off so the switch happens once per click.
            tmrDelayChangeMenu.Enabled = false;

            if (m_disconnect)
            {
                // After a disconnect, each page that already exists is replaced by a new instance
                // so that data from the old connection is not shown. Pages never opened stay null,
                // and the communication page is kept.
                if (m_frmParameters != null)
                {
                    m_frmParameters = new frmParameters(this);
                }

                if (m_frmOptionParameters != null)
                {
                    m_frmOptionParameters = new frmOptionParameters(this);
                }

                if (m_frmCal != null)
                {
                    m_frmCal = new frmCal(this);
                }

                if (m_frmMeasure != null)
                {
                    m_frmMeasure = new frmMeasure(this, 0);
                }

                if (m_frmAlibiMemory != null)
                {
                    m_frmAlibiMemory = new frmAlibiMemory(this);
                }

                if (m_frmTestMode != null)
                {
                    m_frmTestMode = new frmTestMode(this);
                }

                if (m_frmAnalysis != null)
                {
                    m_frmAnalysis = new frmAnalysis(this);
                }

                m_disconnect = false;
            }

            // These checks run after CloseForm has already closed the old page and after any
            // rebuild, so a refusal leaves the old page removed from view state but still docked.
            if (m_TestModeEnable)
            {
                MessageBox.Show("Please, Click the Disable Button", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (m_blDataProcessing)
            {
                MessageBox.Show("Please, wait for to complete requesting parameter", "WTM-Works", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The switch itself uses the index saved by MenuButton_Click.
            SelectChangeMenu(m_curButtonIndex);
        }

        #endregion

        #region 델리게이트
        private delegate void deleRecvData(CSendInfo clSendInfo);
        #endregion

        #region CommInterface
        //송수신 데이터를 처리해주는 Comm interface
        class CommInterface : ACommInterface
        {
            /// <summary>
            /// Network library instance that carries all sends, configuration and status queries.
            /// </summary>
            public CNetwork m_clNetwork;
            /// <summary>
            /// Holds received bytes between calls, so a frame split across several callbacks is put
            /// back together here. Both parsers share this one queue.
            /// </summary>
            private Queue<byte> m_queueBuf;

            MainFrame m_Main;

            /// <summary>
            /// Set by the senders before each Modbus request. RecvDataModBus reads isDouble for the
            /// expected reply length and Name for the command it reports.
            /// </summary>
            public CDefine.ModBus.cModBus m_CommModBus;

            public string m_CommData;

            public int m_cnt;

            public int m_Count;
            public int m_SendCnt;

            /// <summary>
            /// Keep-alive timer that runs on the UI thread from construction onward.
            /// </summary>
            private System.Windows.Forms.Timer		m_tmrWatchCycle;          

            public CommInterface(MainFrame pForm)
            {
                m_clNetwork = new CNetwork();
                m_queueBuf = new Queue<byte>();
                m_Main = pForm;

                CCommand command = new CCommand();

                command.DataType = (int)CECommand.CMD_DEVICE_RESPONSE;

                // OnRecv is registered for device responses only if the network object has no
                // handler yet, so a second CommInterface would not replace the first one's
                // handler.
                if (m_clNetwork.AppOnRecv == null)
                {
                    m_clNetwork.SetEventMethod(command, new ACommInterface.DelegateSetMethod(this.OnRecv));
                }

                m_tmrWatchCycle = new System.Windows.Forms.Timer();
                // Ticks every DF_COMM_TIMEOUT = 1000 ms. SendData resets m_Count on every send.
                m_tmrWatchCycle.Interval = DF_COMM_TIMEOUT;
                m_tmrWatchCycle.Tick += new EventHandler(m_tmrWatchCycle_Tick);
                m_tmrWatchCycle.Start();
            }

            private void m_tmrWatchCycle_Tick(object sender, EventArgs e)
            {
                // Sends CN when idle. After an ordinary send, m_Count goes 0, 1, 2, 3, 4, and the
                // fifth tick sees 4 > 3 and sends CN if the link is open. The count then restarts
                // at 1, so while idle a keep-alive follows every four ticks.
                if (m_Count > 3)
                {
                    if (m_Main.IsOpen())
                    {
                        m_Main.SetParaValue("CN", 1);
                    }

                    m_Count = 0;
                }

                m_Count++;
            }

            public override int OnRecv(CCommand clCmd, CItem clData)
            {
                int nRet = 0;

                // The default protocol uses the STX/ETX parser; any other value uses the Modbus
                // parser.
                if (m_Main.m_curProtocol == CDefine.ModBus.DF_PROTOCOL_DEFAULT)
                {
                    nRet = RecvDataCas(clCmd, clData);
                }
                else
                {
                    nRet = RecvDataModBus(clCmd, clData);
                }

                return nRet;
            }

            private int RecvDataCas(CCommand clCmd, CItem clData)
            {
                int nRet = 0;

                // The data item is always cast to CDataParam; its first object is an
                // acknowledgement code or a byte array, depending on the command.
                CDataParam param = (CDataParam)clData;
                CSendInfo clSendInfo = new CSendInfo();

                // Transport acknowledgements carry only a code. They update the status bar and
                // m_blDataProcessing and are not passed to the pages.
                if (clCmd.CommandMain == (int)CECommand.CMD_DEVICE_RESPONSE)
                {
                    clSendInfo.ackData = (CDefine.DlcAckData)param.GetDataObj(0);
                    m_Main.SetAckStatus(clSendInfo.ackData);
                    return nRet;
                }

                // Any real data clears the status text and flashes the R LED before parsing, even
                // if the bytes turn out to be junk.
                m_Main.SetStatusCommState("");
                m_Main.OnReadLed();

                byte[] rbuffer = (byte[])param.GetDataObj(0);
                byte[] tbuffer = null;

                string strCommand;
                string strValue;

                byte nSign = 0;
                byte nState1 = 0;
                byte nState2 = 0;

                int nID = 0;

                // Bytes are queued one at a time, so every framing check sees the queue exactly as
                // it stood after each new byte.
                foreach (byte data in rbuffer)
                {
                    m_queueBuf.Enqueue(data);

                    if (m_queueBuf.Count != 0)
                    {
                        //패킷의 시작이 STX
                        if (m_queueBuf.ElementAt(0) != 0x02)
                        {
                            // Any byte in front of STX (0x02) is dropped, so the queue always
                            // starts at a candidate frame.
                            m_queueBuf.Dequeue();
                            continue;
                        }

                        //패킷의 끝이 ETX일 때 처리
                        while (m_queueBuf.Count != 0 && m_queueBuf.ElementAt(m_queueBuf.Count - 1) == 0x03)
                        {
                            // A frame is cut when the newest byte is ETX (0x03), and its total
                            // length decides the format. Frames of 8 or 14 bytes are cleared
                            // whatever they contain. Any other length not handled below is also
                            // cleared, so an 0x03 inside a frame ends it early and the partial
                            // frame is lost.
                            if (m_queueBuf.Count == 8 || m_queueBuf.Count == 14)
                            {
                                if (m_queueBuf.ElementAt(0) == 2 && m_queueBuf.ElementAt(1) == 82)
                                {
                                    m_queueBuf.Clear();
                                }
                                else
                                {
                                    m_queueBuf.Clear();
                                }
                            }
                            //기본응답명령 17Byte
                            else if (m_queueBuf.Count == 17)
                            {
                                // The 17-byte reply must start with STX followed by 'G' or 'N';
                                // anything else is reported as unknown data with ID -1.
                                if (m_queueBuf.ElementAt(0) == 2 && (m_queueBuf.ElementAt(1) == 'G' || m_queueBuf.ElementAt(1) == 'N'))
                                {
                                    // XOR of bytes 1 to 14 must match byte 15, with 0x80 set; byte
                                    // 16 is the ETX. On a mismatch CheckSum clears the queue and
                                    // the page receives a checksum error with the raw hex.
                                    if (!CheckSum(ref m_queueBuf, 0x0E))
                                    {
                                        clSendInfo.ackData = CDefine.DlcAckData.ChecksumError;
                                        clSendInfo.nID = -1;
                                        clSendInfo.strHexData = ConvertHexString(ref m_queueBuf);
                                        m_Main.RecvData(clSendInfo);
                                        m_queueBuf.Clear();
                                        return nRet;
                                    }

                                    // All 17 bytes are taken out of the queue, which leaves it
                                    // empty and ends the ETX loop.
                                    tbuffer = new byte[17];

                                    for (int i = 0; i < 17; i++)
                                    {
                                        tbuffer[i] = m_queueBuf.Dequeue();
                                    }

                                    strCommand = System.Text.Encoding.ASCII.GetString(tbuffer, CDefine.DLC_CMD_IDX, CDefine.DLC_CMD_CNT);

                                    // E1 to E8 replies carry no status bytes: the sign is at index
                                    // 5 and nine digit characters follow from index 6, matching
                                    // what SetIndicatorValue sends.
                                    if (strCommand == "E1" || strCommand == "E2" || strCommand == "E3" || strCommand == "E4" || strCommand == "E5" || strCommand == "E6" || strCommand == "E7" || strCommand == "E8")
                                    {
                                        nSign = tbuffer[5];
                                        strValue = System.Text.Encoding.ASCII.GetString(tbuffer, 6, 9);
                                    }
                                    else
                                    {
                                        // Other replies keep two status bytes at indexes 5 and 6
                                        // and the sign at index 7, the same places where
                                        // SetParaValue puts 0x80 0x80 and the sign.
                                        nSign = tbuffer[7];
                                        nState1 = tbuffer[5];
                                        nState2 = tbuffer[6];
                                        strValue = System.Text.Encoding.ASCII.GetString(tbuffer, CDefine.DLC_VALUE_IDX, CDefine.DLC_VALUE_CNT);
                                    }

                                    // An 'M' in the ID position leaves nID at 0. Otherwise the ID
                                    // is recovered as 255 minus the byte, for example 0xFE gives
                                    // 1.
                                    if (tbuffer[CDefine.DLC_ID_IDX] != 'M')
                                    {
                                        nID = Convert.ToInt16(255 - tbuffer[CDefine.DLC_ID_IDX]);
                                    }

                                    clSendInfo.nState1 = nState1;
                                    clSendInfo.nState2 = nState2;
                                    // 'G' maps to Success and anything else, including 'N', maps
                                    // to Fail.
                                    clSendInfo.ackData = SetAckData(tbuffer[1]);
                                    clSendInfo.nID = nID;
                                    clSendInfo.strCommand = strCommand;
                                    clSendInfo.strHexData = ConvertHexString(tbuffer);

                                    // A '-' sign is put back in front of the digits before
                                    // conversion, so "-0000012" becomes -12 and is reported as
                                    // "-12".
                                    if (nSign == '-')
                                    {
                                        strValue = "-" + strValue;
                                    }
                                    
                                    // LN is reported as trimmed text. Every other command is
                                    // converted to an integer, which strips leading zeros; digits
                                    // that are not numeric make Convert.ToInt32 throw.
                                    if(clSendInfo.strCommand != "LN")
                                    {
                                        clSendInfo.strValue = Convert.ToInt32(strValue).ToString();
                                    }
                                    else
                                    {
                                        clSendInfo.strValue = strValue.Trim();
                                    }
                                   

                                    m_Main.RecvData(clSendInfo);
                                }
                                else
                                {
                                    clSendInfo.ackData = CDefine.DlcAckData.UnknownData;
                                    clSendInfo.nID = -1;
                                    clSendInfo.strHexData = ConvertHexString(ref m_queueBuf);
                                    m_Main.RecvData(clSendInfo);
                                    m_queueBuf.Clear();
                                }
                            }
                            else if (m_queueBuf.Count == 29)
                            {
                                // 29-byte replies carry a timestamp, tare, net and unit, with the
                                // checksum of bytes 1 to 26 held in byte 27.
                                if (m_queueBuf.ElementAt(0) == 2)
                                {
                                    if (m_queueBuf.ElementAt(1) == 'G' || m_queueBuf.ElementAt(1) == 'N')
                                    {
                                        if (!CheckSum(ref m_queueBuf, 26))
                                        {
                                            clSendInfo.ackData = CDefine.DlcAckData.ChecksumError;
                                            clSendInfo.nID = -1;
                                            clSendInfo.strHexData = ConvertHexString(ref m_queueBuf);
                                            m_Main.RecvData(clSendInfo);
                                            m_queueBuf.Clear();
                                            return nRet;
                                        }

                                        tbuffer = new byte[29];

                                        for (int i = 0; i < 29; i++)
                                        {
                                            tbuffer[i] = m_queueBuf.Dequeue();
                                        }

                                        strCommand = System.Text.Encoding.ASCII.GetString(tbuffer, CDefine.DLC_CMD_IDX, CDefine.DLC_CMD_CNT);

                                        if (tbuffer[CDefine.DLC_ID_IDX] != 'M')
                                        {
                                            nID = Convert.ToInt16(255 - tbuffer[CDefine.DLC_ID_IDX]);
                                        }

                                        int year = 0;
                                        int mon = 0;
                                        int day = 0;
                                        int hour = 0;
                                        int min = 0;
                                        int second = 0;

                                        string strYearDec = null;

                                        // Each time field is one byte holding its value plus 0x30,
                                        // so 0x30 + 12 gives 12.
                                        for (int i = 0; i < CDefine.DLC_VALUE_TM_CNT; i++)
                                        {
                                            int dec = Convert.ToInt16(tbuffer[CDefine.DLC_VALUE_TM_TIME_IDX + i] - 0x30);

                                            switch (i)
                                            {
                                                case 0:

                                                    // In all three cases the result equals 2000 plus the
                                                    // value, because a field byte minus 0x30 has at most
                                                    // three digits. For example, 5 becomes "200" + "5"
                                                    // and 45 becomes "20" + "45".
                                                    if (dec.ToString().Length == 3)
                                                    {
                                                        strYearDec = "2";
                                                    }
                                                    else if (dec.ToString().Length == 2)
                                                    {
                                                        strYearDec = "20";
                                                    }
                                                    else if (dec.ToString().Length == 1)
                                                    {
                                                        strYearDec = "200";
                                                    }

                                                    year = Convert.ToInt16(strYearDec + dec.ToString());
                                                    break;
                                                case 1:
                                                    mon = dec;
                                                    // A month or day of 0 is raised to 1 so that
                                                    // DateTime accepts it. Other out-of-range fields,
                                                    // such as hour 24, make the constructor throw.
                                                    if (mon == 0)
                                                    {
                                                        mon = 1;
                                                    }

                                                    break;
                                                case 2:
                                                    day = dec;
                                                    if (day == 0)
                                                    {
                                                        day = 1;
                                                    }

                                                    break;
                                                case 3:
                                                    hour = dec;
                                                    break;
                                                case 4:
                                                    min = dec;
                                                    break;
                                                case 5:
                                                    second = dec;
                                                    break;
                                            }
                                        }

                                        DateTime clTime = new DateTime(year, mon, day, hour, min, second);

                                        // The reported value has the form time|tare|net|unit. The
                                        // character at index 12 is copied as-is before the tare
                                        // number and the one at 19 before the net number;
                                        // Convert.ToInt16 drops leading zeros.
                                        strValue = clTime.ToString();
                                        strValue += "|";

                                        strValue += System.Text.Encoding.ASCII.GetString(tbuffer, 12, 1);
                                        strValue += Convert.ToInt16(System.Text.Encoding.ASCII.GetString(tbuffer, CDefine.DLC_VALUE_TM_TARE_IDX, CDefine.DLC_VALUE_TM_CNT)).ToString();
                                        strValue += "|";
                                        strValue += System.Text.Encoding.ASCII.GetString(tbuffer, 19, 1);
                                        strValue += Convert.ToInt16(System.Text.Encoding.ASCII.GetString(tbuffer, CDefine.DLC_VALUE_TM_NET_IDX, CDefine.DLC_VALUE_TM_CNT)).ToString();
                                        strValue += "|";

                                        // Unit byte 0x60 gives kg, 0x61 lb and 0x62 ton. Any other
                                        // byte leaves the value ending in "|".
                                        if (tbuffer[CDefine.DLC_VALUE_TM_UNIT_IDX] == 0x60)
                                        {
                                            strValue += "kg";
                                        }
                                        else if (tbuffer[CDefine.DLC_VALUE_TM_UNIT_IDX] == 0x61)
                                        {
                                            strValue += "lb";
                                        }
                                        else if (tbuffer[CDefine.DLC_VALUE_TM_UNIT_IDX] == 0x62)
                                        {
                                            strValue += "ton";
                                        }

                                        // These frames carry no status bytes here, so both states
                                        // are reported as 0.
                                        clSendInfo.nState1 = nState1;
                                        clSendInfo.nState2 = nState2;
                                        clSendInfo.ackData = SetAckData(tbuffer[1]);
                                        clSendInfo.nID = nID;
                                        clSendInfo.strCommand = strCommand;
                                        clSendInfo.strHexData = ConvertHexString(tbuffer);
                                        clSendInfo.strValue = strValue.Trim();

                                        m_Main.RecvData(clSendInfo);
                                    }
                                    else
                                    {
                                        clSendInfo.ackData = CDefine.DlcAckData.UnknownData;
                                        clSendInfo.nID = -1;
                                        clSendInfo.strHexData = ConvertHexString(ref m_queueBuf);
                                        m_Main.RecvData(clSendInfo);
                                        m_queueBuf.Clear();
                                    }
                                }
                                else
                                {
                                    clSendInfo.ackData = CDefine.DlcAckData.UnknownData;
                                    clSendInfo.nID = -1;
                                    clSendInfo.strHexData = ConvertHexString(ref m_queueBuf);
                                    m_Main.RecvData(clSendInfo);
                                    m_queueBuf.Clear();
                                }
                            }
                            //DF_COMM_ACK_SERIALNUMBER_LEN
                            else if (m_queueBuf.Count == 21)
                            {

                                // 21-byte frames are accepted only as SN or SD replies starting
                                // with 'G' or 'N', matching the frames built by SetSerialNumber
                                // and SetId.
                                if (m_queueBuf.ElementAt(0) == 2)
                                {
                                    if ((m_queueBuf.ElementAt(2) == 'S' && m_queueBuf.ElementAt(3) == 'N')
                                        || (m_queueBuf.ElementAt(2) == 'S' && m_queueBuf.ElementAt(3) == 'D'))
                                    {
                                        if (m_queueBuf.ElementAt(1) == 'G' || m_queueBuf.ElementAt(1) == 'N')
                                        {
                                            // On a checksum mismatch the queue is cleared and the
                                            // method returns without telling any page.
                                            if (!CheckSum(ref m_queueBuf, 18))
                                            {
                                                return nRet;
                                            }

                                            tbuffer = new byte[21];

                                            for (int i = 0; i < 21; i++)
                                            {
                                                tbuffer[i] = m_queueBuf.Dequeue();
                                            }

                                            strCommand = System.Text.Encoding.ASCII.GetString(tbuffer, CDefine.DLC_CMD_IDX, CDefine.DLC_CMD_CNT);

                                            strValue = System.Text.Encoding.ASCII.GetString(tbuffer, CDefine.DLC_VALUE_SN_IDX, CDefine.DLC_VALUE_SN_CNT);

                                            nID = Convert.ToInt16(255 - tbuffer[CDefine.DLC_ID_IDX]);

                                            clSendInfo.nID = nID;
                                            clSendInfo.ackData = SetAckData(tbuffer[1]);
                                            clSendInfo.strCommand = strCommand;
                                            clSendInfo.strValue = strValue.Trim();

                                            // The serial number is stored before the page is
                                            // called, so GetCurSerialNumber already returns it
                                            // inside the page's OnRecv.
                                            m_Main.m_curSerialNumber = clSendInfo.strValue;

                                            m_Main.RecvData(clSendInfo);
                                        }
                                        else
                                        {
                                            m_queueBuf.Clear();
                                        }
                                    }
                                    else
                                    {
                                        m_queueBuf.Clear();
                                    }
                                }
                                else
                                {
                                    m_queueBuf.Clear();
                                }
                            }
                            else
                            {
                                // A length matching no known frame clears the queue.
                                m_queueBuf.Clear();
                            }
                        }
                    }
                }

                return nRet;
            }

            private int RecvDataModBus(CCommand clCmd, CItem clData)
            {
                int nRet = 0;

                CDataParam param = (CDataParam)clData;
                CSendInfo clSendInfo = new CSendInfo();

                bool bDouble = false;



                if (clCmd.CommandMain == (int)CECommand.CMD_DEVICE_RESPONSE)
                {
                    clSendInfo.ackData = (CDefine.DlcAckData)param.GetDataObj(0);
                    m_Main.SetAckStatus(clSendInfo.ackData);
                    return nRet;
                }

                m_Main.SetStatusCommState("");

                m_Main.OnReadLed();

                byte[] rbuffer = (byte[])param.GetDataObj(0);
                byte[] tbuffer = null;

                string strValue;

                byte nState1 = 0;
                byte nState2 = 0;
                int nID = 0;

                clSendInfo.nID = nID;
                clSendInfo.nState1 = nState1;
                clSendInfo.nState2 = nState2;

                // The reply length depends on the descriptor of the last request, so m_CommModBus
                // must be set before the reply arrives.
                bDouble = m_CommModBus.isDouble;

                int nSlaveLen = 0;
                int nMasterLen = 0;

                int nStartIndex = 0;
                int nIndexLen = 0;

                int nStartIndex_Master = 0;
                int nIndexLen_Master = 0;

                // Four layouts are chosen by transport and m_curRequest. Slave lengths apply to
                // one-register replies and master lengths to two-register replies. For serial
                // writes no master value offset is set, and the two-register write branch below
                // reports an empty value anyway.
                if (m_Main.m_CommType == CDefine.WTMCommType.Serial)
                {
                    //서버가 7Byte(WORD 하나)가 아닐 경우는 9
                    if(m_Main.m_curRequest == DF_MODE_READ)
                    {
                        nSlaveLen = CDefine.MODBUS_RTU_REQ_MAX_LENGTH;
                        nMasterLen = CDefine.MODBUS_RTU_REQ_MAX_D_LENGTH;

                        nStartIndex = CDefine.MODBUS_RTU_REQ_IDX;
                        nIndexLen = CDefine.MODBUS_RTU_REQ_CNT;

                        nStartIndex_Master = CDefine.MODBUS_RTU_REQ_D_IDX;
                        nIndexLen_Master = CDefine.MODBUS_RTU_REQ_D_CNT;
                    }
                    else
                    {
                        nSlaveLen = CDefine.MODBUS_RTU_WRITE_MAX_LENGTH;
                        nMasterLen = CDefine.MODBUS_RTU_WRITE_MAX_D_LENGTH;

                        nStartIndex = CDefine.MODBUS_RTU_WRITE_IDX;
                        nIndexLen = CDefine.MODBUS_RTU_WRITE_CNT;
                    }
                }
                else
                {
                    if(m_Main.m_curRequest == DF_MODE_READ)
                    {
                        nSlaveLen = CDefine.MODBUS_TCP_REQ_MAX_LENGTH;
                        nMasterLen = CDefine.MODBUS_TCP_REQ_MAX_D_LENGTH;

                        nStartIndex = CDefine.MODBUS_TCP_REQ_IDX;
                        nIndexLen = CDefine.MODBUS_TCP_REQ_CNT;

                        nStartIndex_Master = CDefine.MODBUS_TCP_REQ_D_IDX;
                        nIndexLen_Master = CDefine.MODBUS_TCP_REQ_D_CNT;
                    }
                    else
                    {
                        nSlaveLen = CDefine.MODBUS_TCP_WRITE_MAX_LENGTH;
                        nMasterLen = CDefine.MODBUS_TCP_WRITE_MAX_D_LENGTH;

                        nStartIndex = CDefine.MODBUS_TCP_WRITE_IDX;
                        nIndexLen = CDefine.MODBUS_TCP_WRITE_CNT;
                    }
                   
                }

                // Taken once per callback, so the filter compares against the ID that was current
                // when this batch of bytes arrived.
                byte[] sendTransID = BitConverter.GetBytes(m_Main.m_nTransactionID);

                try
                {
                    foreach (byte data in rbuffer)
                    {
                        m_queueBuf.Enqueue(data);

                        if (m_queueBuf.Count != 0)
                        {
                            if (m_Main.m_CommType == CDefine.WTMCommType.TCPIP)
                            {
                                // On TCP the first byte must be the high byte of the expected
                                // transaction ID, or it is dropped. The second must be the low
                                // byte, or the whole queue is cleared.
                                if (m_queueBuf.Count == 1)
                                {
                                    if (m_queueBuf.ElementAt(0) != sendTransID[1])
                                    {
                                        m_queueBuf.Dequeue();
                                        continue;
                                    }
                                }

                                if (m_queueBuf.Count == 2)
                                {
                                    if (m_queueBuf.ElementAt(1) != sendTransID[0])
                                    {
                                        m_queueBuf.Clear();
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                // On serial the first byte must be the current device ID;
                                // otherwise the queue is cleared.
                                if (m_queueBuf.Count == 1)
                                {
                                    if (m_queueBuf.ElementAt(0) != (byte)m_Main.GetCurID())
                                    {
                                        m_queueBuf.Clear();
                                        continue;
                                    }
                                }                                
                            }

                            //16bit 1 워드를 읽어왔을 때 7Byte
                            if (((m_queueBuf.Count >= nSlaveLen) && (bDouble == false)) ||
                                ((m_queueBuf.Count >= nMasterLen) && (bDouble != false)) ||
                                (((m_Main.m_CommType == CDefine.WTMCommType.Serial) && (m_queueBuf.Count == 5))
                                || ((m_Main.m_CommType == CDefine.WTMCommType.TCPIP) && (m_queueBuf.Count == 9))))
                            {
                                // The frame is examined once it reaches the expected length or the
                                // length of a Modbus exception reply, 5 bytes on serial and 9 on
                                // TCP. An exact expected length is parsed. A reply that has grown
                                // past that length loses its oldest byte each time a new one
                                // arrives.
                                if (m_queueBuf.Count == nSlaveLen && (bDouble == false))
                                {
                                    if (m_Main.m_CommType == CDefine.WTMCommType.Serial)
                                    {
                                        // Only serial replies carry a CRC, so TCP replies skip
                                        // this check.
                                        if (CheckSumCRCQue(ref m_queueBuf, nSlaveLen) == false)
                                        {
                                            clSendInfo.ackData = CDefine.DlcAckData.ChecksumError;
                                            clSendInfo.nID = -1;
                                            clSendInfo.strHexData = ConvertHexString(ref m_queueBuf);
                                            m_Main.RecvData(clSendInfo);
                                            m_queueBuf.Clear();
                                            // After a CRC error the rest of the received chunk is
                                            // ignored.
                                            break;
                                        }                                       
                                    }
                                  
                                    tbuffer = new byte[nSlaveLen];

                                    for (int i = 0; i < nSlaveLen; i++)
                                    {
                                        tbuffer[i] = m_queueBuf.Dequeue();
                                    }

                                    // Reads the value bytes as one big-endian number through
                                    // ConvertHexToDec, using the offsets chosen above.
                                    strValue = ConvertHexToDec(tbuffer, nStartIndex, nIndexLen);

                                    clSendInfo.strCommand = m_CommModBus.Name;
                                    clSendInfo.strHexData = ConvertHexString(tbuffer);
                                    clSendInfo.ackData = CDefine.DlcAckData.Success;
                                    clSendInfo.strValue = strValue;

                                    m_Main.RecvData(clSendInfo);
                                }
                                else if (m_queueBuf.Count == nMasterLen && bDouble != false)
                                {
                                    if (m_Main.m_CommType == CDefine.WTMCommType.Serial)
                                    {
                                        if (CheckSumCRCQue(ref m_queueBuf, nMasterLen) == false)
                                        {
                                            clSendInfo.ackData = CDefine.DlcAckData.ChecksumError;
                                            clSendInfo.nID = -1;
                                            clSendInfo.strHexData = ConvertHexString(ref m_queueBuf);
                                            m_Main.RecvData(clSendInfo);
                                            m_queueBuf.Clear();
                                            break;
                                        }
                                    }
                                    
                                    tbuffer = new byte[nMasterLen];

                                    for (int i = 0; i < nMasterLen; i++)
                                    {
                                        tbuffer[i] = m_queueBuf.Dequeue();
                                    }

                                    // A two-register write reply only echoes the address and
                                    // count, so no value is reported.
                                    if (m_Main.m_curRequest == DF_MODE_READ)
                                    {
                                        strValue = ConvertHexToDec(tbuffer, nStartIndex_Master, nIndexLen_Master);
                                    }
                                    else
                                    {
                                        strValue = "";
                                    }                                                                     

                                    clSendInfo.strCommand = m_CommModBus.Name;
                                    clSendInfo.strHexData = ConvertHexString(tbuffer);
                                    clSendInfo.ackData = CDefine.DlcAckData.Success;
                                    clSendInfo.strValue = strValue;

                                    m_Main.RecvData(clSendInfo);
                                }
                                else if (m_Main.m_CommType == CDefine.WTMCommType.Serial && m_queueBuf.Count == 5)
                                {
                                    // A Modbus exception reply is ID, function with the high bit
                                    // set, exception code and CRC. A function byte above 0x80 is
                                    // reported as Fail with the raw bytes; otherwise the 5 bytes
                                    // are kept and collecting goes on.
                                    if(m_queueBuf.ElementAt(1) > 0x80)
                                    {
                                        tbuffer = m_queueBuf.ToArray();
                                        m_queueBuf.Clear();

                                        clSendInfo.strCommand = m_CommModBus.Name;
                                        clSendInfo.strHexData = ConvertHexString(tbuffer);                                      
                                        clSendInfo.ackData = CDefine.DlcAckData.Fail;

                                        m_Main.RecvData(clSendInfo);
                                    }                                 
                                }
                                else if (m_Main.m_CommType == CDefine.WTMCommType.TCPIP && m_queueBuf.Count == 9)
                                {
                                    // On TCP the function byte sits after the 7-byte header at
                                    // index 7, and the same above-0x80 test applies.
                                    if (m_queueBuf.ElementAt(7) > 0x80)
                                    {
                                        tbuffer = m_queueBuf.ToArray();
                                        m_queueBuf.Clear();

                                        clSendInfo.strCommand = m_CommModBus.Name;
                                        clSendInfo.strHexData = ConvertHexString(tbuffer);
                                        clSendInfo.ackData = CDefine.DlcAckData.Fail;

                                        m_Main.RecvData(clSendInfo);
                                    }
                                }
                                else
                                {
                                    m_queueBuf.Dequeue();
                                }

                                // Once a frame has been consumed and the queue is empty, any bytes
                                // still in this chunk are left unread.
                                if (m_queueBuf.Count == 0)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                return nRet;
            }

            /// <summary>
            /// Formats each byte as two uppercase hex digits followed by a space, for example
            /// {0x01, 0xAB} gives "01 AB ".
            /// </summary>
            private string ConvertHexString(byte[] rData)
            {
                string strResult = "";

                for (int i = 0; i < rData.Length; i++)
                {
                    strResult += rData[i].ToString("X2");
                    strResult += " ";
                }
                return strResult;
            }

            /// <summary>
            /// START_INDEX is 1-based. The bytes are joined as hex text and parsed as an Int32. For
            /// example, 0x01 0x2C gives "012C" = 300. Two bytes FF FE give 65534, while four bytes
            /// FF FF FF FE give -2, because eight hex digits are read as a signed 32-bit value.
            /// </summary>
            private string ConvertHexToDec(byte[] rData, int START_INDEX, int INDEX_LENGTH)
            {
                string strResult = "";

                for (int i = START_INDEX - 1; i < (START_INDEX + INDEX_LENGTH - 1); i++)
                {
                    strResult += rData[i].ToString("X2");
                }

                strResult = Int32.Parse(strResult, System.Globalization.NumberStyles.HexNumber).ToString();

                return strResult;
            }

            private string ConvertHexString(ref Queue<byte> que)
            {
                string strResult = "";

                foreach (byte data in que)
                {
                    strResult += data.ToString("X2");
                    strResult += " ";
                }
                return strResult;
            }

            /// <summary>
            /// XORs bytes 1 to length and compares the result, with 0x80 set, to the byte at length
            /// + 1. On a mismatch it also clears the queue, so callers must not read the frame
            /// afterwards.
            /// </summary>
            private bool CheckSum(ref Queue<byte> que, int length)
            {
                bool bResult = true;
                byte checkSum = 0;

                for (int i = 1; i <= length; i++)
                {
                    checkSum = (byte)(checkSum ^ (que.ElementAt(i)));
                }

                if (que.ElementAt(length + 1) != (byte)(checkSum | 0x80))
                {
                    que.Clear();
                    bResult = false;
                }

                return bResult;
            }

          /// <summary>
          /// Computes the same Modbus CRC-16 as CheckSumCRCByte over all but the last two queued
          /// bytes, then expects the low byte and high byte of the CRC in those last two positions.
          /// </summary>
          private bool CheckSumCRCQue(ref Queue<byte> que, int length)
          {
              bool bResult = true;
              byte[] crcByte = new byte[2];

              UInt16 crc = 0xffff;
              UInt16 tmp;

              for (int i = 0; i < length - 2; i++)
              {
                  crc ^= (UInt16)que.ElementAt(i);

                  for (int j = 0; j < 8; j++)
                  {
                      tmp = (UInt16)(crc & 0x01);
                      crc >>= 1;
                      crc &= (0x7fff);
                      if (tmp == 1)
                      {
                          crc ^= (0xa001);
                      }
                  }
              }

              crcByte[0] = (Byte)(crc & (0xFF));
              crcByte[1] = (Byte)((crc >> 8) & (0xFF));

              if ((que.ElementAt(length - 2) != crcByte[0]) || (que.ElementAt(length - 1) != crcByte[1]))
              {
                  bResult = false;
              }

              return bResult;
          }

            /// <summary>
            /// Only 'G' means success; every other byte, including 'N', is treated as a failure.
            /// </summary>
            private CDefine.DlcAckData SetAckData(byte data)
            {
                if (data == 'G')
                {
                    return CDefine.DlcAckData.Success;
                }
                else
                {
                    return CDefine.DlcAckData.Fail;
                }
            }

            private void InterpretWeight()
            {
                CWeightInfo clInfo = new CWeightInfo();
                byte[] tbuffer = null;

                while (m_queueBuf.Count >= 22)
                {
                    if ((m_queueBuf.ElementAt(0) == 'S' && m_queueBuf.ElementAt(1) == 'T' || m_queueBuf.ElementAt(0) == 'U' && m_queueBuf.ElementAt(1) == 'S' || m_queueBuf.ElementAt(0) == 'O' && m_queueBuf.ElementAt(1) == 'L')
                        && m_queueBuf.ElementAt(20) == 0x0D && m_queueBuf.ElementAt(21) == 0x0A)
                    {
                        tbuffer = new byte[22];

                        for (int i = 0; i < 22; i++)
                        {
                            tbuffer[i] = m_queueBuf.Dequeue();
                        }

                        string strState = System.Text.Encoding.ASCII.GetString(tbuffer, 0, 2);
                        string strWeight = System.Text.Encoding.ASCII.GetString(tbuffer, 9, 8);

                        clInfo.Weight = strWeight.Trim();

                        switch (strState)
                        {
                            case "ST":
                                clInfo.State = CDefine.DlcWeightState.Stable;
                                break;
                            case "US":
                                clInfo.State = CDefine.DlcWeightState.Unstatble;
                                break;
                            case "OL":
                                clInfo.State = CDefine.DlcWeightState.Overload;
                                break;
                        }

                        m_Main.RecvData(clInfo);
                    }
                    else
                    {
                        m_queueBuf.Dequeue();
                    }
                }
            }

            public override int OnEvent(CCommand clCmd, CItem clData)
            {
                int nRet = 0;

                return nRet;
            }

            /// <summary>
            /// Every send restarts the keep-alive count, so CN is only sent after a quiet spell.
            /// </summary>
            public override int SendData(CCommand clCmd, CItem clData)
            {
                int nRet = 0;
               
                nRet = m_clNetwork.SendData(clCmd, clData);
                m_Count = 0;
                return nRet;
            }

            /// <summary>
            /// Forwards completion to the network layer; RecvData calls it for successful
            /// acknowledgements and weight reports.
            /// </summary>
            public override int SendComplete(CCommand clCmd, CItem clData)
            {
                int nRet = 0;

                nRet = m_clNetwork.SendComplete(clCmd, clData);

                return nRet;
            }

            public override int GetData(CCommand clCmd, ref CDataParam clData)
            {
                int nRet = 0;

                return nRet;
            }

            /// <summary>
            /// Passes status queries such as IsOpen's connection check straight to the network
            /// layer.
            /// </summary>
            public override int GetDataInt(CCommand clCmd)
            {
                int nRet = 0;

                nRet = m_clNetwork.GetDataInt(clCmd);

                return nRet;
            }

            public override string GetDataStr(CCommand clCmd)
            {
                return ""; 
            }

            /// <summary>
            /// Only configure, connect and disconnect commands aimed at the serial or TCP device
            /// are forwarded. Anything else returns 0, which Connect and Disconnect treat as
            /// failure.
            /// </summary>
            public override int SetData(CCommand clCmd, CItem clData)
            {
                int nRet = 0;

                switch (clCmd.CommandMain)
                {
                    case (int)CECommand.CMD_COMM_MAIN:
                        switch (clCmd.CommandSub)
                        {
                            case (int)CECommand.CMD_DEVICE_DLC_COM:
                                switch (clCmd.TargetDeviceType)
                                {
                                    case (int)CECommType.TYPE_DEVICE_DLC_COM:
                                    case (int)CECommType.TYPE_DEVICE_DLC_TCP:
                                        nRet = m_clNetwork.SetData(clCmd, clData);
                                        break;

                                }
                                break;
                        }
                        break;

                    case (int)CECommand.CMD_DEVICE_CONNECT:
                    case (int)CECommand.CMD_DEVICE_DISCONNECT:
                        switch (clCmd.CommandSub)
                        {
                            case (int)CECommand.CMD_DEVICE_DLC_COM:
                                switch (clCmd.TargetDeviceType)
                                {
                                    case (int)CECommType.TYPE_DEVICE_DLC_COM:
                                    case (int)CECommType.TYPE_DEVICE_DLC_TCP:
                                        nRet = m_clNetwork.SetData(clCmd, clData);
                                        break;

                                }

                                break;
                        }
                        break;
                }

                return nRet;
            }

            public override int SetDataInt(CCommand clCmd, int nData)
            {
                int nRet = 0;

                return nRet;
            }

            public override int SetDataStr(CCommand clCmd, string strData)
            {
                int nRet = 0;

                return nRet;
            }

            public override int InitLibrary()
            {
                int nRet = 0;

                return nRet;
            }

            public override int ReloadLibrary()
            {
                int nRet = 0;

                return nRet;
            }

            public override int DestroyLibrary()
            {
                int nRet = 0;

                return nRet;
            }
        };
        #endregion

        //받으면 LED가 꺼지는 타이머들.(수신 데이터 LED켜고, 50ms후에 LED꺼짐)
        #region LED
        private void tmrRLedOff_Tick(object sender, EventArgs e)
        {
            // One-shot: fires 50 ms after the last read flash and turns the R LED back to green.
            tmrRLedOff.Enabled = false;
            toolStripR.BackColor = Color.Green;
        }

        private void tmrWLedOff_Tick(object sender, EventArgs e)
        {
            tmrWLedOff.Enabled = false;
            toolStripW.BackColor = Color.Green;
        }

        private delegate void deleReadLed();
        private delegate void deleWriteLed();

        /// <summary>
        /// Lights the R LED and starts its 50 ms off-timer. Off the UI thread it re-queues itself
        /// through BeginInvoke. Repeated calls within 50 ms keep the LED lit until the timer fires.
        /// </summary>
        private void OnReadLed()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(m_deleReadLed);

                return;
            }
            toolStripR.BackColor = Color.YellowGreen;
            tmrRLedOff.Enabled = true;
        }

        /// <summary>
        /// Same pattern for the W LED. WriteData calls it after every send, and SetAckStatus calls
        /// it on a retry.
        /// </summary>
        private void OnWriteLed()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(m_deleWriteLed);

                return;
            }
            toolStripW.BackColor = Color.YellowGreen;
            tmrWLedOff.Enabled = true;
        }
        #endregion
    }
}
