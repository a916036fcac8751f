using Dralerex.ServiceContracts.Attributes;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// Gender
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Female gender
        /// </summary>
        Female = 1,
        /// <summary>
        /// Male gender
        /// </summary>
        Male = 2,
        /// <summary>
        /// Gender is not known
        /// </summary>
        Unknown = 3
    }
}
