using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    /// <summary>
    /// XML uses the root name PrescriptionBenefitManager with an empty namespace. Both properties
    /// are written as attributes, not elements.
    /// </summary>
    [XmlRoot("PrescriptionBenefitManager", Namespace = "")]
    public class PBMDetails
    {
        /// <summary>
        /// The General Service Administration (GSA) number issued by General Services Administration, which is related to a PBM incorporation.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Identifier")]
        [XmlAttribute("Identifier")]
        public string Identifier { get; set; }

        /// <summary>
        /// A name of the Prescription Benefit Manager(PBM).
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Name")]
        [XmlAttribute("Name")]
        public string Name { get; set; }
    }
}
