/*
 * Plain holder of processor identifiers as separate optional strings; nothing here requires any,
 * or only one, to be set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PAProcessorID_V2018071")]
    public class PAProcessorID
    {
        public string PayerID { get; set; }
        public string ProcessorIdentificationNumber { get; set; }
        public string NAICCode { get; set; }
        public string MutuallyDefined { get; set; }
        public string IINNumber { get; set; }
    
        /// <summary>
        /// Serialized as repeated Extension elements with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
