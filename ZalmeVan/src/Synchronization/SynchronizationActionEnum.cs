/*
 * Declares four synchronization actions, two of them rescheduling variants.
 */
namespace ZalmeVan.Synchronization
{
    public enum SynchronizationActionEnum
    {
        Approved,
        Denied,
        RescheduleAndContinue,
        RescheduleAndExit
    }
}
