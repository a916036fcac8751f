/*
 * Lists the active reaction answers in a multi-select list. On save, it creates a PatientHistory
 * in the parent context with one PatientHistoryDetail per checked reaction, each tied to a shared
 * per-drug ListQuestion. Only a newly created question is saved here, in a short-lived separate
 * context. The history and its details are added to the parent context but are not saved by this
 * control. Checking a reaction sets Modified, and the Note link opens a rich-text editor whose
 * result replaces the note box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Records one drug allergy for a visit as a patient history row, with one detail per selected
    /// reaction. Init must run before LoadData or SaveData, which use the drug name, context and
    /// visit note it stores.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlAddDrugAllergy : BaseControls.PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Keys the shared question through FDB_HIC_SEQN, so two Init calls with the same value
        /// share one question.
        /// </summary>
        private int _mnid;
        private String _drugName = string.Empty;
        /// <summary>
        /// Answers are read here, the history group is read here, and new history rows are created
        /// here.
        /// </summary>
        private Neo.Core.ObjectContext _parentObjectContext;
        private IVisitNoteBase visitNoteBase;
        /// <summary>
        /// Copied from the visit note in Init and written to the history's ActiveDate.
        /// </summary>
        private System.DateTime _visitDate;

        /// <summary>
        /// Each item's Uid and Caption become a detail's AnswerUid and AnswerName in Save.
        /// </summary>
        protected BaseControls.PrmCheckSelectListBox listAnswer;
        private BaseControls.PrmLabel labelReaction;
        private BaseControls.PrmTextBox textBoxNote;
        private BaseControls.PrmLinkLabel labelLinkNote;
        private BaseControls.PrmLabel labelDrugName;

        public ControlAddDrugAllergy()
        {
            InitializeComponent();

        }

        public virtual void Init(string drugName, int mnid, Neo.Core.ObjectContext parentObjectContext, IVisitNoteBase visitNoteBase)
        {
            this._drugName = drugName;

            this._mnid = mnid;
            this._parentObjectContext = parentObjectContext;
            this.visitNoteBase = visitNoteBase;
            // The cast needs the visit note to carry a date. That date becomes the history's
            // ActiveDate.
            this._visitDate = (DateTime)visitNoteBase.VisitDate;
        }

        /// <summary>
        /// bBypassRequiredCheck is unused and nothing is validated. Save runs even with no reaction
        /// checked, and true is returned whenever Save finishes.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            Save();
            return true;
        }

        #region Overridden functions

        public override void LoadData()
        {
            base.LoadData();
            // Uses the name stored by Init. Before Init it is empty, giving just the fixed prefix.
            this.labelDrugName.Text = "Adding drug reaction for " + this._drugName;
            this.LoadAnswerList();

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // OnLoad runs after InitializeComponent, so these settings override the designer's.
            // For example, UseExpandButton ends up false.
            this.listAnswer.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectionStyles.MultipleSelectOnClick;
            this.listAnswer.HasLabelSearchBox = true;
            this.listAnswer.LabelIsHyperlink = false;
            this.listAnswer.HasSelectClearAll = false;
            this.listAnswer.UseExpandButton = false;
            this.listAnswer.ShowCheckColumn = false;
        }

        private void LoadAnswerList()
        {
            Neo.Core.FetchSpecification fetchSpec = new Neo.Core.FetchSpecification(typeof(ViewAnswer));
            // Only active answers of the reaction group, ordered by DisplayOrder and then Name.
            fetchSpec.Qualifier = Neo.Core.Qualifier.Format("Inactive={0} AND AnswerGroupUid={1}", false, SystemGuid.HistoryGroup_ANSWERGOUP_REACTION);

            fetchSpec.SortOrderings = new Neo.Core.PropertyComparer[]
            {
                    new Neo.Core.PropertyComparer("DisplayOrder", Neo.Core.SortDirection.Ascending),
                    new Neo.Core.PropertyComparer("Name", Neo.Core.SortDirection.Ascending)
            };
            // The factory reads through the parent context, so the list reflects that context's
            // view of the answers.
            ViewAnswerFactory factory = new ViewAnswerFactory(this._parentObjectContext);
            IEntityObjectList<ViewAnswer> alist = factory.Find(fetchSpec);
            // AnswerUid is used as the item value and Name as the caption. These are what Save
            // later copies into each detail.
            this.listAnswer.LoadData(alist, "AnswerUid", "Name", String.Empty, String.Empty, string.Empty);
        }


        #endregion

        private void EditNote()
        {
            // The editor works on a copy. The box changes only when EditNote returns true, so a
            // cancelled edit keeps the old note.
            String rtfText = this.textBoxNote.Text;

            if (BaseControls.PrmRtfSpellCheckNote.EditNote(this, "Drug Allergy Note", this._parentObjectContext,
                "ListGeneralNote", "ROS_Item", false, ref rtfText))
            {
                this.textBoxNote.Text = rtfText;

            }
        }


        private ListQuestion GetListQuestion(Neo.Core.ObjectContext questionOC)
        {
            // The lookup runs in the parent context, so a question found there belongs to that
            // context. Only a newly created one belongs to questionOC.
            ListQuestionFactory factory = new ListQuestionFactory(this._parentObjectContext);
            // There is one shared question per drug, keyed by _mnid. An existing one is reused, so
            // repeated allergies to the same drug add no new questions.
            ListQuestion listQuestion = factory.FindFirst("FDBIDType = {0} AND FDB_HIC_SEQN = {1}",
                new object[] { "DrugName", this._mnid });
            if (listQuestion == null)
            {
                // A missing question is created in the separate questionOC and saved at once, so
                // it is stored even if the history in the parent context is never saved.
                factory = new ListQuestionFactory(questionOC);
                // A fresh uid is given explicitly so the new question has its key before it is
                // saved.
                Guid uid = System.Guid.NewGuid();
                listQuestion = factory.CreateObject(uid);
                listQuestion.Name = this._drugName;
                listQuestion.FDBIDType = "DrugName";
                listQuestion.FDB_HIC_SEQN = this._mnid;
                listQuestion.HistoryGroupUid = cyviRix.Prm.BusinessObject.SystemGuid.HistoryGroupDrugAllergy;
                listQuestion.AnswerGroupUid = SystemGuid.HistoryGroup_ANSWERGOUP_REACTION;
                listQuestion.AllowMultiple = true;
                questionOC.SaveChanges(true);
            }

            return listQuestion;
        }

        private void Save()
        {

            // questionOC is disposed when the block ends. It holds only a question created by
            // GetListQuestion.
            using (ObjectContext questionOC = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // A newly created question belongs to questionOC, so everything that reads
                // listQuestion stays inside this using block.
                ListQuestion listQuestion = GetListQuestion(questionOC); 
                // Fetches the drug allergy history group row by its uid. It is null when no such
                // row exists.
                ListHistoryGroup listHistoryGroup = (ListHistoryGroup)this._parentObjectContext.GetObjectFromTable("ListHistoryGroup",
               new object[] { cyviRix.Prm.BusinessObject.SystemGuid.HistoryGroupDrugAllergy });

                // The history is created in the parent context and is not saved here, so it
                // persists only when that context is saved.
                PatientHistory patientHistory = new cyviRix.Prm.BusinessObject.PatientHistoryFactory(this._parentObjectContext).CreateObject();
                patientHistory.ActiveDate = (NeoDate)_visitDate; 
                patientHistory.HistoryGroupName = "Drug Allergy";
                patientHistory.HistoryGroupUid = cyviRix.Prm.BusinessObject.SystemGuid.HistoryGroupDrugAllergy;

                // Without the group row, the fixed name set above stays and the display order
                // keeps its default.
                if (listHistoryGroup != null)
                {
                    patientHistory.HistoryGroupName = listHistoryGroup.Name;
                    patientHistory.HistoryGroupDisplayOrder = listHistoryGroup.DisplayOrder;
                }

                patientHistory.PatientUid = visitNoteBase.PatientUid;
                patientHistory.VisitUid = visitNoteBase.VisitUid;
                // Local clock time at save. Each detail's RecordDateTime is read separately inside
                // the loop, so the values can differ slightly.
                patientHistory.OriginCreateTime = DateTime.Now;
                String notes = string.Empty;
                PatientHistoryDetailFactory detailFactory = new PatientHistoryDetailFactory(this._parentObjectContext);

                foreach (PrmSelectListBoxItem item in this.listAnswer.Items)
                {
                    // Only checked reactions get a detail. With none checked, the history row is
                    // created without details.
                    if (item.IsSelected)
                    {
                        PatientHistoryDetail patientHistoryDetail = detailFactory.CreateObject();
                        patientHistoryDetail.QuestionName = listQuestion.Name;
                        patientHistoryDetail.QuestionUid = listQuestion.QuestionUid;
                        patientHistoryDetail.QuestionDisplayOrder = listQuestion.DisplayOrder;
                        patientHistoryDetail.AnswerUid = item.Uid;
                        patientHistoryDetail.AnswerName = item.Caption;
                        patientHistoryDetail.RecordDateTime = DateTime.Now;
                        // Ties the detail to the history row through its uid.
                        patientHistoryDetail.PatientHistoryUid = patientHistory.PatientHistoryUid;
                        // The note is taken once, at the first checked reaction, because later
                        // reactions find notes already set. For example, three checked reactions
                        // with note " hives " give Notes "hives". With no reaction checked, no
                        // note is stored.
                        if (this.textBoxNote.Text.Trim().Length > 0 && string.IsNullOrEmpty(notes))
                        {
                            if (!string.IsNullOrEmpty(notes))
                                notes += ", ";

                            notes += this.textBoxNote.Text.Trim();
                        }
                    }
                }
                // Stores null rather than an empty string when no note was typed or no reaction
                // was checked.
                patientHistory.Notes = String.IsNullOrEmpty(notes) ? null : notes;
           }
        }

        #region Event handler
        /// <summary>
        /// Any check or uncheck marks the control as changed, even if the final selection matches
        /// the start.
        /// </summary>
        private void listAnswer_ItemSelectChanged(object sender, SelectListBoxItemEventArgs e)
        {
            Modified = true;
        }

        private void labelLinkNote_Click(object sender, EventArgs e)
        {
            EditNote();
        }
        /// <summary>
        /// components holds labelLinkNote, so it is disposed together with the container before the
        /// base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Component Designer generated code

        /// <summary>
        /// listAnswer fills the upper area and stretches with the control. The note box and its
        /// link are anchored to the bottom edge, so resizing grows the list rather than the note.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listAnswer = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
            this.labelReaction = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxNote = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelLinkNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.labelDrugName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNote)).BeginInit();
            this.SuspendLayout();
            // 
            // listAnswer
            // 
            this.listAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listAnswer.BackColor = System.Drawing.SystemColors.Control;
            this.listAnswer.Location = new System.Drawing.Point(7, 53);
            this.listAnswer.Margin = new System.Windows.Forms.Padding(5);
            this.listAnswer.MinColumnWidth = 100;
            this.listAnswer.Name = "listAnswer";
            this.listAnswer.Size = new System.Drawing.Size(368, 337);
            this.listAnswer.TabIndex = 16;
            this.listAnswer.Text = "Reaction";
            this.listAnswer.UseExpandButton = true;
            this.listAnswer.ItemSelectChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listAnswer_ItemSelectChanged);
            // 
            // labelReaction
            // 
            this.labelReaction.AutoSize = true;
            this.labelReaction.Location = new System.Drawing.Point(16, 15);
            this.labelReaction.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelReaction.Name = "labelReaction";
            this.labelReaction.Size = new System.Drawing.Size(0, 17);
            this.labelReaction.TabIndex = 18;
            this.labelReaction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNote
            // 
            this.textBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNote.Location = new System.Drawing.Point(7, 436);
            this.textBoxNote.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNote.Size = new System.Drawing.Size(371, 69);
            this.textBoxNote.TabIndex = 19;
            // 
            // labelLinkNote
            // 
            this.labelLinkNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLinkNote.AutoSize = true;
            this.labelLinkNote.Location = new System.Drawing.Point(5, 414);
            this.labelLinkNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLinkNote.Name = "labelLinkNote";
            this.labelLinkNote.Size = new System.Drawing.Size(38, 17);
            this.labelLinkNote.TabIndex = 20;
            this.labelLinkNote.TabStop = true;
            this.labelLinkNote.Text = "Note";
            this.labelLinkNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLinkNote.Click += new System.EventHandler(this.labelLinkNote_Click);
            // 
            // labelDrugName
            // 
            this.labelDrugName.AutoSize = true;
            this.labelDrugName.Location = new System.Drawing.Point(8, 10);
            this.labelDrugName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDrugName.Name = "labelDrugName";
            this.labelDrugName.Size = new System.Drawing.Size(78, 17);
            this.labelDrugName.TabIndex = 21;
            this.labelDrugName.Text = "Drug name";
            this.labelDrugName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlAddDrugAllergy
            // 
            this.Controls.Add(this.labelDrugName);
            this.Controls.Add(this.labelLinkNote);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.labelReaction);
            this.Controls.Add(this.listAnswer);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlAddDrugAllergy";
            this.Size = new System.Drawing.Size(384, 513);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
