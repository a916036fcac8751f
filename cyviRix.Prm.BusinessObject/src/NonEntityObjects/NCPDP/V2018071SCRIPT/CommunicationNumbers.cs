using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommunicationNumbersTypeRestricted))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CommunicationNumbersType_V2018071")]
    public class CommunicationNumbersType {
        
        private PhoneType primaryTelephoneField;
        
        private PhoneType[] beeperField;
        
        private string[] electronicMailField;
        
        private PhoneType[] faxField;
        
        private PhoneType[] homeTelephoneField;
        
        private PhoneType[] workTelephoneField;
        
        private PhoneType[] otherTelephoneField;
        
        private string directAddressField;

        /// <remarks/>
        public PhoneType PrimaryTelephone {
            get {
                return this.primaryTelephoneField;
            }
            set {
                this.primaryTelephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Beeper")]
        public PhoneType[] Beeper {
            get {
                return this.beeperField;
            }
            set {
                this.beeperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMail")]
        public string[] ElectronicMail {
            get {
                return this.electronicMailField;
            }
            set {
                this.electronicMailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fax")]
        public PhoneType[] Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HomeTelephone")]
        public PhoneType[] HomeTelephone {
            get {
                return this.homeTelephoneField;
            }
            set {
                this.homeTelephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WorkTelephone")]
        public PhoneType[] WorkTelephone {
            get {
                return this.workTelephoneField;
            }
            set {
                this.workTelephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherTelephone")]
        public PhoneType[] OtherTelephone {
            get {
                return this.otherTelephoneField;
            }
            set {
                this.otherTelephoneField = value;
            }
        }
        
        /// <remarks/>
        public string DirectAddress {
            get {
                return this.directAddressField;
            }
            set {
                this.directAddressField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PhoneType_V2018071")]
    public class PhoneType {
        
        private string numberField;
        
        private string extensionField;
        
        private bool supportsSMSField;

        private bool supportsSMSFieldSpecified;
        
        private string telephoneCountryCodeField;

        /// <remarks/>
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        /// <remarks/>
        public bool SupportsSMS {
            get {
                return this.supportsSMSField;
            }
            set {
                this.supportsSMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupportsSMSSpecified {
            get {
                return this.supportsSMSFieldSpecified;
            }
            set {
                this.supportsSMSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TelephoneCountryCode {
            get {
                return this.telephoneCountryCodeField;
            }
            set {
                this.telephoneCountryCodeField = value;
            }
        }
    }
}
