/*
 * Outgoing user record with name, email, mobile phone and identifier; the date of birth is a
 * string.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron.DTO
{
    public class ChironUserDto_Out
    {
        public string dob { get; set; }
        public string email { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string mobile_phone { get; set; }
        public string user_identifier { get; set; }
    }
}
