using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using FrameworkBO.Util.PatientPortal;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <summary>
    /// What the patient portal age transition job would do if it ran now: the portal links it would
    /// deactivate because the patient reached the legal age to consent since its last run. The
    /// transition runs in a context that is never saved.
    /// </summary>
    public class ControlPatientPortalAgeTransitionPreview : PrmDOUserControl
    {
        private readonly ListView listLinks = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly DateTime lastRunDate;

        public ControlPatientPortalAgeTransitionPreview(DateTime lastRunDate)
        {
            this.lastRunDate = lastRunDate;
            listLinks.Columns.Add("Patient", 200);
            listLinks.Columns.Add("Portal User", 200);
            listLinks.Columns.Add("Birth Date", 100);
            Controls.Add(listLinks);
            Name = "ControlPatientPortalAgeTransitionPreview";
            Size = new System.Drawing.Size(520, 300);
            IsFormResizable = true;
        }

        public override void LoadData()
        {
            listLinks.Items.Clear();
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                new RelPatientPersonWebRepository(objectContext).RemoveAllPortalAccessDueToAgebyDate(DateTime.Today, lastRunDate);
                foreach (RelPatientPersonWeb link in new RelPatientPersonWebFactory(objectContext).Find("Inactive = {0}", (short)RelPatientPersonWeb.Inactives.Deactivated_Due_To_Age))
                {
                    if (link.RowState != System.Data.DataRowState.Modified)
                        continue;
                    ListViewItem item = listLinks.Items.Add(link.Patient?.FullName ?? string.Empty);
                    item.SubItems.Add(link.Person?.FullName ?? string.Empty);
                    item.SubItems.Add(link.Patient != null && !link.Patient.IsDBNullValue("Birthdate") ? link.Patient.Birthdate.ToShortDateString() : string.Empty);
                }
            }
        }
    }
}
