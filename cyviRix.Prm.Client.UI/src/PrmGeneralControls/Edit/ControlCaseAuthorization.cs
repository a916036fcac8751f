using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The Authorization tab of a patient case: the case's authorizations on the left and the
    /// approval editor of the selected one on the right. A change in the editor stays pending
    /// until SaveModifiedApprovals, which the case calls when the user leaves this tab or picks
    /// another authorization.
    /// </summary>
    public class ControlCaseAuthorization : PrmDOUserControl
    {
        private readonly PrmListBox listAuthorizations = new PrmListBox { Dock = DockStyle.Left, Width = 200, DisplayMember = "Name" };
        private readonly PrmButton buttonNew = new PrmButton { Text = "New Authorization", Dock = DockStyle.Bottom, Height = 26 };
        private readonly Panel panelList = new Panel { Dock = DockStyle.Left, Width = 200 };
        private readonly ControlCaseAuthorizationApproval approval = new ControlCaseAuthorizationApproval { Dock = DockStyle.Fill, Visible = false, AutoUseParentDataObject = false };
        private PatientCase patientCase;
        private CaseAuthorization selected;

        /// <summary>Raised after a new authorization is added to the case.</summary>
        public event EventHandler AuthorizationCreated;

        public ControlCaseAuthorization()
        {
            listAuthorizations.Dock = DockStyle.Fill;
            panelList.Controls.Add(listAuthorizations);
            panelList.Controls.Add(buttonNew);
            Controls.Add(approval);
            Controls.Add(panelList);
            Name = "ControlCaseAuthorization";
            listAuthorizations.SelectedIndexChanged += listAuthorizations_SelectedIndexChanged;
            buttonNew.Click += buttonNew_Click;
        }

        /// <summary>
        /// Only the case is taken here; the approval editor is bound to one authorization at a
        /// time, never to the case.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
        {
            base.InitDOControl(dataObject, false);
            patientCase = dataObject == null ? null : dataObject.GO as PatientCase;
        }

        public override void LoadData()
        {
            LoadAuthorizations();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return SaveModifiedApprovals();
        }

        /// <summary>The approval editor's required fields count only while it shows an authorization.</summary>
        public override bool ValidateRequiredInContainer(Control container)
        {
            return selected == null || base.ValidateRequiredInContainer(container);
        }

        /// <summary>Reloads the list, keeping the selected authorization.</summary>
        public override void Refresh()
        {
            base.Refresh();
            LoadAuthorizations();
        }

        /// <summary>Saves the approval editor's changes into the selected authorization.</summary>
        public bool SaveModifiedApprovals()
        {
            if (selected == null || !approval.Modified)
                return true;
            return approval.SaveData(false);
        }

        private void LoadAuthorizations()
        {
            listAuthorizations.Items.Clear();
            if (patientCase == null)
                return;
            foreach (CaseAuthorization authorization in patientCase.CaseAuthorizationPatientCase)
                listAuthorizations.Items.Add(authorization);
            if (selected != null && listAuthorizations.Items.Contains(selected))
                listAuthorizations.SelectedItem = selected;
        }

        private void listAuthorizations_SelectedIndexChanged(object sender, EventArgs e)
        {
            CaseAuthorization authorization = listAuthorizations.SelectedItem as CaseAuthorization;
            if (authorization == null || authorization == selected)
                return;
            SaveModifiedApprovals();
            selected = authorization;
            approval.InitDOControl(new PrmDataObject(authorization));
            approval.LoadData();
            approval.Visible = true;
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (patientCase == null)
                return;
            CaseAuthorization authorization = new CaseAuthorizationFactory(patientCase.Context).CreateObject(Guid.NewGuid());
            authorization.PatientCaseUid = patientCase.PatientCaseUid;
            LoadAuthorizations();
            listAuthorizations.SelectedItem = authorization;
            Modified = true;
            AuthorizationCreated?.Invoke(this, EventArgs.Empty);
        }
    }
}
