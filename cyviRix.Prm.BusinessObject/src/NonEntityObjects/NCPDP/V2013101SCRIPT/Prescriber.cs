/*
 * Holds prescriber data for SCRIPT XML; any null member, including the agent name, is left out of
 * the output.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Prescriber_V2013101")]
    public partial class Prescriber
    {
        public AddressType Address { get; set; }
        public CommunicationNumbersType CommunicationNumbers { get; set; }
        /// <summary>
        /// Identification reuses the PharmacyID type.
        /// </summary>
        public PharmacyID Identification { get; set; }
        public NameType Name { get; set; }
        public NameType PrescriberAgent { get; set; }
        public string Specialty { get; set; }
    }
}
