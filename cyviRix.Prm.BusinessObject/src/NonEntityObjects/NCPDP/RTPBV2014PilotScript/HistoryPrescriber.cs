/*
 * Prescriber details for history records: identification, specialty, clinic, name, address, agent
 * and contact numbers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The XmlInclude list lets PrescriberGeneral, OptionalPrescriber, Prescriber and
    /// MandatoryPrescriber instances stand in for this type, written with an xsi:type marker.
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
    }
}
