using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DralanoNow
{
    /// <summary>
    /// The DralanoNow tab of the practice settings. Its own fields are not part of this tree,
    /// so the tab hosts the practice settings' data object without fields of its own.
    /// </summary>
    public class DralanoNowConfig : PrmDOUserControl
    {
    }
}
