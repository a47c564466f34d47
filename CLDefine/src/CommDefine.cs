/*
 * Declares the field sets exchanged with the scale. There is an outer packet header, a data header
 * with counts and total size, a structure header in front of each record, and a tail, followed by
 * one payload class for each kind of record: PLU, department, tax, messages, origin, nutrition,
 * traceability, discounts, users, keys, transactions and sales reports. Apart from
 * CComm_Ingredient_1_0.InitData, the classes only carry values to and from the code that packs and
 * unpacks bytes. Several comments give a string length as DataSize minus the bytes of the fixed
 * fields, so the text length follows from the structure header's nDataSize.
 */
using System;

namespace CLDefine
{
    /// <summary>
    /// The packet ID and total packet count place one packet within a transmission of several;
    /// arrVersion is two bytes, the same width as CTransData.arrPacketVersion.
    /// </summary>
    public class CPacketHeader_1_0
    {
        public int nPacketSize;				// 패킷 사이즈
        public UInt16 nPacketID;			// 패킷 ID (Sequence)
        public UInt16 nTotalPacketCount;	// 총 패킷 갯수
        public int nNetworkID;
        public byte[] arrDiscern = new byte[2];
        public byte[] arrVersion = new byte[2];	// Packet 구조체 버전
    }

    /// <summary>
    /// Second header level, which gives what to do, how many structures follow and their combined
    /// size. CTransData carries these five fields with the same widths, which makes it the
    /// in-memory counterpart when this header is filled or read.
    /// </summary>
    public class CPacketDataHeader_1_0
    {
        public byte nTransType;				// 전송 타입
        public byte nActionType;			// 요청 타입 (DB 동작 타입)
        public int nDataCount;				// 패킷 내 데이터 구조체 갯수
        public UInt16 nLanguageCode;		// 사용자 언어 코드
        public int nTotalDataSize;			// 패킷 전체 데이터 사이즈
    }

    /// <summary>
    /// Sits in front of each record in a packet. nDataType identifies the record kind, and
    /// nDataSize is the DataSize that the string-length comments below subtract from. CTransOneData
    /// mirrors nDataType, nDataSize and the four-byte arrDataVersion.
    /// </summary>
    public class CPacketStructureHeader_1_0
    {
        public UInt16 nDataID;			// Structure PrimaryKey
        public UInt16 nDataType;			// Data Type
        public int nDataSize;				// 총 Data 길이
        public byte nDeviceID;			// Device ID (1, 2번 전자저울 저장 DB 구분용)
        public byte[] arrDataVersion = new byte[4];		// 패킷 구조체 버전
    }

    /// <summary>
    /// Ends a packet with a one-byte checksum followed by a CR byte.
    /// </summary>
    public class CPacketTail
    {
        public byte nChecksum;
        public byte nCR;
    }

    /// <summary>
    /// arrName is a fixed 101-byte buffer rather than a string; a shorter name leaves the remaining
    /// bytes zero, as allocated.
    /// </summary>
    public class CCommandData
    {
        public Int16 nNo;
        public int nValue;
        public byte[] arrName = new byte[101];
    }

    public class CAppVersionData
    {
        public int nMain;
        public int nSub;
        public string strVender;
        public string strCountry;
    }

