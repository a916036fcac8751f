namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnswerChoiceForNumericType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private NumericType nextQuestionConditionField;
        
        private string answerField;
        
        public NumericType NextQuestionCondition
        {
            get
            {
                return this.nextQuestionConditionField;
            }
            set
            {
                this.nextQuestionConditionField = value;
                this.RaisePropertyChanged("NextQuestionCondition");
            }
        }
        
        public string Answer
        {
            get
            {
                return this.answerField;
            }
            set
            {
                this.answerField = value;
                this.RaisePropertyChanged("Answer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
