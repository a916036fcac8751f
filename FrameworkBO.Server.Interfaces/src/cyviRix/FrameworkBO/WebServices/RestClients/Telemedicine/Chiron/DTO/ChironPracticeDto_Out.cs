/*
 * Outgoing practice record in snake_case fields: name, identifier, time zone and a two-line
 * address with city, state and postal code, every value a string.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO
{
    public class ChironPracticeDto_Out
    {
        public string address_city { get; set; }
        public string address_line_1 { get; set; }
        public string address_line_2 { get; set; }
        public string address_postal_code { get; set; }
        public string address_state { get; set; }
        public string name { get; set; }
        public string practice_identifier { get; set; }
        public string time_zone { get; set; }
    }
}
