using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    /// <summary>
    /// The billing tool bar the billing screens put at the top of their form: one New Superbill
    /// button for the patient and appointment given (empty for none).
    /// </summary>
    public class BillingToolStrip : PrmToolStrip
    {
        private readonly Form _parentForm;
        private readonly Guid _patientUid;
        private readonly Guid _appointmentUid;

        public BillingToolStrip(Form parentForm, Guid patientUid, Guid appointmentUid)
        {
            _parentForm = parentForm;
            _patientUid = patientUid;
            _appointmentUid = appointmentUid;
            Name = "BillingToolStrip";
            Items.Add(new ToolStripButton("New Superbill", null, buttonNewSuperbill_Click, "buttonNewSuperbill"));
        }

        private void buttonNewSuperbill_Click(object sender, EventArgs e)
        {
            MainMenu.NewSuperbill(_parentForm, _patientUid, _appointmentUid);
        }

        /// <summary>
        /// Adds the strip to a PrmForm's top tool strip panel, once; other forms get none.
        /// </summary>
        public static void ShowBillingToolbarIfEnabled(Form form, Guid patientUid, Guid appointmentUid)
        {
            PrmForm prmForm = form as PrmForm;
            if (prmForm == null || prmForm.ToolStripContainer == null)
                return;
            foreach (Control control in prmForm.ToolStripContainer.TopToolStripPanel.Controls)
            {
                if (control is BillingToolStrip)
                    return;
            }
            prmForm.ToolStripContainer.TopToolStripPanel.Controls.Add(new BillingToolStrip(form, patientUid, appointmentUid));
        }
    }
}
