/*
 * Shows and applies a patient's medical-history update from a portal patient-input message.
 * GetHtml must run first: it binds the context, the message, the person it names and the DTO
 * parsed from its XML, renders the HTML, and only after a successful render resolves the update
 * processor and the acknowledgment service. Accept applies the changes through the processor and
 * then reports acceptance. Reject only reports rejection. Both send diagnostic details about the
 * person and the message. Before a successful GetHtml, both return false because their guards find
 * null services.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.DravaTo.Polling;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Messaging.Dravato
{
    public class MedicalHistoryUpdateHandler : IDravaToUpdateHandler
    {
        private ObjectContext objectContext;
        private Message message;
        private Person person;
        private MedicalHistoryUpdateDto medicalHistoryDto;
        private IIcMessageUpdate<MedicalHistoryUpdateDto> icPollingUpdateProcessorMedicalHistory;
        private IDravaToMedicalHistoryPollAcknowledgmentService icMedicalHistoryPollAcknowledgmentService;

        public MedicalHistoryUpdateHandler()
        {
            Initialize();
        }
        /// <summary>
        /// Clears every field so that a handler reused for another message carries nothing over
        /// from the previous one.
        /// </summary>
        private void Initialize()
        {
            this.objectContext = null;
            this.message = null;
            this.person = null;
            this.medicalHistoryDto = null;
            this.icPollingUpdateProcessorMedicalHistory = null;
            this.icMedicalHistoryPollAcknowledgmentService = null;
        }

        public string UpdateHandlerName
        {
            get
            {
                return "Medical History";
            }
        }

        public string StateOfBeingVerb
        {
            get
            {
                return "Is";
            }
        }

        /// <summary>
        /// A null argument, or a message that is not a patient-input medical-history message,
        /// leaves every field null, so GetHtml then returns (false, "").
        /// </summary>
        private void Initialize(ObjectContext objectContext, Message message)
        {
            if (objectContext == null
                || message == null
                || message.MessageTypeUid != SystemGuid.PremiumPortalPatientInputMessageType
                || message.MessageSubTypeUid != SystemGuid.PremiumPortalMedicalHistorySubType)
            {
                this.Initialize();
                return;
            }

            // Resets first so that services resolved for an earlier message do not survive into
            // this one.
            this.Initialize();
            this.objectContext = objectContext;
            this.message = message;
            this.person = new PersonFactory(objectContext).FindFirst("(PersonUid = {0})", message.PersonUid);
            // A missing person or an unparsable DTO stops GetHtml at its null check.
            this.medicalHistoryDto = IcPatientInputMessageXmlSerialization.ConvertFromMessageXml<MedicalHistoryUpdateDto>(message.MessageSurveyMessage?.MessageXml);
        }

        public (bool isSuccess, string html) GetHtml(ObjectContext objectContext, Message message)
        {
            Initialize(objectContext, message);
            if (this.person == null || this.medicalHistoryDto == null)
            {
                return (false, "");
            }

            // A null ApplicationContext leaves the generator and the results null, so the method
            // returns (false, null).
            var icHtmlGenerator = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcHtmlGenerator<MedicalHistoryUpdateDto>>();
            IcGenerateHtmlResults results = icHtmlGenerator?.GenerateHtml(objectContext, this.person, this.medicalHistoryDto);
            if (results?.IsSuccess == true)
            {
                // Services are resolved only after a successful render, so CanAccept and CanReject
                // stay false until the preview has been produced.
                icPollingUpdateProcessorMedicalHistory = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcMessageUpdate<MedicalHistoryUpdateDto>>();
                icMedicalHistoryPollAcknowledgmentService= PrmApplication.ApplicationContext?.DependencyService.GetInstance<IDravaToMedicalHistoryPollAcknowledgmentService>();
            }
            return (results?.IsSuccess ?? false, results?.Html);
        }

        public bool Accept(string reason)
        {
            // The acknowledgment is sent only after the changes have been applied. A failed apply
            // returns false and sends nothing.
            if(!ApplyChanges())
            {
                return false;
            }

            icMedicalHistoryPollAcknowledgmentService.Accept(objectContext, medicalHistoryDto, BuildUpdateDiagnosticDetails(reason));
            return true;
        }

        public bool Reject(string reason)
        {
            // Rejecting needs only the acknowledgment service, not the update processor.
            if (!CanReject())
            {
                return false;
            }

            icMedicalHistoryPollAcknowledgmentService.Reject(objectContext, medicalHistoryDto, BuildUpdateDiagnosticDetails(reason));
            return true;
        }

        private bool ApplyChanges()
        {
            // Short-circuiting keeps the processor from being called while it or any bound value
            // is null.
            return CanAccept()
                    && icPollingUpdateProcessorMedicalHistory.ApplyChanges(objectContext, this.person, this.medicalHistoryDto);
        }

        public bool CanAccept()
        {
            return objectContext != null
                    && this.person != null
                    && medicalHistoryDto != null
                    && icPollingUpdateProcessorMedicalHistory != null
                    && icMedicalHistoryPollAcknowledgmentService != null;
        }

        public bool CanReject()
        {
            return objectContext != null
                    && person != null
                    && medicalHistoryDto != null
                    && icMedicalHistoryPollAcknowledgmentService != null;
        }

        /// <summary>
        /// Reads the bound person and message, so it relies on the Accept and Reject guards having
        /// ensured that the person is non-null. The external ID falls back to an empty string when
        /// the person has no patient record.
        /// </summary>
        private DiagnosticDetails BuildUpdateDiagnosticDetails(string reason)
        {
            IcTransactedIdentifierParameters icTransactedIdentifierParameters = icMedicalHistoryPollAcknowledgmentService
                                                                               .CreateIcTransactedIdentifierParameters(this.person.PersonUid);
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
