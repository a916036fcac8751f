/*
 * Describes a service record: payer case identifier, type and targeted type of service, approval
 * dates and encounter counts, date of service, outcome, reasons and actions. Each
 * coded-or-free-text slot holds either a QualifiedEldeNorhText or a string, and the XML element
 * name records which one. XmlInclude lets ServiceType and MTMServiceDocumentationType instances
 * serialize through GlobalServiceType-typed members.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/specialized")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MTMServiceDocumentationType))]
    public class GlobalServiceType
    {
        private string typeOfServiceGroupSettingField;
        public GlobalServiceType()
        {
            // Starts TypeOfServiceGroupSetting at Y to match its DefaultValue, so the serializer
            // omits that element until some other value is assigned.
            this.typeOfServiceGroupSettingField = "Y";
        }
    
        public string MTMPayerCaseIdentifier { get; set; }
    
        /// <summary>
        /// A QualifiedEldeNorhText is written as TypeOfService and a string as
        /// TypeOfServiceFreeText; reading maps each element name back to its type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TypeOfService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("TypeOfServiceFreeText", typeof(string))]
        public object Item { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfServiceFreeText", typeof(string))]
        public object Item1 { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public string TotalNumberOfEncountersApproved { get; set; }
        public QualifiedEldeNorhText FrequencyOfEncountersApproved { get; set; }
    
        /// <summary>
        /// DataType date writes only the date part of the DateTime, and DateOfServiceSpecified must
        /// be true for the element to appear at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfService { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("ResultOfAction", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("ResultOfActionFreeText", typeof(string))]
        public object Item2 { get; set; }
    
        /// <summary>
        /// Each array entry becomes its own sibling element, named ReasonForMTMService or
        /// ReasonForMTMServiceFreeText according to its runtime type, so coded and free-text
        /// reasons can be mixed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMServiceFreeText", typeof(string))]
        public object[] Items { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("MTMAction", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("MTMActionFreeText", typeof(string))]
        public object[] Items1 { get; set; }
    
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string TypeOfServiceGroupSetting
        {
            get
            {
                return this.typeOfServiceGroupSettingField;
            }
    
            set
            {
                this.typeOfServiceGroupSettingField = value;
            }
        }
    }
}
