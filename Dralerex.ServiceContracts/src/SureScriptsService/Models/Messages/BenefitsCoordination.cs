/*
 * Maps one BenefitsCoordination block: payer and cardholder identifiers, coverage dates and
 * consent, with a few XmlIgnore values that stay in memory only.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    public class BenefitsCoordination
    {
        /// <summary>
        /// With XmlElement on a list, each entry is written as a repeated PayerIdentification
        /// sibling with no wrapper element, and a null list writes nothing.
        /// </summary>
        [XmlElement("PayerIdentification")]
        public List<PayerIdentification> PayerIdentification { get; set; }

        [XmlElement("PayerName")]
        public string PayerName { get; set; }

        [XmlIgnore]
        public string PayerMemberID { get; set; }

        [XmlElement("CardholderID")]
        public string CardholderID { get; set; }

        /// <summary>
        /// Typed as Name rather than CardHolderName, so the element name comes from this attribute
        /// alone.
        /// </summary>
        [XmlElement("CardHolderName")]
        public Name CardholderName { get; set; }

        [XmlElement("ResponsibleParty")]
        public Name ResponsibleParty { get; set; }

        [XmlElement("GroupID")]
        public string GroupID { get; set; }

        /// <summary>
        /// With no XmlElement, this property and ExpirationDate take their element names from the
        /// property names.
        /// </summary>
        public EffectiveDate EffectiveDate { get; set; }

        public ExpirationDate ExpirationDate { get; set; }

        [XmlElement("Consent")]
        public string Consent { get; set; }

        [XmlElement("PBMMemberID")]
        public string PBMMemberID { get; set; }

        /// <summary>
        /// DataMember matters only to a DataContractSerializer; XmlIgnore keeps XmlSerializer from
        /// writing this value.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public bool? IsDependent { get; set; }

        [XmlIgnore]
        public string EligibilityID { get; set; }
    }
}
