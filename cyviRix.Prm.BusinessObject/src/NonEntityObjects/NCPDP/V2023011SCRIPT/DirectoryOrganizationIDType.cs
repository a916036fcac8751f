/*
 * Lists the optional string identifiers an organization can carry in the directory, such as
 * NCPDPID, NPI, DEA, HIN, UPIN, licence, Medicare, Medicaid, payer, facility, store, system and
 * mutually defined IDs. XmlSerializer omits null strings, so only the IDs that are set get
 * written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryOrganizationIDType
    {
        public string NCPDPID { get; set; }
        public string StateLicenseNumber { get; set; }
        public string MedicareNumber { get; set; }
        public string MedicaidNumber { get; set; }
        public string UPIN { get; set; }
        public string FacilityID { get; set; }
        public string PayerID { get; set; }
        public string DEANumber { get; set; }
        public string HIN { get; set; }
        public string NPI { get; set; }
        public string MutuallyDefined { get; set; }
        public string IHEID { get; set; }
        public string OrganizationID { get; set; }
        public string ParticipantUID { get; set; }
        public string StoreNumber { get; set; }
        public string SystemID { get; set; }
    }
}
