/*
 * Gathers the integer, byte and string codes used across the program into nested classes of
 * constants, one class for each kind of code. None of these types holds state or runs logic, so
 * the numbers and texts themselves carry the meaning, and renumbering one changes what it means
 * everywhere it is used. Several groups are built from one another by fixed offsets, most of all
 * the communication data codes and their FTP command codes. Related constants therefore have to be
 * changed together.
 */
using System.Linq;

namespace CLDefine
{
    /// <summary>
    /// Every member below is a const, which the C# compiler copies into each assembly that uses it,
    /// so after a value changes here every dependent assembly must be rebuilt or it keeps the old
    /// number. The nested classes are reached through this class by a qualified name, such as
    /// CCommonDefine.CPluType.PLUTYPE_WEIGHT.
    /// </summary>
    public class CCommonDefine
    {
        /// <summary>
        /// Plain int with value 10000. No expression ties it to CMD_CODE_NO or to the network
        /// buffer sizes that happen to share the number, so changing one does not change the
        /// others.
        /// </summary>
        public const int LABEL_BARCODE_ID = 10000;
        /// <summary>
        /// The value is the word SERVER, not a dotted numeric address.
        /// </summary>
        public const string TCPSERVER_IP = "SERVER";

        /// <summary>
        /// The tag begins with an underscore and is all lower case, so anything that builds or
        /// compares names with it depends on that exact text.
        /// </summary>
        public const string FILETAG_ZALDETOR = "_zaldetor";

        /// <summary>
        /// Declared as int. At 100000 it sits well inside the int range, so adding small offsets to
        /// it cannot overflow.
        /// </summary>
        public const int KEY_LOCAL_LANG_LIMIT = 100000;

        /// <summary>
        /// The two modes are 1 and 2. Zero belongs to neither, so an int field left at its default
        /// of 0 matches no mode.
        /// </summary>
        public class COperationMode
        {
            public const int MODE_SALE = 1;
            public const int MODE_PROGRAM = 2;
        }

        /// <summary>
        /// Numbering starts at 1, as in COperationMode, so a default 0 matches neither image type.
        /// </summary>
        public class CPluImageType
        {
            public const int ZALDETOR = 1;
            public const int USER = 2;
        }

        /// <summary>
        /// The values 1 and 2 leave 0 unused, so an unset shift state compares equal to neither
        /// constant.
        /// </summary>
        public class CKeyShift
        {
            public const int KEY_NORMAL = 1;
            public const int KEY_SHIFT = 2;
        }

        /// <summary>
        /// Same 1 and 2 scheme as CKeyShift, so a language value and a shift value can hold equal
        /// numbers and still mean different things.
        /// </summary>
        public class CKeyLang
        {
            public const int LANG_ENG = 1;
            public const int LANG_LOCAL = 2;
        }

        /// <summary>
        /// Each value equals the same-named model constant in CScaleModel (7000, 5000 and 5010), so
        /// changing a value in one class without the other makes the two sets stop matching.
        /// </summary>
        public class CProtocolType
        {
            public const int CL7000_TYPE = 7000;
            public const int CL5000_TYPE = 5000;
            public const int CL5000J_TYPE = 5010;
        }
        /// <summary>
        /// The device codes step in hundreds (100, 200, 500, 600, 700), leaving 300 and 400
        /// unassigned.
        /// </summary>
        public class CCommDeviceType
        {
            public const int DEVICE_LP = 100;
            public const int DEVICE_RW = 200;
            public const int DEVICE_SCHEDULERE = 500;
            public const int DEVICE_APP = 600;
            public const int DEVICE_FTP = 700;
        }

        /// <summary>
        /// Typed byte so that each value fits in one byte. The three kinds are 1 to 3, and 0 is
        /// left unassigned.
        /// </summary>
        public class CCommTransType
        {
            public const byte TRANS_SEND_NEED_ACK = 1;
            public const byte TRANS_ACK = 2;
            public const byte TRANS_SEND_NONEED_ACK = 3;
        }

        /// <summary>
        /// Declaration order is not numeric order: ACTION_INFO (1) comes after ACTION_CMD (21).
        /// Only ACTION_NOTING uses 0, the default of a byte field, so an untouched field reads as
        /// that action.
        /// </summary>
        public class CCommActionType
        {
            public const byte ACTION_NOTING = 0;
            public const byte ACTION_GET = 2;
            public const byte ACTION_PUT = 3;
            public const byte ACTION_DELETE = 4;
            public const byte ACTION_DELETEALL = 5;
            public const byte ACTION_CMD = 21;
            public const byte ACTION_INFO = 1;
            public const byte ACTION_STATE = 30;
        }

        /// <summary>
        /// Byte states with deliberate gaps (1, 2, 5, 7, 8, 11, 12, 31, 32). A new state has to
        /// take a free number below 256 and must not reuse an existing one.
        /// </summary>
        public class CCommState
        {
            public const byte connected = 1;
            public const byte disconnected = 2;
            public const byte sent = 5; //서버로 전송했음. ACK 기다림.
            public const byte retry = 7; //서버로 ACK 못받음, 재시도
            public const byte retryOver = 8;//서버로 ACK 못받음, 재시도 초과함
            public const byte listen = 11;//서버접속 대기
            public const byte accepted = 12;//서버접속 됨
            public const byte connectFail = 31;//서버접속 실패
            public const byte sendFail = 32;//전송실패
        }

