/*
 * Holds sale-side data as CItem-derived classes. CTransactionData is a sale line with two DateTime
 * stamps, which CComm_Transaction_1_0 splits into shorts. The other classes carry a label item, an
 * override, a direct discount, and a list of label items with a path. CLabelItemArrayData keeps
 * nItemCount apart from arrItems, so the two must be updated together.
 */
using System;

namespace CLDefine
{
    public class CTransactionData : CItem
    {
        public int nID;
        public byte nTransactionType;
        public int nTicketCode;
        public short nOrderInTicket;
        public byte nPluType;
        public short nDeptNo;
        public int nPluNo;
        public string strPluName;
        public int nItemCode;
        public short nGroup;
        public short nClerk;
        /// <summary>
        /// Converting to the wire form splits this value into year through second; only year, month
        /// and day of tDateSale are needed because the wire sale date has no time part.
        /// </summary>
        public DateTime tDateSystem;
        public DateTime tDateSale;
        public short nSerialNo;
        public bool nNegative;
        public bool nReturn;
        public bool nVoid;
        public bool nPrepack;
        public bool nLabel;
        public bool nOverride;
        public bool nAdd;
        public bool nNoVoid;
        public int nWeight;
        public short nQty;
        public short nPCS;
        public int nUnitPrice;
        public int nTotalPrice;
        public int nDiscountPrice;
        public int nUnitWeight;
        public short nTransactionCount;
        public byte nTaxType;
        public short nTaxNo;
        public int nTax;
        public int nCreditCustomer;
        public string strTraceabilityID;
        public int nTraceabilityCode;
        public int nScaleID;
        public string strScaleIP;
    }

    public class CLabelItemData : CItem
    {
        public int nItemCode;
        public int nBarcodeType;
        public string strData;
    }

    public class COverrideData : CItem
    {
        public byte nPluType;
        public int nUnitPrice;
        public int nQty;
        public int nPCS;
    }

    public class CDirectDiscountData : CItem
    {
        public int nTargetType;
        public int nDiscountType;
        public int nValue;
    }

    public class CLabelItemArrayData : CItem
    {
        public string strPath;
        public int nItemCount;
        public System.Collections.ArrayList arrItems = new System.Collections.ArrayList();
    }
}
