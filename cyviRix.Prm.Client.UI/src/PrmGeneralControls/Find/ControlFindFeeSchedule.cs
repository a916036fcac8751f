using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// The find of fee schedules: the list find, where schedules cannot be merged.
    /// </summary>
    public class ControlFindFeeSchedule : ControlFindGeneric
    {
        protected ControlFindFeeSchedule()
        {
        }

        public ControlFindFeeSchedule(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
        }

        protected override bool CanMerge(System.Guid selectedGuid, System.Guid newGuid)
        {
            return ShowMessageNoMerge(this, "Fee");
        }

        /// <summary>
        /// Tells the user that schedules of this kind (e.g. "Fee", "RVU") cannot be merged, and
        /// answers false so no merge takes place.
        /// </summary>
        public static bool ShowMessageNoMerge(IWin32Window owner, string scheduleKind)
        {
            MessageBox.Show(owner, scheduleKind + " schedules cannot be merged.", "Merge", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
