using AppService.Core.Models.OptOut;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.Email
{
    /// <summary>
    /// Reads the opt-out request an emailed access code stands for.
    /// </summary>
    public class EmailOptOutUtility
    {
        /// <summary>
        /// The address the access code was issued to, with no opt-out chosen yet; null when no opt-out row has
        /// that code.
        /// </summary>
        public EmailOptOutDto GetEmailOptOutFromAccessCode(ObjectContext objectContext, string accessCode)
        {
            var optOut = new FetchSpecification<OptOut>(objectContext, Qualifier.Format("AccessCode = {0}", accessCode)) { NoLock = true }.GetObject();
            return optOut == null ? null : new EmailOptOutDto { EmailAddress = optOut.EmailAddress };
        }
    }
}
