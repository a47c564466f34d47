/*
 * Holds one PLU record as the application uses it. It carries keys, eight name lines with matching
 * font sizes, label, weight, price, tare and barcode settings, four dates, links to other PLUs and
 * an embedded discount object. Numeric fields start at zero and strings start null. InitData
 * resets each field, turning strings into empty strings and dates into DateTime's default, and
 * resets the nested discount in place, so one instance can be reused from record to record.
 */
using System;

namespace CLDefine
{
    public class CPluData
    {
        /// <summary>
        /// Together with nPluNo this forms the department/PLU pair that the nRefDept/nRefPlu,
        /// nCoupleDept/nCouplePlu and nLinkDept/nLinkPlu fields below also use to point at another
        /// PLU.
        /// </summary>
        public short nDeptNo = new short(); // : word[2]
        public int nPluNo = new int(); // : dword
        public byte nPluType = new byte(); // : 0:(UnitWeight)/1:(UnitPiece)/2:(FixedWeight)/4:(UnitWeight_WithSamplePrice)
        public int nItemCode = new int(); // : dword
        /// <summary>
        /// Each of the eight name lines pairs with the nFontSize field of the same number, so
        /// adding a line means adding both fields and extending InitData.
        /// </summary>
        public string strName1; // : string[20]
        public string strName2; // : string[20]
        public string strName3; // : string[20]
        public string strName4; // : string[20]
        public string strName5; // : string[20]
        public string strName6; // : string[20]
        public string strName7; // : string[20]
        public string strName8; // : string[20]
        public byte nFontSize1 = new byte(); // : byte
        public byte nFontSize2 = new byte(); // : byte
        public byte nFontSize3 = new byte(); // : byte
        public byte nFontSize4 = new byte(); // : byte
        public byte nFontSize5 = new byte(); // : byte
        public byte nFontSize6 = new byte(); // : byte
        public byte nFontSize7 = new byte(); // : byte
        public byte nFontSize8 = new byte(); // : byte
        public short nGroupNo = new short(); // : word[2]
        public short nLabelNo = new short(); // : word[2]
        public short nAuxlabelNo = new short(); // : word[2]
        public short nOriginNo = new short(); // : word[2]
        public byte nUnitWeight = new byte(); // : 0:(q)/1:(kg)/2:(g)/3:(lb)/4:(user1)/5:(user2)
        public int nFixedWeight = new int(); // : dword
        public string strPrefix; // : string[3]
        public short nPieces = new short(); // : word[2]
        public byte nPCSUnitNo = new byte(); // : byte
        /// <summary>
        /// A byte on the wire is held as a bool here, so conversion maps 0 to false and 1 to true;
        /// any other byte value has no separate representation.
        /// </summary>
        public bool nUseFixPriceType = false; // : byte, 0-> Unit Price, 1-> Total Price
        public int nUnitPrice = new int(); // : dword
        public int nSpecialPrice = new int(); // : dword
        public byte nTaxNo = new byte(); // : byte
        public int nTare = new int(); // : dword
        public short nTareNo = new short(); // : word[2]
        public short nTarePercent = new short(); // : word[2]
        public short nTarePercentLimit = new short(); // : word[2]
        public short nBarcodeID1 = new short(); // : word[2]
        public short nBarcodeID2 = new short(); // : word[2]
        public string strExBarcode; // : string[13]
        /// <summary>
        /// new DateTime() is DateTime.MinValue (year 1, January 1, midnight), so an unset date
        /// reads as that value rather than as null; InitData restores the same value.
        /// </summary>
        public DateTime dtProdueceDate = new DateTime(); // : DateTime		->
        public DateTime dtPackDateTime = new DateTime(); // : DateTime		->
        public DateTime dtSellByDateTime = new DateTime(); // : DateTime		->
        public DateTime dtCookByDate = new DateTime(); // : DateTime		->
        public short nIngredientNo = new short(); // : word[2]
        public string strIngredient; // ([DataSize - 76(bytes)])
        public short nTraceabilityNo = new short(); // : word[2]
        public int nDtTraceabilityNo = new int(); // : word[2] -> bit size = 4, bit offset = 2
        public short nNutrifactNo = new short(); // : word[2]
        public bool nDtNutrifact = false; // : boolean
        public string strSaleMsg; // : string[40]
        public short nBonus = new short(); // : word[2]
        public short nRefDept = new short(); // : word[2]
        public int nRefPlu = new int(); // : dword
        public short nCoupleDept = new short(); // : word[2]
        public int nCouplePlu = new int(); // : dword
        /// <summary>
        /// Only two link pairs follow, so a count above 2 has no stored links to back it.
        /// </summary>
        public short nLinkPluCount = new short(); // : word[2]
        public short nLinkDept1 = new short(); // : word[2]
        public int nLinkPlu1 = new int(); // : dword
        public short nLinkDept2 = new short(); // : word[2]
        public int nLinkPlu2 = new int(); // : dword
        public string strPicture; // : string[260] -> ([direction][Picture File Name])
        public bool nTraceabilityFlag = false; // : boolean
        public byte nSellbyDateFlag = new byte(); // : byte
        public byte nSellbyTimeFlag = new byte(); // : byte
        public byte nPackedDateFlag = new byte(); // : byte
        public byte nPackedTimeFlag = new byte(); // : byte
        /// <summary>
        /// Created together with the record and never replaced by InitData, which resets it in
        /// place; any code that holds a reference to it sees that reset.
        /// </summary>
        public CPluDiscount clDiscount = new CPluDiscount();
        public short nDisplayType = new short();

