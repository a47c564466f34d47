/*
 * Holds the common identity and version details of one item: its type and code, country and item
 * names, a version kept both as four numeric parts and as a separate string, plus authority and
 * level numbers. Each property only reads or writes its own private field, with no checks.
 */
using System;

namespace CLDefine
{
    public class CItem : IDisposable
    {
        private int m_nType;
        private int m_nCode;
        /// <summary>
        /// The string fields start as empty strings, so the getters return "" rather than null
        /// until a setter runs. The setters do not reject null.
        /// </summary>
        private String m_strCountryName = "";
        private String m_strItemName = "";
        private String m_strVersion = "";
        /// <summary>
        /// The four numeric version parts and m_strVersion are independent fields. Setting
        /// ItemVerMain to 2 does not change ItemVerString, and the reverse is also true.
        /// </summary>
        private int m_nVerMain;
        private int m_nVerSub;
        private int m_nVerCountry;
        private int m_nVerRev;
        private int m_nAuthority;
        private int m_nLevel;

        /*ITEM TYPE */
        public int ItemType
        {
            get { return m_nType; }
            set { m_nType = value; }
        }

        /* ITEM CODE*/
        public int ItemCode
        {
            get { return m_nCode; }
            set { m_nCode = value; }
        }

        /* ITEM VERSION-MAIN*/
        public int ItemVerMain
        {
            get { return m_nVerMain; }
            set { m_nVerMain = value; }
        }

        /* ITEM VERSION-SUB*/
        public int ItemVerSub
        {
            get { return m_nVerSub; }
            set { m_nVerSub = value; }
        }

        /* ITEM VERSION-COUNTRY*/
        public int ItemVerCountry
        {
            get { return m_nVerCountry; }
            set { m_nVerCountry = value; }
        }

        /* ITEM VERSION-REVISION*/
        public int ItemVerRev
        {
            get { return m_nVerRev; }
            set { m_nVerRev = value; }
        }

        /* ITEM AUTHORITY*/
        public int ItemAuthority
        {
            get { return m_nAuthority; }
            set { m_nAuthority = value; }
        }

        /* ITEM LEVEL*/
        public int ItemLevel
        {
            get { return m_nLevel; }
            set { m_nLevel = value; }
        }

        /* ITEM COUNTRYNAME*/
        public String ItemCountryName
        {
            get { return m_strCountryName; }
            set { m_strCountryName = value; }
        }
        /* ITEM NAME*/
        public String ItemName
        {
            get { return m_strItemName; }
            set { m_strItemName = value; }
        }

        public String ItemVerString
        {
            get { return m_strVersion; }
            set { m_strVersion = value; }
        }

        /// <summary>
        /// Releases nothing and leaves every field as it was, so the object can still be read after
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
           
        }
    }
}
