/*
 * Edits one of three visit notes (plan notes, patient instructions or internal notes) in a single
 * rich-text spell-check note control. The constructor that takes a node type picks the column
 * name, note type and label. LoadData then fills the editor from the visit and makes it visible.
 * SaveData writes the editor's RTF into the matching property of the visit's last comment and
 * queues that comment for background saving. Edits and hyperlink results mark the control as
 * modified through the editor's events.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// Rich-text editor for the plan notes, patient instructions and internal notes of a visit.
    /// </summary>
    public class ControlPlanNowClassicEditor : PrmDOUserControl
    {
        /// <summary>
        /// These three names are the values the constructor assigns to ColumnName, and SaveData
        /// compares ColumnName against them to choose which visit-comment property receives the
        /// RTF.
        /// </summary>
        public static string InternalNotesColumnName = "PhysicianComment";
        public static string PatientInstructionsColumnName = "PatientInstruction";
        public static string PlanNotesColumnName = "PlanComment";

        private System.ComponentModel.IContainer components = null;
        private PrmSpellCheckNote controlEditor;

        public ControlPlanNowClassicEditor()
        {
            InitializeComponent();

            controlEditor.AllowHorizontalScroll = true;
            controlEditor.ApplyUserFNCFontSize();
            this.IsFormResizable = true;
            // The editor stays hidden until LoadData has filled it, so an empty editor is not
            // shown before the saved note arrives.
            controlEditor.Visible = false;

        }
        Visit visit;
        /// <summary>
        /// The parameterless constructor runs first. If requestNodeType matches none of the three
        /// uids, ColumnName, NoteType and Label keep the values they already had, and SaveData's
        /// column test may then match none of its branches.
        /// </summary>
        public ControlPlanNowClassicEditor(Guid requestNodeType, Visit visit, bool readOnly)
            : this()
        {
            this.visit = visit;
            controlEditor.ReadOnly = readOnly;

            if (requestNodeType == SystemGuid.DpnNodeTypePlanInternalNotesUid)
            {
                //Internal Notes
                this.ColumnName = InternalNotesColumnName;
                controlEditor.NoteType = "INTERNALNOTES";
                controlEditor.Label = "Internal Notes";

            }
            else if (requestNodeType == SystemGuid.DpnNodeTypePlanPlanNotesUid)
            {
                //Plan
                this.ColumnName = PlanNotesColumnName;
                controlEditor.NoteType = "PLAN";
                controlEditor.Label = "Plan";
            }
            else if (requestNodeType == SystemGuid.DpnNodeTypePlanPatientInstructionsUid)
            {
                //Patient Instructions
                this.ColumnName = PatientInstructionsColumnName;
                controlEditor.NoteType = "PATINST";
                controlEditor.Label = "Patient Instructions";
            }
        }

        /// <summary>
        /// A hyperlink result changes the note content, so it counts as an edit in the same way as
        /// a text change does.
        /// </summary>
        private void ControlEditor_HyperLinkReturnedOK(object sender,EventArgs e)
        {
            Modified = true;
        }

        private void ControlEditor_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        public string PreviewText
        {
            get
            {
                // If the text is empty or whitespace, the placeholder is used; this covers an RTF
                // that holds only images or ink. Text over 30 characters is cut: for example, 45
                // characters become the first 30 plus "...", giving 33 characters.
                var v = controlEditor.Text;
                if (string.IsNullOrWhiteSpace(v) == true)
                    v = "Image or ink only.";
                if (v.Length > 30)
                    return v.Substring(0, 30) + "...";
                return v;
            }
        }

        public string Title
        {
            get
            {
                return controlEditor.Label;
            }
        }

        public override void LoadData()
        {
            FNCDefinition.LoadVisitComment(controlEditor, this.visit, ColumnName);
            controlEditor.Visible = true;
            // RTF change events are switched on only after the saved note is loaded and the editor
            // is shown.
            controlEditor.EnableRTFChangeEvent();
        }

        /// <summary>
        /// A hidden or disabled control writes nothing. The method returns true in every case, and
        /// bBypassRequiredCheck is not consulted.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.Visible && this.Enabled)
            {
                // Only the property that matches ColumnName is overwritten on the last visit
                // comment, so the other two notes on it stay as they were.
                var visitComment = FNCDefinition.GetLastVisitComment(this.visit);
                if (ColumnName == ControlPlanNowClassicEditor.PlanNotesColumnName)
                    visitComment.PlanComment = controlEditor.Rtf;
                else if (ColumnName == ControlPlanNowClassicEditor.PatientInstructionsColumnName)
                    visitComment.PatientInstruction = controlEditor.Rtf;
                else if (ColumnName == ControlPlanNowClassicEditor.InternalNotesColumnName)
                    visitComment.PhysicianComment = controlEditor.Rtf;
                // When the visit has no BackgroundSave, the change stays on the comment object in
                // memory and is not queued here.
                if (this.visit.BackgroundSave != null)
                    this.visit.BackgroundSave.Add(visitComment);
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer defaults set here, NoteType "PATINST", Label "not set" and
        /// AllowHorizontalScroll false, are replaced later by the constructors.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlEditor = new PrmSpellCheckNote();
            ((System.ComponentModel.ISupportInitialize)(this.controlEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // controlEditor
            // 
            this.controlEditor.AcceptsReturn = true;
            this.controlEditor.AllowHorizontalScroll = false;
            this.controlEditor.AllowModifiedEvent = true;
            this.controlEditor.BackColor = System.Drawing.Color.White;
            this.controlEditor.ControlContextKey = null;
            this.controlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlEditor.FindTableName = "ListGeneralNote";
            this.controlEditor.Label = "not set";
            this.controlEditor.Location = new System.Drawing.Point(0, 0);
            this.controlEditor.LoginName = null;
            this.controlEditor.Margin = new System.Windows.Forms.Padding(4);
            this.controlEditor.Modified = false;
            this.controlEditor.Name = "controlEditor";
            this.controlEditor.NoteMaxLength = int.MaxValue;
            this.controlEditor.NoteType = "PATINST";
            this.controlEditor.Rtf = "";
            this.controlEditor.Size = new System.Drawing.Size(418, 271);
            this.controlEditor.TabIndex = 50;
            this.controlEditor.UseExpandButton = false;
            this.controlEditor.UseRichTextBox = true;
            this.controlEditor.HyperLinkReturnedOK += new System.EventHandler(this.ControlEditor_HyperLinkReturnedOK);
            this.controlEditor.ModifiedChanged += new System.EventHandler(this.ControlEditor_ModifiedChanged);
            // 
            // ControlPlanNowClassicEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlEditor);
            this.Name = "ControlPlanNowClassicEditor";
            this.Size = new System.Drawing.Size(418, 271);
            ((System.ComponentModel.ISupportInitialize)(this.controlEditor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
