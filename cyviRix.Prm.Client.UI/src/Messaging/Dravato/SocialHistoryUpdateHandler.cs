/*
 * Handles social history updates that arrive as portal patient-input messages of the social
 * history subtype, using the same call order as the other update handlers: GetHtml first, then
 * Accept or Reject. Both Accept and Reject report the decision to a poll acknowledgment service,
 * along with diagnostic details built from the reason, the message uid and the patient's identity.
 * The update processor and the acknowledgment service are resolved only when rendering succeeds,
 * so a failed render leaves the handler unable to accept or to reject.
 */
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.FrameworkBO.DravaTo.Polling;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.Dravato
{
	public class SocialHistoryUpdateHandler : IDravaToUpdateHandler
	{
		/// <summary>
		/// These fields are declared non-nullable but hold null until a matching message is loaded,
		/// and the null-forgiving assignments in Initialize permit that.
		/// </summary>
		ObjectContext objectContext;
		Message message;
		Person person;
		SocialHistoryUpdateDto socialHistoryDto;
		IIcMessageUpdate<SocialHistoryUpdateDto> icPollingUpdateProcessorSocialHistory;
		IDravaToSocialHistoryPollAcknowledgmentService icSocialHistoryPollAcknowledgmentService;


		public SocialHistoryUpdateHandler()
		{
			Initialize();
		}

		void Initialize()
		{
			objectContext = null!;
			message = null!;
			person = null!;
			socialHistoryDto = null!;
			icPollingUpdateProcessorSocialHistory = null!;
			icSocialHistoryPollAcknowledgmentService = null!;
		}

		void Initialize(ObjectContext? objectContext, Message? message)
		{
			if (objectContext == null || message == null ||
				message.MessageTypeUid != SystemGuid.PremiumPortalPatientInputMessageType ||
				message.MessageSubTypeUid != SystemGuid.PremiumPortalSocialHistorySubType)
			{
				Initialize();
				return;
			}

			// Clearing first drops the processor and acknowledgment service kept from a previous
			// message, so they are fetched again only if this message renders.
			Initialize();
			this.objectContext = objectContext;
			this.message = message;
			this.person = new PersonFactory(objectContext).FindFirst("(PersonUid = {0})", message.PersonUid);
			socialHistoryDto = message.MessageSurveyMessage?.MessageXml.ConvertFromMessageXml<SocialHistoryUpdateDto>();
		}

		public string UpdateHandlerName { get => "Social History"; }

		public string StateOfBeingVerb { get => "Is"; }

		public (bool Success, string Html) GetHtml(ObjectContext objectContext, Message message)
		{
			Initialize(objectContext, message);

			if (person == null || socialHistoryDto == null)
			{
				return (false, "");
			}

			var icGenerateHtml = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcHtmlGenerator<SocialHistoryUpdateDto>>();
			var htmlResult = icGenerateHtml?.GenerateHtml(objectContext, person, socialHistoryDto);

			if (htmlResult?.IsSuccess == true)
			{
				icPollingUpdateProcessorSocialHistory = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcMessageUpdate<SocialHistoryUpdateDto>>()!;
				icSocialHistoryPollAcknowledgmentService = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IDravaToSocialHistoryPollAcknowledgmentService>()!;
			}

			return (htmlResult?.IsSuccess ?? false, htmlResult?.Html);
		}

		public bool Accept(string? reason)
		{
			if (!ApplyChanges())
			{
				return false;
			}

			// The acknowledgment is sent only after the changes were applied, so nothing is
			// reported when ApplyChanges returns false.
			icSocialHistoryPollAcknowledgmentService.Accept(objectContext!, socialHistoryDto!, BuildUpdateDiagnosticDetails(reason));

			return true;
		}

		public bool Reject(string? reason)
		{
			if (!CanReject())
			{
				return false;
			}

			// Rejecting changes nothing on the person and only records the rejection, with its
			// reason, through the acknowledgment service.
			icSocialHistoryPollAcknowledgmentService.Reject(objectContext!, socialHistoryDto!, BuildUpdateDiagnosticDetails(reason));

			return true;
		}

		bool ApplyChanges()
		{
			return CanAccept() && icPollingUpdateProcessorSocialHistory.ApplyChanges(objectContext!, person!, socialHistoryDto!);
		}

		public bool CanAccept()
		{
			return objectContext != null && person != null && socialHistoryDto != null
				&& icPollingUpdateProcessorSocialHistory != null && icSocialHistoryPollAcknowledgmentService != null;
		}

		public bool CanReject()
		{
			return objectContext != null && person != null && socialHistoryDto != null
				&& icSocialHistoryPollAcknowledgmentService != null;
		}

		DiagnosticDetails BuildUpdateDiagnosticDetails(string? reason)
		{
			// Callers reach this method only after CanAccept or CanReject has passed, so person,
			// message and the service are set here.
			var icTransactedIdentifierParameters = icSocialHistoryPollAcknowledgmentService.CreateIcTransactedIdentifierParameters(person.PersonUid);

			return DiagnosticDetailsBuilder.Start()
				.WithReason(reason)
				.WithDralanoMessageId(message.MessageUid.ToString())
				.WithMessageObjectId(person.PersonUid.ToString())
				.WithPatientExternalId(person.PatientPerson?.ExternalID ?? "")
				.WithLastName(person.LastName)
				.WithFirstName(person.FirstName)
				.WithIcTransactedIdentifierParameters(icTransactedIdentifierParameters)
				.Build();
		}
	}
}
