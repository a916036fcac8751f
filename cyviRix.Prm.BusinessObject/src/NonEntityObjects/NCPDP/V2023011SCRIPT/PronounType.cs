namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PronounType
    {
        private string pronounField;

        private string lOINCVersionField;

        private string valueField;

        private Extension[] extensionField;

        public string Pronoun
        {
            get
            {
                return this.pronounField;
            }
            set
            {
                this.pronounField = value;
            }
        }

        public string LOINCVersion
        {
            get
            {
                return this.lOINCVersionField;
            }
            set
            {
                this.lOINCVersionField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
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
