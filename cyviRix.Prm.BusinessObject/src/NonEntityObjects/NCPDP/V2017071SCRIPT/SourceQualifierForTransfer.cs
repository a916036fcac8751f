using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SourceQualifierForTransfer {
        
        private HistorySourceID referenceField;
        
        private string sourceDescriptionField;
        
        private eclSourceQualifier sourceQualifierField;
        
        /// <remarks/>
        public HistorySourceID Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string SourceDescription {
            get {
                return this.sourceDescriptionField;
            }
            set {
                this.sourceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public eclSourceQualifier SourceQualifier {
            get {
                return this.sourceQualifierField;
            }
            set {
                this.sourceQualifierField = value;
            }
        }
    }
}
