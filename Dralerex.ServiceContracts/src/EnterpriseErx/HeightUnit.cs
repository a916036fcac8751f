/*
 * Height units for vital observations: inches as 1, centimeters as 2.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum HeightUnit
    {
        Inch = 1,
        Centimeter = 2
    }
}
