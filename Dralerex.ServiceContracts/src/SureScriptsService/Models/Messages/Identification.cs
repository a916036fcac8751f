/*
 * Collects the identifiers a party may carry, such as NCPDPID, NPI, DEA number, state license and
 * payer IDs, each as an optional element; a null string is left out of the XML.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Identification")]
    public class Identification
    {
        /// <summary>
        /// Every element name here is given explicitly, so renaming a property does not change the
        /// XML.
        /// </summary>
        [XmlElement("NCPDPID")]
        public string NCPDPID { get; set; }

        [XmlElement("FileID")]
        public string FileID { get; set; }

        [XmlElement("StateLicenseNumber")]
        public string StateLicenseNumber { get; set; }

        [XmlElement("MedicareNumber")]
        public string MedicareNumber { get; set; }

        [XmlElement("MedicaidNumber")]
        public string MedicaidNumber { get; set; }

        [XmlElement("DentistLicenseNumber")]
        public string DentistLicenseNumber { get; set; }

        [XmlElement("UPIN")]
        public string UPIN { get; set; }

        [XmlElement("FacilityID")]
        public string FacilityID { get; set; }

        [XmlElement("PPONumber")]
        public string PPONumber { get; set; }

        /// <summary>
        /// The one list in this class: each entry becomes its own PayerID element with no wrapper,
        /// and on read the list is created when the first such element appears.
        /// </summary>
        [XmlElement("PayerID")]
        public List<string> PayerID { get; set; }

        [XmlElement("ProcessorIdentificationNumber")]
        public string ProcessorIdentificationNumber { get; set; }

        [XmlElement("BINLocationNumber")]
        public string BINLocationNumber { get; set; }

        /// <summary>
        /// The element and the property are both spelled Commerical, so incoming XML must use that
        /// exact spelling to map here.
        /// </summary>
        [XmlElement("Commerical")]
        public string Commerical { get; set; }

        [XmlElement("MedicalRecordIdentificationNumberEHR")]
        public string MedicalRecordIdentificationNumberEHR { get; set; }

        [XmlElement("PatientAccountNumber")]
        public string PatientAccountNumber { get; set; }

        [XmlElement("DEANumber")]
        public string DEANumber { get; set; }

        [XmlElement("HIN")]
        public string HIN { get; set; }

        [XmlElement("IndividualPolicyNumber")]
        public string IndividualPolicyNumber { get; set; }

        [XmlElement("SecondaryCoverage")]
        public string SecondaryCoverage { get; set; }

        [XmlElement("NAICCode")]
        public string NAICCode { get; set; }

        [XmlElement("PromotionNumber")]
        public string PromotionNumber { get; set; }

        [XmlElement("SocialSecurity")]
        public string SocialSecurity { get; set; }

        [XmlElement("NPI")]
        public string NPI { get; set; }

        [XmlElement("PriorAuthorization")]
        public string PriorAuthorization { get; set; }

        [XmlElement("MutuallyDefined")]
        public string MutuallyDefined { get; set; }

        /// <summary>
        /// DataMember matters only to DataContractSerializer; XmlSerializer maps this through
        /// XmlElement like the other properties.
        /// </summary>
        [XmlElement("RazorDemographicsID")]
        [DataMember]
        public string RazorDemographicsID { get; set; }

        /// <summary>
        /// A separate element from SocialSecurity; the two are not linked, so setting one leaves
        /// the other unchanged.
        /// </summary>
        [XmlElement("SocialSecurityNumber")]
        public string SocialSecurityNumber { get; set; }
    }
}
