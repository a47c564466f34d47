/*
 * Holds traceability data in the form the application uses. CKTraceData is one record with
 * DateTime dates and text fields. CKMultiTrace wraps such a record with PLU, slaughterhouse, use
 * and part names and codes. CKTraceWebInfo gathers ID/value pairs and nested string lists.
 * CKMultiTrace.InitData first resets its nested record through CKTraceData.InitData, so a wrapper
 * can be reused without allocating a new record.
 */
using System;
using System.Collections.Generic;

namespace CLDefine
{
    public class CKTraceData
    {
        public int nKTraceabilityNo;
        public string strKTraceabilityID;
        public byte nType;
        public DateTime tBirthDate;
        public string strGrade;
        public DateTime tSlaughtDate;
        public int nWeight;
        public string strBreed;
        public byte nSex;			//	0: 모름
        //	1: 수컷
        //	2: 거세
        //	3: 암
        public string strSlaughterHouse;
        public string strResult;
        public string strBrand;
        public string strFeed;
        public string strDrugs;
        public string strCuttingHall;
        public string strFarm;
        public string strLotPart;
        public string strImportName;		// 수입육명
        public string strShippedNo;		// 선적번호
        public string strExportCountry;		// 수출국
        public string strExportSlaughterHouse;	// 수출국 도축장 명
        public string strExportCuttingHall;		// 수출국 가공장 명
        public string strExportSlaughtDate;		// 수출국 도축일자
        public string strExportCuttingDate;		// 수출국 가공일자
        public string strExportVendor;			// 수출국 제조자	
        public string strImportVendor;			// 수입것 제조자
        public string strImportSellByDate;		// 수입육 소비기한 Box Label 인쇄 시 사용
        public string strImportDate;		// 수입육 수입일자 Box Label 인쇄 시 사용
        public string strImportPartCode;		// 수입육 포장육 부위 코드 Box Label 인쇄 시 Lot Code에 추가
        public string strReturnCode;	// 군납 상품의 경우 Return되는 Code 값을 저장함. 
        public string strReturnMsg;		// 군납 상품의 경우 Return되는 Message 값을 저장함. 
        /// <summary>
        /// Uses a fixed 1999-01-01 midnight value for both dates instead of DateTime.MinValue, so a
        /// reset record and a newly constructed one, which holds DateTime.MinValue until this runs,
        /// differ in their dates.
        /// </summary>
        public void InitData()
        {
            DateTime tTempTime = new DateTime(1999, 1, 1, 0, 0, 0);
            nKTraceabilityNo = 0;
            strKTraceabilityID = "";
            nType = 0;
            tBirthDate = tTempTime;
            strGrade = "";
            tSlaughtDate = tTempTime;
            nWeight = 0;
            strBreed = "";
            nSex = 0;
            strSlaughterHouse = "";
            strResult = "";
            strBrand = "";
            strFeed = "";
            strDrugs = "";
            strCuttingHall = "";
            strFarm = "";
            strLotPart = "";
            strImportName = "";
            strShippedNo = "";
            strExportCountry = "";
            strExportSlaughterHouse = "";
            strExportCuttingHall = "";
            strExportSlaughtDate = "";
            strExportCuttingDate = "";
            strExportVendor = "";
            strImportVendor = "";
            strImportSellByDate = "";
            strImportDate = "";
            strImportPartCode = "";
            strReturnCode = "";
            strReturnMsg = "";
        }
    }

    public class CKMultiTrace
    {
        public string strPluName;
        public string strSlaughterHouse;
        public string strUse;
        public string strPart;
        public int nPluNo;
        public short nSlaughterCode;
        public short nUseCode;
        public short nPartCode;
        /// <summary>
        /// Allocated with the wrapper and reset in place by InitData, never replaced.
        /// </summary>
        public CKTraceData clTraceInfo = new CKTraceData();
        public void InitData()
        {
            clTraceInfo.InitData();
            strPluName = "";
            strSlaughterHouse = "";
            strUse = "";
            strPart = "";
            nPluNo = 0;
            nSlaughterCode = 0;
            nUseCode = 0;
            nPartCode = 0;
        }
    }

    public class CKTraceWebInfo : CItem
    {
        /// <summary>
        /// Each element of arrGeneral is one id/value pair, while arrMove is a list of string lists
        /// with no fixed length enforced on the inner lists.
        /// </summary>
        public List<CKTraceWebInfo_General> arrGeneral = new List<CKTraceWebInfo_General>();
        public List<List<string>> arrMove = new List<List<string>>();
    }

    public class CKTraceWebInfo_General
    {
        public string strId;
        public string strValue;
    }
}
