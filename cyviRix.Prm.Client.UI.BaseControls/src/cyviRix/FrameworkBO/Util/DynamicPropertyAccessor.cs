using System;
using System.Reflection;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Reads a value through a dotted property path ("Address.City") of an object.
    /// </summary>
    public static class DynamicPropertyAccessor
    {
        /// <summary>
        /// The value at the path, converted to TValue; default when a step of the path is null.
        /// A name that is no public property of its object throws.
        /// </summary>
        public static TValue GetPropertyValue<TObject, TValue>(TObject source, string propertyPath)
        {
            object current = source;
            foreach (string name in propertyPath.Split('.'))
            {
                if (current == null)
                    return default(TValue);
                PropertyInfo property = current.GetType().GetProperty(name.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null)
                    throw new ArgumentException("'" + name + "' is no property of " + current.GetType().Name + ".", nameof(propertyPath));
                current = property.GetValue(current, null);
            }
            if (current == null)
                return default(TValue);
            if (current is TValue value)
                return value;
            if (typeof(TValue) == typeof(string))
                return (TValue)(object)current.ToString();
            return (TValue)Convert.ChangeType(current, typeof(TValue));
        }
    }
}
