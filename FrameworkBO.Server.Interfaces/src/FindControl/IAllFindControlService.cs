/*
 * Declares a single lookup that turns a string id into a Guid within an ObjectContext.
 */
using Neo.Core;
using System;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IAllFindControlService
    {
        Guid GetPkFromId(ObjectContext oc, string id);
    }
}
