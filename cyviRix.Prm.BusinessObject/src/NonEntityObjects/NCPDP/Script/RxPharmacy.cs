namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Pharmacy party of a message. Every member is optional, and unset references stay null.
    /// </summary>
    public class RxPharmacy
    {
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// Business Name
        /// </summary>
        /// <remarks>Element: Rx.Pharmacy.BusinessName | Values: Text | Format:</remarks>
        public string BusinessName { get; set; }
        /// <summary>
        /// The organization address.
        /// </summary>
        /// <remarks>Element: Rx.Pharmacy.Address | Values: Address | Format:</remarks>
        public RxAddress Address { get; set; }
        /// <summary>
        /// Pharmacy identifiers, which may be null or empty. No lookup helper is defined here,
        /// unlike RxProvider and RxPatient.
        /// </summary>
        public RxIdentification[] Identifications { get; set; }
        /// <summary>
        /// Identifies the pharmacist by name and identification.
        /// </summary>
        /// <remarks>Element: Rx.Pharmacy.Pharmacist | Values: Pharmacist | Format:</remarks>
        public RxPharmacist Pharmacist { get; set; }
        /// <summary>
        /// The specialty of the pharmacist.
        /// </summary>
        /// <remarks>Element: Rx.Pharmacy.Specialty | Values: Text | Format:</remarks>
        public string Specialty { get; set; }
        /// <summary>
        /// Telephone, fax, and/or beeper numbers of the Pharmacy.
        /// </summary>
        /// <remarks>Element: Rx.Pharmacy.CommunicationNumbers | Values: CommunicationNumbers | Format:</remarks>
        public RxCommunicationNumber[] CommunicationNumbers { get; set; }
        /// <summary>
        /// PharmacyType is used to indicate the type of pharmacy.
        /// </summary>
        /// <remarks>Element: Rx.PharmacyType | Values: Retail, Mail Order, Long Term Care, Specialty Pharmacy | Format: Pick list</remarks>
        public RxPharmacyType? PharmacyType { get; set; }

        /// <summary>
        /// PharmacyType is used to indicate the type of pharmacy.
        /// </summary>
        /// <remarks>Element: Rx.PharmacyType | Values: Retail, Mail Order, Long Term Care, Specialty Pharmacy | Format: Pick list</remarks>
        public enum RxPharmacyType
        {
            /// <summary>
            /// The member order sets the numeric values, so Retail is 0. PharmacyType is nullable
            /// so that "not given" can be told apart from Retail.
            /// </summary>
            Retail,
            MailOrder,
            LongTerm,
            Specialty
        }
    }
}
