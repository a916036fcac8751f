/*
 * Generic result wrapper: an error flag, the typed data, and error details.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO
{
    public class ChironResponse<T>
    {
        public bool hasError { get; set; }
        public T data { get; set; }
        public ChironErrorDetails errorDetails { get; set; }
    }
}
