using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
[System.Xml.Serialization.XmlRootAttribute("Message", Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
public class MessageType {
    
    private HeaderType headerField;
    
    private BodyType bodyField;
    
    private string versionField;
    
    private string releaseField;
    
    private string highestVersionSupportedField;
    
    /// <remarks/>
    public HeaderType Header {
        get {
            return this.headerField;
        }
        set {
            this.headerField = value;
        }
    }
    
    /// <remarks/>
    public BodyType Body {
        get {
            return this.bodyField;
        }
        set {
            this.bodyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string release {
        get {
            return this.releaseField;
        }
        set {
            this.releaseField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string HighestVersionSupported {
        get {
            return this.highestVersionSupportedField;
        }
        set {
            this.highestVersionSupportedField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
public class HeaderType {
    
    private QualifiedMailAddressType toField;
    
    private QualifiedMailAddressType fromField;
    
    private string messageIDField;
    
    private string relatesToMessageIDField;
    
    private System.DateTime sentTimeField;
    
    private SecurityType securityField;
    
    private MailboxType mailboxField;
    
    private string testMessageField;
    
    private string rxReferenceNumberField;
    
    private string tertiaryIdentifierField;
    
    private string prescriberOrderNumberField;
    
    private DigitalSignatureType digitalSignatureField;
    
    /// <remarks/>
    public QualifiedMailAddressType To {
        get {
            return this.toField;
        }
        set {
            this.toField = value;
        }
    }
    
    /// <remarks/>
    public QualifiedMailAddressType From {
        get {
            return this.fromField;
        }
        set {
            this.fromField = value;
        }
    }
    
    /// <remarks/>
    public string MessageID {
        get {
            return this.messageIDField;
        }
        set {
            this.messageIDField = value;
        }
    }
    
    /// <remarks/>
    public string RelatesToMessageID {
        get {
            return this.relatesToMessageIDField;
        }
        set {
            this.relatesToMessageIDField = value;
        }
    }
    
    /// <remarks/>
    public System.DateTime SentTime {
        get {
            return this.sentTimeField;
        }
        set {
            this.sentTimeField = value;
        }
    }
    
    /// <remarks/>
    public SecurityType Security {
        get {
            return this.securityField;
        }
        set {
            this.securityField = value;
        }
    }
    
    /// <remarks/>
    public MailboxType Mailbox {
        get {
            return this.mailboxField;
        }
        set {
            this.mailboxField = value;
        }
    }
    
    /// <remarks/>
    public string TestMessage {
        get {
            return this.testMessageField;
        }
        set {
            this.testMessageField = value;
        }
    }
    
    /// <remarks/>
    public string RxReferenceNumber {
        get {
            return this.rxReferenceNumberField;
        }
        set {
            this.rxReferenceNumberField = value;
        }
    }
    
    /// <remarks/>
    public string TertiaryIdentifier {
        get {
            return this.tertiaryIdentifierField;
        }
        set {
            this.tertiaryIdentifierField = value;
        }
    }
    
    /// <remarks/>
    public string PrescriberOrderNumber {
        get {
            return this.prescriberOrderNumberField;
        }
        set {
            this.prescriberOrderNumberField = value;
        }
    }
    
    /// <remarks/>
    public DigitalSignatureType DigitalSignature {
        get {
            return this.digitalSignatureField;
        }
        set {
            this.digitalSignatureField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
public class CoAgentType {

    private string coAgentIDField;
    
    private string coAgentQualifierField;

public string CoAgentQualifierTerm {
    get {
    var input = CoAgentQualifier;
    var coQualifier = RxMessageCodes.NCPDP_ProductServiceQualifier(input);
    return coQualifier;
    } }
    public string Description {
    get {
        var coAgent = CoAgentID;
        if (String.IsNullOrEmpty(coAgent))
            return coAgent;
        if (!String.IsNullOrEmpty(CoAgentQualifierTerm))
            coAgent += " (" + CoAgentQualifierTerm + ")";
        return coAgent;
    } }
    /// <remarks/>
    public string CoAgentID {
        get {
            return this.coAgentIDField;
        }
        set {
            this.coAgentIDField = value;
        }
    }
    
    /// <remarks/>
    public string CoAgentQualifier {
        get {
            return this.coAgentQualifierField;
        }
        set {
            this.coAgentQualifierField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
[System.Xml.Serialization.XmlRootAttribute("DrugUseEvaluation", Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
public class DrugUseEvaluationType {
    
    private string serviceReasonCodeField;
    
    private string professionalServiceCodeField;
    
    private string serviceResultCodeField;
    
    private CoAgentType coAgentField;
    
    private string clinicalSignificanceCodeField;
    
    private string acknowledgementReasonField;
    
    /// <remarks/>
    public string ServiceReasonCode {
        get {
            return this.serviceReasonCodeField;
        }
        set {
            this.serviceReasonCodeField = value;
        }
    }
public string ServiceReasonTerm { get
    {
        var input = this.ServiceReasonCode;
        var term = RxMessageCodes.ServiceReasonCode(input);
        return term;
    }
}


public string ProfessionalServiceTerm { get
        {
            var input = this.ProfessionalServiceCode;
            var term = RxMessageCodes.ProfessionalServiceCode(input);
            return term;
        }
    }
    
    /// <remarks/>
    public string ProfessionalServiceCode {
        get {
            return this.professionalServiceCodeField;
        }
        set {
            this.professionalServiceCodeField = value;
        }
    }
    
    /// <remarks/>
    public string ServiceResultCode {
        get {
            return this.serviceResultCodeField;
        }
        set {
            this.serviceResultCodeField = value;
        }
    }
    
    public string ServiceResultTerm {
    get {
            var input = ServiceResultCode;
            var term = RxMessageCodes.ServiceResultCode(input);
            return term;
        }
    }
    public string ClinicalSignificanceTerm {
        get {
            var input = ClinicalSignificanceCode;
            var term = RxMessageCodes.ClinicalSignificanceCode(input);
            return term;
        }
    }
    public string CoAgentDescription {
        get {
            return CoAgent?.Description;
        }
    }
    /// <remarks/>
    public CoAgentType CoAgent {
        get {
            return this.coAgentField;
        }
        set {
            this.coAgentField = value;
        }
    }
    
    /// <remarks/>
    public string ClinicalSignificanceCode {
        get {
            return this.clinicalSignificanceCodeField;
        }
        set {
            this.clinicalSignificanceCodeField = value;
        }
    }
    
    /// <remarks/>
    public string AcknowledgementReason {
        get {
            return this.acknowledgementReasonField;
        }
        set {
            this.acknowledgementReasonField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
[System.Xml.Serialization.XmlRootAttribute("DrugCoded", Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
public class DrugCodedType {
    
    private string productCodeField;
    
    private string productCodeQualifierField;
    
    private string strengthField;
    
    private string drugDBCodeField;
    
    private string drugDBCodeQualifierField;
    
    private string formSourceCodeField;
    
    private string formCodeField;
    
    private string strengthSourceCodeField;
    
    private string strengthCodeField;
    
    private DrugCodedTypeDEASchedule dEAScheduleField;

public string ProductCodeQualifierTerm {
    get {
            var input = this.ProductCodeQualifier;
            var term = Surescripts.ERxRequestMedication.ProductCodeQualifierConverter(input);
            return term;
} }
    public string DEAScheduleTerm {
    get {
            var input = this.DEASchedule.ToString();
            var term = RxMessageCodes.NCPDP_DEASchedule(input);
            return term;
        }
    }
    public string DrugDBCodeQualifierTerm {
    get {
            var input = this.DrugDBCodeQualifier;
            var term = Surescripts.ERxRequestMedication.DrugDBCodeQualifierConverter(input);
            return term;
        }
    }
    public string FormCodeTerm {
    get {
            var term = RxMessageCodes.NCPDP_StrengthForm_Terminology(this.FormCode);
            return term;
        } }
    
    private bool dEAScheduleFieldSpecified;
    
    /// <remarks/>
    public string ProductCode {
        get {
            return this.productCodeField;
        }
        set {
            this.productCodeField = value;
        }
    }
    
    /// <remarks/>
    public string ProductCodeQualifier {
        get {
            return this.productCodeQualifierField;
        }
        set {
            this.productCodeQualifierField = value;
        }
    }
    
    /// <remarks/>
    public string Strength {
        get {
            return this.strengthField;
        }
        set {
            this.strengthField = value;
        }
    }
    
    /// <remarks/>
    public string DrugDBCode {
        get {
            return this.drugDBCodeField;
        }
        set {
            this.drugDBCodeField = value;
        }
    }
    
    /// <remarks/>
    public string DrugDBCodeQualifier {
        get {
            return this.drugDBCodeQualifierField;
        }
        set {
            this.drugDBCodeQualifierField = value;
        }
    }
    
    /// <remarks/>
    public string FormSourceCode {
        get {
            return this.formSourceCodeField;
        }
        set {
            this.formSourceCodeField = value;
        }
    }
    
    /// <remarks/>
    public string FormCode {
        get {
            return this.formCodeField;
        }
        set {
            this.formCodeField = value;
        }
    }
    
    /// <remarks/>
    public string StrengthSourceCode {
        get {
            return this.strengthSourceCodeField;
        }
        set {
            this.strengthSourceCodeField = value;
        }
    }
    
    /// <remarks/>
    public string StrengthCode {
        get {
            return this.strengthCodeField;
        }
        set {
            this.strengthCodeField = value;
        }
    }
    
    /// <remarks/>
    public DrugCodedTypeDEASchedule DEASchedule {
        get {
            return this.dEAScheduleField;
        }
        set {
            this.dEAScheduleField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DEAScheduleSpecified {
        get {
            return this.dEAScheduleFieldSpecified;
        }
        set {
            this.dEAScheduleFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ncpdp.org/schema/SCRIPT")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT", IsNullable=false)]
public class Diagnosis {
    
    private string clinicalInformationQualifierField;
    
    private PrimaryDiagnosisType primaryField;
    
    private DiagnosisType secondaryField;

    public string ClinicalInformationQualifierTerm {
        get {
            var input = this.ClinicalInformationQualifier;
            var term = Surescripts.ERxRequestMedication.ClinicalInformationQualifierConverter(input);
            return term;
        } }
    public string PrimaryDescription {
        get {
            return Primary?.Description;
        } }
    public string SecondaryDescription {
        get {
            return Secondary?.Description;
        }
    }
    /// <remarks/>
    public string ClinicalInformationQualifier {
        get {
            return this.clinicalInformationQualifierField;
        }
        set {
            this.clinicalInformationQualifierField = value;
        }
    }
    
    /// <remarks/>
    public PrimaryDiagnosisType Primary {
        get {
            return this.primaryField;
        }
        set {
            this.primaryField = value;
        }
    }
    
    /// <remarks/>
    public DiagnosisType Secondary {
        get {
            return this.secondaryField;
        }
        set {
            this.secondaryField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ncpdp.org/schema/SCRIPT")]
public class DiagnosisType {
    
    private string qualifierField;
    
    private string valueField;
public string QualifierTerm {
    get {
            var input = this.Qualifier;
            var term = Surescripts.ERxRequestMedication.DiagnosisQualifierConverter(input);
            return term;
} }
    public string Description {
        get {
            var value = Value;
            if (String.IsNullOrEmpty(value))
                return value;
            if (!String.IsNullOrEmpty(QualifierTerm))
                value += " (" + QualifierTerm + ")";
            return value;
        } }
    /// <remarks/>
    public string Qualifier {
        get {
            return this.qualifierField;
        }
        set {
            this.qualifierField = value;
        }
    }
    
    /// <remarks/>
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

}