        /// <summary>
        /// Returns the record to its empty state so the instance can be filled with the next PLU.
        /// Strings become empty rather than staying null, and this matters because they are null
        /// until this method runs.
        /// </summary>
        public void InitData()
        {
            nDeptNo = 0;
            nPluNo = 0;
            nPluType = 0;
            nItemCode = 0;
            strName1 = "";
            strName2 = "";
            strName3 = "";
            strName4 = "";
            strName5 = "";
            strName6 = "";
            strName7 = "";
            strName8 = "";
            nFontSize1 = 0;
            nFontSize2 = 0;
            nFontSize3 = 0;
            nFontSize4 = 0;
            nFontSize5 = 0;
            nFontSize6 = 0;
            nFontSize7 = 0;
            nFontSize8 = 0;
            nGroupNo = 0;
            nLabelNo = 0;
            nAuxlabelNo = 0;
            nOriginNo = 0;
            nUnitWeight = 0;
            nFixedWeight = 0;
            strPrefix = "";
            nPieces = 0;
            nPCSUnitNo = 0;
            nUseFixPriceType = false;
            nUnitPrice = 0;
            nSpecialPrice = 0;
            nTaxNo = 0;
            nTare = 0;
            nTareNo = 0;
            nTarePercent = 0;
            nTarePercentLimit = 0;
            nBarcodeID1 = 0;
            nBarcodeID2 = 0;
            strExBarcode = "";
            // These dates use the same DateTime.MinValue as the field initializers, not the fixed
            // 1999 placeholder that CKTraceData.InitData uses.
            dtProdueceDate = new DateTime();
            dtPackDateTime = new DateTime();
            dtSellByDateTime = new DateTime();
            dtCookByDate = new DateTime();
            nIngredientNo = 0;
            strIngredient = "";
            nTraceabilityNo = 0;
            nDtTraceabilityNo = 0;
            nNutrifactNo = 0;
            nDtNutrifact = false;
            strSaleMsg = "";
            nBonus = 0;
            nRefDept = 0;
            nRefPlu = 0;
            nCoupleDept = 0;
            nCouplePlu = 0;
            nLinkPluCount = 0;
            nLinkDept1 = 0;
            nLinkPlu1 = 0;
            nLinkDept2 = 0;
            nLinkPlu2 = 0;
            strPicture = "";
            nTraceabilityFlag = false;
            nSellbyDateFlag = 0;
            nSellbyTimeFlag = 0;
            nPackedDateFlag = 0;
            nPackedTimeFlag = 0;
            // The discount is reset by its own method rather than reassigned, which relies on
            // clDiscount still being non-null, as the field initializer leaves it.
            clDiscount.initData();
            nDisplayType = 0;
        }
    }
}
