#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSResponse : REMSResponseAbstract {
        
        private AttachmentWithControlNumber attachmentField;
        
        private REMSResponseStructureCommon responseField;
        
        public AttachmentWithControlNumber Attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
        
        public REMSResponseStructureCommon Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AttachmentWithControlNumber_V2018071")]
    public class AttachmentWithControlNumber {
        
        private string attachmentControlNumberField;
        
        private string attachmentSourceField;
        
        private byte[] attachmentDataField;
        
        private string[] cDAField;
        
        private CCRVersion cCRField;
        
        private MIMEType mIMETypeField;
        
        public string AttachmentControlNumber {
            get {
                return this.attachmentControlNumberField;
            }
            set {
                this.attachmentControlNumberField = value;
            }
        }
        
        public string AttachmentSource {
            get {
                return this.attachmentSourceField;
            }
            set {
                this.attachmentSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AttachmentData {
            get {
                return this.attachmentDataField;
            }
            set {
                this.attachmentDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TemplateID", IsNullable=false)]
        public string[] CDA {
            get {
                return this.cDAField;
            }
            set {
                this.cDAField = value;
            }
        }
        
        public CCRVersion CCR {
            get {
                return this.cCRField;
            }
            set {
                this.cCRField = value;
            }
        }
        
        public MIMEType MIMEType {
            get {
                return this.mIMETypeField;
            }
            set {
                this.mIMETypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSResponseStructureCommon {
        
        private string referenceNumberField;
        
        private REMSResponseChoiceType responseStatusField;
        
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        public REMSResponseChoiceType ResponseStatus {
            get {
                return this.responseStatusField;
            }
            set {
                this.responseStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSResponseChoiceType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Approved", typeof(REMSApprovedDetail))]
        [System.Xml.Serialization.XmlElementAttribute("Closed", typeof(REMSReasonClosedCodeType))]
        [System.Xml.Serialization.XmlElementAttribute("Denied", typeof(REMSDeniedType))]
        [System.Xml.Serialization.XmlElementAttribute("Open", typeof(REMSOpenTypeResponse))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSApprovedDetail {
        
        private string rEMSCaseIDField;
        
        private string rEMSAuthorizationNumberField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private string rEMSNoteField;
        
        public string REMSCaseID {
            get {
                return this.rEMSCaseIDField;
            }
            set {
                this.rEMSCaseIDField = value;
            }
        }
        
        public string REMSAuthorizationNumber {
            get {
                return this.rEMSAuthorizationNumberField;
            }
            set {
                this.rEMSAuthorizationNumberField = value;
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
        
        public string REMSNote {
            get {
                return this.rEMSNoteField;
            }
            set {
                this.rEMSNoteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DateGroupWithEffectiveExpiredDate_V2018071")]
    public class DateGroupWithEffectiveExpiredDate {
        
        private DateType effectiveDateField;
        
        private DateType expirationDateField;
        
        public DateType EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        public DateType ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSReasonClosedCodeType {
        
        private string rEMSCaseIDField;
        
        private ReasonCode20[] closedReasonCodeField;
        
        private string rEMSAuthorizationNumberField;
        
        private PAAuthorizationDetails[] authorizationDetailField;
        
        private DateGroupWithEffectiveExpiredDate authorizationPeriodField;
        
        private string rEMSNoteField;
        
        public string REMSCaseID {
            get {
                return this.rEMSCaseIDField;
            }
            set {
                this.rEMSCaseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ClosedReasonCode")]
        public ReasonCode20[] ClosedReasonCode {
            get {
                return this.closedReasonCodeField;
            }
            set {
                this.closedReasonCodeField = value;
            }
        }
        
        public string REMSAuthorizationNumber {
            get {
                return this.rEMSAuthorizationNumberField;
            }
            set {
                this.rEMSAuthorizationNumberField = value;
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
        
        public string REMSNote {
            get {
                return this.rEMSNoteField;
            }
            set {
                this.rEMSNoteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PAAuthorizationDetails_V2018071")]
    public class PAAuthorizationDetails {
        
        private PharmacyType pharmacyTypeField;
        
        private bool pharmacyTypeFieldSpecified;
        
        private QuantityAbstract quantityField;
        
        private string daysSupplyField;
        
        private string numberOfCyclesField;
        
        private string numberOfRefillsField;
        
        private string pANoteField;
        
        public PharmacyType PharmacyType {
            get {
                return this.pharmacyTypeField;
            }
            set {
                this.pharmacyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PharmacyTypeSpecified {
            get {
                return this.pharmacyTypeFieldSpecified;
            }
            set {
                this.pharmacyTypeFieldSpecified = value;
            }
        }
        
        public QuantityAbstract Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string DaysSupply {
            get {
                return this.daysSupplyField;
            }
            set {
                this.daysSupplyField = value;
            }
        }
        
        public string NumberOfCycles {
            get {
                return this.numberOfCyclesField;
            }
            set {
                this.numberOfCyclesField = value;
            }
        }
        
        public string NumberOfRefills {
            get {
                return this.numberOfRefillsField;
            }
            set {
                this.numberOfRefillsField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSDeniedType {
        
        private string rEMSCaseIDField;
        
        private string rEMSNoteField;
        
        public string REMSCaseID {
            get {
                return this.rEMSCaseIDField;
            }
            set {
                this.rEMSCaseIDField = value;
            }
        }
        
        public string REMSNote {
            get {
                return this.rEMSNoteField;
            }
            set {
                this.rEMSNoteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class REMSOpenTypeResponse {
        
        private string rEMSCaseIDField;
        
        private QuestionSetGroupForResponse moreInformationRequiredField;
        
        private string rEMSNoteField;
        
        public string REMSCaseID {
            get {
                return this.rEMSCaseIDField;
            }
            set {
                this.rEMSCaseIDField = value;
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
        
        public string REMSNote {
            get {
                return this.rEMSNoteField;
            }
            set {
                this.rEMSNoteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("QuestionSetGroupForResponse_V2018071")]
    public class QuestionSetGroupForResponse {
        
        private QuestionSetHeader headerField;
        
        private QuestionDetailForResponseType[] questionField;
        
        private DateType deadlineForReplyField;
        
        public QuestionSetHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Question")]
        public QuestionDetailForResponseType[] Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuestionSetHeaderWithComment))]
    [System.Xml.Serialization.XmlTypeAttribute("QuestionSetHeader_V2018071")]
    public class QuestionSetHeader {
        
        private string questionSetIDField;
        
        private string questionSetTitleField;
        
        private string questionSetDescriptionField;
        
        private CommunicationNumbersTypeRestricted questionSetContactCommunicationNumberField;
        
        private bool attachmentRequiredField;
        
        private string attachmentNotesField;
        
        public string QuestionSetID {
            get {
                return this.questionSetIDField;
            }
            set {
                this.questionSetIDField = value;
            }
        }
        
        public string QuestionSetTitle {
            get {
                return this.questionSetTitleField;
            }
            set {
                this.questionSetTitleField = value;
            }
        }
        
        public string QuestionSetDescription {
            get {
                return this.questionSetDescriptionField;
            }
            set {
                this.questionSetDescriptionField = value;
            }
        }
        
        public CommunicationNumbersTypeRestricted QuestionSetContactCommunicationNumber {
            get {
                return this.questionSetContactCommunicationNumberField;
            }
            set {
                this.questionSetContactCommunicationNumberField = value;
            }
        }
        
        public bool AttachmentRequired {
            get {
                return this.attachmentRequiredField;
            }
            set {
                this.attachmentRequiredField = value;
            }
        }
        
        public string AttachmentNotes {
            get {
                return this.attachmentNotesField;
            }
            set {
                this.attachmentNotesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("QuestionSetHeaderWithComment_V2018071")]
    public class QuestionSetHeaderWithComment : QuestionSetHeader {
        
        private string questionSetCommentField;
        
        public string QuestionSetComment {
            get {
                return this.questionSetCommentField;
            }
            set {
                this.questionSetCommentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("QuestionDetailForResponseType_V2018071")]
    public class QuestionDetailForResponseType : QuestionDetailCommonType {
        
        private QuestionType questionTypeField;
        
        public QuestionType QuestionType {
            get {
                return this.questionTypeField;
            }
            set {
                this.questionTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("QuestionType_V2018071")]
    public class QuestionType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(DateTypeFlag))]
        [System.Xml.Serialization.XmlElementAttribute("FreeText", typeof(FreeTextTypeBasic))]
        [System.Xml.Serialization.XmlElementAttribute("Numeric", typeof(NumericTypeBasic))]
        [System.Xml.Serialization.XmlElementAttribute("Select", typeof(PASelectType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DateTypeFlag_V2018071")]
    public class DateTypeFlag {
        
        private bool isDateTimeRequiredField;
        
        public bool IsDateTimeRequired {
            get {
                return this.isDateTimeRequiredField;
            }
            set {
                this.isDateTimeRequiredField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnswerForTextType))]
    [System.Xml.Serialization.XmlTypeAttribute("FreeTextTypeBasic_V2018071")]
    public class FreeTextTypeBasic {
        
        private bool isFreeTextField;
        
        public bool IsFreeText {
            get {
                return this.isFreeTextField;
            }
            set {
                this.isFreeTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AnswerForTextType_V2018071")]
    public class AnswerForTextType : FreeTextTypeBasic {
        
        private CompletedAnswerChoiceForFreeTextType answerField;
        
        public CompletedAnswerChoiceForFreeTextType Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CompletedAnswerChoiceForFreeTextType_V2018071")]
    public class CompletedAnswerChoiceForFreeTextType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("CodedReferenceAnswer", typeof(CodedReferenceAnswerChoiceFreeTextType))]
        [System.Xml.Serialization.XmlElementAttribute("SubmitterProvidedAnswer", typeof(string))]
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

#pragma warning restore 1591
