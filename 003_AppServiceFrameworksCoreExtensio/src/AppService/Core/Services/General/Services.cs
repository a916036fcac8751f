namespace AppService.Core.Services.General
{
    public interface IEKOSDataSyncService
    {
        int calculateDay(int TimeFrame, string TimeFrameObject);
    }
}
