using System.Collections.Generic;
using cyviRix.FrameworkBO.ActionsEngine.Enums;

namespace cyviRix.FrameworkBO.ActionsEngine.Dtos
{
    /// <summary>
    /// The rules of one state of a control; the state holds when they all hold.
    /// </summary>
    public class ActionData
    {
        public ActionStateType ActionStateType { get; set; }
        public List<ActionRule> Rules { get; set; } = new List<ActionRule>();
    }
}
