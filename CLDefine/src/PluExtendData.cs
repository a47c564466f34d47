/*
 * Declares small pieces of a PLU record, each derived from CItem: tare type and value, unit price
 * with price unit, currency and piece count, an override price, and a basic set of keys, first
 * name, fixed-price flag, fixed weight and ingredient text.
 */
namespace CLDefine
{
    public class CPluTare : CItem
    {
        public byte nTareType;
        public int nTareValue;
    }

    public class CPluUnitPrice : CItem
    {
        public int nUnitPrice;
        public byte nPriceUnit;
        public short nCurrency;
        public short nPieces;
    }

    public class COverridePrice : CItem
    {
        public int nPrice;
        public byte nPriceUnit;
        public short nCurrency;
    }

    public class CPluBasic : CItem
    {
        public short nDeptNo;
        public int nPluNo;
        public byte nPluType;
        public string strName1;
        public bool nFixedPrice;
        public int nFixedWeight;
        public string strIngredient;
    }
}
