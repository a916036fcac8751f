/*
 * Handles patient self-registration messages. GetHtml binds the context and message, the person
 * the message names (which may be absent), the current runtime user and the registration DTO. It
 * may re-run patient matching, which rewrites the message XML and saves through the context, so
 * rendering can write to the store. On a successful render it resolves the registration processor
 * and the account authentication service. Accept applies the registration, which can yield a
 * person when none was bound. It then authenticates the self-registered account when an account id
 * and all the needed objects are present. Reject always reports success.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using Neo.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;
using cyviRix.Prm.Client.Data;
namespace cyviRix.Prm.Client.UI.Messaging.Dravato
{
    public class SelfRegistrationUpdateHandler : IDravaToUpdateHandler
    {
        private ObjectContext objectContext;
        private Message message;
        private Person person;
        private NewSelfRegistrationDto selfRegistrationDto;
        /// <summary>
        /// Person record of the current runtime user; it is sent as VendorUserId during
        /// authentication.
        /// </summary>
        private Person user;
        private IIcMessageUpdateSelfRegistration icPollingUpdateProcessorSelfRegistration;
        private IIcAuthenticateAccountService icAuthenticateAccountService;

        #region IDravaToUpdateHandler Members
        public string UpdateHandlerName => "Self Registration";
        public string StateOfBeingVerb => "Is";

        public (bool isSuccess, string html) GetHtml(ObjectContext objectContext, Message message)
        {
            Initialize(objectContext, message);
            // Only the DTO is checked: the person may be null here, because a registration can
            // arrive without a matched patient.
            if (this.selfRegistrationDto == null)
            {
                return (false, "");
            }

            var icHtmlGenerator = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcHtmlGenerator<NewSelfRegistrationDto>>();
            IcGenerateHtmlResults results = icHtmlGenerator?.GenerateHtml(objectContext, this.person, this.selfRegistrationDto);
            if(results?.IsSuccess == true)
            {
                icPollingUpdateProcessorSelfRegistration = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcMessageUpdateSelfRegistration>();
                icAuthenticateAccountService = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcAuthenticateAccountService>();
            }
            return (results?.IsSuccess ?? false, results?.Html);
        }

        public bool Accept(string reason)
        {
            if (!ApplyChanges())
            {
                return false;
            }

            // Authentication is optional: Accept still returns true when it cannot run.
            if(CanAuthenticate())
            {
                AuthenticateAccount(reason);
            }

            return true;
        }

        public bool Reject(string reason)
        {
          // CanReject always returns true, so Reject succeeds without any bound state.
          return CanReject();
        }

        public bool CanReject()
        {
            return true;
        }
        #endregion IDravaToUpdateHandler Members

        public SelfRegistrationUpdateHandler()
        {
            Initialize();
        }

        /// <summary>
        /// The person is not required, because ApplyChanges can obtain one from the processor's
        /// result.
        /// </summary>
        public bool CanAccept()
        {
            return objectContext != null
                    && selfRegistrationDto != null
                    && icPollingUpdateProcessorSelfRegistration != null;
        }

        public bool CanAuthenticate()
        {
            bool canAuthenticate = icAuthenticateAccountService != null
                                     && this.person != null
                                     && this.user != null;
            if (canAuthenticate)
            {
                // Requires a non-empty encrypted account id. For example, a DTO without
                // DravaToAccountDto gives null, so the result is false. Within Accept,
                // ApplyChanges has already required a non-null DTO.
                return !string.IsNullOrEmpty(selfRegistrationDto.DravaToAccountDto?.AccountId?.EncryptedValue);
            }

            return false;
        }

        private bool ApplyChanges()
        {
            if(CanAccept())
            {
                Guid personGuid = Guid.Empty;
                bool isSuccess = false;
                (isSuccess, personGuid) = icPollingUpdateProcessorSelfRegistration.ApplySelfRegistrationChanges(this.objectContext, this.person, selfRegistrationDto);
                // When no person was bound, looks up the person the processor reports, restricted
                // to active records. For example, (true, g) with person null looks up g; if no
                // active person g exists, the method returns false even though the processor
                // succeeded.
                if(isSuccess && this.person == null)
                {
                    this.person = new PersonFactory(objectContext).FindFirst("PersonUid = {0} AND Inactive = 0", personGuid);
                }

                // Requiring a person here means that Accept fails without one and that
                // authentication never sees a null person.
                return (isSuccess && this.person != null);
            }

            return false;
        }

        private void Initialize()
        {
            this.objectContext = null;
            this.message = null;
            this.person = null;
            this.selfRegistrationDto = null;
            this.icPollingUpdateProcessorSelfRegistration = null;
            this.icAuthenticateAccountService = null;
        }

        private void Initialize(ObjectContext objectContext, Message message)
        {
            if (objectContext == null
                || message == null
                || message.MessageTypeUid != SystemGuid.PremiumPortalPatientInputMessageType
                || message.MessageSubTypeUid != SystemGuid.PremiumPortalPatientSelfRegistrationSubType)
            {
                this.Initialize();
                return;
            }

            this.Initialize();
            this.objectContext = objectContext;
            this.message = message;
            Guid personGuid = message.PersonUid;
            this.person = new PersonFactory(objectContext).FindFirst("(PersonUid = {0})", message.PersonUid);
            Guid userGuid = ClientRuntimeContext.CurrentRuntimeContext.CurrentUserGuid;
            // The current user's person record; it is needed for CanAuthenticate to pass.
            this.user = new PersonFactory(objectContext).FindFirst("(PersonUid = {0})",ClientRuntimeContext.CurrentRuntimeContext.CurrentUserGuid);
            this.selfRegistrationDto = IcPatientInputMessageXmlSerialization.ConvertFromMessageXml<NewSelfRegistrationDto>(message.MessageSurveyMessage?.MessageXml);

            // Matching is re-run only when the XML parsed into a DTO.
            if (this.selfRegistrationDto != null)
            {
                this.selfRegistrationDto = RerunPatientMatch(objectContext, this.selfRegistrationDto);
            }
        }

        private NewSelfRegistrationDto RerunPatientMatch( ObjectContext objectContext, NewSelfRegistrationDto dto)
        {
            // Re-runs matching when there is more than one candidate or the message names no
            // person. A null list compares as not greater than 1, so only an empty PersonUid
            // triggers it then.
            if(dto.MatchedPatientGuids?.Count > 1 || this.message.PersonUid == Guid.Empty)
            {
                ISelfRegisteredAccountPatientMatchService matchService = PrmApplication.ApplicationContext?.DependencyService.GetInstance<ISelfRegisteredAccountPatientMatchService>();
                var results = matchService.GetPatient(objectContext, dto.DravaToAccountDto);
                if (results != null)
                {
                    // Several matches replace the stored list. Otherwise the list is cleared and,
                    // when one patient is found, both the message and this handler are rebound to
                    // that patient's person.
                    if(results.MatchedPatientGuids?.Count > 1)
                    {
                        dto.MatchedPatientGuids = results.MatchedPatientGuids;
                    }
                    else
                    {
                        dto.MatchedPatientGuids = null;
                        if(results.Patient != null)
                        {
                            this.message.Person = results.Patient.Person;
                            this.person = results.Patient.Person;
                        }
                    }
                    // Writes the updated DTO back so that later reads of the message XML see the
                    // same match results.
                    SaveChangesToMessageXml(objectContext, dto);
                }
            }

            return dto;
        }
        
        private void SaveChangesToMessageXml(ObjectContext objectContext, NewSelfRegistrationDto contentDto)
        {
            // Parses the envelope from the current XML, replaces its Content with the DTO
            // serialized without namespaces, and re-serializes the envelope into the message.
            PremiumPortalPatientInputMessageDto premiumPortalPatientInputMessageDto =
                     IcPatientInputMessageXmlSerialization.ConvertContent<PremiumPortalPatientInputMessageDto>(message.MessageSurveyMessage.MessageXml);
            premiumPortalPatientInputMessageDto.Content = contentDto.ToXElementWithoutNamespaces().ToString();
            message.MessageSurveyMessage.MessageXml = XmlSerializerWithMinifier<PremiumPortalPatientInputMessageDto>.ToXml(premiumPortalPatientInputMessageDto, true);
            
            // Commits through the shared context, so the message.Person change made in
            // RerunPatientMatch is saved here as well.
            objectContext.SaveChanges();
        }
        
        private void AuthenticateAccount(string reason)
        {
            string accountUid = this.selfRegistrationDto.DravaToAccountDto.AccountId.EncryptedValue;
            // The parent account id stays null when the parent or its encrypted id is missing or
            // empty.
            string parentAccountUid = !string.IsNullOrEmpty(selfRegistrationDto?.DravaToAccountDto?.Parent?.AccountId?.EncryptedValue) ? selfRegistrationDto.DravaToAccountDto.Parent.AccountId.EncryptedValue : null;
            // The bound person is sent as the vendor person and the current user as the vendor
            // user.
            var authenticationRequest = new IcPatientAccountAuthenticationDto
            {
                VendorPersonId = this.person.PersonUid,
                SelfRegisteredAccountId = accountUid,
                ParentAccountId = parentAccountUid,
                VendorUserId = this.user.PersonUid
            };

            icAuthenticateAccountService.Accept(this.objectContext, authenticationRequest, BuildUpdateDiagnosticDetails(reason));
        }

        private DiagnosticDetails BuildUpdateDiagnosticDetails(string reason)
        {
            // Relies on a non-null person, which Accept guarantees through ApplyChanges before
            // calling this.
            var icTransactedIdentifierParameters = icAuthenticateAccountService.CreateIcTransactedIdentifierParameters(this.person.PersonUid);

            return DiagnosticDetailsBuilder.Start()
                .WithReason(reason)
                .WithDralanoMessageId(this.message.MessageUid.ToString())
                .WithMessageObjectId(person.PersonUid.ToString())
                .WithPatientExternalId(person.PatientPerson?.ExternalID ?? "")
                .WithLastName(person.LastName)
                .WithFirstName(person.FirstName)
                .WithIcTransactedIdentifierParameters(icTransactedIdentifierParameters)
                .Build();
        }
    }
}