        /// <summary>
        /// Model codes are ints whose values mostly repeat the digits in their names, for example
        /// LP16 = 16. CL5000J is the exception, with 5010, which again matches
        /// CProtocolType.CL5000J_TYPE.
        /// </summary>
        public class CScaleModel
        {
            public const int CL5000 = 5000;
            public const int CL5000J = 5010;
            public const int CL7000 = 7000;
            public const int CL5500 = 5500;

            public const int LP2 = 200;
            public const int LP2N = 210;

            public const int LP15 = 15;
            public const int LP16 = 16;
            public const int LP17 = 17;
        }

        /// <summary>
        /// Each name ends with its own value, for example COUPON_5 = 5, so a renumbering also needs
        /// a rename to keep name and value in step. CASH_0 uses 0, which is the default of an int
        /// field.
        /// </summary>
        public class CPayBy
        {
            public const int CASH_0 = 0;
            public const int PIN_CHIP_1 = 1;
            public const int CHECK_2 = 2;
            public const int CREDIT_CARD_3 = 3;
            public const int CREDIT_NOTE_4 = 4;
            public const int COUPON_5 = 5;
            public const int BOUNS_POINT_6 = 6;
            public const int CREDIT_SALES_7 = 7;
            public const int TAX_8 = 8;
        }

        /// <summary>
        /// The MISC kinds mirror the plain kinds with an offset of 3: PLUTYPE_WEIGHT 1 becomes
        /// PLUTYPE_MISC_WEIGHT 4 and PLUTYPE_PCS 3 becomes PLUTYPE_MISC_PCS 6. PLUTYPE_MISC_TOTAL 7
        /// has no plain counterpart.
        /// </summary>
        public class CPluType
        {
            public const int PLUTYPE_WEIGHT = 1;
            public const int PLUTYPE_COUNT = 2;
            public const int PLUTYPE_PCS = 3;
            public const int PLUTYPE_MISC_WEIGHT = 4;
            public const int PLUTYPE_MISC_COUNT = 5;
            public const int PLUTYPE_MISC_PCS = 6;
            public const int PLUTYPE_MISC_TOTAL = 7;
        }

        /// <summary>
        /// Print kinds run from 1 to 4 with no zero entry.
        /// </summary>
        public class CPrintType
        {
            public const int PRINTTYPE_NORMAL = 1;
            public const int PRINTTYPE_TOTAL = 2;
            public const int PRINTTYPE_SECOND = 3;
            public const int PRINTTYPE_TICKET = 4;
        }

        /// <summary>
        /// Only two item kinds are defined, 1 for text and 2 for barcode.
        /// </summary>
        public class CLabelItemType
        {
            public const int TYPE_TEXT = 1;
            public const int TYPE_BARCODE = 2;
        }

        /// <summary>
        /// Contiguous values 1 to 15 with no gaps and no zero, so any value outside 1 to 15 matches
        /// no symbology here.
        /// </summary>
        public class CBarcodeType
        {
            public const int EAN13 = 1;
            public const int EAN13P5 = 2;
            public const int EAN8 = 3;
            public const int I2OF5 = 4;
            public const int UPCA = 5;
            public const int UPC13 = 6;
            public const int CODE39 = 7;
            public const int CODE93 = 8;
            public const int CODE128C = 9;
            public const int CODABAR = 10;
            public const int RSS14 = 11;
            public const int RSS14S = 12;
            public const int RSS14SO = 13;
            public const int RSSLIM = 14;
            public const int RSSEXP = 15;
        }

        /// <summary>
        /// Numbering starts at 0, so a default 0 selects DATE_FORMAT_YYMMDD, unlike the 1-based
        /// groups above.
        /// </summary>
        public class CDateFormat
        {
            public const int DATE_FORMAT_YYMMDD = 0;
            public const int DATE_FORMAT_MMDDYY = 1;
            public const int DATA_FORMAT_MMYY = 2;
            public const int DATE_FORMAT_DDMMYY = 3;
        }

        /// <summary>
        /// By name, the odd values are the 12-hour forms and values 2 and 3 are the forms that
        /// include seconds. A default 0 selects the 24-hour hours-and-minutes form.
        /// </summary>
        public class CTimeFormat
        {
            public const int TIME_FORMAT_HHMM24 = 0;
            public const int TIME_FORMAT_HHMM12 = 1;
            public const int TIME_FORMAT_HHMMSS24 = 2;
            public const int TIME_FORMAT_HHMMSS12 = 3;
          
        }

        /// <summary>
        /// Zero is the four-digit year, so an unset field selects YYYY.
        /// </summary>
        public class CYearFormat
        {
            public const int YEAR_FORMAT_YYYY = 0;
            public const int YEAR_FORMAT_YY = 1;
          
        }

        /// <summary>
        /// Zero is the numeric month form, so an unset field selects it.
        /// </summary>
        public class CMonthFormat
        {
            public const int MONTH_FORMAT_NUMERIC = 0;
            public const int MONTH_FORMAT_STRING = 1;
         
        }


        /// <summary>
        /// Declares no members, so it can be named as a type but gives no constants.
        /// </summary>
        public class CCaptionCode
        {
        }

