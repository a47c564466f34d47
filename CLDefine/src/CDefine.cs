/*
 * Collects the numbers and strings that the rest of the program shares. It holds code families
 * built as a group number times OFFSET_GROUP plus an ordinal, byte offsets for reading DLC and
 * Modbus frames, a default key table, a country list, register mnemonics and configuration key
 * templates. Most nested classes hold only constants; a few add lookups that turn a name into a
 * code or a code back into a name, using switch or if chains, a linear scan of CDefine.Country, or
 * a private static dictionary. CData fills its dictionary in a static initializer, but CModel and
 * CEditType fill theirs only in their instance constructors, so one of those objects must exist
 * before their static GetCode or GetName can use the map. The shared state is static: the public
 * Country list, the public key map array and the private dictionaries are seen by every caller in
 * the process, and CVersion is the only class with per-instance data.
 */
using System;
using System.Collections.Generic;

namespace CLDefine
{
    public class CDefine
    {
        /// <summary>
        /// Declared as byte, unlike the short and int constants around it, so it can go into byte
        /// fields and byte arrays without a cast. Its value 0 is also the index of the first
        /// element of any C# array or list.
        /// </summary>
        public const byte DATA_FIRST = 0;

        /// <summary>
        /// Network ids are short values. 0 and 10000 are ids, not group codes, even though 10000
        /// has the same value as OFFSET_GROUP, so the two meanings should not be mixed in one
        /// comparison.
        /// </summary>
        public const short NETWORK_ID_LOCAL = 0;
        /// <summary>
        /// Because local is 0, an id field left at its default value reads as local rather than
        /// unknown. CDevice.ID_UNKNOWN is -1, a separate sentinel, so each kind of id has to be
        /// tested against its own unknown value.
        /// </summary>
        public const short NETWORK_ID_UNKNOWN = 10000;

        /// <summary>
        /// The code families are built as group number times this offset plus an ordinal. For
        /// example, GRP_TYPE_DATA 1201 gives 12010000, and CLASS_LIBRARY is 12010001.
        /// </summary>
        public const short OFFSET_GROUP = 10000;

        /// <summary>
        /// Group numbers are short, but C# promotes short times short to int, so GRP_RETURN *
        /// OFFSET_GROUP gives 9810000 without overflow, far above the short limit of 32767.
        /// CReturn.SUCCESS is that product plus 1.
        /// </summary>
        public const short GRP_RETURN = 981;
        /// <summary>
        /// The negative twin of GRP_RETURN. CReturn error codes fit -981 * 10000 + n: -9810000 + 1
        /// gives ERR_FAIL -9809999, + 2 gives ERR_NOT_EXIST -9809998 and + 3 gives ERR_EMPTY_DATA
        /// -9809997, so the sign of a return code separates errors from statuses.
        /// </summary>
        public const short GRP_RETURN_ERR = -981;

        /// <summary>
        /// CComm codes use this group, e.g. 1101 * 10000 + 2 gives CODE_TCP 11010002.
        /// CComm.CODE_LOCAL takes ordinal 0, so it equals the bare group base 11010000.
        /// </summary>
        public const short GRP_TYPE_COMM = 1101; // define type of comm.
        /// <summary>
        /// CData class codes use this group: 1201 * 10000 + 4 gives CLASS_I08 12010004.
        /// CData.GetName adds 12010000 to smaller inputs, so it accepts either the full code or the
        /// ordinal alone.
        /// </summary>
        public const short GRP_TYPE_DATA = 1201; // define type of data.
        /// <summary>
        /// CCommand's CODE_ commands are 1303 * 10000 + n, e.g. CODE_GET_DATA 13030006.
        /// </summary>
        public const short GRP_CMD_DATA = 1303; // define type of command for data.
        /// <summary>
        /// CCommand's SUB_ values use this group. Because it differs from GRP_CMD_DATA, a command
        /// and a sub-command with the same ordinal never compare equal: CODE_SAVE_DATA is 13030001
        /// and SUB_COUNTOFLIB is 13530001, 500000 apart.
        /// </summary>
        public const short GRP_CMD_DATA_SUB = 1353; // define type of command for data.
        /// <summary>
        /// CCommand's COMM_ values are 1304 * 10000 + n, e.g. COMM_CONNECT 13040003, so they sit
        /// between the command and sub-command groups.
        /// </summary>
        public const short GRP_CMD_COMM = 1304; // define type of command for comm.
        /// <summary>
        /// CDevice codes are 1401 * 10000 + n, from CODE_SCALE 14010001 to CODE_UDP_SERVER
        /// 14010024.
        /// </summary>
        public const short GRP_TYPE_DEVICE = 1401; // define type of device.
        /// <summary>
        /// CInterface codes are 1601 * 10000 + n, from ONRECV 16010001 to GETDATASTR 16010013.
        /// </summary>
        public const short GRP_INTERFACE = 1601; // define type of interface.
        /// <summary>
        /// CLibrary codes are 1701 * 10000 + n, e.g. CODE_AD 17010006.
        /// </summary>
        public const short GRP_TYPE_LIB = 1701; // define type of library.
        /// <summary>
        /// CEditType codes use this group: 1703 * 10000 + 1 gives CODE_LIST 17030001, and
        /// CEditType.GetName adds 17030000 to inputs below that base.
        /// </summary>
        public const short GRP_TYPE_EDIT = 1703;
        /// <summary>
        /// CModel's dictionary values sit in this group, 17040001 for LP16 through 17040011 for
        /// CL9000-LD, and CModel.GetName adds 17040000 to smaller inputs.
        /// </summary>
        public const short GRP_MODEL = 1704; // define type of model.
        public const short GRP_TYPE_SCHEMA = 1705; // define type of schema.
        /// <summary>
        /// CElement codes are 1706 * 10000 + n, from CODE_DEFINE 17060001 to CODE_TEXT 17060028.
        /// </summary>
        public const short GRP_TYPE_ELEMENT = 1706;
        public const short GRP_CAPTION_ERR = 931;
        public const short GRP_CAPTION_SALE = 951;
        public const short GRP_CAPTION_APP = 952;
        /// <summary>
        /// The country codes in CDefine.Country, CCountry.GetISOCode and CVersion.SetVerString all
        /// depend on this value through GRP_COUNTRY * OFFSET_GROUP = 9710000, while
        /// CCountry.GetName writes 9710000 and 9719999 as literals, so a change here has to be
        /// carried into both places.
        /// </summary>
        public const short GRP_COUNTRY = 971; // define country.
        /// <summary>
        /// CLanguage codes are 972 * 10000 plus a suffix. The suffix can pass 999, e.g.
        /// CODE_CENTRAL_EUROPEAN 9721250, and stays inside the group as long as it is below 10000.
        /// </summary>
        public const short GRP_LANGUAGE = 972; // define language.
        /// <summary>
        /// CElement.CForm codes use this group: 301 * 10000 + 1 gives CODE_SALE_MAIN 3010001. With
        /// a three-digit group the codes have seven digits, not eight.
        /// </summary>
        public const short GRP_FORM = 301; //define form type.
        /// <summary>
        /// CElement.CForm.CMenuRoot.CODE_TITLE 3020301 lies in this group: 302 * 10000 + 301.
        /// </summary>
        public const short GRP_FORM_REGION = 302; // define region in form.
        /// <summary>
        /// Base for the database families. 9000 * 10000 = 90000000; CDatabase adds 1 to 5 directly,
        /// and CTable codes add a table ordinal times 10000, e.g. CODE_PLU is (9000 + 11) * 10000 =
        /// 90110000. Column codes in CColumn then add their own ordinal to the table code.
        /// </summary>
        public const short GRP_DATABAES = 9000;

        /// <summary>
        /// Each _IDX/_CNT pair gives a start offset and a length in a received DLC frame. A field
        /// covers bytes IDX .. IDX + CNT - 1, e.g. the value field covers 8..14.
        /// </summary>
        public const int DLC_CMD_IDX = 2;
        /// <summary>
        /// The command field is two bytes, offsets 2 and 3, so it ends just before the one-byte id
        /// field at offset 4.
        /// </summary>
        public const int DLC_CMD_CNT = 2;

        /// <summary>
        /// One byte at offset 4. No constant in this block covers offsets 5 to 7 of the plain
        /// layout, between the id and the value field.
        /// </summary>
        public const int DLC_ID_IDX = 4;
        public const int DLC_ID_CNT = 1;

        /// <summary>
        /// A frame needs at least DLC_VALUE_IDX + DLC_VALUE_CNT = 15 bytes before the whole value
        /// field can be read; reading that range from a shorter array runs past its end.
        /// </summary>
        public const int DLC_VALUE_IDX = 8;
        public const int DLC_VALUE_CNT = 7;

        /// <summary>
        /// In a TM frame, time, tare and net each take DLC_VALUE_TM_CNT (6) bytes: time 5..10, tare
        /// 13..18, net 20..25.
        /// </summary>
        public const int DLC_VALUE_TM_TIME_IDX = 5;
        /// <summary>
        /// Time ends at offset 10 and tare begins at 13, leaving offsets 11 and 12 between them;
        /// the item field starts at 11 in that gap.
        /// </summary>
        public const int DLC_VALUE_TM_TARE_IDX = 13;
        /// <summary>
        /// Net begins one byte after tare ends at 18, so offset 19 belongs to none of the TM fields
        /// named here.
        /// </summary>
        public const int DLC_VALUE_TM_NET_IDX = 20;
        /// <summary>
        /// One length serves all three numeric TM fields. Raising it to 7 would make time run to 11
        /// and overlap the item byte, and net run to 26 and overlap the unit byte, so the start
        /// offsets would have to move with it.
        /// </summary>
        public const int DLC_VALUE_TM_CNT = 6;

        /// <summary>
        /// The item field has a start offset but no length constant, and only offsets 11 and 12 are
        /// free before tare starts at 13.
        /// </summary>
        public const int DLC_VALUE_TM_ITEM_IDX = 11;
        /// <summary>
        /// Unit starts right after net's last byte, 25, so a TM frame must be at least 27 bytes
        /// long to contain offset 26.
        /// </summary>
        public const int DLC_VALUE_TM_UNIT_IDX = 26;

        /// <summary>
        /// The serial-number field starts at offset 5, as the TM time field does, so the SN and TM
        /// layouts overlap and a frame can be read with only one of them.
        /// </summary>
        public const int DLC_VALUE_SN_IDX = 5;
        /// <summary>
        /// Covers offsets 5 to 18, so a frame needs at least 19 bytes to hold the whole serial
        /// number.
        /// </summary>
        public const int DLC_VALUE_SN_CNT = 14;      
        
        /// <summary>
        /// The function code is the byte at offset 2, and the byte count is the byte at offset 3.
        /// Each is one byte long.
        /// </summary>
        public const int MODBUS_FUNC_IDX = 2;
        /// <summary>
        /// Function and size are adjacent single bytes, so a response must be at least 4 bytes long
        /// before both can be read.
        /// </summary>
        public const int MODBUS_FUNC_CNT = 1;

        /// <summary>
        /// The size byte directly follows the function byte at offset 2.
        /// </summary>
        public const int MODBUS_SIZE_IDX = 3;
        public const int MODBUS_SIZE_CNT = 1;

        /// <summary>
        /// RTU and TCP offsets differ by a fixed 6 bytes, e.g. request data index 4 vs 10 and frame
        /// length 7 vs 11 + ... 13. Keep them in step when changing either set.
        /// </summary>
        public const int MODBUS_RTU_REQ_MAX_LENGTH = 7;
        /// <summary>
        /// In both framings the D read length is two bytes more than the plain one: 9 - 7 = 2 here
        /// and 13 - 11 = 2 for TCP, the same as the extra data bytes, D_CNT 4 minus CNT 2.
        /// </summary>
        public const int MODBUS_RTU_REQ_MAX_D_LENGTH = 9;
        /// <summary>
        /// Single and D reads begin at the same offset, 4 in RTU, and differ only in how many bytes
        /// they take, so the plain field covers 4 and 5 and the D field 4 to 7.
        /// </summary>
        public const int MODBUS_RTU_REQ_IDX = 4;
        /// <summary>
        /// Two bytes: the plain RTU read field is offsets 4 and 5.
        /// </summary>
        public const int MODBUS_RTU_REQ_CNT = 2;
        public const int MODBUS_RTU_REQ_D_IDX = 4;
        /// <summary>
        /// Four bytes, offsets 4 to 7; a frame of MODBUS_RTU_REQ_MAX_D_LENGTH 9 bytes leaves one
        /// byte after the field.
        /// </summary>
        public const int MODBUS_RTU_REQ_D_CNT = 4;

        /// <summary>
        /// RTU writes use one length, 8, for both plain and D frames, unlike reads, where the D
        /// length is larger.
        /// </summary>
        public const int MODBUS_RTU_WRITE_MAX_LENGTH = 8;
        public const int MODBUS_RTU_WRITE_MAX_D_LENGTH = 8;
        /// <summary>
        /// The RTU write field starts at offset 5, one byte later than the read field at 4.
        /// </summary>
        public const int MODBUS_RTU_WRITE_IDX = 5;
        /// <summary>
        /// Two bytes, so the write field ends at offset 6 inside the 8-byte RTU write frame, with
        /// offset 7 after it.
        /// </summary>
        public const int MODBUS_RTU_WRITE_CNT = 2;

        public const int MODBUS_TCP_REQ_MAX_LENGTH = 11;
        public const int MODBUS_TCP_REQ_MAX_D_LENGTH = 13;
        /// <summary>
        /// As in RTU, the plain and D read fields share one start offset, here 10, and only their
        /// counts 2 and 4 tell them apart.
        /// </summary>
        public const int MODBUS_TCP_REQ_IDX = 10;
        /// <summary>
        /// Two bytes from offset 10, the same count as the RTU plain read.
        /// </summary>
        public const int MODBUS_TCP_REQ_CNT = 2;
        public const int MODBUS_TCP_REQ_D_IDX = 10;
        /// <summary>
        /// Four bytes from offset 10, twice the plain count and equal to the RTU D count.
        /// </summary>
        public const int MODBUS_TCP_REQ_D_CNT = 4;

        /// <summary>
        /// TCP writes, like RTU writes, use one length for plain and D frames, here 12.
        /// </summary>
        public const int MODBUS_TCP_WRITE_MAX_LENGTH = 12;
        public const int MODBUS_TCP_WRITE_MAX_D_LENGTH = 12;
        /// <summary>
        /// The TCP write field starts at 11, six bytes after the RTU write field at 5.
        /// </summary>
        public const int MODBUS_TCP_WRITE_IDX = 11;
        /// <summary>
        /// Two bytes, the same count as the RTU write field.
        /// </summary>
        public const int MODBUS_TCP_WRITE_CNT = 2;

        /// <summary>
        /// These are the transfer scopes for DLC: whole record, single field, product, or limit.
        /// </summary>
        public const int DLC_TYPE_FULL = 0; // Full
        /// <summary>
        /// The four scopes run consecutively from 0, so they can index a four-element array or
        /// drive a switch. An int left at its default value reads as DLC_TYPE_FULL.
        /// </summary>
        public const int DLC_TYPE_FIELD = 1; // Field
        public const int DLC_TYPE_PRDCT = 2; // Product
        /// <summary>
        /// LIMIT is the highest scope; any value above 3 or below 0 matches none of these
        /// constants.
        /// </summary>
        public const int DLC_TYPE_LIMIT = 3; // Limit

        /// <summary>
        /// Each row is a string of 13 comma-separated integers padded with spaces, so a reader must
        /// split on ',' and trim each part. The first value runs 1..112 and is unique per row. A 0
        /// in a later column means that slot is unused.
        /// </summary>
        public static string[] DEFAULT_7KD_KEY_MAP = new string[]{
            "  1, 5, 5, 3, 3,   1, 101,   0,   0, 833, 865, 1282, 1283",
            "  2, 5, 5, 3, 3,   2, 102,   0,   0, 834, 866, 1284,    0",
            "  3, 5, 5, 3, 3,   3, 103,   0,   0, 835, 867, 1285, 1286",
            "  4, 5, 5, 3, 3,   4, 104,   0,   0, 836, 868,    0,    0",
            "  5, 5, 5, 3, 3,   5, 105,   0,   0, 837, 869,    0,    0",
            "  6, 5, 5, 3, 3,   6, 106,   0,   0, 838, 870,    0,    0",
            "  7, 5, 5, 3, 3,   7, 107,   0,   0, 839, 871,    0,    0",
            "  8, 5, 5, 3, 3,   8, 108,   0,   0, 840, 872,    0,    0",
            "  9, 5, 5, 3, 3,   9, 109,   0,   0, 841, 873,    0,    0",
            " 10, 5, 5, 3, 3,  10, 110,   0,   0, 842, 874,    0,    0",
            " 11, 5, 5, 3, 3,  11, 111,   0,   0, 843, 875,    0,    0",
            " 12, 5, 5, 3, 3,  12, 112,   0,   0, 844, 876,    0,    0",
            " 13, 5, 5, 3, 3,  13, 113,   0,   0, 845, 877,    0,    0",
            " 14, 5, 5, 3, 3,  14, 114,   0,   0, 846, 878,    0,    0",
            " 15, 5, 5, 3, 3,  15, 115,   0,   0, 847, 879,    0,    0",
            " 16, 5, 5, 3, 3,  16, 116,   0,   0, 848, 880,    0,    0",
            " 17, 5, 5, 3, 3,  17, 117,   0,   0, 849, 881,    0,    0",
            " 18, 5, 5, 3, 3,  18, 118,   0,   0, 850, 882,    0,    0",
            " 19, 5, 5, 3, 3,  19, 119,   0,   0, 851, 883,    0,    0",
            " 20, 5, 5, 3, 3,  20, 120,   0,   0, 852, 884,    0,    0",
            " 21, 5, 5, 3, 3,  21, 121,   0,   0, 853, 885,    0,    0",
            " 22, 5, 5, 3, 3,  22, 122,   0,   0, 854, 886,    0,    0",
            " 23, 5, 5, 3, 3,  23, 123,   0,   0, 855, 887,    0,    0",
            " 24, 5, 5, 3, 3,  24, 124,   0,   0, 856, 888,    0,    0",
            " 25, 5, 5, 3, 3,  25, 125,   0,   0, 857, 889,    0,    0",
            " 26, 5, 5, 3, 3,  26, 126,   0,   0, 858, 890,    0,    0",
            " 27, 5, 5, 3, 3,  27, 127,   0,   0, 859, 891,    0,    0",
            " 28, 5, 5, 3, 3,  28, 128,   0,   0, 860, 892,    0,    0",
            " 29, 5, 5, 3, 3,  29, 129,   0,   0, 861, 893,    0,    0",
            " 30, 5, 5, 3, 3,  30, 130,   0,   0, 862, 894,    0,    0",
            " 31, 5, 5, 3, 3,  31, 131,   0,   0, 863, 895,    0,    0",
            " 32, 5, 5, 3, 3,  32, 132,   0,   0, 864, 896,    0,    0",
            " 33, 5, 5, 3, 3,  33, 133,   0,   0,   0,   0,    0,    0",
            " 34, 5, 5, 3, 3,  34, 134,   0,   0,   0,   0,    0,    0",
            " 35, 5, 5, 3, 3,  35, 135,   0,   0,   0,   0,    0,    0",
            " 36, 5, 5, 3, 3,  36, 136,   0,   0,   0,   0,    0,    0",
            " 37, 5, 5, 3, 3,  37, 137,   0,   0,   0,   0,    0,    0",
            " 38, 5, 5, 3, 3,  38, 138,   0,   0,   0,   0,    0,    0",
            " 39, 5, 5, 3, 3,  39, 139,   0,   0,   0,   0,    0,    0",
            " 40, 5, 5, 3, 3,  40, 140,   0,   0,   0,   0,    0,    0",
            " 41, 5, 5, 3, 3,  41, 141,   0,   0,   0,   0,    0,    0",
            " 42, 5, 5, 3, 3,  42, 142,   0,   0,   0,   0,    0,    0",
            " 43, 5, 5, 3, 3,  43, 143,   0,   0,   0,   0,    0,    0",
            " 44, 5, 5, 3, 3,  44, 144,   0,   0,   0,   0,    0,    0",
            " 45, 5, 5, 3, 3,  45, 145,   0,   0,   0,   0,    0,    0",
            " 46, 5, 5, 3, 3,  46, 146,   0,   0,   0,   0,    0,    0",
            " 47, 5, 5, 3, 3,  47, 147,   0,   0,   0,   0,    0,    0",
            " 48, 5, 5, 3, 3,  48, 148,   0,   0,   0,   0,    0,    0",
            " 49, 5, 5, 3, 3,  49, 149,   0,   0,   0,   0,    0,    0",
            " 50, 5, 5, 3, 3,  50, 150,   0,   0,   0,   0,    0,    0",
            " 51, 5, 5, 3, 3,  51, 151,   0,   0,   0,   0,    0,    0",
            " 52, 5, 5, 3, 3,  52, 152,   0,   0,   0,   0,    0,    0",
            " 53, 5, 5, 3, 3,  53, 153,   0,   0,   0,   0,    0,    0",
            " 54, 5, 5, 3, 3,  54, 154,   0,   0,   0,   0,    0,    0",
            " 55, 5, 5, 3, 3,  55, 155,   0,   0,   0,   0,    0,    0",
            " 56, 5, 5, 3, 3,  56, 156,   0,   0,   0,   0,    0,    0",
            " 57, 5, 5, 3, 3,  57, 157,   0,   0,   0,   0,    0,    0",
            " 58, 5, 5, 3, 3,  58, 158,   0,   0,   0,   0,    0,    0",
            " 59, 5, 5, 3, 3,  59, 159,   0,   0,   0,   0,    0,    0",
            " 60, 5, 5, 3, 3,  60, 160,   0,   0,   0,   0,    0,    0",
            " 61, 5, 5, 3, 3,  61, 161,   0,   0,   0,   0,    0,    0",
            " 62, 5, 5, 3, 3,  62, 162,   0,   0,   0,   0,    0,    0",
            " 63, 5, 5, 3, 3,  63, 163,   0,   0,   0,   0,    0,    0",
            " 64, 5, 5, 3, 3,  64, 164,   0,   0,   0,   0,    0,    0",
            " 65, 5, 5, 3, 3,  65, 165,   0,   0,   0,   0,    0,    0",
            " 66, 5, 5, 3, 3,  66, 166,   0,   0,   0,   0,    0,    0",
            " 67, 5, 5, 3, 3,  67, 167,   0,   0,   0,   0,    0,    0",
            " 68, 5, 5, 3, 3,  68, 168,   0,   0,   0,   0,    0,    0",
            " 69, 5, 5, 3, 3,  69, 169,   0,   0,   0,   0,    0,    0",        
            " 70, 5, 5, 3, 3,  70, 170,   0,   0,   0,   0,    0,    0",
            " 71, 5, 5, 3, 3,  71, 171,   0,   0,   0,   0,    0,    0",
            " 72, 5, 5, 3, 3,  72, 172,   0,   0,   0,   0,    0,    0",
            " 73, 6, 6, 6, 6,   1,   1,   0,   0,   0,   0,    0,    0",
            " 74, 6, 6, 6, 6,   2,   2,   0,   0,   0,   0,    0,    0",
            " 75, 6, 6, 6, 6,   3,   3,   0,   0,   0,   0,    0,    0",
            " 76, 6, 6, 6, 6,   4,   4,   0,   0,   0,   0,    0,    0",
            " 77, 1, 1, 1, 1, 139, 139,  12,  12,   0,   0,    0,    0",
            " 78, 1, 1, 1, 1, 120, 120,   0,   0,   0,   0,    0,    0",
            " 79, 1, 1, 1, 1,  15,  15,   0,   0,   0,   0,    0,    0",
            " 80, 1, 1, 1, 1, 138, 138,   0,   0,   0,   0,    0,    0",
            " 81, 1, 1, 1, 1, 129, 129, 122, 122,   0,   0,    0,    0",
            " 82, 1, 1, 1, 1, 117, 117, 126, 126,   0,   0,    0,    0",
            " 83, 1, 1, 1, 1,  86,  86,  24,  24,   0,   0,    0,    0",
            " 84, 1, 1, 1, 1, 134, 134,   0,   0,   0,   0,    0,    0",
            " 85, 1, 1, 1, 1, 135, 135,   0,   0,   0,   0,    0,    0",
            " 86, 1, 1, 1, 1, 137, 137, 124, 124,   0,   0,    0,    0",
            " 87, 1, 1, 1, 1, 136, 136,   0,   0,   0,   0,    0,    0",
            " 88, 1, 1, 1, 1, 144, 144, 123, 123,   0,   0,    0,    0",
            " 89, 1, 1, 1, 1,  88,  88,  22,  22,   0,   0,    0,    0",
            " 90, 2, 2, 2, 2,   7,   7,   7,   7,   0,   0,    0,    0",
            " 91, 2, 2, 2, 2,   8,   8,   8,   8,   0,   0,    0,    0",
            " 92, 2, 2, 2, 2,   9,   9,   9,   9,   0,   0,    0,    0",
            " 93, 1, 1, 1, 1,  70,  70, 121, 121,   0,   0,    0,    0",
            " 94, 1, 1, 1, 1, 142, 142, 125, 125,   0,   0,    0,    0",
            " 95, 1, 1, 1, 1, 132, 132,  27,  27,   0,   0,    0,    0",
            " 96, 2, 2, 2, 2,   4,   4,   4,   4,   0,   0,    0,    0",
            " 97, 2, 2, 2, 2,   5,   5,   5,   5,   0,   0,    0,    0",
            " 98, 2, 2, 2, 2,   6,   6,   6,   6,   0,   0,    0,    0",
            " 99, 1, 1, 1, 1,  38,  38, 144, 144,   0,   0,    0,    0",
            "100, 1, 1, 1, 1, 140, 140, 139, 139,   0,   0,    0,    0",
            "101, 1, 1, 1, 1, 131, 131,   0,   0,   0,   0,    0,    0",
            "102, 2, 2, 2, 2,   1,   1,   1,   1,   0,   0,    0,    0",
            "103, 2, 2, 2, 2,   2,   2,   2,   2,   0,   0,    0,    0",
            "104, 2, 2, 2, 2,   3,   3,   3,   3,   0,   0,    0,    0",
            "105, 1, 1, 1, 1,  56,  56,   0,   0,   0,   0,    0,    0",
            "106, 1, 1, 1, 1, 175, 175,   0,   0,   0,   0,    0,    0",
            "107, 1, 1, 1, 1, 133, 133,   0,   0,   0,   0,    0,    0",
            "108, 2, 2, 2, 2, 121, 121, 121, 121,   0,   0,    0,    0",
            "109, 2, 2, 2, 2,   0,   0,   0,   0,   0,   0,    0,    0",            
            "110, 1, 1, 1, 1,  11,  11,  11,  11,   0,   0,    0,    0",
            "111, 1, 1, 1, 1,  21,  21,  21,  21,   0,   0,    0,    0",
            "112, 1, 1, 1, 1,  21,  21,  21,  21,   0,   0,    0,    0"
        };

