/*
 * Stores one field value in both integer and string form, with a size and a type code. The string
 * starts empty and the numbers start at zero, so StrValue returns null only if null is assigned.
 */
namespace CLDefine
{
    public class CDataField : CItem
    {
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

        public int IntValue
        {
            get { return m_nValue; }
            set { m_nValue = value; }
        }

        public string StrValue
        {
            get { return m_strValue; }
            set { m_strValue = value; }
        }

        private string m_strValue = "";
        private int m_nValue = 0;

        private int m_nDataSize = 0;
        private int m_nDataType = 0;
    }
}
