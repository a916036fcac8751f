namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAReasonClosedCodeType {
        
        private string pACaseIDField;
        
        private ReasonCode11[] closedReasonCodeField;
        
        private string priorAuthorizationNumberField;
        
        private PAAuthorizationDetails[] authorizationDetailField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private string pANoteField;
        
        private PAProcessor pAProcessorField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClosedReasonCode")]
        public ReasonCode11[] ClosedReasonCode {
            get {
                return this.closedReasonCodeField;
            }
            set {
                this.closedReasonCodeField = value;
            }
        }
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetail")]
        public PAAuthorizationDetails[] AuthorizationDetail {
            get {
                return this.authorizationDetailField;
            }
            set {
                this.authorizationDetailField = value;
            }
        }
        
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod {
            get {
                return this.authorizationPeriodField;
            }
            set {
                this.authorizationPeriodField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        public PAProcessor PAProcessor {
            get {
                return this.pAProcessorField;
            }
            set {
                this.pAProcessorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAInProcessType {
        
        private string pACaseIDField;
        
        private DateType expectedResponseDateField;
        
        private string pANoteField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public DateType ExpectedResponseDate {
            get {
                return this.expectedResponseDateField;
            }
            set {
                this.expectedResponseDateField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PADeniedType {
        
        private string pACaseIDField;
        
        private PAAppeal appealField;
        
        private string pANoteField;
        
        private PAProcessor pAProcessorField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public PAAppeal Appeal {
            get {
                return this.appealField;
            }
            set {
                this.appealField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        public PAProcessor PAProcessor {
            get {
                return this.pAProcessorField;
            }
            set {
                this.pAProcessorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAApprovedDetail {
        
        private string pACaseIDField;
        
        private string priorAuthorizationNumberField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private PAAppeal appealField;
        
        private string pANoteField;
        
        private PAProcessor pAProcessorField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
            }
        }
        
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod {
            get {
                return this.authorizationPeriodField;
            }
            set {
                this.authorizationPeriodField = value;
            }
        }
        
        public PAAppeal Appeal {
            get {
                return this.appealField;
            }
            set {
                this.appealField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        public PAProcessor PAProcessor {
            get {
                return this.pAProcessorField;
            }
            set {
                this.pAProcessorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAResponseChoiceType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedDetail))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonClosedCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedType))]
        [System.Xml.Serialization.XmlElementAttribute("InProcess", typeof(PAInProcessType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenTypeResponse))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDenied", typeof(PAPartiallyDeniedDetail))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PAOpenTypeResponseForAppeal))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAOpenTypeResponse {
        
        private string pACaseIDField;
        
        private QuestionSetGroupForResponse moreInformationRequiredField;
        
        private string pANoteField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public QuestionSetGroupForResponse MoreInformationRequired {
            get {
                return this.moreInformationRequiredField;
            }
            set {
                this.moreInformationRequiredField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAOpenTypeResponseForAppeal : PAOpenTypeResponse {
        
        private string appealCaseIDField;
        
        public string AppealCaseID {
            get {
                return this.appealCaseIDField;
            }
            set {
                this.appealCaseIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAResponseStructureCommon {
        
        private string referenceNumberField;
        
        private PAResponseChoiceType responseStatusField;
        
        private CommunicationNumbersTypeRestricted payerContactCommunicationNumberField;
        
        private Extension[] extensionField;
        
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        public PAResponseChoiceType ResponseStatus {
            get {
                return this.responseStatusField;
            }
            set {
                this.responseStatusField = value;
            }
        }
        
        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber {
            get {
                return this.payerContactCommunicationNumberField;
            }
            set {
                this.payerContactCommunicationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAReasonClosedCodeTypeForAppeal {
        
        private string pACaseIDField;
        
        private ReasonCode11[] closedReasonCodeField;
        
        private string priorAuthorizationNumberField;
        
        private PAAuthorizationDetails[] authorizationDetailField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private string appealCaseIDField;
        
        private string pANoteField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClosedReasonCode")]
        public ReasonCode11[] ClosedReasonCode {
            get {
                return this.closedReasonCodeField;
            }
            set {
                this.closedReasonCodeField = value;
            }
        }
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDetail")]
        public PAAuthorizationDetails[] AuthorizationDetail {
            get {
                return this.authorizationDetailField;
            }
            set {
                this.authorizationDetailField = value;
            }
        }
        
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod {
            get {
                return this.authorizationPeriodField;
            }
            set {
                this.authorizationPeriodField = value;
            }
        }
        
        public string AppealCaseID {
            get {
                return this.appealCaseIDField;
            }
            set {
                this.appealCaseIDField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PADeniedTypeForAppeal {
        
        private string pACaseIDField;
        
        private PAAppeal appealField;
        
        private string pANoteField;
        
        private string appealCaseIDField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public PAAppeal Appeal {
            get {
                return this.appealField;
            }
            set {
                this.appealField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        public string AppealCaseID {
            get {
                return this.appealCaseIDField;
            }
            set {
                this.appealCaseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAApprovedDetailForAppeal {
        
        private string pACaseIDField;
        
        private string priorAuthorizationNumberField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private PAAppeal appealField;
        
        private string pANoteField;
        
        private string appealCaseIDField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public string PriorAuthorizationNumber {
            get {
                return this.priorAuthorizationNumberField;
            }
            set {
                this.priorAuthorizationNumberField = value;
            }
        }
        
        public DateGroupWithEffectiveExpiredDate AuthorizationPeriod {
            get {
                return this.authorizationPeriodField;
            }
            set {
                this.authorizationPeriodField = value;
            }
        }
        
        public PAAppeal Appeal {
            get {
                return this.appealField;
            }
            set {
                this.appealField = value;
            }
        }
        
        public string PANote {
            get {
                return this.pANoteField;
            }
            set {
                this.pANoteField = value;
            }
        }
        
        public string AppealCaseID {
            get {
                return this.appealCaseIDField;
            }
            set {
                this.appealCaseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAResponseChoiceTypeForAppeal {
        
        private object itemField;
        
        private ItemChoiceType5 itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(PAApprovedDetailForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(PAReasonClosedCodeTypeForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(PADeniedTypeForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(PAOpenTypeResponseForAppeal))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDenied", typeof(PAApprovedDetailForAppeal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAResponseStructureForAppeal {
        
        private string referenceNumberField;
        
        private PAResponseChoiceTypeForAppeal responseStatusField;
        
        private CommunicationNumbersTypeRestricted payerContactCommunicationNumberField;
        
        private Extension[] extensionField;
        
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        public PAResponseChoiceTypeForAppeal ResponseStatus {
            get {
                return this.responseStatusField;
            }
            set {
                this.responseStatusField = value;
            }
        }
        
        public CommunicationNumbersTypeRestricted PayerContactCommunicationNumber {
            get {
                return this.payerContactCommunicationNumberField;
            }
            set {
                this.payerContactCommunicationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAUnsolicitedType {
        
        private string pACaseIDField;
        
        private DateType deadlineForReplyField;
        
        private QuestionSetGroupForRequest questionSetField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public DateType DeadlineForReply {
            get {
                return this.deadlineForReplyField;
            }
            set {
                this.deadlineForReplyField = value;
            }
        }
        
        public QuestionSetGroupForRequest QuestionSet {
            get {
                return this.questionSetField;
            }
            set {
                this.questionSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PASolicitedType {
        
        private string pACaseIDField;
        
        private DateType deadlineForReplyField;
        
        private QuestionSetGroupForRequest questionSetField;
        
        private Extension[] extensionField;
        
        public string PACaseID {
            get {
                return this.pACaseIDField;
            }
            set {
                this.pACaseIDField = value;
            }
        }
        
        public DateType DeadlineForReply {
            get {
                return this.deadlineForReplyField;
            }
            set {
                this.deadlineForReplyField = value;
            }
        }
        
        public QuestionSetGroupForRequest QuestionSet {
            get {
                return this.questionSetField;
            }
            set {
                this.questionSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAModelType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("SolicitedModel", typeof(PASolicitedType))]
        [System.Xml.Serialization.XmlElementAttribute("UnSolicitedModel", typeof(PAUnsolicitedType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
