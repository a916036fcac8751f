using AppService.Core.Models.FindControl;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IAngularFindControlMapperService
    {
        /// <summary>The UI behaviour of a find control; userBehavior (may be null) holds the user's own column settings.</summary>
        FindControlInitDto MapToFindControlUIBehavior(ListFindControlBehavior find, FindControlUserBehaviorDto userBehavior);
    }
}
