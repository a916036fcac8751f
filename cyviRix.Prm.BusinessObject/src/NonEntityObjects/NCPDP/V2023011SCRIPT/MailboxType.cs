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
    public class MailboxType
    {

        private string mailboxIDField;

        private string deliveredIDField;

        private string additionalTraceNumberField;

        private string acknowledgementIDField;

        private Extension[] extensionField;

        /// <remarks/>
        public string MailboxID
        {
            get
            {
                return this.mailboxIDField;
            }
            set
            {
                this.mailboxIDField = value;
            }
        }

        /// <remarks/>
        public string DeliveredID
        {
            get
            {
                return this.deliveredIDField;
            }
            set
            {
                this.deliveredIDField = value;
            }
        }

        /// <remarks/>
        public string AdditionalTraceNumber
        {
            get
            {
                return this.additionalTraceNumberField;
            }
            set
            {
                this.additionalTraceNumberField = value;
            }
        }

        /// <remarks/>
        public string AcknowledgementID
        {
            get
            {
                return this.acknowledgementIDField;
            }
            set
            {
                this.acknowledgementIDField = value;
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
