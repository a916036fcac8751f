namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrescriberChoice {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(Prescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetPrescriberMirrorPrescriber))]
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
