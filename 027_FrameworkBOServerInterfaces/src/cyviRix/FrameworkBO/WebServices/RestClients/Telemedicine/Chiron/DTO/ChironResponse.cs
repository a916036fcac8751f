namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO
{
    public class ChironResponse<T>
    {
        public bool hasError { get; set; }
    }
}
