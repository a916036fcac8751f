/*
 * Holds a code, its text and one extension. Code is written only while CodeSpecified is true, so
 * setting Code alone does not emit it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class SNOMEDAdverseEventCode
    {
        public string Code { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool CodeSpecified { get; set; }
        public Extension Extension { get; set; }
        public string Text { get; set; }
    }
}
