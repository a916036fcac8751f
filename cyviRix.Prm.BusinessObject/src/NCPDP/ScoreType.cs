/*
 * Holds a score's source and report URL plus separate ScoreName and ScoreValue string arrays, each
 * written as repeated sibling elements.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class ScoreType
    {
        public string ScoreSource { get; set; }
        public string ReportURL { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ScoreName")]
        public string[] ScoreName { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ScoreValue")]
        public string[] ScoreValue { get; set; }
    }
}
