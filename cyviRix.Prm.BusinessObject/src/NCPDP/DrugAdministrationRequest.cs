/*
 * Holds one administration action, plus an optional reason code and free text explaining it.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class DrugAdministrationRequest
    {
        /// <summary>
        /// XML choice: on read the element name picks the value's type, and on write the runtime
        /// type picks the name, so a string is written as CancelSuspension; a value of any other
        /// type makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CancelSuspension", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FixedLengthSuspension", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.FixedLengthSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("IndefiniteSuspension", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.IndefiniteSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("ResumeAdministration", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.ResumeAdministration))]
        public object Item { get; set; }
        public DrugAdminReasonCode DrugAdminReasonCode { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugAdminReasonCodeSpecified { get; set; }
        public string DrugAdminReasonText { get; set; }
    }
}
