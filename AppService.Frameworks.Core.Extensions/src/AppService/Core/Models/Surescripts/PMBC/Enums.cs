/*
 * The role a medication plays in a response's medication list.
 */
namespace AppService.Core.Models.Surescripts.PMBC
{
    public enum MedicationAlternativeTypeEnum
    {
        Alternative,
        Prescribed,
        Selected
    }
}
