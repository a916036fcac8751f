/*
 * Holds a response that asks for more information. The XmlInclude entry lets
 * PAOpenTypeResponseForAppeal be serialized, marked with xsi:type, wherever this type is declared.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAOpenTypeResponseForAppeal))]
    public class PAOpenTypeResponse
    {
        public string PACaseID { get; set; }
        public QuestionSetGroupForResponse MoreInformationRequired { get; set; }
        public string PANote { get; set; }
    }
}
