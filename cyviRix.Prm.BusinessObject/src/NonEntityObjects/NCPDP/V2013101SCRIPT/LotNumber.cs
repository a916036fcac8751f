/*
 * Holds a lot number, its expiration date and optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("LotNumber_V2013101")]
    public partial class LotNumber
    {
        /// <summary>
        /// A C# member cannot share its class's name, so LotNumber1 is mapped back to a LotNumber
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public string LotNumber1 { get; set; }
        public DateType LotExpiration { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
