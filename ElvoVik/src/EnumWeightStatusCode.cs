/*
 * Weight status codes numbered 0 to 8; an unset field reads Valid.
 */
namespace ElvoVik
{
    public enum EnumWeightStatusCode
    {
        Valid,
        OutOfRange,
        BelowWeightLevel,
        Calibration,
        WeightNotCurrent,
        IncorrectWeight,
        Unstable,
        Unknown,
        NoStatus
    }
}
