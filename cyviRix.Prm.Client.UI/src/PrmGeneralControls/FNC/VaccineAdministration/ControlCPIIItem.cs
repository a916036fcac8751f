/*
 * Edits the lookup Uids of one ImmzCPII entity, or shows only captions when the row is a header.
 * The caller sets the header flag and spread through Init. InitDOControl then binds the entity for
 * data rows, and LoadData chooses the visible control set before replaying the four lookup
 * handlers. When a lookup has a selection, its handler resolves the Uid against its list table
 * through the data object's context, shows the ConceptName, stores the Uid on the entity and marks
 * the row modified; every lookup handler then raises DataValidated. The contraindication lookup
 * and the effective date box share ManageRequiredFields, which keeps their required flags paired.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    /// <summary>
    /// One row of the vaccine administration spread. It edits a single ImmzCPII entity, or shows
    /// the column captions when drawHeader is set.
    /// </summary>
    public class ControlCPIIItem : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Raised through OnDataValidated at the end of each of the four lookup handlers, whether
        /// or not a selection was made.
        /// </summary>
        public event EventHandler DataValidated;
        /// <summary>
        /// Public field, so it can be set directly as well as through Init; its value when LoadData
        /// runs decides whether the labels or the editors are shown.
        /// </summary>
        public bool drawHeader;
        private IUserSpreadControl _userControlSpread;
        /// <summary>
        /// The entity that receives the four lookup Uids; the handlers write through this cast
        /// reference, so it must be set before any handler sees a non-empty selection.
        /// </summary>
        private ImmzCPII _immzCPII;

        private IContainer components;
        /// <summary>
        /// Its DateTimeValueNull being non-null counts as an effective date being set, and its
        /// SelectionChanged re-runs ManageRequiredFields.
        /// </summary>
        private FindDateBox findDateBoxEffectiveDate;
        /// <summary>
        /// No handler is attached to this box, so the expiration date plays no part in the
        /// required-field rules.
        /// </summary>
        private FindDateBox findDateBoxExpirationDate;
        private FindTextControl findTextControlContraindication;
        private FindTextControl findTextControlReaction;
        private FindTextControl findTextControlImmunity;
        private FindTextControl findTextControlSpecIndications;
        /// <summary>
        /// The labels are the header captions and share the row's top line with the editors; only
        /// one set is visible at a time.
        /// </summary>
        private PrmLabel prmLabelEffectiveDate;
        private PrmLabel prmLabelExpirationDate;
        private PrmLabel prmLabelContraindication;
        private PrmLabel prmLabelReaction;
        private PrmLabel prmLabelImmunity;
        private PrmLabel prmLabelIndications;

        public ControlCPIIItem()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // A header row skips base initialisation and never sets _immzCPII, which stays null.
            // The selection handlers touch it only when a selection is not Guid.Empty.
            if (!drawHeader)
            {
                base.InitDOControl(dataObject);
                // dataObject.EO must be an ImmzCPII, otherwise this cast throws
                // InvalidCastException.
                _immzCPII = (ImmzCPII)dataObject.EO;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // A header row shows only the column captions, and a data row shows only the editors.
            // Each label is set to drawHeader and each editor to its negation.
            this.prmLabelEffectiveDate.Visible = this.drawHeader;
            this.prmLabelExpirationDate.Visible = this.drawHeader;
            this.prmLabelContraindication.Visible = this.drawHeader;
            this.prmLabelReaction.Visible = this.drawHeader;
            this.prmLabelImmunity.Visible = this.drawHeader;
            this.prmLabelIndications.Visible = this.drawHeader;
            this.findDateBoxEffectiveDate.Visible = !this.drawHeader;
            this.findDateBoxExpirationDate.Visible = !this.drawHeader;
            this.findTextControlContraindication.Visible = !this.drawHeader;
            this.findTextControlReaction.Visible = !this.drawHeader;
            this.findTextControlImmunity.Visible = !this.drawHeader;
            this.findTextControlSpecIndications.Visible = !this.drawHeader;

            // Runs after visibility is set, for header and data rows alike.
            this.LoadFindControls();
        }
        private void LoadFindControls()
        {
            // The selection handlers are called directly so that loaded Uids get their display
            // text from the lookup lists. This happens without waiting for a user selection.
            findTextControlReaction_SelectionChanged(this, EventArgs.Empty);
            findTextControlImmunity_SelectionChanged(this, EventArgs.Empty);
            findTextControlSpecIndications_SelectionChanged(this, EventArgs.Empty);
            // The contraindication handler runs last because it is the only one that calls
            // ManageRequiredFields. The required flags then reflect the loaded contraindication
            // and effective date. Each of these four calls raises DataValidated, so one load
            // raises it four times.
            findTextControlContraindication_SelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises DataValidated only when there is at least one subscriber, so calling it with none
        /// does nothing.
        /// </summary>
        public void OnDataValidated()
        {
            if (DataValidated != null)
            {
                DataValidated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Init must run before InitDOControl and LoadData, since both read drawHeader. The spread
        /// and header flag are stored, and dataObject is not used here.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.drawHeader = header;
            this._userControlSpread = spread;
        }

        /// <summary>
        /// Returns null when no data object is bound, as in a header row.
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                if (DataObject != null)
                {
                    return DataObject.GO;
                }

                return null;
            }
        }
        /// <summary>
        /// Every row, including the header row, reports itself as deletable.
        /// </summary>
        public bool AllowDelete
        {
            get { return true; }
        }
        /// <summary>
        /// The ISpreadable members are implemented explicitly and forward unchanged to the
        /// underlying control.
        /// </summary>
        string ISpreadable.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        Point ISpreadable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        Size ISpreadable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        int ISpreadable.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        int ISpreadable.Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        int ISpreadable.Top
        {
            get
            {
                return base.Top;
            }
            set
            {
                base.Top = value;
            }
        }

        object ISpreadable.Tag
        {
            get
            {
                return base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }

        bool ISpreadable.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        private void findTextControlReaction_SelectionChanged(object sender, EventArgs e)
        {
            // Guid.Empty means nothing is selected. In that case neither the displayed text nor
            // the stored Uid is changed, but DataValidated is still raised.
            if (this.findTextControlReaction.SelectedGuid != Guid.Empty)
            {
                // The qualifier matches the single list row whose Uid equals the current
                // selection, and the lookup is made in the bound data object's context.
                FetchSpecification fsListImmzReaction = new FetchSpecification(typeof(ListImmzReaction));
                fsListImmzReaction.Qualifier = Qualifier.Format("ImmzReactionUid={0}", this.findTextControlReaction.SelectedGuid);
                // ConceptName is read from the result with no check, so a row for the selected Uid
                // is expected to be found in that context.
                ListImmzReaction objListImmzReaction = (ListImmzReaction)this.DataObject.Context.GetLocalObject(fsListImmzReaction);

                this.findTextControlReaction.SetText(objListImmzReaction.ConceptName);

                // Because LoadFindControls replays this handler, a row loaded with a non-empty
                // reaction Uid also ends with Modified set to true.
                this._immzCPII.ImmzReactionUid = this.findTextControlReaction.SelectedGuid;
                Modified = true;
            }
            OnDataValidated();
        }

        /// <summary>
        /// Same pattern as the reaction handler, resolving against ListImmzEvidenceOfImmunity and
        /// writing ImmzEvidenceOfImmunityUid.
        /// </summary>
        private void findTextControlImmunity_SelectionChanged(object sender, EventArgs e)
        {
            if (this.findTextControlImmunity.SelectedGuid != Guid.Empty)
            {
                FetchSpecification fsListImmzEvidenceOfImmunity = new FetchSpecification(typeof(ListImmzEvidenceOfImmunity));
                fsListImmzEvidenceOfImmunity.Qualifier = Qualifier.Format("ImmzEvidenceOfImmunityUid={0}", this.findTextControlImmunity.SelectedGuid);
                ListImmzEvidenceOfImmunity objListImmzEvidenceOfImmunity = (ListImmzEvidenceOfImmunity)this.DataObject.Context.GetLocalObject(fsListImmzEvidenceOfImmunity);

                this.findTextControlImmunity.SetText(objListImmzEvidenceOfImmunity.ConceptName);

                this._immzCPII.ImmzEvidenceOfImmunityUid = this.findTextControlImmunity.SelectedGuid;
                Modified = true;
            }
            OnDataValidated();
        }

        /// <summary>
        /// Same lookup pattern against ListImmzContraindication, but the required flags are also
        /// recomputed on every call.
        /// </summary>
        private void findTextControlContraindication_SelectionChanged(object sender, EventArgs e)
        {
            if (this.findTextControlContraindication.SelectedGuid != Guid.Empty)
            {
                FetchSpecification fsListImmzContraindication = new FetchSpecification(typeof(ListImmzContraindication));
                fsListImmzContraindication.Qualifier = Qualifier.Format("ImmzContraindicationUid={0}", this.findTextControlContraindication.SelectedGuid);
                ListImmzContraindication objListImmzContraindication = (ListImmzContraindication)this.DataObject.Context.GetLocalObject(fsListImmzContraindication);

                this.findTextControlContraindication.SetText(objListImmzContraindication.ConceptName);

                this._immzCPII.ImmzContraindicationUid = this.findTextControlContraindication.SelectedGuid;
                Modified = true;
            }
            // This runs even when the selection is Guid.Empty. For example, with no
            // contraindication and a date set, the contraindication box becomes required while the
            // stored Uid is left untouched.
            ManageRequiredFields();
            OnDataValidated();
        }

        /// <summary>
        /// Same pattern again, resolving against ListImmzSpecialIndications and writing
        /// ImmzSpecialIndicationsUid.
        /// </summary>
        private void findTextControlSpecIndications_SelectionChanged(object sender, EventArgs e)
        {
            if (this.findTextControlSpecIndications.SelectedGuid != Guid.Empty)
            {
                FetchSpecification fsListImmzSpecialIndications = new FetchSpecification(typeof(ListImmzSpecialIndications));
                fsListImmzSpecialIndications.Qualifier = Qualifier.Format("ImmzSpecialIndicationsUid={0}", this.findTextControlSpecIndications.SelectedGuid);
                ListImmzSpecialIndications objListImmzSpecialIndications = (ListImmzSpecialIndications)this.DataObject.Context.GetLocalObject(fsListImmzSpecialIndications);

                this.findTextControlSpecIndications.SetText(objListImmzSpecialIndications.ConceptName);

                this._immzCPII.ImmzSpecialIndicationsUid = this.findTextControlSpecIndications.SelectedGuid;
                Modified = true;
            }
            OnDataValidated();
        }

        /// <summary>
        /// A change of effective date only re-evaluates the required flags and does not raise
        /// DataValidated.
        /// </summary>
        private void findDateBoxEffectiveDate_SelectionChanged(object sender, EventArgs e)
        {
            ManageRequiredFields();
        }

        private void ManageRequiredFields()
        {
            // A contraindication is flagged as required only while none is picked and an effective
            // date is set. The effective date is flagged only while a contraindication is picked
            // and the date is empty. Once both are filled, or both are empty, neither field is
            // flagged.
            this.findTextControlContraindication.Required = (this.findTextControlContraindication.SelectedGuid == Guid.Empty && this.findDateBoxEffectiveDate.DateTimeValueNull != null);
            // Both flags come from the same two reads, and one needs an empty selection while the
            // other needs a non-empty one, so at most one flag is true at a time.
            this.findDateBoxEffectiveDate.Required = (this.findTextControlContraindication.SelectedGuid != Guid.Empty && this.findDateBoxEffectiveDate.DateTimeValueNull == null);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only when it
        /// exists. base.Dispose always runs last, and it also disposes the child controls added in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the six captions and six editors and places them on one 1065 by 29 row. Each
        /// lookup gets its Uid column, context key and list table name. BeginInit and EndInit
        /// bracket the four find text controls, and layout is suspended while the children are
        /// added. Five SelectionChanged handlers are attached, covering the four lookups and the
        /// effective date box.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelIndications = new PrmLabel();
            this.prmLabelImmunity = new PrmLabel();
            this.prmLabelReaction = new PrmLabel();
            this.prmLabelContraindication = new PrmLabel();
            this.prmLabelExpirationDate = new PrmLabel();
            this.prmLabelEffectiveDate = new PrmLabel();
            this.findTextControlSpecIndications = new FindTextControl();
            this.findTextControlImmunity = new FindTextControl();
            this.findTextControlReaction = new FindTextControl();
            this.findTextControlContraindication = new FindTextControl();
            this.findDateBoxExpirationDate = new FindDateBox();
            this.findDateBoxEffectiveDate = new FindDateBox();
            ((ISupportInitialize)(this.findTextControlSpecIndications)).BeginInit();
            ((ISupportInitialize)(this.findTextControlImmunity)).BeginInit();
            ((ISupportInitialize)(this.findTextControlReaction)).BeginInit();
            ((ISupportInitialize)(this.findTextControlContraindication)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelIndications
            // 
            this.prmLabelIndications.AutoSize = true;
            this.prmLabelIndications.Location = new Point(917, 3);
            this.prmLabelIndications.Name = "prmLabelIndications";
            this.prmLabelIndications.Size = new Size(58, 13);
            this.prmLabelIndications.TabIndex = 11;
            this.prmLabelIndications.Text = "Indications";
            this.prmLabelIndications.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelImmunity
            // 
            this.prmLabelImmunity.AutoSize = true;
            this.prmLabelImmunity.Location = new Point(741, 3);
            this.prmLabelImmunity.Name = "prmLabelImmunity";
            this.prmLabelImmunity.Size = new Size(48, 13);
            this.prmLabelImmunity.TabIndex = 10;
            this.prmLabelImmunity.Text = "Immunity";
            this.prmLabelImmunity.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelReaction
            // 
            this.prmLabelReaction.AutoSize = true;
            this.prmLabelReaction.Location = new Point(550, 3);
            this.prmLabelReaction.Name = "prmLabelReaction";
            this.prmLabelReaction.Size = new Size(50, 13);
            this.prmLabelReaction.TabIndex = 9;
            this.prmLabelReaction.Text = "Reaction";
            this.prmLabelReaction.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelContraindication
            // 
            this.prmLabelContraindication.AutoSize = true;
            this.prmLabelContraindication.Location = new Point(360, 3);
            this.prmLabelContraindication.Name = "prmLabelContraindication";
            this.prmLabelContraindication.Size = new Size(83, 13);
            this.prmLabelContraindication.TabIndex = 8;
            this.prmLabelContraindication.Text = "Contraindication";
            this.prmLabelContraindication.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelExpirationDate
            // 
            this.prmLabelExpirationDate.AutoSize = true;
            this.prmLabelExpirationDate.Location = new Point(163, 3);
            this.prmLabelExpirationDate.Name = "prmLabelExpirationDate";
            this.prmLabelExpirationDate.Size = new Size(158, 13);
            this.prmLabelExpirationDate.TabIndex = 7;
            this.prmLabelExpirationDate.Text = "Contraindication Expiration Date";
            this.prmLabelExpirationDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelEffectiveDate
            // 
            this.prmLabelEffectiveDate.AutoSize = true;
            this.prmLabelEffectiveDate.Location = new Point(0, 3);
            this.prmLabelEffectiveDate.Name = "prmLabelEffectiveDate";
            this.prmLabelEffectiveDate.Size = new Size(154, 13);
            this.prmLabelEffectiveDate.TabIndex = 6;
            this.prmLabelEffectiveDate.Text = "Contraindication Effective Date";
            this.prmLabelEffectiveDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // findTextControlSpecIndications
            // 
            this.findTextControlSpecIndications.BackColor = SystemColors.Control;
            this.findTextControlSpecIndications.ColumnName = "ImmzSpecialIndicationsUid";
            this.findTextControlSpecIndications.ControlContextKey = "ImmzSpecialIndicationsUid";
            this.findTextControlSpecIndications.FindTableName = "ListImmzSpecialIndications";
            this.findTextControlSpecIndications.Location = new Point(874, 3);
            this.findTextControlSpecIndications.Name = "findTextControlSpecIndications";
            this.findTextControlSpecIndications.Size = new Size(178, 20);
            this.findTextControlSpecIndications.TabIndex = 5;
            this.findTextControlSpecIndications.ToolTipText = "";
            this.findTextControlSpecIndications.SelectionChanged += new EventHandler(this.findTextControlSpecIndications_SelectionChanged);
            // 
            // findTextControlImmunity
            // 
            this.findTextControlImmunity.BackColor = SystemColors.Control;
            this.findTextControlImmunity.ColumnName = "ImmzEvidenceOfImmunityUid";
            this.findTextControlImmunity.ControlContextKey = "ImmzEvidenceOfImmunityUid";
            this.findTextControlImmunity.FindTableName = "ListImmzEvidenceOfImmunity";
            this.findTextControlImmunity.Location = new Point(690, 3);
            this.findTextControlImmunity.Name = "findTextControlImmunity";
            this.findTextControlImmunity.Size = new Size(178, 20);
            this.findTextControlImmunity.TabIndex = 4;
            this.findTextControlImmunity.ToolTipText = "";
            this.findTextControlImmunity.SelectionChanged += new EventHandler(this.findTextControlImmunity_SelectionChanged);
            // 
            // findTextControlReaction
            // 
            this.findTextControlReaction.BackColor = SystemColors.Control;
            this.findTextControlReaction.ColumnName = "ImmzReactionUid";
            this.findTextControlReaction.ControlContextKey = "ImmzReactionUid";
            this.findTextControlReaction.FindTableName = "ListImmzReaction";
            this.findTextControlReaction.Location = new Point(506, 3);
            this.findTextControlReaction.Name = "findTextControlReaction";
            this.findTextControlReaction.NameColumnName = "";
            this.findTextControlReaction.Size = new Size(178, 20);
            this.findTextControlReaction.TabIndex = 3;
            this.findTextControlReaction.ToolTipText = "";
            this.findTextControlReaction.SelectionChanged += new EventHandler(this.findTextControlReaction_SelectionChanged);
            // 
            // findTextControlContraindication
            // 
            this.findTextControlContraindication.BackColor = SystemColors.Control;
            this.findTextControlContraindication.ColumnName = "ImmzContraindicationUid";
            this.findTextControlContraindication.ControlContextKey = "ImmzContraindicationUid";
            this.findTextControlContraindication.FindTableName = "ListImmzContraindication";
            this.findTextControlContraindication.Location = new Point(322, 3);
            this.findTextControlContraindication.Name = "findTextControlContraindication";
            this.findTextControlContraindication.NameColumnName = "";
            this.findTextControlContraindication.Size = new Size(178, 20);
            this.findTextControlContraindication.TabIndex = 2;
            this.findTextControlContraindication.ToolTipText = "";
            this.findTextControlContraindication.SelectionChanged += new EventHandler(this.findTextControlContraindication_SelectionChanged);
            // 
            // findDateBoxExpirationDate
            // 
            this.findDateBoxExpirationDate.ColumnName = "ExpirationDate";
            this.findDateBoxExpirationDate.ControlContextKey = "ExpirationDate";
            this.findDateBoxExpirationDate.Location = new Point(166, 3);
            this.findDateBoxExpirationDate.Name = "findDateBoxExpirationDate";
            this.findDateBoxExpirationDate.Size = new Size(136, 20);
            this.findDateBoxExpirationDate.TabIndex = 1;
            // 
            // findDateBoxEffectiveDate
            // 
            this.findDateBoxEffectiveDate.ColumnName = "EffectiveDate";
            this.findDateBoxEffectiveDate.ControlContextKey = "EffectiveDate";
            this.findDateBoxEffectiveDate.Location = new Point(3, 3);
            this.findDateBoxEffectiveDate.Name = "findDateBoxEffectiveDate";
            this.findDateBoxEffectiveDate.Size = new Size(136, 20);
            this.findDateBoxEffectiveDate.TabIndex = 0;
            this.findDateBoxEffectiveDate.SelectionChanged += new EventHandler(this.findDateBoxEffectiveDate_SelectionChanged);
            // 
            // ControlCPIIItem
            // 
            this.Controls.Add(this.prmLabelIndications);
            this.Controls.Add(this.prmLabelImmunity);
            this.Controls.Add(this.prmLabelReaction);
            this.Controls.Add(this.prmLabelContraindication);
            this.Controls.Add(this.prmLabelExpirationDate);
            this.Controls.Add(this.prmLabelEffectiveDate);
            this.Controls.Add(this.findTextControlSpecIndications);
            this.Controls.Add(this.findTextControlImmunity);
            this.Controls.Add(this.findTextControlReaction);
            this.Controls.Add(this.findTextControlContraindication);
            this.Controls.Add(this.findDateBoxExpirationDate);
            this.Controls.Add(this.findDateBoxEffectiveDate);
            base.Name = "ControlCPIIItem";
            base.Size = new Size(1065, 29);
            ((ISupportInitialize)(this.findTextControlSpecIndications)).EndInit();
            ((ISupportInitialize)(this.findTextControlImmunity)).EndInit();
            ((ISupportInitialize)(this.findTextControlReaction)).EndInit();
            ((ISupportInitialize)(this.findTextControlContraindication)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
