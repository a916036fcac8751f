namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class PharmacyType {
        
        private string storeNameField;
        
        private string nCPDPIDField;
        
        private string nPIField;
        
        private AddressType addressField;
        
        private string phoneField;
        
        private string faxField;
        
        private HoursType[] hoursField;
        
        private PharmacyFlagsType[] flagsField;
        
        /// <remarks/>
        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
            }
        }
        
        /// <remarks/>
        public string NCPDPID {
            get {
                return this.nCPDPIDField;
            }
            set {
                this.nCPDPIDField = value;
            }
        }
        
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
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hours")]
        public HoursType[] Hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Flags")]
        public PharmacyFlagsType[] Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
    }
}
