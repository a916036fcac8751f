using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmControl
{
    /// <summary>
    /// An insurance payer (InsuranceCarrier and its corporation's name): ID, name, ERA payer ID,
    /// account type, assignment and referral rules, notes and whether it is inactive.
    /// </summary>
    public class ControlInsuranceCarrier : PrmDOUserControl
    {
        public ControlInsuranceCarrier()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("ID", "ExternalID");
            layout.AddText("Name", "Corporation.Name");
            layout.AddText("ERA Payer ID", "ERAPayerID");
            layout.AddFind("Account Type", "AccountTypeUid", "ListAccountType", null);
            layout.AddCheck("Accept Assignment", "AcceptAssignment");
            layout.AddCheck("Referral Required", "ReferralRequired");
            layout.AddText("Notes", "Notes");
            layout.AddCheck("Inactive", "Inactive");
            Name = "ControlInsuranceCarrier";
        }
    }
}