        /// <summary>
        /// Each code is GRP_COUNTRY (971) times OFFSET_GROUP (10000) plus a three-digit number,
        /// e.g. 971 * 10000 + 36 = 9710036 for "AUS". CCountry.GetCode and GetName search this list
        /// in order, so names and codes must stay unique.
        /// </summary>
        public static List<Binder> Country = new List<Binder>()
        {
            new Binder() {Code=9710004, Name="AFG"},
            new Binder() {Code=9710248, Name="ALA"},
            new Binder() {Code=9710008, Name="ALB"},
            new Binder() {Code=9710012, Name="DZA"},
            new Binder() {Code=9710016, Name="ASM"},
            new Binder() {Code=9710020, Name="AND"},
            new Binder() {Code=9710024, Name="AGO"},
            new Binder() {Code=9710660, Name="AIA"},
            new Binder() {Code=9710010, Name="ATA"},
            new Binder() {Code=9710028, Name="ATG"},
            new Binder() {Code=9710032, Name="ARG"},
            new Binder() {Code=9710051, Name="ARM"},
            new Binder() {Code=9710533, Name="ABW"},
            new Binder() {Code=9710036, Name="AUS"},
            new Binder() {Code=9710040, Name="AUT"},
            new Binder() {Code=9710031, Name="AZE"},
            new Binder() {Code=9710044, Name="BHS"},
            new Binder() {Code=9710048, Name="BHR"},
            new Binder() {Code=9710050, Name="BGD"},
            new Binder() {Code=9710052, Name="BRB"},
            new Binder() {Code=9710112, Name="BLR"},
            new Binder() {Code=9710056, Name="BEL"},
            new Binder() {Code=9710084, Name="BLZ"},
            new Binder() {Code=9710204, Name="BEN"},
            new Binder() {Code=9710060, Name="BMU"},
            new Binder() {Code=9710064, Name="BTN"},
            new Binder() {Code=9710068, Name="BOL"},
            new Binder() {Code=9710070, Name="BIH"},
            new Binder() {Code=9710072, Name="BWA"},
            new Binder() {Code=9710074, Name="BVT"},
            new Binder() {Code=9710076, Name="BRA"},
            new Binder() {Code=9710086, Name="IOT"},
            new Binder() {Code=9710096, Name="BRN"},
            new Binder() {Code=9710100, Name="BGR"},
            new Binder() {Code=9710854, Name="BFA"},
            new Binder() {Code=9710108, Name="BDI"},
            new Binder() {Code=9710116, Name="KHM"},
            new Binder() {Code=9710120, Name="CMR"},
            new Binder() {Code=9710124, Name="CAN"},
            new Binder() {Code=9710132, Name="CPV"},
            new Binder() {Code=9710136, Name="CYM"},
            new Binder() {Code=9710140, Name="CAF"},
            new Binder() {Code=9710148, Name="TCD"},
            new Binder() {Code=9710152, Name="CHL"},
            new Binder() {Code=9710156, Name="CHN"},
            new Binder() {Code=9710162, Name="CXR"},
            new Binder() {Code=9710166, Name="CCK"},
            new Binder() {Code=9710170, Name="COL"},
            new Binder() {Code=9710174, Name="COM"},
            new Binder() {Code=9710178, Name="COG"},
            new Binder() {Code=9710180, Name="COD"},
            new Binder() {Code=9710184, Name="COK"},
            new Binder() {Code=9710188, Name="CRI"},
            new Binder() {Code=9710384, Name="CIV"},
            new Binder() {Code=9710191, Name="HRV"},
            new Binder() {Code=9710192, Name="CUB"},
            new Binder() {Code=9710196, Name="CYP"},
            new Binder() {Code=9710203, Name="CZE"},
            new Binder() {Code=9710208, Name="DNK"},
            new Binder() {Code=9710262, Name="DJI"},
            new Binder() {Code=9710212, Name="DMA"},
            new Binder() {Code=9710214, Name="DOM"},
            new Binder() {Code=9710218, Name="ECU"},
            new Binder() {Code=9710818, Name="EGY"},
            new Binder() {Code=9710222, Name="SLV"},
            new Binder() {Code=9710226, Name="GNQ"},
            new Binder() {Code=9710232, Name="ERI"},
            new Binder() {Code=9710233, Name="EST"},
            new Binder() {Code=9710231, Name="ETH"},
            new Binder() {Code=9710238, Name="FLK"},
            new Binder() {Code=9710234, Name="FRO"},
            new Binder() {Code=9710242, Name="FJI"},
            new Binder() {Code=9710246, Name="FIN"},
            new Binder() {Code=9710250, Name="FRA"},
            new Binder() {Code=9710254, Name="GUF"},
            new Binder() {Code=9710258, Name="PYF"},
            new Binder() {Code=9710260, Name="ATF"},
            new Binder() {Code=9710266, Name="GAB"},
            new Binder() {Code=9710270, Name="GMB"},
            new Binder() {Code=9710268, Name="GEO"},
            new Binder() {Code=9710276, Name="DEU"},
            new Binder() {Code=9710288, Name="GHA"},
            new Binder() {Code=9710292, Name="GIB"},
            new Binder() {Code=9710300, Name="GRC"},
            new Binder() {Code=9710304, Name="GRL"},
            new Binder() {Code=9710308, Name="GRD"},
            new Binder() {Code=9710312, Name="GLP"},
            new Binder() {Code=9710316, Name="GUM"},
            new Binder() {Code=9710320, Name="GTM"},
            new Binder() {Code=9710324, Name="GIN"},
            new Binder() {Code=9710624, Name="GNB"},
            new Binder() {Code=9710328, Name="GUY"},
            new Binder() {Code=9710332, Name="HTI"},
            new Binder() {Code=9710334, Name="HMD"},
            new Binder() {Code=9710336, Name="VAT"},
            new Binder() {Code=9710340, Name="HND"},
            new Binder() {Code=9710344, Name="HKG"},
            new Binder() {Code=9710348, Name="HUN"},
            new Binder() {Code=9710352, Name="ISL"},
            new Binder() {Code=9710356, Name="IND"},
            new Binder() {Code=9710360, Name="IDN"},
            new Binder() {Code=9710364, Name="IRN"},
            new Binder() {Code=9710368, Name="IRQ"},
            new Binder() {Code=9710372, Name="IRL"},
            new Binder() {Code=9710376, Name="ISR"},
            new Binder() {Code=9710380, Name="ITA"},
            new Binder() {Code=9710388, Name="JAM"},
            new Binder() {Code=9710392, Name="JPN"},
            new Binder() {Code=9710400, Name="JOR"},
            new Binder() {Code=9710398, Name="KAZ"},
            new Binder() {Code=9710404, Name="KEN"},
            new Binder() {Code=9710296, Name="KIR"},
            new Binder() {Code=9710408, Name="PRK"},
            new Binder() {Code=9710410, Name="KOR"},
            new Binder() {Code=9710414, Name="KWT"},
            new Binder() {Code=9710417, Name="KGZ"},
            new Binder() {Code=9710418, Name="LAO"},
            new Binder() {Code=9710428, Name="LVA"},
            new Binder() {Code=9710422, Name="LBN"},
            new Binder() {Code=9710426, Name="LSO"},
            new Binder() {Code=9710430, Name="LBR"},
            new Binder() {Code=9710434, Name="LBY"},
            new Binder() {Code=9710438, Name="LIE"},
            new Binder() {Code=9710440, Name="LTU"},
            new Binder() {Code=9710442, Name="LUX"},
            new Binder() {Code=9710446, Name="MAC"},
            new Binder() {Code=9710807, Name="MKD"},
            new Binder() {Code=9710450, Name="MDG"},
            new Binder() {Code=9710454, Name="MWI"},
            new Binder() {Code=9710458, Name="MYS"},
            new Binder() {Code=9710462, Name="MDV"},
            new Binder() {Code=9710466, Name="MLI"},
            new Binder() {Code=9710470, Name="MLT"},
            new Binder() {Code=9710584, Name="MHL"},
            new Binder() {Code=9710474, Name="MTQ"},
            new Binder() {Code=9710478, Name="MRT"},
            new Binder() {Code=9710480, Name="MUS"},
            new Binder() {Code=9710175, Name="MYT"},
            new Binder() {Code=9710484, Name="MEX"},
            new Binder() {Code=9710583, Name="FSM"},
            new Binder() {Code=9710498, Name="MDA"},
            new Binder() {Code=9710492, Name="MCO"},
            new Binder() {Code=9710496, Name="MNG"},
            new Binder() {Code=9710500, Name="MSR"},
            new Binder() {Code=9710504, Name="MAR"},
            new Binder() {Code=9710508, Name="MOZ"},
            new Binder() {Code=9710104, Name="MMR"},
            new Binder() {Code=9710516, Name="NAM"},
            new Binder() {Code=9710520, Name="NRU"},
            new Binder() {Code=9710524, Name="NPL"},
            new Binder() {Code=9710528, Name="NLD"},
            new Binder() {Code=9710530, Name="ANT"},
            new Binder() {Code=9710540, Name="NCL"},
            new Binder() {Code=9710554, Name="NZL"},
            new Binder() {Code=9710558, Name="NIC"},
            new Binder() {Code=9710562, Name="NER"},
            new Binder() {Code=9710566, Name="NGA"},
            new Binder() {Code=9710570, Name="NIU"},
            new Binder() {Code=9710574, Name="NFK"},
            new Binder() {Code=9710580, Name="MNP"},
            new Binder() {Code=9710578, Name="NOR"},
            new Binder() {Code=9710512, Name="OMN"},
            new Binder() {Code=9710586, Name="PAK"},
            new Binder() {Code=9710585, Name="PLW"},
            new Binder() {Code=9710275, Name="PSE"},
            new Binder() {Code=9710591, Name="PAN"},
            new Binder() {Code=9710598, Name="PNG"},
            new Binder() {Code=9710600, Name="PRY"},
            new Binder() {Code=9710604, Name="PER"},
            new Binder() {Code=9710608, Name="PHL"},
            new Binder() {Code=9710612, Name="PCN"},
            new Binder() {Code=9710616, Name="POL"},
            new Binder() {Code=9710620, Name="PRT"},
            new Binder() {Code=9710630, Name="PRI"},
            new Binder() {Code=9710634, Name="QAT"},
            new Binder() {Code=9710638, Name="REU"},
            new Binder() {Code=9710642, Name="ROU"},
            new Binder() {Code=9710643, Name="RUS"},
            new Binder() {Code=9710646, Name="RWA"},
            new Binder() {Code=9710654, Name="SHN"},
            new Binder() {Code=9710659, Name="KNA"},
            new Binder() {Code=9710662, Name="LCA"},
            new Binder() {Code=9710666, Name="SPM"},
            new Binder() {Code=9710670, Name="VCT"},
            new Binder() {Code=9710882, Name="WSM"},
            new Binder() {Code=9710674, Name="SMR"},
            new Binder() {Code=9710678, Name="STP"},
            new Binder() {Code=9710682, Name="SAU"},
            new Binder() {Code=9710686, Name="SEN"},
            new Binder() {Code=9710690, Name="SYC"},
            new Binder() {Code=9710694, Name="SLE"},
            new Binder() {Code=9710702, Name="SGP"},
            new Binder() {Code=9710703, Name="SVK"},
            new Binder() {Code=9710705, Name="SVN"},
            new Binder() {Code=9710090, Name="SLB"},
            new Binder() {Code=9710706, Name="SOM"},
            new Binder() {Code=9710710, Name="ZAF"},
            new Binder() {Code=9710239, Name="SGS"},
            new Binder() {Code=9710724, Name="ESP"},
            new Binder() {Code=9710144, Name="LKA"},
            new Binder() {Code=9710736, Name="SDN"},
            new Binder() {Code=9710740, Name="SUR"},
            new Binder() {Code=9710744, Name="SJM"},
            new Binder() {Code=9710748, Name="SWZ"},
            new Binder() {Code=9710752, Name="SWE"},
            new Binder() {Code=9710756, Name="CHE"},
            new Binder() {Code=9710760, Name="SYR"},
            new Binder() {Code=9710158, Name="TWN"},
            new Binder() {Code=9710762, Name="TJK"},
            new Binder() {Code=9710834, Name="TZA"},
            new Binder() {Code=9710764, Name="THA"},
            new Binder() {Code=9710626, Name="TLS"},
            new Binder() {Code=9710768, Name="TGO"},
            new Binder() {Code=9710772, Name="TKL"},
            new Binder() {Code=9710776, Name="TON"},
            new Binder() {Code=9710780, Name="TTO"},
            new Binder() {Code=9710788, Name="TUN"},
            new Binder() {Code=9710792, Name="TUR"},
            new Binder() {Code=9710795, Name="TKM"},
            new Binder() {Code=9710796, Name="TCA"},
            new Binder() {Code=9710798, Name="TUV"},
            new Binder() {Code=9710800, Name="UGA"},
            new Binder() {Code=9710804, Name="UKR"},
            new Binder() {Code=9710784, Name="ARE"},
            new Binder() {Code=9710826, Name="GBR"},
            new Binder() {Code=9710840, Name="USA"},
            new Binder() {Code=9710581, Name="UMI"},
            new Binder() {Code=9710858, Name="URY"},
            new Binder() {Code=9710860, Name="UZB"},
            new Binder() {Code=9710548, Name="VUT"},
            new Binder() {Code=9710862, Name="VEN"},
            new Binder() {Code=9710704, Name="VNM"},
            new Binder() {Code=9710092, Name="VGB"},
            new Binder() {Code=9710850, Name="VIR"},
            new Binder() {Code=9710876, Name="WLF"},
            new Binder() {Code=9710732, Name="ESH"},
            new Binder() {Code=9710887, Name="YEM"},
            new Binder() {Code=9710894, Name="ZMB"},
            new Binder() {Code=9710716, Name="ZWE"},
        };

        /// <summary>
        /// Database codes sit in the 9000 group (GRP_DATABAES * 10000 = 90000000) and are numbered
        /// from 1.
        /// </summary>
        public class CDatabase
        {
            /// <summary>
            /// Database codes are 90000000 plus 1 to 5. They all lie below CTable.CODE_DB_INFO
            /// 90010000, the lowest table code, so a database code can never equal a table or
            /// column code.
            /// </summary>
            public const int CODE_WORKMAIN = 90000001;
            public const int CODE_WORKSUB = 90000002;
            public const int CODE_BACKMAIN = 90000003;
            public const int CODE_BACKSUB = 90000004;
            /// <summary>
            /// The highest database ordinal, 5; a new database code would take 90000006 and would
            /// still stay below every table code.
            /// </summary>
            public const int CODE_MASTERMAIN = 90000005;
        }

        /// <summary>
        /// A table code is (9000 + table ordinal) * 10000, e.g. CODE_PLU 90110000. Column codes in
        /// CColumn add a column ordinal to their table code, so CColPlu starts at 90110001.
        /// </summary>
        public class CTable
        {
            /// <summary>
            /// Metadata tables take ordinals 1 to 6, e.g. 90010000 is (9000 + 1) * 10000. Each
            /// table code leaves 9999 values below the next table's code, which is the room CColumn
            /// has for that table's column ordinals.
            /// </summary>
            public const int CODE_DB_INFO = 90010000;
            public const int CODE_TABLE_INFO = 90020000;
            public const int CODE_KEY = 90030000;
            public const int CODE_PROPERTY = 90040000;
            public const int CODE_CHANGED_PROPERTY = 90050000;
            public const int CODE_LABEL_INFO = 90060000;

            /// <summary>
            /// Ten tables have a NAME_ string: the six metadata tables and, below, PLU, DISCOUNT,
            /// TRANSACTION and GLOBAL_DISCOUNT. Names and codes are separate constants, and no
            /// method in this class maps one to the other.
            /// </summary>
            public const string NAME_DB_INFO = "TbDbInfo";
            public const string NAME_TABLE_INFO = "TbTableInfo";
            public const string NAME_KEY = "TbKey";
            public const string NAME_PROPERTY = "TbProperty";
            public const string NAME_CHANGED_PROPERTY = "TbChangedProperty";
            public const string NAME_LABEL_INFO = "TbLabelInfo";

            public const string NAME_PLU = "TbPlu";
            public const string NAME_DISCOUNT = "TbDiscount";
            public const string NAME_TRANSACTION = "TbTransaction";
            public const string NAME_GLOBAL_DISCOUNT = "TbGlobalDiscount";

