/*
 * Extends DataTable with column creation from numeric type codes or type names, row lookup by
 * index or primary key, and a separate name-to-object key map and integer Code that travel with
 * the table but are not part of its rows or columns. Rows follow the usual DataTable sequence:
 * GetNewRow builds a detached row with the current columns, the caller fills it, and AddRow
 * attaches it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLDefine;

namespace CLDefine
{
    public class CDataTable : DataTable
    {
        private int m_nCode = 0;

        private Dictionary<string, object> m_mapKeyAndValue;

        public int KeyCount
        {
            get { return m_mapKeyAndValue.Count; }
        }

        public CDataTable(string strName)
            : base(strName)
        {
            if (m_mapKeyAndValue == null)
            {
                m_mapKeyAndValue = new Dictionary<string, object>();
            }
        }

        public int Code
        {
            get { return m_nCode; }
            set { m_nCode = value; }
        }

        /// <summary>
        /// Throws ArgumentException when the key is already present.
        /// </summary>
        public void AddKey(string strKey, object objValue)
        {
            m_mapKeyAndValue.Add(strKey, objValue);
        }

        public List<string> GetKeyList()
        {
            List<string> lstKeyDef = new List<string>();
            
            foreach( string strKey in m_mapKeyAndValue.Keys )
            {
                lstKeyDef.Add(strKey);
            }

            return lstKeyDef;
        }

        /// <summary>
        /// Throws KeyNotFoundException for a key that was never added.
        /// </summary>
        public object GetValueByKey(string strKey)
        {
            return m_mapKeyAndValue[strKey];
        }

        /// <summary>
        /// A null or empty type name adds no column. Any other name is turned into a code by
        /// CDefine.CData.GetCode and then handled by the numeric overload.
        /// </summary>
        public void AddColumn(string strName, string strType)
        {
            if (string.IsNullOrEmpty(strType)) return;
            
            int nCode = CDefine.CData.GetCode(strType);
            
            AddColumn(strName, nCode);
        }

        public void AddColumn(string strName, int nType)
        {
            // Codes below 10000 add no column. CLASS_I16, CLASS_I32, CLASS_STR and CLASS_TME map
            // to Int16, Int32, string and DateTime.
            if (nType < 10000) return;

            Type colType = null;

            switch ( nType )
            {
                case CDefine.CData.CLASS_I16: colType = typeof(Int16); break;
                case CDefine.CData.CLASS_I32: colType = typeof(Int32); break;
                case CDefine.CData.CLASS_STR: colType = typeof(string); break;
                case CDefine.CData.CLASS_TME: colType = typeof(DateTime); break;
                default: break;
            }

            Columns.Add(strName, colType);
        }

        /// <summary>
        /// Column Remove
        /// </summary>
        /// <param name="strName"></param>
        public void RemoveColumn(string strName)
        {
            // A null or empty name is ignored, while a name that is not in the table makes
            // Columns.Remove throw ArgumentException.
            if (string.IsNullOrEmpty(strName)) return;

            Columns.Remove(strName);
        }

        /// <summary>
        /// Column Remove
        /// </summary>
        public void RemoveAllOfColumn()
        {
            Columns.Clear();
        }

        public DataRow GetRowByIndex(int nIndex)
        {
            DataRow row = null;
            // A negative index, or one at or past Rows.Count, returns null instead of throwing.
            if (nIndex < 0 || nIndex >= Rows.Count) return row;

            row = Rows[nIndex];
            return row;
        }

        public DataRow GetRowByKey(object clKey)
        {
            // Rows.Find needs a primary key on the table (otherwise it throws
            // MissingPrimaryKeyException) and returns null when no row matches.
            return Rows.Find(clKey);
        }

        public DataRow GetRowByKey(object[] clKeys)
        {
            // The values must follow the order of the table's primary key columns.
            return Rows.Find(clKeys);
        }

        public DataRow GetNewRow()
        {
            return NewRow();
        }

        public void AddRow(DataRow clRow)
        {
            Rows.Add(clRow);
        }

        public void RemoveRow(DataRow clRow)
        {
            // Rows.Remove takes the row out of the table at once, unlike DataRow.Delete, which
            // only marks it as deleted.
            Rows.Remove(clRow);
        }

        public void RemoveAllOfRow()
        {
            Rows.Clear();
        }
    }
}
