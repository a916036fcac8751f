/*
 * Lists medication states with explicit numbers from 0 to 7, so each member's number stays fixed,
 * and None is the zero default.
 */
namespace cyviRix.Prm.BusinessObject
{
    public enum MedicationStatus
    {
        None                        = 0,
        DoesNotExist                = 1,
        Active                      = 2,
        Inactive                    = 3,
        InactiveRefilled            = 4,
        InactiveDiscontinued        = 5,
        Deleted                     = 6,
        IsMaintenanceDrugPastStopDate = 7
    }
}
