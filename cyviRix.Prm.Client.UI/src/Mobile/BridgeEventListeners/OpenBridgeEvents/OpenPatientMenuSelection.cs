/*
 * Forwards a patient action menu selection from the web UI to the registered IPatientMenuService.
 * For a PrmForm host with a "Data" entry, the payload is read as ActionMenuRequestDto and passed
 * to Selected together with the host form. Other hosts, or a missing entry, are ignored.
 */
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PatientMenu;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	[BridgeEventOpenType("patientMenuSelection")]
	public class OpenPatientMenuSelection : BridgeOpenEventBase
	{

		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			PrmForm form = hostForm as PrmForm;
			if (form != null)
			{
				if (data.Data.TryGetValue("Data", out var jToken))
				{
					ActionMenuRequestDto requestData = jToken.ToObject<ActionMenuRequestDto>();
					// The service is resolved from the dependency container on every event rather
					// than cached in a field.
					IPatientMenuService patientMenuService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPatientMenuService>();
					patientMenuService.Selected(hostForm as PrmForm, requestData);
				}
			}
		}

		public void Refresh()
		{

		}

	[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
