#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ApprovedType {
        
        private ReasonCode[] reasonCodeField;
        
        private string referenceNumberField;
        
        private string noteField;
        
        private bool additionalMessageIndicatorField;
        
        private bool additionalMessageIndicatorFieldSpecified;
        
        private string[] messageToFollowMessageIdentifierField;
        
        private NoKnown[] noKnownField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReasonCode")]
        public ReasonCode[] ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public bool AdditionalMessageIndicator {
            get {
                return this.additionalMessageIndicatorField;
            }
            set {
                this.additionalMessageIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalMessageIndicatorSpecified {
            get {
                return this.additionalMessageIndicatorFieldSpecified;
            }
            set {
                this.additionalMessageIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MessageToFollowMessageIdentifier")]
        public string[] MessageToFollowMessageIdentifier {
            get {
                return this.messageToFollowMessageIdentifierField;
            }
            set {
                this.messageToFollowMessageIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NoKnown")]
        public NoKnown[] NoKnown {
            get {
                return this.noKnownField;
            }
            set {
                this.noKnownField = value;
            }
        }
    }
}

#pragma warning restore 1591
