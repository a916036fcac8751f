using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Resources;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DirectoryMessage", IsNullable = false)]
    public class DirectoryMessageType
    {

        private HeaderType headerField;

        private DirectoryBodyType bodyField;

        private string datatypesVersionField;

        private string transportVersionField;

        private string transactionDomainField;

        private string transactionVersionField;

        private string structuresVersionField;

        private string eCLVersionField;

        private string versionField;

        private string releaseField;

        public DirectoryMessageType()
        {
            this.datatypesVersionField = "2017071";
            this.transportVersionField = "2017071";
            this.transactionVersionField = "2017071";
            this.structuresVersionField = "2017071";
            this.eCLVersionField = "2017071";
            this.versionField = "006";
            this.releaseField = "001";
        }

        /// <remarks/>
        public HeaderType Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
            }
        }

        /// <remarks/>
        public DirectoryBodyType Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DatatypesVersion
        {
            get
            {
                return this.datatypesVersionField;
            }
            set
            {
                this.datatypesVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransportVersion
        {
            get
            {
                return this.transportVersionField;
            }
            set
            {
                this.transportVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionDomain
        {
            get
            {
                return this.transactionDomainField;
            }
            set
            {
                this.transactionDomainField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionVersion
        {
            get
            {
                return this.transactionVersionField;
            }
            set
            {
                this.transactionVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StructuresVersion
        {
            get
            {
                return this.structuresVersionField;
            }
            set
            {
                this.structuresVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ECLVersion
        {
            get
            {
                return this.eCLVersionField;
            }
            set
            {
                this.eCLVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Release
        {
            get
            {
                return this.releaseField;
            }
            set
            {
                this.releaseField = value;
            }
        }
    }
}
