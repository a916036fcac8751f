/*
 * Builds visit-note tabs that place a rich-text comment editor above a content control that fills
 * the rest of the tab. The abstract base keeps the name of one visit-comment column; it loads the
 * editor from that column and writes the editor's RTF back to the visit's last comment on save and
 * whenever the editor loses focus. InitParams must run before LoadData, which reads the stored
 * note. Each subclass pairs a column and a note type with its own content control and tells it how
 * to initialise and reload.
 */
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// A visit note tab made of the tab's comment (a column of the visit comment) above the tab's
    /// own content control.
    /// </summary>
    public abstract class ControlNoteCommentTab : PrmDOUserControl, IFNCControl
    {
        protected IVisitNote visitNote;
        protected IFNCParent fncParent;
        protected PrmSpellCheckNote controlComment;
        private readonly string commentColumn;

        /// <summary>
        /// The content is added before the comment. As a result, the Top-docked comment takes its
        /// strip and the Fill-docked content gets the remaining space.
        /// </summary>
        protected ControlNoteCommentTab(string commentColumn, string noteType, Control content)
        {
            this.commentColumn = commentColumn;
            this.controlComment = new PrmSpellCheckNote();
            ((System.ComponentModel.ISupportInitialize)(this.controlComment)).BeginInit();
            this.SuspendLayout();
            this.controlComment.Dock = DockStyle.Top;
            this.controlComment.FindTableName = "ListGeneralNote";
            this.controlComment.Label = "Notes";
            this.controlComment.Name = "controlComment";
            this.controlComment.NoteType = noteType;
            this.controlComment.Size = new System.Drawing.Size(784, 41);
            this.controlComment.UseRichTextBox = true;
            // The tab loads and saves the comment itself, so the note's visit is not its data object.
            this.controlComment.AutoUseParentDataObject = false;
            // Saving on Leave writes the comment back as soon as focus moves away, not only when
            // SaveData runs.
            this.controlComment.Leave += (s, e) => SaveComment();
            content.Dock = DockStyle.Fill;
            this.Controls.Add(content);
            this.Controls.Add(this.controlComment);
            this.Size = new System.Drawing.Size(784, 540);
            ((System.ComponentModel.ISupportInitialize)(this.controlComment)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Must be called before LoadData. A null visitNote throws here when LoginName is read.
        /// </summary>
        public virtual void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
            this.controlComment.LoginName = visitNote.LoginName;
            this.controlComment.ApplyUserFNCFontSize();
        }

        public void Reload()
        {
            LoadData();
        }

        public override void LoadData()
        {
            // The comment loads first, then the subclass content, and base.LoadData runs last.
            FNCDefinition.LoadVisitComment(this.controlComment, this.visitNote.Visit, commentColumn);
            LoadContent();
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            SaveComment();
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Focus starts on the comment editor in every tab.
        /// </summary>
        public Control InitalFocusControl
        {
            get { return this.controlComment; }
        }

        /// <summary>
        /// Returns the control name that each subclass constructor sets, such as "ControlCC".
        /// </summary>
        string IFNCControl.Name
        {
            get { return Name; }
        }

        protected abstract void LoadContent();

        private void SaveComment()
        {
            // If the visit has no comment yet, nothing is written and the edits remain only in the
            // editor.
            VisitComment visitComment = FNCDefinition.GetLastVisitComment(this.visitNote.Visit);
            if (visitComment != null) visitComment.SetProperty(commentColumn, this.controlComment.Rtf);
        }
    }

    /// <summary>Chief complaint tab: CC comment and the HPI categories.</summary>
    public class ControlCC : ControlNoteCommentTab
    {
        private readonly ControlHpiCategory controlHpiCategory;

        /// <summary>
        /// The private constructor receives the new instance so that one object serves both as the
        /// base's docked content and as the field, because the base constructor needs it before
        /// this body can run.
        /// </summary>
        public ControlCC() : this(new ControlHpiCategory())
        {
        }

        private ControlCC(ControlHpiCategory hpiCategory) : base("CCComment", "CC", hpiCategory)
        {
            controlHpiCategory = hpiCategory;
            Name = "ControlCC";
        }

        public override void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);
            // Only the HPI category control is initialised here; its content loads later through
            // LoadContent.
            controlHpiCategory.InitParams(visitNote, null, false);
        }

        protected override void LoadContent()
        {
            // Reload refreshes the categories each time the tab's data loads.
            controlHpiCategory.Reload();
        }
    }

    /// <summary>History of present illness tab: HPI comment and the HPI categories.</summary>
    public class ControlHpi : ControlNoteCommentTab
    {
        private readonly ControlHpiCategory controlHpiCategory;

        /// <summary>
        /// Same pattern as ControlCC: one HPI category instance is both the content and the field.
        /// </summary>
        public ControlHpi() : this(new ControlHpiCategory())
        {
        }

        private ControlHpi(ControlHpiCategory hpiCategory) : base("HpiComment", "HPI", hpiCategory)
        {
            controlHpiCategory = hpiCategory;
            Name = "ControlHpi";
        }

        public override void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);
            // Gets the same initialisation as the chief complaint tab, but the comment is stored
            // in the HPI column.
            controlHpiCategory.InitParams(visitNote, null, false);
        }

        protected override void LoadContent()
        {
            controlHpiCategory.Reload();
        }
    }

    /// <summary>Review of systems tab: ROS comment and the visit's ROS findings.</summary>
    public class ControlRos : ControlNoteCommentTab
    {
        private readonly ControlTextNoteROS controlTextNoteRos;

        public ControlRos() : this(new ControlTextNoteROS())
        {
        }

        private ControlRos(ControlTextNoteROS textNote) : base("RosComment", "ROS", textNote)
        {
            controlTextNoteRos = textNote;
            Name = "ControlRos";
        }

        public override void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);
            // Binds the findings list to this note's ROS tab before LoadContent fills it.
            controlTextNoteRos.Init(visitNote, VisitNote.FNCTabs.ros);
        }

        protected override void LoadContent()
        {
            controlTextNoteRos.LoadSpread();
        }

        /// <summary>
        /// A survey import added ROS findings to the visit: the list shows them.
        /// </summary>
        public void SurveyImportCompleted()
        {
            // Reloads only the findings, so any unsaved comment text is left untouched.
            LoadContent();
        }
    }

    /// <summary>Physical exam tab: PE comment and the visit's PE findings.</summary>
    public class ControlPE : ControlNoteCommentTab
    {
        private readonly ControlTextNotePE controlTextNotePE;

        public ControlPE() : this(new ControlTextNotePE())
        {
        }

        private ControlPE(ControlTextNotePE textNote) : base("PEComment", "PE", textNote)
        {
            controlTextNotePE = textNote;
            Name = "ControlPE";
        }

        public override void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);
            // Binds the findings list to this note's PE tab before LoadContent fills it.
            controlTextNotePE.Init(visitNote, VisitNote.FNCTabs.pe);
        }

        protected override void LoadContent()
        {
            // Runs on every LoadData, after the PE comment has been loaded.
            controlTextNotePE.LoadSpread();
        }
    }
}
