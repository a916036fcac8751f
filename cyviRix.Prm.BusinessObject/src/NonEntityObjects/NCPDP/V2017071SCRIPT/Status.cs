namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Status
    {
        private StatusCode codeField;

        private DescriptionCode[] descriptionCodeField;

        private string descriptionField;

        private PrescriptionDeliveryMethod prescriptionDeliveryMethodField;

        private bool prescriptionDeliveryMethodFieldSpecified;

        public StatusCode Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DescriptionCode")]
        public DescriptionCode[] DescriptionCode
        {
            get
            {
                return this.descriptionCodeField;
            }
            set
            {
                this.descriptionCodeField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public PrescriptionDeliveryMethod PrescriptionDeliveryMethod
        {
            get
            {
                return this.prescriptionDeliveryMethodField;
            }
            set
            {
                this.prescriptionDeliveryMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrescriptionDeliveryMethodSpecified
        {
            get
            {
                return this.prescriptionDeliveryMethodFieldSpecified;
            }
            set
            {
                this.prescriptionDeliveryMethodFieldSpecified = value;
            }
        }
    }
}
