using System.Collections.Generic;

namespace CLDefine
{
    /// <summary>
    /// Blocks read by CFileIO.LoadMetaDataFile, one CDataRecord per "[...]" block in file order.
    /// Each property is named and typed through CConvert.GetAttrbute and kept by name.
    /// </summary>
    public class CDataBlock : List<CDataRecord>
    {
        private CDataRecord m_clCurRecord;

        public int OpenBlock()
        {
            m_clCurRecord = new CDataRecord(CDefine.CData.CLASS_DATABLOCK);
            Add(m_clCurRecord);

            return CDefine.CReturn.BLOCK_OPEN;
        }

        public int CloseBlock()
        {
            m_clCurRecord = null;

            return CDefine.CReturn.BLOCK_CLOSE;
        }

        /// <summary>
        /// A property outside any block is not kept.
        /// </summary>
        public int AddProperty(string strKey, string strValue)
        {
            if (m_clCurRecord == null) return CDefine.CReturn.ERR_FAIL;

            CAttribute clAttribute = CConvert.GetAttrbute(strKey, strValue);

            return m_clCurRecord.AddData(clAttribute.ItemCode, clAttribute.ItemName, clAttribute.StrValue);
        }
    }
}
