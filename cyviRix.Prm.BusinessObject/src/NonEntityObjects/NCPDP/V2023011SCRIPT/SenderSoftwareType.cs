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
    public class SenderSoftwareType
    {

        private string senderSoftwareDeveloperField;

        private string senderSoftwareProductField;

        private string senderSoftwareVersionReleaseField;

        private Extension[] extensionField;

        /// <remarks/>
        public string SenderSoftwareDeveloper
        {
            get
            {
                return this.senderSoftwareDeveloperField;
            }
            set
            {
                this.senderSoftwareDeveloperField = value;
            }
        }

        /// <remarks/>
        public string SenderSoftwareProduct
        {
            get
            {
                return this.senderSoftwareProductField;
            }
            set
            {
                this.senderSoftwareProductField = value;
            }
        }

        /// <remarks/>
        public string SenderSoftwareVersionRelease
        {
            get
            {
                return this.senderSoftwareVersionReleaseField;
            }
            set
            {
                this.senderSoftwareVersionReleaseField = value;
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
