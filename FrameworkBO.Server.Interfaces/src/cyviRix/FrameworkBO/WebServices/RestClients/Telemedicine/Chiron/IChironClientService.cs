/*
 * Declares an interface with no members to implement.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Telemedicine.Chiron
{
    public interface IChironClientService
    {
    }
}
