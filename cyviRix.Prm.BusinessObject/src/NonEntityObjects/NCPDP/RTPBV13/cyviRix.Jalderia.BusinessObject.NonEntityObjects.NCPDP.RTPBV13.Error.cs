namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Error
    {

        private RTPBRejectCode[] rejectCodeField;

        private string noteField;

        private Extension[] extensionField;

        [System.Xml.Serialization.XmlElementAttribute("RejectCode")]
        public RTPBRejectCode[] RejectCode
        {
            get
            {
                return this.rejectCodeField;
            }
            set
            {
                this.rejectCodeField = value;
            }
        }

        public string Note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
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
