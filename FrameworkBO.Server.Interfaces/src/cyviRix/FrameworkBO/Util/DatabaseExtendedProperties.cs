/*
 * An empty class with no members; it carries no data.
 */
namespace cyviRix.FrameworkBO.Util
{
    public class DatabaseExtendedProperties
    {
    }
}