            /// <summary>
            /// Data tables start at ordinal 11 and run without a gap to CODE_SCROLLMSG at 41.
            /// CColumn.CColPlu codes are this value plus 1 to 69.
            /// </summary>
            public const int CODE_PLU = 90110000;
            public const int CODE_DEPART = 90120000;
            public const int CODE_GROUP = 90130000;
            public const int CODE_TAX = 90140000;
            public const int CODE_SALEMSG = 90150000;
            /// <summary>
            /// A detail table, named with DT_, takes the ordinal right after its base table:
            /// SALEMSG 15 and DT_SALEMSG 16, ORIGIN 17 and 18, INGREDIENT 22 and 23, NUTRITION 24
            /// and 25.
            /// </summary>
            public const int CODE_DT_SALEMSG = 90160000;
            public const int CODE_ORIGIN = 90170000;
            public const int CODE_DT_ORIGIN = 90180000;
            /// <summary>
            /// BARCODE at 19 and BARCODE_MAP at 36 are separate tables with separate ordinals and
            /// separate column ranges.
            /// </summary>
            public const int CODE_BARCODE = 90190000;
            public const int CODE_TARE = 90200000;
            public const int CODE_SYMBOL = 90210000;
            public const int CODE_INGREDIENT = 90220000;
            public const int CODE_DT_INGREDIENT = 90230000;
            public const int CODE_NUTRITION = 90240000;
            public const int CODE_DT_NUTRITION = 90250000;
            public const int CODE_PICTURE = 90260000;
            public const int CODE_TRACEABILITY = 90270000;
            public const int CODE_COUNTRY = 90280000;
            public const int CODE_SLAUGHT = 90290000;
            public const int CODE_CUTTING = 90300000;
            /// <summary>
            /// The five KTRACE tables take ordinals 31 to 35 in a row.
            /// </summary>
            public const int CODE_KTRACE = 90310000;
            public const int CODE_KTRACE_MOVE = 90320000;
            public const int CODE_KTRACE_LOT = 90330000;
            public const int CODE_KTRACE_SLAUGHT = 90340000;
            public const int CODE_KTRACE_USE = 90350000;
            public const int CODE_BARCODE_MAP = 90360000;
            /// <summary>
            /// CColumn.CColDiscount codes are this code plus 1 to 20, e.g. 90370001 for its ID
            /// column.
            /// </summary>
            public const int CODE_DISCOUNT = 90370000;
            public const int CODE_STORE = 90380000;
            public const int CODE_CURRENCY = 90390000;
            public const int CODE_USER = 90400000;
            public const int CODE_SCROLLMSG = 90410000;
            /// <summary>
            /// After ordinal 41 the numbering jumps to 51 for CHANGE, TRANSACTION and TICKET;
            /// ordinals 42 to 50 have no table.
            /// </summary>
            public const int CODE_CHANGE = 90510000;
            /// <summary>
            /// CColumn.CColTransaction codes are this value plus 1 to 37.
            /// </summary>
            public const int CODE_TRANSACTION = 90520000;
            public const int CODE_TICKET = 90530000;
            /// <summary>
            /// Report tables start at ordinal 61 in four blocks of eight, X1, X2, Z1 and Z2, each
            /// ordered SCALE, CLERK, PLU, NONPLU, GROUP, DEPART, HOURLY, TAX. Block b (0 for X1 to
            /// 3 for Z2) and item i (0 to 7) give ordinal 61 + 8b + i, e.g. Z1_PLU is 61 + 16 + 2 =
            /// 79, so 90790000.
            /// </summary>
            public const int CODE_X1_SCALE = 90610000;
            public const int CODE_X1_CLERK = 90620000;
            public const int CODE_X1_PLU = 90630000;
            public const int CODE_X1_NONPLU = 90640000;
            public const int CODE_X1_GROUP = 90650000;
            public const int CODE_X1_DEPART = 90660000;
            public const int CODE_X1_HOURLY = 90670000;
            public const int CODE_X1_TAX = 90680000;
            /// <summary>
            /// X2 block: ordinals 69 to 76, each eight above the matching X1 table.
            /// </summary>
            public const int CODE_X2_SCALE = 90690000;
            public const int CODE_X2_CLERK = 90700000;
            public const int CODE_X2_PLU = 90710000;
            public const int CODE_X2_NONPLU = 90720000;
            public const int CODE_X2_GROUP = 90730000;
            public const int CODE_X2_DEPART = 90740000;
            public const int CODE_X2_HOURLY = 90750000;
            public const int CODE_X2_TAX = 90760000;
            /// <summary>
            /// Z1 block: ordinals 77 to 84, sixteen above the matching X1 table.
            /// </summary>
            public const int CODE_Z1_SCALE = 90770000;
            public const int CODE_Z1_CLERK = 90780000;
            public const int CODE_Z1_PLU = 90790000;
            public const int CODE_Z1_NONPLU = 90800000;
            public const int CODE_Z1_GROUP = 90810000;
            public const int CODE_Z1_DEPART = 90820000;
            public const int CODE_Z1_HOURLY = 90830000;
            public const int CODE_Z1_TAX = 90840000;
            /// <summary>
            /// Z2 block: ordinals 85 to 92, the last of the report tables.
            /// </summary>
            public const int CODE_Z2_SCALE = 90850000;
            public const int CODE_Z2_CLERK = 90860000;
            public const int CODE_Z2_PLU = 90870000;
            public const int CODE_Z2_NONPLU = 90880000;
            public const int CODE_Z2_GROUP = 90890000;
            public const int CODE_Z2_DEPART = 90900000;
            public const int CODE_Z2_HOURLY = 90910000;
            public const int CODE_Z2_TAX = 90920000;
            /// <summary>
            /// Ordinal 150: (9000 + 150) * 10000 = 91500000, far past the report blocks.
            /// CColumn.CColGlobalDiscount starts at 91500001.
            /// </summary>
            public const int CODE_GLOBAL_DISCOUNT = 91500000;

        }

        /// <summary>
        /// Register numbers are not contiguous; some are skipped, such as 15, 53..58 and 103.
        /// CODE_DOUTTIME and CODE_DATAOUTTIME are both 151 and share the mnemonic "OT".
        /// </summary>
        public static class ModBus
        {
            /// <summary>
            /// These are protocol selectors, not register numbers, even though CODE_VERSION and
            /// CODE_TYPE have the same values 0 and 1, so the two kinds of value belong in separate
            /// variables.
            /// </summary>
            public const int DF_PROTOCOL_DEFAULT = 0;
            public const int DF_PROTOCOL_MODBUS = 1;

            /// <summary>
            /// CODE_ constants are register numbers, and NAME_ constants are the two- or
            /// three-letter mnemonics that GetCode accepts.
            /// </summary>
            public const int CODE_VERSION = 0;
            public const int CODE_TYPE = 1;
            public const int CODE_PROYEAR = 2;
            /// <summary>
            /// Identity registers take 0 to 3, the active program 4, and command and status 5 and
            /// 6, before the first two-register value at 7.
            /// </summary>
            public const int CODE_SERIAL = 3;
            public const int CODE_ACTIVEPROGRAM = 4; 
            public const int CODE_COMMAND = 5;
            public const int CODE_REGSTATUS = 6;
            /// <summary>
            /// Two-register values put H at the lower register number and L at the next one up,
            /// e.g. gross H 7 and gross L 8.
            /// </summary>
            public const int CODE_GROSSH = 7;
            public const int CODE_GROSSL = 8;
            public const int CODE_NETH = 9;
            public const int CODE_NETL = 10;
            public const int CODE_PEAKH = 11;
            public const int CODE_PEAKL = 12;
            public const int CODE_ADH = 13;
            public const int CODE_ADL = 14;
            /// <summary>
            /// Set points run in H/L pairs from 16 to 35: set point n has its high register at 14 +
            /// 2n, so SP7H is 28 and SP7L is 29.
            /// </summary>
            public const int CODE_SP1H = 16;
            public const int CODE_SP1L = 17;
            public const int CODE_SP2H = 18;
            public const int CODE_SP2L = 19;
            public const int CODE_SP3H = 20;
            public const int CODE_SP3L = 21;
            public const int CODE_SP4H = 22;
            public const int CODE_SP4L = 23;
            public const int CODE_SP5H = 24;
            public const int CODE_SP5L = 25;
            public const int CODE_SP6H = 26;
            public const int CODE_SP6L = 27;
            public const int CODE_SP7H = 28;
            public const int CODE_SP7L = 29;
            public const int CODE_SP8H = 30;
            public const int CODE_SP8L = 31;
            public const int CODE_SP9H = 32;
            public const int CODE_SP9L = 33;
            public const int CODE_SP10H = 34;
            public const int CODE_SP10L = 35;
            /// <summary>
            /// Single-register inputs and outputs follow the set points at 36 and 37, then the
            /// relay settings at 38 to 40.
            /// </summary>
            public const int CODE_INPUT = 36;
            public const int CODE_OUTPUT = 37;
            public const int CODE_RELAYINPUT1 = 38;
            public const int CODE_RELAYINPUT2 = 39;
            public const int CODE_RELAYREVERSE = 40;
            /// <summary>
            /// MAXWEIGHT, ZEROADJUST and SPANADJUST are three consecutive H/L pairs: 41/42, 43/44
            /// and 45/46.
            /// </summary>
            public const int CODE_MAXWEIGHTH = 41;
            public const int CODE_MAXWEIGHTL = 42;
            public const int CODE_ZEROADJUSTH = 43;
            public const int CODE_ZEROADJUSTL = 44;
            public const int CODE_SPANADJUSTH = 45;
            public const int CODE_SPANADJUSTL = 46;
            /// <summary>
            /// Registers 47 to 52 are single-register settings, read with isDouble left false.
            /// </summary>
            public const int CODE_BCDOUT = 47;
            public const int CODE_ORANGE = 48;
            public const int CODE_VRANGE = 49;
            public const int CODE_IRANGE = 50;
            public const int CODE_DENABLE = 51;
            public const int CODE_HENABLE = 52;
            /// <summary>
            /// The A/D filter and sampling settings take registers 59 to 67 in one run with no
            /// gaps.
            /// </summary>
            public const int CODE_ADINPUT = 59;
            public const int CODE_ADSPEED = 60;
            public const int CODE_ADWINSIZE = 61;
            public const int CODE_USELPF = 62;
            public const int CODE_LPFORDER = 63;
            public const int CODE_LPFCUTFREQ = 64;
            public const int CODE_USEBPF = 65;
            public const int CODE_BPFHIGHCUTFREQ = 66;
            public const int CODE_BPFLOWCUTFREQ = 67;
            /// <summary>
            /// Range settings take 80 to 86; CODE_WTM_WORKS_ON at 87, declared at the end, and
            /// CODE_ZEROKEY at 88 follow, so 80 to 88 is contiguous.
            /// </summary>
            public const int CODE_STRANGE = 80;
            public const int CODE_ZTRANGE = 81;
            public const int CODE_WBACKUP = 82;
            public const int CODE_ZKRANGE = 83;
            public const int CODE_TKRANGE = 84;
            public const int CODE_IZRANGE = 85;
            public const int CODE_OVRANGE = 86;
            public const int CODE_ZEROKEY = 88;
            /// <summary>
            /// UNIT is 100, full weight is the H/L pair 101/102, and decimal position follows at
            /// 104.
            /// </summary>
            public const int CODE_UNIT = 100;
            public const int CODE_FULLWEIGHTH = 101;
            public const int CODE_FULLWEIGHTL = 102;
            public const int CODE_DECIMALPOSITION = 104;
            /// <summary>
            /// CALCOUNT is register 145 although its mnemonic is listed near the top of the NAME_
            /// block; lookup goes through the switch in GetCode, so declaration order has no effect
            /// on the result.
            /// </summary>
            public const int CODE_CALCOUNT = 145;
            /// <summary>
            /// Device and port settings run from 150 to 156.
            /// </summary>
            public const int CODE_DEVICEID = 150;
            public const int CODE_DOUTTIME = 151;
            public const int CODE_PORT = 152;
            public const int CODE_BAUDRATE = 153;
            public const int CODE_DATA = 154;
            public const int CODE_FORMAT = 155;
            public const int CODE_MODE = 156;
            public const int CODE_DATAOUTTIME = 151;
            /// <summary>
            /// Clock registers 170 to 175 come in the order year, month, date, hour, minute,
            /// second, and memory settings follow at 176 to 179.
            /// </summary>
            public const int CODE_YEAR = 170;
            public const int CODE_MONTH = 171;
            public const int CODE_DATE = 172;
            public const int CODE_HOUR = 173;
            public const int CODE_MIN = 174;
            public const int CODE_SEC = 175;
            public const int CODE_MEMORY = 176;
            public const int CODE_ROLLINGSAVE = 177;
            public const int CODE_MEMORYERASE = 178;
            public const int CODE_MEMORYCOUNT = 179;
            /// <summary>
            /// Network addresses take four consecutive registers each: local 199 to 202, server 203
            /// to 206, subnet mask 207 to 210 and gateway 211 to 214.
            /// </summary>
            public const int CODE_LOCAL_IP1 = 199;
            public const int CODE_LOCAL_IP2 = 200;
            public const int CODE_LOCAL_IP3 = 201;
            public const int CODE_LOCAL_IP4 = 202;
            public const int CODE_SERVER_IP1 = 203;
            public const int CODE_SERVER_IP2 = 204;
            public const int CODE_SERVER_IP3 = 205;
            public const int CODE_SERVER_IP4 = 206;
            public const int CODE_SUB_MASK1 = 207;
            public const int CODE_SUB_MASK2 = 208;
            public const int CODE_SUB_MASK3 = 209;
            public const int CODE_SUB_MASK4 = 210;
            public const int CODE_GATEWAY1 = 211;
            public const int CODE_GATEWAY2 = 212;
            public const int CODE_GATEWAY3 = 213;
            public const int CODE_GATEWAY4 = 214;
            /// <summary>
            /// Network mode settings continue from 215 to 220, after the gateway registers.
            /// </summary>
            public const int CODE_DHCP = 215;
            public const int CODE_CHOOSE_SERVER_CLIENT = 216;
            public const int CODE_LOCAL_PORTNUM = 217;
            public const int CODE_SERVER_PORTNUM = 218;
            public const int CODE_LOCAL_COMM_MODE = 219;
            public const int CODE_SERVER_COMM_MODE = 220;
            /// <summary>
            /// Declared last but numbered 87, filling the slot between CODE_OVRANGE 86 and
            /// CODE_ZEROKEY 88, so a new register number has to be checked against the whole list,
            /// not only its end.
            /// </summary>
            public const int CODE_WTM_WORKS_ON = 87;

