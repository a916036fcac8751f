namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagnosisQualifiedEldeNorhDescription))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagnosisQualifiedEldeNorhDescriptionRestricted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CoAgentQualifiedEldeNorhDescription))]
    public class QualifiedEldeNorhDescription
    {

        private string codeField;

        private string qualifierField;

        private string descriptionField;

        private DateType dateOfLastOfficeVisitField;

        public string Code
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

        public string Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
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

        public DateType DateOfLastOfficeVisit
        {
            get
            {
                return this.dateOfLastOfficeVisitField;
            }
            set
            {
                this.dateOfLastOfficeVisitField = value;
            }
        }
    }
}