    /// <summary>
    /// Wire form of a PLU, which differs from CPluData in several ways. Dates and times are ints
    /// rather than DateTime, and pack and sell-by each split into a date int and a time int. The
    /// sale message is a number instead of text, and nLinkPluCount is a byte instead of a short. It
    /// adds flags for origin, ingredient, nutrition and sale message, and has no field for
    /// CPluData's discount or display type. Conversion in either direction must handle each of
    /// these differences.
    /// </summary>
    public class CComm_Plu_1_0
    {
        public short nDeptNo;
        public int nPluNo;
        public byte nPluType;
        public int nItemCode;
        public string strName1;
        public string strName2;
        public string strName3;
        public string strName4;
        public string strName5;
        public string strName6;
        public string strName7;
        public string strName8;
        public byte nFontSize1;
        public byte nFontSize2;
        public byte nFontSize3;
        public byte nFontSize4;
        public byte nFontSize5;
        public byte nFontSize6;
        public byte nFontSize7;
        public byte nFontSize8;
        public short nGroupNo;
        public short nLabelNo;
        public short nAuxlabelNo;
        public short nOriginNo;
        public bool nDtOriginFlag; // bit size = 1, bit offset = 0
        public byte nUnitWeight;
        public int nFixedWeight;
        public string strPrefix;
        public short nPieces;
        public byte nPCSUnitNo;
        public bool nUseFixPriceType;
        public int nUnitPrice;
        public int nSpecialPrice;
        public byte nTaxNo;
        public int nTare;
        public short nTareNo;
        public short nTarePercent;
        public short nTarePercentLimit;
        public short nBarcodeID1;
        public short nBarcodeID2;
        public string strExBarcode;
        public int nProduceDate;
        public int nPackDate;
        public int nPackTime;
        public int nSellByDate;
        public int nSellByTime;
        public int nCookByDate;
        public short nIngredientNo;
        public bool nDtIngredientFlag; // bit size = 1, bit offset = 0
        public short nTraceabilityNo;
        public short nNutrifactNo;
        public bool nDtNutrifactFlag; // bit size = 1, bit offset = 0
        public short nSaleMsgNo;
        public bool nDtSaleMsgFlag; // bit size = 1, bit offset = 0
        public short nBonus;
        public short nRefDept;
        public int nRefPlu;
        public short nCoupleDept;
        public int nCouplePlu;
        public byte nLinkPluCount;
        public short nLinkDept1;
        public int nLinkPlu1;
        public short nLinkDept2;
        public int nLinkPlu2;
        public string strPictureFile;
        public bool nTraceabilityFlag;
        public byte nSellByDateFlag;
        public byte nSellByTimeFlag;
        public byte nPackedDateFlag;
        public byte nPackedTimeFlag;
        /// <summary>
        /// This nested ingredient record is not allocated by the class and stays null until code
        /// assigns one, so a writer must create it before setting its fields.
        /// </summary>
        public CComm_DtIngredient_1_0 dtIngredient;
    }

    /// <summary>
    /// Ingredient text attached to one department/PLU pair instead of to an ingredient number.
    /// </summary>
    public class CComm_DtIngredient_1_0
    {
        public short nDeptNo;
        public int nPluNo;
        public string strIngText;// length = (DataSize - 8)
    }

    public class CComm_Dept_1_0
    {
        public short nDeptNo;
        public string strName;
    }

    public class CComm_Group_1_0
    {
        public byte nGroupNo;
        public string strName;
    }

    public class CComm_Tax_1_0
    {
        public byte nTaxNo;
        public byte nTaxType;
        public string strName;
        public short nRatio;
    }

    public class CComm_SaleMsg_1_0
    {
        public short nSaleMsgNo;
        public string strMessage;
    }

    /// <summary>
    /// CComm_SaleMsg_1_0 is keyed by a message number, while this variant replaces that number with
    /// a department/PLU key; the Origin and Nutri pairs follow the same pattern.
    /// </summary>
    public class CComm_DtSaleMsg_1_0
    {
        public short nDeptNo;
        public int nPluNo;
        public string strMessage;
    }

    /// <summary>
    /// A 2-byte nOriginNo comes before the name, so a DataSize of 22 leaves 20 bytes for strName.
    /// </summary>
    public class CComm_Origin_1_0
    {
        public short nOriginNo;
        public string strName; // length = (DataSize - 2)
    }

    public class CComm_DtOrigin_1_0
    {
        public short nDeptNo;
        public int nPluNo;
        public string strName; // length = (DataSize - 8)
    }

    public class CComm_Barcode_1_0
    {
        public short nBarcodeNo;
        public string strName;
        public byte nBarcodeType;
        public byte nFormatNo;
        public string strFormat;
    }

    public class CComm_Tare_1_0
    {
        public short nTareNo;
        public string strName;
        public byte nTareType;
        public int nTareValue;
    }

    public class CComm_Symbol_1_0
    {
        public byte nSymbolNo;
        public string strSymbol;
    }

    /// <summary>
    /// Unlike the other payloads, this one stores its own nDataSize and provides a reset method.
    /// </summary>
    public class CComm_Ingredient_1_0
    {
        public short nIngredientNo;
        public string strText; // length = (DataSize - 6)
        public short nOrder;
        public int nDataSize;
        /// <summary>
        /// Makes an instance reusable by zeroing the numbers and setting strText to an empty string
        /// instead of leaving it null.
        /// </summary>
        public void InitData()
        {
            nIngredientNo = 0;
            strText = "";
            nOrder = 0;
            nDataSize = 0;
        }
    }

