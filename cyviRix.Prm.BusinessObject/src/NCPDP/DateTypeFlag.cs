/*
 * Wraps a single flag saying whether a date-time is required, and raises PropertyChanged whenever
 * that flag is assigned.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DateTypeFlag : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A bool defaults to false, so a new instance reads as not required until set. As a value
        /// type it is always written on XML serialization, with no Specified switch to leave it
        /// out.
        /// </summary>
        private bool isDateTimeRequiredField;

        public bool IsDateTimeRequired {
            get {
                return this.isDateTimeRequiredField;
            }
            set {
                this.isDateTimeRequiredField = value;
                this.RaisePropertyChanged("IsDateTimeRequired");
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
