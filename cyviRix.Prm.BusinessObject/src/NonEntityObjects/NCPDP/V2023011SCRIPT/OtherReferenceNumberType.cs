using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Resources;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OtherReferenceNumberType
    {

        private string otherReferenceNumberValueField;

        private IssuerTypeValue issuerTypeField;

        private Extension[] extensionField;

        /// <remarks/>
        public string OtherReferenceNumberValue
        {
            get
            {
                return this.otherReferenceNumberValueField;
            }
            set
            {
                this.otherReferenceNumberValueField = value;
            }
        }

        /// <remarks/>
        public IssuerTypeValue IssuerType
        {
            get
            {
                return this.issuerTypeField;
            }
            set
            {
                this.issuerTypeField = value;
            }
        }

        /// <remarks/>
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
