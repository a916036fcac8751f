namespace AppService.Core.Locking
{
    public interface IAppServiceLockManagerHelper
    {
        void VerifyAuthenticated();
        string HostName { get; }
        string UserName { get; }
    }
}
