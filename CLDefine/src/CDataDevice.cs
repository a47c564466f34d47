/*
 * Holds the settings of one device as plain settable properties: identity (type, index, sub-id,
 * name), network details (IP, IP port, network id), serial line settings (port number, baud rate,
 * parity, control, data and stop bits), and the library name, enable flag, authority and user
 * level, retry count, timeout and protocol type. No property is checked or derived from another.
 * Until set, numbers read zero, DeviceUse reads false and the strings read null.
 */
namespace CLDefine
{
    public class CDataDevice : CItem
    {
        public CDataDevice()
        {
        }

        public int DeviceType
        {
            set; get;
        }

        public short DeviceIndex
        {
            set; get;
        }

        public short DeviceSubId
        {
            set; get;
        }

        public int CommType
        {
            set; get;
        }

        public short PortNo
        {
            set; get;
        }

        public short NetworkId
        {
            set; get;
        }

        public int IpPort
        {
            set; get;
        }

        public string Ip
        {
            set; get;
        }

        public byte ParityBit
        {
            set; get;
        }

        public byte ControlBit
        {
            set; get;
        }

        public byte DataBit
        {
            set; get;
        }

        public byte StopBit
        {
            set; get;
        }

        public string DeviceName
        {
            set; get;
        }

        public int BaudRate
        {
            set; get;
        }

        public string LibraryName
        {
            set; get;
        }

        public bool DeviceUse
        {
            set; get;
        }

        public int Authority
        {
            set; get;
        }

        public int UserLevel
        {
            set; get;
        }

        public short RetryCount
        {
            set; get;
        }

        public short TimeOut
        {
            set; get;
        }

        public int ProtocolType
        {
            set; get;
        }
    }
}
