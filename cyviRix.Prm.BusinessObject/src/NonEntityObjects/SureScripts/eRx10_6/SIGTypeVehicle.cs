namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6 {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Xml.Schema;
    using System.Xml;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeVehicle {
        
        private string vehicleNameField;
        
        private string vehicleNameCodeQualifierField;
        
        private string vehicleNameCodeField;
        
        private string vehicleQuantityField;
        
        private string vehicleUnitOfMeasureTextField;
        
        private string vehicleUnitOfMeasureCodeQualifierField;
        
        private string vehicleUnitOfMeasureCodeField;
        
        private string multipleVehicleModifierField;

        public string VehicleName {
            get {
                return this.vehicleNameField;
            }
            set {
                this.vehicleNameField = value;
            }
        }

        public string VehicleNameCodeQualifier {
            get {
                return this.vehicleNameCodeQualifierField;
            }
            set {
                this.vehicleNameCodeQualifierField = value;
            }
        }

        public string VehicleNameCode {
            get {
                return this.vehicleNameCodeField;
            }
            set {
                this.vehicleNameCodeField = value;
            }
        }

        public string VehicleQuantity {
            get {
                return this.vehicleQuantityField;
            }
            set {
                this.vehicleQuantityField = value;
            }
        }

        public string VehicleUnitOfMeasureText {
            get {
                return this.vehicleUnitOfMeasureTextField;
            }
            set {
                this.vehicleUnitOfMeasureTextField = value;
            }
        }

        public string VehicleUnitOfMeasureCodeQualifier {
            get {
                return this.vehicleUnitOfMeasureCodeQualifierField;
            }
            set {
                this.vehicleUnitOfMeasureCodeQualifierField = value;
            }
        }

        public string VehicleUnitOfMeasureCode {
            get {
                return this.vehicleUnitOfMeasureCodeField;
            }
            set {
                this.vehicleUnitOfMeasureCodeField = value;
            }
        }

        public string MultipleVehicleModifier {
            get {
                return this.multipleVehicleModifierField;
            }
            set {
                this.multipleVehicleModifierField = value;
            }
        }

        public string VehicleNameDescription
        {
            get
            {
                string val = this.VehicleName;
                if (!string.IsNullOrEmpty(this.VehicleNameCode))
                {
                    val += " (" + this.VehicleNameCode + ")";
                }
                return val;
            }
        }

        public string VehicleQuantityDescription {
            get {
                string val = this.MultipleVehicleModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.VehicleQuantity))
                {
                    val += " " + this.VehicleQuantity;
                }
                if (!string.IsNullOrEmpty(this.VehicleUnitOfMeasureText))
                {
                    val += " " + this.VehicleUnitOfMeasureText;
                }
                if (!string.IsNullOrEmpty(this.VehicleUnitOfMeasureCode)) {
                    val += " (" + this.VehicleUnitOfMeasureCode + ")";
                }
                return val;
            }
        }
    }
}
