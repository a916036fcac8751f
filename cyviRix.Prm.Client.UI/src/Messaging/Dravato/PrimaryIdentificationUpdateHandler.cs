/*
 * Shows and applies driver-license identification data carried in a demographics patient-input
 * message. The HTML generator is resolved once, at construction. GetHtml binds the context,
 * message, person and DTO, renders the HTML, and on success resolves the update service. Accept
 * applies the changes and then saves them with an audit entry. Reject does nothing and reports
 * success.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Data;
namespace cyviRix.Prm.Client.UI.Messaging.Dravato
{
    public class PrimaryIdentificationUpdateHandler : IDravaToUpdateHandler
    {
        private readonly IIcHtmlGenerator<IcPrimaryIdentificationInfoDto> _htmlGenerator;
        private Message _message;

        private IIcMessageUpdate<IcPrimaryIdentificationInfoDto> _messageUpdate;
        private ObjectContext _objectContext;
        private Person _person;
        private IcPrimaryIdentificationInfoDto _primaryIdentificationInfoDto;

        public PrimaryIdentificationUpdateHandler()
        {
            // Unlike the update service, this is resolved once per handler. A null
            // ApplicationContext leaves it null, and GetHtml then returns (false, null).
            _htmlGenerator = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcHtmlGenerator<IcPrimaryIdentificationInfoDto>>();
            Reset();
        }

        public string UpdateHandlerName => "Driver License";

        public string StateOfBeingVerb => "Is";

        public (bool isSuccess, string html) GetHtml(ObjectContext objectContext, Message message)
        {
            LazyInitialization(objectContext, message);
            if (_person == null || _primaryIdentificationInfoDto == null)
            {
                return (false, "");
            }

            IcGenerateHtmlResults results = _htmlGenerator?.GenerateHtml(objectContext, _person, _primaryIdentificationInfoDto);
            if (results?.IsSuccess == true)
            {
                // Resolved only after a successful render, so Accept returns false until the
                // preview has been produced.
                _messageUpdate = PrmApplication.ApplicationContext?.DependencyService.GetInstance<IIcMessageUpdate<IcPrimaryIdentificationInfoDto>>();
            }
            return (results?.IsSuccess ?? false, results?.Html);
        }

        public bool Accept(string reason)
        {
            if (!CanAccept())
            {
                return false;
            }

            // The save runs only when ApplyChanges succeeds. A failed apply returns false without
            // this method saving anything.
            if (!_messageUpdate.ApplyChanges(_objectContext, _person, _primaryIdentificationInfoDto))
            {
                return false;
            }

            // The reason is appended to the audit text. For example, a reason of "approved" gives
            // "Primary Identification Update approved".
            _objectContext.SaveChangesWithAudit("IcPolling", $"Primary Identification Update {reason}");
            return true;
        }

        /// <summary>
        /// Returns true without touching the context or the stored message.
        /// </summary>
        public bool Reject(string reason)
        {
            return true;
        }

        private bool CanAccept()
        {
            return _objectContext != null
                && _person != null
                && _primaryIdentificationInfoDto != null
                && _messageUpdate != null;
        }

        private void LazyInitialization(ObjectContext objectContext, Message message)
        {
            // This handler shares the demographics subtype with the demographics handler. The
            // factory tells them apart by variant, and this method checks the variant again below.
            if (objectContext == null
                || message == null
                || message.MessageTypeUid != SystemGuid.PremiumPortalPatientInputMessageType
                || message.MessageSubTypeUid != SystemGuid.PremiumPortalDemographicsSubType)
            {
                Reset();
                return;
            }

            string variant = IcPatientInputMessageXmlSerialization.GetVariant(message.MessageSurveyMessage?.MessageXml);
            // A wrong variant throws, whereas a wrong type or subtype only resets. So this handler
            // accepts nothing but DriversLicense demographics messages.
            if (string.IsNullOrWhiteSpace(variant) || variant != PremiumPortalPatientInputMessageVariants.DriversLicense)
            {
                throw new DeveloperException("PrimaryIdentificationUpdateHandler only supports DriversLicense variant.");
            }

            _objectContext = objectContext;
            _message = message;
            _person = new PersonFactory(objectContext).FindFirst("(PersonUid = {0})", message.PersonUid);
            _primaryIdentificationInfoDto = IcPatientInputMessageXmlSerialization.ConvertFromMessageXml<IcPrimaryIdentificationInfoDto>(message.MessageSurveyMessage?.MessageXml);
        }

        /// <summary>
        /// Leaves _htmlGenerator alone, since it is readonly and kept for the handler's lifetime.
        /// </summary>
        private void Reset()
        {
            _objectContext = null;
            _message = null;
            _person = null;
            _primaryIdentificationInfoDto = null;
            _messageUpdate = null;
        }
    }
}
