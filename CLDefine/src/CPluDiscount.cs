/*
 * Adds public discount fields on top of the CItem data. initData sets every one of them back to
 * zero and blFSP to false.
 */
using System;

namespace CLDefine
{
    public class CPluDiscount : CItem
    {
        public Int16 nDCType;
        public int nTarget1;
        public int nValue1;
        public int nTarget2;
        public int nValue2;
        public bool blFSP;

        public void initData()
        {
            nDCType = 0; /*기존에 CL_DC_NOTARGETTYPE이랑 동일 (기준없음) 값 0*/
            nTarget1 = 0;
            nValue1 = 0;
            nTarget2 = 0;
            nValue2 = 0;
            blFSP = false;
        }
    }

}
