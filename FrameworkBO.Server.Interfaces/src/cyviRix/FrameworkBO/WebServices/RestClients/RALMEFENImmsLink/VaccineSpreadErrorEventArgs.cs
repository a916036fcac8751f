/*
 * Carries a single error message string for an error notification.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink
{
    public class VaccineSpreadErrorEventArgs
    {
        public string Error { get; set; }
    }
}
