using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// A contact person at an insurance payer (InsurancePayerContact): name, title, phones, e-mail,
    /// notes and whether it is inactive.
    /// </summary>
    public class ControlEditInsurancePayerContact : PrmDOUserControl
    {
        public ControlEditInsurancePayerContact()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("Title", "Title");
            layout.AddText("First Name", "FirstName");
            layout.AddText("Last Name", "LastName");
            layout.AddText("Phone", "Phone1");
            layout.AddText("Phone 2", "Phone2");
            layout.AddText("E-mail", "Email1");
            layout.AddText("Notes", "Notes");
            layout.AddCheck("Inactive", "Inactive");
            Name = "ControlEditInsurancePayerContact";
        }
    }
}