        /// <summary>
        /// Data-kind codes: base codes from 11 upward, an _ONE block at base plus 2000, a _FIRST
        /// block at base plus 2100, and FTP command codes at base plus 10000. Most are ushort, but
        /// the three block-start constants DATA_CODE, DATA_ONE_CODE and DATA_FIRST_CODE are short.
        /// </summary>
        public class CCommDataType
        {
            /// <summary>
            /// Because this is short while the rest are ushort, C# promotes any sum of them to int.
            /// For example, DATA_ONE_CODE + DATA_PLU yields the int 2011, which must be cast back
            /// before it can be stored in a ushort.
            /// </summary>
            public const short DATA_CODE = 0;/* Refer to sa5000j_bcd.c/SA5010B_LoadDTBCode() function. Don't change. */
            public const ushort DATA_PLU = 11;
            public const ushort DATA_DEPART = 12;
            public const ushort DATA_GROUP = 13;
            public const ushort DATA_TAX = 14;
            public const ushort DATA_SALEMSG = 15;
            public const ushort DATA_DT_SALEMSG = 16;//변경할 수 있음Can be changed.
            public const ushort DATA_ORIGIN = 17;
            public const ushort DATA_DT_ORIGIN = 18;//변경할 수 있음Can be changed.
            public const ushort DATA_BARCODE = 19;
            public const ushort DATA_TARE = 20;
            public const ushort DATA_SYMBOL = 21;
            public const ushort DATA_INGREDIENT = 22;
            public const ushort DATA_DT_INGREDIENT = 23;//변경할 수 있음Can be changed.
            public const ushort DATA_NUTRITION = 24;
            public const ushort DATA_DT_NUTRITION = 25;//변경할 수 있음Can be changed.
            public const ushort DATA_PICTURE = 26;
            public const ushort DATA_TRACEABILITY = 27;
            public const ushort DATA_COUNTRY = 28;
            public const ushort DATA_SLAUGHT = 29;
            public const ushort DATA_CUTTING = 30;
            public const ushort DATA_KTRACE = 31;
            public const ushort DATA_KTRACE_MOVE = 32;
            public const ushort DATA_KTRACE_LOT = 33;
            public const ushort DATA_KTRACE_SLAUGHT = 34;
            public const ushort DATA_KTRACE_USE = 35;
            public const ushort DATA_SCANNER_MAP = 36;
            public const ushort DATA_DISCOUNT = 37;
            public const ushort DATA_STORE = 38;//변경할 수 있음Can be changed.
            public const ushort DATA_CURRENCY = 39;
            public const ushort DATA_USER = 40;
            public const ushort DATA_SCROLLMSG = 41;
            public const ushort DATA_LABEL_CAPTION = 42; /* Used as LABEL button always. Don't change. */
            public const ushort DATA_CUSTOMER = 43;
            public const ushort DATA_KTRACE_HARMFUL = 44;
            public const ushort DATA_KTRACE_GRADE = 45;
            public const ushort DATA_KTRACE_PART = 46;
            public const ushort DATA_KEY = 47;
            public const ushort DATA_LABEL_INFO = 48;
            public const ushort DATA_LABEL_IMAGE = 49;
            /// <summary>
            /// Base codes skip 50 and 55 to 62, so the highest base block runs 51 to 54 and then 63
            /// to 70.
            /// </summary>
            public const ushort DATA_CHANGE = 51;
            public const ushort DATA_TRANSACTION = 52;
            public const ushort DATA_TICKET = 53;
            public const ushort DATA_TRANSACTION_TEMP = 54;
            public const ushort DATA_REPORT_PLU = 63;
            public const ushort DATA_REPORT_NONPLU = 64;//변경할 수 있음Can be changed.
            public const ushort DATA_REPORT_GROUP = 65;
            public const ushort DATA_REPORT_DEPART = 66;
            public const ushort DATA_REPORT_HOURLY = 67;
            public const ushort DATA_REPORT_TAX = 68;
            public const ushort DATA_REPORT_SCALE = 69;
            public const ushort DATA_REPORT_CLERK = 70;
            /// <summary>
            /// These two codes (150 and 200) lie outside the 11 to 70 run, but the FTP rule of base
            /// plus 10000 still applies to them.
            /// </summary>
            public const ushort DATA_GLOBAL_DISCOUNT = 150;
            public const ushort DATA_KTRACE_AND_HARMFUL = 200;
            public const ushort DATA_VERSION = 1001;
            public const ushort DATA_VERSION_5000 = 1002;
            public const ushort DATA_VERSION_5010 = 1003;
            public const ushort DATA_REMAINED_PLU = 1010;
            public const ushort DATA_REMAINED_INGREDIENT = 1011;
            public const ushort DATA_REMAINED_TRANSACTION = 1012;
            public const ushort DATA_REMOTEIP = 1013;
            public const ushort DATA_LABEL_FORM_HEADER = 1020;
            public const ushort DATA_LABEL_FORM_DATA = 1021;
            public const ushort DATA_LABEL_BITMAP_HEADER = 1022;
            public const ushort DATA_LABEL_BITMAP_DATA = 1023;
            public const ushort DATA_LABEL_RELOAD = 1024;
            public const ushort DATA_KEY_SPEEDPLU = 1030;
            public const ushort DATA_KEY_FUNCTION = 1031;
            public const ushort DATA_KEY_CLERK = 1032;
            /// <summary>
            /// Each _ONE code is DATA_ONE_CODE plus the base code, for example 2000 + DATA_PLU 11 =
            /// DATA_PLU_ONE 2011. The block has no entries for the DT_ codes 16, 18, 23 and 25, and
            /// it stops at 2046, so DATA_KEY 47 has no _ONE form.
            /// </summary>
            public const short DATA_ONE_CODE = 2000;/* Refer to sa5000j_bcd.c/NeedToChange_BCDtoJCD() function. Don't change. */
            public const ushort DATA_PLU_ONE = 2011;
            public const ushort DATA_DEPART_ONE = 2012;
            public const ushort DATA_GROUP_ONE = 2013;
            public const ushort DATA_TAX_ONE = 2014;
            public const ushort DATA_SALEMSG_ONE = 2015;
            public const ushort DATA_ORIGIN_ONE = 2017;
            public const ushort DATA_BARCODE_ONE = 2019;
            public const ushort DATA_TARE_ONE = 2020;
            public const ushort DATA_SYMBOL_ONE = 2021;
            public const ushort DATA_INGREDIENT_ONE = 2022;
            public const ushort DATA_NUTRITION_ONE = 2024;
            public const ushort DATA_PICTURE_ONE = 2026;
            public const ushort DATA_TRACEABILITY_ONE = 2027;
            public const ushort DATA_COUNTRY_ONE = 2028;
            public const ushort DATA_SLAUGHT_ONE = 2029;
            public const ushort DATA_CUTTING_ONE = 2030;
            public const ushort DATA_KTRACE_ONE = 2031;
            public const ushort DATA_KTRACE_MOVE_ONE = 2032;
            public const ushort DATA_KTRACE_LOT_ONE = 2033;
            public const ushort DATA_KTRACE_SLAUGHT_ONE = 2034;
            public const ushort DATA_KTRACE_USE_ONE = 2035;
            public const ushort DATA_SCANNER_MAP_ONE = 2036;
            public const ushort DATA_DISCOUNT_ONE = 2037;
            public const ushort DATA_STORE_ONE = 2038;
            public const ushort DATA_CURRENCY_ONE = 2039;
            public const ushort DATA_USER_ONE = 2040;
            public const ushort DATA_SCROLLMSG_ONE = 2041;
            public const ushort DATA_LABEL_CAPTION_ONE = 2042;
            public const ushort DATA_CUSTOMER_ONE = 2043;
            public const ushort DATA_KTRACE_HARMFUL_ONE = 2044;
            public const ushort DATA_KTRACE_GRADE_ONE = 2045;
            public const ushort DATA_KTRACE_PART_ONE = 2046;
            /// <summary>
            /// Each _FIRST code is DATA_FIRST_CODE plus the base code, for example 2100 + DATA_TAX
            /// 14 = DATA_TAX_FIRST 2114. It covers the same base codes as the _ONE block, with the
            /// same gaps.
            /// </summary>
            public const short DATA_FIRST_CODE = 2100;/* Refer to sa5000j_bcd.c/NeedToChange_BCDtoJCD() function. Don't change. */
            public const ushort DATA_PLU_FIRST = 2111;
            public const ushort DATA_DEPART_FIRST = 2112;
            public const ushort DATA_GROUP_FIRST = 2113;
            public const ushort DATA_TAX_FIRST = 2114;
            public const ushort DATA_SALEMSG_FIRST = 2115;
            public const ushort DATA_ORIGIN_FIRST = 2117;
            public const ushort DATA_BARCODE_FIRST = 2119;
            public const ushort DATA_TARE_FIRST = 2120;
            public const ushort DATA_SYMBOL_FIRST = 2121;
            public const ushort DATA_INGREDIENT_FIRST = 2122;
            public const ushort DATA_NUTRITION_FIRST = 2124;
            public const ushort DATA_PICTURE_FIRST = 2126;
            public const ushort DATA_TRACEABILITY_FIRST = 2127;
            public const ushort DATA_COUNTRY_FIRST = 2128;
            public const ushort DATA_SLAUGHT_FIRST = 2129;
            public const ushort DATA_CUTTING_FIRST = 2130;
            public const ushort DATA_KTRACE_FIRST = 2131;
            public const ushort DATA_KTRACE_MOVE_FIRST = 2132;
            public const ushort DATA_KTRACE_LOT_FIRST = 2133;
            public const ushort DATA_KTRACE_SLAUGHT_FIRST = 2134;
            public const ushort DATA_KTRACE_USE_FIRST = 2135;
            public const ushort DATA_SCANNER_MAP_FIRST = 2136;
            public const ushort DATA_DISCOUNT_FIRST = 2137;
            public const ushort DATA_STORE_FIRST = 2138;
            public const ushort DATA_CURRENCY_FIRST = 2139;
            public const ushort DATA_USER_FIRST = 2140;
            public const ushort DATA_SCROLLMSG_FIRST = 2141;
            public const ushort DATA_LABEL_CAPTION_FIRST = 2142;
            public const ushort DATA_CUSTOMER_FIRST = 2143;
            public const ushort DATA_KTRACE_HARMFUL_FIRST = 2144;
            public const ushort DATA_KTRACE_GRADE_FIRST = 2145;
            public const ushort DATA_KTRACE_PART_FIRST = 2146;
            /// <summary>
            /// These two values are not base code plus offset: neither 501 nor 1001 exists as a
            /// base code.
            /// </summary>
            public const ushort DATA_PLU_DEPART = 2501;
            public const ushort DATA_KIOSKFILE = 3001;


