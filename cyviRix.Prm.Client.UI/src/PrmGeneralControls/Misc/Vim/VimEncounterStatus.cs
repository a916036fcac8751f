/*
 * Two encounter states: LOCKED is 0 and UNLOCKED is 1.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    public enum VimEncounterStatus
    {
        LOCKED,
        UNLOCKED
    }
}
