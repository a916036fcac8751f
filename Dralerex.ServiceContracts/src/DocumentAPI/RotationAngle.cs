/*
 * Unspecified is 0 and the default, so Zero (1) differs from an unset value.
 */
namespace Dralerex.ServiceContracts.DocumentAPI
{
    public enum RotationAngle
    {
        Unspecified,
        Zero,
        Ninety,
        OneHundredEighty,
        TwoHundredSeventy
    }
}
