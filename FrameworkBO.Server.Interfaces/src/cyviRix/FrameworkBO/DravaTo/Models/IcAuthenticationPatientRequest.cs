/*
 * A class with no members, so its instances hold no request data.
 */
namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class IcAuthenticationPatientRequest
    {
    }
}
