/*
 * Holds a service description: its type, targeted type, effective and expiration dates, and
 * reason, plus a group-setting string that starts as "Y".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class ServiceType
    {
        private string typeOfServiceGroupSettingField;
        public ServiceType()
        {
            // Presets "Y" to match DefaultValue. XmlSerializer skips a member equal to its
            // DefaultValue, so a new instance writes no TypeOfServiceGroupSetting element, and one
            // read from XML without that element keeps "Y".
            this.typeOfServiceGroupSettingField = "Y";
        }
    
        [System.Xml.Serialization.XmlElementAttribute("TypeOfService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("TypeOfServiceFreeText", typeof(string))]
        public NoteType Item { get; set; }
    
        /// <summary>
        /// The runtime type picks the element name: a QualifiedEldeNorhText is written as
        /// TargetedTypeOfService, a string as TargetedTypeOfServiceFreeText.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("TargetedTypeOfServiceFreeText", typeof(string))]
        public object Item1 { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
    
        /// <summary>
        /// Same choice for the reason: QualifiedEldeNorhText maps to ReasonForMTMService, string to
        /// ReasonForMTMServiceFreeText.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMService", typeof(QualifiedEldeNorhText))]
        [System.Xml.Serialization.XmlElementAttribute("ReasonForMTMServiceFreeText", typeof(string))]
        public object Item2 { get; set; }
    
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
