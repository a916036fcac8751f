using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{


	/// <summary>
	/// Handles "findPatientDemographic": shows the find patient dialog, then opens demographics for
	/// the chosen patient.
	/// </summary>
	[BridgeEventOpenType("findPatientDemographic")]
	public class OpenFindPatientDemographic : BridgeOpenEventBase
	{
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{

			if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess((System.Windows.Forms.Form)hostForm, "demographics"))
			{
				return;
			}


			if (hostForm is PrmForm form)
			{
				// Passed to OpenFindPatient as the inactive flag, set to true here.
				bool inactive = true;
				//If the user has this setting to show patient information on a separate tab, 
				//then we can redirect them to said tab if they re-search for a patient on the "find patient" screen.
				const bool allowSwitchPatient = true;
				// Guid.Empty comes back when the user cancels or nothing is chosen, and the
				// demographics step is then skipped.
				Guid patientId = MainMenu.OpenFindPatient(form, inactive, allowSwitchPatient);

				//Don't do anything, when no value was found
				if (patientId != Guid.Empty)
					MainMenu.OpenPatientDemographics(form, patientId);
			}


		}


		[UsedImplicitly]
		public override void Dispose()
		{
		}

	}
}
