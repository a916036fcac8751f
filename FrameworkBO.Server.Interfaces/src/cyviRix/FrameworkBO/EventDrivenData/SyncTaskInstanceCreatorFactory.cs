/*
 * Implements ISyncTaskInstanceCreatorFactory with an empty class of no members.
 */
using FrameworkBO.EventDrivenData.Interfaces;

namespace cyviRix.FrameworkBO.EventDrivenData
{
    public class SyncTaskInstanceCreatorFactory : ISyncTaskInstanceCreatorFactory
    {
    }
}
