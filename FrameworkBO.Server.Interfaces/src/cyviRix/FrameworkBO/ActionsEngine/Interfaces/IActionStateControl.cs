using System.Collections.Generic;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;

namespace cyviRix.FrameworkBO.ActionsEngine.Interfaces
{
    /// <summary>
    /// A form control whose visibility, enabled state and requiredness follow action rules
    /// (ActionStateData) evaluated by the action service.
    /// </summary>
    public interface IActionStateControl
    {
        string Name { get; }

        string ActionStateData { get; set; }

        ActionStates ActionStates { get; set; }

        IActionService ActionService { get; }

        void SetupActionStates(IActionService actionServ);

        void OnActionChange(List<string> controlNames);
    }

    /// <summary>
    /// An action-state control with a value the rules can test.
    /// </summary>
    public interface IActionStateControl<T> : IActionStateControl
    {
        T CurrentValue { get; }

        T DefaultValue { get; }

        bool Disabled { get; }

        bool Visible { get; }
    }
}
