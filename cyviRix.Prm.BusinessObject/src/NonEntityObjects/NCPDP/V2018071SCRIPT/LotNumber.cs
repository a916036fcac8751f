/*
 * Pairs a lot number with its expiration date and repeated Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("LotNumber_V2018071")]
    public partial class LotNumber
    {
        /// <summary>
        /// Named LotNumber1 because a member cannot share its class's name; it serializes as
        /// LotNumber.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public string LotNumber1 { get; set; }
        public DateType LotExpiration { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
