namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiagnosisRestricted))]
    public class Diagnosis
    {

        private ClinicalInformationQualifier clinicalInformationQualifierField;

        private DiagnosisQualifiedEldeNorhDescription primaryField;

        private DiagnosisQualifiedEldeNorhDescription secondaryField;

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

        public DiagnosisQualifiedEldeNorhDescription Primary
        {
            get
            {
                return this.primaryField;
            }
            set
            {
                this.primaryField = value;
            }
        }

        public DiagnosisQualifiedEldeNorhDescription Secondary
        {
            get
            {
                return this.secondaryField;
            }
            set
            {
                this.secondaryField = value;
            }
        }
    }
}