    /// <summary>
    /// Nutrient amounts are shorts, so each value stays within the short range, at most 32767.
    /// </summary>
    public class CComm_Nutri_1_0
    {
        public short nNutriNo;
        public string strNutriText; // length = 50
        public string strServingSizeText; // length = 50
        public string strServingPer; // length = 50
        public short nCalories;
        public short nCaloriesFat;
        public short nTotalFat;
        public short nSaturatedFat;
        public short nTransFat;
        public short nCholesterole;
        public short nSodium;
        public short nCarbohydrate;
        public short nDietaryFibers;
        public short nSugars;
        public short nProtein;
        public short nVitaminA;
        public short nCalcium;
        public short nVitaminC;
        public short nIron;
        public short nBaseSize;
        public short nServingSize;
        public short nNutriUnit;
    }

    /// <summary>
    /// Has the same nutrient fields in the same order as CComm_Nutri_1_0, keyed by department and
    /// PLU instead of nNutriNo, so a change to one list must be mirrored in the other.
    /// </summary>
    public class CComm_DtNutri_1_0
    {
        public short nDeptNo;
        public int nPluNo;
        public string strNutriText; // length = 50
        public string strServingSizeText; // length = 50
        public string strServingPer; // length = 50
        public short nCalories;
        public short nCaloriesFat;
        public short nTotalFat;
        public short nSaturatedFat;
        public short nTransFat;
        public short nCholesterole;
        public short nSodium;
        public short nCarbohydrate;
        public short nDietaryFibers;
        public short nSugars;
        public short nProtein;
        public short nVitaminA;
        public short nCalcium;
        public short nVitaminC;
        public short nIron;
        public short nBaseSize;
        public short nServingSize;
        public short nNutriUnit;
    }

    /// <summary>
    /// The fixed fields are a 4-byte int and a 1-byte byte, which together make the 5 that the name
    /// length subtracts; a DataSize of 25 therefore leaves 20 bytes of file name.
    /// </summary>
    public class CComm_Picture_1_0
    {
        public int nPictureNo;
        public byte nPictureUse;
        public string strFileName; // length = (DataSize - 5)
    }

    /// <summary>
    /// The fixed fields are five shorts, 10 bytes in all, and the text length subtracts that
    /// amount, so a DataSize of 40 leaves 30 bytes of text.
    /// </summary>
    public class CComm_Traceability_1_0
    {
        public short nTraceabilityNo;
        public string strText; // length = (DataSize - 10)
        public short nBornCountry;
        public short nBredCountry;
        public short nSlaughterHouse;
        public short nCuttingHall;
    }

    public class CComm_Country_1_0
    {
        public short nCountryNo;
        public string strText; // length = (DataSize - 2)
    }

    /// <summary>
    /// Two shorts, 4 bytes, come before the text, so a DataSize of 24 leaves 20 bytes;
    /// CComm_Cutting_1_0 has the same layout.
    /// </summary>
    public class CComm_Slaughter_1_0
    {
        public short nSlaughterNo;
        public short nSlaughterCountry;
        public string strText; // length = (DataSize - 4)
    }

    public class CComm_Cutting_1_0
    {
        public short nCuttingNo;
        public short nCuttingCountry;
        public string strText; // length = (DataSize - 4)
    }

    /// <summary>
    /// The birth and slaughter dates arrive split into year, month and day shorts, whereas
    /// CKTraceData keeps each as one DateTime, so conversion must combine or split the three parts.
    /// </summary>
    public class CComm_KTraceAndHarmful_1_0
    {
        public int nKTraceabilityNo;
        public string strKTraceabilityID;
        public byte nType; // bit field : Type = bit 0, Harmful = bit 2
        public short nBirthDateYear;
        public short nBirthDateMonth;
        public short nBirthDateDay;
        public short nGrade;
        public short nSlaughtDateYear;
        public short nSlaughtDateMonth;
        public short nSlaughtDateDay;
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
        public byte nHarmful;
    }

    /// <summary>
    /// Same leading fields as CComm_KTraceAndHarmful_1_0 without the harmful byte, plus import and
    /// export details kept as strings (dates included) and a delete flag. CKTraceData holds the
    /// same data but uses DateTime dates, a string grade in place of nGrade, and return code and
    /// message fields, and it has no delete flag.
    /// </summary>
    public class CComm_KTrace_1_0
    {
        public int nKTraceabilityNo;
        public string strKTraceabilityID;
        public byte nType;
        public short nBirthDateYear;
        public short nBirthDateMonth;
        public short nBirthDateDay;
        public short nGrade;
        public short nSlaughtDateYear;
        public short nSlaughtDateMonth;
        public short nSlaughtDateDay;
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
        public bool nDeleteFlag;		// 이력정보 삭제된 경우 Deleage 전송 시 삭제된 이력은 DB에서 Flag 정보만 변경. "true"
    }

