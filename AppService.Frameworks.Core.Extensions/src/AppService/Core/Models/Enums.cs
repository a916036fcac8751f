/*
 * Holds a login result enum, a shared login lock object and Prm error code constants; UnknownError
 * is the enum's default.
 */
namespace AppService.Core.Models
{
    public enum DralanoLoginResult
    {
        UnknownError
    }

    public static class LockConstants
    {
        // Serializes logins.
        public static readonly object LoginLock = new object();
    }

    public static class PrmErrorCodes
    {
        public const int MissingCredentials = 2;
    }
}
