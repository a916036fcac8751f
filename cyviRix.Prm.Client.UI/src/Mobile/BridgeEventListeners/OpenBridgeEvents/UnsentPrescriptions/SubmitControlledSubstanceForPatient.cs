/*
 * Handles the page's request to submit a controlled-substance history lookup for a patient. Open
 * acts only when the host form is a PrmForm; any other host returns silently. It reads the
 * patient, provider, service site and message ids from the event's "Data" token.
 * OnControlledSubstancePartnerSubmitPatient then checks the provider and service site, showing a
 * message box and stopping when either is missing. Otherwise it hands all four ids and the form to
 * PDPMPUtility.ControlledSubstanceHx. No state is kept between calls, so Dispose has nothing to
 * release.
 */
using cyviRix.Framework.DataBaseUtility;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using static cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos.UnsentPrescriptionEvents;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using JsBridge.Models;
using Neo;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.UnsentPrescriptions
{
    /// <summary>
    /// The attribute ties the name "submitControlledSubstanceForPatient" to this class.
    /// </summary>
    [BridgeEventOpenType("submitControlledSubstanceForPatient")]
    public class SubmitControlledSubstanceForPatient : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is PrmForm parentPrmForm)
            {
                if (data.Data.TryGetValue("Data", out JToken datavalue))
                {
                    // Every field comes from the same "Data" token; missing fields deserialize as
                    // Guid.Empty and are checked below.
                    var patientId = datavalue.ToObject<OpenControlledSubstancePartnerSubmitPatientArgs>().PatientId;
                    var providerId = datavalue.ToObject<OpenControlledSubstancePartnerSubmitPatientArgs>().ProviderId;
                    var serviceSiteId = datavalue.ToObject<OpenControlledSubstancePartnerSubmitPatientArgs>().ServiceSiteId;
                    var messageId = datavalue.ToObject<OpenControlledSubstancePartnerSubmitPatientArgs>().MessageId;

                    OnControlledSubstancePartnerSubmitPatient(patientId, providerId, serviceSiteId, messageId, parentPrmForm);
                    return;
                }
                // This is reached only when the host is a PrmForm but the event has no "Data" key.
                throw new ApplicationException("Invalid Data Object");
            }
        }
        public override void Dispose()
        {
            
        }
        void OnControlledSubstancePartnerSubmitPatient(Guid patientId, Guid providerId, Guid serviceSiteId, Guid messageId, IPrmForm hostForm)
		{
			// The patient id is never checked here, so an empty patient id is passed on unchanged.
			if (providerId == Guid.Empty)
			{
				MessageBox.Show((Form)hostForm, "a provider is required", "patient drug monitoring program", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// When the page sends no service site, the provider's default site is used, and the
			// user is stopped only if that is empty too.
			if (serviceSiteId == Guid.Empty)
			{
				using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					// This throws if the provider lookup returns null.
					var provider = FNCFactory.Instance.GetObjectFactory<ProviderFactory, Provider>(oc, h => h.FindObject(providerId));
					// DefaultServiceSiteUid can itself be Guid.Empty, and the check below catches
					// that case.
					serviceSiteId = provider.DefaultServiceSiteUid;
				}
				if (serviceSiteId == Guid.Empty)
				{
					MessageBox.Show((Form)hostForm, "a service site is required", "patient drug monitoring program", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			// This is reached only with a non-empty provider and service site, and serviceSiteId
			// may now be the provider's default rather than the value the page sent.
			new PDPMPUtility().ControlledSubstanceHx(patientId, providerId, serviceSiteId, messageId, hostForm);
		}
	}
}
