/*
 * Declares creating and deleting an address's SendGrid suppression within a named unsubscribe
 * group.
 */
namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface ISendGridSuppressionService
    {
        void Create(string emailAddress, string emailUnsubscribeGroupForOffice);
        void Delete(string emailAddress, string emailUnsubscribeGroupForOffice);
    }
}
