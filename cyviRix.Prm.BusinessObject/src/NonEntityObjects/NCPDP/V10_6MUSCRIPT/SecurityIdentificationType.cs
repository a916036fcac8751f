/*
 * Holds secondary and tertiary identifiers for one message party.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public class SecurityIdentificationType
    {
        public string SecondaryIdentification { get; set; }
        public string TertiaryIdentification { get; set; }
    
        /// <summary>
        /// Each array item is written as its own Extension element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
