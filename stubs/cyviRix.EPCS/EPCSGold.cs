// Stand-in for the EPCS signing library (cyviRix.EPCS): EPCSGold, the current two-factor signing service; here only
// whether a provider is enrolled in it, read from the practice's own data.
using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.EPCS
{
    public partial class EPCSGold
    {
        /// <summary>A provider signs with EPCS Gold while the provider's enrolment view holds an active row.</summary>
        public static bool IsProviderEPCSGold(ObjectContext context, Guid providerUid)
        {
            ViewProviderEPCSGold gold = new ViewProviderEPCSGoldFactory(context).FindObject(providerUid);
            return gold != null && !gold.Inactive;
        }

        /// <summary>EPCS Gold enrols a provider only after the identity proofing, so an enrolled provider counts as proofed.</summary>
        public static bool IsProviderIDProofed(ObjectContext context, Guid providerUid)
        {
            return IsProviderEPCSGold(context, providerUid);
        }
    }
}
