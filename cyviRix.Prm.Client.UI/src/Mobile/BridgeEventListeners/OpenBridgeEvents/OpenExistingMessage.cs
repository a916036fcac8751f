using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AttachmentApproval;
using JsBridge.Models;
using Newtonsoft.Json.Linq;
using JetBrains.Annotations;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
	/// <summary>
	/// OpenBridgeEvent for existing message buttons
	/// </summary>
	[BridgeEventOpenType("existingMessage")]
	public class OpenExistingMessage : BridgeOpenEventBase
	{


		/// <summary>
		/// Handles "existingMessage": opens one message, sending non-completed attachment approval
		/// messages to the mobile workflow when that is enabled.
		/// </summary>
		[UsedImplicitly]
		public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
		{
			PrmForm form = hostForm as PrmForm;
			if (form != null)
			{
				if (data.Data.TryGetValue("Data", out var jToken))
				{
					OpenExistingMessageEventArgs parsed = jToken.ToObject<OpenExistingMessageEventArgs>();
					// An empty message id returns quietly, since no message can be opened without
					// one.
					if (parsed.MessageId == Guid.Empty)
					{
						//no point, we can't do anything without an id.
						return;
					}

					//if it's an attachment approval message that isn't completed or stricken out & we are to launch mobile workflow, launch that
					if (parsed.TypeId == SystemGuid.AAMessageType && !parsed.IsCompleted && !parsed.IsStrikeOut)
					{
						// When the dashboard workflow is off, the message falls back to the same
						// default window as every other message.
						if (AttachmentApprovalMessageFilterUtility.IsPatientDashboardWorkflowEnabled())
						{
							MobileAttachmentApproval.LaunchView(form, PrmApplication.RuntimeContext.CurrentUserGuid, parsed.FilterId, parsed.MessageId);
							return;
						}
						MainMenu.ShowMessage(form, parsed.MessageId);
						return;
					}
					
					//launch the default window with the message in context
					MainMenu.ShowMessage(form, parsed.MessageId);

				}

			}

		}

		[UsedImplicitly]
		public override void Dispose()
		{
		}
	}
}
