/*
 * Kinds of state that an initial-state entry applies to a control.
 */
namespace cyviRix.Prm.Client.UI.FormLayout
{
    public enum InitialStateType
    {
        Disabled,
        Required,
        Visible
    }
}
