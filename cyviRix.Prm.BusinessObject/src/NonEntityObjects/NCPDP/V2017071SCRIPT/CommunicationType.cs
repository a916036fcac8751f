/*
 * XmlType sets its XML type name to CommunicationType_V2017071; element names still follow the
 * property names.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("CommunicationType_V2017071")]
    public partial class CommunicationType
    {
        public string Number { get; set; }
        public string Qualifier { get; set; }
    }
}
