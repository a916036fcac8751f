/*
 * Prescriber details for history messages in the SCRIPT namespace. The XmlInclude list lets
 * PrescriberGeneral, OptionalPrescriber, Prescriber or MandatoryPrescriber objects stand where
 * this type is declared, each marked with an xsi:type attribute.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlInclude(typeof(PrescriberGeneral))]
    [XmlInclude(typeof(OptionalPrescriber))]
    [XmlInclude(typeof(Prescriber))]
    [XmlInclude(typeof(MandatoryPrescriber))]
    [XmlType(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class HistoryPrescriber
    {
        public ProviderID Identification { get; set; }
        public string Specialty { get; set; }
        public string ClinicName { get; set; }
        public NameType Name { get; set; }
        public AddressType Address { get; set; }
        public NameType PrescriberAgent { get; set; }
        /// <summary>
        /// CommunicationNumbers comes from the V2013101SCRIPT namespace.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CommunicationNumbersType CommunicationNumbers { get; set; }
    }
}
