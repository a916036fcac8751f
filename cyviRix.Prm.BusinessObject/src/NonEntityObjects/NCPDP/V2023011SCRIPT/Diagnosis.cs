namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Diagnosis_V2023011")]
    public partial class Diagnosis
    {
        private ClinicalInformationQualifier clinicalInformationQualifierField;

        private DiagnosisCodeQualifierCode qualifierField;

        private string valueField;

        private string descriptionField;

        private DateType effectiveDateField;

        private DateType expirationDateField;

        private DateType dateOfLastOfficeVisitField;

        private Extension[] extensionField;

        public ClinicalInformationQualifier ClinicalInformationQualifier
        {
            get
            {
                return this.clinicalInformationQualifierField;
            }
            set
            {
                this.clinicalInformationQualifierField = value;
            }
        }

        public DiagnosisCodeQualifierCode Qualifier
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

        public DateType EffectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }

        public DateType ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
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
