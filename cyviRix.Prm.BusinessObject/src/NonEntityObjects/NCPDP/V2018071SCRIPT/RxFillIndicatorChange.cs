namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxFillIndicatorChange
    {

        public bool ReturnReceipt { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }

        public string RequestReferenceNumber { get; set; }

        public RxFillIndicator RxFillIndicator { get; set; }
    }
}
