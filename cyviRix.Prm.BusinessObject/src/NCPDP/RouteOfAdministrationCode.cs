namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RouteOfAdministrationCode : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string routeOfAdministrationTextField;

        private string routeOfAdministrationCode1Field;

        private string routeOfAdministrationCodeQualifierField;

        public string RouteOfAdministrationText
        {
            get
            {
                return this.routeOfAdministrationTextField;
            }
            set
            {
                this.routeOfAdministrationTextField = value;
                this.RaisePropertyChanged("RouteOfAdministrationText");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RouteOfAdministrationCode")]
        public string RouteOfAdministrationCode1
        {
            get
            {
                return this.routeOfAdministrationCode1Field;
            }
            set
            {
                this.routeOfAdministrationCode1Field = value;
                this.RaisePropertyChanged("RouteOfAdministrationCode1");
            }
        }

        public string RouteOfAdministrationCodeQualifier
        {
            get
            {
                return this.routeOfAdministrationCodeQualifierField;
            }
            set
            {
                this.routeOfAdministrationCodeQualifierField = value;
                this.RaisePropertyChanged("RouteOfAdministrationCodeQualifier");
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
