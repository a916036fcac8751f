namespace cyviRix.FrameworkBO.WebServices.RestClients.LogiCoy.DTO
{
    public class LogicoyCredentials
    {
        public string Url { get; set; }
    }
}
