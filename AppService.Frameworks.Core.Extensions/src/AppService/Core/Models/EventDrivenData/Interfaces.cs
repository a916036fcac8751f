/*
 * Declares a change check that returns a result status paired with a bool, per table kind.
 */
namespace AppService.Core.Models.EventDrivenData
{
    public interface IEDDDataChangeChecker<T>
    {
        (EDDResultStatusDto, bool) HasDataChanged(global::Neo.Core.ObjectContext objectContext, T request, TableModelTypes tableModelType, string caller);
    }
}
