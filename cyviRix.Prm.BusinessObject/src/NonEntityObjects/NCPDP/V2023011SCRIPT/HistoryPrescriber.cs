/*
 * Describes a prescriber in history data by identification, specialty, clinic, names, address,
 * agent, phone numbers, practice location and place of service.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude lets PrescriberGeneral, OptionalPrescriber, Prescriber and MandatoryPrescriber
    /// instances be serialized where this type is declared.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(PrescriberGeneral))]
    [XmlInclude(typeof(OptionalPrescriber))]
    [XmlInclude(typeof(Prescriber))]
    [XmlInclude(typeof(MandatoryPrescriber))]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/structures")]
    public class HistoryPrescriber
    {
        public ProviderID Identification { get; set; }
        public string Specialty { get; set; }
        public string ClinicName { get; set; }
        public NameType Name { get; set; }
        public AddressType Address { get; set; }
        public NameType PrescriberAgent { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        public Extension[] Extension { get; set; }
        /// <summary>
        /// Unlike Name, which is a NameType, this is object-typed, so callers cast it.
        /// </summary>
        public object Names { get; set; }
        public PracticeLocationType PracticeLocation { get; set; }
        public string PrescriberPlaceOfService { get; set; }
    }
}
