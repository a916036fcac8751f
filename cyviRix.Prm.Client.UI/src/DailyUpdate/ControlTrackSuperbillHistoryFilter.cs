/*
 * Lists the recorded history events of one superbill, newest first, and lets the user filter them
 * by date, description, status, notes, payer and user. The superbill field is shared state:
 * GenerateQualifier uses it to limit the search to that slip, Caption builds the title from it,
 * and CreateNote uses its uid to find the slip before attaching a note. Clicking a hyperlink cell
 * opens a read-only viewer for the row's raw message or its notes. The "New Superbill Note" button
 * opens a note editor, saves the note in its own object context and then asks for a new search.
 */
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.ERA;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.DailyUpdate
{
    /// <summary>
    /// A filter panel that a FormSearch hosts, supplying the query, the sort order, the button
    /// handling and the hyperlink handling for superbill history rows.
    /// </summary>
    public class ControlTrackSuperbillHistoryFilter : ControlFilterBase
    {
        private System.ComponentModel.IContainer components;
        private BaseControls.PrmTextBox prmDescription;
        private BaseControls.PrmLabel _labelDescription;
        protected BaseControls.Find.ControlTimespan _timespanDate;
        protected BaseControls.PrmLabel _labelEventDate;
        private BaseControls.PrmLabel _labelStatus;
        private BaseControls.PrmTextBox prmStatus;
        private BaseControls.PrmLabel _lblNotes;
        private BaseControls.PrmTextBox prmNotes;
        private BaseControls.FindTextControl findtextInsuranceCarrier;
        private BaseControls.PrmLabel prmLabel3;
        private FindTextControl findUser;
        private PrmLabel labelUser;
        /// <summary>
        /// Set only by the Superbill constructor. Caption, GenerateQualifier and CreateNote
        /// dereference it without a null check.
        /// </summary>
        private Superbill superbill;

        public ControlTrackSuperbillHistoryFilter()
        {
            InitializeComponent();
            InitFilter();
        }

        public ControlTrackSuperbillHistoryFilter(Superbill superbill)
        {
            InitializeComponent();
            InitFilter();
            // The slip is stored after InitFilter has run, but InitFilter does not read it, so
            // this order does not matter to InitFilter.
            this.superbill = superbill;
        }

        /// <summary>
        /// The view name drives both the fetched entity and the grid's column layout.
        /// </summary>
        private void InitFilter()
        {
            this.BusinessObject = nameof(ViewSuperbillHistory);
            this.ColumnDefinitionName = nameof(ViewSuperbillHistory);
            this.buttonLabels = new string[] { "_hideSelectionButtons", "New Superbill Note" };
        }

        /// <summary>
        /// FormSearch and this filter are named by full type-name strings, so renaming or moving
        /// either class breaks this call at run time, not at compile time.
        /// </summary>
        public static void TrackSuperbillHistory(BaseControls.PrmForm owner, Guid SuperbillUid)
        {
            // FormSearch receives three values: the filter's type name, the window title
            // "Superbill History", and a nested object array that holds the slip's Guid.
            BaseControls.PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.DailyUpdate.ControlTrackSuperbillHistoryFilter", "Superbill History", new object[] { SuperbillUid } });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose, where disposing is true.
            // A finalizer call goes straight to the base class.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.prmDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timespanDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._labelEventDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findtextInsuranceCarrier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsuranceCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(283, 155);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(82, 159);
            // 
            // prmDescription
            // 
            this.prmDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.prmDescription.ColumnName = "Description";
            this.prmDescription.ControlContextKey = "Description";
            this.prmDescription.Location = new System.Drawing.Point(115, 30);
            this.prmDescription.Name = "prmDescription";
            this.prmDescription.Size = new System.Drawing.Size(221, 20);
            this.prmDescription.TabIndex = 438;
            // 
            // _labelDescription
            // 
            this._labelDescription.AutoSize = true;
            this._labelDescription.Location = new System.Drawing.Point(4, 34);
            this._labelDescription.Name = "_labelDescription";
            this._labelDescription.Size = new System.Drawing.Size(60, 13);
            this._labelDescription.TabIndex = 439;
            this._labelDescription.Text = "Description";
            this._labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanDate
            // 
            this._timespanDate.DateColumnName = "EventDate";
            this._timespanDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._timespanDate.LabelText = null;
            this._timespanDate.Location = new System.Drawing.Point(115, 5);
            this._timespanDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanDate.Name = "_timespanDate";
            this._timespanDate.Required = false;
            this._timespanDate.ShowDates = false;
            this._timespanDate.Size = new System.Drawing.Size(218, 20);
            this._timespanDate.TabIndex = 441;
            // 
            // _labelEventDate
            // 
            this._labelEventDate.AutoSize = true;
            this._labelEventDate.Location = new System.Drawing.Point(4, 9);
            this._labelEventDate.Name = "_labelEventDate";
            this._labelEventDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._labelEventDate.Size = new System.Drawing.Size(30, 13);
            this._labelEventDate.TabIndex = 440;
            this._labelEventDate.Text = "Date";
            this._labelEventDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelStatus
            // 
            this._labelStatus.AutoSize = true;
            this._labelStatus.Location = new System.Drawing.Point(4, 59);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(37, 13);
            this._labelStatus.TabIndex = 443;
            this._labelStatus.Text = "Status";
            this._labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmStatus
            // 
            this.prmStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.prmStatus.ColumnName = "Status";
            this.prmStatus.ControlContextKey = "Status";
            this.prmStatus.Location = new System.Drawing.Point(115, 55);
            this.prmStatus.Name = "prmStatus";
            this.prmStatus.Size = new System.Drawing.Size(221, 20);
            this.prmStatus.TabIndex = 442;
            // 
            // _lblNotes
            // 
            this._lblNotes.AutoSize = true;
            this._lblNotes.Location = new System.Drawing.Point(4, 84);
            this._lblNotes.Name = "_lblNotes";
            this._lblNotes.Size = new System.Drawing.Size(35, 13);
            this._lblNotes.TabIndex = 445;
            this._lblNotes.Text = "Notes";
            this._lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNotes
            // 
            this.prmNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.prmNotes.ColumnName = "Notes";
            this.prmNotes.ControlContextKey = "Notes";
            this.prmNotes.Location = new System.Drawing.Point(115, 80);
            this.prmNotes.Name = "prmNotes";
            this.prmNotes.Size = new System.Drawing.Size(221, 20);
            this.prmNotes.TabIndex = 444;
            // 
            // findtextInsuranceCarrier
            // 
            this.findtextInsuranceCarrier.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsuranceCarrier.ColumnName = "InsuranceCarrierUid";
            this.findtextInsuranceCarrier.ControlContextKey = "InsuranceCarrierUid";
            this.findtextInsuranceCarrier.DisplayOrderColumn = null;
            this.findtextInsuranceCarrier.FindTableName = "ViewInsuranceCarrier";
            this.findtextInsuranceCarrier.Location = new System.Drawing.Point(115, 105);
            this.findtextInsuranceCarrier.Name = "findtextInsuranceCarrier";
            this.findtextInsuranceCarrier.NameColumnName = "InsuranceCarrier.Corporation.Name";
            this.findtextInsuranceCarrier.Size = new System.Drawing.Size(218, 20);
            this.findtextInsuranceCarrier.TabIndex = 468;
            this.findtextInsuranceCarrier.ToolTipText = "";
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(4, 109);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(34, 13);
            this.prmLabel3.TabIndex = 467;
            this.prmLabel3.Text = "Payer";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findUser
            // 
            this.findUser.BackColor = System.Drawing.SystemColors.Control;
            this.findUser.ColumnName = "UserUid";
            this.findUser.ControlContextKey = "UserUid";
            this.findUser.FindTableName = "ViewFindUser";
            this.findUser.Label = this.labelUser;
            this.findUser.Location = new System.Drawing.Point(115, 130);
            this.findUser.Name = "findUser";
            this.findUser.Size = new System.Drawing.Size(218, 20);
            this.findUser.TabIndex = 469;
            this.findUser.ToolTipText = "";
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(4, 134);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(29, 13);
            this.labelUser.TabIndex = 470;
            this.labelUser.Text = "User";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlTrackSuperbillHistoryFilter
            // 
            this.Controls.Add(this.findUser);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.findtextInsuranceCarrier);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this._lblNotes);
            this.Controls.Add(this.prmNotes);
            this.Controls.Add(this._labelStatus);
            this.Controls.Add(this.prmStatus);
            this.Controls.Add(this._timespanDate);
            this.Controls.Add(this._labelEventDate);
            this.Controls.Add(this._labelDescription);
            this.Controls.Add(this.prmDescription);
            this.Name = "ControlTrackSuperbillHistoryFilter";
            this.Size = new System.Drawing.Size(349, 220);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.prmDescription, 0);
            this.Controls.SetChildIndex(this._labelDescription, 0);
            this.Controls.SetChildIndex(this._labelEventDate, 0);
            this.Controls.SetChildIndex(this._timespanDate, 0);
            this.Controls.SetChildIndex(this.prmStatus, 0);
            this.Controls.SetChildIndex(this._labelStatus, 0);
            this.Controls.SetChildIndex(this.prmNotes, 0);
            this.Controls.SetChildIndex(this._lblNotes, 0);
            this.Controls.SetChildIndex(this.prmLabel3, 0);
            this.Controls.SetChildIndex(this.findtextInsuranceCarrier, 0);
            this.Controls.SetChildIndex(this.labelUser, 0);
            this.Controls.SetChildIndex(this.findUser, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsuranceCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The case label must match the second buttonLabels entry set in InitFilter character for
        /// character, and any other button text throws. The list is searched again after the note
        /// dialog closes, whether or not a note was saved, so a new note shows at once.
        /// </summary>
        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            switch (button.Text)
            {
                case "New Superbill Note":
                    {
                        CreateNote();
                        this.OnSearchNeeded();
                        break;
                    }                    
                default:
                    throw new cyviRix.Framework.Exceptions.DeveloperException("DEVELOPER: ButtonClick doesn't handle button '" + button.Text + "' you need to add support for that.");
            }
            // Returns null, so FormSearch gets no delegate back for this click.
            return null;
        }
        public override bool AutoSearchOnLoad
        {
            get
            {
                // Returns true unconditionally, whatever the filter fields hold.
                return true;
            }
        }
        /// <summary>
        /// Caption and GenerateQualifier read superbill, so they need an instance built through the
        /// Superbill constructor; the parameterless one leaves it null.
        /// </summary>
        public override string Caption
        {
            get
            {
                return this.superbill.Patient.GetCaption(this.superbill.AccountUid, this.superbill.ServiceDateStart, false);
            }
        }

        /// <summary>
        /// Newest events come first.
        /// </summary>
        protected override void GenerateSortOrder(FetchSpecification fs)
        {
            // Builds a single ordering on EventDate. For example, an event at 10:00 sorts above
            // one at 09:00 on the same day.
            ArrayList list = new ArrayList();
            list.Add(new PropertyComparer("EventDate", SortDirection.Descending));
            PropertyComparer[] orderings = new PropertyComparer[list.Count];
            list.CopyTo(orderings);
            // Assigning the array replaces any orderings already set on the fetch specification.
            fs.SortOrderings = orderings;
        }
        /// <summary>
        /// The base call adds conditions from the filter controls, and the slip condition is then
        /// added so only this slip's history is listed.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);
            qualifier.AppendCondition("SuperbillUid", this.superbill.SuperbillUid);
        }

        /// <summary>
        /// Column names are matched by substring and both checks run, so a column whose name
        /// contains both words opens both viewers one after the other.
        /// </summary>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            // The row's Tag holds the entity behind the row, and the viewer helpers read that
            // entity. For example, a column named "Description" shows the raw message and a column
            // named "Notes" shows the notes.
            string columnName = spread.GetColumnPropertyName(column);
            if (columnName.Contains("Description"))
            {
                _showRawEDIMessage(spread.Rows[row].Tag);
            }
            if (columnName.Contains("Notes"))
            {
                _showNotes(spread.Rows[row].Tag);
            }
        }

        /// <summary>
        /// Rows whose Tag is not a ViewSuperbillHistory do nothing. With no recorded note changes
        /// the plain Notes text is shown; otherwise the changes are shown as HTML.
        /// </summary>
        private void _showNotes(object ERAObject)
        {
            if (ERAObject is ViewSuperbillHistory)
            {
                ViewSuperbillHistory vsbh = (ViewSuperbillHistory)ERAObject;
                if (vsbh.SuperbillNoteChanges == null)
                {
                    using (ControlViewERARaw cvre = new ControlViewERARaw())
                    {
                        // The notes text goes into the same read-only raw-text viewer that the EDI
                        // message view uses.
                        cvre.LoadDataString(vsbh.Notes);
                        using (FormClose fc = new FormClose("View - Superbill History Notes - Read Only", cvre))
                        {
                            fc.ShowDialog();
                            // Returning here still disposes the dialog first and then the viewer,
                            // because both using blocks end on the return.
                            return;
                        }
                    }
                }
                else
                {
                    // The change text is passed as HTML, and no owner form is given.
                    BaseControls.PrmFormBrowserClose.ShowHtml(null, "View - Superbill History Notes - Read Only", vsbh.SuperbillNoteChanges);
                }
            }            
        }

        /// <summary>
        /// Shows the row's RawMessage in a modal, read-only viewer. Any Tag that is not a
        /// ViewSuperbillHistory is ignored.
        /// </summary>
        private void _showRawEDIMessage(object ERAObject)
        {
            if (ERAObject is ViewSuperbillHistory)
            {
                ViewSuperbillHistory vsbh = (ViewSuperbillHistory)ERAObject;
                using (ControlViewERARaw cvre = new ControlViewERARaw())
                {
                    cvre.LoadDataString(vsbh.RawMessage);
                    using (FormClose fc = new FormClose("View - EDI Response Text - Read Only", cvre))
                    {
                        fc.ShowDialog();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The parent form title gets the slip's ExternalID appended each time this runs.
        /// </summary>
        private void ControlTrackSuperbillHistory_FetchComplete(FormSearch sender, IList fetchedEntityList, SearchEventArgs eventArgs, PrmSpreadSingleSheetNeo spread)
        {
            ViewSuperbillHistory vsbh = null;
            if (fetchedEntityList is ViewSuperbillHistory)
            {
                // Only the first fetched element is used for the title.
                vsbh = (ViewSuperbillHistory)fetchedEntityList[0];

            }
            // The window title is left unchanged when no history entity was found.
            if (vsbh != null)
            {
                Control con = this.ParentForm;
                con.Text = con.Text + " - Superbill " + vsbh.ExternalID;
            }
        }

        /// <summary>
        /// The note is saved in a fresh object context, so the slip is fetched again into that
        /// context rather than reusing this.superbill. If the slip is not found there, the entered
        /// note is not saved.
        /// </summary>
        private void CreateNote()
        {
            // Everything done in this context is dropped when the using block ends. A cancelled
            // dialog therefore leaves nothing pending.
            using (ObjectContext c = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (FormEdit f = ControlSuperbillNote.GetSBFormEdit("Superbill Note", c, "ListGeneralNote", "Superbill_History"))
                {
                    ControlSuperbillNote csbn = (ControlSuperbillNote)f.PrmDOUserControl;
                    // Plain text is used, so GetText is read from a non-rich editor.
                    csbn.UseRichTextBox = false;
                    // The note dialog opens with its message type already set to the claim error
                    // type.
                    f.ControlContext.Add("MessageTypeUid", SystemGuid.ClaimErrorMessageType, true, true);
                    // Only an OK result adds and saves the note. Any other result discards it.
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        SuperbillFactory SBF = new SuperbillFactory(c);
                        // The uid comes from this.superbill, but the object is loaded from the new
                        // context c, so that the change is tracked by the context that saves it.
                        Superbill sb = SBF.FindObject(this.superbill.SuperbillUid);
                        if (sb != null)
                        {
                            sb.AddSuperbillNote(csbn.GetText(true), null, csbn.followUp);
                            // SaveChanges is called only after the note has been added to sb,
                            // which is the object tracked by context c.
                            c.SaveChanges(true, 30, null, null);
                        }
                    }
                }
            }
        }
    }
}
