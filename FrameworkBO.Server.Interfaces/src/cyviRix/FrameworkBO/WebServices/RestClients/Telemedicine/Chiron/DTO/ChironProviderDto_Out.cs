/*
 * Outgoing provider record linking a user identifier to a practice identifier, with NPI number and
 * suffix.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO
{
    public class ChironProviderDto_Out
    {
        public string npi_number { get; set; }
        public string practice_identifier { get; set; }
        public string suffix { get; set; }
        public string user_identifier { get; set; }
    }
}
