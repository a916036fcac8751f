/*
 * The states of a control that action rules can decide.
 */
namespace cyviRix.FrameworkBO.ActionsEngine.Enums
{
    public enum ActionStateType
    {
        Disabled,
        Enable,
        Required,
        Visible
    }
}
