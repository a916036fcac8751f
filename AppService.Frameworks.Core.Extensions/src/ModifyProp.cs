/*
 * Stores one value, set at construction and read-only afterwards, for subclasses.
 */
namespace AppService.Frameworks.Core.Extensions
{
    public abstract class ModifyProp
    {
        protected ModifyProp(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
