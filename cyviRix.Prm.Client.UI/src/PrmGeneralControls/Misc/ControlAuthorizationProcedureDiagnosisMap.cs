/*
 * Shows one row of a spread that links an authorization code-set row to several procedures or one
 * code set, and to the authorization's diagnoses through one checkbox column per diagnosis; the
 * same control also draws the caption row. Init stores the header flag and host spread, sets
 * visibility, and for a caption row builds the columns through InitDOControl. spread.Tag is the
 * shared input: a Guid or Guid string names the case authorization, and any other value is cast to
 * the diagnosis list. CreateControls must run before LoadData, which pre-checks existing links;
 * after that, checkbox toggles create or delete links and a find selection attaches the row to an
 * authorization.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Implements ISpreadable so the host spread can call Init with a header flag and read
    /// SpreadDataObject and AllowDelete from each row.
    /// </summary>
    public class ControlAuthorizationProcedureDiagnosisMap : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Set only by Init. SetControlVisibility, CreateControls and LoadData all dereference
        /// spread.Tag, so Init must run first and the Tag must not be null.
        /// </summary>
        protected IUserSpreadControl spread;
        /// <summary>
        /// True for the caption row of the spread. Visibility, data binding and loading all depend
        /// on it.
        /// </summary>
        public bool drawHeader = false;

        /// <summary>
        /// labels and checkBoxes are parallel lists with one entry per diagnosis, rebuilt by
        /// CreateControls.
        /// </summary>
        private ArrayList checkBoxes;
        private ArrayList labels;
        private Guid visitUid;

        /// <summary>
        /// Taken from DataObject.GO in LoadData. check_CheckedChanged and
        /// findTextControlCPT_SelectionChanged dereference it, so they rely on LoadData having
        /// bound a non-null object first.
        /// </summary>
        private RelCaseAuthorizationCodeSet relCaseAuthorizationCodeSet = null;

        /// <summary>
        /// Comes from the first diagnosis that carries an authorization (AddNewCheckBox), or from a
        /// lookup or new object in findTextControlCPT_SelectionChanged; once set it is reused for
        /// later selections.
        /// </summary>
        private CaseAuthorization caseAuthorization = null;
        /// <summary>
        /// Filled from a Guid or string spread.Tag, or else from the first diagnosis in the list.
        /// findTextControlCPT_SelectionChanged uses it to look up the authorization.
        /// </summary>
        private Guid caseAuthorizationUid = Guid.Empty;

        protected ControlContext controlContext;

        private System.ComponentModel.IContainer components = null;
        private FindTextControl findTextControlCPT;
        private PrmLabel labelProcedure;
        private PrmRadioButton rbCode;
        private PrmRadioButton rbCodeSet;
        private PrmLabel labelCode;
        private PrmLabel labelCodeSet;
        private PrmNumericUpDown nudUnits;
        private PrmLabel labelAuthCode;
        private PrmLabel labelNumUnits;
        public PrmTextBox prmAuthorizationText;
        private FindDateBox expirationDate;
        private PrmLabel labelExpirationDate;

        public ControlAuthorizationProcedureDiagnosisMap()
        {
            InitializeComponent();
        }

        #region Override Functions

        /// <summary>
        /// Diagnoses read from spread.Tag. Each entry becomes one label and one checkbox column, in
        /// list order.
        /// </summary>
        private IEntityObjectList<RelCaseAuthorizationDx> relCaseAuthorizationDxList;
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Header rows skip base.InitDOControl. They only build the diagnosis captions, so a
            // header row is never bound to a data object.
            if (!drawHeader)
            {
                base.InitDOControl(dataObject);
            }

            // Both row kinds build the same columns in the same order from spread.Tag, so caption
            // labels sit above the matching data-row checkboxes.
            CreateControls();

            // Each diagnosis has a label and a checkbox at the same index. The header shows the
            // labels and data rows show the checkboxes.
            for (int i = 0; i < labels.Count; i++)
            {
                ((PrmLabel)labels[i]).Visible = drawHeader;
                ((PrmCheckBox)checkBoxes[i]).Visible = !drawHeader;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // The required-field check is bypassed so leaving a half-filled row still saves it.
            // DataValidated is raised after the save.
            SaveData(true);
            if (this.DataValidated != null)
            {
                this.DataValidated(this, e);
            }
        }

        /// <summary>
        /// Header mode shows the captions and hides the inputs; data-row mode does the reverse.
        /// Because ParentForm is dereferenced, the control must already be on a form when Init
        /// calls this.
        /// </summary>
        private void SetControlVisibility()
        {
            this.labelProcedure.Visible = this.drawHeader;
            this.labelCode.Visible = this.drawHeader;
            this.labelCodeSet.Visible = this.drawHeader;
            this.labelAuthCode.Visible = this.drawHeader;
            this.labelNumUnits.Visible = this.drawHeader;

            this.rbCode.Visible = !this.drawHeader;
            this.rbCodeSet.Visible = !this.drawHeader;
            this.findTextControlCPT.Visible = !this.drawHeader;

            // On a FormMessage, a spread Tag that is not a Guid hides the authorization number,
            // units and expiration columns in both header and row mode.
            if (this.ParentForm.GetType() == typeof(FormMessage))
            {
                // Only a Tag of type Guid keeps these columns. A string Tag, even one holding a
                // Guid, hides them, and so does a diagnosis list.
                if (this.spread.Tag.GetType() != typeof(Guid))
                {
                    this.labelAuthCode.Visible = false;
                    this.labelNumUnits.Visible = false;
                    this.labelExpirationDate.Visible = false;
                    this.prmAuthorizationText.Visible = false;
                    this.nudUnits.Visible = false;
                    this.expirationDate.Visible = false;
                }
                else
                {
                    this.labelAuthCode.Visible = this.drawHeader;
                    this.labelNumUnits.Visible = this.drawHeader;
                    this.labelExpirationDate.Visible = this.drawHeader;
                    this.prmAuthorizationText.Visible = !this.drawHeader;
                    this.nudUnits.Visible = !this.drawHeader;
                    this.expirationDate.Visible = !this.drawHeader;

                }

            }
            else
            {
                // Outside a FormMessage the three columns always follow drawHeader, just as in the
                // Guid branch above.
                this.labelAuthCode.Visible = this.drawHeader;
                this.labelNumUnits.Visible = this.drawHeader;
                this.labelExpirationDate.Visible = this.drawHeader;
                this.prmAuthorizationText.Visible = !this.drawHeader;
                this.nudUnits.Visible = !this.drawHeader;
                this.expirationDate.Visible = !this.drawHeader;

            }

            // The header row does not scroll.
            this.AutoScroll = !this.drawHeader;
        }

        public override void LoadData()
        {
            // Header rows return right after this reset and load no data.
            this.visitUid = Guid.Empty;
            if (drawHeader)
            {
                return;
            }

            // A null GO is allowed: the mode and checkbox steps are skipped, but base.LoadData and
            // the tool tips still run.
            this.relCaseAuthorizationCodeSet = ((RelCaseAuthorizationCodeSet)this.DataObject.GO);
            if (relCaseAuthorizationCodeSet != null)
            {
                // The number of procedure links for this code-set row decides the mode below.
                var iListRelProcedureCaseAuthCodeSet = relCaseAuthorizationCodeSet.RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet.Find("RelCaseAuthorizationCodeSetUid = {0}", relCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid);

                int selectedItemCount = iListRelProcedureCaseAuthCodeSet.Count;
                // With 2 links rbCode is checked. With 0 links and a code-set uid, rbCodeSet is
                // checked. With 0 links and no code-set uid, neither radio is touched, so the
                // designer default rbCode stays checked.
                if (selectedItemCount > 0)
                {
                    // Existing procedure links mean the row was saved in single-code mode.
                    this.rbCode.Checked = true;

                }
                else if (selectedItemCount == 0 && relCaseAuthorizationCodeSet.CaseAuthorizationCodeSetUid != Guid.Empty)
                {
                    this.rbCodeSet.Checked = true;
                    // The increment keeps the "nothing selected" block below from running, so a
                    // row that already points to a code set keeps its diagnosis checkboxes
                    // enabled.
                    selectedItemCount++;
                    // The find control's Tag carries the code-set entity this row already points
                    // to.
                    this.findTextControlCPT.Tag = relCaseAuthorizationCodeSet.CaseAuthorizationCodeSet;
                }

                if (selectedItemCount == 0)
                {
                    // A row with nothing chosen re-reads spread.Tag here, so that a later
                    // selection looks up the authorization with the current uid.
                    if (this.spread.Tag.GetType() == typeof(IEntityObjectList<RelCaseAuthorizationDx>))
                    {
                        this.relCaseAuthorizationDxList = (IEntityObjectList<RelCaseAuthorizationDx>)this.spread.Tag;
                    }
                    else if (this.spread.Tag.GetType() == typeof(Guid))
                    {
                        this.caseAuthorizationUid = (Guid)this.spread.Tag;
                    }
                    else if (this.spread.Tag.GetType() == typeof(string))
                    {
                        var caseAuthUid = (string)this.spread.Tag;
                        this.caseAuthorizationUid = new Guid(caseAuthUid);
                    }

                    // The checkboxes stay disabled until a selection in findTextControlCPT
                    // attaches this row to a case authorization.
                    // findTextControlCPT_SelectionChanged enables them again.
                    for (var i = 0; i < checkBoxes.Count; i++)
                    {
                        PrmCheckBox check = (PrmCheckBox)checkBoxes[i];
                        check.Enabled = false;
                    }
                }
            }


            // The null check in the loop condition means a row without a bound code set gets no
            // checkbox pre-checked.
            for (var i = 0; relCaseAuthorizationCodeSet != null && i < checkBoxes.Count; i++)
            {
                PrmCheckBox check = (PrmCheckBox)checkBoxes[i];
                RelCaseAuthorizationDx relCaseAuthorizationDx = (RelCaseAuthorizationDx)check.Tag;
                // A diagnosis starts checked only when a link between it and this code set row
                // already exists.
                RelCaseAuthorizationDxCodeSet relCaseAuthorizationDxCodeSet = (RelCaseAuthorizationDxCodeSet)relCaseAuthorizationCodeSet.RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet.FindFirst("RelCaseAuthorizationCodeSetUid = {0} AND RelCaseAuthorizationDxUid = {1}", relCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid, relCaseAuthorizationDx.RelCaseAuthorizationDxUid);
                if (relCaseAuthorizationDxCodeSet != null)
                {
                    // Setting Checked raises check_CheckedChanged. The link already exists, so no
                    // new link is created, but the modified event still fires.
                    check.Checked = true;
                }
            }

            base.LoadData();
            // The tool tips are set after base.LoadData. An empty authorization number gets a hint
            // built from the caption, e.g. "enter Authorization #".
            if (!string.IsNullOrEmpty(this.findTextControlCPT.Text))
            {
                this.findTextControlCPT.ToolTipText = this.findTextControlCPT.Text;
            }

            if (!string.IsNullOrEmpty(this.prmAuthorizationText.Text))
            {
                this.prmAuthorizationText.ToolTipText = this.prmAuthorizationText.Text;
            }
            else
            {
                this.prmAuthorizationText.ToolTipText = "enter " + this.labelAuthCode.Text;

            }
        }

        /// <summary>
        /// Adds nothing to the base save. OnLeave calls it with the required check bypassed.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion

        private void check_CheckedChanged(object sender, EventArgs e)
        {
            // A new factory on the row's data context is made for each toggle; it is used only
            // when a link has to be created.
            RelCaseAuthorizationDxCodeSetFactory relCaseAuthorizationDxCodeSetFactory = new RelCaseAuthorizationDxCodeSetFactory(this.DataObject.Context);

            PrmCheckBox check = (PrmCheckBox)sender;

            RelCaseAuthorizationDxCodeSet relCaseAuthorizationDxCodeSet;
            RelCaseAuthorizationDx relCaseAuthorizationDx;

            // A checkbox without a Tag changes no link, but the modified event below is still
            // raised.
            if (check.Tag != null)
            {
                relCaseAuthorizationDx = (RelCaseAuthorizationDx)check.Tag;
                relCaseAuthorizationDxCodeSet = (RelCaseAuthorizationDxCodeSet)relCaseAuthorizationCodeSet.RelCaseAuthorizationDxCodeSetRelCaseAuthorizationCodeSet.FindFirst("RelCaseAuthorizationCodeSetUid = {0} AND RelCaseAuthorizationDxUid = {1}", relCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid, relCaseAuthorizationDx.RelCaseAuthorizationDxUid);


                // A link is only created when none exists and only deleted when one does.
                // Re-applying the current state therefore never duplicates a link or deletes one
                // twice.
                if (relCaseAuthorizationDxCodeSet == null && check.Checked)
                {
                    // The new link gets a fresh Guid key and the uids of both the diagnosis and
                    // this code-set row.
                    relCaseAuthorizationDxCodeSet = relCaseAuthorizationDxCodeSetFactory.CreateObject(System.Guid.NewGuid());
                    relCaseAuthorizationDxCodeSet.RelCaseAuthorizationDxUid = relCaseAuthorizationDx.RelCaseAuthorizationDxUid;
                    relCaseAuthorizationDxCodeSet.RelCaseAuthorizationCodeSetUid = relCaseAuthorizationCodeSet.RelCaseAuthorizationCodeSetUid;
                }
                else if (relCaseAuthorizationDxCodeSet != null && !check.Checked)
                {
                    relCaseAuthorizationDxCodeSet.Delete();
                }
            }

            // Raised on every toggle, including the ones LoadData causes by pre-checking boxes.
            this.OnModifiedChanged(EventArgs.Empty);
        }

        private void findTextControlCPT_SelectionChanged(object sender, EventArgs e)
        {
            if (this.findTextControlCPT.FindTableName == "ListCaseAuthorizationCodeSet")
            {
                ListCaseAuthorizationCodeSet listCaseAuthorizationCodeSet = this.findTextControlCPT.SelectedEntityObject as ListCaseAuthorizationCodeSet;
            }

            // This only runs while CaseAuthorizationCodeSetUid is empty. Once that is set, later
            // selections leave the authorization link and the checkboxes alone.
            if (this.relCaseAuthorizationCodeSet.CaseAuthorizationCodeSetUid == Guid.Empty)
            {
                if (this.caseAuthorization == null)
                {
                    CaseAuthorizationFactory caseAuthorizationFactory = new CaseAuthorizationFactory(this.DataObject.Context);
                    // If no authorization matches caseAuthorizationUid, a new one is created with
                    // a fresh Guid. The row is then added as its first code set.
                    this.caseAuthorization = caseAuthorizationFactory.FindFirst("CaseAuthorizationUid = {0}", this.caseAuthorizationUid);

                    if (this.caseAuthorization == null)
                    {
                        this.caseAuthorization = caseAuthorizationFactory.CreateObject(System.Guid.NewGuid());
                    }

                    // As the first code set of a found or new authorization, the row takes
                    // DisplayOrder 0.
                    this.relCaseAuthorizationCodeSet.CaseAuthorizationUid = this.caseAuthorization.CaseAuthorizationUid;
                    this.relCaseAuthorizationCodeSet.DisplayOrder = 0;
                    caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.Add(this.relCaseAuthorizationCodeSet);
                }
                else if (this.relCaseAuthorizationCodeSet.CaseAuthorizationUid != this.caseAuthorization.CaseAuthorizationUid)
                {
                    this.relCaseAuthorizationCodeSet.CaseAuthorizationUid = this.caseAuthorization.CaseAuthorizationUid;
                    // DisplayOrder is zero-based and appends the row. With two code sets already
                    // attached, it gets 2.
                    this.relCaseAuthorizationCodeSet.DisplayOrder = this.caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.Count;
                    caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.Add(this.relCaseAuthorizationCodeSet);
                }


                // Enabling runs whichever branch above was taken, and undoes the disabling done in
                // LoadData.
                for (var i = 0; i < checkBoxes.Count; i++)
                {
                    PrmCheckBox check = (PrmCheckBox)checkBoxes[i];
                    check.Enabled = true;
                }
            }

            if (!string.IsNullOrEmpty(this.findTextControlCPT.Text))
            {
                this.findTextControlCPT.ToolTipText = this.findTextControlCPT.Text;
            }

            // Raised for every selection, even when the authorization link was left unchanged.
            this.OnModifiedChanged(EventArgs.Empty);

        }

        private void rbCode_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is unchecked, and this handler ignores
            // that case.
            if (this.rbCode.Checked)
            {
                // The find control is only reconfigured when the table actually changes.
                // Re-checking the current mode keeps the selection, while switching clears the
                // text, context and selected items.
                if (this.findTextControlCPT.FindTableName != "ListProcedure")
                {
                    // The designer already sets ListProcedure and attaches this handler after
                    // rbCode.Checked = true, so construction triggers no reset. Switching back
                    // from code-set mode sets the name column to Procedure.IDDescription, whereas
                    // the designer uses IDDescription.
                    this.findTextControlCPT.FindTableName = "ListProcedure";
                    this.findTextControlCPT.ColumnName = "ProcedureUid";
                    this.findTextControlCPT.NameColumnName = "Procedure.IDDescription";
                    this.findTextControlCPT.RelationTable = "RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet";
                    this.findTextControlCPT.MultiSelect = true;
                    this.findTextControlCPT.ResetText();
                    this.findTextControlCPT.ControlContext.Clear();
                    this.findTextControlCPT.Text = "";
                    this.findTextControlCPT.SelectedItems.Clear();
                    this.findTextControlCPT.ToolTipText = this.findTextControlCPT.Text;
                }
            }
        }

        private void rbCodeSet_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts, so a mode switch resets the find control once.
            if (this.rbCodeSet.Checked)
            {
                if (this.findTextControlCPT.FindTableName != "ListCaseAuthorizationCodeSet")
                {
                    // Code-set mode selects a single set and uses no relation table, unlike
                    // procedure mode.
                    this.findTextControlCPT.FindTableName = "ListCaseAuthorizationCodeSet";
                    this.findTextControlCPT.ColumnName = "CaseAuthorizationCodeSetUid";
                    this.findTextControlCPT.NameColumnName = "CaseAuthorizationCodeSet.Name";
                    this.findTextControlCPT.RelationTable = "";
                    this.findTextControlCPT.MultiSelect = false;
                    this.findTextControlCPT.MultiSelect = false;
                    this.findTextControlCPT.ControlContext.Clear();
                    this.findTextControlCPT.Text = "";
                    this.findTextControlCPT.SelectedItems.Clear();
                    this.findTextControlCPT.ToolTipText = this.findTextControlCPT.Text;
                }
            }
        }


        #region Elements

        /// <summary>
        /// Create Controls
        /// </summary>
        protected void CreateControls()
        {
            // New lists are made each call. labels and checkBoxes must stay the same length,
            // because InitDOControl and LoadData index both with one counter.
            labels = new ArrayList();
            checkBoxes = new ArrayList();
            // The diagnosis columns start 8 px right of the find control. With the designer
            // layout, 106 + 176 + 8 = 290.
            int curX = this.findTextControlCPT.Left + this.findTextControlCPT.Width + 8;
            // The find control's height, 23 with the designer layout, is used for each label's
            // height and for each checkbox's side.
            int height = this.findTextControlCPT.Height;

            // spread.Tag must not be null. A string must parse as a Guid, or the constructor
            // throws FormatException. Any type other than Guid or string is cast to the diagnosis
            // list.
            if (this.spread.Tag.GetType() == typeof(Guid))
            {
                this.caseAuthorizationUid = (Guid)this.spread.Tag;
            }
            else if (this.spread.Tag.GetType() == typeof(string))
            {
                var caseAuthUid = (string)this.spread.Tag;
                this.caseAuthorizationUid = new Guid(caseAuthUid);
            }
            else
            {
                this.relCaseAuthorizationDxList = (IEntityObjectList<RelCaseAuthorizationDx>)this.spread.Tag;
            }

            // With a Guid or string Tag the list keeps its previous value, which is null on a
            // first call, so no diagnosis columns are built and the width is left unchanged.
            if (this.relCaseAuthorizationDxList != null)
            {
                foreach (RelCaseAuthorizationDx z in this.relCaseAuthorizationDxList)
                {
                    // For two 60 px labels starting at 290, curX becomes 358 and the width 366,
                    // then curX 426 and the width 434.
                    AddNewCheckBox(z, height, ref curX);
                    // The row widens after each checkbox so the last column keeps an 8 px margin.
                    this.Width = curX + 8;

                    // When the Tag gave no authorization uid, it comes from the first diagnosis in
                    // the list.
                    if (this.caseAuthorizationUid == Guid.Empty)
                    {
                        this.caseAuthorizationUid = z.CaseAuthorizationUid;
                    }
                }
            }
        }

        /// <summary>
        /// Add New CheckBox
        /// </summary>
        /// <param name="relCaseAuthorizationDx">Diagnosis of the authorization</param>
        /// <param name="height">CheckBox height</param>
        /// <param name="x">Set X position</param>
        /// <returns>Index of the added CheckBox</returns>
        public int AddNewCheckBox(RelCaseAuthorizationDx relCaseAuthorizationDx, int height, ref int x)
        {
            PrmLabel label = new PrmLabel();
            // The caption is Code10, followed by "-" and Code9 only when Code9 is not blank. For
            // example, "X1" with Code9 "Y2" becomes "X1-Y2", and "X1" with a blank Code9 stays
            // "X1".
            label.Text = relCaseAuthorizationDx.Diagnosis.Code10 + (string.IsNullOrWhiteSpace(relCaseAuthorizationDx.Diagnosis.Code9) ? "" : "-" + relCaseAuthorizationDx.Diagnosis.Code9);
            label.Location = new Point(x, 0);
            // The label is as wide as its text, so each column's width follows its caption.
            label.Size = new Size(label.TextWidth, height);
            this.Controls.Add(label);
            labels.Add(label);

            PrmCheckBox check = new PrmCheckBox();
            check.Size = new Size(height, height);
            // The checkbox is centred under its label, shifted 5 px left. A 60 px label at x = 290
            // puts the checkbox at 315.
            check.Location = new Point(x + label.Width / 2 - 5, 0);
            // The diagnosis is kept on the checkbox so that check_CheckedChanged and LoadData can
            // find its links.
            check.Tag = relCaseAuthorizationDx;

            // The first diagnosis that carries an authorization supplies caseAuthorization. Later
            // ones do not replace it.
            if (relCaseAuthorizationDx.CaseAuthorization != null && this.caseAuthorization == null)
            {
                this.caseAuthorization = relCaseAuthorizationDx.CaseAuthorization;
            }

            // The handler is attached before LoadData runs, so setting Checked there already goes
            // through it.
            check.CheckedChanged += new EventHandler(check_CheckedChanged);
            this.Controls.Add(check);
            // ArrayList.Add returns the new index. labels and checkBoxes grow together, so the
            // same index refers to the same diagnosis in both.
            int res = checkBoxes.Add(check);

            // The next column starts 8 px past this label, whatever the checkbox width.
            x = x + label.Width + 8;

            return res;
        }


        /// <summary>
        /// Raised by OnLeave after SaveData has run.
        /// </summary>
        public event EventHandler DataValidated;

        #endregion

        #region ISpreadable Members

        public void Init(bool header, cyviRix.Prm.Client.Interfaces.IUserSpreadControl spread, object dataObject)
        {
            this.drawHeader = header;
            this.spread = spread;
            // drawHeader and spread must be set before this call, because SetControlVisibility
            // reads both, including spread.Tag.
            this.SetControlVisibility();
            if (this.drawHeader)
            {
                // The caption row wraps the given object for InitDOControl. The as cast yields
                // null when the object is not an IGeneralObject. Data rows are not initialised
                // here.
                PrmDataObject prmDataObject = new PrmDataObject(dataObject as IGeneralObject);
                InitDOControl(prmDataObject);
            }
        }

        public object SpreadDataObject
        {
            // Returns null when the control has no data object.
            get
            {
                if (this.DataObject != null)
                {
                    return this.DataObject.GO;
                }
                return null;
            }
        }

        /// <summary>
        /// Every row reports that it may be deleted.
        /// </summary>
        public bool AllowDelete
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// An empty text leaves the previous tool tip in place here. Only LoadData sets the "enter"
        /// hint.
        /// </summary>
        private void prmAuthorizationText_ModifiedChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.prmAuthorizationText.Text))
            {
                this.prmAuthorizationText.ToolTipText = this.prmAuthorizationText.Text;
            }
        }

        /// <summary>
        /// Same rule as the ModifiedChanged handler: only non-empty text replaces the tool tip.
        /// </summary>
        private void prmAuthorizationText_TextBoxChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.prmAuthorizationText.Text))
            {
                this.prmAuthorizationText.ToolTipText = this.prmAuthorizationText.Text;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The labels and checkboxes added at
            // runtime are in Controls and go through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The positions set here feed CreateControls: the find control at x 106 with width 176
        /// puts the first diagnosis column at 290, and its height of 23 sets the row height used
        /// for each column.
        /// </summary>
        private void InitializeComponent()
        {
            this.findTextControlCPT = new FindTextControl();
            this.labelProcedure = new PrmLabel();
            this.rbCode = new PrmRadioButton();
            this.rbCodeSet = new PrmRadioButton();
            this.labelCode = new PrmLabel();
            this.labelCodeSet = new PrmLabel();
            this.prmAuthorizationText = new PrmTextBox();
            this.labelAuthCode = new PrmLabel();
            this.nudUnits = new PrmNumericUpDown();
            this.labelNumUnits = new PrmLabel();
            this.expirationDate = new FindDateBox();
            this.labelExpirationDate = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmAuthorizationText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlCPT
            // 
            this.findTextControlCPT.BackColor = System.Drawing.Color.White;
            this.findTextControlCPT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlCPT.ColumnName = "ProcedureUid";
            this.findTextControlCPT.ControlContextKey = "ProcedureUid";
            this.findTextControlCPT.FindTableName = "ListProcedure";
            this.findTextControlCPT.Label = this.labelProcedure;
            this.findTextControlCPT.Location = new System.Drawing.Point(106, 3);
            this.findTextControlCPT.Margin = new System.Windows.Forms.Padding(2);
            this.findTextControlCPT.MultiSelect = true;
            this.findTextControlCPT.Name = "findTextControlCPT";
            this.findTextControlCPT.NameColumnName = "IDDescription";
            this.findTextControlCPT.RelationTable = "RelProcedureCaseAuthorizationCodeSetRelCaseAuthorizationCodeSet";
            this.findTextControlCPT.Required = true;
            this.findTextControlCPT.Size = new System.Drawing.Size(176, 23);
            this.findTextControlCPT.TabIndex = 19;
            this.findTextControlCPT.ToolTipText = "";
            this.findTextControlCPT.SelectionChanged += new System.EventHandler(this.findTextControlCPT_SelectionChanged);
            // 
            // labelProcedure
            // 
            this.labelProcedure.AutoSize = true;
            this.labelProcedure.Location = new System.Drawing.Point(113, 7);
            this.labelProcedure.Name = "labelProcedure";
            this.labelProcedure.Size = new System.Drawing.Size(147, 13);
            this.labelProcedure.TabIndex = 24;
            this.labelProcedure.Text = "Service Requested/Code Set";
            this.labelProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbCode
            // 
            this.rbCode.Actions = null;
            this.rbCode.AutoUseParentDataObject = false;
            this.rbCode.Checked = true;
            this.rbCode.ColumnName = null;
            this.rbCode.ColumnValue = null;
            this.rbCode.ControlContextKey = null;
            this.rbCode.Location = new System.Drawing.Point(17, 5);
            this.rbCode.Name = "rbCode";
            this.rbCode.Size = new System.Drawing.Size(34, 18);
            this.rbCode.TabIndex = 0;
            this.rbCode.TabStop = true;
            this.rbCode.UseVisualStyleBackColor = true;
            this.rbCode.CheckedChanged += new System.EventHandler(this.rbCode_CheckedChanged);
            // 
            // rbCodeSet
            // 
            this.rbCodeSet.Actions = null;
            this.rbCodeSet.AutoUseParentDataObject = false;
            this.rbCodeSet.ColumnName = null;
            this.rbCodeSet.ColumnValue = null;
            this.rbCodeSet.ControlContextKey = null;
            this.rbCodeSet.Location = new System.Drawing.Point(66, 5);
            this.rbCodeSet.Name = "rbCodeSet";
            this.rbCodeSet.Size = new System.Drawing.Size(34, 18);
            this.rbCodeSet.TabIndex = 1;
            this.rbCodeSet.UseVisualStyleBackColor = true;
            this.rbCodeSet.CheckedChanged += new System.EventHandler(this.rbCodeSet_CheckedChanged);
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(3, 7);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(43, 13);
            this.labelCode.TabIndex = 25;
            this.labelCode.Text = "Service";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCodeSet
            // 
            this.labelCodeSet.AutoSize = true;
            this.labelCodeSet.Location = new System.Drawing.Point(49, 7);
            this.labelCodeSet.Name = "labelCodeSet";
            this.labelCodeSet.Size = new System.Drawing.Size(51, 13);
            this.labelCodeSet.TabIndex = 26;
            this.labelCodeSet.Text = "Code Set";
            this.labelCodeSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmAuthorizationText
            // 
            this.prmAuthorizationText.ColumnName = "AuthorizationCode";
            this.prmAuthorizationText.ControlContextKey = "AuthorizationCode";
            this.prmAuthorizationText.Label = this.labelAuthCode;
            this.prmAuthorizationText.Location = new System.Drawing.Point(287, 3);
            this.prmAuthorizationText.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmAuthorizationText.Name = "prmAuthorizationText";
            this.prmAuthorizationText.Padding = new System.Windows.Forms.Padding(4);
            this.prmAuthorizationText.Size = new System.Drawing.Size(84, 22);
            this.prmAuthorizationText.TabIndex = 27;
            // 
            // labelAuthCode
            // 
            this.labelAuthCode.AutoSize = true;
            this.labelAuthCode.Location = new System.Drawing.Point(291, 7);
            this.labelAuthCode.Name = "labelAuthCode";
            this.labelAuthCode.Size = new System.Drawing.Size(78, 13);
            this.labelAuthCode.TabIndex = 29;
            this.labelAuthCode.Text = "Authorization #";
            this.labelAuthCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudUnits
            // 
            this.nudUnits.ColumnName = "Units";
            this.nudUnits.ControlContextKey = "Units";
            this.nudUnits.IsZeroValidValue = false;
            this.nudUnits.Label = this.labelNumUnits;
            this.nudUnits.Location = new System.Drawing.Point(381, 3);
            this.nudUnits.Name = "nudUnits";
            this.nudUnits.Size = new System.Drawing.Size(33, 20);
            this.nudUnits.TabIndex = 28;
            this.nudUnits.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelNumUnits
            // 
            this.labelNumUnits.AutoSize = true;
            this.labelNumUnits.Location = new System.Drawing.Point(377, 7);
            this.labelNumUnits.Name = "labelNumUnits";
            this.labelNumUnits.Size = new System.Drawing.Size(41, 13);
            this.labelNumUnits.TabIndex = 30;
            this.labelNumUnits.Text = "# Units";
            this.labelNumUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // expirationDate
            // 
            this.expirationDate.BackColor = System.Drawing.Color.White;
            this.expirationDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.expirationDate.ColumnName = "ExpirationDate";
            this.expirationDate.ControlContextKey = "ExpirationDate";
            this.expirationDate.Label = this.labelExpirationDate;
            this.expirationDate.Location = new System.Drawing.Point(423, 2);
            this.expirationDate.Name = "expirationDate";
            this.expirationDate.Size = new System.Drawing.Size(89, 22);
            this.expirationDate.TabIndex = 31;
            // 
            // labelExpirationDate
            // 
            this.labelExpirationDate.AutoSize = true;
            this.labelExpirationDate.Location = new System.Drawing.Point(424, 7);
            this.labelExpirationDate.Name = "labelExpirationDate";
            this.labelExpirationDate.Size = new System.Drawing.Size(79, 13);
            this.labelExpirationDate.TabIndex = 32;
            this.labelExpirationDate.Text = "Expiration Date";
            this.labelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlAuthorizationProcedureDiagnosisMap
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.labelExpirationDate);
            this.Controls.Add(this.expirationDate);
            this.Controls.Add(this.labelNumUnits);
            this.Controls.Add(this.labelAuthCode);
            this.Controls.Add(this.nudUnits);
            this.Controls.Add(this.prmAuthorizationText);
            this.Controls.Add(this.labelCodeSet);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.rbCode);
            this.Controls.Add(this.rbCodeSet);
            this.Controls.Add(this.labelProcedure);
            this.Controls.Add(this.findTextControlCPT);
            this.Name = "ControlAuthorizationProcedureDiagnosisMap";
            this.Size = new System.Drawing.Size(534, 26);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmAuthorizationText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
