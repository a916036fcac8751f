namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public class PrescriptionFillRequestType {
        
        private string transactionIdField;
        
        private string memberIDField;
        
        private string nDCField;
        
        private TransactionStatusType transactionTypeField;
        
        private double quantityField;
        
        private MetricQuantityUnitType metricQuantityUnitField;
        
        private System.DateTime fillDateField;
        
        private double patientPaidField;
        
        private double payorPaidField;
        
        private bool payorPaidFieldSpecified;
        
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        public string MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        public string NDC {
            get {
                return this.nDCField;
            }
            set {
                this.nDCField = value;
            }
        }
        
        public TransactionStatusType TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public MetricQuantityUnitType MetricQuantityUnit {
            get {
                return this.metricQuantityUnitField;
            }
            set {
                this.metricQuantityUnitField = value;
            }
        }
        
        public System.DateTime FillDate {
            get {
                return this.fillDateField;
            }
            set {
                this.fillDateField = value;
            }
        }
        
        public double PatientPaid {
            get {
                return this.patientPaidField;
            }
            set {
                this.patientPaidField = value;
            }
        }
        
        public double PayorPaid {
            get {
                return this.payorPaidField;
            }
            set {
                this.payorPaidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayorPaidSpecified {
            get {
                return this.payorPaidFieldSpecified;
            }
            set {
                this.payorPaidFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public class PatientMatchType {
        
        private string owningPharmacyField;
        
        private PatientType matchedPatientField;
        
        private PatientType originalPatientField;
        
        private PrescriptionStatusUpdateType[] statusUpdateField;
        
        public string OwningPharmacy {
            get {
                return this.owningPharmacyField;
            }
            set {
                this.owningPharmacyField = value;
            }
        }
        
        public PatientType MatchedPatient {
            get {
                return this.matchedPatientField;
            }
            set {
                this.matchedPatientField = value;
            }
        }
        
        public PatientType OriginalPatient {
            get {
                return this.originalPatientField;
            }
            set {
                this.originalPatientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StatusUpdate")]
        public PrescriptionStatusUpdateType[] StatusUpdate {
            get {
                return this.statusUpdateField;
            }
            set {
                this.statusUpdateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public class LocationType {
        
        private string zipCodeField;
        
        private PointType pointField;
        
        private int radiusInMetersField;
        
        private bool radiusInMetersFieldSpecified;
        
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public PointType Point {
            get {
                return this.pointField;
            }
            set {
                this.pointField = value;
            }
        }
        
        public int RadiusInMeters {
            get {
                return this.radiusInMetersField;
            }
            set {
                this.radiusInMetersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusInMetersSpecified {
            get {
                return this.radiusInMetersFieldSpecified;
            }
            set {
                this.radiusInMetersFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.drfirst.com/schema/link/v2.0")]
    public class CouponRedeemedType {
        
        private string recordLocatorField;
        
        private string patientIdField;
        
        private string prescriptionIdField;
        
        private string couponIdField;
        
        public string RecordLocator {
            get {
                return this.recordLocatorField;
            }
            set {
                this.recordLocatorField = value;
            }
        }
        
        public string PatientId {
            get {
                return this.patientIdField;
            }
            set {
                this.patientIdField = value;
            }
        }
        
        public string PrescriptionId {
            get {
                return this.prescriptionIdField;
            }
            set {
                this.prescriptionIdField = value;
            }
        }
        
        public string CouponId {
            get {
                return this.couponIdField;
            }
            set {
                this.couponIdField = value;
            }
        }
    }
}
