using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// The message routing tab of the premium patient portal settings. As with the patient portal's
    /// ControlPatientPortalMessageRouting, its own fields are not part of this tree, so the tab
    /// hosts the settings' data object without fields of its own.
    /// </summary>
    public class ControlPremiumPatientPortalMessageRouting : PrmDOUserControl
    {
    }
}
