/*
 * Creates the IRecipient that matches a RecipientTypes value. Every recipient gets fax
 * availability from the interface locator. Provider and MedicalServicesProvider recipients also
 * get whether the current user can send direct messages in the given object context.
 */
using System.IO;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal class RecipientFactory : IRecipientFactory
    {
        private readonly IInterfaceLocator _interfaceLocator;
        private readonly Model.ICurrentUserCanSendAs currentUserCanSendAs;

        public RecipientFactory(IInterfaceLocator interfaceLocator, Model.ICurrentUserCanSendAs currentUserCanSendAs)
        {
            _interfaceLocator = interfaceLocator;
            this.currentUserCanSendAs = currentUserCanSendAs;
        }

        /// <summary>
        /// Both availability checks run again on every call, so each recipient reflects the state
        /// at the moment it is created. Only the two provider types check direct messaging.
        /// </summary>
        public IRecipient CreateRecipient(ObjectContext objectContext, RecipientTypes recipientType)
        {
            switch (recipientType)
            {
                case RecipientTypes.Provider:
                    return new RecipientProvider(_interfaceLocator.FaxAvailable(), currentUserCanSendAs.IsDirectMessageSendingAvalilable(objectContext));
                case RecipientTypes.MedicalServicesProvider:
                    return new RecipientMedicalServicesProvider(_interfaceLocator.FaxAvailable(), currentUserCanSendAs.IsDirectMessageSendingAvalilable(objectContext));
                case RecipientTypes.ServiceSite:
                    return new RecipientServiceSite(_interfaceLocator.FaxAvailable());
                case RecipientTypes.Patient:
                    return new RecipientPatient(_interfaceLocator.FaxAvailable());
                case RecipientTypes.OtherRecipient:
                    return new RecipientOther(_interfaceLocator.FaxAvailable());
            }
            // Any enum value not handled above, including an undefined numeric value, ends here.
            throw new InvalidDataException("recipientType");
        }
    }
}
