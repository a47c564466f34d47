/*
 * Describes the header of a label form: form ID and size, item address and count, fixed-width byte
 * fields for text identifiers, and five image-info slots that start null.
 */
using System;

namespace CLDefine
{
    public class CComm_Label_FormHeader_5000
    {
        public UInt16 nFormID;
        public UInt16 nWidth;
        public UInt16 nHeight;
        public int nFormSize;
        public int nItemAddress;
        public UInt16 nItemCount;
        public byte[] arrFormat = new byte[6];
        public byte[] arrVersion = new byte[2];
        public byte[] arrCompany = new byte[10];
        public byte[] arrModel = new byte[4];
        public byte[] arrUsage = new byte[4];
        public byte[] arrName = new byte[16];
        public CComm_Label_ImageInfo_5000[] arrImageInfo = new CComm_Label_ImageInfo_5000[5];
    }
}
