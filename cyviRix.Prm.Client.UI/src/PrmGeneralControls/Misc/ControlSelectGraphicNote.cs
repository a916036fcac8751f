/*
 * Fills a detail list with the active attachment groups of the context given to InitData, newest
 * first. Visit-bound groups are dropped when they belong to strike-out, private or restricted
 * visits that the flags do not allow. InitData only stores the context, and LoadDataAndUI or
 * Refresh does the query, so InitData has to be called first. A double click opens the group's
 * first attachment, and when that attachment changes, Changed is raised. The control can be shown
 * as a right-docked slider on a form.
 */
using System;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Docking;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Side panel listing the graphic notes (attachment groups) of a patient, its visits or an account;
    /// a double click opens the note's first attachment.
    /// </summary>
    public class ControlSelectGraphicNote : PrmUserControl, IControl, IControlConfiguration
    {
        private readonly PrmListView listGraphicNote = new PrmListView();
        private PrmSlider<ControlSelectGraphicNote> slider;
        private ObjectContext objectContext;
        /// <summary>
        /// Picks the query: Account uses secondaryUid, and every other type uses contextUid as a
        /// person uid.
        /// </summary>
        private UDFAttachmentGroup.AttachmentContextTypes contextType;
        private Guid contextUid;
        private Guid? secondaryUid;
        private IChartAccessUtilities chartAccessUtilities;

        public delegate void StructuredDataEventHandler(object sender, StructuredDataEventArgs e);

        public event EventHandler Changed;

        /// <summary>Data read from a note's attachment (an identification card) for the host to apply.</summary>
        public event StructuredDataEventHandler StructuredDataAvailable;

        public ControlSelectGraphicNote()
        {
            listGraphicNote.Dock = DockStyle.Fill;
            listGraphicNote.View = View.Details;
            listGraphicNote.FullRowSelect = true;
            listGraphicNote.Columns.Add("Date", 80);
            listGraphicNote.Columns.Add("Name", 150);
            listGraphicNote.Columns.Add("Type", 100);
            listGraphicNote.DoubleClick += listGraphicNote_DoubleClick;
            Controls.Add(listGraphicNote);
            Name = "controlSelectGraphicNote";
        }

        public bool ReadOnly { get; set; }
        public bool IncludePrivateVisit { get; set; }
        public bool IncludeStrikeOut { get; set; }
        public bool EnforceVisitSecurity { get; set; }

        public IChartAccessUtilities SetChartAccessUtilitiesObject
        {
            set { chartAccessUtilities = value; }
        }

        public Content DockingContent
        {
            get { return slider == null ? null : slider.Content; }
        }

        /// <summary>
        /// Creates and shows the slider docked on the right; DockingContent reports its content
        /// until RemoveSliderFromForm.
        /// </summary>
        public PrmSlider<ControlSelectGraphicNote> AttachSliderToForm(PrmDOForm parentForm, PrmToolStripMenuItem menuItem = null)
        {
            slider = new PrmSlider<ControlSelectGraphicNote>(parentForm, this, "Graphic Notes", 0, State.DockRight, menuItem);
            slider.Show();
            return slider;
        }

        public void RemoveSliderFromForm(PrmDOForm parentForm)
        {
            if (slider != null)
            {
                slider.Remove();
                slider.Dispose();
                // Cleared so DockingContent returns null and the slider can be attached again.
                slider = null;
            }
        }

        /// <summary>
        /// The notes to list: of the person contextUid (patient or visit notes), or of the account's
        /// responsible party secondaryUid.
        /// </summary>
        public void InitData(ObjectContext context, UDFAttachmentGroup.AttachmentContextTypes type, Guid uid, Guid? secondUid)
        {
            objectContext = context;
            contextType = type;
            contextUid = uid;
            secondaryUid = secondUid;
        }

        public void LoadDataAndUI()
        {
            // Cleared first so repeated loads never duplicate rows; without a context the list
            // stays empty.
            listGraphicNote.Items.Clear();
            if (objectContext == null)
                return;

            UDFAttachmentGroupFactory factory = new UDFAttachmentGroupFactory(objectContext);
            IEntityObjectList<UDFAttachmentGroup> groups = contextType == UDFAttachmentGroup.AttachmentContextTypes.Account
                ? factory.Find("AttachmentContext = {0} and AccountResponsiblePartyUid = {1}", (short)contextType, secondaryUid ?? Guid.Empty)
                : factory.Find("AttachmentContext = {0} and PersonUid = {1}", (short)contextType, contextUid);
            groups.Sort("LastModifiedDate", SortDirection.Descending);

            foreach (UDFAttachmentGroup group in groups)
            {
                if (group.Inactive || !IncludeVisit(group))
                    continue;
                // The group is kept in Tag so the double-click handler can reach it.
                ListViewItem item = new ListViewItem(new[] { group.LastModifiedDate.ToShortDateString(), group.Name, group.AttachmentType }) { Tag = group };
                listGraphicNote.Items.Add(item);
            }
        }

        private bool IncludeVisit(UDFAttachmentGroup group)
        {
            // A group not tied to a visit is always listed; the visit checks below apply only to
            // visit-bound groups.
            if (group.VisitUid == Guid.Empty)
                return true;
            // Strike-out is detected either by the group's flag or by its visit type.
            if ((group.StrikeOut || group.VisitTypeUid == SystemGuid.VisitType_StrikeOut) && !IncludeStrikeOut)
                return false;
            if (group.VisitTypeUid == SystemGuid.VisitType_Private && !IncludePrivateVisit)
                return false;
            // The restriction check only runs when EnforceVisitSecurity is on and utilities were
            // supplied; for example, a restricted visit with enforcement off is still listed.
            return !(EnforceVisitSecurity && chartAccessUtilities != null && chartAccessUtilities.IsRestrictedVisitUid(group.VisitUid));
        }

        public override void Refresh()
        {
            // Reloads from the data source before the base repaint, so Refresh also picks up new
            // or changed notes.
            LoadDataAndUI();
            base.Refresh();
        }

        private void listGraphicNote_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is opened.
            if (listGraphicNote.SelectedItems.Count == 0)
                return;
            UDFAttachmentGroup group = (UDFAttachmentGroup)listGraphicNote.SelectedItems[0].Tag;
            // The attachment is looked up in the context given to InitData; if it is not found,
            // nothing opens.
            Attachment attachment = new AttachmentFactory(objectContext).FindObject(group.FirstAttachmentUid);
            if (attachment == null)
                return;
            // Changes are only watched when editing is allowed.
            ShellAttachment shell = new ShellAttachment { Attachment = attachment, ReadOnly = ReadOnly, WatchForChanges = !ReadOnly };
            // Changes made in the opened attachment are passed on as this control's Changed event.
            shell.AttachmentChanged += (s, a) => Changed?.Invoke(this, EventArgs.Empty);
            shell.OpenAttachment();
        }

        /// <summary>
        /// Keeps no settings, so loading and saving are empty.
        /// </summary>
        public void LoadConfiguration(string name)
        {
        }

        public void SaveConfiguration(string name)
        {
        }
    }
}
