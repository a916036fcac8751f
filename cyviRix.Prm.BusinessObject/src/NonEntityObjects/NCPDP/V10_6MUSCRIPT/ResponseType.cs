namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public partial class ResponseType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(ApprovedType))]
        [System.Xml.Serialization.XmlElementAttribute("ApprovedWithChanges", typeof(ApprovedWithChangesType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(DeniedType))]
        [System.Xml.Serialization.XmlElementAttribute("DeniedNewPrescriptionToFollow", typeof(DeniedNewRxToFollowType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
