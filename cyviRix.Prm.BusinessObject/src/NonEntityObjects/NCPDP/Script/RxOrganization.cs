/*
 * Organization record with address, contacts, identifiers, operating status and pharmacy details,
 * carried by directory organization entries.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxOrganization
    {
        public RxAddress Address { get; set; }
        public RxCommunicationNumber[] CommunicationNumbers { get; set; }
        public string CrossStreet { get; set; }
        public string Description { get; set; }
        public RxIdentification[] Identifications { get; set; }
        /// <summary>
        /// Held as an RxCode, so the status carries code, qualifier and text together.
        /// </summary>
        public RxCode OperatingStatus { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationType { get; set; }
        public string ParentOrganizationID { get; set; }
        public string PharmacyHoursOfOperation { get; set; }
        public string ReplaceNCPDPID { get; set; }
        /// <summary>
        /// Both veterinarian flags are nullable; null leaves support unstated rather than false.
        /// </summary>
        public bool? SupportsNonVeterinarian { get; set; }
        public bool? SupportsVeterinarian { get; set; }
    }
}