            /* AppProtocol.txt. CMD_GET_FTP_XXX, CMD_PUT_FTP_XXX(change "DATA_" to  "CMD_GET_FTP_" OR "CMD_PUT_FTP_". Please check "COMM_CMD*.c" **********/
            public const ushort CMD_CODE_NO = 10000;
            /// <summary>
            /// The PUT commands are numbered 10201 to 10204 in sequence, just above
            /// CMD_GET_FTP_KTRACE_AND_HARMFUL 10200, instead of being CMD_CODE_NO plus a DATA_
            /// code.
            /// </summary>
            public const ushort CMD_PUT_FTP_PLU = 10201;
            public const ushort CMD_PUT_FTP_LABEL = 10202;
            public const ushort CMD_PUT_FTP_PICTURE = 10203;
            public const ushort CMD_PUT_FTP_LABEL_IMAGE = 10204;

            /// <summary>
            /// Each GET command here is CMD_CODE_NO plus the matching DATA_ code, for example 10000
            /// + DATA_PLU 11 = 10011.
            /// </summary>
            public const ushort CMD_GET_FTP_PLU = 10011;
            public const ushort CMD_GET_FTP_DEPART = 10012;
            public const ushort CMD_GET_FTP_GROUP = 10013;
            public const ushort CMD_GET_FTP_TAX = 10014;
            public const ushort CMD_GET_FTP_SALEMSG = 10015;
            public const ushort CMD_GET_FTP_DT_SALEMSG = 10016;		/*Can be changed.*/
            public const ushort CMD_GET_FTP_ORIGIN = 10017;
            public const ushort CMD_GET_FTP_DT_ORIGIN = 10018;		/*Can be changed.*/
            public const ushort CMD_GET_FTP_BARCODE = 10019;
            public const ushort CMD_GET_FTP_TARE = 10020;
            public const ushort CMD_GET_FTP_SYMBOL = 10021;
            public const ushort CMD_GET_FTP_INGREDIENT = 10022;
            public const ushort CMD_GET_FTP_DT_INGREDIENT = 10023;	/*Can be changed.*/
            public const ushort CMD_GET_FTP_NUTRITION = 10024;
            public const ushort CMD_GET_FTP_DT_NUTRITION = 10025;	/*Can be changed.*/
            public const ushort CMD_GET_FTP_PICTURE = 10026;
            public const ushort CMD_GET_FTP_TRACEABILITY = 10027;
            public const ushort CMD_GET_FTP_COUNTRY = 10028;
            public const ushort CMD_GET_FTP_SLAUGHT = 10029;
            public const ushort CMD_GET_FTP_CUTTING = 10030;
            public const ushort CMD_GET_FTP_KTRACE = 10031;
            public const ushort CMD_GET_FTP_KTRACE_MOVE = 10032;
            public const ushort CMD_GET_FTP_KTRACE_LOT = 10033;
            public const ushort CMD_GET_FTP_KTRACE_SLAUGHT = 10034;
            public const ushort CMD_GET_FTP_KTRACE_USE = 10035;
            public const ushort CMD_GET_FTP_SCANNER_MAP = 10036;
            public const ushort CMD_GET_FTP_DISCOUNT = 10037;
            public const ushort CMD_GET_FTP_STORE = 10038;		/*Can be changed.*/
            public const ushort CMD_GET_FTP_CURRENCY = 10039;
            public const ushort CMD_GET_FTP_USER = 10040;
            public const ushort CMD_GET_FTP_SCROLLMSG = 10041;
            public const ushort CMD_GET_FTP_LABEL_CAPTION = 10042;	/*Used as LABEL button always.*/
            public const ushort CMD_GET_FTP_CUSTOMER = 10043;
            public const ushort CMD_GET_FTP_KTRACE_HARMFUL = 10044;
            public const ushort CMD_GET_FTP_KTRACE_GRADE = 10045;
            public const ushort CMD_GET_FTP_KTRACE_PART = 10046;
            /// <summary>
            /// DATA_KEY 47 gives 10047, and the next line's 10048 equals 10000 + DATA_LABEL_INFO
            /// 48, since there is no plain DATA_LABEL code.
            /// </summary>
            public const ushort CMD_GET_FTP_KEY = 10047;
            public const ushort CMD_GET_FTP_LABEL = 10048;
            public const ushort CMD_GET_FTP_CHANGE = 10051;	/*10049 overlapped*/
            public const ushort CMD_GET_FTP_TRANSACTION = 10052;
            public const ushort CMD_GET_FTP_TICKET = 10053;
            public const ushort CMD_GET_FTP_TRANSACTION_TEMP = 10054;
            public const ushort CMD_GET_FTP_REPORT_PLU = 10063;
            public const ushort CMD_GET_FTP_REPORT_NONPLU = 10064;	/*Can be changed.*/
            public const ushort CMD_GET_FTP_REPORT_GROUP = 10065;
            public const ushort CMD_GET_FTP_REPORT_DEPART = 10066;
            public const ushort CMD_GET_FTP_REPORT_HOURLY = 10067;
            public const ushort CMD_GET_FTP_REPORT_TAX = 10068;
            public const ushort CMD_GET_FTP_REPORT_SCALE = 10069;
            public const ushort CMD_GET_FTP_REPORT_CLERK = 10070;

