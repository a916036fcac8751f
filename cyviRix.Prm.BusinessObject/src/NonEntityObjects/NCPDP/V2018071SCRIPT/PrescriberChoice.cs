namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrescriberChoice
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(Prescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetPrescriberMirrorPrescriber))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
