namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NameComposite_V2023011")]
    public partial class NameComposite
    {
        private NameType nameField;

        private NameType formerNameField;

        private NameType preferredNameField;

        private PronounType pronounsField;

        private Extension[] extensionField;

        public NameType Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public NameType FormerName
        {
            get
            {
                return this.formerNameField;
            }
            set
            {
                this.formerNameField = value;
            }
        }

        public NameType PreferredName
        {
            get
            {
                return this.preferredNameField;
            }
            set
            {
                this.preferredNameField = value;
            }
        }

        public PronounType Pronouns
        {
            get
            {
                return this.pronounsField;
            }
            set
            {
                this.pronounsField = value;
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
