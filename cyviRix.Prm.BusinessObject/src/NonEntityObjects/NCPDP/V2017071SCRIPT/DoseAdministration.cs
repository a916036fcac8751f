namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DoseAdministration
    {

        private SigCode doseDeliveryMethodField;

        private SigCode doseDeliveryMethodModifierField;

        private object[] itemsField;

        private Vehicle vehicleField;

        private SigCode routeOfAdministrationField;

        private string routeOfAdministrationClarifyingFreeTextField;

        private SigCode siteOfAdministrationField;

        private string siteOfAdministrationClarifyingFreeTextField;

        public SigCode DoseDeliveryMethod
        {
            get
            {
                return this.doseDeliveryMethodField;
            }
            set
            {
                this.doseDeliveryMethodField = value;
            }
        }

        public SigCode DoseDeliveryMethodModifier
        {
            get
            {
                return this.doseDeliveryMethodModifierField;
            }
            set
            {
                this.doseDeliveryMethodModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Dosage", typeof(Dosage))]
        [System.Xml.Serialization.XmlElementAttribute("DoseAmount", typeof(SigCode))]
        [System.Xml.Serialization.XmlElementAttribute("DoseCalculation", typeof(DoseCalculation))]
        [System.Xml.Serialization.XmlElementAttribute("DoseClarifyingFreeText", typeof(string))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public Vehicle Vehicle
        {
            get
            {
                return this.vehicleField;
            }
            set
            {
                this.vehicleField = value;
            }
        }

        public SigCode RouteOfAdministration
        {
            get
            {
                return this.routeOfAdministrationField;
            }
            set
            {
                this.routeOfAdministrationField = value;
            }
        }

        public string RouteOfAdministrationClarifyingFreeText
        {
            get
            {
                return this.routeOfAdministrationClarifyingFreeTextField;
            }
            set
            {
                this.routeOfAdministrationClarifyingFreeTextField = value;
            }
        }

        public SigCode SiteOfAdministration
        {
            get
            {
                return this.siteOfAdministrationField;
            }
            set
            {
                this.siteOfAdministrationField = value;
            }
        }

        public string SiteOfAdministrationClarifyingFreeText
        {
            get
            {
                return this.siteOfAdministrationClarifyingFreeTextField;
            }
            set
            {
                this.siteOfAdministrationClarifyingFreeTextField = value;
            }
        }
    }
}
