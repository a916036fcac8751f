namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Facility party of a message. It can nest its own PracticeLocation facility, so the tree can
    /// be deep and must be walked with care.
    /// </summary>
    public class RxFacility
    {
        /// <summary>
        /// An identification of the facility.
        /// </summary>
        /// <remarks>Element: Rx.Facility.FacilityName | Values: Text | Format:</remarks>
        public string FacilityName { get; set; }
        /// <summary>
        /// Facility identifiers. No lookup helper searches this array.
        /// </summary>
        public RxIdentification[] Identifications { get; set; }
        /// <summary>
        /// The address where the facility is located.
        /// </summary>
        /// <remarks>Element: Rx.Facility.Address | Values: Address | Format:</remarks>
        public RxAddress Address { get; set; }
        /// <summary>
        /// Telephone, fax, and/or beeper numbers of the facility.
        /// </summary>
        /// <remarks>Element: Rx.Facility.CommunicationNumbers | Values: CommunicationNumbers | Format:</remarks>
        public RxCommunicationNumber[] CommunicationNumbers { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// Facility Former Name
        /// </summary>
        /// <remarks>Element: Rx.Facility.FormerName | Values: PersonName | Format: None</remarks>
        public RxPersonName FormerName { get; set; }
        /// <summary>
        /// This location is the facility where the provider practices.
        /// </summary>
        /// <remarks>Element: Rx.PracticeLocation | Values: Facility | Format:</remarks>
        public RxFacility PracticeLocation { get; set; }
        /// <summary>
        /// The specialty of the facility.
        /// </summary>
        /// <remarks>Element: Rx.Facility.Specialty | Values: Text | Format:</remarks>
        public string Specialty { get; set; }
    }
}
