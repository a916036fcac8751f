/*
 * Holds one flag: whether the last authentication succeeded.
 */
namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public class IcLastAuthenticationStatus
    {
        public bool WasSuccessful { get; set; }
    }
}
