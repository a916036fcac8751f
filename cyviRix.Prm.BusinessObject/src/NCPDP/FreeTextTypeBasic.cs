/*
 * Base type for free-text answers. It holds one IsFreeText flag and the change-notification
 * plumbing that derived types such as AnswerForTextType call into. The XmlInclude lets
 * XmlSerializer accept and write a derived instance where this base type is declared.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerForTextType))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FreeTextTypeBasic : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private bool isFreeTextField;

        public bool IsFreeText {
            get {
                return this.isFreeTextField;
            }
            set {
                this.isFreeTextField = value;
                this.RaisePropertyChanged("IsFreeText");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot leave a null delegate to invoke. With no subscribers,
            // nothing happens.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
