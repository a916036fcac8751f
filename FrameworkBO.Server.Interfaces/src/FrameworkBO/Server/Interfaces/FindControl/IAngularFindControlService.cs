using Neo.Core;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IAngularFindControlService
    {
        /// <summary>The behaviour of the find control named id; null when there is none.</summary>
        PossiblyDynamicFindControlBehavior GetPossiblyDynamicFindControlBehavior(ObjectContext context, string id);
    }
}
