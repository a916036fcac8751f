/*
 * A lot number with its expiration date and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public partial class LotNumber
    {
        /// <summary>
        /// C# bars a member named like its class, so LotNumber1 maps back to the LotNumber element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public string LotNumber1 { get; set; }
        public DateType LotExpiration { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
