/*
 * Pairs one numeric property code with its value held as text, so a reader must parse strValue for
 * any setting that is numeric.
 */
namespace CLDefine
{
    public class CPropertyData
    {
        public int nCode = 0; // DEVICE_INFO_COUNTRY/SERIAL_NUMBER/DEVICE_MODEL, DEVICE_CAPACITY/DECIMAL_POINT(FS/LCD)/DIVISION, MOTHERBOARD_SERIAL_NO/MOTHER_BOARD_ASSEMBLY_CODE/BOX_SERIAL_NO
        public string strValue; // DEVICE_INFO_COUNTRY/SERIAL_NUMBER/DEVICE_MODEL, DEVICE_CAPACITY/DECIMAL_POINT(FS/LCD)/DIVISION, MOTHERBOARD_SERIAL_NO/MOTHER_BOARD_ASSEMBLY_CODE/BOX_SERIAL_NO
    }
}
