namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RTPBProductRequested
    {

        private RTPBRequestProduct productField;

        private RTPBQuantity quantityField;

        private string daysSupplyField;

        private RTPBDispensedAsWrittenProductSelectionCode dispensedAsWrittenProductSelectionCodeField;

        private bool dispensedAsWrittenProductSelectionCodeFieldSpecified;

        private RTPBDiagnosisQualifiedCode[] diagnosisField;

        private Extension[] extensionField;

        public RTPBRequestProduct Product
        {
            get
            {
                return this.productField;
            }
            set
            {
                this.productField = value;
            }
        }

        public RTPBQuantity Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        public string DaysSupply
        {
            get
            {
                return this.daysSupplyField;
            }
            set
            {
                this.daysSupplyField = value;
            }
        }

        public RTPBDispensedAsWrittenProductSelectionCode DispensedAsWrittenProductSelectionCode
        {
            get
            {
                return this.dispensedAsWrittenProductSelectionCodeField;
            }
            set
            {
                this.dispensedAsWrittenProductSelectionCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispensedAsWrittenProductSelectionCodeSpecified
        {
            get
            {
                return this.dispensedAsWrittenProductSelectionCodeFieldSpecified;
            }
            set
            {
                this.dispensedAsWrittenProductSelectionCodeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Diagnosis")]
        public RTPBDiagnosisQualifiedCode[] Diagnosis
        {
            get
            {
                return this.diagnosisField;
            }
            set
            {
                this.diagnosisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
