namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RTPBBenefitsCoordination
    {

        private string cardholderIDField;

        private string groupIDField;

        private string personCodeField;

        private string pBMMemberIDField;

        private Extension[] extensionField;

        public string CardholderID
        {
            get
            {
                return this.cardholderIDField;
            }
            set
            {
                this.cardholderIDField = value;
            }
        }

        public string GroupID
        {
            get
            {
                return this.groupIDField;
            }
            set
            {
                this.groupIDField = value;
            }
        }

        public string PersonCode
        {
            get
            {
                return this.personCodeField;
            }
            set
            {
                this.personCodeField = value;
            }
        }

        public string PBMMemberID
        {
            get
            {
                return this.pBMMemberIDField;
            }
            set
            {
                this.pBMMemberIDField = value;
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
