/*
 * Address as carried in interface messages, with owner entity, lines, city, optional state, type,
 * ZIP parts and a preferred-contact flag. The Address constructor copies all ten properties
 * across; the empty one leaves them at defaults.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    public class TranslatedAddress
    {
        public TranslatedAddress()
        {
        }

        /// <summary>
        /// address must be non-null. TranslatedPatient.Addresses holds these, and
        /// MatchPatientRequest reads the ZIP fields of the first one.
        /// </summary>
        public TranslatedAddress(Address address)
        {
            AddressID = address.AddressID;
            EntityID = address.EntityID;
            Line1 = address.Line1;
            Line2 = address.Line2;
            City = address.City;
            State = address.State;
            AddressType = address.AddressType;
            ZipCode = address.ZipCode;
            ZipPlusFourCode = address.ZipPlusFourCode;
            IsPreferredContactPoint = address.IsPreferredContactPoint;
        }

        public string AddressID { get; set; }

        public string EntityID { get; set; }

        public string Line1 { get; set; }

        public string Line2 { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Nullable, so an address may carry no state.
        /// </summary>
        public LKUPState? State { get; set; }

        public AddressType AddressType { get; set; }

        public string ZipCode { get; set; }

        public string ZipPlusFourCode { get; set; }

        public bool IsPreferredContactPoint { get; set; }
    }
}
