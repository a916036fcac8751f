using FrameworkBO.Server.Interfaces.FindControl;
using Neo.Core;

namespace AppService.DataAccessLayer.FindControl
{
    /// <summary>Finds the stored behaviour of a find control for the list editor.</summary>
    public class AngularFindControlService : IAngularFindControlService
    {
        public PossiblyDynamicFindControlBehavior GetPossiblyDynamicFindControlBehavior(ObjectContext context, string id)
        {
            var find = FindControlServiceFactory.FindBehavior(context, id);
            return find == null ? null : new PossiblyDynamicFindControlBehavior { Find = find };
        }
    }
}
