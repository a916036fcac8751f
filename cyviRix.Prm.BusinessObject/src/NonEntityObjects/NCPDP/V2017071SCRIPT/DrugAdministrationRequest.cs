namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System.Xml.Serialization;
    using System;
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DrugAdministrationRequest
    {
        private object itemField;

        private DrugAdminReasonCode drugAdminReasonCodeField;

        private bool drugAdminReasonCodeFieldSpecified;
        
        private string drugAdminReasonTextField;
        
        [System.Xml.Serialization.XmlElementAttribute("CancelSuspension", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FixedLengthSuspension", typeof(FixedLengthSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("IndefiniteSuspension", typeof(IndefiniteSuspension))]
        [System.Xml.Serialization.XmlElementAttribute("ResumeAdministration", typeof(ResumeAdministration))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public DrugAdminReasonCode DrugAdminReasonCode {
            get {
                return this.drugAdminReasonCodeField;
            }
            set {
                this.drugAdminReasonCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrugAdminReasonCodeSpecified {
            get {
                return this.drugAdminReasonCodeFieldSpecified;
            }
            set {
                this.drugAdminReasonCodeFieldSpecified = value;
            }
        }
        
        public string DrugAdminReasonText {
            get {
                return this.drugAdminReasonTextField;
            }
            set {
                this.drugAdminReasonTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FixedLengthSuspension
    {
        
        private System.DateTime suspendDateTimeField;
        
        private System.DateTime resumeDateTimeField;
        
        private TimeZone timeZoneField;
        
        public System.DateTime SuspendDateTime {
            get {
                return this.suspendDateTimeField;
            }
            set {
                this.suspendDateTimeField = value;
            }
        }
        
        public System.DateTime ResumeDateTime {
            get {
                return this.resumeDateTimeField;
            }
            set {
                this.resumeDateTimeField = value;
            }
        }
        
        public TimeZone TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndefiniteSuspension
    {
        
        private System.DateTime suspendDateTimeField;
        
        private TimeZone timeZoneField;
        
        public System.DateTime SuspendDateTime {
            get {
                return this.suspendDateTimeField;
            }
            set {
                this.suspendDateTimeField = value;
            }
        }
        
        public TimeZone TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResumeAdministration
    {
        
        private System.DateTime resumeDateTimeField;
        
        private TimeZone timeZoneField;
        
        public System.DateTime ResumeDateTime {
            get {
                return this.resumeDateTimeField;
            }
            set {
                this.resumeDateTimeField = value;
            }
        }
        
        public TimeZone TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
    }
}
