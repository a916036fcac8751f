/*
 * Pairs a required-by date with any number of reason strings and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("NeedNoLaterThan_V2018071")]
    public partial class NeedNoLaterThan
    {
        /// <summary>
        /// DateTime is a value type with no Specified flag, so it is always written, as
        /// DateTime.MinValue if never set.
        /// </summary>
        public System.DateTime NeededNoLaterThanDate { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("NeededNoLaterThanReason")]
        public string[] NeededNoLaterThanReason { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
