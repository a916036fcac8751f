/*
 * Declares how collected usage is stored. GetCategories gives the categories to request,
 * ClearExistingByDates deletes the rows a batch replaces, and Process adds the batch.
 */
using Neo.Core;

namespace cyviRix.FrameworkBO.ServerLogging.Interfaces
{
    public interface IDralerexTelehealthUsageRepository
    {
        void ClearExistingByDates(ObjectContext oc, string resources);
        void Process(ObjectContext oc, string resources);
        string GetCategories(ObjectContext oc);
    }
}
