namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Xml.Serialization;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class RefillRequestDispensedMedicationTypeRefills {
        
        private string qualifierField;
        
        private string valueField;

        /// <remarks/>
        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }

        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public short ShortValue => ERxRequestMedication.RefillQuantityConverter(Value);

        public string QualifierTerm => cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.RefillQuantityQualifierConverter(Qualifier);
    }
}
