// Stands in for the client of the vendor's registration web service, which is not in this repository: the
// registration the service left in the database (the Registration* product parameters) is read as it is, and
// registering again is refused.
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.EventDrivenData.Interfaces;
using Neo.Core;

namespace FrameworkBO.WebServices
{
    public class RegistrationSvc : IRegistrationSvc
    {
        /// <summary>
        /// The stored registration; a value the database does not hold is empty (no licence: null).
        /// </summary>
        public static RegistrationInfo GetRegistrationInfo(ObjectContext objectContext)
        {
            ListProductParameterFactory factory = new ListProductParameterFactory(objectContext);
            Guid customerUid;
            Guid.TryParse(factory.FindFirst("ParameterName = {0}", "RegistrationCustomerUid")?.StringValue, out customerUid);
            return new RegistrationInfo
            {
                URL = factory.FindFirst("ParameterName = {0}", "RegistrationServiceURL")?.StringValue,
                CustomerName = factory.FindFirst("ParameterName = {0}", "RegistrationCustomerName")?.StringValue,
                CustomerNumber = factory.FindFirst("ParameterName = {0}", "RegistrationCustomerNumber")?.StringValue,
                CustomerUid = customerUid,
                CustomerLicense = factory.FindFirst("ParameterName = {0}", "RegistrationCustomerLicense")?.XMLValue,
                AuthenticationToken = factory.FindFirst("ParameterName = {0}", "RegistrationAuthenticationToken")?.StringValue,
            };
        }

        /// <summary>
        /// Registering with the vendor's service is not available here: the call is refused and the stored
        /// registration stays as it is.
        /// </summary>
        public static bool CallRegistration(IDBContext dbContext, bool interactive)
        {
            cyviRix.Framework.Util.Logging.MyLogger.Warn("The registration service is not available here; the registration of " + dbContext.Database + " was not renewed.");
            return false;
        }
    }
}
