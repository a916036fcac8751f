/*
 * Declares a WCF service contract for a remote registration service. Each method is one
 * request-reply SOAP operation, identified by its Action and answered under its ReplyAction.
 * Clients bind to it through the endpoint configuration name Registration.IRegistration.
 */
namespace InstallationManager.Registration {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="Registration.IRegistration")]
    public interface IRegistration {
        
        /// <summary>
        /// Sends the audit document as a string alongside a separate input string, and returns a
        /// bool outcome.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistration/SaveLicenseAuditXml", ReplyAction="http://tempuri.org/IRegistration/SaveLicenseAuditXmlResponse")]
        bool SaveLicenseAuditXml(string auditDocInput, string input);

        /// <summary>
        /// The license comes back as raw bytes rather than text.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistration/GetLicense", ReplyAction="http://tempuri.org/IRegistration/GetLicenseResponse")]
        byte[] GetLicense(string input);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistration/SaveErrorReports", ReplyAction="http://tempuri.org/IRegistration/SaveErrorReportsResponse")]
        bool SaveErrorReports(string xmlData, string input);

        /// <summary>
        /// RegisterLicensing and TestRegisterLicensing share one signature but are distinct
        /// operations with separate actions.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistration/RegisterLicensing", ReplyAction="http://tempuri.org/IRegistration/RegisterLicensingResponse")]
        string RegisterLicensing(string input);

        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistration/TestRegisterLicensing", ReplyAction="http://tempuri.org/IRegistration/TestRegisterLicensingResponse")]
        string TestRegisterLicensing(string input);

        /// <summary>
        /// This is the only operation without an input parameter; it takes a customer number and a
        /// product code instead.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRegistration/ActivateAsset", ReplyAction="http://tempuri.org/IRegistration/ActivateAssetResponse")]
        string ActivateAsset(string customerNumber, string productCode);
    }
}
