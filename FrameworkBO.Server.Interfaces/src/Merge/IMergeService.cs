/*
 * Declares one merge that returns a bool and passes error text back through an out parameter.
 */
using System;

namespace FrameworkBO.Server.Interfaces.Merge
{
    public interface IMergeService
    {
        bool MergeItem(string businessObject, Guid originalUid, string originalName, Guid newUid, string newName, Guid userUid, string machineName, Guid cacheMachineUidToExclude, out string errorMessage);
    }
}
