/*
 * Lists one patient's chart items of the chosen category, newest first, and reports which item the
 * user selects. Init must run first: it stores the patient and supplies the object context that
 * LoadSpread reads through; without it LoadSpread leaves the list empty. LoadSpread gathers rows
 * from one view per category (filtering visits by RPNOptions), wraps each row in a list item that
 * carries its sort date, and selects the newest one. Object returns the row behind the selection,
 * and SelectionChanged tells listeners when that changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// The patient's chart items of one category (visits, messages, results, attachments, treatments,
    /// assessment forms, or all of them), newest first; Object is the view row of the selected item.
    /// </summary>
    public class ControlRPNList : PrmUserControl
    {
        private readonly ListView listItems = new ListView();
        /// <summary>
        /// Owned by this control: each Init replaces it, and Dispose releases it.
        /// </summary>
        private ObjectContext objectContext;
        private Guid patientUid;

        /// <summary>Raised when the selected item changes.</summary>
        public event EventHandler SelectionChanged;

        public ControlRPNList()
        {
            listItems.Dock = DockStyle.Fill;
            listItems.View = View.Details;
            listItems.FullRowSelect = true;
            listItems.HideSelection = false;
            listItems.MultiSelect = false;
            listItems.Columns.Add("Date", 90);
            listItems.Columns.Add("Type", 140);
            listItems.Columns.Add("Description", 300);
            listItems.Columns.Add("Provider", 150);
            listItems.Columns.Add("Status", 100);
            // Re-raises the inner list's selection change with this control as the sender, so
            // subscribers never deal with the ListView itself.
            listItems.SelectedIndexChanged += (s, e) =>
            {
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, EventArgs.Empty);
                }
            };
            Controls.Add(listItems);
        }

        public RPNCategory SelectedCategory { get; set; }

        /// <summary>The provider filters of the visit lists (empty lists: every provider).</summary>
        public RPNOptions RPNOptions { get; set; }

        /// <summary>The view row of the selected item; null when none is selected.</summary>
        public object Object
        {
            get { return listItems.SelectedItems.Count == 0 ? null : listItems.SelectedItems[0].Tag; }
        }

        public void Init(Guid patientUid)
        {
            this.patientUid = patientUid;
            // Releases the context from an earlier Init before a new one replaces it, so each
            // patient switch leaves only one context open.
            if (objectContext != null)
            {
                objectContext.Dispose();
            }
            objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            // Drops the previous patient's rows at once; the new rows appear only after LoadSpread
            // runs.
            listItems.Items.Clear();
        }

        /// <summary>Fills the list for SelectedCategory and selects the newest item; false when it is empty.</summary>
        public bool LoadSpread()
        {
            listItems.BeginUpdate();
            listItems.Items.Clear();
            // With no SelectedCategory, or before Init, nothing is loaded and the method returns
            // false.
            if (objectContext != null && SelectedCategory != null)
            {
                objectContext.Clear();
                // LoadItems is an iterator, so its queries run only while the sort enumerates it.
                // Sorting uses the DateTime stored in the first sub-item's Tag rather than the
                // displayed text, so dates sort in time order and undated items
                // (DateTime.MinValue) come last.
                foreach (ListViewItem item in LoadItems(SelectedCategory.CategoryType).OrderByDescending(i => (DateTime)i.SubItems[0].Tag))
                {
                    listItems.Items.Add(item);
                }
            }
            listItems.EndUpdate();
            if (listItems.Items.Count == 0)
            {
                return false;
            }
            // After the descending sort the first item is the newest. Selecting it raises
            // SelectedIndexChanged, and so SelectionChanged.
            listItems.Items[0].Selected = true;
            return true;
        }

        private IEnumerable<ListViewItem> LoadItems(RPNCategoryType categoryType)
        {
            // AllInteractions passes every test below, so the rows of all six views are added one
            // after another. Any other type enters only its own branch; VisitNote and DxSortVisits
            // both use the visit branch.
            bool all = categoryType == RPNCategoryType.AllInteractions;
            if (all || categoryType == RPNCategoryType.VisitNote || categoryType == RPNCategoryType.DxSortVisits)
            {
                foreach (ViewRPNVisit visit in new ViewRPNVisitFactory(objectContext).Find("PatientUid = {0}", patientUid).Where(IsShownVisit))
                {
                    // DxSortVisits puts the diagnosis comment in the Description column; the other
                    // visit categories show the visit note text.
                    yield return Item(visit, visit.VisitDate, "Visit", categoryType == RPNCategoryType.DxSortVisits ? visit.DXComment : visit.VisitNoteText,
                        visit.RenderingProviderName, visit.Status);
                }
            }
            if (all || categoryType == RPNCategoryType.Message)
            {
                foreach (ViewRPNMessage message in new ViewRPNMessageFactory(objectContext).Find("PatientUid = {0}", patientUid))
                {
                    yield return Item(message, message.CreatedDate, message.MessageTypeName, message.Description, message.CreatedByName, message.Status);
                }
            }
            if (all || categoryType == RPNCategoryType.Result)
            {
                foreach (ViewRPNResult result in new ViewRPNResultFactory(objectContext).Find("PatientUid = {0}", patientUid))
                {
                    // A result with no result date is dated and sorted by its order date instead.
                    yield return Item(result, result.ResultDate.HasValue ? result.ResultDate : result.OrderDate, result.OrderType, result.Description,
                        result.ProviderName, result.Status);
                }
            }
            if (all || categoryType == RPNCategoryType.Attachment)
            {
                foreach (ViewRPNAttachment attachment in new ViewRPNAttachmentFactory(objectContext).Find("PatientUid = {0}", patientUid))
                {
                    // Attachment rows have no provider or status, so those columns stay blank.
                    yield return Item(attachment, attachment.VisitDate, attachment.AttachmentTypeName, attachment.AttachmentGroupName, string.Empty, string.Empty);
                }
            }
            if (all || categoryType == RPNCategoryType.Treatment)
            {
                foreach (ViewHospitalRound round in new ViewHospitalRoundFactory(objectContext).Find("PatientUid = {0}", patientUid))
                {
                    yield return Item(round, round.AdmitDate, round.ExternalType, round.Location, round.ProviderNames, round.ServiceSiteName);
                }
            }
            if (all || categoryType == RPNCategoryType.AssessmentForms)
            {
                foreach (ViewRPNAssessmentForm form in new ViewRPNAssessmentFormFactory(objectContext).Find("PatientUid = {0}", patientUid))
                {
                    yield return Item(form, form.VisitDate, "Assessment", form.AssessmentFormName, form.RenderingProviderName, form.Status);
                }
            }
        }

        /// <summary>A visit of a provider the options filter on (billing or rendering) or of any provider without filters.</summary>
        private bool IsShownVisit(ViewRPNVisit visit)
        {
            if (RPNOptions == null)
            {
                return true;
            }
            List<Guid> billing = RPNOptions.BillingProvidersFilterList;
            List<Guid> rendering = RPNOptions.RenderingProvidersFilterList;
            // A null or empty list turns its filter off, and when both filters are on a visit must
            // match both. Example: billing {A} with rendering empty shows every visit billed by A,
            // whatever its rendering provider, and hides visits billed by B.
            bool filterBilling = billing != null && billing.Count > 0;
            bool filterRendering = rendering != null && rendering.Count > 0;
            return (!filterBilling || billing.Contains(visit.BillingProviderUid)) && (!filterRendering || rendering.Contains(visit.RenderingProviderUid));
        }

        private static ListViewItem Item(object row, NeoDate date, string type, string description, string provider, string status)
        {
            ListViewItem item = new ListViewItem(new[] { date.ToShortDateString(), type, description, provider, status });
            // The sort key for LoadSpread; an undated item gets DateTime.MinValue.
            item.SubItems[0].Tag = date.HasValue ? date.DateTime : DateTime.MinValue;
            // The view row that Object returns when this item is selected.
            item.Tag = row;
            return item;
        }

        /// <summary>The list keeps no layout of its own.</summary>
        public void LoadConfiguration(string name)
        {
        }

        public void SaveConfiguration(string name)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Nulling the field after disposal means a later LoadSpread finds no context and
            // returns an empty list.
            if (disposing && objectContext != null)
            {
                objectContext.Dispose();
                objectContext = null;
            }
            base.Dispose(disposing);
        }
    }
}
