using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    /// <summary>A find control's behaviour, either stored or built for the request.</summary>
    public class PossiblyDynamicFindControlBehavior
    {
        public ListFindControlBehavior Find { get; set; }
    }
}
