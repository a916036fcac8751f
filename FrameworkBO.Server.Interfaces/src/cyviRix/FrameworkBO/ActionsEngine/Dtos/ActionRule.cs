using System.Collections.Generic;

namespace cyviRix.FrameworkBO.ActionsEngine.Dtos
{
    public abstract class ActionRule
    {
        /// <summary>How the rule joins the rules before it.</summary>
        public RuleConjunction Conjunction { get; set; }
    }

    /// <summary>
    /// A test of the value of another control of the form, named by ControlName.
    /// </summary>
    public abstract class ControlRule : ActionRule
    {
        public string ControlName { get; set; }
        public RuleOperator Operator { get; set; }
    }

    /// <summary>
    /// Equals holds when the control's value is one of Values or, with no Values, when the control
    /// has a value (checked, or not empty); NotEquals is the opposite.
    /// </summary>
    public class ControlRule<T> : ControlRule
    {
        public List<T> Values { get; set; } = new List<T>();
    }

    /// <summary>
    /// Rules that hold together, as one rule.
    /// </summary>
    public class GroupRule : ActionRule
    {
        public List<ActionRule> Rules { get; set; } = new List<ActionRule>();
    }
}
