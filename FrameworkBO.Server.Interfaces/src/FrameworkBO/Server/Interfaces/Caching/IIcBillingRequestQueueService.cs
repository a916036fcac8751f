/*
 * Declares a single purge of the billing request queue, which takes a number of days.
 */
namespace FrameworkBO.Server.Interfaces.Caching
{
    public interface IIcBillingRequestQueueService
    {
        void Purge(int days);
    }
}
