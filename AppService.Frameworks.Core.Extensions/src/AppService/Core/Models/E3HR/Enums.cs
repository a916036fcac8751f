/*
 * Names vital kinds; None is 0, the default for an unset vital.
 */
namespace AppService.Core.Models.E3HR
{
    public enum VitalName
    {
        None,
        BloodPressure,
        Heart_Rate,
        HeightInCm,
        WeightInKgs
    }
}