    public class CComm_KSlaughter_1_0
    {
        public short nKSlaughterNo;
        public string strName;
    }

    public class CComm_KUse_1_0
    {
        public short nKUseNo;
        public string strName;
    }

    /// <summary>
    /// Ties a harmful-entry number to a traceability ID string; nDeleteFlag marks removal on the
    /// record itself, as in CComm_KTrace_1_0.
    /// </summary>
    public class CComm_KHarmful_1_0
    {
        public short nHarmfulNo;
        public string strKTraceabilityID;
        public bool nDeleteFlag;
    }

    public class CComm_KGrade_1_0
    {
        public short nGradeCode;
        public string strGradeName;
        public byte nGradeOrder;
        public int nMeatKind;
    }

    public class CComm_KPart_1_0
    {
        public short nPartCode;
        public string strPartName;
    }

    /// <summary>
    /// Maps a scanned code string to a department/PLU pair, with the PLU name carried alongside it.
    /// </summary>
    public class CComm_ScannerMap_1_0
    {
        public short nScanId;
        public string strScanCode;
        public short nDeptNo;
        public int nPluNo;
        public string strPluName;
    }

    /// <summary>
    /// A discount on one department/PLU pair, made of two target/value pairs, a begin/end date and
    /// time window in separate shorts, seven weekday flags and an order value. Building a DateTime
    /// from each Year/Month/Day and Hour/Minute/Second set throws for an out-of-range part such as
    /// month 13.
    /// </summary>
    public class CComm_Discount_1_0
    {
        public short nDeptNo;
        public int nPluNo;
        public short nDCType;
        public int nTarget1;
        public int nValue1;
        public int nTarget2;
        public int nValue2;
        public short nBeginDateYear;
        public short nBeginDateMonth;
        public short nBeginDateDay;
        public short nEndDateYear;
        public short nEndDateMonth;
        public short nEndDateDay;
        public short nBeginHour;
        public short nBeginMinute;
        public short nBeginSecond;
        public short nEndHour;
        public short nEndMinute;
        public short nEndSecond;
        public bool nMonday;
        public bool nTuesday;
        public bool nWednesday;
        public bool nThursday;
        public bool nFriday;
        public bool nSaturday;
        public bool nSunday;
        public bool nFSP;
        public int nOrder;
    }

    public class CComm_Store_1_0
    {
        public short nStoreNo;
        public string strName;
        public string strPhone;
        public string strText;
    }

    public class CComm_Currency_1_0
    {
        public short nCurrencyNo;
        public byte nDecimalPoint;
        public int nCurrencyRate;
    }

    public class CComm_User_1_0
    {
        public short nUserNo;
        public string strName;
        public string strNickName;
        public string strPwd;
        public short nUserLevel;
    }

    /// <summary>
    /// Its schedule fields have the same shape as CComm_Discount_1_0's window (date range, time
    /// range, weekday flags), plus the nUse and nDaily switches; blink count, font size, picture
    /// code and speed follow.
    /// </summary>
    public class CComm_ScrollMsg_1_0
    {
        public short nMsgNo;
        public string strEffect;
        public string strText;
        public bool nUse;
        public bool nDaily;
        public bool nMonday;
        public bool nTuesday;
        public bool nWednesday;
        public bool nThursday;
        public bool nFriday;
        public bool nSaturday;
        public bool nSunday;
        public short nStartDateYear;
        public short nStartDateMonth;
        public short nStartDateDay;
        public short nEndDateYear;
        public short nEndDateMonth;
        public short nEndDateDay;
        public short nStartHour;
        public short nStartMinute;
        public short nStartSecond;
        public short nEndHour;
        public short nEndMinute;
        public short nEndSecond;
        public byte nBlinkCounts;
        public byte nFontSize;
        public int nPictureCode;
        public byte nSpeed;
    }

    public class CComm_LabelCaption_1_0
    {
        public byte nCaptionNo;
        public string strText; // length = (DataSize - 3)
    }

    public class CComm_Customer_1_0
    {
        public short nCustomerNo;
        public string strCustomerName;
        public string strPhone;
        public string strAddress1;
        public string strAddress2;
        public string strAddress3;
        public int nCreditLimit;
    }

