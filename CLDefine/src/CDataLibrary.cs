/*
 * Describes a loadable library by file name, directory, type name and type code. The backing
 * fields start as empty strings and zero, so reads made before any assignment return those values
 * rather than null.
 */
namespace CLDefine
{
    public class CDataLibrary : CItem
    {
        private string m_strLibFileName = "";
        private string m_strLibTypeName = "";
        private string m_strLibDirectory = "";
        private int m_nLibTypeCode = 0;

        public int LibTypeCode
        {
            get { return m_nLibTypeCode; }
            set { m_nLibTypeCode = value; }
        }

        public string LibTypeName
        {
            get { return m_strLibTypeName; }
            set { m_strLibTypeName = value; }
        }

        public string LibFileName
        {
            get { return m_strLibFileName; }
            set { m_strLibFileName = value; }
        }

        public string LibDirectory
        {
            get { return m_strLibDirectory; }
            set { m_strLibDirectory = value; }
        }
    }
}
