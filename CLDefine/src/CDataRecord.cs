/*
 * Keeps a record as name-to-value string pairs, with a second map from numeric codes above 10000
 * to field names, so a value can be read by code as well as by name. Names are trimmed on insert
 * and on lookup, so " A " and "A" are the same key. Integers are stored as their decimal string
 * and parsed back with Convert.ToInt32. The record's DataType lives in the inherited ItemType.
 */
using System;
using System.Collections.Generic;

namespace CLDefine
{
    public class CDataRecord : CLDefine.CItem, CLDefine.IDbParam
    {
        /// <summary>
        /// Tags the record as CLASS_DATARECORD, whereas the other constructor lets the caller
        /// choose the type.
        /// </summary>
        public CDataRecord()
        {
            DataType = CDefine.CData.CLASS_DATARECORD;

            if (m_mapData == null)
            {
                m_mapData = new Dictionary<string, string>();
            }

            if ( m_mapCodeAndName==null )
            {
                m_mapCodeAndName = new Dictionary<int, string>();
            }
        }

        public CDataRecord( int nDataType )
        {
            DataType = nDataType;

            if (m_mapData == null)
            {
                m_mapData = new Dictionary<string, string>();
            }

            if (m_mapCodeAndName == null)
            {
                m_mapCodeAndName = new Dictionary<int, string>();
            }
        }

        public int DataType
        {
            get { return ItemType; }
            set { ItemType = value; }
        }

        public int DataCount
        {
            get { return m_mapData.Count; }
        }

        /// <summary>
        /// Also registers codes above 10000 in the code map; smaller codes are stored by name only
        /// and cannot be read back by code. Dictionary.Add throws ArgumentException on a duplicate
        /// code or name. Returns the field count after the insert, or 0 for a null or empty name.
        /// </summary>
        public int AddData(int nCode, string strName, string strValue)
        {
            int nResult = 0;
            if (string.IsNullOrEmpty(strName)) return nResult;

            strName = strName.Trim();

            if (nCode > 10000)
            {
                m_mapCodeAndName.Add(nCode, strName);
            }

            nResult = AddDataByName(strName, strValue);
            
            return nResult;
        }

        /// <summary>
        /// For example, nValue 5 is stored as the string "5", which GetIntData turns back into 5.
        /// </summary>
        public int AddDataByName(string strName, int nValue)
        {
            int nResult = 0;
            
            if (string.IsNullOrEmpty(strName)) return nResult;
            strName = strName.Trim();

            m_mapData.Add(strName, nValue.ToString());

            nResult = DataCount;

            return nResult;
        }

        public int AddDataByName(string strName, string strValue)
        {
            int nResult = 0;
            
            if (string.IsNullOrEmpty(strName)) return nResult;
            
            
            strName = strName.Trim();

            m_mapData.Add(strName, strValue);

            nResult = DataCount;

            return nResult;
        }

        /// <summary>
        /// Returns 0 for codes up to 10000 without any lookup. A code above 10000 that was never
        /// added makes the code-map indexer throw KeyNotFoundException.
        /// </summary>
        public int GetIntData(int nCode)
        {
            int nResult = 0;
            string strCode = "";

            if (nCode > 10000)
            {
                strCode = m_mapCodeAndName[nCode];

                if (!string.IsNullOrEmpty(strCode))
                {
                    // Resolves the name a second time; a stored null value yields 0, and a
                    // non-numeric one throws FormatException.
                    nResult = Convert.ToInt32(m_mapData[m_mapCodeAndName[nCode]]);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Returns an empty string for codes up to 10000. A registered code returns the stored
        /// string as is, which may be null.
        /// </summary>
        public string GetStrData(int nCode)
        {
            string strResult = "";
            string strCode = "";

            if (nCode > 10000)
            {
                strCode = m_mapCodeAndName[nCode];
                
                if (!string.IsNullOrEmpty(strCode))
                {
                    strResult = m_mapData[strCode];
                }
            }

            return strResult;
        }

        /// <summary>
        /// Returns 0 for a null or empty name, but an unknown name throws KeyNotFoundException
        /// instead of returning a default.
        /// </summary>
        public int GetIntData(string strName)
        {
            int nResult = 0;
            string strValue = "";

            if (string.IsNullOrEmpty(strName)) return nResult;

            strName = strName.Trim();

            strValue = m_mapData[strName];

            nResult = Convert.ToInt32(strValue);
            
            return nResult;
        }

        public string GetStrData(string strName)
        {
            string strResult = "";

            if (string.IsNullOrEmpty(strName)) return strResult;

            strName = strName.Trim();

            strResult = m_mapData[strName];

            return strResult;
        }

        /// <summary>
        /// Maps a field name to its value, which is kept as a string even when added as an int.
        /// </summary>
        private Dictionary<string, string> m_mapData;
        /// <summary>
        /// Maps a code to a field name, and is filled only for codes above 10000.
        /// </summary>
        private Dictionary<int, string> m_mapCodeAndName;
    }
}
