/*
 * Defines the command descriptor passed between an application and a communication library, and
 * the abstract contract that library implements. CCommand carries routing details (target and
 * sender device type, id, sub-id and network, plus target IP and port) and the data type, code,
 * name and index that select what a call works on. ACommInterface declares the library operations
 * and holds delegate slots through which the hosting application supplies callbacks. The SetTo*
 * and SetEventMethod registrars choose a slot by comparing clCmd.DataType with CDefine.CInterface
 * constants. Until a callback is registered, its slot stays null.
 */
namespace CLDefine
{
    public class CCommand
    {
        public int CommandMain { set; get; }
        public int CommandSub { set; get; }
        public int CommType { set; get; }
        /// <summary>
        /// The registrars in ACommInterface read this value to pick the callback slot, and they
        /// reject any value below 1.
        /// </summary>
        public int DataType { set; get; }
        public CDefine.CVersion DataVersion { set; get; }
        public int DataCode { set; get; }
        public string DataName { set; get; }
        public int DataIndex { set; get; }
        public int TargetDeviceType { set; get; }
        public int TargetDeviceId { set; get; }
        public int TargetDeviceSubId { set; get; }
        public int TargetNetworkId { set; get; }
        public string TargetIp { set; get; }
        public int TargetPort { set; get; }

        /// <summary>
        /// The sender fields mirror the target fields without IP and port, and they identify the
        /// device the command came from.
        /// </summary>
        public int SenderDeviceType { set; get; }
        public int SenderDeviceId { set; get; }
        public int SenderDeviceSubId { set; get; }
        public int SenderNetworkId { set; get; }
    }

    /// <summary>
    /// Implementations override the abstract operations, each of which returns an int status except
    /// GetDataStr.
    /// </summary>
    public abstract class ACommInterface
    {
        abstract public int OnRecv(CCommand clCmd, CItem clData);
        abstract public int OnEvent(CCommand clCmd, CItem clData);
        abstract public int SendData(CCommand clCmd, CItem clData);
        abstract public int SendComplete(CCommand clCmd, CItem clData);
        /// <summary>
        /// clData is passed by ref, so an implementation may hand back a different CDataParam
        /// instance rather than only filling the one given.
        /// </summary>
        abstract public int GetData(CCommand clCmd, ref CDataParam clData);
        abstract public int GetDataInt(CCommand clCmd);
        abstract public string GetDataStr(CCommand clCmd);
        abstract public int SetData(CCommand clCmd, CItem clData);
        abstract public int SetDataInt(CCommand clCmd, int nData);
        abstract public int SetDataStr(CCommand clCmd, string strData);
        abstract public int InitLibrary();
        abstract public int ReloadLibrary();
        abstract public int DestroyLibrary();

        // 설정
        public delegate int DelegateSetMethod(CCommand clCmd, CItem clData);

        /// <summary>
        /// SetToPutMethod fills these slots, and each holds one callback because registration
        /// assigns rather than appends.
        /// </summary>
        public DelegateSetMethod AppInitLibrary;
        public DelegateSetMethod AppDestroyLibrary;
        public DelegateSetMethod AppReloadLibrary;
        public DelegateSetMethod AppSendData;
        public DelegateSetMethod AppSendComplete;
        public DelegateSetMethod AppSetData;

        public delegate int DelegateSetIntMethod(CCommand clCmd, int nData);
        public DelegateSetIntMethod AppSetDataInt;

        public delegate int DelegateSetStrMethod(CCommand clCmd, string strData);
        public DelegateSetStrMethod AppSetDataStr;

        // 이벤트
        public DelegateSetMethod AppOnRecv;
        /// <summary>
        /// AppOnRecv and AppOnEvent are multicast slots: SetEventMethod appends with +=, so
        /// registering the same handler twice makes it run twice per event.
        /// </summary>
        public DelegateSetMethod AppOnEvent;

