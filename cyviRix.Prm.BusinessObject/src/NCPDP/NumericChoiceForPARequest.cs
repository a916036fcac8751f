/*
 * Extends NumericTypeBasic with one Answer property. The XmlInclude on the base lets the
 * serializer accept this type wherever a NumericTypeBasic is declared.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("NumericChoiceForPARequest_NCPDP")]
    public partial class NumericChoiceForPARequest : NumericTypeBasic {
        
        /// <summary>
        /// Numeric answer added to the base flag and branch conditions.
        /// </summary>
        private CompletedAnswerChoiceForNumericType answerField;

        public CompletedAnswerChoiceForNumericType Answer {
            get {
                return this.answerField;
            }
            // Setting Answer raises PropertyChanged with "Answer" through the base class helper,
            // even when the new value equals the old one.
            set {
                this.answerField = value;
                this.RaisePropertyChanged("Answer");
            }
        }
    }
}
