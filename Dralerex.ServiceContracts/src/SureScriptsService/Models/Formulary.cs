/*
 * Holds relative cost and formulary rank as integer XML attributes; the bare XmlRoot keeps the
 * class name Formulary as the root element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [XmlRoot]
    public class Formulary
    {
        [DataMember(Name = "relativeCost")]
        [XmlAttribute("relativeCost")] public int RelativeCost { get; set; }
        [DataMember(Name = "formularyRank")]
        [XmlAttribute("formularyRank")] public int FormularyRank { get; set; }
    }
}
