using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [Serializable]
    [XmlInclude(typeof(PrescriberGeneral))]
    [XmlInclude(typeof(OptionalPrescriber))]
    [XmlInclude(typeof(Prescriber))]
    [XmlInclude(typeof(MandatoryPrescriber))]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType("HistoryPrescriber_V2013101", Namespace = "http://www.ncpdp.org/schema/structures")]
    public class HistoryPrescriber {

        private ProviderID identificationField;

        private string specialtyField;

        private string clinicNameField;

        private NameType nameField;

        private AddressType addressField;

        private NameType prescriberAgentField;

        private CommunicationNumbersType communicationNumbersField;

        public ProviderID Identification {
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

        public string ClinicName {
            get {
                return this.clinicNameField;
            }
            set {
                this.clinicNameField = value;
            }
        }

        public NameType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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

        public NameType PrescriberAgent {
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
    }
}
