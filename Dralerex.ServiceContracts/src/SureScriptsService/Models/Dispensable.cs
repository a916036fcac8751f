/*
 * Describes a dispensable drug by integer ID, NDC, formulary rank and relative cost, each written
 * as an attribute; rank and cost are kept as strings.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [DataContract(Name = "dispensableDrug")]
    [XmlRoot("dispensableDrug")]
    public class Dispensable
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor because another constructor is
        /// declared.
        /// </summary>
        public Dispensable()
        {
        }

        /// <summary>
        /// Sets only ID; every other property stays null until assigned.
        /// </summary>
        public Dispensable(int id)
        {
            ID = id;
        }

        [DataMember(Name = "id")]
        [XmlAttribute("id")]
        public int ID { get; set; }

        [DataMember(Name = "ndc")]
        [XmlAttribute("ndc")]
        public string NDC { get; set; }

        [DataMember(Name = "formularyRank")]
        [XmlAttribute("formularyRank")]
        public string FormularyRank { get; set; }

        [DataMember(Name = "relativeCost")]
        [XmlAttribute("relativeCost")]
        public string RelativeCost { get; set; }
    }
}