        /// <summary>
        /// Returns 0 when the command or delegate is null or DataType is below 1. Otherwise it
        /// returns SUCCESS, including when DataType is neither ONRECV nor ONEVENT and nothing was
        /// attached.
        /// </summary>
        public int SetEventMethod(CCommand clCmd, DelegateSetMethod delegateData)
        {
            int nResult = 0;
            if (clCmd == null || delegateData == null) return nResult;
            if (clCmd.DataType < 1) return nResult;

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.ONRECV: AppOnRecv += delegateData.Invoke; break;
                case CDefine.CInterface.ONEVENT: AppOnEvent += delegateData.Invoke; break;
                default: break;
            }
            return CDefine.CReturn.SUCCESS;
        }
        // 데이터 입력
        // 메소드 정의
        public int SetToPutMethod(CCommand clCmd, DelegateSetMethod delegateData)
        {
            // Uses the same guards as SetEventMethod. A matching DataType replaces whatever
            // callback the slot already held, and an unmatched type still returns SUCCESS.
            int nResult = 0;
            if (clCmd == null || delegateData == null) return nResult;
            if (clCmd.DataType < 1) return nResult;

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.INITLIBRARY: AppInitLibrary = delegateData.Invoke; break;
                case CDefine.CInterface.DESTROYLIBRARY: AppDestroyLibrary = delegateData.Invoke; break;
                case CDefine.CInterface.RELOADLIBRARY: AppReloadLibrary = delegateData.Invoke; break;
                case CDefine.CInterface.SENDDATA: AppSendData = delegateData.Invoke; break;
                case CDefine.CInterface.SENDCOMPLETE : AppSendComplete = delegateData.Invoke; break;
                case CDefine.CInterface.SETDATA: AppSetData = delegateData.Invoke; break;
                default: break;
            }

            return CDefine.CReturn.SUCCESS;
        }

        /// <summary>
        /// Unlike SetToPutMethod, this returns SUCCESS only when DataType is SETDATAINT; any other
        /// type returns 0 and leaves AppSetDataInt unchanged.
        /// </summary>
        public int SetToPutIntMethod(CCommand clCmd, DelegateSetIntMethod delegateData)
        {
            int nResult = 0;
            if (clCmd == null || delegateData == null) return nResult;
            if (clCmd.DataType < 1) return nResult;

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.SETDATAINT: AppSetDataInt = delegateData; nResult = CDefine.CReturn.SUCCESS; break;
                default: break;
            }

            return nResult;
        }

        public int SetToPutStrMethod(CCommand clCmd, DelegateSetStrMethod delegateData)
        {
            // Returns SUCCESS only for SETDATASTR, and 0 for every other case.
            int nResult = 0;
            if (clCmd == null || delegateData == null) return nResult;
            if (clCmd.DataType < 1) return nResult;

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.SETDATASTR: AppSetDataStr = delegateData; nResult = CDefine.CReturn.SUCCESS; break;
                default: break;
            }

            return nResult;
        }

        /// <summary>
        /// The ref parameter lets a getter return a new CDataParam object to its caller.
        /// </summary>
        public delegate int DelegateGetMethod(CCommand clCmd, ref CDataParam clData);
        public delegate int DelegateGetIntMethod(CCommand clCmd);
        public delegate string DelegateGetStrMethod(CCommand clCmd);

        public DelegateGetMethod AppGetData;
        public DelegateGetIntMethod AppGetDataInt;
        public DelegateGetStrMethod AppGetDataStr;

        public int SetToGetMethod(CCommand clCmd, DelegateGetMethod delegateData)
        {
            // Returns SUCCESS for any DataType of 1 or more, even one that is not GETDATA and so
            // sets nothing.
            int nResult = 0;
            if (clCmd == null || delegateData == null) return nResult;
            if (clCmd.DataType < 1) return nResult;

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.GETDATA: AppGetData = delegateData.Invoke; break;
                default: break;
            }

            return CDefine.CReturn.SUCCESS;
        }

        public int SetToGetIntMethod(CCommand clCmd, DelegateGetIntMethod delegateData)
        {
            // Returns SUCCESS only when DataType is GETDATAINT.
            int nResult = 0;
            if (clCmd == null || delegateData == null) return nResult;
            if (clCmd.DataType < 1) return nResult;

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.GETDATAINT: AppGetDataInt = delegateData; nResult = CDefine.CReturn.SUCCESS; break;
                default: break;
            }

            return nResult;
        }

        public int SetToGetStrMethod(CCommand clCmd, DelegateGetStrMethod delegateData)
        {
            // Returns SUCCESS only when DataType is GETDATASTR.
            int nResult = 0;
            if (clCmd == null || delegateData == null) return nResult;
            if (clCmd.DataType < 1) return nResult;

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.GETDATASTR: AppGetDataStr = delegateData; nResult = CDefine.CReturn.SUCCESS; break;
                default: break;
            }

            return nResult;
        }
    }
}
