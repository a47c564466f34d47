/*
 * Carries scale settings and print requests, mostly as CItem-derived classes. These cover date and
 * time formatting with month and weekday name tables, number formatting, price rounding, a raw
 * query with the kind of result wanted, table paging, and print field rectangles, character sizes,
 * text and label choice. CGeneralScaleInfo is the only class with behavior: InitInfo zeroes its
 * numbers and empties its strings.
 */
using System;

namespace CLDefine
{
    public class CDateFormatInfo : CItem
    {
        public int nDateFormat;
        public int nTimeFormat;
        public int nYearFormat;
        public int nMonthFormat;
        public string strDateSeperator;
        public string strTimeSeperator;
        public string strAM;
        public string strPM;
        /// <summary>
        /// Slots for twelve month names and seven weekday names, allocated with null entries until
        /// they are filled.
        /// </summary>
        public string[] arrMonthString = new string[12];        
        public string[] arrWeekDayString = new string[7];
    }

    public class CGeneralScaleInfo : CItem
    {
        public int nDecimalPoint_Price;
        public int nDecimalPoint_Weight;
        public short nCurrency;
        public int nLanguage;
        public byte nPriceUnit;
        public string strDecimal_Weight;
        public string strDecimal_Price;
        public string strThousandSign;

        public void InitInfo()
        {
            nDecimalPoint_Price = 0;
            nDecimalPoint_Weight = 0;
            nCurrency = 0;
            nLanguage = 0;
            nPriceUnit = 0;
            strDecimal_Weight = "";
            strDecimal_Price = "";
            strThousandSign = "";
        }
    }

    public class CRoundInfo : CItem
    {
        public bool blTotalLabel;
        public int nTargetPriceType; // 0: unitPrice, 1: TotalPrice, 2: FixedUnitPrice
        public int nOffType; // 0: Off, 1 : Up, 2 : Down, 3 : Up-Down
        public int nUnit;
    }

    public class CTransQueryInfo : CItem
    {
        public string strQuery;
        public UInt16 nDataType; // 0: 원본 data, 1: count, 2: max/min		->
    }

    public class CDbPageInfo : CItem
    {
        public int nTableCode;
        public int nDataCountInPage;
        public int nPage;
        public string strWhere;
    }

    public class CPrintFieldLect : CItem
    {
        public int nX;
        public int nY;
        public int nWidth;
        public int nHeight;
    }

    public class CPrintCharSize : CItem
    {
        public int nWidth;
        public int nHeight;
    }

    public class CPrintTextInfo : CItem
    {
        public string strData;
    }

    /// <summary>
    /// Unlike its neighbors, this class does not derive from CItem.
    /// </summary>
    public class CPrintInfo
    {
        public int nPrintType; // 0: 라벨, 1: 리스트
        public int nLabelNo;
    }
}
