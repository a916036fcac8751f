using System;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.Attributes
{
    /// <summary>
    /// Valid when the value is an integer above zero; a null value is left to [Required].
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class PositiveIntegerAttribute : ValidationAttribute
    {
        public PositiveIntegerAttribute() : base("The field {0} must be a positive integer.") { }

        public override bool IsValid(object value)
        {
            if (value == null) return true;
            long number;
            return long.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), out number) && number > 0;
        }
    }
}
