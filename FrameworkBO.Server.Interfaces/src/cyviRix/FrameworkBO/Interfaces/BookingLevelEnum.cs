/*
 * Lists the two levels at which booking applies: provider or resource.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public enum BookingLevelEnum
    {
        Provider,
        Resource
    }
}
