namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RTPBRequestProduct
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("DrugCoded", typeof(RTPBDrugCoded))]
        [System.Xml.Serialization.XmlElementAttribute("NonDrugCoded", typeof(RTPBNonDrugCoded))]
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
