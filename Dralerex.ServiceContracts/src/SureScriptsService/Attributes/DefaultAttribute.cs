using System;

namespace Dralerex.ServiceContracts.SureScriptsService.Attributes
{
     /// <summary>
    /// Enables a transcoded xml property to to set a default value (supercedes xml default attribute)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DefaultAttribute : Attribute
    {
        /// <summary>
        /// The value is stored as an object with no type check against the property it decorates.
        /// </summary>
        public DefaultAttribute(object value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets/sets the default value.
        /// </summary>
        public object Value { get; set; }
    }
}
