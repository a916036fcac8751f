/*
 * Holds authorization details: pharmacy type, quantity, days supply, cycle and refill counts, and
 * a note. Every setter stores the value and raises PropertyChanged with its property name.
 * PharmacyType and PharmacyTypeSpecified work as a pair for XML output, while the counts are kept
 * as strings and never parsed.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAAuthorizationDetails : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private PharmacyType pharmacyTypeField;
        
        /// <summary>
        /// Follows the XmlSerializer Specified convention. While false, PharmacyType is left out of
        /// the XML whatever its value; on reading, the serializer sets it to true only when the
        /// element was present.
        /// </summary>
        private bool pharmacyTypeFieldSpecified;
        
        private QuantityAbstract quantityField;
        
        /// <summary>
        /// Counts such as days supply are strings, for example "30". Leading zeros or non-numeric
        /// text pass through unchanged, and a null value is omitted from the XML.
        /// </summary>
        private string daysSupplyField;
        
        private string numberOfCyclesField;
        
        private string numberOfRefillsField;
        
        private string pANoteField;

        /// <summary>
        /// Assigning this does not touch PharmacyTypeSpecified, so a caller who sets PharmacyType
        /// must also set PharmacyTypeSpecified to true, or the value is not serialized.
        /// </summary>
        public PharmacyType PharmacyType {
            get {
                return this.pharmacyTypeField;
            }
            set {
                this.pharmacyTypeField = value;
                this.RaisePropertyChanged("PharmacyType");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the switch itself out of the XML; it only decides whether PharmacyType
        /// is written.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PharmacyTypeSpecified {
            get {
                return this.pharmacyTypeFieldSpecified;
            }
            set {
                this.pharmacyTypeFieldSpecified = value;
                this.RaisePropertyChanged("PharmacyTypeSpecified");
            }
        }
        
        public QuantityAbstract Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
                this.RaisePropertyChanged("DaysSupply");
            }
        }
        
        public string NumberOfCycles {
            get {
                return this.numberOfCyclesField;
            }
            set {
                this.numberOfCyclesField = value;
                this.RaisePropertyChanged("NumberOfCycles");
            }
        }
        
        public string NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
                this.RaisePropertyChanged("NumberOfRefills");
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
                this.RaisePropertyChanged("PANote");
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
