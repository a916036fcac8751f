namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// The customer the app server's web services are registered for, and the database that holds its data.
    /// </summary>
    public class RegistrationInfoDto
    {
        public string CustomerName { get; set; }
        public string ClientId { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string PracticeState { get; set; }
    }
}
