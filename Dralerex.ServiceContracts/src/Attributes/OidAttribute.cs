using System;

namespace Dralerex.ServiceContracts.Attributes
{
    /// <summary>
    /// The identity of a coding system on its CodingSystemName member: the short code, the
    /// description and the numeric OID, read by CodingSystemHelper.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class OidAttribute : Attribute
    {
        public OidAttribute(string code, string description, string numericValue)
        {
            Code = code;
            Description = description;
            NumericValue = numericValue;
        }

        public string Code { get; }
        public string Description { get; }
        public string NumericValue { get; }
    }
}
