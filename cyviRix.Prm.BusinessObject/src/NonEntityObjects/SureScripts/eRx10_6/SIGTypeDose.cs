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
    public class SIGTypeDose {
        
        private string doseCompositeIndicatorField;
        
        private string doseDeliveryMethodTextField;
        
        private string doseDeliveryMethodCodeQualifierField;
        
        private string doseDeliveryMethodCodeField;
        
        private string doseDeliveryMethodModifierTextField;
        
        private string doseDeliveryMethodModifierCodeQualifierField;
        
        private string doseDeliveryMethodModifierCodeField;
        
        private string doseQuantityField;
        
        private string doseFormTextField;
        
        private string doseFormCodeQualifierField;
        
        private string doseFormCodeField;
        
        private string doseRangeModifierField;

        public string DoseCompositeIndicator {
            get {
                return this.doseCompositeIndicatorField;
            }
            set {
                this.doseCompositeIndicatorField = value;
            }
        }

        public string DoseDeliveryMethodText {
            get {
                return this.doseDeliveryMethodTextField;
            }
            set {
                this.doseDeliveryMethodTextField = value;
            }
        }

        public string DoseDeliveryMethodCodeQualifier {
            get {
                return this.doseDeliveryMethodCodeQualifierField;
            }
            set {
                this.doseDeliveryMethodCodeQualifierField = value;
            }
        }

        public string DoseDeliveryMethodCode {
            get {
                return this.doseDeliveryMethodCodeField;
            }
            set {
                this.doseDeliveryMethodCodeField = value;
            }
        }

        public string DoseDeliveryMethodModifierText {
            get {
                return this.doseDeliveryMethodModifierTextField;
            }
            set {
                this.doseDeliveryMethodModifierTextField = value;
            }
        }

        public string DoseDeliveryMethodModifierCodeQualifier {
            get {
                return this.doseDeliveryMethodModifierCodeQualifierField;
            }
            set {
                this.doseDeliveryMethodModifierCodeQualifierField = value;
            }
        }

        public string DoseDeliveryMethodModifierCode {
            get {
                return this.doseDeliveryMethodModifierCodeField;
            }
            set {
                this.doseDeliveryMethodModifierCodeField = value;
            }
        }

        public string DoseQuantity {
            get {
                return this.doseQuantityField;
            }
            set {
                this.doseQuantityField = value;
            }
        }

        public string DoseFormText {
            get {
                return this.doseFormTextField;
            }
            set {
                this.doseFormTextField = value;
            }
        }

        public string DoseFormCodeQualifier {
            get {
                return this.doseFormCodeQualifierField;
            }
            set {
                this.doseFormCodeQualifierField = value;
            }
        }

        public string DoseFormCode {
            get {
                return this.doseFormCodeField;
            }
            set {
                this.doseFormCodeField = value;
            }
        }

        public string DoseRangeModifier {
            get {
                return this.doseRangeModifierField;
            }
            set {
                this.doseRangeModifierField = value;
            }
        }

        public string DoseCompositeIndicatorTerm {
            get {
                string val = this.DoseCompositeIndicator;
                return cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.DoseCompositeIndicatorConverter(val);
            }
        }

        public string DoseDeliveryMethodDescription {
            get {
                string val = this.DoseDeliveryMethodText;
                if (!string.IsNullOrEmpty(this.DoseDeliveryMethodCode)) {
                    val += " (" + this.DoseDeliveryMethodCode + ")";
                }
                return val;
            }
        }

        public string DoseDeliveryMethodModifierDescription {
            get {
                string val = this.DoseDeliveryMethodModifierText;
                if (!string.IsNullOrEmpty(this.DoseDeliveryMethodModifierCode)) {
                    val += " (" + this.DoseDeliveryMethodModifierCode + ")";
                }
                return val;
            }
        }

        public string DoseQuantityDescription {
            get {
                string val = this.DoseRangeModifier;
                if (!string.IsNullOrEmpty(val)) {
                    val = "[" + val + "]";
                }
                if (!string.IsNullOrEmpty(this.DoseQuantity)) {
                    val += " " + this.DoseQuantity;
                }
                if (!string.IsNullOrEmpty(this.DoseFormText)) {
                    val += " " + this.DoseFormText;
                }
                if (!string.IsNullOrEmpty(this.DoseFormCode)) {
                    val += " (" + this.DoseFormCode + ")";
                }
                return val;
            }
        }
    }
}
