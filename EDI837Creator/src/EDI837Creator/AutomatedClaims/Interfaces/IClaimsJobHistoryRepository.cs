/*
 * Declares a contract for adding a message to claims job history.
 */
namespace EDI837Creator.AutomatedClaims.Interfaces
{
    public interface IClaimsJobHistoryRepository
    {
        bool AddJobInfo(string message);
    }
}
