/*
 * Holds a need-by date with its reasons and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public partial class NeedNoLaterThan
    {
        /// <summary>
        /// DateTime is a value type with no Specified flag, so this element is always written, as
        /// DateTime.MinValue if never set.
        /// </summary>
        public System.DateTime NeededNoLaterThanDate { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("NeededNoLaterThanReason")]
        public string[] NeededNoLaterThanReason { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
