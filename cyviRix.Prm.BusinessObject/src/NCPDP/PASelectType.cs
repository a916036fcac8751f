/*
 * Describes a selection question: a flag for whether more than one answer may be picked, and the
 * array of choices offered. The two XmlInclude entries register the request subclasses, so a
 * member typed as PASelectType can carry either of them through XmlSerializer.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SelectTypeForRequest))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(PASelectTypeForRequest))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PASelectType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private bool selectMultipleField;
        
        private AnswerChoiceCommonType[] choiceField;

        public bool SelectMultiple {
            get {
                return this.selectMultipleField;
            }
            set {
                this.selectMultipleField = value;
                this.RaisePropertyChanged("SelectMultiple");
            }
        }
        
        /// <summary>
        /// With XmlElement on the array there is no wrapper element: three choices are written as
        /// three sibling &lt;Choice&gt; elements, and a null array writes none. Replacing an entry
        /// in place, as in Choice[0] = x, bypasses the setter and raises no PropertyChanged.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Choice")]
        public AnswerChoiceCommonType[] Choice {
            get {
                return this.choiceField;
            }
            set {
                this.choiceField = value;
                this.RaisePropertyChanged("Choice");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
