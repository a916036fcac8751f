// Stand-in for the EPCS signing library (cyviRix.EPCS): EPCS Gold enrolment (invitation, identity proofing,
// prescriber status, the pages of the service). What the practice's own data tells is answered from it (an enrolled
// provider is proofed; an open invitation message marks an invited one); whatever needs the outside service fails
// with a clear error.
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.EPCS
{
    public partial class EPCSGold
    {
        /// <summary>As the other, with the client's Corepoint helper.</summary>
        public EPCSGold(PRMServerContext serverContext, CorepointClientUtil corepointClientUtil, string clientId, string username,
            string databaseServer, string workstation)
            : this(serverContext, (CorepointDirectClientUtil)null, clientId, username, databaseServer, workstation)
        {
        }

        /// <summary>Reads the prescribers' enrolment status from the service into the context.</summary>
        public void GetPrescriberStatus(ObjectContext objectContext)
        {
            throw new InvalidOperationException(Unavailable);
        }

        public void GetPrescriberStatus(ObjectContext objectContext, List<string> npis)
        {
            throw new InvalidOperationException(Unavailable);
        }

        /// <summary>
        /// A provider is invited while an open EPCS signature rights grant message for the provider asks for an
        /// EPCS Gold (DFG) device, as the Invite button sends it.
        /// </summary>
        public static bool IsProviderInvited(ObjectContext context, Guid providerUid)
        {
            return new MessageFactory(context).Find("PersonUid = {0} AND DateCompleted = NULL", providerUid).OfType<Message_EPCS_Signature_Rights>()
                .Any(m => m.MessageDataXML != null && m.MessageDataXML.Action == MessageEpcsSignatureRightsData.EpcsSignatureRightsActions.Grant
                    && m.MessageDataXML.TargetEpcsPinType == MessageEpcsSignatureRightsData.EpcsPinType.DFG);
        }

        /// <summary>Opens the service's page that registers the provider's DEA number.</summary>
        public EpcsUIResponse AddDEA(UserPRM user, ProviderDirectory providerDirectory, string deaNumber, bool launch)
        {
            throw new InvalidOperationException(Unavailable);
        }

        public static bool IsProviderInvited(ProviderEPCS providerEPCS, string npi)
        {
            return false;
        }

        public static bool IsProviderIDProofed(ProviderEPCS providerEPCS, string npi)
        {
            return providerEPCS != null && IsProviderIDProofed(providerEPCS.Context, providerEPCS.ProviderUid);
        }

        public static bool IsProviderEPCSGold(ProviderEPCS providerEPCS, string npi)
        {
            return providerEPCS != null && IsProviderEPCSGold(providerEPCS.Context, providerEPCS.ProviderUid);
        }

        /// <summary>The organization's identity proofing at the service; none is known here (null).</summary>
        public static object GetOrganization(ObjectContext context)
        {
            return null;
        }

        /// <summary>Another user than the provider, a clinical administrator, grants EPCS rights.</summary>
        public static bool CanEnableEPCSGold(UserPRM user, Guid providerUid)
        {
            return EPCSNet.IsOtherClinicalAdministrator(user, providerUid);
        }

        public static bool CanRevokeEPCSGold(UserPRM user, Guid providerUid)
        {
            return EPCSNet.IsOtherClinicalAdministrator(user, providerUid);
        }

        /// <summary>Opens the prescriber's page (proof of identity, devices) at the service.</summary>
        public EpcsUIResponse POBLogin(UserPRM user, ProviderDirectory providerDirectory, bool launch)
        {
            throw new InvalidOperationException(Unavailable);
        }

        /// <summary>Opens the logical access control page at the service.</summary>
        public EpcsUIResponse LogicalAccessControl(UserPRM user, ProviderDirectory providerDirectory, string npi, bool launch)
        {
            throw new InvalidOperationException(Unavailable);
        }
    }

    /// <summary>A page of the EPCS Gold service to show.</summary>
    public class EpcsUIResponse
    {
        public string URL { get; set; }
    }
}
