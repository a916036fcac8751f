/*
 * An open outcome with a case ID, the questions that still need answers, and a note; XmlInclude
 * lets the appeal subclass stand in here, marked with xsi:type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAOpenTypeResponseForAppeal))]
    public class PAOpenTypeResponse
    {
        public string PACaseID { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.QuestionSetGroupForResponse MoreInformationRequired { get; set; }
        public string PANote { get; set; }
    }
}
