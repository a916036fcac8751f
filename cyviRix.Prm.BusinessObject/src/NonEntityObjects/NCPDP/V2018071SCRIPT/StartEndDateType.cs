/*
 * A plain serializable data holder pairing a start date with an end date, plus optional extension
 * entries; it has no logic.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class StartEndDateType
    {
        public DateType Start { get; set; }
        public DateType End { get; set; }
    
        /// <summary>
        /// XmlSerializer writes each array item as its own repeated Extension element, with no
        /// wrapping container element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Extension[] Extension { get; set; }
    }
}
