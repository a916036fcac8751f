/*
 * HealthCareWorker is 0 and Equipment is 1 by declaration order, so HealthCareWorker is the
 * default.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum ScheduleResourceType
    {
        HealthCareWorker,
        Equipment
    }
}
