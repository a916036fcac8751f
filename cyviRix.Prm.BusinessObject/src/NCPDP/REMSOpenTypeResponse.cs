/*
 * Holds an open case response: a case ID, a note and, under MoreInformationRequired, a
 * QuestionSetGroupForResponse carrying a header, questions and a reply deadline. Each setter
 * stores the value and raises PropertyChanged with its property name.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class REMSOpenTypeResponse : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string rEMSCaseIDField;
        
        /// <summary>
        /// A null group is omitted from the XML. Changes made inside the group raise the group's
        /// own PropertyChanged, not this object's, so listeners here see only a replacement of the
        /// whole group.
        /// </summary>
        private QuestionSetGroupForResponse moreInformationRequiredField;
        
        private string rEMSNoteField;

        public string REMSCaseID {
            get {
                return this.rEMSCaseIDField;
            }
            set {
                this.rEMSCaseIDField = value;
                this.RaisePropertyChanged("REMSCaseID");
            }
        }
        
        public QuestionSetGroupForResponse MoreInformationRequired {
            get {
                return this.moreInformationRequiredField;
            }
            set {
                this.moreInformationRequiredField = value;
                this.RaisePropertyChanged("MoreInformationRequired");
            }
        }
        
        public string REMSNote {
            get {
                return this.rEMSNoteField;
            }
            set {
                this.rEMSNoteField = value;
                this.RaisePropertyChanged("REMSNote");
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
