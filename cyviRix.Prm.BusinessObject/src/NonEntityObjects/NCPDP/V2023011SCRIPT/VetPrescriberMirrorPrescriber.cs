namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VetPrescriberMirrorPrescriber {
        
        private VeterinarianID identificationField;
        
        private VeterinarianSpecialtyCode specialtyField;
        
        private PracticeLocationType practiceLocationField;
        
        private NameComposite namesField;
        
        private AddressType addressField;
        
        private NameComposite prescriberAgentField;
        
        private CommunicationNumbersType communicationNumbersField;
        
        private string prescriberPlaceOfServiceField;
        
        private Extension[] extensionField;
        
        public VeterinarianID Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        public VeterinarianSpecialtyCode Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }
        
        public PracticeLocationType PracticeLocation {
            get {
                return this.practiceLocationField;
            }
            set {
                this.practiceLocationField = value;
            }
        }
        
        public NameComposite Names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
        
        public AddressType Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public NameComposite PrescriberAgent {
            get {
                return this.prescriberAgentField;
            }
            set {
                this.prescriberAgentField = value;
            }
        }
        
        public CommunicationNumbersType CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
        
        public string PrescriberPlaceOfService {
            get {
                return this.prescriberPlaceOfServiceField;
            }
            set {
                this.prescriberPlaceOfServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
}
