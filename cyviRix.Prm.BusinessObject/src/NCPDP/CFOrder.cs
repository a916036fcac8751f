/*
 * Order header: an ID, a priority string, an optional mail-order flag and Extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class CFOrder
    {
        public string CFOrderID { get; set; }
        public string Priority { get; set; }
        public bool MailOrder { get; set; }
    
        /// <summary>
        /// MailOrder is a bool and always has a value, so a false MailOrder is written only while
        /// this flag is true; while the flag is false the element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailOrderSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
