/*
 * Data shapes for a control's initial-state settings, read from and written to XML: a list of
 * entries, each holding a state kind, a negate flag and named rules with a has-value flag.
 */
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.FormLayout
{
    public class ControlInitialStateDto
    {
        public List<ControlInitialStateData> InitialStateData { get; set; }
    }

    public class ControlInitialStateData
    {
        public InitialStateType InitialStateType { get; set; }
        public bool Negate { get; set; }

        public List<InitialStateRule> InitialStateRules { get; set; }
    }

    public class InitialStateRule
    {
        public string Name { get; set; }
        public bool HasValue { get; set; }
    }
}
