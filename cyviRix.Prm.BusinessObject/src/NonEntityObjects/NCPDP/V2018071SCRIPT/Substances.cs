/*
 * Describes a substance through three `SigCode` slots; any left null is omitted, and extensions
 * repeat without a wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class Substances
    {
        public SigCode Type { get; set; }
        public SigCode Level { get; set; }
        public SigCode RouteOfAdministration { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
