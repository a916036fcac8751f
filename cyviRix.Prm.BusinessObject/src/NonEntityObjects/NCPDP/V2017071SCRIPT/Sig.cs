namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Sig
    {

        private string sigTextField;

        private SigCodeSystem codeSystemField;

        private Instruction instructionField;

        private string multipleInstructionModifier1Field;

        private Instruction instruction1Field;

        private string multipleInstructionModifier2Field;

        private Instruction instruction2Field;

        private string multipleInstructionModifier3Field;

        private Instruction instruction3Field;

        private string multipleInstructionModifier4Field;

        private Instruction instruction4Field;

        private string multipleInstructionModifier5Field;

        private Instruction instruction5Field;

        private Indication[] indicationForUseField;

        private MaximumDoseRestriction[] maximumDoseRestrictionField;

        private string clarifyingFreeTextField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SigText
        {
            get
            {
                return this.sigTextField;
            }
            set
            {
                this.sigTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public SigCodeSystem CodeSystem
        {
            get
            {
                return this.codeSystemField;
            }
            set
            {
                this.codeSystemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Instruction Instruction
        {
            get
            {
                return this.instructionField;
            }
            set
            {
                this.instructionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 3)]
        public string MultipleInstructionModifier1
        {
            get
            {
                return this.multipleInstructionModifier1Field;
            }
            set
            {
                this.multipleInstructionModifier1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 4)]
        public Instruction Instruction1
        {
            get
            {
                return this.instruction1Field;
            }
            set
            {
                this.instruction1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 5)]
        public string MultipleInstructionModifier2
        {
            get
            {
                return this.multipleInstructionModifier2Field;
            }
            set
            {
                this.multipleInstructionModifier2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 6)]
        public Instruction Instruction2
        {
            get
            {
                return this.instruction2Field;
            }
            set
            {
                this.instruction2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 7)]
        public string MultipleInstructionModifier3
        {
            get
            {
                return this.multipleInstructionModifier3Field;
            }
            set
            {
                this.multipleInstructionModifier3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 8)]
        public Instruction Instruction3
        {
            get
            {
                return this.instruction3Field;
            }
            set
            {
                this.instruction3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 9)]
        public string MultipleInstructionModifier4
        {
            get
            {
                return this.multipleInstructionModifier4Field;
            }
            set
            {
                this.multipleInstructionModifier4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 10)]
        public Instruction Instruction4
        {
            get
            {
                return this.instruction4Field;
            }
            set
            {
                this.instruction4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MultipleInstructionModifier", Order = 11)]
        public string MultipleInstructionModifier5
        {
            get
            {
                return this.multipleInstructionModifier5Field;
            }
            set
            {
                this.multipleInstructionModifier5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Instruction", Order = 12)]
        public Instruction Instruction5
        {
            get
            {
                return this.instruction5Field;
            }
            set
            {
                this.instruction5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IndicationForUse", Order = 13)]
        public Indication[] IndicationForUse
        {
            get
            {
                return this.indicationForUseField;
            }
            set
            {
                this.indicationForUseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MaximumDoseRestriction", Order = 14)]
        public MaximumDoseRestriction[] MaximumDoseRestriction
        {
            get
            {
                return this.maximumDoseRestrictionField;
            }
            set
            {
                this.maximumDoseRestrictionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string ClarifyingFreeText
        {
            get
            {
                return this.clarifyingFreeTextField;
            }
            set
            {
                this.clarifyingFreeTextField = value;
            }
        }
    }
}