            /// <summary>
            /// The same offset applies: 10000 + DATA_GLOBAL_DISCOUNT 150 = 10150, and 10000 +
            /// DATA_KTRACE_AND_HARMFUL 200 = 10200.
            /// </summary>
            public const ushort CMD_GET_FTP_GLOBAL_DISCOUNT = 10150;
            public const ushort CMD_GET_FTP_KTRACE_AND_HARMFUL = 10200;
            /// <summary>
            /// 10000 + DATA_VERSION 1001 = 11001 follows the offset rule.
            /// </summary>
            public const ushort CMD_GET_FTP_VERSION = 11001;
            /// <summary>
            /// From here the codes run consecutively, 11002 to 11005. They are not 10000 plus
            /// DATA_REMAINED_PLU 1010 through DATA_REMOTEIP 1013, so they cannot be computed from
            /// those base codes.
            /// </summary>
            public const ushort CMD_GET_FTP_REMAINED_PLU = 11002;
            public const ushort CMD_GET_FTP_REMAINED_INGREDIENT = 11003;
            public const ushort CMD_GET_FTP_REMAINED_TRANSACTION = 11004;
            public const ushort CMD_GET_FTP_REMOTEIP = 11005;
        }


        /// <summary>
        /// Three separate numbering spaces share small integers, so equal numbers mean different
        /// things: 0x04 is DISC_TARGETTYPE_FIXED in one group and DISC_PRICETYPE_COUNT in another.
        /// A value is only meaningful together with the group it came from.
        /// </summary>
        public class CDiscountDefine
        {
            public const int DISC_TARGETTYPE_TOTALPRICE = 0x01;
            public const int DISC_TARGETTYPE_WEIGHT = 0x02;
            public const int DISC_TARGETTYPE_COUNT = 0x03;
            public const int DISC_TARGETTYPE_FIXED = 0x04;
            public const int DISC_TARGETTYPE_FREE = 0x05;
            public const int DISC_TARGETTYPE_FSP = 0x06;

