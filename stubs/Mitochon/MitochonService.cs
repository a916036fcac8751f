// Stands in for the Mitochon (OSTEIM drug sample) eligibility service reached through Corepoint, an outside service
// that can't be had here: no visit is reported eligible (empty badge text), and telling the rendering provider fails
// with an error naming it.
using System;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.WebServices
{
    public class MitochonService
    {
        private readonly string corepointUrl;

        public MitochonService(string corepointUrl, string username, string password, string mode)
        {
            this.corepointUrl = corepointUrl;
        }

        /// <summary>The badge text of the visit's patient when eligible; empty when not (always, here).</summary>
        public Task<string> CreateEligibilityRequest(Visit visit)
        {
            return Task.FromResult(string.Empty);
        }

        /// <summary>Tells the rendering provider that the patient is eligible.</summary>
        public static void NotificationMessage(ObjectContext objectContext, Patient patient, Provider renderingProvider, string subject)
        {
            throw new NotSupportedException("The Mitochon service (" + subject + " notice for patient " + patient?.PersonUid + ") is not available in this installation.");
        }
    }
}
