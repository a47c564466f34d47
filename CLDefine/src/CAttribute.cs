/*
 * Carries one attribute value on top of CItem, in both integer and string form, together with a
 * type code and a type name.
 */
namespace CLDefine
{
    public class CAttribute : CItem
    {
        public int IntValue
        {
            set;
            get;
        }

        public string StrValue
        {
            set;
            get;
        }

        public int VarTypeCode
        {
            set;
            get;
        }

        public string VarTypeName
        {
            set;
            get;
        }
    }
}
