namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GenderAndSexType
    {
        private Gender administrativeGenderField;

        private SexAssignedAtBirthType sexAssignedAtBirthField;

        private bool sexAssignedAtBirthFieldSpecified;

        private bool reproductivePotentialField;

        private bool reproductivePotentialFieldSpecified;

        private Extension[] extensionField;

        public Gender AdministrativeGender
        {
            get
            {
                return this.administrativeGenderField;
            }
            set
            {
                this.administrativeGenderField = value;
            }
        }

        public SexAssignedAtBirthType SexAssignedAtBirth
        {
            get
            {
                return this.sexAssignedAtBirthField;
            }
            set
            {
                this.sexAssignedAtBirthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SexAssignedAtBirthSpecified
        {
            get
            {
                return this.sexAssignedAtBirthFieldSpecified;
            }
            set
            {
                this.sexAssignedAtBirthFieldSpecified = value;
            }
        }

        public bool ReproductivePotential
        {
            get
            {
                return this.reproductivePotentialField;
            }
            set
            {
                this.reproductivePotentialField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReproductivePotentialSpecified
        {
            get
            {
                return this.reproductivePotentialFieldSpecified;
            }
            set
            {
                this.reproductivePotentialFieldSpecified = value;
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
