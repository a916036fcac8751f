/*
 * Holds the outcome of a change request as exactly one of three element types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class ChangeResponseType
    {
        /// <summary>
        /// On read, the element name picks the type, so Approved gives ApprovedType and so on. On
        /// write, the runtime type picks the name, and any other type fails serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedType))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedWithChangesType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(DeniedType))]
        public object Item { get; set; }
    }
}
