namespace cyviRix.Prm.BusinessObject.NCPDP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(REMSInitiationResponse))]
    public abstract class REMSResponseAbstract : REMSCommon {
    }
}
