namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public partial class InsuredPatientCostType : BasePatientCostType {
        
        private double copayAmountField;
        
        private bool copayAmountFieldSpecified;
        
        private double patientPayAmountField;
        
        private bool patientPayAmountFieldSpecified;
        
        /// <remarks/>
        public double CopayAmount {
            get {
                return this.copayAmountField;
            }
            set {
                this.copayAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CopayAmountSpecified {
            get {
                return this.copayAmountFieldSpecified;
            }
            set {
                this.copayAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double PatientPayAmount {
            get {
                return this.patientPayAmountField;
            }
            set {
                this.patientPayAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PatientPayAmountSpecified {
            get {
                return this.patientPayAmountFieldSpecified;
            }
            set {
                this.patientPayAmountFieldSpecified = value;
            }
        }
    }
}