            /// <summary>
            /// The price types run from 0x01 to 0x09. The last three (FIXED, FREE, FSP) match the
            /// last three target types by name, but their numbers differ by 3, for example FIXED is
            /// 0x04 as a target type and 0x07 as a price type.
            /// </summary>
            public const int DISC_PRICETYPE_TOTALPRICE = 0x01;
            public const int DISC_PRICETYPE_UNITPRICE = 0x02;
            public const int DISC_PRICETYPE_WEIGHT = 0x03;
            public const int DISC_PRICETYPE_COUNT = 0x04;
            public const int DISC_PRICETYPE_PERCENTTOTAL = 0x05;
            public const int DISC_PRICETYPE_PERCENTUNIT = 0x06;
            public const int DISC_PRICETYPE_FIXED = 0x07;
            public const int DISC_PRICETYPE_FREE = 0x08;
            public const int DISC_PRICETYPE_FSP = 0x09;

            /// <summary>
            /// The only discount group with a zero entry, so a default 0 reads as no discount. The
            /// values run contiguously from 0x00 to 0x0B, that is 0 to 11.
            /// </summary>
            public const int DISC_TYPE_NODISCOUNT = 0x00;
            public const int DISC_TYPE_UNIT_PRICE = 0x01;
            public const int DISC_TYPE_PERCENT_UNIT_PRICE = 0x02;
            public const int DISC_TYPE_TOTAL_PRICE = 0x03;
            public const int DISC_TYPE_PERCENT_TOTAL_PRICE = 0x04;
            public const int DISC_TYPE_FIXED_PRICE = 0x05;
            public const int DISC_TYPE_FREE_ITEM = 0x06;
            public const int DISC_TYPE_FREE_ADDITION = 0x07;
            public const int DISC_TYPE_TOTAL_PRICE_BY_TOTAL = 0x08;  /*added, revised*/
            public const int DISC_TYPE_PERCENT_TOTAL_PIRCE_BY_TOTAL = 0x09;  /*added*/
            public const int DISC_TYPE_UNIT_PRICE_BY_TOTAL = 0x0A;  /*added*/
            public const int DISC_TYPE_EXTRA_BY_TOTAL = 0x0B;  /*added*/

        }

        /// <summary>
        /// Zero is the per-kilogram unit, so an unset field selects it. The three values are
        /// indexes, not the weights themselves.
        /// </summary>
        public class CPriceUnit
        {
            public const int PRICEUNIT_1KG = 0;
            public const int PRICEUNIT_1LB = 1;
            public const int PRICEUNIT_100G = 2;
        }

        /// <summary>
        /// Tare kinds are 1 to 4, with 0 unassigned.
        /// </summary>
        public class CTareType
	    {
            public const int TARETYPE_WEIGHING = 1;
            public const int TARETYPE_KEYTARE = 2;
            public const int TARETYPE_PLUTARE = 3;
            public const int TARETYPE_PLUPERCENT = 4;
        }

        /// <summary>
        /// The send and receive buffer sizes are separate constants, though both are 10000, so
        /// either can be changed without the other.
        /// </summary>
        public class CNetworkCommon
        {
            public const int BUFFERSIZE_RECEIVE = 10000;
            public const int BUFFERSIZE_SEND = 10000;
            public const int DF_TCPSERVER_PORT_CLEAR_INTERVAL = 20000;
        }

