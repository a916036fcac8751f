namespace cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth
{
    public class ApprissCredentials
    {
        public string Url { get; set; }
    }
}
