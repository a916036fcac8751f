/*
 * Holds a single untyped VIEW value that any caller can set.
 */
namespace cyviRix.FrameworkBO.Util
{
    public class DatabaseGetTableNames
    {
        public object VIEW { get; set; }
    }
}
