namespace AppService.Core.Models
{
    public enum DralanoLoginResult
    {
        UnknownError
    }

    public enum LockConstants
    {
        LoginLock
    }

    public enum PrmErrorCodes
    {
        MissingCredentials
    }
}
