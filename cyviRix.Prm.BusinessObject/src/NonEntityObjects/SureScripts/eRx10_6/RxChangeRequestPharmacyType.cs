namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class RxChangeRequestPharmacyType {

        private MandatoryProviderIDType identificationField;

        private string specialtyField;

        private NameType pharmacistField;

        private string storeNameField;

        private AddressType addressField;

        private CommunicationType[] communicationNumbersField;

        public MandatoryProviderIDType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }

        public string Specialty {
            get {
                return this.specialtyField;
            }
            set {
                this.specialtyField = value;
            }
        }

        public NameType Pharmacist {
            get {
                return this.pharmacistField;
            }
            set {
                this.pharmacistField = value;
            }
        }

        public string StoreName {
            get {
                return this.storeNameField;
            }
            set {
                this.storeNameField = value;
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

        [System.Xml.Serialization.XmlArrayItemAttribute("Communication", IsNullable=false)]
        public CommunicationType[] CommunicationNumbers {
            get {
                return this.communicationNumbersField;
            }
            set {
                this.communicationNumbersField = value;
            }
        }
    }
}
