using System;
using cyviRix.FrameworkBO.Util.RxFDB;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The drug picked in a drug find group (ControlDrugFindGroup.SelectionChanged).
    /// </summary>
    public class SelectedDrugChangeEventArgs : EventArgs
    {
        public SelectedDrugChangeEventArgs(DrugItem drugItem, bool isPatientHistoryChanged)
        {
            DrugItem = drugItem;
            IsPatientHistoryChanged = isPatientHistoryChanged;
        }

        public DrugItem DrugItem { get; }

        /// <summary>True when the pick also changed the patient's medication history.</summary>
        public bool IsPatientHistoryChanged { get; }
    }
}
