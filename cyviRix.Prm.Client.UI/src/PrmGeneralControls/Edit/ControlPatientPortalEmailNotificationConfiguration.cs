using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The patient portal e-mail notification tab of the patient portal settings. Its own fields are not part of this tree, so
    /// the tab hosts the settings' data object without fields of its own.
    /// </summary>
    public class ControlPatientPortalEmailNotificationConfiguration : PrmDOUserControl
    {
    }
}
