/*
 * Describes an organization for the directory through its identifiers, name and type, address,
 * contact numbers and descriptive strings such as cross street, hours, parent ID and a replaced
 * NCPDPID. The two veterinarian-support settings are plain strings, not booleans.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryOrganizationType
    {
        public DirectoryOrganizationIDType Identification { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationType { get; set; }
        public MandatoryAddressType Address { get; set; }
        public DirectoryCommunicationNumbersType CommunicationNumbers { get; set; }
        public string CrossStreet { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Uses OperatingStatusType from the V2017071SCRIPT namespace rather than a type from this
        /// one.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.OperatingStatusType OperatingStatus { get; set; }
        public string ParentOrganizationID { get; set; }
        public string PharmacyHoursOfOperation { get; set; }
        public string ReplaceNCPDPID { get; set; }
        public string SupportsNonVeterinarian { get; set; }
        public string SupportsVeterinarian { get; set; }
    }
}
