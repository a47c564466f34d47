/*
 * Holds two integer count limits, one for PLU records and one for transactions, both zero until
 * set.
 */
namespace CLDefine
{
    public class CDataCountLimit : CItem
    {
        public int PLU = 0;
        public int TRANSCATION = 0;
    }
}
