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
    public class OrderGroup
    {

        private string orderGroupNumberField;

        private string itemCountInOrderGroupField;

        private string totalCountForOrderGroupField;

        private OrderGroupReason orderGroupReasonField;

        private Extension[] extensionField;

        /// <remarks/>
        public string OrderGroupNumber
        {
            get
            {
                return this.orderGroupNumberField;
            }
            set
            {
                this.orderGroupNumberField = value;
            }
        }

        /// <remarks/>
        public string ItemCountInOrderGroup
        {
            get
            {
                return this.itemCountInOrderGroupField;
            }
            set
            {
                this.itemCountInOrderGroupField = value;
            }
        }

        /// <remarks/>
        public string TotalCountForOrderGroup
        {
            get
            {
                return this.totalCountForOrderGroupField;
            }
            set
            {
                this.totalCountForOrderGroupField = value;
            }
        }

        /// <remarks/>
        public OrderGroupReason OrderGroupReason
        {
            get
            {
                return this.orderGroupReasonField;
            }
            set
            {
                this.orderGroupReasonField = value;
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