            /// <summary>
            /// Mnemonics are mostly two characters, but some have three, such as "NTL" and "P10",
            /// and some begin with a digit, such as "2F", "27" and "28". Matching in GetCode is
            /// exact and case-sensitive, so "vr" does not find CODE_VERSION.
            /// </summary>
            public const string NAME_VERSION = "VR";
            public const string NAME_TYPE = "TP";
            public const string NAME_PROYEAR = "PY";
            public const string NAME_SERIAL = "SR";
            public const string NAME_CALCOUNT = "CT";
            public const string NAME_COMMAND = "CM";
            public const string NAME_REGSTATUS = "RS";
            public const string NAME_GROSSH = "WD";
            /// <summary>
            /// The same string as NAME_GROSSH. When an H and an L mnemonic are equal, only one of
            /// them can be a case label in GetCode, because the compiler rejects two case labels
            /// with the same constant string.
            /// </summary>
            public const string NAME_GROSSL = "WD";
            public const string NAME_NETH = "NT";
            /// <summary>
            /// Unlike the other L mnemonics, this one differs from its H partner "NT", so GetCode
            /// can return register 10 on its own.
            /// </summary>
            public const string NAME_NETL = "NTL";
            public const string NAME_PEAKH = "PK";
            public const string NAME_PEAKL = "PK";
            public const string NAME_ADH = "AD";
            public const string NAME_ADL = "AD";
            public const string NAME_SP1H = "P1";
            public const string NAME_SP1L = "P1";
            public const string NAME_SP2H = "P2";
            public const string NAME_SP2L = "P2";
            public const string NAME_SP3H = "P3";
            public const string NAME_SP3L = "P3";
            public const string NAME_SP4H = "P4";
            public const string NAME_SP4L = "P4";
            public const string NAME_SP5H = "P5";
            public const string NAME_SP5L = "P5";
            public const string NAME_SP6H = "P6";
            public const string NAME_SP6L = "P6";
            public const string NAME_SP7H = "P7";
            public const string NAME_SP7L = "P7";
            public const string NAME_SP8H = "P8";
            public const string NAME_SP8L = "P8";
            public const string NAME_SP9H = "P9";
            public const string NAME_SP9L = "P9";
            public const string NAME_SP10H = "P10";
            public const string NAME_SP10L = "P10";
            public const string NAME_INPUT = "RI";
            public const string NAME_OUTPUT = "RM";
            /// <summary>
            /// GetCode has no case for "27" or "28", so passing either one leaves Code at 0.
            /// </summary>
            public const string NAME_ZEROWEIGHTH = "27";
            public const string NAME_ZEROWEIGHTL = "28";
            public const string NAME_ZEROADJUSTH = "AZ";
            public const string NAME_ZEROADJUSTL = "AZ";
            public const string NAME_SPANADJUSTH = "AP";
            public const string NAME_SPANADJUSTL = "AP";
            public const string NAME_UNIT = "UT";
            public const string NAME_FULLWEIGHTH = "FW";
            public const string NAME_FULLWEIGHTL = "FW";
            public const string NAME_DECIMALPOSITION = "CP";
            public const string NAME_ZEROKEY = "ZK";
            public const string NAME_ORANGE = "AR";
            public const string NAME_VRANGE = "AV";
            public const string NAME_IRANGE = "AI";
            public const string NAME_DENABLE = "AE";
            public const string NAME_MAXWEIGHTH = "AW";
            public const string NAME_MAXWEIGHTL = "AW";
            public const string NAME_MEMORY = "AM";
            public const string NAME_ROLLINGSAVE = "AO";
            public const string NAME_MEMORYERASE = "EA";
            public const string NAME_MEMORYCOUNT = "AC";
            public const string NAME_YEAR = "EY";
            public const string NAME_MONTH = "EM";
            public const string NAME_DATE = "ED";
            public const string NAME_HOUR = "EH";
            public const string NAME_MIN = "EN";
            public const string NAME_SEC = "ES";
            public const string NAME_HENABLE = "AH";
            public const string NAME_BCDOUT = "2F";
            public const string NAME_ADINPUT = "AT";
            public const string NAME_ADSPEED = "AS";
            public const string NAME_ADWINSIZE = "WS";
            public const string NAME_USELPF = "UL";
            public const string NAME_LPFORDER = "FO";
            public const string NAME_LPFCUTFREQ = "FC";
            public const string NAME_USEBPF = "UB";
            public const string NAME_BPFHIGHCUTFREQ = "FH";
            public const string NAME_BPFLOWCUTFREQ = "FL";
            public const string NAME_STRANGE = "ST";
            public const string NAME_ZTRANGE = "ZT";
            public const string NAME_WBACKUP = "WB";
            public const string NAME_ZKRANGE = "ZR";
            public const string NAME_TKRANGE = "TR";
            public const string NAME_IZRANGE = "IZ";
            public const string NAME_OVRANGE = "OV";
            public const string NAME_DEVICEID = "ID";
            /// <summary>
            /// Equal to NAME_DATAOUTTIME below, so both names resolve through the one "OT" case in
            /// GetCode.
            /// </summary>
            public const string NAME_DOUTTIME = "OT";
            public const string NAME_PORT = "PR";
            public const string NAME_BAUDRATE = "BR";
            public const string NAME_DATA = "OD";
            public const string NAME_FORMAT = "FM";
            public const string NAME_MODE = "OM";
            public const string NAME_DATAOUTTIME = "OT";
            public const string NAME_RELAYINPUT1 = "I1";
            public const string NAME_RELAYINPUT2 = "I2";
            public const string NAME_RELAYREVERSE = "RR";
            public const string NAME_LOCAL_IP1 = "N1";
            public const string NAME_LOCAL_IP2 = "N2";
            public const string NAME_LOCAL_IP3 = "N3";
            public const string NAME_LOCAL_IP4 = "N4";
            public const string NAME_SERVER_IP1 = "S1";
            public const string NAME_SERVER_IP2 = "S2";
            public const string NAME_SERVER_IP3 = "S3";
            public const string NAME_SERVER_IP4 = "S4";
            public const string NAME_SUB_MASK1 = "M1";
            public const string NAME_SUB_MASK2 = "M2";
            public const string NAME_SUB_MASK3 = "M3";
            public const string NAME_SUB_MASK4 = "M4";
            public const string NAME_GATEWAY1 = "W1";
            public const string NAME_GATEWAY2 = "W2";
            public const string NAME_GATEWAY3 = "W3";
            public const string NAME_GATEWAY4 = "W4";
            public const string NAME_DHCP = "DH";
            public const string NAME_CHOOSE_SERVER_CLIENT = "SC";
            public const string NAME_LOCAL_PORTNUM = "LP";
            public const string NAME_SERVER_PORTNUM = "SP";
            public const string NAME_LOCAL_COMM_MODE = "LM";
            public const string NAME_SERVER_COMM_MODE = "SM";
            public const string NAME_WTM_WORKS_ON = "CN";
            /// <summary>
            /// Maps a register mnemonic to its register number. A name with no case leaves Code at
            /// 0, which is the same number as CODE_VERSION, so callers cannot tell "VR" from an
            /// unknown name by Code alone.
            /// </summary>
            public static cModBus GetCode(string strCode)
            {
                // A new result object on every call, so callers can change it freely. Code starts
                // at the int default 0 and isDouble at false until a case sets them.
                cModBus Item = new cModBus();
                // Set before the switch. A null input is allowed here: a C# switch on a null
                // string matches no case and does not throw, so the result then has Code 0 and
                // Name null in place of the empty default.
                Item.Name = strCode;
                // Several H/L pairs share one mnemonic, for example "WD", "PK", "AD",
                // "P1"..."P10", "AZ", "AP", "AW" and "FW". A switch can hold each constant only
                // once, so these names resolve to the high register.
                switch (strCode)
                {
                    // Every case label must be a distinct constant string. Giving a case to a
                    // NAME_ constant whose text equals one already used stops the compiler, so two
                    // names with equal text share the single case that exists.
                    case ModBus.NAME_VERSION:
                        Item.Code = CODE_VERSION;
                        break;
                    case ModBus.NAME_TYPE:
                        Item.Code = CODE_TYPE;
                        break;
                    case ModBus.NAME_PROYEAR:
                        Item.Code = CODE_PROYEAR;
                        break;
                    case ModBus.NAME_SERIAL:
                        Item.Code = CODE_SERIAL;

                        break;
                    // The "CT" case sits with the identity cases but returns 145, far from them;
                    // case order has no effect on the result.
                    case ModBus.NAME_CALCOUNT:
                        Item.Code = CODE_CALCOUNT;
                        break;
                    case ModBus.NAME_COMMAND:
                        Item.Code = CODE_COMMAND;
                        break;
                    case ModBus.NAME_REGSTATUS:
                        Item.Code = CODE_REGSTATUS;
                        break;
                    case ModBus.NAME_GROSSH:
                        Item.Code = CODE_GROSSH;
                        // isDouble marks a value that spans two registers, with the low word in
                        // the next register up. For example, gross is read from 7 and 8.
                        Item.isDouble = true;
                        break;

                    // Net is a two-register value at 9 and 10, read the same way as gross.
                    case ModBus.NAME_NETH:
                        Item.Code = CODE_NETH;
                        Item.isDouble = true;
                        break;
                    // "NTL" is the one low-word mnemonic that has its own name, so it gets its own
                    // case. It is read as one register: the register above it is the peak's.
                    case ModBus.NAME_NETL:
                        Item.Code = CODE_NETL;
                        break;
                    // Peak is read from registers 11 and 12.
                    case ModBus.NAME_PEAKH:
                        Item.Code = CODE_PEAKH;
                        Item.isDouble = true;
                        break;
                    // The A/D value is read from registers 13 and 14.
                    case ModBus.NAME_ADH:
                        Item.Code = CODE_ADH;
                        Item.isDouble = true;
                        break;
                    // Every set point case follows one pattern: "Pn" resolves to its high register
                    // 14 + 2n with isDouble set, e.g. "P3" gives 20, and registers 20 and 21 are
                    // read.
                    case ModBus.NAME_SP1H:
                        Item.Code = CODE_SP1H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP2H:
                        Item.Code = CODE_SP2H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP3H:
                        Item.Code = CODE_SP3H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP4H:
                        Item.Code = CODE_SP4H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP5H:
                        Item.Code = CODE_SP5H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP6H:
                        Item.Code = CODE_SP6H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP7H:
                        Item.Code = CODE_SP7H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP8H:
                        Item.Code = CODE_SP8H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP9H:
                        Item.Code = CODE_SP9H;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SP10H:
                        Item.Code = CODE_SP10H;
                        Item.isDouble = true;
                        break;

                    // From here on, cases that leave isDouble unset read one register each.
                    case ModBus.NAME_INPUT:
                        Item.Code = CODE_INPUT;
                        break;
                    case ModBus.NAME_OUTPUT:
                        Item.Code = CODE_OUTPUT;
                        break;
                    // Range and enable settings at 48 to 52 read as single registers.
                    case ModBus.NAME_ORANGE:
                        Item.Code = CODE_ORANGE;
                        break;
                    case ModBus.NAME_VRANGE:
                        Item.Code = CODE_VRANGE;
                        break;
                    case ModBus.NAME_IRANGE:
                        Item.Code = CODE_IRANGE;
                        break;
                    case ModBus.NAME_DENABLE:
                        Item.Code = CODE_DENABLE;
                        break;

                    // "AW" gives 41 with isDouble set, so 41 and 42 are read; the adjust cases
                    // below work the same way at 43 and 45.
                    case ModBus.NAME_MAXWEIGHTH:
                        Item.Code = CODE_MAXWEIGHTH;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_ZEROADJUSTH:
                        Item.Code = CODE_ZEROADJUSTH;
                        Item.isDouble = true;
                        break;
                    case ModBus.NAME_SPANADJUSTH:
                        Item.Code = CODE_SPANADJUSTH;
                        Item.isDouble = true;
                        break;

                    case ModBus.NAME_HENABLE:
                        Item.Code = CODE_HENABLE;
                        break;
                    // The mnemonic "2F" begins with a digit but is matched as text like any other,
                    // giving register 47.
                    case ModBus.NAME_BCDOUT:
                        Item.Code = CODE_BCDOUT;
                        break;

                    case ModBus.NAME_UNIT:
                        Item.Code = CODE_UNIT;
                        break;
                    // Full weight is a two-register value at 101 and 102.
                    case ModBus.NAME_FULLWEIGHTH:
                        Item.Code = CODE_FULLWEIGHTH;
                        Item.isDouble = true;
                        break;
                    // "CP" returns 104, the register after 103, which has no constant.
                    case ModBus.NAME_DECIMALPOSITION:
                        Item.Code = CODE_DECIMALPOSITION;
                        break;
                    case ModBus.NAME_ZEROKEY:
                        Item.Code = CODE_ZEROKEY;
                        break;

                    case ModBus.NAME_DEVICEID:
                        Item.Code = CODE_DEVICEID;
                        break;
                    // NAME_DATAOUTTIME has the same text, "OT", so this single case also serves
                    // that name and gives 151, the number both CODE_ constants share.
                    case ModBus.NAME_DOUTTIME:
                        Item.Code = CODE_DOUTTIME;
                        break;
                    case ModBus.NAME_PORT:
                        Item.Code = CODE_PORT;
                        break;
                    case ModBus.NAME_BAUDRATE:
                        Item.Code = CODE_BAUDRATE;
                        break;
                    case ModBus.NAME_DATA:
                        Item.Code = CODE_DATA;
                        break;
                    case ModBus.NAME_FORMAT:
                        Item.Code = CODE_FORMAT;
                        break;
                    case ModBus.NAME_MODE:
                        Item.Code = CODE_MODE;
                        break;
                    // The filter and sampling cases cover 59 to 67. Analysis.NAME_ADSAMAPLE, "AS",
                    // lands on the NAME_ADSPEED case and returns 60.
                    case ModBus.NAME_ADINPUT:
                        Item.Code = CODE_ADINPUT;
                        break;
                    case ModBus.NAME_ADSPEED:
                        Item.Code = CODE_ADSPEED;
                        break;
                    case ModBus.NAME_ADWINSIZE:
                        Item.Code = CODE_ADWINSIZE;
                        break;
                    case ModBus.NAME_USELPF:
                        Item.Code = CODE_USELPF;
                        break;
                    case ModBus.NAME_LPFORDER:
                        Item.Code = CODE_LPFORDER;
                        break;
                    case ModBus.NAME_LPFCUTFREQ:
                        Item.Code = CODE_LPFCUTFREQ;
                        break;
                    case ModBus.NAME_USEBPF:
                        Item.Code = CODE_USEBPF;
                        break;
                    case ModBus.NAME_BPFHIGHCUTFREQ:
                        Item.Code = CODE_BPFHIGHCUTFREQ;
                        break;
                    case ModBus.NAME_BPFLOWCUTFREQ:
                        Item.Code = CODE_BPFLOWCUTFREQ;
                        break;

                    // Range cases 80 to 86 are single registers.
                    case ModBus.NAME_STRANGE:
                        Item.Code = CODE_STRANGE;
                        break;
                    case ModBus.NAME_ZTRANGE:
                        Item.Code = CODE_ZTRANGE;
                        break;

                    case ModBus.NAME_WBACKUP:
                        Item.Code = CODE_WBACKUP;
                        break;
                    case ModBus.NAME_ZKRANGE:
                        Item.Code = CODE_ZKRANGE;
                        break;
                    case ModBus.NAME_TKRANGE:
                        Item.Code = CODE_TKRANGE;
                        break;
                    case ModBus.NAME_IZRANGE:
                        Item.Code = CODE_IZRANGE;
                        break;
                    case ModBus.NAME_OVRANGE:
                        Item.Code = CODE_OVRANGE;
                        break;

                    // Relay settings 38 to 40, each one register.
                    case ModBus.NAME_RELAYINPUT1:
                        Item.Code = CODE_RELAYINPUT1;
                        break;
                    case ModBus.NAME_RELAYINPUT2:
                        Item.Code = CODE_RELAYINPUT2;
                        break;
                    case ModBus.NAME_RELAYREVERSE:
                        Item.Code = CODE_RELAYREVERSE;
                        break;

                    // Memory settings 176 to 179, each one register.
                    case ModBus.NAME_MEMORY:
                        Item.Code = CODE_MEMORY;
                        break;
                    case ModBus.NAME_ROLLINGSAVE:
                        Item.Code = CODE_ROLLINGSAVE;
                        break;
                    case ModBus.NAME_MEMORYERASE:
                        Item.Code = CODE_MEMORYERASE;
                        break;
                    case ModBus.NAME_MEMORYCOUNT:
                        Item.Code = CODE_MEMORYCOUNT;
                        break;

                    // Clock cases: "EY" gives 170 through "ES" 175, one register each.
                    case ModBus.NAME_YEAR:
                        Item.Code = CODE_YEAR;
                        break;
                    case ModBus.NAME_MONTH:
                        Item.Code = CODE_MONTH;
                        break;
                    case ModBus.NAME_DATE:
                        Item.Code = CODE_DATE;
                        break;
                    case ModBus.NAME_HOUR:
                        Item.Code = CODE_HOUR;
                        break;
                    case ModBus.NAME_MIN:
                        Item.Code = CODE_MIN;
                        break;
                    case ModBus.NAME_SEC:
                        Item.Code = CODE_SEC;
                        break;

                    // Each part of an address is its own single-register case, so resolving a
                    // whole address means looking up four mnemonics, e.g. "N1" to "N4" give 199 to
                    // 202.
                    case ModBus.NAME_LOCAL_IP1:
                        Item.Code = CODE_LOCAL_IP1;
                        break;
                    case ModBus.NAME_LOCAL_IP2:
                        Item.Code = CODE_LOCAL_IP2;
                        break;
                    case ModBus.NAME_LOCAL_IP3:
                        Item.Code = CODE_LOCAL_IP3;
                        break;
                    case ModBus.NAME_LOCAL_IP4:
                        Item.Code = CODE_LOCAL_IP4;
                        break;

                    case ModBus.NAME_SERVER_IP1:
                        Item.Code = CODE_SERVER_IP1;
                        break;
                    case ModBus.NAME_SERVER_IP2:
                        Item.Code = CODE_SERVER_IP2;
                        break;
                    case ModBus.NAME_SERVER_IP3:
                        Item.Code = CODE_SERVER_IP3;
                        break;
                    case ModBus.NAME_SERVER_IP4:
                        Item.Code = CODE_SERVER_IP4;
                        break;

                    case ModBus.NAME_SUB_MASK1:
                        Item.Code = CODE_SUB_MASK1;
                        break;
                    case ModBus.NAME_SUB_MASK2:
                        Item.Code = CODE_SUB_MASK2;
                        break;
                    case ModBus.NAME_SUB_MASK3:
                        Item.Code = CODE_SUB_MASK3;
                        break;
                    case ModBus.NAME_SUB_MASK4:
                        Item.Code = CODE_SUB_MASK4;
                        break;

                    case ModBus.NAME_GATEWAY1:
                        Item.Code = CODE_GATEWAY1;
                        break;
                    case ModBus.NAME_GATEWAY2:
                        Item.Code = CODE_GATEWAY2;
                        break;
                    case ModBus.NAME_GATEWAY3:
                        Item.Code = CODE_GATEWAY3;
                        break;
                    case ModBus.NAME_GATEWAY4:
                        Item.Code = CODE_GATEWAY4;
                        break;

                    // Network mode cases cover 215 to 220.
                    case ModBus.NAME_DHCP:
                        Item.Code = CODE_DHCP;
                        break;
                    case ModBus.NAME_CHOOSE_SERVER_CLIENT:
                        Item.Code = CODE_CHOOSE_SERVER_CLIENT;
                        break;
                    case ModBus.NAME_LOCAL_PORTNUM:
                        Item.Code = CODE_LOCAL_PORTNUM;
                        break;
                    case ModBus.NAME_SERVER_PORTNUM:
                        Item.Code = CODE_SERVER_PORTNUM;
                        break;
                    case ModBus.NAME_LOCAL_COMM_MODE:
                        Item.Code = CODE_LOCAL_COMM_MODE;
                        break;
                    case ModBus.NAME_SERVER_COMM_MODE:
                        Item.Code = CODE_SERVER_COMM_MODE;
                        break;
                    // "CN" resolves to 87, the register declared last among the CODE_ constants.
                    case ModBus.NAME_WTM_WORKS_ON:
                        Item.Code = CODE_WTM_WORKS_ON;
                        break;


                }
                // Nothing marks a miss, so when Code is 0 the caller must compare Name with
                // NAME_VERSION: Code 0 with Name "VR" is a hit, any other Name is a miss.
                return Item;
            }

            /// <summary>
            /// Result of GetCode. Name echoes the input exactly as given, even when no case
            /// matched.
            /// </summary>
            public class cModBus
            {
                /// <summary>
                /// The register number found by GetCode; it stays 0 on a miss.
                /// </summary>
                public int Code;
                public String Name = "";
                /// <summary>
                /// False for single-register values; GetCode sets it only for the H register of a
                /// pair.
                /// </summary>
                public bool isDouble = false;
            }
        }


        /// <summary>
        /// Each nested class pairs column codes with column names. The codes are based on the
        /// matching CTable code. The name strings are used as given, so changing one changes the
        /// column that is looked up.
        /// </summary>
        public class CColumn
        {
            public class CColDBInfo
            {
                /// <summary>
                /// Column codes are CTable.CODE_DB_INFO 90010000 plus ordinals 1 to 8, in the same
                /// order as the NAME_ strings below.
                /// </summary>
                public const int CODE_VER_MAIN = 90010001;
                public const int CODE_VER_SUB = 90010002;
                public const int CODE_VER_COUNTRY = 90010003;
                public const int CODE_VER_REV = 90010004;
                public const int CODE_VER_VENDOR = 90010005;
                public const int CODE_VER_CREATE = 90010006;
                public const int CODE_VER_UPDATE = 90010007;
                public const int CODE_TABLE_CT = 90010008;

                /// <summary>
                /// The NAME_ strings pair with the CODE_ constants above by position, VerMain with
                /// 90010001 through TableCt with 90010008.
                /// </summary>
                public const string NAME_VER_MAIN = "VerMain";
                public const string NAME_VER_SUB = "VerSub";
                public const string NAME_VER_COUNTRY = "VerCountry";
                public const string NAME_VER_REV = "VerRev";
                public const string NAME_VER_VENDOR = "VerVendor";
                public const string NAME_VER_CREATE = "VerCreate";
                public const string NAME_VER_UPDATE = "VerUpdate";
                public const string NAME_TABLECT = "TableCt";
            }

            public class CColTableInfo
            {
                /// <summary>
                /// CODE_TABLE_INFO 90020000 plus 1 to 10. The version column names repeat those of
                /// CColDBInfo, so a column name alone does not say which table it belongs to; the
                /// code does, since its table part is 9002 here and 9001 there.
                /// </summary>
                public const int CODE_ID = 90020001;
                public const int CODE_NAME = 90020002;
                public const int CODE_VER_MAIN = 90020003;
                public const int CODE_VER_SUB = 90020004;
                public const int CODE_VER_COUNTRY = 90020005;
                public const int CODE_VER_REV = 90020006;
                public const int CODE_VER_VENDOR = 90020007;
                public const int CODE_VER_CREATE = 90020008;
                public const int CODE_VER_UPDATE = 90020009;
                public const int CODE_COLUMN_CT = 90020010;

                public const string NAME_ID = "Id";
                public const string NAME_NAME = "Name";
                public const string NAME_VER_MAIN = "VerMain";
                public const string NAME_VER_SUB = "VerSub";
                public const string NAME_VER_COUNTRY = "VerCountry";
                public const string NAME_VER_REV = "VerRev";
                public const string NAME_VER_VENDOR = "VerVendor";
                public const string NAME_VER_CREATE = "VerCreate";
                public const string NAME_VER_UPDATE = "VerUpdate";
                public const string NAME_COLUMNCT = "ColumnCt";
            }

            public class CColKey
            {
                /// <summary>
                /// CODE_KEY 90030000 plus 1 to 15, one code for each NAME_ string below.
                /// </summary>
                public const int CODE_KEYID = 90030001;
                /// <summary>
                /// The type columns for sale and program, each with a normal and a shift form, take
                /// ordinals 2 to 5.
                /// </summary>
                public const int CODE_TYPE_SALE_NORMAL = 90030002;
                public const int CODE_TYPE_SALE_SHIFT = 90030003;
                public const int CODE_TYPE_PROG_NORMAL = 90030004;
                public const int CODE_TYPE_PROG_SHIFT = 90030005;
                /// <summary>
                /// Sale functions have two columns per state, ordinals 6 to 9, while the program
                /// function, eng and local values have one per state, 10 to 15.
                /// </summary>
                public const int CODE_VALUE_SALE_FUNC_NORMAL1 = 90030006;
                public const int CODE_VALUE_SALE_FUNC_NORMAL2 = 90030007;
                public const int CODE_VALUE_SALE_FUNC_SHIFT1 = 90030008;
                public const int CODE_VALUE_SALE_FUNC_SHIFT2 = 90030009;
                public const int CODE_VALUE_PROG_FUNC_NORMAL = 90030010;
                public const int CODE_VALUE_PROG_FUNC_SHIFT = 90030011;
                public const int CODE_VALUE_PROG_ENG_NORMAL = 90030012;
                public const int CODE_VALUE_PROG_ENG_SHIFT = 90030013;
                public const int CODE_VALUE_PROG_LOCAL_NORMAL = 90030014;
                public const int CODE_VALUE_PROG_LOCAL_SHIFT = 90030015;

                /// <summary>
                /// Fifteen names, one for each code above and in the same order.
                /// </summary>
                public const string NAME_KEYID = "KeyId";
                public const string NAME_TYPE_SALE_NORMAL = "TypeSaleNormal";
                public const string NAME_TYPE_SALE_SHIFT = "TypeSaleShift";
                public const string NAME_TYPE_PROG_NORMAL = "TypeProgNormal";
                public const string NAME_TYPE_PROG_SHIFT = "TypeProgShift";
                public const string NAME_VALUE_SALE_FUNC_NORMAL1 = "SaleFuncNormal1";
                public const string NAME_VALUE_SALE_FUNC_NORMAL2 = "SaleFuncNormal2";
                public const string NAME_VALUE_SALE_FUNC_SHIFT1 = "SaleFuncShift1";
                public const string NAME_VALUE_SALE_FUNC_SHIFT2 = "SaleFuncShift2";
                public const string NAME_VALUE_PROG_FUNC_NORMAL = "ProgFuncNormal";
                public const string NAME_VALUE_PROG_FUNC_SHIFT = "ProgFuncShift";
                public const string NAME_VALUE_PROG_ENG_NORMAL = "ProgEngNormal";
                public const string NAME_VALUE_PROG_ENG_SHIFT = "ProgEngShift";
                public const string NAME_VALUE_PROG_LOCAL_NORMAL = "ProgLocNormal";
                public const string NAME_VALUE_PROG_LOCAL_SHIFT = "ProgLocShift";
            }

            public class CColProperty
            {
                /// <summary>
                /// CColProperty and CColChangedProperty use the same four column names; their codes
                /// differ only in the table part, 9004 here and 9005 there, e.g. CODE_NAME 90040003
                /// against 90050003.
                /// </summary>
                public const int CODE_CODE = 90040001;
                public const int CODE_CATEGORY = 90040002;
                public const int CODE_NAME = 90040003;
                public const int CODE_VALUE = 90040004;

                public const string NAME_CODE = "Code";
                public const string NAME_CATEGORY = "Category";
                public const string NAME_NAME = "Name";
                public const string NAME_VALUE = "Value";
            }

            public class CColChangedProperty
            {
                public const int CODE_CODE = 90050001;
                public const int CODE_CATEGORY = 90050002;
                public const int CODE_NAME = 90050003;
                public const int CODE_VALUE = 90050004;

                public const string NAME_CODE = "Code";
                public const string NAME_CATEGORY = "Category";
                public const string NAME_NAME = "Name";
                public const string NAME_VALUE = "Value";
            }

            public class CColLabelInfo
            {
                /// <summary>
                /// CODE_LABEL_INFO 90060000 plus 1 and 2.
                /// </summary>
                public const int CODE_LABELID = 90060001;
                public const int CODE_PATH = 90060002;

                /// <summary>
                /// These names are upper case, unlike the mixed-case names of the other column
                /// classes, so a case-sensitive comparison only matches when the case agrees.
                /// </summary>
                public const string NAME_LABELID = "LABELID";
                public const string NAME_PATH = "PATH";
            }

            public class CColPlu
            {
                /// <summary>
                /// PLU columns are CODE_PLU 90110000 plus 1 to 69. This class has no NAME_ strings,
                /// so its columns are identified only by code.
                /// </summary>
                public const int CODE_DEPTNO = 90110001;
                public const int CODE_PLUNO = 90110002;
                public const int CODE_PLUTYPE = 90110003;
                public const int CODE_ITEMCODE = 90110004;

                /// <summary>
                /// Ten name columns at ordinals 5 to 14.
                /// </summary>
                public const int CODE_NAME1 = 90110005;
                public const int CODE_NAME2 = 90110006;
                public const int CODE_NAME3 = 90110007;
                public const int CODE_NAME4 = 90110008;
                public const int CODE_NAME5 = 90110009;
                public const int CODE_NAME6 = 90110010;
                public const int CODE_NAME7 = 90110011;
                public const int CODE_NAME8 = 90110012;
                public const int CODE_NAME9 = 90110013;
                public const int CODE_NAME10 = 90110014;

                /// <summary>
                /// Ten font columns at 15 to 24, ten places after the names: FONTn is NAMEn + 10,
                /// e.g. FONT3 90110017 is NAME3 90110007 + 10.
                /// </summary>
                public const int CODE_FONT1 = 90110015;
                public const int CODE_FONT2 = 90110016;
                public const int CODE_FONT3 = 90110017;
                public const int CODE_FONT4 = 90110018;
                public const int CODE_FONT5 = 90110019;
                public const int CODE_FONT6 = 90110020;
                public const int CODE_FONT7 = 90110021;
                public const int CODE_FONT8 = 90110022;
                public const int CODE_FONT9 = 90110023;
                public const int CODE_FONT10 = 90110024;

                /// <summary>
                /// From ordinal 25 on, the columns are single values with no numbered series.
                /// </summary>
                public const int CODE_GROUPNO = 90110025;
                public const int CODE_LABELNO = 90110026;
                public const int CODE_AUXLABELNO = 90110027;
                public const int CODE_ORIGINNO = 90110028;
                public const int CODE_UNITWEIGHT = 90110029;
                public const int CODE_FIXEDWEIGHT = 90110030;
                public const int CODE_PREFIX = 90110031;
                public const int CODE_PIECES =  90110032;
                public const int CODE_PCSUNITNO = 90110033;
                public const int CODE_USEFIXPRICETYPE = 90110034;
                public const int CODE_UNITPRICE = 90110035;
                public const int CODE_SPECIALPRICE = 90110036;

                public const int CODE_TAXNO = 90110037;
                public const int CODE_TARE = 90110038;
                public const int CODE_TARENO = 90110039;
                public const int CODE_TAREPERCENT = 90110040;

                public const int CODE_TAREPERCENTLIMIT = 90110041;
                public const int CODE_BARCODEID = 90110042;
                public const int CODE_BARCODEID2 = 90110043;
                public const int CODE_EXBARCODE = 90110044;
                public const int CODE_PRODUCEDATE = 90110045;
                public const int CODE_PACKDATE = 90110046;
                public const int CODE_PACKTIME = 90110047;
                public const int CODE_SELLBYDATE = 90110048;
                public const int CODE_SELLBYTIME = 90110049;
                public const int CODE_COOKBYDATE = 90110050;
                public const int CODE_INGNO = 90110051;
                public const int CODE_DTING = 90110052;
                public const int CODE_TRACENO = 90110053;
                public const int CODE_DTTRACE = 90110054;
                public const int CODE_NUTRINO = 90110055;
                public const int CODE_DTNUTRI = 90110056;
                public const int CODE_SALEMSGNO = 90110057;
                public const int CODE_DTSALEMSG = 90110058;
                public const int CODE_BONUS = 90110059;
                public const int CODE_REFDEPT = 90110060;
                public const int CODE_REFPLU = 90110061;
                public const int CODE_COPLDEPT = 90110062;
                public const int CODE_COPLPLU = 90110063;
                public const int CODE_LNKPLUCOUNT = 90110064;
                /// <summary>
                /// Linked items come as department and PLU pairs, LNKDEPT1/LNKPLU1 at 65/66 and
                /// LNKDEPT2/LNKPLU2 at 67/68, after the count column at 64.
                /// </summary>
                public const int CODE_LNKDEPT1 = 90110065;
                public const int CODE_LNKPLU1 = 90110066;
                public const int CODE_LNKDEPT2 = 90110067;
                public const int CODE_LNKPLU2 = 90110068;
                public const int CODE_PICTURENO = 90110069;

            }

