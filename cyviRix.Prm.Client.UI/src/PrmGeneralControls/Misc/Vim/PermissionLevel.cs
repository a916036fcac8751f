/*
 * Three practice permission levels, named in upper-case words joined by underscores.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    public enum PermissionLevel
    {
        PRACTICE_ADMIN,
        PRACTICE_MANAGER,
        PRACTICE_LEGAL_OWNER
    }
}
