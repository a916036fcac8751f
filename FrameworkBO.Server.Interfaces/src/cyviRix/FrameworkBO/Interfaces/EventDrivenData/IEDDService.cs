using FrameworkBO.Server.EventDrivenData.TableModels;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.EventDrivenData
{
    /// <summary>
    /// The event-driven-data rows an app server keeps: its table requests, the cleanup procedures of its
    /// table dependencies and the product features read from the EDD product parameter.
    /// </summary>
    public interface IEDDService
    {
        EDDProductFeatures GetCurrentFeatures(ObjectContext objectContext);
        void ExecuteCleanupStoredProcedures(ObjectContext objectContext, string appserverName);
        void RemoveCleanupStoredProcedures(ObjectContext objectContext, string appserverName);
        void RemoveTableRequestEntries(ObjectContext objectContext, string appserverName);
        void UpdateEDDTableRequestInactiveStatus(ObjectContext objectContext, bool inactive);
        bool SaveStoredProcedureName(ObjectContext objectContext, string appserverName, string storedProcedureName);
    }
}