            public class CColDiscount
            {
                /// <summary>
                /// CODE_DISCOUNT 90370000 plus 1 to 20, in the order of the NAME_ strings below.
                /// </summary>
                public const int CODE_ID = 90370001;
                public const int CODE_DEPTNO = 90370002;
                public const int CODE_PLUNO = 90370003;
                public const int CODE_PLUNAME = 90370004;
                public const int CODE_PLUTYPE = 90370005;
                public const int CODE_DCTYPE = 90370006;
                public const int CODE_TARGET1 = 90370007;
                public const int CODE_VALUE1 = 90370008;
                public const int CODE_TARGET2 = 90370009;
                public const int CODE_VALUE2 = 90370010;
                public const int CODE_BEGINDATE = 90370011;
                public const int CODE_ENDDATE = 90370012;
                /// <summary>
                /// Weekday columns run Monday to Sunday at ordinals 13 to 19.
                /// </summary>
                public const int CODE_MONDAY = 90370013;
                public const int CODE_TUESDAY = 90370014;
                public const int CODE_WEDNESDAY = 90370015;
                public const int CODE_THURSDAY = 90370016;
                public const int CODE_FIRDAY = 90370017;
                public const int CODE_SATURDAY = 90370018;
                public const int CODE_SUNDAY = 90370019;
                public const int CODE_FSP = 90370020;

                /// <summary>
                /// Twenty names matching the twenty codes by position; each name is used exactly as
                /// written.
                /// </summary>
                public const string NAME_ID = "ID";
                public const string NAME_DEPTNO = "DeptNo";
                public const string NAME_PLUNO = "PluNo";
                public const string NAME_PLUNAME = "PluName";
                public const string NAME_PLUTYPE = "PluType";
                public const string NAME_DCTYPE = "DCType";
                public const string NAME_TARGET1 = "Target1";
                public const string NAME_VALUE1 = "Value1";
                public const string NAME_TARGET2 = "Target2";
                public const string NAME_VALUE2 = "Value2";
                public const string NAME_BEGINDATE = "BeginDate";
                public const string NAME_ENDDATE = "EndDate";
                public const string NAME_MONDAY = "Monday";
                public const string NAME_TUESDAY = "Tuesday";
                public const string NAME_WEDNESDAY = "Wednesday";
                public const string NAME_THURSDAY = "Thursday";
                public const string NAME_FIRDAY = "Friday";
                public const string NAME_SATURDAY = "Staurday";
                public const string NAME_SUNDAY = "Sunday";
                public const string NAME_FSP = "FSP";
            }

            public class CColGlobalDiscount
            {
                /// <summary>
                /// CODE_GLOBAL_DISCOUNT 91500000 plus 1 to 17. The columns are those of
                /// CColDiscount without DEPTNO, PLUNO and PLUNAME, so the ordinals shift: PLUTYPE
                /// is 2 here but 5 in CColDiscount, and a code cannot be converted between the two
                /// by changing its table part alone.
                /// </summary>
                public const int CODE_ID = 91500001;
                public const int CODE_PLUTYPE = 91500002;
                public const int CODE_DCTYPE = 91500003;
                public const int CODE_TARGET1 = 91500004;
                public const int CODE_VALUE1 = 91500005;
                public const int CODE_TARGET2 = 91500006;
                public const int CODE_VALUE2 = 91500007;
                public const int CODE_BEGINDATE = 91500008;
                public const int CODE_ENDDATE = 91500009;
                public const int CODE_MONDAY = 91500010;
                public const int CODE_TUESDAY = 91500011;
                public const int CODE_WEDNESDAY = 91500012;
                public const int CODE_THURSDAY = 91500013;
                public const int CODE_FIRDAY = 91500014;
                public const int CODE_SATURDAY = 91500015;
                public const int CODE_SUNDAY = 91500016;
                public const int CODE_FSP = 91500017;

                /// <summary>
                /// The seventeen names have the same text as the matching CColDiscount names, so a
                /// name is the same in both tables while its code is not.
                /// </summary>
                public const string NAME_ID = "ID";
                public const string NAME_PLUTYPE = "PluType";
                public const string NAME_DCTYPE = "DCType";
                public const string NAME_TARGET1 = "Target1";
                public const string NAME_VALUE1 = "Value1";
                public const string NAME_TARGET2 = "Target2";
                public const string NAME_VALUE2 = "Value2";
                public const string NAME_BEGINDATE = "BeginDate";
                public const string NAME_ENDDATE = "EndDate";
                public const string NAME_MONDAY = "Monday";
                public const string NAME_TUESDAY = "Tuesday";
                public const string NAME_WEDNESDAY = "Wednesday";
                public const string NAME_THURSDAY = "Thursday";
                public const string NAME_FIRDAY = "Friday";
                public const string NAME_SATURDAY = "Staurday";
                public const string NAME_SUNDAY = "Sunday";
                public const string NAME_FSP = "FSP";
            }

            public class CColTransaction
            {
                /// <summary>
                /// CODE_TRANSACTION 90520000 plus 1 to 37.
                /// </summary>
                public const int CODE_ID = 90520001;
                public const int CODE_TRANACTIONTYPE = 90520002;
                public const int CODE_TICKETCODE = 90520003;
                public const int CODE_ORDERINTICKET = 90520004;
                public const int CODE_PLUTYPE = 90520005;
                public const int CODE_DEPTNO = 90520006;
                public const int CODE_PLUNO = 90520007;
                public const int CODE_PLUNAME = 90520008;
                public const int CODE_ITEMCODE = 90520009;
                public const int CODE_GROUP = 90520010;
                public const int CODE_CLERK = 90520011;
                public const int CODE_DATESYSTEM = 90520012;
                public const int CODE_DATESALE = 90520013;
                /// <summary>
                /// The NEGATIVE to NOVOID columns form one block, ordinals 14 to 21.
                /// </summary>
                public const int CODE_NEGATIVE = 90520014;
                public const int CODE_RETURN = 90520015;
                public const int CODE_VOID = 90520016;
                public const int CODE_PREPACK = 90520017;
                public const int CODE_LABEL = 90520018;
                public const int CODE_OVERRIDE = 90520019;
                public const int CODE_ADD = 90520020;
                public const int CODE_NOVOID = 90520021;
                public const int CODE_WEIGHT = 90520022;
                public const int CODE_QTY = 90520023;
                public const int CODE_PCS = 90520024;
                public const int CODE_UNITPRICE = 90520025;
                public const int CODE_TOTALPRICE = 90520026;
                public const int CODE_DISCOUNTPRICE = 90520027;
                public const int CODE_WEIGHTUNIT = 90520028;
                public const int CODE_TRANSACTIONCOUNT = 90520029;
                public const int CODE_TAXTYPE = 90520030;
                public const int CODE_TAXNO = 90520031;
                public const int CODE_TAX = 90520032;
                public const int CODE_CREDIT_CUSTOMER = 90520033;
                public const int CODE_TRACEABILITYID = 90520034;
                public const int CODE_TRACEABILITYCODE = 90520035;
                public const int CODE_SCALEID = 90520036;
                public const int CODE_SCALEIP = 90520037;

                /// <summary>
                /// There are 39 names but 37 codes: NAME_SERIALNO and NAME_TICKETNO have no CODE_
                /// partner, and NAME_SERIALNO sits between DATESALE and NEGATIVE, so the two lists
                /// cannot be paired by position past NAME_DATESALE. Pair them by the text after
                /// CODE_ or NAME_, minding spellings that differ, such as CODE_TRANACTIONTYPE and
                /// NAME_TRANSACTIONTYPE.
                /// </summary>
                public const string NAME_ID = "ID";
                public const string NAME_TRANSACTIONTYPE = "TransactionType";
                public const string NAME_TICKETCODE = "TicketCode";
                public const string NAME_ORDERINTICKET = "OrderInTicket";
                public const string NAME_PLUTYPE = "PluType";
                public const string NAME_DEPTNO = "DeptNo";
                public const string NAME_PLUNO = "PluNo";
                public const string NAME_PLUNAME = "PluName";
                public const string NAME_ITEMCODE = "ItemCode";
                public const string NAME_GROUP = "Group";
                public const string NAME_CLERK = "Clerk";
                public const string NAME_DATESYSTEM = "DateSystem";
                public const string NAME_DATESALE = "DateSale";
                public const string NAME_SERIALNO = "SerialNo";
                public const string NAME_NEGATIVE = "Negative";
                public const string NAME_RETURN = "Return";
                public const string NAME_VOID = "Void";
                public const string NAME_PREPACK = "Prepack";
                public const string NAME_LABEL = "Label";
                public const string NAME_OVERRIDE = "Override";
                public const string NAME_ADD = "Add";
                public const string NAME_NOVOID = "NoVoid";
                public const string NAME_WEIGHT = "Weight";
                public const string NAME_QTY = "Qty";
                public const string NAME_PCS = "PCS";
                public const string NAME_UNITPRICE = "UnitPrice";
                public const string NAME_TOTALPRICE = "TotalPrice";
                public const string NAME_DISCOUNTPRICE = "DiscountPrice";
                public const string NAME_WEIGHTUNIT = "WeightUnit";
                public const string NAME_TRANSACTIONCOUNT = "TransactionCount";
                public const string NAME_TAXTYPE = "TaxType";
                public const string NAME_TAXNO = "TaxNo";
                public const string NAME_TAX = "Tax";
                public const string NAME_TICKETNO = "TicketNo";
                public const string NAME_CREDIT_CUSTOMER = "CreditCustomer";
                public const string NAME_TRACEABILITYID = "TraceabilityID";
                public const string NAME_TRACEABILITYCODE = "TraceabilityCode";
                public const string NAME_SCALEID = "ScaleID";
                public const string NAME_SCALEIP = "ScaleIP";
            }
        }
        
        /// <summary>
        /// FALSE and NOTHING are both 0, so a 0 result cannot tell the two apart. Positive status
        /// codes are 981 * 10000 + n, and errors are negative, counting down from -9809999.
        /// </summary>
        public class CReturn
        {
            /// <summary>
            /// NOTHING and FALSE share 0 and TRUE is 1; every status code is above 9810000 and
            /// every error is negative, so these three are the only small values in the class.
            /// </summary>
            public const int NOTHING = 0;
            public const int TRUE = 1;
            public const int FALSE = 0;
            /// <summary>
            /// SUCCESS through EXIST_FILE are GRP_RETURN * OFFSET_GROUP plus 1 to 5.
            /// </summary>
            public const int SUCCESS = 9810001;
            public const int UNKNOWN_TYPE = 9810002;
            public const int BLOCK_OPEN = 9810003;
            public const int BLOCK_CLOSE = 9810004;
            public const int EXIST_FILE = 9810005;
            
            /// <summary>
            /// Errors are GRP_RETURN_ERR * OFFSET_GROUP plus 1, 2 and 3, that is -9810000 + n, so
            /// the next error in this pattern would be -9809996.
            /// </summary>
            public const int ERR_FAIL = -9809999;
            public const int ERR_NOT_EXIST = -9809998;
            public const int ERR_EMPTY_DATA = -9809997;
        }

        /// <summary>
        /// Interface codes are GRP_INTERFACE 1601 * 10000 + n.
        /// </summary>
        public class CInterface
        {
            /// <summary>
            /// Ordinals 1 to 13 without gaps.
            /// </summary>
            public const int ONRECV = 16010001;
            public const int ONEVENT = 16010002;
            /// <summary>
            /// The library lifecycle entries INITLIBRARY, DESTROYLIBRARY and RELOADLIBRARY take
            /// ordinals 3 to 5.
            /// </summary>
            public const int INITLIBRARY = 16010003;
            public const int DESTROYLIBRARY = 16010004;
            public const int RELOADLIBRARY = 16010005;
            public const int SENDDATA = 16010006;
            public const int SENDCOMPLETE = 16010007;
            /// <summary>
            /// The set and get entries come in threes: the INT variant is the base plus 1 and the
            /// STR variant the base plus 2, e.g. SETDATASTR 16010010 = SETDATA 16010008 + 2 and
            /// GETDATASTR 16010013 = GETDATA 16010011 + 2.
            /// </summary>
            public const int SETDATA = 16010008;
            public const int SETDATAINT = 16010009;
            public const int SETDATASTR = 16010010;
            public const int GETDATA = 16010011;
            public const int GETDATAINT = 16010012;
            public const int GETDATASTR = 16010013;

        }

        /// <summary>
        /// Codes are GRP_TYPE_COMM 1101 * 10000 + n. LOCAL is the only code ending in 0 instead of
        /// starting at 1.
        /// </summary>
        public class CComm
        {
            /// <summary>
            /// CODE_LOCAL is the group base itself, 1101 * 10000 + 0. Every CComm code is at least
            /// 11010000, so the 0 that GetCode returns on a miss cannot be mistaken for a real
            /// code.
            /// </summary>
            public const int CODE_LOCAL = 11010000;
            public const int CODE_REMOTE = 11010001;

            /// <summary>
            /// The network transports TCP and UDP take 2 and 3, then USB and the three RS ports
            /// take 4 to 7.
            /// </summary>
            public const int CODE_TCP = 11010002;
            public const int CODE_UDP = 11010003;
            
            public const int CODE_USB = 11010004;
            public const int CODE_RS232 = 11010005;
            public const int CODE_RS422 = 11010006;
            public const int CODE_RS485 = 11010007;

            /// <summary>
            /// The NAME_ strings are upper case and GetCode compares case-sensitively, so "tcp"
            /// does not match NAME_TCP.
            /// </summary>
            public const string NAME_LOCAL = "LOCAL";
            public const string NAME_REMOTE = "REMOTE";

            public const string NAME_TCP = "TCP";
            public const string NAME_UDP = "UDP";

            public const string NAME_USB = "USB";
            public const string NAME_RS232 = "RS232";
            public const string NAME_RS422 = "RS422";
            public const string NAME_RS485 = "RS485";

            /// <summary>
            /// An unknown code returns an empty string.
            /// </summary>
            public static string GetName(int nCode)
            {
                // Starts empty and stays empty when no case matches, e.g. for GetName(0) or
                // GetName(11010008).
                string strName = "";
                // The case labels are the CODE_ constants, which the compiler requires to be
                // distinct, so two equal codes could not both appear here.
                switch (nCode)
                {
                    case CODE_LOCAL:
                        strName = NAME_LOCAL;
                        break;
                    case CODE_REMOTE:
                        strName = NAME_REMOTE;
                        break;

                    case CODE_TCP:
                        strName = NAME_TCP;
                        break;
                    case CODE_UDP:
                        strName = NAME_UDP;
                        break;

                    case CODE_USB:
                        strName = NAME_USB;
                        break;
                    case CODE_RS232:
                        strName = NAME_RS232;
                        break;
                    case CODE_RS422:
                        strName = NAME_RS422;
                        break;
                    case CODE_RS485:
                        strName = NAME_RS485;
                        break;
                }
                return strName;
            }

            /// <summary>
            /// The input is trimmed, then compared exactly and case-sensitively. An unmatched name
            /// returns 0 and a null name throws.
            /// </summary>
            public static int GetCode(string strName)
            {
                int nCode = 0;
                // Trim removes whitespace at both ends, so " RS485\t" becomes "RS485" and returns
                // 11010007; inner spaces are kept, so "RS 485" returns 0.
                strName = strName.Trim();
                if (strName.Equals(NAME_LOCAL))
                {
                    nCode = CODE_LOCAL;
                }
                else if (strName.Equals(NAME_REMOTE))
                {
                    nCode = CODE_REMOTE;
                }

                else if (strName.Equals(NAME_TCP))
                {
                    nCode = CODE_TCP;
                }
                else if (strName.Equals(NAME_UDP))
                {
                    nCode = CODE_UDP;
                }
                
                else if (strName.Equals(NAME_USB))
                {
                    nCode = CODE_USB;
                }
                else if (strName.Equals(NAME_RS232))
                {
                    nCode = CODE_RS232;
                }
                else if (strName.Equals(NAME_RS422))
                {
                    nCode = CODE_RS422;
                }
                else if (strName.Equals(NAME_RS485))
                {
                    nCode = CODE_RS485;
                }
                // The checks run in declaration order and stop at the first match; since all names
                // differ, the order does not change the result.
                return nCode;
            }
        }

        /// <summary>
        /// Codes are GRP_TYPE_DATA 1201 * 10000 + n. Only the primitive CLASS_I08..CLASS_BIT have
        /// names for lookup.
        /// </summary>
        public class CData
        {
            /// <summary>
            /// Framework classes take ordinals 1 to 24; ordinals 25 to 38 have no constant.
            /// </summary>
            public const int CLASS_LIBRARY = 12010001;
            public const int CLASS_INT = 12010002;
            public const int CLASS_STRING = 12010003;
            /// <summary>
            /// The nine primitive classes, I08 to BIT, are the consecutive run 4 to 12, and only
            /// these appear in m_mapNameAndCode.
            /// </summary>
            public const int CLASS_I08 = 12010004;
            public const int CLASS_I16 = 12010005;
            public const int CLASS_I32 = 12010006;
            public const int CLASS_I64 = 12010007;
            public const int CLASS_STR = 12010008;
            public const int CLASS_TME = 12010009;
            public const int CLASS_TXT = 12010010;
            public const int CLASS_BLN = 12010011;
            public const int CLASS_BIT = 12010012;
            public const int CLASS_ELEMENT = 12010013;
            public const int CLASS_DEVICE = 12010014;
            public const int CLASS_SUBMENU = 12010015;
            public const int CLASS_DATAPARAM = 12010016;
            public const int CLASS_DATABLOCK = 12010017;
            public const int CLASS_DATARECORD = 12010018;
            public const int CLASS_DATASET = 12010019;
            public const int CLASS_DATATABLE = 12010020;
            public const int CLASS_DATAROW = 12010021;
            public const int CLASS_DATACOLUMN = 12010022;
            public const int CLASS_VERSION = 12010023;
            public const int CLASS_ATTRIBUTE = 12010024;
            /// <summary>
            /// CLASS_COMM_TRANSDATA sits alone at ordinal 39, after the gap from 25 to 38.
            /// </summary>
            public const int CLASS_COMM_TRANSDATA = 12010039;

            /// <summary>
            /// Table-backed classes start at ordinal 101. From CLASS_PLU to CLASS_SCROLLMSG the
            /// ordinal is the CTable ordinal plus 93, e.g. PLU 11 becomes 104 and SCROLLMSG 41
            /// becomes 134, but CHANGE breaks this (CTable 51, here 135), so no single offset
            /// converts between the two families.
            /// </summary>
            public const int CLASS_DBINFO = 12010101;
            public const int CLASS_TABLEINFO = 12010102;
            public const int CLASS_KEY = 12010103;
            
            public const int CLASS_PLU = 12010104;
            public const int CLASS_DEPART = 12010105;
            public const int CLASS_GROUP = 12010106;
            public const int CLASS_TAX = 12010107;
            public const int CLASS_SALEMSG = 12010108;
            public const int CLASS_SALEMSG_DT = 12010109;
            public const int CLASS_ORIGIN = 12010110;
            public const int CLASS_ORIGIN_DT = 12010111;
            public const int CLASS_BARCODE = 12010112;
            public const int CLASS_TARE = 12010113;
            public const int CLASS_SYMBOL = 12010114;
            public const int CLASS_INGREDIENT = 12010115;
            public const int CLASS_INGREDIENT_DT = 12010116;
            public const int CLASS_NUTRITION = 12010117;
            public const int CLASS_NUTRITION_DT = 12010118;
            public const int CLASS_PICTURE = 12010119;
            public const int CLASS_TRACE = 12010120;
            public const int CLASS_COUNTRY = 12010121;
            public const int CLASS_SLAUGHT = 12010122;
            public const int CLASS_CUTTING = 12010123;
            public const int CLASS_K_TRACE = 12010124;
            public const int CLASS_K_TRACE_MOVEINFO = 12010125;
            public const int CLASS_K_TRACE_LOTINFO = 12010126;
            public const int CLASS_K_TRACE_SLAUGHT = 12010127;
            public const int CLASS_K_TRACE_USE = 12010128;
            public const int CLASS_BARCODE_MAP = 12010129;
            public const int CLASS_DISCOUNT = 12010130;
            public const int CLASS_STORE = 12010131;
            public const int CLASS_CURRENCY = 12010132;
            public const int CLASS_USER = 12010133;
            public const int CLASS_SCROLLMSG = 12010134;
            public const int CLASS_CHANGE = 12010135;
            public const int CLASS_TRANSACTION = 12010136;
            public const int CLASS_TICKET = 12010137;
            /// <summary>
            /// Report classes keep CTable's block order, X1, X2, Z1, Z2 with eight each, from 138
            /// to 169: block b and item i give 138 + 8b + i, e.g. Z1_PLU is 138 + 16 + 2 = 156.
            /// </summary>
            public const int CLASS_X1_SCALE = 12010138;
            public const int CLASS_X1_CLERK = 12010139;
            public const int CLASS_X1_PLU = 12010140;
            public const int CLASS_X1_NONPLU = 12010141;
            public const int CLASS_X1_GROUP = 12010142;
            public const int CLASS_X1_DEPART = 12010143;
            public const int CLASS_X1_HOURLY = 12010144;
            public const int CLASS_X1_TAX = 12010145;
            public const int CLASS_X2_SCALE = 12010146;
            public const int CLASS_X2_CLERK = 12010147;
            public const int CLASS_X2_PLU = 12010148;
            public const int CLASS_X2_NONPLU = 12010149;
            public const int CLASS_X2_GROUP = 12010150;
            public const int CLASS_X2_DEPART = 12010151;
            public const int CLASS_X2_HOURLY = 12010152;
            public const int CLASS_X2_TAX = 12010153;
            public const int CLASS_Z1_SCALE = 12010154;
            public const int CLASS_Z1_CLERK = 12010155;
            public const int CLASS_Z1_PLU = 12010156;
            public const int CLASS_Z1_NONPLU = 12010157;
            public const int CLASS_Z1_GROUP = 12010158;
            public const int CLASS_Z1_DEPART = 12010159;
            public const int CLASS_Z1_HOURLY = 12010160;
            public const int CLASS_Z1_TAX = 12010161;
            public const int CLASS_Z2_SCALE = 12010162;
            public const int CLASS_Z2_CLERK = 12010163;
            public const int CLASS_Z2_PLU = 12010164;
            public const int CLASS_Z2_NONPLU = 12010165;
            public const int CLASS_Z2_GROUP = 12010166;
            public const int CLASS_Z2_DEPART = 12010167;
            public const int CLASS_Z2_HOURLY = 12010168;
            public const int CLASS_Z2_TAX = 12010169;



