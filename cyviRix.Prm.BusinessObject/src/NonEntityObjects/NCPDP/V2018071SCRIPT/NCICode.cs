/*
 * Wraps one code string that XmlSerializer writes as a child Code element, leaving it out when
 * null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("NCICode_V2018071")]
    public partial class NCICode
    {
        public string Code { get; set; }
    }
}
