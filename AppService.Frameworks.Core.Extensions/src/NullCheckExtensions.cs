/*
 * Reports whether a value is non-null; an empty nullable gives false.
 */
namespace AppService.Frameworks.Core.Extensions
{
    public static class NullCheckExtensions
    {
        public static bool IsNotNull(this object value)
        {
            return value != null;
        }
    }
}
