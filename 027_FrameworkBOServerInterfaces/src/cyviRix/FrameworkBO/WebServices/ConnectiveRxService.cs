using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.WebServices
{
    /// <summary>
    /// Stand-in for the ConnectiveRx vaccine service reached through Corepoint (the partner's
    /// AdditionalOutboundXML names its addresses and keys); that outside service can't be had here,
    /// so every call fails with an error naming it.
    /// </summary>
    public class ConnectiveRxService
    {
        /// <summary>
        /// Tells ConnectiveRx that the vaccines of the completed visit were administered.
        /// </summary>
        public static void SendPostAdministeredRequest(ObjectContext objectContext, ListIntegrationPartner partner, Visit visit, Patient patient)
        {
            throw new NotSupportedException("The ConnectiveRx service (post-administered request for visit " + visit?.VisitUid + ") is not available in this installation.");
        }
    }
}