            /// <summary>
            /// Three-letter keys for the primitive classes. They are the only CData names, so
            /// CData.GetCode cannot resolve a name for a table-backed class such as CLASS_PLU.
            /// </summary>
            public const string NAME_I08 = "I08";
            public const string NAME_I16 = "I16";
            public const string NAME_I32 = "I32";
            public const string NAME_I64 = "I64";
            public const string NAME_STR = "STR";
            public const string NAME_TME = "TME";
            public const string NAME_TXT = "TXT";
            public const string NAME_BLN = "BLN";
            public const string NAME_BIT = "BIT";

            /// <summary>
            /// The keys are the short type names and must stay unique, because the dictionary
            /// initializer throws on a duplicate key when the class is first used.
            /// </summary>
            private static Dictionary<string, int> m_mapNameAndCode = new Dictionary<string, int>()
                {
                    {NAME_I08, CLASS_I08},
                    {NAME_I16, CLASS_I16},
                    {NAME_I32, CLASS_I32},
                    {NAME_I64, CLASS_I64},
                    {NAME_STR, CLASS_STR},
                    {NAME_TME, CLASS_TME},
                    {NAME_TXT, CLASS_TXT},
                    {NAME_BLN, CLASS_BLN},
                    {NAME_BIT, CLASS_BIT},
                };

            /// <summary>
            /// Only the nine primitive names in m_mapNameAndCode can be resolved. An empty name
            /// returns 0, any other name missing from the map throws KeyNotFoundException, and null
            /// throws on Length.
            /// </summary>
            public static int GetCode(string strName)
            {
                // Returned as 0 for an empty string, before the map is read.
                int nCode = 0;
                if (strName.Length < 1)
                {
                    return nCode;
                }

                // The lookup is case-sensitive: "I32" gives 12010006, while "i32" counts as
                // missing.
                nCode = m_mapNameAndCode[strName];
                return nCode;
            }

            /// <summary>
            /// Codes below 12010000 are taken as offsets within the data group, e.g. 5 becomes
            /// 12010005 and maps to "I16". Codes that are not primitive types, such as CLASS_PLU,
            /// return an empty string.
            /// </summary>
            public static string GetName(int nCode)
            {
                string strName = "";
                // Any input below the group base has the base added, including codes from other
                // groups: CComm.CODE_TCP 11010002 becomes 23020002, which the range test below
                // rejects, giving an empty name.
                if (nCode < 12010000)
                {
                    nCode = 12010000 + nCode;
                }
                // After the shift, only an original input of -12010000 or less can be below 1, and
                // a code above 12019999, such as 12020000, belongs to no data class; both return
                // the empty string.
                if ((nCode < 1) || (nCode > 12019999))
                {
                    return strName;
                }

                // ContainsValue checks first so the key scan runs only when a match exists. Names
                // are unique values in the map, so the first hit is the only one.
                if (m_mapNameAndCode.ContainsValue(nCode))
                {                    
                    int nCodeAlloc = 0;
                    foreach (string strNameAlloc in m_mapNameAndCode.Keys)
                    {
                        // Each value is read by its key; with nine entries the reverse scan makes
                        // at most nine lookups.
                        nCodeAlloc = m_mapNameAndCode[strNameAlloc];
                        if(nCode == nCodeAlloc)
                        {
                            // For 12010009 the scan stops here with "TME".
                            strName = strNameAlloc;
                            break;
                        }
                    }
                }
                return strName;
            }
            /// <summary>
            /// All members are static, so nothing has to be constructed before GetCode or GetName;
            /// the dictionary is filled by its static initializer, unlike the maps in CModel and
            /// CEditType.
            /// </summary>
            public CData()
            {

            }
        }

        /// <summary>
        /// Device codes are GRP_TYPE_DEVICE 1401 * 10000 + n. ID_UNKNOWN is a device id, not a
        /// device code.
        /// </summary>
        public class CDevice
        {
            /// <summary>
            /// A short device id of -1, separate from CDefine.NETWORK_ID_UNKNOWN 10000, so an unset
            /// id must be compared with the sentinel that belongs to its own field.
            /// </summary>
            public const short ID_UNKNOWN = -1;
            /// <summary>
            /// Device codes run from ordinal 1 to 24 without gaps.
            /// </summary>
            public const int CODE_SCALE = 14010001;
            public const int CODE_PC = 14010002;
            public const int CODE_PRINTER = 14010003;
            public const int CODE_KIOSK = 14010004;
            public const int CODE_POS = 14010005;
            public const int CODE_SCANNER = 14010006;
            public const int CODE_CASHDRAWER = 14010007;

            /// <summary>
            /// CODE_USB here is 14010008, while CComm.CODE_USB is 11010004 and both classes use the
            /// name "USB"; the name does not tell which family a value came from, the group part of
            /// the code does.
            /// </summary>
            public const int CODE_USB = 14010008;
            public const int CODE_KEYBOARD = 14010009;
            public const int CODE_MOUSE = 14010010;

            public const int CODE_DATABASE = 14010011;
            public const int CODE_PROPERTY = 14010012;

            public const int CODE_ETHERNET = 14010013;
            public const int CODE_RS232 = 14010014;
            public const int CODE_RS485 = 14010015;

            /// <summary>
            /// CODE_AD 14010016 is a device code; CLibrary.CODE_AD 17010006 and CTargetPort.TYPE_AD
            /// 5 are different numbers in other families.
            /// </summary>
            public const int CODE_AD = 14010016; 
            public const int CODE_DISPLAY = 14010017;
            public const int CODE_MASTER = 14010018;
            public const int CODE_OPERATION = 14010019;

            public const int CODE_NETWORK = 14010020;

            public const int CODE_MAINFRAME = 14010021;

            /// <summary>
            /// The last three codes, 22 to 24, have no NAME_ constant in this class.
            /// </summary>
            public const int CODE_TCP_SERVER = 14010022;
            public const int CODE_TCP_CLIENT = 14010023;
            public const int CODE_UDP_SERVER = 14010024;

            /// <summary>
            /// The names are upper case. This class has no lookup method, so names and codes are
            /// paired only by their member names.
            /// </summary>
            public const string NAME_SCALE  = "SCALE";
            public const string NAME_PC = "PC";
            public const string NAME_PRINTER = "PRINTER";
            public const string NAME_KIOSK = "KIOSK";
            public const string NAME_POS = "POS";
            public const string NAME_SCANNER = "SCANNER";
            public const string NAME_CASHDRAWER = "CASHDRAWER";
            public const string NAME_USB = "USB";
            public const string NAME_KEYBOARD = "KEYBOARD";
            public const string NAME_MOUSE = "MOUSE";
            public const string NAME_DATABASE = "DATABASE";
            public const string NAME_PROPERTY = "PROPERTY";
            public const string NAME_ETHERNET = "ETHERNET";

            public const string NAME_RS232 = "RS232";
            public const string NAME_RS485 = "RS485";
            public const string NAME_AD = "AD";
            public const string NAME_DISPLAY = "DISPLAY";
            public const string NAME_MASTER = "MASTER";
            public const string NAME_OPERATION = "OPERATION";

            public const string NAME_NETWORK = "NETWORK";
            public const string NAME_MAINFRAME = "MAINFRAME";
        }

        /// <summary>
        /// Commands use 1303 * 10000 + n, sub-commands use GRP_CMD_DATA_SUB 1353 * 10000 + n, and
        /// comm commands use GRP_CMD_COMM 1304 * 10000 + n. Values are compared as plain ints, so
        /// two constants with the same number cannot be told apart.
        /// </summary>
        public class CCommand
        {
            /// <summary>
            /// No constant uses ordinal 2, so 13030002 matches nothing in this class;
            /// CODE_DELETE_DATA is 3.
            /// </summary>
            public const int CODE_SAVE_DATA = 13030001;
            public const int CODE_DELETE_DATA = 13030003;
            public const int CODE_DELETE_FILE = 13030004;
            public const int CODE_RESET_DATA = 13030005;

            /// <summary>
            /// The get, set, send and receive, database and mode commands continue without gaps
            /// from 6 to 27.
            /// </summary>
            public const int CODE_GET_DATA = 13030006;
            public const int CODE_GET_PROPERTY = 13030007;
            public const int CODE_GET_RECORD = 13030008;
            public const int CODE_GET_CONFIG = 13030009;
            public const int CODE_GET_CAPTION = 13030010;
            public const int CODE_GET_MENU = 13030011;
            public const int CODE_GET_SCHEMA = 13030012;

            public const int CODE_GET_VERSION_DB = 13030013;
            public const int CODE_GET_VERSION_MENU = 13030014;
            public const int CODE_GET_VERSION_PROPERTY = 13030015;
            public const int CODE_GET_VERSION_LIBRARY = 13030016;

            public const int CODE_SET_DATA = 13030017;
            public const int CODE_SET_PROPERTY = 13030018;
            public const int CODE_SET_RECORD = 13030019;
            public const int CODE_SET_CONFIG = 13030020;

            public const int CODE_SEND_DATA = 13030021;
            public const int CODE_RECV_EVENT = 13030022;
            public const int CODE_RECV_DATA = 13030023;

            public const int CODE_CREATE_DB = 13030024;
            public const int CODE_UPDATE_DB = 13030025;

            public const int CODE_SETMODE_SALE = 13030026;
            public const int CODE_SETMODE_PROGRAM = 13030027;

            /// <summary>
            /// SUB_NOTHING is ordinal 0 of its group, 13530000, not 0, so an int field left at its
            /// default 0 does not equal SUB_NOTHING.
            /// </summary>
            public const int SUB_NOTHING = 13530000;

            /// <summary>
            /// Sub-commands are numbered 1 to 55 without gaps, then jump to 127 and 197.
            /// </summary>
            public const int SUB_COUNTOFLIB = 13530001;
            public const int SUB_COUNTOFDEVICE = 13530002;
            public const int SUB_LIBRARYBYINDEX = 13530003;
            public const int SUB_ALLOFLIBRARY = 13530004;

            public const int SUB_SCHEMA_DB = 13530005;
            public const int SUB_SCHEMA_PROPERTY = 13530006;
            public const int SUB_SCHEMA_MENU = 13530007;

            public const int SUB_FILE_SUB_CONFIG = 13530008;
            public const int SUB_FILE_DB = 13530009;
            public const int SUB_FILE_CAPTION = 13530010;

            public const int SUB_BY_NAME = 13530011;
            public const int SUB_BY_CODE = 13530012;
            public const int SUB_BY_INDEX = 13530013;
            public const int SUB_BY_VERSION = 13530014;

            public const int SUB_COMM_CONFIG = 13530015;
            public const int SUB_CMMON_INTERFACE = 13530016;

            /// <summary>
            /// The AD sub-commands run from 17 to 29; SUB_AD_TRANSCATION stands apart at 48.
            /// </summary>
            public const int SUB_AD_PRINTER = 13530017;
            public const int SUB_AD_WEIGHT = 13530018;
            public const int SUB_AD_TARE = 13530019;
            public const int SUB_AD_TOTAL = 13530020;
            public const int SUB_AD_PRICE = 13530021;
            public const int SUB_AD_STABLE = 13530022;
            public const int SUB_AD_ZERO = 13530023;
            public const int SUB_AD_CLERK_COUNT = 13530024;
            public const int SUB_AD_CLERK_ID = 13530025;
            public const int SUB_AD_SALE_COUNT = 13530026;
            public const int SUB_AD_SALE_ID = 13530027;
            public const int SUB_AD_DISCOUNT = 13530028;
            public const int SUB_AD_SALE = 13530029;

            public const int SUB_VERSION_ROOT = 13530030;
            public const int SUB_VERSION_BRANCH = 13530031;
            public const int SUB_VERSION_LIBRARY = 13530032;
            public const int SUB_VERSION_FILE = 13530033;
            public const int SUB_VERSION_LIST = 13530034;

            public const int SUB_DATADEVICE = 13530035;
            public const int SUB_DATABLOCK = 13530036;
            public const int SUB_DATASET = 13530037;
            public const int SUB_DATATABLE = 13530038;
            public const int SUB_DATAROW = 13530039;
            public const int SUB_DATACOLUMN = 13530040;

            public const int SUB_TABLE_CODE = 13530041;
            public const int SUB_TABLE_NAME = 13530042;
            public const int SUB_TABLE_INDEX = 13530043; 

            public const int SUB_DB_PWD = 13530044;

            public const int SUB_DISPLAY_PLU = 13530045;
            public const int SUB_DISPLAY_NUMERIC = 13530046;
            public const int SUB_PRINT_START = 13530047;
            public const int SUB_AD_TRANSCATION = 13530048;

            public const int SUB_DB_INSERT = 13530049;
            public const int SUB_DB_UPDATE = 13530050;

            public const int SUB_PRINT_LABELITEMS = 13530051;
            public const int SUB_PRINT_LOADLABEL = 13530052;
            public const int SUB_PRINT_SAVELABEL = 13530053;
            public const int SUB_PRINT_CONTAINFORM = 13530054;
            public const int SUB_PRINT_CONTAINBMP = 13530055;

            // operation
            public const int SUB_OPER_FTP_CHECK = 13530127;

            // common-setting
            public const int SUB_COMM_LANGUAGE = 13530197;

            // comm commands (TCP/IP)
            public const int COMM_ADDCONNECTION = 13040001;    
            /// <summary>
            /// Connection commands take ordinals 1 to 9 of the comm command group.
            /// </summary>
            public const int COMM_DELETECONNECTION = 13040002; 
            public const int COMM_CONNECT = 13040003;   
            public const int COMM_DISCONNECT = 13040004;        
            public const int COMM_CHECKCONNECTION = 13040005;   
            public const int COMM_SYNC = 13040006;              
            public const int COMM_NOTIFY = 13040007;            
            public const int COMM_SENDDATA = 13040008;          
            public const int COMM_DISCONNECT_ALL = 13040009;    


        }

        /// <summary>
        /// Library codes are GRP_TYPE_LIB 1701 * 10000 + n.
        /// </summary>
        public class CLibrary
        {
            /// <summary>
            /// Library codes run from 1 to 9; CODE_MAINFRAME is the only one with no NAME_
            /// constant.
            /// </summary>
            public const int CODE_DATABASE = 17010001;
            public const int CODE_PROPERTY = 17010002;
            public const int CODE_MASTER = 17010003;
            public const int CODE_OPERATION = 17010004;
            public const int CODE_NETWORK = 17010005;
            public const int CODE_AD = 17010006;
            public const int CODE_KEY = 17010007;
            public const int CODE_PRINTER = 17010008;
            public const int CODE_MAINFRAME = 17010009;


            /// <summary>
            /// All names share the LIB_TYPE_ prefix, so a name without it never matches in GetCode.
            /// </summary>
            public const string NAME_DATABAES = "LIB_TYPE_DATABASE";
            public const string NAME_PROPERTY = "LIB_TYPE_PROPERTY";
            public const string NAME_MASTER = "LIB_TYPE_MASTER";
            public const string NAME_OPERATION = "LIB_TYPE_OPERATION";
            public const string NAME_NETWORK = "LIB_TYPE_NETWORK";
            public const string NAME_AD = "LIB_TYPE_AD";
            public const string NAME_KEY = "LIB_TYPE_KEY";
            public const string NAME_PRINTER = "LIB_TYPE_PRINTER";

            /// <summary>
            /// No trimming is done, and the match is exact and case-sensitive. CODE_MAINFRAME has
            /// no name here, so it can never be returned. An unmatched name returns 0 and null
            /// throws.
            /// </summary>
            public static int GetCode(string strName)
            {
                // Stays 0 when nothing matches. For example "LIB_TYPE_AD" gives 17010006, but "
                // LIB_TYPE_AD" with a leading space gives 0.
                int nCode = 0;
                if (strName.Equals(NAME_DATABAES))
                {
                    nCode = CODE_DATABASE;
                }
                else if (strName.Equals(NAME_PROPERTY))
                {
                    nCode = CODE_PROPERTY;
                }
                else if (strName.Equals(NAME_MASTER))
                {
                    nCode = CODE_MASTER;
                }
                else if (strName.Equals(NAME_OPERATION))
                {
                    nCode = CODE_OPERATION;
                }
                else if (strName.Equals(NAME_NETWORK))
                {
                    nCode = CODE_NETWORK;
                }
                else if (strName.Equals(NAME_AD))
                {
                    nCode = CODE_AD;
                }
                else if (strName.Equals(NAME_KEY))
                {
                    nCode = CODE_KEY;
                }
                else if (strName.Equals(NAME_PRINTER))
                {
                    nCode = CODE_PRINTER;
                }
                return nCode;
            }
        }

        /// <summary>
        /// Paths are relative, using Windows '\\' separators. An empty string stands for the base
        /// directory itself.
        /// </summary>
        public class CDir
        {
            public const string APPLICATION = "";
            public const string CONFIG_MAIN = "Config";
            /// <summary>
            /// The escaped "\\" is a single backslash, so this value is the CONFIG_MAIN folder name
            /// followed by one more folder inside it.
            /// </summary>
            public const string CONFIG_SUB = "Config\\KOR_ZENTRIX";
            public const string DATA = "Data";
            public const string WORK = "";
        }

        public class CFileName
        {
            /// <summary>
            /// File names only, with no folder; they are combined with a CDir path.
            /// CFileName.CONFIG_MAIN and CDir.CONFIG_MAIN share a member name, but one is a file
            /// and the other a folder, so qualify each with its class.
            /// </summary>
            public const string DB_WORKMAIN = "MainWork.sdf";
            public const string CONFIG_MAIN = "Config_Main.txt";
            public const string CONFIG_SUB = "Config_Default.txt";
        }

        public class CValue
        {
            public const string VENDER_DEFAULT_NAME = "ZENTRIX";
            public const string MAINWORKDB_PASSWORD = "<DB_PASSWORD>";
        }

        /// <summary>
        /// ITEM_ names that contain {0} are string.Format templates that take an index, e.g.
        /// string.Format(ITEM_LIB_CODE, 2) gives "LIB_2_CODE". The stored keys must match these
        /// spellings exactly as written.
        /// </summary>
        public class CConfig
        {
            public const string KEY_MAINFRAME = "MAINFRAME";
            public const string KEY_DEFAULT_LIB = "DEFAULT_LIBRARY";
            public const string KEY_CONFIG = "CONFIG";
            public const string KEY_RESOURCE = "REOURCE";
            public const string KEY_NETWORK_DEVICE = "NETWORK_SETTING";

            public const string ITEM_COUNRTRY = "MAIN_COUNTRY";
            public const string ITEM_LANGUAGE = "MAIN_LANGUAGE";
            public const string ITEM_VENDOR = "MAIN_VENDOR";
            public const string ITEM_VERSION = "MAIN_VERSION";

            public const string ITEM_DIR_WORK = "DIR_WORK";
            public const string ITEM_DIR_DATA = "DIR_DATA";
            public const string ITEM_DIR_BACKUP = "DIR_BACKUP";
            public const string ITEM_DIR_CONFIG = "DIR_CONFIG";
            public const string ITEM_DIR_RESOURCE = "DIR_RESOURCE";

            public const string ITEM_FILE_THEME = "FILE_THEME";
            public const string ITEM_FILE_SUB_CONFIG = "FILE_SUB_CONFIG";
            public const string ITEM_FILE_CAPTION = "FILE_CAPTION";
            public const string ITEM_FILE_SCM_DB = "FILE_SCHEMA_DB";
            public const string ITEM_FILE_SCM_MENU = "FILE_SCHEMA_MENU";
            public const string ITEM_FILE_SCM_PROPERTY = "FILE_SCHEMA_PROPERTY";

            public const string ITEM_DB_NETWORKID = "DB_NETWORKID";
            public const string ITEM_DB_IP = "DB_IP";
            public const string ITEM_DB_PORT = "DB_PORT";
            public const string ITEM_DB_ENGINE = "DB_ENGINE";
            public const string ITEM_DB_FILE = "DB_FILE";
            public const string ITEM_DB_CONNECT = "DB_CONNECT";

            public const string ITEM_CAL_APP_NAME = "CAL_APP_NAME";
            public const string ITEM_CAL_APP_TITLE = "CAL_APP_TITLE";

            /// <summary>
            /// LIB_COUNT has no {0} placeholder; the indexed LIB_ templates below take the library
            /// index, e.g. string.Format(ITEM_LIB_FILENAME, 0) gives "LIB_0_FILENAME".
            /// </summary>
            public const string ITEM_LIB_COUNT = "LIB_COUNT";
            public const string ITEM_LIB_CODE = "LIB_{0}_CODE";
            public const string ITEM_LIB_COUNTRY = "LIB_{0}_COUNTRY";
            public const string ITEM_LIB_VERSION = "LIB_{0}_VERSION";
            public const string ITEM_LIB_DIRECTORY = "LIB_{0}_DIRECTORY";
            public const string ITEM_LIB_TYPENAME = "LIB_{0}_TYPENAME";
            public const string ITEM_LIB_TYPECODE = "LIB_{0}_TYPECODE";
            public const string ITEM_LIB_FILENAME = "LIB_{0}_FILENAME";

            /// <summary>
            /// Library network entries keep the LIB_ prefix, so ITEM_LIB_NET_IP with index 1 gives
            /// "LIB_1_NET_IP" and cannot clash with the device entry ITEM_NET_IP, which gives
            /// "DEVICE_1_NET_IP".
            /// </summary>
            public const string ITEM_LIB_NET_ID = "LIB_{0}_NET_ID";
            public const string ITEM_LIB_NET_IP = "LIB_{0}_NET_IP";
            public const string ITEM_LIB_NET_PORT = "LIB_{0}_NET_PORT";
            public const string ITEM_LIB_NET_BAUDRATE = "LIB_{0}_NET_BAUDRATE";
            public const string ITEM_LIB_NET_PARITY = "LIB_{0}_NET_PARITY";
            public const string ITEM_LIB_NET_CONTROL = "LIB_{0}_NET_CONTRL";

            /// <summary>
            /// DEVICE_COUNT pairs with the DEVICE_{0}_ templates in the same way LIB_COUNT pairs
            /// with the library templates.
            /// </summary>
            public const string ITEM_DEVICE_COUNT = "DEVICE_COUNT";
            public const string ITEM_DEVICE_USE = "DEVICE_{0}_USE";
            public const string ITEM_DEVICE_NAME = "DEVICE_{0}_NAME";
            public const string ITEM_DEVICE_CODE = "DEVICE_{0}_CODE";
            public const string ITEM_DEVICE_SUBID = "DEVICE_{0}_SUBID";

