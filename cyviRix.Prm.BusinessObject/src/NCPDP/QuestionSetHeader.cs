/*
 * Carries the identifying and descriptive data for a question set: ID, title, description, a
 * contact communication number and attachment requirements. Every setter raises PropertyChanged
 * with its own property name. Subclasses such as QuestionSetHeaderWithComment reuse this event and
 * the protected RaisePropertyChanged, and the XmlInclude lets XmlSerializer handle that subclass
 * wherever this type is declared.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(QuestionSetHeaderWithComment))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QuestionSetHeader : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// String members that stay null are omitted from the XML rather than written as empty
        /// elements.
        /// </summary>
        private string questionSetIDField;
        
        private string questionSetTitleField;
        
        private string questionSetDescriptionField;
        
        private CommunicationNumbersTypeRestricted questionSetContactCommunicationNumberField;
        
        /// <summary>
        /// A bool, so it defaults to false and is always written on serialization; there is no
        /// Specified switch to leave it out.
        /// </summary>
        private bool attachmentRequiredField;
        
        /// <summary>
        /// The notes are independent of the flag: nothing here requires notes when
        /// AttachmentRequired is true or clears them when it is false.
        /// </summary>
        private string attachmentNotesField;

        public string QuestionSetID {
            get {
                return this.questionSetIDField;
            }
            set {
                this.questionSetIDField = value;
                this.RaisePropertyChanged("QuestionSetID");
            }
        }
        
        public string QuestionSetTitle {
            get {
                return this.questionSetTitleField;
            }
            set {
                this.questionSetTitleField = value;
                this.RaisePropertyChanged("QuestionSetTitle");
            }
        }
        
        public string QuestionSetDescription {
            get {
                return this.questionSetDescriptionField;
            }
            set {
                this.questionSetDescriptionField = value;
                this.RaisePropertyChanged("QuestionSetDescription");
            }
        }
        
        public CommunicationNumbersTypeRestricted QuestionSetContactCommunicationNumber {
            get {
                return this.questionSetContactCommunicationNumberField;
            }
            set {
                this.questionSetContactCommunicationNumberField = value;
                this.RaisePropertyChanged("QuestionSetContactCommunicationNumber");
            }
        }
        
        public bool AttachmentRequired {
            get {
                return this.attachmentRequiredField;
            }
            set {
                this.attachmentRequiredField = value;
                this.RaisePropertyChanged("AttachmentRequired");
            }
        }
        
        public string AttachmentNotes {
            get {
                return this.attachmentNotesField;
            }
            set {
                this.attachmentNotesField = value;
                this.RaisePropertyChanged("AttachmentNotes");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate before the null check, so an unsubscribe between the test and
            // the call cannot cause a null invocation. With no subscribers the call does nothing.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