        /// <summary>
        /// Two conversion kinds, 1 and 2, with 0 unassigned.
        /// </summary>
        public class CDataTypeChange
        {
            public const int KTRACE_TO_KTRACEANDHARMFUL = 1;
            public const int KHARMFUL_TO_KTRACEANDHARMFUL = 2;
        }

        /// <summary>
        /// Literal key texts that must match exactly, including letter case. COLUMN_RETURN_CODE is
        /// "returnCd" while IMPORT_RETURN_CODE is "returnCode", even though both RETURN_MSG
        /// constants are the same "returnMsg".
        /// </summary>
        public class CKTraceWebTag
        {
            public const string COLUMN_RETURN_CODE = "returnCd";
            public const string COLUMN_RETURN_MSG = "returnMsg";

            public const string COLUMN_CATTLE_NO = "cattleNo";
            public const string COLUMN_BIRTH_YMD = "birthYmd";
            public const string COLUMN_IS_TYPE_NM = "lsTypeNm";
            public const string COLUMN_SEX_NM = "sexNm";
	 
            /* COLUMN_LAST_FARM_NM, COLUMN_LAST_FARM_ADDR are assigned from EC_TEXT2_DATA */
            public const string COLUMN_LAST_FARM_NM = "lastFarmNm";
            public const string COLUMN_LAST_MOVE_YMD = "lastMoveYmd";
            public const string COLUMN_LAST_FARM_ADDR = "lastFarmAddr";


            public const string COLUMN_BUTCHERY_ORG_NM = "butcheryOrgNm";
            public const string COLUMN_BUTCHERY_YMD = "butcheryYmd";
            public const string COLUMN_INSPECTPASS_NM = "inspectPassNm";
            public const string COLUMN_GRADE_NM = "gradeNm";

            /// <summary>
            /// Every SPAN_ value starts with the prefix lbl, followed by a field word in mixed
            /// case.
            /// </summary>
            public const string SPAN_ANIMAL_NO = "lblAnimalNo";
            public const string SPAN_BIRTH_DATE = "lblBirthDate";
            public const string SPAN_BREED = "lblLsTypeNm";
            public const string SPAN_SEX = "lblSexNm";
            public const string SPAN_MOVE = "lblAnimalMove";
            public const string SPAN_SLAUGHTERHOUSE = "lblBtchryPlcNm";
            public const string SPAN_SLAUGHT_DATE = "lblBtchryDate";
            public const string SPAN_INSPECT_RESULT = "lblInspectPassYn";
            public const string SPAN_GRADE = "lblGrd";
            public const string SPAN_PRCSS = "lblPrcss";

            public const string SPAN_FARM = "lblFarm";


            /// <summary>
            /// The CLASS_ values are short lower-case words, kept apart from the lbl-prefixed SPAN_
            /// texts.
            /// </summary>
            public const string CLASS_NUM = "num";
            public const string CLASS_OWNER = "owner";
            public const string CLASS_INFO = "info";
            public const string CLASS_DATE = "date";
            public const string CLASS_AREA = "area";
            
            //HACCP TABLE TH
            public const string TH_TRACDABILITY_ID = "유통식별번호";
            /// <summary>
            /// These texts are Korean phrases, and any spaces inside them belong to the value.
            /// TH_COUNTRY, for example, contains one space, so a comparison must keep that space.
            /// </summary>
            public const string TH_SHIP_NO = "선하증권번호";
            public const string TH_PRODUCT_NAME = "수입쇠고기 품목명";
            public const string TH_COUNTRY = "원산지 국가";
            public const string TH_EXPORT_SLAUGHTERHOUSE = "수출국 도축장";
            public const string TH_EXPORT_CUTTINGHALL = "수출국 가공장";
            public const string TH_EXPORT_SLAUGH_DATE = "수출국 도축일자";
            public const string TH_EXPORT_CUTTING_DATE = "수출국 가공일자";
            public const string TH_EXPORT_COMPANY = "수출업체";
            public const string TH_IMPORT_COMPANY = "수입업체";
            public const string TH_SELLBYDATE = "유통기한";
            public const string TH_PART = "부위코드";

            /* Input tag of import json return data form server */
            public const string IMPORT_RETURN_CODE = "returnCode";	/* result code */
            public const string IMPORT_RETURN_MSG = "returnMsg";	/* result message */

