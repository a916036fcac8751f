#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CFInventoryItem {
        
        private string drugDescriptionField;
        
        private CFDrugCoded drugCodedField;
        
        private bool unitOfUseField;
        
        private QuantityWithoutSecondQuantity quantityField;
        
        /// <remarks/>
        public string DrugDescription {
            get {
                return this.drugDescriptionField;
            }
            set {
                this.drugDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public CFDrugCoded DrugCoded {
            get {
                return this.drugCodedField;
            }
            set {
                this.drugCodedField = value;
            }
        }
        
        /// <remarks/>
        public bool UnitOfUse {
            get {
                return this.unitOfUseField;
            }
            set {
                this.unitOfUseField = value;
            }
        }
        
        /// <remarks/>
        public QuantityWithoutSecondQuantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}

#pragma warning restore 1591
