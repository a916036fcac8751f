/*
 * Demographics Patient extended with a default provider, identifiers, and address, email and phone
 * lists. None of these is initialized here, yet MatchPatientRequest's constructor reads the Count
 * of all three contact lists, so set them first.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.Collections.Generic;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    public class TranslatedPatient : ServiceContracts.CloudCustomerAPI.Models.Demographics.Patient
    {
        public Provider DefaultProvider { get; set; }

        public List<TranslatedIdentifier> IdentifierList { get; set; }

        public IList<TranslatedAddress> Addresses { get; set; }

        public IList<EmailAddress> EmailAddresses { get; set; }

        public IList<Phone> PhoneNumbers { get; set; }
    }
}
