/*
 * Medication history progress; InProgress is 0, the default value.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum MedHistoryStatus
    {
        InProgress = 0,
        Complete = 1,
        Error = 2
    }
}