            /// <summary>
            /// These ITEM_NET_ templates produce DEVICE_ keys: string.Format(ITEM_NET_PORT, 2)
            /// gives "DEVICE_2_NET_PORT".
            /// </summary>
            public const string ITEM_NET_TYPE = "DEVICE_{0}_NET_TYPE";
            public const string ITEM_NET_ID = "DEVICE_{0}_NET_ID"; 
            public const string ITEM_NET_IP = "DEVICE_{0}_NET_IP";
            public const string ITEM_NET_PORT = "DEVICE_{0}_NET_PORT";
            public const string ITEM_NET_BAUDRATE = "DEVICE_{0}_NET_BAUDRATE";
            public const string ITEM_NET_PARITY = "DEVICE_{0}_NET_PARITY";
            public const string ITEM_NET_CONTROL = "DEVICE_{0}_NET_CONTRL";

            /// <summary>
            /// Control entries are also per device: ITEM_CONTROL_TYPE with index 3 gives
            /// "DEVICE_3_CTRL_TYPE".
            /// </summary>
            public const string ITEM_CONTROL_TYPE = "DEVICE_{0}_CTRL_TYPE";
            public const string ITEM_CONTROL_NAME = "DEVICE_{0}_CTRL_NAME";
        }

        /// <summary>
        /// These constants are zero-based positions in an alphabetical country list. They are not
        /// the Code values held in CDefine.Country, so the two cannot be swapped for each other.
        /// </summary>
        public class CCountry
        {
            /// <summary>
            /// Positions run from 0 to 238. The opening entries of CDefine.Country follow the same
            /// order, e.g. AUSTRALIA 13 is the position of the "AUS" entry, so
            /// CDefine.Country[CCountry.AUSTRALIA].Code is 9710036.
            /// </summary>
            public const short AFGHANISTAN = 0;
            public const short ALAND_ISLANDS = 1;
            public const short ALBANIA = 2;
            public const short ALGERIA = 3;
            public const short AMERICAN_SAMOA = 4;
            public const short ANDORRA = 5;
            public const short ANGOLA = 6;
            public const short ANGUILLA = 7;
            public const short ANTARCTICA = 8;
            public const short ANTIGUA_AND = 9;
            public const short ARGENTINA = 10;
            public const short ARMENIA = 11;
            public const short ARUBA = 12;
            public const short AUSTRALIA = 13;
            public const short AUSTRIA = 14;
            public const short AZERBAIJAN = 15;
            public const short BAHAMAS = 16;
            public const short BAHRAIN = 17;
            public const short BANGLADESH = 18;
            public const short BARBADOS = 19;
            public const short BELARUS = 20;
            public const short BELGIUM = 21;
            public const short BELIZE = 22;
            public const short BENIN = 23;
            public const short BERMUDA = 24;
            public const short BHUTAN = 25;
            public const short BOLIVIA = 26;
            public const short BOSNIA_AND = 27;
            public const short BOTSWANA = 28;
            public const short BOUVET_ISLAND = 29;
            public const short BRAZIL = 30;
            public const short BRITISH_INDIAN = 31;
            public const short BRUNE_IDARUSSALAM = 32;
            public const short BULGARIA = 33;
            public const short BURKINAFASO = 34;
            public const short BURUNDI = 35;
            public const short CAMBODIA = 36;
            public const short CAMEROON = 37;
            public const short CANADA = 38;
            public const short CAPE_VERDE = 39;
            public const short CAYMAN_ISLANDS = 40;
            public const short CENTRAL_AFRICAN = 41;
            public const short CHAD = 42;
            public const short CHILE = 43;
            public const short CHINA = 44;
            public const short CHRISTMAS_ISLAND = 45;
            public const short COCOS_ISLANDS = 46;
            public const short COLOMBIA = 47;
            public const short COMOROS = 48;
            public const short CONGO = 49;
            public const short CONGO_DEMOCRATIC = 50;
            public const short COOK_ISLANDS = 51;
            public const short COSTA_RICA = 52;
            public const short COTE_DIVOIRE = 53;
            public const short CROATIA = 54;
            public const short CUBA = 55;
            public const short CYPRUS = 56;
            public const short CZECH_REPUBLIC = 57;
            public const short DENMARK = 58;
            public const short DJIBOUTI = 59;
            public const short DOMINICA = 60;
            public const short DOMINICAN_REPUBLIC = 61;
            public const short ECUADOR = 62;
            public const short EGYPT = 63;
            public const short EL_SALVADOR = 64;
            public const short EQUATORIAL_GUINEA = 65;
            public const short ERITREA = 66;
            public const short ESTONIA = 67;
            public const short ETHIOPIA = 68;
            public const short FALKLAND_ISLANDS = 69;
            public const short FAROE_ISLANDS = 70;
            public const short FIJI = 71;
            public const short FINLAND = 72;
            public const short FRANCE = 73;
            public const short FRENCH_GUIANA = 74;
            public const short FRENCH_POLYNESIA = 75;
            public const short FRENCH_SOUTHERN = 76;
            public const short GABON = 77;
            public const short GAMBIA = 78;
            public const short GEORGIA = 79;
            public const short GERMANY = 80;
            public const short GHANA = 81;
            public const short GIBRALTAR = 82;
            public const short GREECE = 83;
            public const short GREENLAND = 84;
            public const short GRENADA = 85;
            public const short GUADELOUPE = 86;
            public const short GUAM = 87;
            public const short GUATEMALA = 88;
            public const short GUINEA = 89;
            public const short GUINEA_BISSAU = 90;
            public const short GUYANA = 91;
            public const short HAITI = 92;
            public const short HEARD_ISLAND = 93;
            public const short HOLY_SEE = 94;
            public const short HONDURAS = 95;
            public const short HONGKONG = 96;
            public const short HUNGARY = 97;
            public const short ICELAND = 98;
            public const short INDIA = 99;
            public const short INDONESIA = 100;
            public const short IRAN_ISLAMIC = 101;
            public const short IRAQ = 102;
            public const short IRELAND = 103;
            public const short ISRAEL = 104;
            public const short ITALY = 105;
            public const short JAMAICA = 106;
            public const short JAPAN = 107;
            public const short JORDAN = 108;
            public const short KAZAKHSTAN = 109;
            public const short KENYA = 110;
            public const short KIRIBATI = 111;
            public const short KOREA_DEMOCRATIC = 112;
            public const short KOREA_REPUBLIC_OF = 113;
            public const short KUWAIT = 114;
            public const short KYRGYZSTAN = 115;
            public const short LAO_PEOPLES = 116;
            public const short LATVIA = 117;
            public const short LEBANON = 118;
            public const short LESOTHO = 119;
            public const short LIBERIA = 120;
            public const short LIBYAN_ARAB_ = 121;
            public const short LIECHTENSTEIN = 122;
            public const short LITHUANIA = 123;
            public const short LUXEMBOURG = 124;
            public const short MACAO = 125;
            public const short MACEDONIA_THE = 126;
            public const short MADAGASCAR = 127;
            public const short MALAWI = 128;
            public const short MALAYSIA = 129;
            public const short MALDIVES = 130;
            public const short MALI = 131;
            public const short MALTA = 132;
            public const short MARSHALL_ISLANDS = 133;
            public const short MARTINIQUE = 134;
            public const short MAURITANIA = 135;
            public const short MAURITIUS = 136;
            public const short MAYOTTE = 137;
            public const short MEXICO = 138;
            public const short MICRONESIA_FEDERATE = 139;
            public const short MOLDOVA = 140;
            public const short MONACO = 141;
            public const short MONGOLIA = 142;
            public const short MONTSERRAT = 143;
            public const short MOROCCO = 144;
            public const short MOZAMBIQUE = 145;
            public const short MYANMAR = 146;
            public const short NAMIBIA = 147;
            public const short NAURU = 148;
            public const short NEPAL = 149;
            public const short NETHERLANDS = 150;
            public const short NETHERLANDS_ANTILLE = 151;
            public const short NEW_CALEDONIA = 152;
            public const short NEW_ZEALAND = 153;
            public const short NICARAGUA = 154;
            public const short NIGER = 155;
            public const short NIGERIA = 156;
            public const short NIUE = 157;
            public const short NORFOLK_ISLAND = 158;
            public const short NORTHERN_MARIANA = 159;
            public const short NORWAY = 160;
            public const short OMAN = 161;
            public const short PAKISTAN = 162;
            public const short PALAU = 163;
            public const short PALESTINIAN_TERRITO = 164;
            public const short PANAMA = 165;
            public const short PAPUA_NEW_GUINEA = 166;
            public const short PARAGUAY = 167;
            public const short PERU = 168;
            public const short PHILIPPINES = 169;
            public const short PITCAIRN = 170;
            public const short POLAND = 171;
            public const short PORTUGAL = 172;
            public const short PUERTO_RICO = 173;
            public const short QATAR = 174;
            public const short REUNION = 175;
            public const short ROMANIA = 176;
            public const short RUSSIAN_FEDERATIO = 177;
            public const short RWANDA = 178;
            public const short SAINT_HELENA = 179;
            public const short SAINT_KITTS = 180;
            public const short SAINT_LUCIA = 181;
            public const short SAINT_PIERRE = 182;
            public const short SAINT_VINCENT = 183;
            public const short SAMOA = 184;
            public const short SAN_MARINO = 185;
            public const short SAO_TOME = 186;
            public const short UNTRY_SAUDI_ARABIA = 187;
            public const short SENEGAL = 188;
            public const short SEYCHELLES = 189;
            public const short SIERRA_LEONE = 190;
            public const short SINGAPORE = 191;
            public const short SLOVAKIA = 192;
            public const short SLOVENIA = 193;
            public const short SOLOMON_ISLANDS = 194;
            public const short SOMALIA = 195;
            public const short SOUTH_AFRICA = 196;
            public const short SOUTH_GEORGIA = 197;
            public const short SPAIN = 198;
            public const short SRI_LANKA = 199;
            public const short SUDAN = 200;
            public const short SURINAME = 201;
            public const short SVALBARD_AND = 202;
            public const short SWAZILAND = 203;
            public const short SWEDEN = 204;
            public const short SWITZERLAND = 205;
            public const short SYRIAN_ARAB = 206;
            public const short TAIWAN_PROVINCE = 207;
            public const short TAJIKISTAN = 208;
            public const short TANZANIA_UNITED = 209;
            public const short THAILAND = 210;
            public const short TIMOR_LESTE = 211;
            public const short TOGO = 212;
            public const short TOKELAU = 213;
            public const short TONGA = 214;
            public const short TRINIDAD_AND = 215;
            public const short TUNISIA = 216;
            public const short TURKEY = 217;
            public const short TURKMENISTAN = 218;
            public const short TURKS_AND = 219;
            public const short TUVALU = 220;
            public const short UGANDA = 221;
            public const short UKRAINE = 222;
            public const short UNITED_ARAB = 223;
            public const short UNITED_KINGDOM = 224;
            public const short UNITED_STATES = 225;
            public const short UNITED_STATES_I = 226;
            public const short URUGUAY = 227;
            public const short UZBEKISTAN = 228;
            public const short VANUATU = 229;
            public const short VENEZUELA = 230;
            public const short VIET_NAM = 231;
            public const short VIRGIN_ISLANDS_BRIT = 232;
            public const short VIRGIN_ISLANDS_U_S = 233;
            public const short WALLIS_AND_FUTUNA = 234;
            public const short WESTERN_SAHARA = 235;
            public const short YEMEN = 236;
            public const short ZAMBIA = 237;
            /// <summary>
            /// The highest position; "ZWE" is also the last entry of CDefine.Country.
            /// </summary>
            public const short ZIMBABWE = 238;

            /// <summary>
            /// Subtracts the group prefix 9710000 from the full code that GetCode returns, e.g. 840
            /// for "USA". An empty or unknown name makes GetCode return 0, so the result is then
            /// -9710000.
            /// </summary>
            public static int GetISOCode(string strName)
            {
                // GRP_COUNTRY and OFFSET_GROUP are short, and their product is computed as int,
                // 9710000. For "AUS" the result is 9710036 - 9710000 = 36.
                int nCode = GetCode(strName) - CDefine.GRP_COUNTRY * CDefine.OFFSET_GROUP;
                return nCode;
            }

            /// <summary>
            /// This is a linear scan of CDefine.Country by three-letter name. The first match wins,
            /// and a missing or empty name returns 0.
            /// </summary>
            public static int GetCode(string strName)
            {
                int nCode = 0;
                // An empty name is returned as 0 before the scan; null is not checked and throws
                // on Length.
                if (strName.Length < 1)
                {
                    return nCode;
                }

                // The list is read by index on every call, so entries added to or removed from the
                // public CDefine.Country at run time are seen by the next lookup.
                for(int nIndex = 0; nIndex < CDefine.Country.Count; nIndex++)
                {
                    Binder item = CDefine.Country[nIndex];
                    // The match is exact and case-sensitive with no trimming, so "aus" or " AUS"
                    // returns 0.
                    if (item.Name.Equals(strName))
                    {
                        nCode = item.Code;
                        break;
                    }
                }
                
                return nCode;
            }

            /// <summary>
            /// A code below 9710000 is treated as the number after the 971 group prefix, e.g. 840
            /// becomes 9710840 and maps to "USA". Full codes are used as given. A code not in the
            /// list returns an empty string.
            /// </summary>
            public static string GetName(int nCode)
            {
                string strName = "";
                // For example GetName(36) becomes 9710036 and returns "AUS", while GetName(0)
                // becomes 9710000, which no entry uses, so it returns an empty string.
                if (nCode < 9710000)
                {
                    nCode = 9710000 + nCode;
                }
                // A code from another group that is already above 9710000, such as the CLanguage
                // code 9720949, fails this test and returns an empty string without a scan.
                if ((nCode < 1) || (nCode > 9719999))
                {
                    return strName;
                }

                for (int nIndex = 0; nIndex < CDefine.Country.Count; nIndex++)
                {
                    Binder item = CDefine.Country[nIndex];
                    // The first match is taken, so a duplicate code later in the list would never
                    // be returned.
                    if (item.Code.Equals(nCode))
                    {
                        strName = item.Name;
                        break;
                    }
                }
                
                return strName;
            }
        }

        /// <summary>
        /// Codes are GRP_LANGUAGE 972 * 10000 plus a per-language number, e.g. 9720949 for CP_KOR.
        /// </summary>
        public class CLanguage
        {
            /// <summary>
            /// Each NAME_ pairs with the CODE_ of the same suffix. This class has no lookup method,
            /// so that pairing rests only on the member names.
            /// </summary>
            public const string NAME_THAI = "CP_THA";
            public const string NAME_JAPANESE = "CP_JPN";
            public const string NAME_SIMPLIFIED_CHINESE = "CP_CHN";
            public const string NAME_KOREA = "CP_KOR";
            public const string NAME_TRADITIONAL_CHINESE = "CP_TWN";
            public const string NAME_CENTRAL_EUROPEAN = "CP_CEU";
            public const string NAME_CYRILLIC = "CP_CYR";
            public const string NAME_WESTERN_EUROPEAN = "CP_WEU";
            public const string NAME_GREEK = "CP_GRC";
            public const string NAME_TURKISH = "CP_TUR";
            public const string NAME_HEBREW = "CP_HBR";
            public const string NAME_ARABIC = "CP_ARB";
            public const string NAME_BALTIC = "CP_BLT";
            public const string NAME_VIETNAMESE = "CP_VNM";

            /// <summary>
            /// Each code is 9720000 plus the number after the group prefix, e.g. CODE_THAI 9720874
            /// is 9720000 + 874; the codes are compared as plain ints.
            /// </summary>
            public const int CODE_THAI = 9720874;
            public const int CODE_JAPANESE = 9720932;
            public const int CODE_SIMPLIFIED_CHINESE = 9720936;
            public const int CODE_KOREA = 9720949;
            public const int CODE_TRADITIONAL_CHINESE = 9720950;
            public const int CODE_CENTRAL_EUROPEAN = 9721250;
            public const int CODE_CYRILLIC = 9721251;
            public const int CODE_WESTERN_EUROPEAN = 9721252;
            public const int CODE_GREEK = 9721253;
            public const int CODE_TURKISH = 9721254;
            public const int CODE_HEBREW = 9721255;
            public const int CODE_ARABIC = 9721256;
            public const int CODE_BALTIC = 9721257;
            public const int CODE_VIETNAMESE = 9721258;
        }

        public class CVersion
        {
            /// <summary>
            /// Leaves all four numbers at 0 and VerVendor at null.
            /// </summary>
            public CVersion()
            {
                // DO NOTHING
            }

            public CVersion(string strVerString)
            {
                // Any exception from parsing, such as FormatException for "1.x", propagates out of
                // the constructor, so no object is created.
                SetVerString(strVerString);
            }

            public CVersion(int nMain, int nSub, int nCountry, int nRev)
            {
                // These values are stored as given; no group prefix is removed, so new CVersion(1,
                // 0, 9710410, 0) keeps VerCountry at 9710410, while new CVersion("1.0.9710410.0")
                // ends up with 410.
                VerMain = nMain;
                VerSub = nSub;
                VerCountry = nCountry;
                VerRev = nRev;
            }

            public int VerMain { get; set; }

            public int VerSub { get; set; }

            public int VerCountry { get; set; }

            public int VerRev { get; set; }

            /// <summary>
            /// No constructor and no SetVerString call sets this, so it stays null unless a caller
            /// assigns it.
            /// </summary>
            public string VerVendor { get; set; }

            /// <summary>
            /// Writes the four numbers joined by dots, e.g. 1.2.3.4. VerVendor is not part of the
            /// string, so SetVerString(GetVerString()) does not restore it.
            /// </summary>
            public string GetVerString()
            {
                // Negative parts print with a minus sign, e.g. a country of -5 gives "1.0.-5.0".
                return string.Format("{0}.{1}.{2}.{3}",
                    VerMain, 
                    VerSub, 
                    VerCountry, 
                    VerRev);
            }

            /// <summary>
            /// Splits on '.' and assigns the first four parts to Main, Sub, Country and Rev in that
            /// order; any further parts are ignored. If there are fewer than four parts, the
            /// remaining properties keep their previous values. A part that is empty or not numeric
            /// makes Convert.ToInt32 throw FormatException, and a null string throws before the
            /// loop starts.
            /// </summary>
            public void SetVerString(string strVersion)
            {
                int nCount = 0;
                // Convert.ToInt32 accepts surrounding whitespace and a leading sign, so " 1.
                // 2.3.-4" parses to 1, 2, 3 and -4.
                foreach (string strAlloc in strVersion.Split('.'))
                {
                    switch (nCount)
                    {
                        case 0:
                            VerMain = Convert.ToInt32(strAlloc);
                            break;

                        case 1:
                            VerSub = Convert.ToInt32(strAlloc);
                            break;

                        case 2:
                            VerCountry = Convert.ToInt32(strAlloc);
                            break;

                        case 3:
                            VerRev = Convert.ToInt32(strAlloc);
                            break;
                        default:
                            break;
                    }
                    // Incremented after each part, so part 0 goes to VerMain; parts after the
                    // fourth still increment it but change nothing.
                    nCount++;
                }

                // A country part above 10000 is taken to be a full group-prefixed code and has the
                // group prefix 9710000 subtracted from it. Parts of 10000 or less are kept as they are.
                if (VerCountry > 10000)
                {
                    // This runs even when the string had fewer than three parts, so a VerCountry
                    // of 9710410 set earlier through the four-number constructor is reduced to 410
                    // by a later SetVerString("2.3").
                    VerCountry = VerCountry - CDefine.GRP_COUNTRY * CDefine.OFFSET_GROUP;
                }
            }
        }

        /// <summary>
        /// Model names may contain '-', so they are matched as exact strings, never split.
        /// </summary>
        public class CModel
        {
            /// <summary>
            /// Names are matched as whole strings, so "CL7000-D" and "CL7000-D2" are separate
            /// models even though one begins with the other.
            /// </summary>
            public const string LP16 = "LP16";
            public const string LP17 = "LP17";
            public const string LP2 = "LP2";
            public const string CL5000 = "CL5000";
            public const string CL5000J = "CL5000J";
            public const string CL5000_D = "CL5000-D";
            public const string CL7000 = "CL7000";
            public const string CL7000_D = "CL7000-D";
            public const string CL7000_D2 = "CL7000-D2";
            public const string CL7000_LD = "CL7000-LD";
            public const string CL9000_LD = "CL9000-LD";

            /// <summary>
            /// This map is static, but it is only filled by the instance constructor. GetCode and
            /// GetName need at least one CModel to have been constructed first, or they dereference
            /// null. Each new instance replaces the map with a fresh copy.
            /// </summary>
            private static Dictionary<string, int> m_mapNameAndCode;

            public CModel()
            {
                // Replaces the shared static map, so a map built by an earlier instance is
                // discarded.
                m_mapNameAndCode = new Dictionary<string, int>();

                // Codes are GRP_MODEL 1704 * 10000 plus 1 to 11, in the order of the constants
                // above. Dictionary.Add throws ArgumentException on a repeated key, so two model
                // constants with the same text would make every construction fail.
                m_mapNameAndCode.Add(CModel.LP16, 17040001);
                m_mapNameAndCode.Add(CModel.LP17, 17040002);
                m_mapNameAndCode.Add(CModel.LP2, 17040003);
                m_mapNameAndCode.Add(CModel.CL5000, 17040004);
                m_mapNameAndCode.Add(CModel.CL5000J, 17040005);
                m_mapNameAndCode.Add(CModel.CL5000_D, 17040006);
                m_mapNameAndCode.Add(CModel.CL7000, 17040007);
                m_mapNameAndCode.Add(CModel.CL7000_D, 17040008);
                m_mapNameAndCode.Add(CModel.CL7000_D2, 17040009);
                m_mapNameAndCode.Add(CModel.CL7000_LD, 17040010);
                m_mapNameAndCode.Add(CModel.CL9000_LD, 17040011);
            }

            /// <summary>
            /// Empty input returns 0. A name not in the map throws KeyNotFoundException, and a null
            /// name throws before the length check.
            /// </summary>
            public static int GetCode(string strName)
            {
                int nCode = 0;
                // Checked before the map is touched, so an empty name returns 0 even when no
                // CModel has been constructed yet.
                if (strName.Length < 1)
                {
                    return nCode;
                }

                // For example "CL7000-D" gives 17040008; the key must match exactly, including
                // case and the hyphen.
                nCode = m_mapNameAndCode[strName];
                return nCode;
            }

