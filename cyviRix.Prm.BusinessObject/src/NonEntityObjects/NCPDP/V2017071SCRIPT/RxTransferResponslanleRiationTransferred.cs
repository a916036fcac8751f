using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class RxTransferResponslanleRiationTransferred {
        
        private TransferDispensedMedication[] medicationDispensedField;
        
        private TransferResponslanleRiation medicationPrescribedField;
        
        private BooleanCode prescriptionPreviouslyFilledField;
        
        private Attachment[] attachmentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MedicationDispensed")]
        public TransferDispensedMedication[] MedicationDispensed {
            get {
                return this.medicationDispensedField;
            }
            set {
                this.medicationDispensedField = value;
            }
        }
        
        /// <remarks/>
        public TransferResponslanleRiation MedicationPrescribed {
            get {
                return this.medicationPrescribedField;
            }
            set {
                this.medicationPrescribedField = value;
            }
        }
        
        /// <remarks/>
        public BooleanCode PrescriptionPreviouslyFilled {
            get {
                return this.prescriptionPreviouslyFilledField;
            }
            set {
                this.prescriptionPreviouslyFilledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public Attachment[] Attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
    }
}
