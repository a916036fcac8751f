/*
 * Holds an error code, description text and a list of description codes.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class Error
    {
        public string Code { get; set; }
        /// <summary>
        /// XmlElement writes each description code as a flat DescriptionCode element, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DescriptionCode")]
        public string[] DescriptionCode { get; set; }
        public string Description { get; set; }
    }
}
