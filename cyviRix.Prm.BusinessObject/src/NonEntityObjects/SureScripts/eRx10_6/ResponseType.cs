namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class ResponseType {

        private object itemField;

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
