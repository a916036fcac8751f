/*
 * Serves both procedure tabs of a visit note: isServicePerformed chooses which visit procedures
 * are listed and added, and which visit comment column (SPComment or SOComment) holds the notes.
 * InitParams must run before LoadData or any add or remove, since each reads visitNote or
 * fncParent. Procedures picked in the search, or passed to LoadProcedure, are created through the
 * parent's VisitProcedureUtil, and the list is then rebuilt from the visit; Remove uses the same
 * utility. The notes are copied into the visit's last comment when the notes box is left and again
 * on SaveData. Once the note is completed, adds and removes are refused.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Procedure tab of the visit note: the visit's performed (SP) or ordered (SO) procedures,
    /// a procedure search that adds to them, and the tab's comment.
    /// </summary>
    public class ControlSPSO : PrmDOUserControl, IFNCControl
    {
        /// <summary>
        /// Set once in the constructor: true lists and creates performed procedures, false ordered
        /// ones.
        /// </summary>
        protected readonly bool isServicePerformed;
        protected IVisitNote visitNote;
        protected IFNCParent fncParent;
        protected PrmButton buttonPatientReferrals;
        protected PrmButton buttonRemove;
        protected FindTextControl findProcedure;
        protected PrmSpellCheckNote controlCommentProcedure;
        protected PrmListBox listProcedures;

        public ControlSPSO(bool isServicePerformed)
        {
            this.isServicePerformed = isServicePerformed;
            InitializeComponent();
        }

        private string CommentColumn
        {
            get { return isServicePerformed ? "SPComment" : "SOComment"; }
        }

        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
            this.controlCommentProcedure.LoginName = visitNote.LoginName;
            this.controlCommentProcedure.ApplyUserFNCFontSize();
            // Disabling the controls is not enough on its own: AddProcedure and buttonRemove_Click
            // check IsCompleted again, because LoadProcedure can be called from outside the tab.
            this.findProcedure.Enabled = !visitNote.IsCompleted;
            this.buttonRemove.Enabled = !visitNote.IsCompleted;
        }

        public void Reload()
        {
            LoadData();
        }

        public override void LoadData()
        {
            FNCDefinition.LoadVisitComment(this.controlCommentProcedure, this.visitNote.Visit, CommentColumn);
            LoadProcedureList();
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The notes are copied into the visit comment before the base save runs.
            SaveComment();
            return base.SaveData(bBypassRequiredCheck);
        }

        public Control InitalFocusControl
        {
            get { return this.findProcedure; }
        }

        string IFNCControl.Name
        {
            get { return Name; }
        }

        /// <summary>
        /// Adds the procedure with this uid to the visit on this tab (performed or ordered).
        /// </summary>
        public async void LoadProcedure(Guid procedureUid)
        {
            // The caller cannot await this method. A uid with no matching procedure adds nothing.
            ListProcedure procedure = new ListProcedureFactory(this.visitNote.ObjectContext).FindObject(procedureUid);
            if (procedure != null) await AddProcedure(procedure);
        }

        private async Task AddProcedure(ListProcedure procedure)
        {
            if (this.visitNote.IsCompleted) return;
            try
            {
                // If creation throws, the exception is shown and Modified is left unchanged, but
                // the list below is still reloaded.
                await this.fncParent.VisitProcedureUtil.CreateVisitProcedure(this.visitNote.Visit, Guid.Empty, procedure, procedure.Name, Guid.Empty, isServicePerformed);
                this.Modified = true;
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
            LoadProcedureList();
        }

        private void LoadProcedureList()
        {
            this.listProcedures.Items.Clear();
            // Only procedures of this tab's kind whose rows are neither deleted nor detached are
            // listed, so a removed procedure disappears before the save.
            foreach (VisitProcedure vp in this.visitNote.Visit.VisitProcedureVisit.Cast<VisitProcedure>()
                         .Where(v => v.IsPerformed == isServicePerformed && v.Row.RowState != System.Data.DataRowState.Deleted && v.Row.RowState != System.Data.DataRowState.Detached))
            {
                this.listProcedures.Items.Add(vp);
            }
        }

        private void SaveComment()
        {
            VisitComment visitComment = FNCDefinition.GetLastVisitComment(this.visitNote.Visit);
            // Stored as RTF in this tab's column of the visit's last comment.
            visitComment.SetProperty(CommentColumn, this.controlCommentProcedure.Rtf);
        }

        private async void findProcedure_SelectionChanged(object sender, EventArgs e)
        {
            // A null SelectedGuids counts as none. Each add is awaited in turn, so procedures are
            // created one after another and the list is reloaded after each.
            foreach (Guid uid in this.findProcedure.SelectedGuids ?? new Guid[0])
            {
                ListProcedure procedure = new ListProcedureFactory(this.visitNote.ObjectContext).FindObject(uid);
                if (procedure != null) await AddProcedure(procedure);
            }
            this.findProcedure.ClearData();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            VisitProcedure vp = this.listProcedures.SelectedItem as VisitProcedure;
            // Does nothing when no procedure is selected or the note is completed.
            if (vp == null || this.visitNote.IsCompleted) return;
            // The list is reloaded even when the removal reports false.
            if (this.fncParent.VisitProcedureUtil.RemoveVisitProcedure(this.visitNote.Visit, vp)) this.Modified = true;
            LoadProcedureList();
        }

        private void controlCommentProcedure_Leave(object sender, EventArgs e)
        {
            SaveComment();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlCommentProcedure = new PrmSpellCheckNote();
            this.findProcedure = new FindTextControl();
            this.listProcedures = new PrmListBox();
            this.buttonRemove = new PrmButton(this.components);
            this.buttonPatientReferrals = new PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // controlCommentProcedure
            // 
            this.controlCommentProcedure.Dock = DockStyle.Top;
            this.controlCommentProcedure.Label = "Notes";
            this.controlCommentProcedure.Name = "controlCommentProcedure";
            this.controlCommentProcedure.Size = new System.Drawing.Size(784, 41);
            this.controlCommentProcedure.UseRichTextBox = true;
            this.controlCommentProcedure.Leave += new EventHandler(this.controlCommentProcedure_Leave);
            // 
            // findProcedure
            // 
            this.findProcedure.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findProcedure.Location = new System.Drawing.Point(3, 46);
            this.findProcedure.MultiSelect = true;
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.Size = new System.Drawing.Size(560, 22);
            this.findProcedure.SelectionChanged += new EventHandler(this.findProcedure_SelectionChanged);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonRemove.Location = new System.Drawing.Point(570, 45);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(90, 24);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            // 
            // buttonPatientReferrals
            // 
            this.buttonPatientReferrals.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonPatientReferrals.Location = new System.Drawing.Point(666, 45);
            this.buttonPatientReferrals.Name = "buttonPatientReferrals";
            this.buttonPatientReferrals.Size = new System.Drawing.Size(114, 24);
            this.buttonPatientReferrals.Text = "Patient Referrals";
            // 
            // listProcedures
            // 
            this.listProcedures.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listProcedures.DisplayMember = "Name";
            this.listProcedures.Location = new System.Drawing.Point(3, 74);
            this.listProcedures.Name = "listProcedures";
            this.listProcedures.Size = new System.Drawing.Size(777, 300);
            // 
            // ControlSPSO
            // 
            this.Controls.Add(this.listProcedures);
            this.Controls.Add(this.buttonPatientReferrals);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.findProcedure);
            this.Controls.Add(this.controlCommentProcedure);
            this.Name = "ControlSPSO";
            this.Size = new System.Drawing.Size(784, 380);
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
