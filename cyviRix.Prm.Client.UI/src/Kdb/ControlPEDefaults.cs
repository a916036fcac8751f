/*
 * Lets the user pick which findings of one PE template are ticked by default, at template, clinic
 * or provider level. LoadData adds a clear button and builds a two-level tree of parent systems
 * and systems. It then starts SelectSystem in the background to highlight the systems that have
 * defaults. Choosing a system row fills the symptom list, and choosing a symptom fills the
 * findings list. Ticking a finding writes the template flag or a clinic or provider override
 * through SetHide, then refreshes the symptom tick and the tree highlights. All loads and writes
 * go through the one ObjectContext given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Kdb
{
    /// <summary>
    /// Edits the default findings of one PE template at a single level. That level is the provider
    /// override when providerUid is set, the clinic override when only clinicCenterUid is set, and
    /// the template itself otherwise.
    /// </summary>
    public class ControlPEDefaults : PrmDOFormEditControl, Interfaces.IControlConfiguration
    {
        /// <summary>
        /// Shared by every load, lookup and write in this control; the constructor also stores the
        /// clinic and provider Uids in its ExtendedProperties.
        /// </summary>
        protected ObjectContext objectContext;
        /// <summary>
        /// Guid.Empty means no clinic level. Together with providerUid, it decides which level
        /// SetHide writes in buttonClear_Click and listDescription_ItemModified.
        /// </summary>
        protected Guid clinicCenterUid;
        /// <summary>
        /// Guid.Empty means no provider level; when set, it takes precedence over clinicCenterUid.
        /// </summary>
        protected Guid providerUid;
        /// <summary>
        /// Scopes the tree built in LoadSystem, the clear in buttonClear_Click and the caption
        /// title.
        /// </summary>
        protected Guid peTemplateUid;
        /// <summary>
        /// Returned as the context part of GetFormCaption.
        /// </summary>
        protected string caption;

        private IContainer components;
        private BaseControls.Standard.PrmSplitContainer splitterSystem;
        private PrmGeneralControls.FNC.ControlTextNotePESystem listPESystem;
        private BaseControls.Standard.PrmSplitContainer splitterFinding;
        private PrmSelectListBox listSymptom;
        private PrmSelectListBox listDescription;

        public ControlPEDefaults()
        {
            InitializeComponent();

            // These override the designer values, so they must stay after InitializeComponent.
            this.listPESystem.ShowSelectClearAllButton = false;
            this.listPESystem.Init(null, PrmGeneralControls.FNC.VisitNote.FNCTabs.none);
            this.listPESystem.LabelAsHyperlink = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the child controls exist before any field is
        /// set.
        /// </summary>
        public ControlPEDefaults(ObjectContext objectContext, Guid clinicCenterUid, Guid providerUid, Guid peTemplateUid, string caption) : this()
        {
            this.objectContext = objectContext;
            this.clinicCenterUid = clinicCenterUid;
            this.providerUid = providerUid;
            this.peTemplateUid = peTemplateUid;
            this.caption = caption;

            // Guid.Empty means the level is absent; it is stored as null rather than as the empty
            // Guid.
            if (clinicCenterUid == Guid.Empty)
            {
                objectContext.ExtendedProperties["ClinicCenterUid"] = null;
            }
            else
            {
                objectContext.ExtendedProperties["ClinicCenterUid"] = clinicCenterUid;
            }

            if (providerUid == Guid.Empty)
            {
                objectContext.ExtendedProperties["ProviderUid"] = null;
            }
            else
            {
                objectContext.ExtendedProperties["ProviderUid"] = providerUid;
            }
        }

        public override void LoadData()
        {
            // The clear button is sized and placed from the accept button, so AcceptButton must be
            // a PrmButton; otherwise buttonSave is null and the property reads below throw.
            PrmButton buttonSave = ParentFormEdit.AcceptButton as PrmButton;

            PrmButton buttonClear = new PrmButton();
            buttonClear.Text = "Clear Defaults";
            buttonClear.Location = new System.Drawing.Point(buttonSave.Top, buttonSave.Top);
            buttonClear.Size = new System.Drawing.Size(100, buttonSave.Height);
            buttonClear.Name = "buttonClear";
            // The handler rewrites defaults for every finding of the template, not only the
            // visible ones.
            buttonClear.Click += new EventHandler(buttonClear_Click);
            ParentFormEdit.PanelButtons.Controls.Add(buttonClear);

            // The object context is set before the tree loads, since loading reads through it.
            ParentFormEdit.SetObjectContext(objectContext);
            LoadSystem();
            // Runs only after the tree is filled, so the base load sees the populated control.
            base.LoadData();

            FormSpinningProgress formSpinningProgress = new FormSpinningProgress(this, false);
            // Highlighting of systems with defaults runs after the tree is built, because
            // SelectSystem walks its rows.
            formSpinningProgress.Start(this, "SelectSystem");
        }

        /// <summary>
        /// No name box or user-defined box applies to this editor, so both properties return null.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        public override System.Windows.Forms.FormBorderStyle FormBorderStyle
        {
            get { return System.Windows.Forms.FormBorderStyle.Sizable; }
        }

        public override void GetFormCaption(out string title, out string context)
        {
            // Example: a template named "Head" gives the title "PE Defaults Head".
            ListPETemplate peTemplate = objectContext.GetObjectFromTable<ListPETemplate>(peTemplateUid);
            title = "PE Defaults " + peTemplate.Name;
            context = caption;
        }

        /// <summary>
        /// Both splitters load under the same name, so their positions travel together with one
        /// configuration entry.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            splitterSystem.LoadConfiguration(name);
            splitterFinding.LoadConfiguration(name);
        }

        public void SaveConfiguration(string name)
        {
            splitterSystem.SaveConfiguration(name);
            splitterFinding.SaveConfiguration(name);
        }

        #region Private Methods
        /// <summary>
        /// Rebuilds the whole tree from the object context. Rows go in order: each parent row, then
        /// its systems. SelectSystem and SetActiveRowSelect rely on that order when they scan for
        /// the next parent row.
        /// </summary>
        protected void LoadSystem()
        {
            PrmTreeSpread spreadView = listPESystem.Spread;

            using (var suspendLayout = new PrmSuspendLayout(spreadView))
            {
                SheetView sheet = spreadView.ActiveSheet;

                // Clear all rows
                spreadView.ClearRows();

                // Parent systems
                IEntityObjectList<RelPETemplateParentSystem> parentSystems = ListPETemplate.LoadParentSystem(objectContext, peTemplateUid, false);

                // Counts only the parent systems that are shown. Example: with the first of three
                // parents hidden, the others get the keys "a0" and "a1".
                int index1 = 0;
                string treeKey = string.Empty;
                foreach (var parentSystem in parentSystems)
                {
                    // Hidden or inactive parents are skipped along with all of their systems,
                    // since the child load below is never reached.
                    if (parentSystem.Inactive || parentSystem.Hide) continue;

                    // Create a new group
                    treeKey = string.Format("a{0}", index1.ToString());

                    // The index is read before the add, so it refers to the row that the add
                    // creates.
                    var rowIndex = spreadView.NewRowIndex();
                    // The parent business object rides in the cell value's Tag; the handlers tell
                    // parent rows from system rows by the Tag's type.
                    spreadView.AddParentRow(new PrmCellTreeValue(0, treeKey, parentSystem.EffectiveName, false, parentSystem));

                    // Locked against editing; this tree only selects rows and never edits them.
                    sheet.Cells[rowIndex, 0].Locked = true;
                    // A parent row spans both columns; its systems sit in column 1.
                    sheet.Cells[rowIndex, 0].ColumnSpan = 2;
                    
                    index1++;

                    // Systems of the parent system
                    IEntityObjectList<RelPETemplateSystem> systems = ListPETemplate.LoadSystem(objectContext, parentSystem.RelPETemplateParentSystemUid);
                    // Each system row shares its parent's treeKey, which places it under that
                    // parent in the tree.
                    foreach (var system in systems)
                    {
                        if (system.Inactive || system.Hide) continue;

                        var rowIndex2 = spreadView.NewRowIndex();
                        // Child rows sit in column 1. SetBackColor calls use column 1 for systems
                        // and column 0 for parents.
                        spreadView.AddChildRow(new PrmCellTreeValue(1, treeKey, system.EffectiveName, false, system));

                        sheet.Cells[rowIndex2, 1].Locked = true;
                    }
                }

                // Starts with every parent collapsed.
                spreadView.CollapseTree();

                // Set alternating colors on rows
                spreadView.SetAlternatingColorRows();
            }

            // Load symptom
            this.listPESystem_ActiveRowChanged(this, new EnterCellEventArgs(null, 0, 0));
        }

        /// <summary>
        /// Fills listSymptom with the visible symptoms of one system, ordered by their effective
        /// display order.
        /// </summary>
        protected void LoadSymptom(Guid relPETemplateSystemUid)
        {
            using (new PrmSelectListBox.SuspendActiveItem(listSymptom, true))
            {
                IEntityObjectList<RelPETemplateSymptom> symptoms = ListPETemplate.LoadSymptom(objectContext, relPETemplateSystemUid);

                foreach (RelPETemplateSymptom symptom in symptoms)
                {
                    if (symptom.Inactive || symptom.Hide) continue;

                    // The item Uid is the symptom's Uid. listSymptom_ActiveItemChanged later hands
                    // it to LoadDescription.
                    PrmSelectListBoxItem item = new PrmSelectListBoxItem(symptom.Uid, symptom.EffectiveName, symptom);
                    item.DisplayOrder = symptom.EffectiveDisplayOrder;
                    this.listSymptom.Items.Add(item);

                    // Check if description has default = true
                    if(symptom.RelPETemplateDescriptionRelPETemplateSymptom.FindFirst("Inactive=False AND " +
                        "BusinessObject.Hide=False AND BusinessObject.EffectiveDefaultFlag={0}", true) != null)
                        item.IsSelected = true;
                }

                // When the system has no symptoms at all, the findings list is emptied here.
                if (symptoms.Count == 0)
                    listDescription.Items.Clear();
            }
        }

        /// <summary>
        /// Called with the Uid of the active symptom item.
        /// </summary>
        protected void LoadDescription(Guid relPETemplateDescriptionUid)
        {
            // Fills listDescription with the visible findings under the given symptom.
            using (new PrmSelectListBox.SuspendActiveItem(listDescription, true))
            {
                IEntityObjectList<RelPETemplateDescription> descriptions = ListPETemplate.LoadDescription(objectContext, relPETemplateDescriptionUid);

                foreach (RelPETemplateDescription description in descriptions)
                {
                    if (description.Inactive || description.Hide) continue;

                    PrmSelectListBoxItem item = new PrmSelectListBoxItem(description.Uid, description.EffectiveName, description);
                    item.DisplayOrder = description.EffectiveDisplayOrder;
                    // The tick shows the effective default, the value after any clinic or provider
                    // override is applied.
                    item.IsSelected = description.EffectiveDefaultFlag;
                    this.listDescription.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Set the hide flag for the following scenario
        /// parentHide->description, parentHide->description->hide
        /// </summary>
        protected void SetHide(PrmSelectListBoxItem item, RelPETemplateDescription description, 
            KdbOverridePE.pe hide, KdbOverridePE.pe parentHide = null)
        {
            // Writes into hide only when the wanted value differs from the inherited one, and
            // writes null when they match. The inherited value is the parent override's
            // DefaultFlag when it has one, else the template's own DefaultFlag. Example: if a
            // finding is unticked and the parent override is true, hide is set to false. If the
            // parent override is false, hide becomes null.
            if (!item.IsSelected)
            {
                if (parentHide != null)
                {
                    // A null DefaultFlag on the parent override means it adds nothing. The
                    // template flag then becomes what is inherited, just as when no parent is
                    // passed.
                    if (parentHide.DefaultFlag != null)
                    {
                        if (parentHide.DefaultFlag.Value)
                        {
                            hide.DefaultFlag = false;
                        }
                        else
                        {
                            hide.DefaultFlag = null;
                        }
                        return;
                    }
                }
                    
                if (description.DefaultFlag)
                    hide.DefaultFlag = false;
                else
                    hide.DefaultFlag = null;

                return;
            }

            // Here the finding is ticked. Example: parent override false makes hide true; parent
            // override true leaves hide null.
            if (parentHide != null)
            {
                if (parentHide.DefaultFlag != null)
                {
                    if (parentHide.DefaultFlag.Value)
                    {
                        hide.DefaultFlag = null;
                    }
                    else
                    {
                        hide.DefaultFlag = true;
                    }
                    return;
                }
            }

            // With no parent value, the template flag decides. A template already defaulting to
            // true needs no override, so hide is null.
            if (description.DefaultFlag)
                hide.DefaultFlag = null;
            else
                hide.DefaultFlag = true;
        }
        #endregion

        #region Background Methods

        /// <summary>
        /// Matches the signature of listPESystem.Spread.SetBackColor, so that call can be queued
        /// with BeginInvoke.
        /// </summary>
        protected delegate void SetBackColorDelegate(int row, int column, bool value);

        /// <summary>
        /// Runs through the progress helper started in LoadData. Spread updates go through
        /// BeginInvoke so they run on the UI thread. The loop stops once the control is disposed.
        /// </summary>
        public void SelectSystem()
        {
            try
            {
                // The row of the parent whose systems are being scanned; it stays -1 until the
                // first parent row is met.
                int systemRow = -1;
                bool hasSystemSelected = false;

                SheetView sheet = listPESystem.Spread.ActiveSheet;

                for (int i = 0; i < sheet.RowCount; i++)
                {
                    // Checked on each row, because the control can be closed while this background
                    // pass runs.
                    if (IsDisposed) break;

                    // Every row holds a PrmCellTreeValue in column 0, set by LoadSystem for both
                    // parent and child rows.
                    PrmCellTreeValue ctv = (PrmCellTreeValue)sheet.Cells[i, 0].Value;

                    // Reset back color and check parent
                    if (ctv.Tag is RelPETemplateParentSystem)
                    {
                        // A parent row is coloured only when the next parent row is reached, after
                        // all of its child systems have been checked.
                        if(systemRow != -1  && hasSystemSelected)
                        {
                            // Update parent system
                            this.BeginInvoke(new SetBackColorDelegate(listPESystem.Spread.SetBackColor), systemRow, 0, hasSystemSelected);
                        }

                        // Starts a new group. hasSystemSelected resets so one parent's systems do
                        // not colour the next parent.
                        systemRow = i;
                        hasSystemSelected = false;
                        continue;
                    }

                    // Determine if the system has findings
                    RelPETemplateSystem rpts = ctv.Tag as RelPETemplateSystem;
                    // Reads the business objects directly, off the UI thread; only the colour
                    // change is sent back through BeginInvoke.
                    bool isSelected = IsSystemSelected(rpts);

                    // Update system row
                    this.BeginInvoke(new SetBackColorDelegate(listPESystem.Spread.SetBackColor), i, 1, isSelected);

                    // Example: with rows 0 parent A, 1 system without defaults, 2 system with
                    // defaults and 3 parent B, reaching row 3 colours row 0.
                    hasSystemSelected = hasSystemSelected || isSelected;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the highlight of the active system row and its parent after one finding
        /// changes. It is cheaper than rerunning SelectSystem over the whole tree.
        /// </summary>
        protected void SetActiveRowSelect()
        {
            int activeRow, systemRow;

            // systemRow receives the parent row of the active row; the sibling scan below starts
            // just after it.
            listPESystem.GetActiveAndParentRow(
                out activeRow, out systemRow);

            SheetView sheet = listPESystem.Spread.ActiveSheet;

            // Update system
            RelPETemplateSystem system = ((PrmCellTreeValue)sheet.Cells[activeRow, 0].Value).Tag as RelPETemplateSystem;
            bool isSelected = IsSystemSelected(system);
            this.listPESystem.Spread.SetBackColor(activeRow, 1, isSelected);

            // Update parent system
            if (isSelected)
            {
                this.listPESystem.Spread.SetBackColor(systemRow, 0, isSelected);
                return;
            }

            // The active system has no defaults, so the parent stays highlighted only if a sibling
            // system still is. Highlighting is detected by comparing with the current user's
            // ListSelectionBackColor, so SetBackColor must use that colour.
            isSelected = false;
            // Siblings start right after the parent row; the scan ends at the next parent row.
            for (int i = systemRow + 1; i < sheet.RowCount; i++)
            {
                if (sheet.Cells[i, 1].BackColor == PrmApplication.ApplicationContext.CurrentUser.ListSelectionBackColor)
                {
                    isSelected = true;
                    break;
                }

                // Stop at next parent system
                if (((PrmCellTreeValue)sheet.Cells[i, 0].Value).Tag is RelPETemplateParentSystem)
                {
                    break;
                }
            }

            this.listPESystem.Spread.SetBackColor(systemRow, 0, isSelected);
        }

        /// <summary>
        /// True when any active, visible symptom has an active, visible finding whose effective
        /// default is set.
        /// </summary>
        protected bool IsSystemSelected(RelPETemplateSystem system)
        {
            // Get the PeTemplateSymptoms            
            foreach (var symptom in system.RelPETemplateSymptomRelPETemplateSystem.Find("Inactive=False AND BusinessObject.Hide=False"))
            {
                if (symptom.RelPETemplateDescriptionRelPETemplateSymptom.FindFirst("Inactive=False AND " +
                    "BusinessObject.Hide=False AND BusinessObject.EffectiveDefaultFlag=True") != null)
                    return true;
            }

            return false;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Load the symptoms when a system becomes active
        /// </summary>
        private void listPESystem_ActiveRowChanged(object sender, EnterCellEventArgs e)
        {
            // Shows a busy cursor while symptoms load; the using block restores it even if the
            // load throws.
            using (new PrmCursor(this))
            {
                var sheet = listPESystem.Spread.ActiveSheet;
                // Guards against an empty sheet, as when LoadSystem passes row 0.
                if (e.Row >= sheet.RowCount)
                    return;

                PrmCellTreeValue ctv = (PrmCellTreeValue)sheet.Cells[e.Row, 0].Value;

                // If parent system, use its child
                if (ctv.Tag is RelPETemplateParentSystem)
                {
                    // A parent row has no symptoms of its own, so its first system, the next row,
                    // stands in. If there is no next row, or that row is another parent, both
                    // lists are cleared.
                    ctv = e.Row + 1 < sheet.RowCount ? (PrmCellTreeValue)sheet.Cells[e.Row + 1, 0].Value : null;
                    if (ctv == null || !(ctv.Tag is RelPETemplateSystem))
                    {
                        listSymptom.Items.Clear();
                        listDescription.Items.Clear();
                        return;
                    }
                }

                // At this point ctv is either the clicked system row or the system row that
                // follows a clicked parent.
                RelPETemplateSystem system = (RelPETemplateSystem)ctv.Tag;
                LoadSymptom(system.RelPETemplateSystemUid);
            }
        }

        /// <summary>
        /// Load the description when a symptom becomes active.
        /// </summary>
        private void listSymptom_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            using (new PrmCursor(this))
            {
                // e.Item.Uid is the symptom's Uid, as set in LoadSymptom.
                LoadDescription(e.Item.Uid);
            }
        }

        /// <summary>
        /// Clear default on description.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Fetches every finding under the template through the symptom, system and parent
                // chain. The qualifier does not filter on Inactive or Hide, so hidden findings are
                // cleared too.
                FetchSpecification<RelPETemplateDescription> fs
                    = new FetchSpecification<RelPETemplateDescription>(objectContext);
                fs.Qualifier = Qualifier.Format(
                    "RelPETemplateSymptom.RelPETemplateSystem.RelPETemplateParentSystem.PETemplateUid={0}", peTemplateUid);
                IEntityObjectList<RelPETemplateDescription> objectList = fs.GetObjects();

                foreach (RelPETemplateDescription description in objectList)
                {
                    // Precedence is provider, then clinic, then global. At provider level the
                    // clinic override is what the provider inherits from, so it is passed as the
                    // parent.
                    if (this.providerUid != Guid.Empty)
                    {
                        // The true argument is the same one used in listDescription_ItemModified
                        // for both overrides; the clinic override found here is the value the
                        // provider level inherits.
                        var clinicHide = description.ClinicCenterOverride.Getpe("Uid", this.clinicCenterUid.ToString(), true);
                        var providerhide = description.ProviderOverride.Getpe("Uid", this.providerUid.ToString(), true);
                        // A fresh item stands in for the finding. Clearing relies on it being
                        // unselected, so SetHide writes whatever override turns the default off
                        // against the inherited value.
                        SetHide(new PrmSelectListBoxItem(), description, providerhide, clinicHide);
                        continue;
                    }

                    // Clinic-only level: no parent is passed, so SetHide compares against the
                    // template's own flag.
                    if (this.clinicCenterUid != Guid.Empty)
                    {
                        var clinicHide = description.ClinicCenterOverride.Getpe("Uid", this.clinicCenterUid.ToString(), true);
                        SetHide(new PrmSelectListBoxItem(), description, clinicHide, null);
                        continue;
                    }

                    // With neither a clinic nor a provider, the template's own flag is changed.
                    description.DefaultFlag = false;
                }

                // Flags the edit as changed so that the cleared defaults are kept with the rest of
                // the edit.
                Modified = true;

                // Reloads the tree and symptoms so ticks reflect the cleared defaults.
                LoadSystem();
            }
        }

        /// <summary>
        /// Update default flag on the selected description.
        /// Update if any description is default on the associative symptom.
        /// </summary>
        private void listDescription_ItemModified(object sender, PrmSelectListBox.SelectListBoxItemModifiedEventArgs e)
        {
            // Writes the changed tick of one finding to the active level, then refreshes the ticks
            // and highlights that depend on it.
            using (new PrmCursor(this))
            {
                // Description
                RelPETemplateDescription description
                    = objectContext.GetObjectFromTable<RelPETemplateDescription>(e.Item.Uid);

                // Same precedence as in buttonClear_Click: provider over clinic over the
                // template's own flag.
                if(providerUid != Guid.Empty)
                {
                    var clinicHide = description.ClinicCenterOverride.Getpe("Uid", this.clinicCenterUid.ToString(), true);
                    var providerHide = description.ProviderOverride.Getpe("Uid", this.providerUid.ToString(), true);
                    SetHide(e.Item, description, providerHide, clinicHide);
                }
                else if (clinicCenterUid != Guid.Empty)
                {
                    var clinicHide = description.ClinicCenterOverride.Getpe("Uid", this.clinicCenterUid.ToString(), true);
                    SetHide(e.Item, description, clinicHide, null);
                }
                else
                {
                    // Template level: the tick is written straight to the stored flag, with no
                    // override involved.
                    description.DefaultFlag = e.Item.IsSelected;
                }

                // Check associative symptom
                if (e.Item.IsSelected)
                    listSymptom.ActiveItem.IsSelected = true;
                else
                    listSymptom.ActiveItem.IsSelected =
                    description.RelPETemplateSymptom.RelPETemplateDescriptionRelPETemplateSymptom.FindFirst("Inactive=False AND " +
                    "BusinessObject.Hide=False AND BusinessObject.EffectiveDefaultFlag={0}", true) != null;

                // Runs after the flags change, so the system and parent highlights see the new
                // defaults.
                SetActiveRowSelect();
            }

            // Set outside the cursor block, after every flag and highlight has been updated.
            Modified = true;
        }
        #endregion

        /// <summary>
        /// Releases the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: the system tree fills the left panel of splitterSystem, and
        /// splitterFinding fills the right with symptoms beside findings. It also wires the three
        /// handlers for system row change, symptom change and finding tick. The findings list uses
        /// MultipleSelectOnClick, so several findings under one symptom can be defaults at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitterSystem = new BaseControls.Standard.PrmSplitContainer();
            this.listPESystem = new PrmGeneralControls.FNC.ControlTextNotePESystem();
            this.splitterFinding = new BaseControls.Standard.PrmSplitContainer();
            this.listSymptom = new PrmSelectListBox();
            this.listDescription = new PrmSelectListBox();
            ((ISupportInitialize)(this.splitterSystem)).BeginInit();
            this.splitterSystem.Panel1.SuspendLayout();
            this.splitterSystem.Panel2.SuspendLayout();
            this.splitterSystem.SuspendLayout();
            ((ISupportInitialize)(this.splitterFinding)).BeginInit();
            this.splitterFinding.Panel1.SuspendLayout();
            this.splitterFinding.Panel2.SuspendLayout();
            this.splitterFinding.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitterSystem
            // 
            this.splitterSystem.AnimationDelay = 20;
            this.splitterSystem.AnimationStep = 20;
            this.splitterSystem.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitterSystem.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitterSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitterSystem.ExpandParentForm = false;
            this.splitterSystem.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitterSystem.Location = new System.Drawing.Point(0, 0);
            this.splitterSystem.Margin = new System.Windows.Forms.Padding(2);
            this.splitterSystem.Name = "splitterSystem";
            this.splitterSystem.Panel1.Controls.Add(this.listPESystem);
            this.splitterSystem.Panel1MinSize = 0;
            this.splitterSystem.Panel2.Controls.Add(this.splitterFinding);
            this.splitterSystem.Size = new System.Drawing.Size(751, 241);
            this.splitterSystem.SplitterDistance = 246;
            this.splitterSystem.SplitterWidth = 6;
            this.splitterSystem.TabIndex = 1;
            this.splitterSystem.UseAnimations = false;
            this.splitterSystem.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
            // 
            // listPESystem
            // 
            this.listPESystem.CheckBoxColumn = -1;
            this.listPESystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPESystem.LabelAsHyperlink = true;
            this.listPESystem.Location = new System.Drawing.Point(0, 0);
            this.listPESystem.Name = "listPESystem";
            this.listPESystem.ShowDisplayOrder = false;
            this.listPESystem.ShowLabelSearchBox = true;
            this.listPESystem.ShowSelectClearAllButton = true;
            this.listPESystem.Size = new System.Drawing.Size(246, 241);
            this.listPESystem.TabIndex = 15;
            this.listPESystem.ActiveRowChanged += new EnterCellEventHandler(this.listPESystem_ActiveRowChanged);
            // 
            // splitterFinding
            // 
            this.splitterFinding.AnimationDelay = 20;
            this.splitterFinding.AnimationStep = 20;
            this.splitterFinding.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitterFinding.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitterFinding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitterFinding.ExpandParentForm = false;
            this.splitterFinding.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitterFinding.Location = new System.Drawing.Point(0, 0);
            this.splitterFinding.Name = "splitterFinding";
            this.splitterFinding.Panel1.Controls.Add(this.listSymptom);
            this.splitterFinding.Panel1MinSize = 0;
            this.splitterFinding.Panel2.Controls.Add(this.listDescription);
            this.splitterFinding.Size = new System.Drawing.Size(499, 241);
            this.splitterFinding.SplitterDistance = 255;
            this.splitterFinding.SplitterWidth = 8;
            this.splitterFinding.TabIndex = 16;
            this.splitterFinding.UseAnimations = false;
            this.splitterFinding.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
            // 
            // listSymptom
            // 
            this.listSymptom.BackColor = System.Drawing.SystemColors.Control;
            this.listSymptom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSymptom.HasLabelSearchBox = true;
            this.listSymptom.LabelIsHyperlink = false;
            this.listSymptom.Location = new System.Drawing.Point(0, 0);
            this.listSymptom.Margin = new System.Windows.Forms.Padding(4);
            this.listSymptom.MinColumnWidth = 100;
            this.listSymptom.Name = "listSymptom";
            this.listSymptom.Size = new System.Drawing.Size(255, 241);
            this.listSymptom.TabIndex = 16;
            this.listSymptom.Text = "Symptom";
            this.listSymptom.UseExpandButton = true;
            this.listSymptom.ActiveItemChanged += new EventHandler<SelectListBoxItemEventArgs>(this.listSymptom_ActiveItemChanged);
            // 
            // listDescription
            // 
            this.listDescription.BackColor = System.Drawing.SystemColors.Control;
            this.listDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDescription.HasLabelSearchBox = true;
            this.listDescription.LabelIsHyperlink = false;
            this.listDescription.Location = new System.Drawing.Point(0, 0);
            this.listDescription.Margin = new System.Windows.Forms.Padding(4);
            this.listDescription.Name = "listDescription";
            this.listDescription.SelectionStyle = PrmSelectListBox.SelectionStyles.MultipleSelectOnClick;
            this.listDescription.Size = new System.Drawing.Size(236, 241);
            this.listDescription.TabIndex = 12;
            this.listDescription.Text = "Finding";
            this.listDescription.UseExpandButton = false;
            this.listDescription.ItemModified += new EventHandler<PrmSelectListBox.SelectListBoxItemModifiedEventArgs>(this.listDescription_ItemModified);
            // 
            // ControlPEDefaults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitterSystem);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlPEDefaults";
            this.Size = new System.Drawing.Size(751, 241);
            this.splitterSystem.Panel1.ResumeLayout(false);
            this.splitterSystem.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitterSystem)).EndInit();
            this.splitterSystem.ResumeLayout(false);
            this.splitterFinding.Panel1.ResumeLayout(false);
            this.splitterFinding.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitterFinding)).EndInit();
            this.splitterFinding.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
