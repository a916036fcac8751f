using System.Collections.Generic;

namespace cyviRix.FrameworkBO.ActionsEngine.ActionService
{
    /// <summary>
    /// Raised when the value of controls that action rules depend on changes; an empty list means
    /// every control.
    /// </summary>
    public delegate void ValueChangeEventHandler(List<string> controlNames);
}
