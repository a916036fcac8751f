namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{    public class RxPerson
    {
        /// <summary>
        /// A person's names, contacts and identifiers. Identifications is the array that the
        /// GetIdentification helpers search.
        /// </summary>
        public RxPersonName Name { get; set; }
        public RxPersonName FormerName { get; set; }
        public RxAddress Address { get; set; }
        public RxCommunicationNumber[] CommunicationNumbers { get; set; }
        public RxIdentification[] Identifications { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// A preferred name held alongside the legal Name and FormerName.
        /// </summary>
        public RxPersonName PreferredName { get; set; }
        public RxPersonPronoun Pronouns { get; set; }
        /// <summary>
        /// Identifies the alternate person’s relationship to the patient.   The phrase “patient” is to be used when the requested contact is the primary patient listed in the message.   Examples include self-pay and custodial accounts.   .  This is called a guarantor in HL7.
        /// 
        /// 
        /// Guarantor Relationship to the Patient
        /// One or more guarantors will have can have a relationship to the patient.
        /// How is the Patient related to the Guarantor
        /// </summary>
        /// <remarks>Element: Rx.AlternateContactRelationship | Values: Text | Format:</remarks>
        public string AlternateContactRelationship { get; set; }
    }
}
