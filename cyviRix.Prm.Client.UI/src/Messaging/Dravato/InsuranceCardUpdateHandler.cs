/*
 * Lets a user review and accept an insurance card update carried by a portal patient-input message
 * of the demographics subtype. GetHtml must be called first. It loads the context, the matching
 * person and the insurance card DTO parsed from the survey message XML, or clears them if the
 * message does not match. It then renders HTML through a generator from the dependency service,
 * and fetches the update processor only if rendering succeeds. Accept applies the DTO to the
 * person through that processor, while Reject only checks that state was loaded.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.FrameworkBO.DravaTo.Polling;

namespace cyviRix.Prm.Client.UI.Messaging.Dravato
{
	public class InsuranceCardUpdateHandler : IDravaToUpdateHandler
	{
		ObjectContext? objectContext;
		Message? message;
		Person? person;
		IcInsuranceCardInfoDto? insuranceCardInfoDto;
		IIcMessageUpdate<IcInsuranceCardInfoDto>? icPollingUpdateProcessorInsuranceCard;
		public string UpdateHandlerName { get => "Insurance Card"; }
		public string StateOfBeingVerb { get => "Is"; }

		public InsuranceCardUpdateHandler()
		{
			Initialize();
		}

		public (bool Success, string Html) GetHtml(ObjectContext objectContext, Message message)
		{
			Initialize(objectContext, message);

			// Either value is null when the message did not match, no person has that uid, or the
			// message has no survey message.
			if (person == null || insuranceCardInfoDto == null)
			{
				return (false, "");
			}

			var icGenerateHtml = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcHtmlGenerator<IcInsuranceCardInfoDto>>();
			var htmlResult = icGenerateHtml?.GenerateHtml(objectContext, person, insuranceCardInfoDto);

			if (htmlResult?.IsSuccess == true)
			{
				icPollingUpdateProcessorInsuranceCard = PrmApplication.ApplicationContext!.DependencyService.GetInstance<IIcMessageUpdate<IcInsuranceCardInfoDto>>()!;
			}

			// If no generator is registered or rendering fails, Success is false and Html can be
			// null.
			return (htmlResult?.IsSuccess ?? false, htmlResult?.Html);
		}
		bool ApplyChanges()
		{
			return CanAccept() && icPollingUpdateProcessorInsuranceCard!.ApplyChanges(objectContext!, person!, insuranceCardInfoDto!);
		}

		public bool Accept(string? reason)
		{
			if (!ApplyChanges())
			{
				return false;
			}

			return true;
		}

		public bool Reject(string? reason)
		{
			if (!CanReject())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The processor is set only after a successful render, so Accept fails until GetHtml has
		/// succeeded.
		/// </summary>
		public bool CanAccept()
		{
			return objectContext != null && person != null && insuranceCardInfoDto != null
				&& icPollingUpdateProcessorInsuranceCard != null;
		}

		public bool CanReject()
		{
			return objectContext != null && person != null && insuranceCardInfoDto != null;
		}

		void Initialize()
		{
			objectContext = null;
			message = null;
			person = null;
			insuranceCardInfoDto = null;
			icPollingUpdateProcessorInsuranceCard = null;
		}

		void Initialize(ObjectContext? objectContext, Message? message)
		{
			// Any other message type or subtype clears all state, so CanAccept and CanReject both
			// return false.
			if (objectContext == null || message == null ||
				message.MessageTypeUid != SystemGuid.PremiumPortalPatientInputMessageType ||
				message.MessageSubTypeUid != SystemGuid.PremiumPortalDemographicsSubType)
			{
				Initialize();
				return;
			}

			this.objectContext = objectContext;
			this.message = message;
			this.person = new PersonFactory(objectContext).FindFirst("(PersonUid = {0})", message.PersonUid);
			insuranceCardInfoDto = message.MessageSurveyMessage?.MessageXml.ConvertFromMessageXml<IcInsuranceCardInfoDto>();
		}
	}
}
