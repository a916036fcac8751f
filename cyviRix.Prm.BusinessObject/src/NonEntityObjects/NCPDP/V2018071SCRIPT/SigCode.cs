/*
 * Pairs a code and its text with a qualifier of type `SigCodes`. `Substances` and
 * `TimingAndDuration` reuse it for several roles.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("SigCode_V2018071")]
    public partial class SigCode
    {
        public string Text { get; set; }
        public SigCodes Qualifier { get; set; }
        public string Code { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
