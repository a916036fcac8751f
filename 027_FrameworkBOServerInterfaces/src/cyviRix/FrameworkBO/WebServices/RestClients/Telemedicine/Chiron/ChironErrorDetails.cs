namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron
{
    public class ChironErrorDetails
    {
    }
}