    /// <summary>
    /// Each key has a normal assignment and a shift assignment, and each assignment is a type short
    /// plus two int values.
    /// </summary>
    public class CComm_Key_1_0
    {
        public short nKeyId;
        public short nTypeSaleNormal;
        public short nTypeSaleShift;
        public int nValueSaleFuncNormal1;
        public int nValueSaleFuncNormal2;
        public int nValueSaleFuncShift1;
        public int nValueSaleFuncShift2;
    }

    /// <summary>
    /// Wire form of a sale line. Date and time arrive as separate shorts where CTransactionData
    /// keeps two DateTime values, and the sale date has no time part. Of the fields after
    /// strScaleIP, only nSerialNo has a counterpart in CTransactionData.
    /// </summary>
    public class CComm_Transaction_1_0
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
        public short nDateSystemYear;
        public short nDateSystemMonth;
        public short nDateSystemDay;
        public short nDateSystemHour;
        public short nDateSystemMinute;
        public short nDateSystemSecond;
        public short nDateSaleYear;
        public short nDateSaleMonth;
        public short nDateSaleDay;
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
        public string strPrefix;
        public string strBarcode;
        public short nSluaghterNo;
        public byte nSentFlag;
        public string strPart;
        public short nSerialNo;
        public int nProtocolVersion;
        public int nAckResult;
    }

    /// <summary>
    /// All the report rows share one shape: a grouping key, the sale date as year, month and day
    /// shorts, nPeriodType, and totals for weight, quantity, price, transaction count and tax. This
    /// PLU row also repeats the name, item code and PLU type.
    /// </summary>
    public class CComm_ReportPlu_1_0
    {
        public short nDeptNo;
        public int nPluNo;
        public short nSaleDateYear;
        public short nSaleDateMonth;
        public short nSaleDateDay;
        public byte nPeriodType;
        public byte nPluType;
        public string strPluName;
        public int nItemCode;
        public int nWeight;
        public int nQty;
        public int nTotalPrice;
        public int nTransactionCount;
        public int nTax;
    }

    public class CComm_ReportDept_1_0
    {
        public short nDeptNo;
        public short nSaleDateYear;
        public short nSaleDateMonth;
        public short nSaleDateDay;
        public byte nPeriodType;
        public int nWeight;
        public int nQty;
        public int nTotalPrice;
        public int nTransactionCount;
        public int nTax;
    }

    /// <summary>
    /// Keyed by nPluType alone, with no department or PLU number.
    /// </summary>
    public class CComm_ReportNonplu_1_0
    {
        public byte nPluType;
        public short nSaleDateYear;
        public short nSaleDateMonth;
        public short nSaleDateDay;
        public byte nPeriodType;
        public int nWeight;
        public int nQty;
        public int nTotalPrice;
        public int nTransactionCount;
        public int nTax;
    }

    public class CComm_ReportClerk_1_0
    {
        public short nClerk;
        public short nSaleDateYear;
        public short nSaleDateMonth;
        public short nSaleDateDay;
        public byte nPeriodType;
        public int nWeight;
        public int nQty;
        public int nTotalPrice;
        public int nTransactionCount;
        public int nTax;
    }

    public class CComm_ReportGroup_1_0
    {
        public short nGroupNo;
        public short nSaleDateYear;
        public short nSaleDateMonth;
        public short nSaleDateDay;
        public byte nPeriodType;
        public int nWeight;
        public int nQty;
        public int nTotalPrice;
        public int nTransactionCount;
        public int nTax;
    }

    public class CComm_ReportHourly_1_0
    {
        public byte nHour;
        public short nSaleDateYear;
        public short nSaleDateMonth;
        public short nSaleDateDay;
        public byte nPeriodType;
        public int nWeight;
        public int nQty;
        public int nTotalPrice;
        public int nTransactionCount;
        public int nTax;
    }

    /// <summary>
    /// Adds nScaleID and nTaxRatio to the shared report fields alongside the tax number key.
    /// </summary>
    public class CComm_ReportTax_1_0
    {
        public byte nTaxNo;
        public int nScaleID;
        public short nSaleDateYear;
        public short nSaleDateMonth;
        public short nSaleDateDay;
        public byte nPeriodType;
        public int nWeight;
        public int nQty;
        public int nTotalPrice;
        public int nTransactionCount;
        public int nTax;
        public short nTaxRatio;
    }
}
