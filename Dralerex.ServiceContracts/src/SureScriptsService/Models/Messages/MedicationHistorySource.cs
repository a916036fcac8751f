/*
 * Nests three levels for the source of a history record: HistorySource holds a
 * MedicationHistorySource element named Source, which holds a Reference with an ID value and a
 * qualifier.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("HistorySource")]
    public class HistorySource
    {
        [XmlElement("Source")]
        public MedicationHistorySource Source { get; set; }

        [XmlElement("SourceReference")]
        public string SourceReference { get; set; }
        
        [XmlElement("FillNumber")]
        public string FillNumber { get; set; }
    }

    /// <summary>
    /// Reference and MedicationHistorySource share the root name Source, which matters only if
    /// either one is serialized as the document root.
    /// </summary>
    [XmlRoot("Source")]
    public class Reference
    {
        [XmlElement("IDValue")]
        public string IDValue { get; set; }

        [XmlElement("IDQualifier")]
        public string IDQualifier { get; set; }
    }

    [XmlRoot("Source")]
    public class MedicationHistorySource
    {
        [XmlElement("SourceQualifier")]
        public string SourceQualifier { get; set; }

        [XmlElement("SourceDescription")]
        public string SourceDescription { get; set; }

        [XmlElement("Reference")]
        public Reference Reference { get; set; }

    }
}
