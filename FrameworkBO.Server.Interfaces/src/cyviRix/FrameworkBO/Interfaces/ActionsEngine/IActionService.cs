/*
 * Declares the contract of an action-state service: parsing action states from a string and
 * serializing them back, evaluating one action's state, choosing which states to recalculate for a
 * list of control names, and raising a value-change event by name.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.ActionsEngine.ActionService;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.ActionsEngine.Enums;

namespace cyviRix.FrameworkBO.Interfaces.ActionsEngine
{
    public interface IActionService
    {
        event ValueChangeEventHandler ValueChangeEvent;
        List<ActionStateType> ActionStatesToRecalculate(ActionStates actionStates, List<string> controlNames);
        bool EvaluateState(ActionData actionData);
        void FireValueChangeEvent(string name);
        ActionStates ParseActionStates(string actionStateData);
        string SerializeActionStates(ActionStates _actionStates);
    }
}
