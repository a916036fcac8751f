namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrderGroup : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string orderGroupNumberField;

        private string itemCountInOrderGroupField;

        private string totalCountForOrderGroupField;

        private OrderGroupReason orderGroupReasonField;

        public string OrderGroupNumber
        {
            get
            {
                return this.orderGroupNumberField;
            }
            set
            {
                this.orderGroupNumberField = value;
                this.RaisePropertyChanged("OrderGroupNumber");
            }
        }

        public string ItemCountInOrderGroup
        {
            get
            {
                return this.itemCountInOrderGroupField;
            }
            set
            {
                this.itemCountInOrderGroupField = value;
                this.RaisePropertyChanged("ItemCountInOrderGroup");
            }
        }

        public string TotalCountForOrderGroup
        {
            get
            {
                return this.totalCountForOrderGroupField;
            }
            set
            {
                this.totalCountForOrderGroupField = value;
                this.RaisePropertyChanged("TotalCountForOrderGroup");
            }
        }

        public OrderGroupReason OrderGroupReason
        {
            get
            {
                return this.orderGroupReasonField;
            }
            set
            {
                this.orderGroupReasonField = value;
                this.RaisePropertyChanged("OrderGroupReason");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
