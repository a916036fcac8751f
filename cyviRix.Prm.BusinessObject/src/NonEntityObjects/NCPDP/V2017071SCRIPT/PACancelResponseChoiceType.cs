/*
 * Holds either an approved or a denied cancel outcome.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PACancelResponseChoiceType
    {
        /// <summary>
        /// On read the element name picks the type. On write the runtime type picks Approved or
        /// Denied, and a value of any other type cannot be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedForCancel))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedForCancelType))]
        public object Item { get; set; }
    }
}
