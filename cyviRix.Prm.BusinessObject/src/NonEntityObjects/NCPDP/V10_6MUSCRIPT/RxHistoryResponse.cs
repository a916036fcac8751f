/*
 * Groups an Rx history reply: response, pharmacy, prescriber, patient and repeated benefits
 * coordination, followed by a mixed list of dispensed and prescribed medications.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class RxHistoryResponse
    {
        public HistoryResponseType Response { get; set; }
        public OptionalPharmacyType Pharmacy { get; set; }
        public HistoryPrescriberType Prescriber { get; set; }
        public HistoryResponsePatientType Patient { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("BenefitsCoordination")]
        public BenefitsCoordinationResponseType[] BenefitsCoordination { get; set; }
        /// <summary>
        /// Items keeps mixed entries in document order. On read, the element name picks the type;
        /// on write, each entry's runtime type picks the name, so only these two types fit.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed", typeof(HistoryDispensedMedicationType))]
        [System.Xml.Serialization.XmlElementAttribute("MedicationPrescribed", typeof(HistoryPrescribedMedicationType))]
        public object[] Items { get; set; }
    }
}
