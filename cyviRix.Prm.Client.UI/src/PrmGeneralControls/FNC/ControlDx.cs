/*
 * Runs the visit note's diagnosis tab: a splitter whose top half holds the diagnosis list and its
 * rich-text comment, and whose bottom half holds a diagnosis-category list beside a multi-select
 * diagnosis search. InitParams must run before LoadData, since the comment load and the list's
 * reload read the note it stores. Picked diagnoses are sent to the parent's note business object
 * and the list is reloaded; rows deleted in the list go back the same way. The comment is copied
 * into the visit's last comment when its editor loses focus and on save, and a completed note
 * disables the search and the category list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Diagnosis tab of the visit note: the visit's diagnoses with their notes and comment, and a
    /// diagnosis search (optionally narrowed to a diagnosis category) that adds to them.
    /// </summary>
    public class ControlDx : PrmDOUserControl, IFNCControl, IFNCControlMinMax
    {
        protected IVisitNote visitNote;
        protected IFNCParent fncParent;
        protected PrmSplitContainer splitter;
        protected PrmSpellCheckNote controlCommentDx;
        protected ControlTextNoteDX controlTextNoteDx;
        protected PrmPanel panelDiagnosisCategories;
        protected PrmListBox listDxCategory;
        protected PrmPanel panelSelection;
        protected MobileFindDiagnosis findTextControlDx;
        protected PrmLabel lableTotalHCC;
        protected internal PrmLabel labelSuggectionPresent;
        /// <summary>
        /// -1 means not maximized: Maximize stores the splitter distance here, and Minimize
        /// restores it once and resets the field.
        /// </summary>
        private int splitterPosPriortoMax = -1;

        public ControlDx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Renumbers the visit's diagnoses 1..n in their current order; added, when given, goes last.
        /// </summary>
        public static void UpdateDisplayOrder(Visit visit, VisitDiagnosis added)
        {
            // Example: existing orders 2, 5 and 9 plus an added diagnosis become 1, 2, 3 and 4 for
            // the added one. Deleted and detached rows take no number, and only rows whose order
            // differs are written.
            int order = 1;
            foreach (VisitDiagnosis vd in visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>()
                         .Where(d => d != added && d.Row.RowState != System.Data.DataRowState.Deleted && d.Row.RowState != System.Data.DataRowState.Detached)
                         .OrderBy(d => d.DisplayOrder).ToList())
            {
                if (vd.DisplayOrder != order) vd.DisplayOrder = order;
                order++;
            }
            // With added null the call only closes gaps in the numbering.
            if (added != null) added.DisplayOrder = order;
        }

        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
            this.controlCommentDx.LoginName = visitNote.LoginName;
            this.controlCommentDx.ApplyUserFNCFontSize();
            this.controlTextNoteDx.SourceFindDiagnosis = this.findTextControlDx;
            this.controlTextNoteDx.Init(visitNote, VisitNote.FNCTabs.dx);
            this.findTextControlDx.Enabled = !visitNote.IsCompleted;
            this.listDxCategory.Enabled = !visitNote.IsCompleted;
        }

        public void Reload()
        {
            LoadData();
        }

        public override void LoadData()
        {
            FNCDefinition.LoadVisitComment(this.controlCommentDx, this.visitNote.Visit, "DXComment");
            LoadCategories();
            this.controlTextNoteDx.LoadSpread();
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The comment is copied into the visit before the base save runs, so the save includes
            // it.
            SaveComment();
            return base.SaveData(bBypassRequiredCheck);
        }

        public Control InitalFocusControl
        {
            get { return this.findTextControlDx; }
        }

        string IFNCControl.Name
        {
            get { return Name; }
        }

        public void Maximize()
        {
            // Moving the splitter to the full height gives the top half (list and comment) all the
            // space and hides the search panel.
            this.splitterPosPriortoMax = this.splitter.SplitterDistance;
            this.splitter.SplitterDistance = this.Height;
        }

        public void Minimize()
        {
            // Does nothing unless Maximize ran since the last restore.
            if (this.splitterPosPriortoMax != -1)
            {
                this.splitter.SplitterDistance = this.splitterPosPriortoMax;
                this.splitterPosPriortoMax = -1;
            }
        }

        private void SaveComment()
        {
            VisitComment visitComment = FNCDefinition.GetLastVisitComment(this.visitNote.Visit);
            // The RTF is stored, so the comment's formatting is kept.
            visitComment.DXComment = this.controlCommentDx.Rtf;
        }

        private void LoadCategories()
        {
            this.listDxCategory.Items.Clear();
            foreach (ListDiagnosisCategory category in new ListDiagnosisCategoryFactory(this.visitNote.ObjectContext).Find("Inactive = {0}", false)
                         .Cast<ListDiagnosisCategory>().OrderBy(c => c.Name))
            {
                this.listDxCategory.Items.Add(category);
            }
        }

        private void listDxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListDiagnosisCategory category = this.listDxCategory.SelectedItem as ListDiagnosisCategory;
            // The old key is removed first, so choosing no category leaves the search unfiltered
            // and a new choice does not clash with the old key.
            this.findTextControlDx.ControlContext.Remove("DiagnosisCategoryUid");
            if (category != null) this.findTextControlDx.ControlContext.Add("DiagnosisCategoryUid", category.DiagnosisCategoryUid);
        }

        private async void findTextControlDx_SelectionChanged(object sender, EventArgs e)
        {
            var diagnoses = this.findTextControlDx.SelectedDiagnoses;
            // An empty pick, such as the one after ClearData, and a completed note both end here
            // with nothing added.
            if (diagnoses.Count == 0 || this.visitNote.IsCompleted) return;
            try
            {
                // Only the codes and the description go to the business object; after the await
                // the search is cleared and the list is reloaded with the first picked diagnosis.
                await this.fncParent.NoteBusinessObject.AddDxs(diagnoses.Select(d => new DxDto
                {
                    Code9 = d.Code9,
                    Code10 = d.Code10,
                    CodeDescription = d.CodeDescription
                }).ToList(), true);
                this.findTextControlDx.ClearData();
                this.controlTextNoteDx.LoadSpread(diagnoses[0]);
            }
            catch (Exception ex)
            {
                // The handler is async void, so errors have to be caught and shown here, since no
                // caller can observe them.
                ExceptionUI.DisplayException(ex);
            }
        }

        /// <summary>A diagnosis the user removed from the list is taken off the note.</summary>
        private async void controlTextNoteDx_ItemDeleted(object sender, Neo.Framework.EntityObjectEventArgs e)
        {
            try
            {
                // The business object removes the diagnosis, and the list is then reloaded to show
                // the result.
                await this.fncParent.NoteBusinessObject.RemoveDx((VisitDiagnosis)e.EntityObject);
                this.controlTextNoteDx.LoadSpread();
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
        }

        private void controlTextNoteDx_TotalHccChanged(object sender, EventArgs e)
        {
            // Counts only rows that are not deleted or detached, with a missing factor as zero;
            // e.g. 0.421 and 0.35 show "Total HCC: 0.771".
            decimal total = this.visitNote.Visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>()
                .Where(d => d.Row.RowState != System.Data.DataRowState.Deleted && d.Row.RowState != System.Data.DataRowState.Detached)
                .Sum(d => d.HccCommunityFactorsNull ?? 0m);
            this.lableTotalHCC.Text = "Total HCC: " + total.ToString("0.000");
        }

        private void controlCommentDx_Leave(object sender, EventArgs e)
        {
            // Leaving the editor writes the comment back at once, not only on save.
            SaveComment();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitter = new PrmSplitContainer();
            this.controlCommentDx = new PrmSpellCheckNote();
            this.controlTextNoteDx = new ControlTextNoteDX();
            this.panelDiagnosisCategories = new PrmPanel(this.components);
            this.listDxCategory = new PrmListBox();
            this.panelSelection = new PrmPanel(this.components);
            this.findTextControlDx = new MobileFindDiagnosis();
            this.lableTotalHCC = new PrmLabel();
            this.labelSuggectionPresent = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentDx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDx)).BeginInit();
            this.panelDiagnosisCategories.SuspendLayout();
            this.panelSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitter
            // 
            this.splitter.Dock = DockStyle.Fill;
            this.splitter.Name = "splitter";
            this.splitter.Orientation = Orientation.Horizontal;
            this.splitter.Panel1.Controls.Add(this.controlTextNoteDx);
            this.splitter.Panel1.Controls.Add(this.controlCommentDx);
            this.splitter.Panel2.Controls.Add(this.panelSelection);
            this.splitter.Panel2.Controls.Add(this.panelDiagnosisCategories);
            this.splitter.Size = new System.Drawing.Size(780, 536);
            this.splitter.SplitterDistance = 183;
            // 
            // controlCommentDx
            // 
            this.controlCommentDx.Dock = DockStyle.Top;
            this.controlCommentDx.FindTableName = "ListGeneralNote";
            this.controlCommentDx.Label = "Notes";
            this.controlCommentDx.Name = "controlCommentDx";
            this.controlCommentDx.NoteType = "DX";
            this.controlCommentDx.Size = new System.Drawing.Size(780, 41);
            this.controlCommentDx.UseRichTextBox = true;
            this.controlCommentDx.Leave += new EventHandler(this.controlCommentDx_Leave);
            // 
            // controlTextNoteDx
            // 
            this.controlTextNoteDx.Dock = DockStyle.Fill;
            this.controlTextNoteDx.Name = "controlTextNoteDx";
            this.controlTextNoteDx.TotalHccChanged += new EventHandler(this.controlTextNoteDx_TotalHccChanged);
            this.controlTextNoteDx.ItemDeleted += this.controlTextNoteDx_ItemDeleted;
            // 
            // panelDiagnosisCategories
            // 
            this.panelDiagnosisCategories.Controls.Add(this.listDxCategory);
            this.panelDiagnosisCategories.Dock = DockStyle.Left;
            this.panelDiagnosisCategories.Name = "panelDiagnosisCategories";
            this.panelDiagnosisCategories.Size = new System.Drawing.Size(210, 345);
            // 
            // listDxCategory
            // 
            this.listDxCategory.DisplayMember = "Name";
            this.listDxCategory.Dock = DockStyle.Fill;
            this.listDxCategory.Name = "listDxCategory";
            this.listDxCategory.SelectedIndexChanged += new EventHandler(this.listDxCategory_SelectedIndexChanged);
            // 
            // panelSelection
            // 
            this.panelSelection.Controls.Add(this.labelSuggectionPresent);
            this.panelSelection.Controls.Add(this.lableTotalHCC);
            this.panelSelection.Controls.Add(this.findTextControlDx);
            this.panelSelection.Dock = DockStyle.Fill;
            this.panelSelection.Name = "panelSelection";
            this.panelSelection.Size = new System.Drawing.Size(562, 345);
            // 
            // findTextControlDx
            // 
            this.findTextControlDx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findTextControlDx.Location = new System.Drawing.Point(3, 22);
            this.findTextControlDx.MultiSelect = true;
            this.findTextControlDx.Name = "findTextControlDx";
            this.findTextControlDx.Size = new System.Drawing.Size(550, 22);
            this.findTextControlDx.SelectionChanged += new EventHandler(this.findTextControlDx_SelectionChanged);
            // 
            // lableTotalHCC
            // 
            this.lableTotalHCC.AutoSize = true;
            this.lableTotalHCC.Location = new System.Drawing.Point(3, 2);
            this.lableTotalHCC.Name = "lableTotalHCC";
            // 
            // labelSuggectionPresent
            // 
            this.labelSuggectionPresent.AutoSize = true;
            this.labelSuggectionPresent.Location = new System.Drawing.Point(200, 2);
            this.labelSuggectionPresent.Name = "labelSuggectionPresent";
            this.labelSuggectionPresent.Text = "Suspected diagnoses present";
            this.labelSuggectionPresent.Visible = false;
            // 
            // ControlDx
            // 
            this.Controls.Add(this.splitter);
            this.Name = "ControlDx";
            this.Size = new System.Drawing.Size(784, 540);
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentDx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDx)).EndInit();
            this.panelDiagnosisCategories.ResumeLayout(false);
            this.panelSelection.ResumeLayout(false);
            this.panelSelection.PerformLayout();
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
            this.splitter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