            /// <summary>
            /// Codes below 17040000 are treated as offsets within the model group, e.g. 4 becomes
            /// 17040004 and maps to "CL5000". An unknown code returns an empty string.
            /// </summary>
            public static string GetName(int nCode)
            {
                string strName = "";
                // For example GetName(8) becomes 17040008 and returns "CL7000-D", while
                // GetName(12) becomes 17040012, which no model has, so it returns an empty string.
                if (nCode < 17040000)
                {
                    nCode = 17040000 + nCode;
                }
                // Out-of-range codes, such as 17050000, return here before the map is used, so
                // they do not need a CModel to exist.
                if ((nCode < 1) || (nCode > 17049999))
                {
                    return strName;
                }

                if (m_mapNameAndCode.ContainsValue(nCode))
                {
                    int nCodeAlloc = 0;
                    foreach (string strNameAlloc in m_mapNameAndCode.Keys)
                    {
                        nCodeAlloc = m_mapNameAndCode[strNameAlloc];
                        if (nCode == nCodeAlloc)
                        {
                            strName = strNameAlloc;
                            break;
                        }
                    }
                }
                return strName;
            }
        }

        /// <summary>
        /// Edit type codes are GRP_TYPE_EDIT 1703 * 10000 + n.
        /// </summary>
        public class CEditType
        {
            public const string NAME_LIST = "LIST";
            public const string NAME_EDIT = "EDIT";
            public const string NAME_RADIO = "RADIO";
            public const string NAME_CHECK = "CHECK";

            public const int CODE_LIST = 17030001;
            public const int CODE_EDIT = 17030002;
            public const int CODE_RADIO = 17030003;
            public const int CODE_CHECK = 17030004;

            /// <summary>
            /// This map is static but filled only by the instance constructor. GetCode and GetName
            /// need a CEditType to have been constructed first, and every new instance rebuilds the
            /// map.
            /// </summary>
            private static Dictionary<string, int> m_mapNameAndCode; 

            public CEditType()
            {
                // Rebuilds the static map on every construction, with the four CODE_ values
                // 17030001 to 17030004.
                m_mapNameAndCode = new Dictionary<string, int>();
                m_mapNameAndCode.Add(CEditType.NAME_LIST, CEditType.CODE_LIST);
                m_mapNameAndCode.Add(CEditType.NAME_EDIT, CEditType.CODE_EDIT);
                m_mapNameAndCode.Add(CEditType.NAME_RADIO, CEditType.CODE_RADIO);
                m_mapNameAndCode.Add(CEditType.NAME_CHECK, CEditType.CODE_CHECK);
            }

            /// <summary>
            /// Empty input returns 0. An unknown name throws KeyNotFoundException instead of
            /// returning 0.
            /// </summary>
            public static int GetCode(string strName)
            {
                int nCode = 0;
                // An empty name returns 0 before the map is touched, so that case works even
                // before any CEditType exists.
                if (strName.Length < 1)
                {
                    return nCode;
                }

                // For example "RADIO" gives 17030003; "radio" is a different key.
                nCode = m_mapNameAndCode[strName];
                return nCode;
            }

            /// <summary>
            /// Codes below 17030000 are offsets, e.g. 2 becomes 17030002 and maps to "EDIT".
            /// Unknown codes give an empty string.
            /// </summary>
            public static string GetName(int nCode)
            {
                string strName = "";
                // GetName(4) becomes 17030004 and returns "CHECK"; GetName(5) becomes 17030005,
                // finds nothing and returns an empty string.
                if (nCode < 17030000)
                {
                    nCode = 17030000 + nCode;
                }
                // Codes rejected here, such as 17040001 from the model group, return without
                // touching the map.
                if ((nCode < 1) || (nCode > 17039999))
                {
                    return strName;
                }

                if (m_mapNameAndCode.ContainsValue(nCode))
                {
                    int nCodeAlloc = 0;
                    foreach (string strNameAlloc in m_mapNameAndCode.Keys)
                    {
                        nCodeAlloc = m_mapNameAndCode[strNameAlloc];
                        if (nCode == nCodeAlloc)
                        {
                            strName = strNameAlloc;
                            break;
                        }
                    }
                }
                return strName;
            }
        }

        /// <summary>
        /// Element codes are GRP_TYPE_ELEMENT 1706 * 10000 + n. Form codes are GRP_FORM 301 * 10000
        /// + n, and form region codes start from 302 * 10000.
        /// </summary>
        public class CElement
        {
            public class CForm
            {
                /// <summary>
                /// Form names and codes pair by suffix; the codes are GRP_FORM 301 * 10000 plus 1
                /// to 15, in the same order as the names.
                /// </summary>
                public const string NAME_SALE_MAIN = "SALE_MAIN";
                public const string NAME_SALE_SUB = "SALE_SUB";
                public const string NAME_MENU_ROOT = "MENU_ROOT";
                public const string NAME_MENU_SUB = "MENU_SUB";
                public const string NAME_MENU_TABLE = "MENU_TABLE";
                public const string NAME_MENU_PLU = "MENU_PLU";
                public const string NAME_MENU_SEARCH = "MENU_SEARCH";
                public const string NAME_INPUT_TEXT = "INPUT_TEXT";
                public const string NAME_INPUT_LIST = "INPUT_LIST";
                public const string NAME_INPUT_PICTURE = "INPUT_PICTURE";
                public const string NAME_INPUT_RADIO = "INPUT_RADIO";
                public const string NAME_INPUT_CHECK = "INPUT_CHECK";
                public const string NAME_MSG_ERROR = "MSG_ERROR";
                public const string NAME_MSG_INFO = "MSG_INFO";
                public const string NAME_MSG_WARNING = "MSG_WARNING";

                public const int CODE_SALE_MAIN = 3010001;
                public const int CODE_SALE_SUB = 3010002;
                public const int CODE_MENU_ROOT = 3010003;
                public const int CODE_MENU_SUB = 3010004;
                public const int CODE_MENU_TABLE = 3010005;
                public const int CODE_MENU_PLU = 3010006;
                public const int CODE_MENU_SEARCH = 3010007;
                public const int CODE_INPUT_TEXT = 3010008;
                public const int CODE_INPUT_LIST = 3010009;
                public const int CODE_INPUT_PICTURE = 3010010;
                public const int CODE_INPUT_RADIO = 3010011;
                public const int CODE_INPUT_CHECK = 3010012;
                public const int CODE_MSG_ERROR = 3010013;
                public const int CODE_MSG_INFO = 3010014;
                public const int CODE_MSG_WARNING = 3010015;

                public class CMenuRoot
                {
                    /// <summary>
                    /// The only form-region constant; it lives under CMenuRoot, whose form code
                    /// CODE_MENU_ROOT is 3010003 in the form group.
                    /// </summary>
                    public const int CODE_TITLE = 3020301;
                }
            }
            /// <summary>
            /// There are 28 element names, paired by position with CODE_DEFINE to CODE_TEXT,
            /// ordinals 1 to 28. Some texts are shortened, such as "CAP" for NAME_CAPTION and "LEN"
            /// for NAME_LENGTH, and only these texts are matched.
            /// </summary>
            public const string NAME_DEFINE = "DEFINE";
            public const string NAME_CONTENTS = "CONTENTS";
            public const string NAME_CODE = "CODE";
            public const string NAME_NAME = "NAME";
            public const string NAME_COUNTRY = "COUNTRY";
            public const string NAME_VENDOR = "VENDOR";
            public const string NAME_VERSION = "VERSION";
            public const string NAME_CAPTION = "CAP";
            public const string NAME_MIN = "MIN";
            public const string NAME_MAX = "MAX";
            public const string NAME_VARIANT = "VARIANT";
            public const string NAME_BEGIN = "BEGIN";
            public const string NAME_LENGTH = "LEN";
            public const string NAME_MODEL = "MODEL";
            public const string NAME_EDITTYPE = "EDITTYPE";
            public const string NAME_AUTHORITY = "AUTHORITY";
            public const string NAME_LEVEL = "LEVEL";
            public const string NAME_USE = "USE";
            public const string NAME_PARENT = "PARENT";
            public const string NAME_CODEMATCH = "CODEMATCH";
            public const string NAME_DATA = "DATA";
            public const string NAME_DEFAULT = "DEFAULT";
            public const string NAME_FORM = "FORM";
            public const string NAME_INDEX = "INDEX";
            public const string NAME_FIELD = "FIELD";
            public const string NAME_KEY = "KEY";
            public const string NAME_SOURCE = "SOURCE";
            public const string NAME_TEXT = "TEXT";

            /// <summary>
            /// Ordinals follow the NAME_ order above, e.g. NAME_KEY is the 26th name and CODE_KEY
            /// is 17060026.
            /// </summary>
            public const int CODE_DEFINE = 17060001;
            public const int CODE_CONTENTS = 17060002;
            public const int CODE_CODE = 17060003;
            public const int CODE_NAME = 17060004;
            public const int CODE_COUNTRY = 17060005;
            public const int CODE_VENDOR = 17060006;
            public const int CODE_VERSION = 17060007;
            public const int CODE_CAPTION = 17060008;
            public const int CODE_MIN = 17060009;
            public const int CODE_MAX = 17060010;
            public const int CODE_VARIANT = 17060011;
            public const int CODE_BEGIN = 17060012;
            public const int CODE_LENGTH = 17060013;
            public const int CODE_MODEL = 17060014;
            public const int CODE_EDITTYPE = 17060015;
            public const int CODE_AUTHORITY = 17060016;
            public const int CODE_LEVEL = 17060017;
            public const int CODE_USE = 17060018;
            public const int CODE_PARENT = 17060019;
            public const int CODE_CODEMATCH = 17060020;
            public const int CODE_DATA = 17060021;
            public const int CODE_DEFAULT = 17060022;
            public const int CODE_FORM = 17060023;
            public const int CODE_INDEX = 17060024;
            public const int CODE_FIELD = 17060025;
            public const int CODE_KEY = 17060026;
            public const int CODE_SOURCE = 17060027;
            public const int CODE_TEXT = 17060028;

            /// <summary>
            /// The length check runs before Trim. A string of spaces passes the check, trims to
            /// empty and then matches nothing, so it returns 0. Matching is exact and
            /// case-sensitive.
            /// </summary>
            public static int GetCode(string strName)
            {
                int nCode = 0;
                if (strName.Length < 1)
                {
                    return nCode;
                }
                // For example " KEY " passes the length check, trims to "KEY" and returns
                // 17060026. "CAPTION" returns 0, because the name here is "CAP"; the nested
                // CDefine.NAME_CAPTION "CAPTION" is not checked.
                strName = strName.Trim();
                if (strName.Equals(CElement.NAME_DEFINE)) 
                {
                    nCode = CElement.CODE_DEFINE;
                } 
                else if (strName.Equals(CElement.NAME_CONTENTS)) 
                {
                    nCode = CElement.CODE_CONTENTS;
                }
                else if (strName.Equals(CElement.NAME_CODE)) 
                {
                    nCode = CElement.CODE_CODE;
                }
                else if (strName.Equals(CElement.NAME_NAME)) 
                {
                    nCode = CElement.CODE_NAME;
                }
                else if (strName.Equals(CElement.NAME_COUNTRY)) 
                {
                    nCode = CElement.CODE_COUNTRY;
                }
                else if (strName.Equals(CElement.NAME_VENDOR)) 
                {
                    nCode = CElement.CODE_VENDOR;
                }
                else if (strName.Equals(CElement.NAME_VERSION)) 
                {
                    nCode = CElement.CODE_VERSION;
                }
                else if (strName.Equals(CElement.NAME_CAPTION)) 
                {
                    nCode = CElement.CODE_CAPTION;
                }
                else if (strName.Equals(CElement.NAME_MIN)) 
                {
                    nCode = CElement.CODE_MIN;
                }
                else if (strName.Equals(CElement.NAME_MAX)) 
                {
                    nCode = CElement.CODE_MAX;
                }
                else if (strName.Equals(CElement.NAME_VARIANT)) 
                {
                    nCode = CElement.CODE_VARIANT;
                }
                else if (strName.Equals(CElement.NAME_BEGIN)) 
                {
                    nCode = CElement.CODE_BEGIN;
                }
                else if (strName.Equals(CElement.NAME_LENGTH)) 
                {
                    nCode = CElement.CODE_LENGTH;
                }
                else if (strName.Equals(CElement.NAME_MODEL)) 
                {
                    nCode = CElement.CODE_MODEL;
                }
                else if (strName.Equals(CElement.NAME_EDITTYPE)) 
                {
                    nCode = CElement.CODE_EDITTYPE;
                }
                else if (strName.Equals(CElement.NAME_AUTHORITY)) 
                {
                    nCode = CElement.CODE_AUTHORITY;
                }
                else if (strName.Equals(CElement.NAME_LEVEL)) 
                {
                    nCode = CElement.CODE_LEVEL;
                }
                else if (strName.Equals(CElement.NAME_USE)) 
                {
                    nCode = CElement.CODE_USE;
                }
                else if (strName.Equals(CElement.NAME_PARENT)) 
                {
                    nCode = CElement.CODE_PARENT;
                }
                else if (strName.Equals(CElement.NAME_CODEMATCH)) 
                {
                    nCode = CElement.CODE_CODEMATCH;
                }
                else if (strName.Equals(CElement.NAME_DATA)) 
                {
                    nCode = CElement.CODE_DATA;
                }
                else if (strName.Equals(CElement.NAME_DEFAULT)) 
                {
                    nCode = CElement.CODE_DEFAULT;
                }
                else if (strName.Equals(CElement.NAME_FORM)) 
                {
                    nCode = CElement.CODE_FORM;
                }
                else if (strName.Equals(CElement.NAME_INDEX)) 
                {
                    nCode = CElement.CODE_INDEX;
                }
                else if (strName.Equals(CElement.NAME_FIELD)) 
                {
                    nCode = CElement.CODE_FIELD;
                }
                else if (strName.Equals(CElement.NAME_KEY)) 
                {
                    nCode = CElement.CODE_KEY;
                }
                else if (strName.Equals(CElement.NAME_SOURCE)) 
                {
                    nCode = CElement.CODE_SOURCE;
                }
                else if (strName.Equals(CElement.NAME_TEXT)) 
                {
                    nCode = CElement.CODE_TEXT;
                }
                // 0 means no match; no element code is 0, since they all lie from 17060001 up.
                return nCode;
            }

            /// <summary>
            /// Codes below 17060000 are offsets within the element group, e.g. 3 becomes 17060003
            /// and maps to "CODE". A code with no matching constant returns an empty string.
            /// </summary>
            public static string GetName(int nCode)
            {
                string strName = "";
                // For example GetName(8) becomes 17060008 and returns "CAP".
                if (nCode < 17060000)
                {
                    nCode = 17060000 + nCode;
                }
                // Codes above 17069999 and inputs of -17060000 or less end here with an empty
                // name; a code from 17060029 to 17069999 passes this test but matches no branch
                // below and also returns empty.
                if ((nCode < 1) || (nCode > 17069999))
                {
                    return strName;
                }

                // The branches run in code order and stop at the first match; since all codes
                // differ, the order only affects how many comparisons are made.
                if(nCode.Equals(CElement.CODE_DEFINE))
                {
                    strName = CElement.NAME_DEFINE;
                }
                else if(nCode.Equals(CElement.CODE_CONTENTS))
                {
                    strName = CElement.NAME_CONTENTS;
                }
                else if(nCode.Equals(CElement.CODE_CODE))
                {
                    strName = CElement.NAME_CODE;
                }
                else if(nCode.Equals(CElement.CODE_NAME))
                {
                    strName = CElement.NAME_NAME;
                }
                else if(nCode.Equals(CElement.CODE_COUNTRY))
                {
                    strName = CElement.NAME_COUNTRY;
                }
                else if(nCode.Equals(CElement.CODE_VENDOR))
                {
                    strName = CElement.NAME_VENDOR;
                }
                else if(nCode.Equals(CElement.CODE_VERSION))
                {
                    strName = CElement.NAME_VERSION;
                }
                else if(nCode.Equals(CElement.CODE_CAPTION))
                {
                    strName = CElement.NAME_CAPTION;
                }
                else if(nCode.Equals(CElement.CODE_MIN))
                {
                    strName = CElement.NAME_MIN;
                }
                else if(nCode.Equals(CElement.CODE_MAX))
                {
                    strName = CElement.NAME_MAX;
                }
                else if(nCode.Equals(CElement.CODE_VARIANT))
                {
                    strName = CElement.NAME_VARIANT;
                }
                else if(nCode.Equals(CElement.CODE_BEGIN))
                {
                    strName = CElement.NAME_BEGIN;
                }
                else if(nCode.Equals(CElement.CODE_LENGTH))
                {
                    strName = CElement.NAME_LENGTH;
                }
                else if(nCode.Equals(CElement.CODE_MODEL))
                {
                    strName = CElement.NAME_MODEL;
                }
                else if(nCode.Equals(CElement.CODE_EDITTYPE))
                {
                    strName = CElement.NAME_EDITTYPE;
                }
                else if(nCode.Equals(CElement.CODE_AUTHORITY))
                {
                    strName = CElement.NAME_AUTHORITY;
                }
                else if(nCode.Equals(CElement.CODE_LEVEL))
                {
                    strName = CElement.NAME_LEVEL;
                }
                else if(nCode.Equals(CElement.CODE_USE))
                {
                    strName = CElement.NAME_USE;
                }
                else if(nCode.Equals(CElement.CODE_PARENT))
                {
                    strName = CElement.NAME_PARENT;
                }
                else if(nCode.Equals(CElement.CODE_CODEMATCH))
                {
                    strName = CElement.NAME_CODEMATCH;
                }
                else if(nCode.Equals(CElement.CODE_DATA))
                {
                    strName = CElement.NAME_DATA;
                }
                else if(nCode.Equals(CElement.CODE_DEFAULT))
                {
                    strName = CElement.NAME_DEFAULT;
                }
                else if(nCode.Equals(CElement.CODE_FORM))
                {
                    strName = CElement.NAME_FORM;
                }
                else if(nCode.Equals(CElement.CODE_INDEX))
                {
                    strName = CElement.NAME_INDEX;
                }
                else if(nCode.Equals(CElement.CODE_FIELD))
                {
                    strName = CElement.NAME_FIELD;
                }
                else if(nCode.Equals(CElement.CODE_KEY))
                {
                    strName = CElement.NAME_KEY;
                }
                else if(nCode.Equals(CElement.CODE_SOURCE))
                {
                    strName = CElement.NAME_SOURCE;
                }
                else if(nCode.Equals(CElement.CODE_TEXT))
                {
                    strName = CElement.NAME_TEXT;
                }
                return strName;
            }

            /// <summary>
            /// This nested class has the same name as the outer CDefine. Inside CElement, an
            /// unqualified CDefine refers to this one.
            /// </summary>
            public class CDefine
            {
                /// <summary>
                /// Schema element names. Inside CElement they are reached as CDefine.NAME_SCHEMA,
                /// and reaching the outer constants from there needs the namespace, as in
                /// CLDefine.CDefine.GRP_TYPE_ELEMENT.
                /// </summary>
                public const string NAME_SCHEMA = "SCHEMA";
                public const string NAME_DATABASE = "DATABASE";
                public const string NAME_TABLE = "TABLE";
                public const string NAME_COLUMN = "COLUMN";
                public const string NAME_PROPERTY = "PROPERTY";
                public const string NAME_ITEM = "ITEM";
                public const string NAME_VALUE = "VALUE";
                public const string NAME_MENU = "MENU";
                public const string NAME_CAPTION = "CAPTION";
                public const string NAME_VIEW = "VIEW";
                public const string NAME_GROUP = "GROUP";
            }

            public class CContents
            {
                /// <summary>
                /// The four content names have the same text as the matching names in the nested
                /// CDefine, e.g. both NAME_MENU values are "MENU", so either constant matches the
                /// same text.
                /// </summary>
                public const string NAME_DATABASE = "DATABASE";
                public const string NAME_PROPERTY = "PROPERTY";
                public const string NAME_MENU = "MENU";
                public const string NAME_CAPTION = "CAPTION";
            }

            public class CKey
            {
                public const string NAME_NONE = "NONE";
                public const string NAME_MAIN = "MAIN";
                public const string NAME_SUB = "SUB";
            }
        }

        public class CTargetPort
        {
            /// <summary>
            /// A plain 5 with no group prefix, so it never equals CDevice.CODE_AD 14010016 or
            /// CLibrary.CODE_AD 17010006.
            /// </summary>
            public const int TYPE_AD = 5;
        }

        /// <summary>
        /// These mnemonics repeat the filter and sampling names in ModBus. They must stay equal to
        /// those values, or ModBus.GetCode will not resolve them.
        /// </summary>
        public static class Analysis
        {
            /// <summary>
            /// Passing this value to ModBus.GetCode returns register 60 through the NAME_ADSPEED
            /// case, with isDouble false.
            /// </summary>
            public const string NAME_ADSAMAPLE = "AS";
            public const string NAME_USELPF = "UL";
            public const string NAME_LPFORDER = "FO";
            public const string NAME_LPFCUTFREQ = "FC";
            public const string NAME_USEBPF = "UB";
            public const string NAME_BPFHIGHCUTFREQ = "FH";
            public const string NAME_BPFLOWCUTFREQ = "FL";
            /// <summary>
            /// ModBus.GetCode("WS") returns register 61, a single register.
            /// </summary>
            public const string NAME_WINDOWSIZE = "WS"; 
        }

        /// <summary>
        /// Ack values start at 1, so a zero byte is not a valid ack.
        /// </summary>
        public enum DlcAckData
        {
            /// <summary>
            /// Casting a received byte to this enum never throws, even for 0 or 7; Enum.IsDefined
            /// tells whether the value is one of the six members.
            /// </summary>
            Success = 1,
            Fail = 2,
            UnknownData = 3,
            ChecksumError = 4,
            Retry = 5,
            RetryOver = 6
        }

        public enum DlcCommMode
        {
            /// <summary>
            /// Common is 0, so a DlcCommMode field that is never assigned reads as Common.
            /// </summary>
            Common = 0,
            Weight = 1
        }

        public enum DlcWeightState
        {
            /// <summary>
            /// Stable is 0, so a DlcWeightState field that is never assigned reads as Stable.
            /// </summary>
            Stable = 0,
            Unstatble = 1,
            Overload = 2
        }

        public enum WTMCommType
        {
            /// <summary>
            /// Serial is 0, so it is the value of an unassigned WTMCommType field.
            /// </summary>
            Serial = 0,
            TCPIP = 1,
        }
    }
}
