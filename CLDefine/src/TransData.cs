/*
 * Holds one transmission in memory. CTransData repeats the data-header fields and adds device,
 * address, port and packet version, keeping its records in an untyped ArrayList. CTransOneData
 * matches a structure header and holds its payload as object, so readers must cast both the list
 * elements and obData.
 */
namespace CLDefine
{
    public class CTransData : CItem
    {
        public int nDeviceType;
        public int nDeviceModel;
        public int nNetworkId;
        public string strIp;
        public int nPort;
        public byte nTransType;
        public byte nActionType;
        public int nDataCount;
        public ushort nLanguageCode;
        public int nTotalDataSize;
        public byte[] arrPacketVersion = new byte[2];
        public System.Collections.ArrayList arrData = new System.Collections.ArrayList();
    }
    public class CTransOneData : CItem
    {
        public ushort nDataType;
        public int nDataSize;
        public object obData;
        public byte[] arrDataVersion = new byte[4];
    }
}
