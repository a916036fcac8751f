namespace InstallationManager.EmailService
{
    /// <summary>
    /// Contract of the e-mail service the Installation Manager reports its results through.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "EmailService.EmailServiceInterface")]
    public interface EmailServiceInterface
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/EmailServiceInterface/SendEmail", ReplyAction = "http://tempuri.org/EmailServiceInterface/SendEmailResponse")]
        void SendEmail(string customerName, string customerNumber, System.Guid customerUid, string emailXml);
    }

    /// <summary>
    /// WCF client of the e-mail service; the endpoint is named in the program's config file
    /// (EmailServiceInterface, EmailServiceInterface.SSL).
    /// </summary>
    public partial class EmailServiceInterfaceClient : System.ServiceModel.ClientBase<EmailServiceInterface>, EmailServiceInterface
    {
        public EmailServiceInterfaceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public void SendEmail(string customerName, string customerNumber, System.Guid customerUid, string emailXml)
        {
            Channel.SendEmail(customerName, customerNumber, customerUid, emailXml);
        }
    }
}
