using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RxFillIndicatorChange
    {
        private string requestReferenceNumberField;

        private RxFillIndicator[] rxFillIndicatorField;

        private Extension[] extensionField;

        public string RequestReferenceNumber
        {
            get
            {
                return this.requestReferenceNumberField;
            }
            set
            {
                this.requestReferenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RxFillIndicator")]
        public RxFillIndicator[] RxFillIndicator
        {
            get
            {
                return this.rxFillIndicatorField;
            }
            set
            {
                this.rxFillIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
    }
}
