/*
 * Turns one name/value pair from a definition file into a new CAttribute. The name first picks a
 * value type, either string or 32-bit integer, and COUNTRY and VERSION also fill in the country
 * and version fields. Fields shared by every name are set next. Last, numeric types get their
 * value parsed into IntValue. Each call builds a new attribute and keeps no state between calls.
 */
using System;

namespace CLDefine
{
    /// <summary>
    /// Builds typed attributes from name/value pairs read from definition files.
    /// </summary>
    public static class CConvert
    {
        /// <summary>
        /// Both arguments must be non-null, because Trim throws on null. Names match exactly and
        /// case-sensitively; an unknown name gets VarTypeCode 0 and IntValue 0.
        /// </summary>
        public static CAttribute GetAttrbute(string strName, string strValue)
        {
            CAttribute clAttribute = new CAttribute();
            
            // Both strings are trimmed before any matching or storing, so " CODE " matches CODE
            // and StrValue holds the trimmed text.
            strName = strName.Trim();
            strValue = strValue.Trim();

            if (strName == "DEFINE") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "NAME") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "CODE") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "AUTHORITY") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "BEGIN") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "CAP") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "CODEMATCH") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "CONTENTS") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "COUNTRY")
            {
                clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
                // If COUNTRY comes before VERSION, this code takes precedence over the third
                // version token, which is used only when no country is set.
                clAttribute.ItemVerCountry = CDefine.CCountry.GetCode(strValue);
                clAttribute.ItemCountryName = strValue;
            }
            else if (strName == "DATA") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "DEFAULT") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "EDITTYPE") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "LEN") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "LEVEL") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "MAX") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "MIN") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "MODEL") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "PARENT") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "USE") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "VARIANT") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "VENDOR") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "FORM") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "INDEX") clAttribute.VarTypeCode = CDefine.CData.CLASS_I32;
            else if (strName == "FIELD") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "SOURCE") clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;
            else if (strName == "VERSION")
            {
                clAttribute.VarTypeCode = CDefine.CData.CLASS_STR;

                clAttribute.ItemVerString = strValue;

                int nCount = 0;
                string[] strList = strValue.Split('.');
                foreach( string strTokenVal in strList )
                {
                    // The post-increment hands the switch the token's zero-based position and then
                    // moves on to the next one.
                    switch( nCount++ )
                    {
                        case 0:
                            clAttribute.ItemVerMain = Convert.ToInt32(strTokenVal);
                            break;
                        case 1:
                            clAttribute.ItemVerSub = Convert.ToInt32(strTokenVal);
                            break;
                        case 2:
                            if (clAttribute.ItemVerCountry < 1)
                            {
                                // The raw token is added to the country group's base offset, so
                                // token 3 becomes that base plus 3 instead of a bare 3; this runs
                                // only while ItemVerCountry is below 1.
                                clAttribute.ItemVerCountry = CDefine.GRP_COUNTRY * CDefine.OFFSET_GROUP + Convert.ToInt32(strTokenVal);
                            }

                            // The looked-up name is used only when no country name is set, so a
                            // name given by COUNTRY is kept.
                            if (string.IsNullOrEmpty(clAttribute.ItemCountryName))
                            {
                                clAttribute.ItemCountryName = CDefine.CCountry.GetName(clAttribute.ItemVerCountry);
                            }
                            break;
                        case 3:
                            clAttribute.ItemVerRev = Convert.ToInt32(strTokenVal);
                            break;
                        default:
                            break;
                    }
                }
            }
                        
            // Element code, name and item type are set the same way for every name, recognized or
            // not.
            clAttribute.ItemCode = CDefine.CElement.GetCode(strName);
            clAttribute.ItemName = strName;
            clAttribute.ItemType = CDefine.CData.CLASS_ATTRIBUTE;
            
            // VarTypeName is worked out after the branches, so it follows the chosen type; an
            // unknown name passes 0 to GetName.
            clAttribute.VarTypeName = CDefine.CData.GetName(clAttribute.VarTypeCode);
            clAttribute.StrValue = strValue;

            // VERSION is typed as string, so its IntValue stays 0 even though its parts were
            // parsed above; CODE with "12" gets IntValue 12.
            switch ( clAttribute.VarTypeCode )
            {
                case CDefine.CData.CLASS_I16:
                case CDefine.CData.CLASS_I32:
                case CDefine.CData.CLASS_I08:
                    // A numeric-typed attribute with an empty or non-numeric value throws
                    // FormatException, and a value outside the int range throws OverflowException.
                    clAttribute.IntValue = Convert.ToInt32(strValue);
                    break;
                default:
                    clAttribute.IntValue = 0;
                    break;
            }

            return clAttribute;
        }
    }
}
