/*
 * Three lose-focus message kinds; None is zero, the default value.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public enum LoseFocusMsgType
    {
        None,
        SigwriterOpen,
        FocusNotRestored
    }
}
