/*
 * Wraps a string that XmlSerializer writes as the element's own text, not as a child element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class CoAgentQualifier
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
