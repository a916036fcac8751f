using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the business object: SmsEnabledPhoneNumber
    /// </summary>
    public class SmsEnabledPhoneNumber : SmsEnabledPhoneNumberBase
    {
        /// <summary>
        /// SmsEnabledPhoneNumber constructor for nested entities.
        /// </summary>
        protected internal SmsEnabledPhoneNumber(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
