using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The Billing Defaults tab of a patient case. Its fields are bound by column name to the
    /// case like the case's other controls; the additional billing defaults kept as XML in
    /// PatientCase.BillingDefaults (attending, ordering, supervising and operating provider, type
    /// of bill) are loaded and saved by ControlPatientCase itself.
    /// </summary>
    public class ControlCaseBillingDefaults : PrmDOUserControl
    {
        public ControlCaseBillingDefaults()
        {
            Name = "ControlCaseBillingDefaults";
        }
    }
}
