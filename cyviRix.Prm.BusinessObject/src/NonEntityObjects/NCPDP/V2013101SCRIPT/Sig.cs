namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/structures")]
    public partial class Sig {
        
        private string sigTextField;
        
        private SigCodeSystem codeSystemField;
        
        private Instruction instructionField;
        
        private string[] multipleInstructionModifierField;
        
        private Instruction[] instruction1Field;
        
        private Indication[] indicationForUseField;
        
        private MaximumDoseRestriction[] maximumDoseRestrictionField;
        
        private string clarifyingFreeTextField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SigText {
            get {
                return this.sigTextField;
            }
            set {
                this.sigTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SigCodeSystem CodeSystem {
            get {
                return this.codeSystemField;
            }
            set {
                this.codeSystemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Instruction Instruction {
            get {
                return this.instructionField;
            }
            set {
                this.instructionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order=3)]
        public string[] MultipleInstructionModifier {
            get {
                return this.multipleInstructionModifierField;
            }
            set {
                this.multipleInstructionModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order=4)]
        public Instruction[] Instruction1 {
            get {
                return this.instruction1Field;
            }
            set {
                this.instruction1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", Order=5)]
        public Indication[] IndicationForUse {
            get {
                return this.indicationForUseField;
            }
            set {
                this.indicationForUseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", Order=6)]
        public MaximumDoseRestriction[] MaximumDoseRestriction {
            get {
                return this.maximumDoseRestrictionField;
            }
            set {
                this.maximumDoseRestrictionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ClarifyingFreeText {
            get {
                return this.clarifyingFreeTextField;
            }
            set {
                this.clarifyingFreeTextField = value;
            }
        }
    }
}
