/*
 * Groups one label form's header, its data and up to five images, and defines small ID-plus-name
 * records for labels and images; the image array starts with null elements and nImageCount is
 * stored apart from it.
 */
using System;

namespace CLDefine
{
    public class CLabelFormInfo
    {
        public int nImageCount = 0;
        public CComm_Label_FormHeader_5000 clFormHeader = new CComm_Label_FormHeader_5000();
        public CComm_Label_FormData_5000 clFormData = new CComm_Label_FormData_5000();
        public CComm_Label_ImageData_5000[] arrImageData = new CComm_Label_ImageData_5000[5];
    }

    public class CComm_Label_Info
    {
        public Int32 nLabelId;
        public String strLabelName;//length = 16
    }
    public class CComm_Label_Image
    {
        public Int32 nImageId;
        public String strImagelName;//length = 16
    }
}
