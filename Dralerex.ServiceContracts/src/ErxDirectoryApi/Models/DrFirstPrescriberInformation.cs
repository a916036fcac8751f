/*
 * Holds a DEA authorizing name, prescriber and grant status enums, a mailing address for a token,
 * and string values for hard-token sending and in-person IDP.
 */
namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class DrFirstPrescriberInformation
    {
        public string DEAAuthorizingName { get; set; }
        public DrFirstPrescriberStatus DrFirstPrescriberStatus { get; set; }
        public DrFirstGrantStatus DrFirstGrantStatus { get; set; }
        public string TokenMailingAddressline1 { get; set; }
        public string TokenMailingAddressline2 { get; set; }
        public string TokenMailingCity { get; set; }
        public string TokenMailingState { get; set; }
        /// <summary>
        /// If this type goes through XmlSerializer, a bool named with the Specified suffix decides
        /// whether TokenMailingState is written, so it must be set to true for the state to appear.
        /// </summary>
        public bool TokenMailingStateSpecified { get; set; }
        public string TokenMailingZipcode { get; set; }
        public string SendingHardToken { get; set; }
        public string InPersonIDP { get; set; }
    }
}
