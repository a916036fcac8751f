namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class DoctorType {
        
        private string nPIField;
        
        private string dEAField;
        
        private PrescriberKindType prescriberTypeField;
        
        private bool prescriberTypeFieldSpecified;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private AddressType addressField;
        
        private string specialtyField;
        
        private string officePhoneField;
        
        private string officeFaxField;
        
        private string emailField;
        
        /// <remarks/>
        public string NPI {
            get {
                return this.nPIField;
            }
            set {
                this.nPIField = value;
            }
        }
        
        /// <remarks/>
        public string DEA {
            get {
                return this.dEAField;
            }
            set {
                this.dEAField = value;
            }
        }
        
        /// <remarks/>
        public PrescriberKindType PrescriberType {
            get {
                return this.prescriberTypeField;
            }
            set {
                this.prescriberTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriberTypeSpecified {
            get {
                return this.prescriberTypeFieldSpecified;
            }
            set {
                this.prescriberTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
        
        /// <remarks/>
        public string OfficePhone {
            get {
                return this.officePhoneField;
            }
            set {
                this.officePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string OfficeFax {
            get {
                return this.officeFaxField;
            }
            set {
                this.officeFaxField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
