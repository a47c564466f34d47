/*
 * Wraps an untyped ArrayList so one parameter can carry any number of values, read back by
 * position as object, int or string, with a size and type code alongside. A read at or past Count
 * returns null, 0 or an empty string instead of throwing.
 */
using System.Collections;

namespace CLDefine
{
    public class CDataParam : CItem
    {
        public CDataParam()
        {
            m_arrData = new ArrayList();
        }

        private int m_nDataSize = 0;
        private int m_nDataType = 0;

        public int DataVarSize
        {
            get { return m_nDataSize; }
            set { m_nDataSize = value; }
        }

        public int DataVarType
        {
            get { return m_nDataType; }
            set { m_nDataType = value; }
        }

        /// <summary>
        /// Returns the zero-based position where the value was stored; for example, the first call
        /// returns 0 and the second returns 1.
        /// </summary>
        public int AddData(object clData)
        {
            int nResult = 0;
            nResult = m_arrData.Add(clData);
            return nResult;
        }

        public object GetDataObj(int nIndex)
        {
            object objResult = null;

            if ( m_arrData.Count > nIndex )
            {
                objResult = m_arrData[nIndex];
            }

            return objResult;
        }

        /// <summary>
        /// The element must be a boxed int; a stored long or string makes the unboxing cast throw
        /// InvalidCastException. A negative index passes the Count check, and the ArrayList indexer
        /// then throws.
        /// </summary>
        public int GetDataInt(int nIndex)
        {
            int nResult = 0;

            if (m_arrData.Count > nIndex)
            {
                nResult = (int)m_arrData[nIndex];
            }

            return nResult;
        }

        /// <summary>
        /// A null stored at the index comes back as null, not as the empty-string default.
        /// </summary>
        public string GetDataStr(int nIndex)
        {
            string strResult = "";

            if (m_arrData.Count > nIndex)
            {
                strResult = (string)m_arrData[nIndex];
            }

            return strResult;
        }

        public int GetDataCount()
        {
            return m_arrData.Count;
        }

        public int DelData(int nIndex)
        {
            int nResult = CDefine.CReturn.SUCCESS;
            return nResult;
        }
        private ArrayList m_arrData;
    }
}
