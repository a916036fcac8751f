namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/structures")]
    public class Allergy {
        
        private BooleanCode noKnownAllergiesField;
        
        private bool noKnownAllergiesFieldSpecified;
        
        private SourceOfInformationCode sourceOfInformationField;

        private bool sourceOfInformationFieldSpecified;
        
        private DateType effectiveDateField;
        
        private DateType expirationDateField;
        
        private SNOMEDAdverseEventCode adverseEventField;

        private DrugProductEldeNorhText drugProductCodedField;
        
        private SNOMEDCode reactionCodedField;
        
        private SNOMEDCode severityCodedField;

        public BooleanCode NoKnownAllergies {
            get {
                return this.noKnownAllergiesField;
            }
            set {
                this.noKnownAllergiesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoKnownAllergiesSpecified {
            get {
                return this.noKnownAllergiesFieldSpecified;
            }
            set {
                this.noKnownAllergiesFieldSpecified = value;
            }
        }
        
        public SourceOfInformationCode SourceOfInformation {
            get {
                return this.sourceOfInformationField;
            }
            set {
                this.sourceOfInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourceOfInformationSpecified {
            get {
                return this.sourceOfInformationFieldSpecified;
            }
            set {
                this.sourceOfInformationFieldSpecified = value;
            }
        }
        
        public DateType EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        public DateType ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public SNOMEDAdverseEventCode AdverseEvent {
            get {
                return this.adverseEventField;
            }
            set {
                this.adverseEventField = value;
            }
        }
        
        public DrugProductEldeNorhText DrugProductCoded {
            get {
                return this.drugProductCodedField;
            }
            set {
                this.drugProductCodedField = value;
            }
        }
        
        public SNOMEDCode ReactionCoded {
            get {
                return this.reactionCodedField;
            }
            set {
                this.reactionCodedField = value;
            }
        }
        
        public SNOMEDCode SeverityCoded {
            get {
                return this.severityCodedField;
            }
            set {
                this.severityCodedField = value;
            }
        }
    }
}
