using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    /// <summary>
    /// The result status / results list: the orders and results of a patient (or of all patients)
    /// ordered between StartDate and EndDate, optionally of some lab templates only. A double-click
    /// opens the result's tracking details.
    /// </summary>
    public class ControlResultTrackingList : PrmDOUserControl
    {
        private readonly ListView listResults = new ListView();
        private ObjectContext objectContext;
        private Guid patientUid = Guid.Empty;
        private bool saveChangesInPatientMode;

        public ControlResultTrackingList()
        {
            this.listResults.Dock = DockStyle.Fill;
            this.listResults.View = View.Details;
            this.listResults.FullRowSelect = true;
            this.listResults.Columns.Add("Patient", 150);
            this.listResults.Columns.Add("Ordered", 80);
            this.listResults.Columns.Add("Description", 200);
            this.listResults.Columns.Add("Status", 90);
            this.listResults.Columns.Add("Result", 120);
            this.listResults.Columns.Add("Resulted", 80);
            this.listResults.Columns.Add("Provider", 130);
            this.listResults.Columns.Add("Laboratory", 130);
            this.listResults.DoubleClick += (s, e) => OpenSelectedResult();
            this.Controls.Add(this.listResults);
        }

        /// <summary>First order date listed; DateTime with 0 ticks (the default) is no limit.</summary>
        public DateTime StartDate { get; set; }

        /// <summary>Last order date listed; DateTime with 0 ticks (the default) is no limit.</summary>
        public DateTime EndDate { get; set; }

        /// <summary>True when the list is a case module's (its dates are the case's).</summary>
        public bool InCase { get; set; }

        /// <summary>The lab templates (observation uids) listed; null or empty lists all.</summary>
        public ArrayList LabTemplateGuids { get; set; }

        /// <summary>The visit note's patient, in the note's context (saved with the note unless saveChangesInPatientMode).</summary>
        public void Init(IVisitNote visitNote, bool saveChangesInPatientMode)
        {
            Init(visitNote.ObjectContext, visitNote.PatientUid, saveChangesInPatientMode);
        }

        public void Init(Patient patient, bool saveChangesInPatientMode)
        {
            Init(patient.Context, patient.PersonUid, saveChangesInPatientMode);
        }

        /// <summary>The results of all patients; edits are saved as they are made.</summary>
        public void Init(ObjectContext objectContext)
        {
            Init(objectContext, Guid.Empty, true);
        }

        private void Init(ObjectContext objectContext, Guid patientUid, bool saveChangesInPatientMode)
        {
            this.objectContext = objectContext;
            this.patientUid = patientUid;
            this.saveChangesInPatientMode = saveChangesInPatientMode;
            LoadList();
        }

        /// <summary>Lists the results again after the note was saved.</summary>
        public void RefreshAfterSave()
        {
            LoadList();
        }

        private void LoadList()
        {
            this.listResults.BeginUpdate();
            try
            {
                this.listResults.Items.Clear();
                if (this.objectContext == null)
                {
                    return;
                }

                DynamicQualifier qualifier = new DynamicQualifier();
                if (this.patientUid != Guid.Empty)
                {
                    qualifier.AppendCondition("PatientUid", this.patientUid);
                }
                if (this.StartDate.Ticks != 0)
                {
                    qualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, this.StartDate.Date);
                }
                if (this.EndDate.Ticks != 0)
                {
                    qualifier.AppendCondition("OrderDate", DynamicQualifier.ComparisonType.LessThanOrEqual, this.EndDate.Date);
                }
                if (this.LabTemplateGuids != null && this.LabTemplateGuids.Count > 0)
                {
                    qualifier.AppendMultipleOrCondition("ObservationUid", DynamicQualifier.ComparisonType.Equal, this.LabTemplateGuids.ToArray());
                }

                IEntityObjectList<ViewResultTracking> results = new ViewResultTrackingFactory(this.objectContext).Find(qualifier.Qualifer);
                foreach (ViewResultTracking result in results.Cast<ViewResultTracking>().OrderByDescending(r => r.OrderDate.DateTime))
                {
                    ListViewItem item = new ListViewItem(result.PatientName);
                    item.SubItems.Add(result.OrderDate.ToString());
                    item.SubItems.Add(result.Description);
                    item.SubItems.Add(result.Status);
                    item.SubItems.Add(result.Result);
                    item.SubItems.Add(result.ResultDate.ToString());
                    item.SubItems.Add(result.ProviderName);
                    item.SubItems.Add(result.LaboratoryName);
                    item.Tag = result;
                    this.listResults.Items.Add(item);
                }
            }
            finally
            {
                this.listResults.EndUpdate();
            }
        }

        private void OpenSelectedResult()
        {
            if (this.listResults.SelectedItems.Count == 0)
            {
                return;
            }

            ViewResultTracking result = (ViewResultTracking)this.listResults.SelectedItems[0].Tag;
            if (ControlResultTrackingSimple.DisplaySimpleResultTrackingDialog(this, this.objectContext, result.VisitUid, result.PatientUid, result.ResultUid))
            {
                if (this.saveChangesInPatientMode)
                {
                    this.objectContext.SaveChanges();
                }
                else
                {
                    this.Modified = true;
                }
                LoadList();
            }
        }
    }
}
