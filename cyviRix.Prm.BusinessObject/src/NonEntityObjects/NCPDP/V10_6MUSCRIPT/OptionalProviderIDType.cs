/*
 * Holds any number of string identifiers, with a parallel array that names which listed element
 * each one is written as.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class OptionalProviderIDType
    {
        /// <summary>
        /// Every listed element maps to a string. On writing, Items[i] is emitted under the element
        /// chosen by ItemsElementName[i], and on reading the serializer fills both arrays side by
        /// side. For example, Items {"A1", "B2"} with names {NPI, DEANumber} writes an NPI element
        /// holding A1, then a DEANumber element holding B2. The two arrays must keep the same
        /// length and order, or a value and its element name fall out of step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BINLocationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Commercial", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DEANumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DentistLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FacilityID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FileID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("HIN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IndividualPolicyNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicaidNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicalRecordIdentificationNumberEHR", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MedicareNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("MutuallyDefined", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NAICCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NCPDPID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NPI", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PPONumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PatientAccountNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PayerID", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PriorAuthorization", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProcessorIdentificationNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PromotionNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SecondaryCoverage", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SocialSecurity", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateLicenseNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UPIN", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }
    
        /// <summary>
        /// XmlIgnore keeps this array out of the XML despite its XmlElement attribute; it only
        /// steers Items. Its enum values must pair one to one with the element names listed above
        /// for the serializer to match them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }
}
