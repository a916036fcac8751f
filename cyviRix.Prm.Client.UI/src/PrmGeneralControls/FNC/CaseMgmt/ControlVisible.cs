/*
 * Two-state display flag for a control, either Show or Hide.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
    internal enum ControlVisible
    {
        Show,
        Hide,
    }
}
