/*
 * Declares a two-member enum: DisplayOrder is 0 and Inactive is 1.
 */
namespace AppService.Core.Models.Lists.Medications
{
    public enum FacilityBase
    {
        DisplayOrder,
        Inactive
    }
}
