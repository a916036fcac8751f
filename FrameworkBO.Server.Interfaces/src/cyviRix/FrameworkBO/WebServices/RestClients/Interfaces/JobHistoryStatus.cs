/*
 * Failed is the only member, so it is also the default value, 0.
 */
namespace cyviRix.FrameworkBO.WebServices.RestClients.Interfaces
{
    public enum JobHistoryStatus
    {
        Failed
    }
}
