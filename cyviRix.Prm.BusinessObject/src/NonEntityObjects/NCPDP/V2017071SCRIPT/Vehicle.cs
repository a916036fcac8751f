namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Vehicle
    {

        private SigCode vehiclePrepositionField;

        private string vehicleQuantityField;

        private string multipleVehicleModifierField;

        private string vehicleQuantity1Field;

        private SigCode vehicleUnitOfMeasureField;

        private SigCode vehicle1Field;

        private string vehicleClarifyingFreeTextField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SigCode VehiclePreposition
        {
            get
            {
                return this.vehiclePrepositionField;
            }
            set
            {
                this.vehiclePrepositionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VehicleQuantity
        {
            get
            {
                return this.vehicleQuantityField;
            }
            set
            {
                this.vehicleQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string MultipleVehicleModifier
        {
            get
            {
                return this.multipleVehicleModifierField;
            }
            set
            {
                this.multipleVehicleModifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VehicleQuantity", Order = 3)]
        public string VehicleQuantity1
        {
            get
            {
                return this.vehicleQuantity1Field;
            }
            set
            {
                this.vehicleQuantity1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public SigCode VehicleUnitOfMeasure
        {
            get
            {
                return this.vehicleUnitOfMeasureField;
            }
            set
            {
                this.vehicleUnitOfMeasureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Vehicle", Order = 5)]
        public SigCode Vehicle1
        {
            get
            {
                return this.vehicle1Field;
            }
            set
            {
                this.vehicle1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string VehicleClarifyingFreeText
        {
            get
            {
                return this.vehicleClarifyingFreeTextField;
            }
            set
            {
                this.vehicleClarifyingFreeTextField = value;
            }
        }
    }
}
