/*
 * Holds a denial result as two strings, a case ID and a note, each raising PropertyChanged with
 * its property name when assigned. Both are stored as given with no format checks, and a null
 * string is left out of the XML when serialized.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class REMSDeniedType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string rEMSCaseIDField;
        
        private string rEMSNoteField;

        /// <summary>
        /// The case ID is kept as text, so an ID such as "00123" keeps its leading zeros.
        /// </summary>
        public string REMSCaseID {
            get {
                return this.rEMSCaseIDField;
            }
            set {
                this.rEMSCaseIDField = value;
                this.RaisePropertyChanged("REMSCaseID");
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
