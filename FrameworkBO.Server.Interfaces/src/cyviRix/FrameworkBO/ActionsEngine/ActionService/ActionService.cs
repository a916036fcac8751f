/*
 * Finds which states of a control depend on changed controls, and evaluates a state by reading the
 * current values of the controls subscribed to ValueChangeEvent, so the subscriber list doubles as
 * the form's control registry. Action states are stored as JSON carrying type names, so rule
 * subclasses survive a round trip. After Dispose clears the event, every control rule evaluates
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;
using cyviRix.FrameworkBO.ActionsEngine.Interfaces;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;
using Newtonsoft.Json;

namespace cyviRix.FrameworkBO.ActionsEngine.ActionService
{
    /// <summary>
    /// Evaluates the action rules of a form's controls. The controls of the form are the ones that
    /// listen to ValueChangeEvent (IActionStateControl.SetupActionStates); a rule reads the value of
    /// the one it names.
    /// </summary>
    public class ActionService : IActionService, IDisposable
    {
        /// <summary>
        /// TypeNameHandling.Auto writes a $type where a declared ActionRule holds a
        /// ControlRule&lt;T&gt; or GroupRule; without it the abstract rules could not be rebuilt on
        /// reading.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>The arguments are the form designer's; they don't change how rules evaluate.</summary>
        public ActionService(bool designMode, int maxRules, bool raiseOnParse)
        {
        }

        public event ValueChangeEventHandler ValueChangeEvent;

        public void FireValueChangeEvent(string name)
        {
            ValueChangeEvent?.Invoke(new List<string> { name });
        }

        /// <summary>The states with a rule on one of the controls.</summary>
        public List<ActionStateType> ActionStatesToRecalculate(ActionStates actionStates, List<string> controlNames)
        {
            var states = new List<ActionStateType>();
            if (actionStates == null)
                return states;
            // A state is listed when any of its rules, at any depth of nested groups, names one of
            // the controls; conjunctions play no part here.
            if (NamesAny(actionStates.Disabled?.Rules, controlNames)) states.Add(ActionStateType.Disabled);
            if (NamesAny(actionStates.Required?.Rules, controlNames)) states.Add(ActionStateType.Required);
            if (NamesAny(actionStates.Visible?.Rules, controlNames)) states.Add(ActionStateType.Visible);
            return states;
        }

        public bool EvaluateState(ActionData actionData)
        {
            // A state with no rules does not hold, although All on an empty list would give true.
            return actionData?.Rules != null && actionData.Rules.Count > 0 && Evaluate(actionData.Rules);
        }

        public ActionStates ParseActionStates(string actionStateData)
        {
            if (string.IsNullOrWhiteSpace(actionStateData))
                return new ActionStates();
            // A JSON null literal deserializes to null, so the fallback keeps the result non-null.
            return JsonConvert.DeserializeObject<ActionStates>(actionStateData, JsonSettings) ?? new ActionStates();
        }

        public string SerializeActionStates(ActionStates actionStates)
        {
            return JsonConvert.SerializeObject(actionStates ?? new ActionStates(), JsonSettings);
        }

        public void Dispose()
        {
            ValueChangeEvent = null;
        }

        private static bool NamesAny(List<ActionRule> rules, List<string> controlNames)
        {
            return rules != null && rules.Any(r => r is GroupRule g ? NamesAny(g.Rules, controlNames)
                : r is ControlRule c && controlNames.Contains(c.ControlName));
        }

        private bool Evaluate(List<ActionRule> rules)
        {
            // every conjunction is And
            return rules.All(r => r is GroupRule g ? Evaluate(g.Rules) : r is ControlRule c && Evaluate(c));
        }

        private bool Evaluate(ControlRule rule)
        {
            // The control is found among the event's subscribers by Name; a control that never
            // subscribed, or any control after Dispose, makes the rule false, even with NotEquals.
            IActionStateControl control = ValueChangeEvent?.GetInvocationList().Select(d => d.Target).OfType<IActionStateControl>()
                .FirstOrDefault(c => c.Name == rule.ControlName);
            if (control == null)
                return false;
            // CurrentValue and Values are read by reflection because control and rule are generic
            // over an unknown T; both sides are compared as strings, case-insensitively, so Values
            // [1, 2] with CurrentValue 2 compares "2" against "1" and "2" and gives true.
            object value = control.GetType().GetProperty("CurrentValue")?.GetValue(control);
            var values = (rule.GetType().GetProperty("Values")?.GetValue(rule) as System.Collections.IEnumerable)?.Cast<object>()
                .Select(v => Convert.ToString(v)).ToList() ?? new List<string>();
            // With no Values, a bool value tests itself and any other value tests for a non-empty
            // string; a null value becomes an empty string, so it gives false.
            bool equals = values.Count == 0
                ? (value is bool b ? b : !string.IsNullOrEmpty(Convert.ToString(value)))
                : values.Contains(Convert.ToString(value), StringComparer.OrdinalIgnoreCase);
            return rule.Operator == RuleOperator.NotEquals ? !equals : equals;
        }
    }
}
