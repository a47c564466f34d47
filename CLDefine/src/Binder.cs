/*
 * Pairs an integer Code with a Name, with no logic of its own.
 */
namespace CLDefine
{
    public class Binder
    {
        public int Code { get; set; }
        public string Name { get; set; }
        
    }
}