            /// <summary>
            /// Camel-case keys, each with a Korean note on the same line. Their spelling, not the
            /// constant name, is what counts when the key text is compared.
            /// </summary>
            public const string IMPORT_DISTB_IDNTFC_NO = "distbIdntfcNo"; 	//유통식별번호
            public const string IMPORT_BL_NO = "blNo";						//선하증권번호
            public const string IMPORT_KPROD_NM = "kprodNm";					//수입쇠고기 품목명	
            public const string IMPORT_MAKEPLC_NM = "makeplcNm";				//원산지 국가명
            public const string IMPORT_BUTCHFORM_DT = "butchfromDt";			//수출국 도축장 도축일자
            public const string IMPORT_BUTCHTO_DT = "butchtoDt";				//수출국 도축장 폐업일자
            public const string IMPORT_BUTCH_NM = "butchNm";					//수출국 도축장 명	
            public const string IMPORT_PRCSS_BEGIN_DE = "prcssBeginDe";		//수출국 가공장 가공일자
            public const string IMPORT_PRCSS_END_DE = "prcssEndDe";			//수출국 가공장 폐업일자
            public const string IMPORT_PRCSS_NM = "prcssNm";					//수출국 가공장명
            public const string IMPORT_SENDER_NM = "senderNm";					//수출업자
            public const string IMPORT_RECEIVER_NM = "receiverNm";				//수입업자
            public const string IMPORT_LIMIT_FROM_DT = "limitFromDt";			//유통기한 시작일자
            public const string IMPORT_LIMIT_TO_DT = "limitToDt";				//유통기한 종료일자
            public const string IMPORT_RTRVL_INJRY_INFO_SJ = "rtrvlInjryInfoSj";//회수위해정보제목
            public const string IMPORT_RTRVL_INJRY_INFO_CN = "rtrvlInjryInfoCn";//회수위해정보내용
            public const string IMPORT_RTRVL_CONTENT = "rtrvlContent";			//회수위해정보
            public const string IMPORT_OCCRRNCCN_NAME = "occrrnccnName";		//발생원인명
            public const string IMPORT_RTRVL_TRGET_AT = "rtrvlTrgetAt";			//회수대상여부
            public const string IMPORT_DISTB_SLE_PRHIBT_AT = "distbSlePrhibtAt";//유통판매금지여부
            public const string IMPORT_DISTB_SLE_PRHIBT_DE = "distbSlePrhibtDe";//유통판매금지일자
            public const string IMPORT_REFRIG_CNVRS_AT = "refrigCnvrsAt";		//냉장냉동전환여부
            public const string IMPORT_REFRIG_DISTB_PD_BEGIN_DE = "refrigDistbPdBeginDe";	//냉장유통가능시작일자
            public const string IMPORT_REFRIG_DISTB_PD_END_DE = "refrigDistbPdEndDe";	//냉장유통가능종료일자

            /// <summary>
            /// Two more camel-case keys of the same family, with English notes.
            /// </summary>
            public const string IMPORT_REGN = "regn";							//isez user area
            public const string IMPORT_REGN_NAME = "regnName";							//isez user area name
        }


        /// <summary>
        /// The first group's values repeat their own names letter for letter, for example INFO_0000
        /// is "INFO_0000". They are strings, so they are compared as text, not as numbers.
        /// </summary>
        public class CKmtraceReturnCode
	    {
            /* Return code from web (result code) */
            public const string INFO_0000 = "INFO_0000";
            public const string INFO_0001 = "INFO_0001";
            public const string WARN_0001 = "WARN_0001";
            public const string ERROR_0001 = "ERROR_0001";
            public const string ERROR_0002 = "ERROR_0002";
            public const string ERROR_0003 = "ERROR_0003";
            public const string ERROR_0004 = "ERROR_0004";
            public const string ERROR_9001 = "ERROR_9001";	
            public const string ERROR_9002 = "ERROR_9002";

            /// <summary>
            /// IMPORT_SUCCESS is the one-character string "0", not the integer zero, so comparing
            /// it with a number needs a conversion first.
            /// </summary>
            public const string IMPORT_SUCCESS = "0";	
            public const string IMPORT_FAILED_AUTHENTICATION = "FailedAuthentication";	
        }

        /// <summary>
        /// Byte codes 0 to 3. SEX_NONE uses 0, the default of a byte field, so an unset value reads
        /// as none.
        /// </summary>
        public class CKTraceSex
	    {
            public const byte SEX_NONE = 0;
            public const byte SEX_FEMALE = 1;
            public const byte SEX_MALE = 2;
            public const byte SEX_CASTRATION = 3;
        }

        /// <summary>
        /// Byte flags 0 to 3. NO_NEED_SEND is 0, so a newly zeroed flag already reads as not to be
        /// sent.
        /// </summary>
        public class CTransactionSentFlag
        {
            /* Don't send to SA5000J */
            public const byte NO_NEED_SEND = 0;
            public const byte NEED_SEND = 1;
            public const byte SENT_SUCCESS = 2;
            public const byte SENT_FAIL = 3;
        }

        /// <summary>
        /// NONE is 0, so the default of an int field means no rounding. OFF is 1 and DOWN is 2.
        /// </summary>
        public class CRoundOffType
        {
            public const int DF_ROUND_TYPE_NONE = 0;/*DF_ROUND_TYPE_NONE added, revised*/
            public const int DF_ROUND_TYPE_OFF = 1;
            public const int DF_ROUND_TYPE_DOWN = 2;
        }

        /// <summary>
        /// Zero means no target, so an unset field leaves both totals alone.
        /// </summary>
        public class CRoundTarget
        {
            public const int DF_ROUND_TARGET_NO_TARGET = 0;
            public const int DF_ROUND_TARGET_NORM_TOTAL = 1;
            public const int DF_ROUND_TARGET_DISC_TOTAL = 2;
        }

        /// <summary>
        /// Zero is All, so an unset field applies to every label kind.
        /// </summary>
        public class CRoundLabelType
        {
            public const int All = 0;
            public const int Only_Total = 1;
        }

        /// <summary>
        /// The values are indexes, not the rounding amounts: Unit_100 is 3 and Unit_5 is 1. Code
        /// that needs the actual amount has to map the index to it.
        /// </summary>
        public class CRoundUnit
        {
            public const int Unit_0 = 0;
            public const int Unit_5 = 1;
            public const int Unit_10 = 2;
            public const int Unit_100 = 3;
            public const int Unit_1000 = 4;
        }
    }
}
