namespace AppService.Core.Models.EventDrivenData
{
    public interface IEDDDataChangeChecker<T>
    {
    }
}
