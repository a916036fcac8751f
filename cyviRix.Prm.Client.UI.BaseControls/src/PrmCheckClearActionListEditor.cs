/*
 * Edits the action XML of one source control through an embedded action list spread, which holds
 * all trigger data. The argument constructor hands the spread the source control, the incoming XML
 * and the form designer, then routes the spread's ValidationError payloads into the warning panel
 * at the top. The radio buttons choose the trigger name, "Checked" or "Clear", and the notes box
 * and Inactive check box read and write the spread for that trigger. LoadData is expected after
 * construction; it selects the "Checked" trigger and resets Modified, which the edit handlers
 * later set. The edited XML is read back through Actions.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Deployment.Application;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// This is the payload of the spread's ValidationError event. The handler casts the event args
    /// to this type, so any other EventArgs would throw.
    /// </summary>
    public class ActionConfigErrMsg : EventArgs
    {
        private PrmControlWarning.ModeType modeType;
        private string errMsg;
        private string caption;

        /// <summary>
        /// ErrMsg becomes the single warning line and Caption the warning header; an empty Caption
        /// makes the editor clear its warnings instead of showing this message.
        /// </summary>
        public string ErrMsg
        {
            get
            {
                return errMsg;
            }
            set
            {
                errMsg = value;
            }
        }

        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
            }
        }

        /// <summary>
        /// DisplayWarning copies this into the warning panel's Mode before adding the header and
        /// message.
        /// </summary>
        public PrmControlWarning.ModeType ModeType
        {
            get
            {
                return modeType;
            }
            set
            {
                modeType = value;
            }
        }
    }
    /// <summary>
    /// Edits the actions, notes and inactive flag for the "Checked" and "Clear" triggers of one
    /// source control. The radio buttons choose which trigger every other field reads and writes.
    /// </summary>
    public class PrmCheckClearActionListEditor : PrmDOUserControl
    {

        #region Designer-generated code
        /// <summary>
        /// The incoming XML is handed to the spread's Init in the constructor; the result is read
        /// back from the spread through Actions, not from this field.
        /// </summary>
        protected string xmlStr;
        public EventHandler ErrorEvent = null;
        private System.ComponentModel.IContainer components = null;
        private PrmGroupBox prmGroupBoxEvents;
        private PrmRadioButton prmRadioButtonClear;
        private PrmRadioButton prmRadioButtonChecked;
        /// <summary>
        /// Every notes, inactive and action value is read from and written to this spread, keyed by
        /// the trigger name from the radio buttons.
        /// </summary>
        private ControlFormLayoutActionListSpread controlActionListSpread;
        private PrmCheckBox prmCheckBoxInactive;
        private PrmLabel prmLabel1;
        private PrmTextBox prmTextBoxNotes;
        private PrmControlWarning controlWarning;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainer1;

        public PrmCheckClearActionListEditor()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Init must run after InitializeComponent, which creates the spread. The parameterless
        /// constructor skips Init, so it leaves the spread uninitialised.
        /// </summary>
        public PrmCheckClearActionListEditor(Control srcCtrl, string xmlDataStr, Control formDesigner)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            this.xmlStr = xmlDataStr;

            // Init runs before the handler is attached, so a ValidationError raised during Init
            // does not reach actionListEditorErrorHandler.
            this.controlActionListSpread.Init(srcCtrl, this.xmlStr, formDesigner);
            this.controlActionListSpread.ValidationError += actionListEditorErrorHandler;
            // The is test also matches subclasses of FindTextControl. Only the label changes; the
            // trigger name stays "Checked".
            if(srcCtrl is FindTextControl)
            {
                this.prmRadioButtonChecked.Text = "Selected";
            }
            
        }

        public override void LoadData()
        {
            base.LoadData();
            // Setting Checked raises CheckedChanged, which loads the "Checked" actions. If it is
            // already checked, no event fires and only the notes and flag below refresh.
            this.prmRadioButtonChecked.Checked = true;
            LoadNotes();
            this.prmCheckBoxInactive.Checked = this.Inactive;
            // Setting the inactive check box above sets Modified through its handler, so it is
            // reset last.
            this.Modified = false;
        }

        /// <summary>
        /// This is the spread's current action XML, which the property editor reads back after the
        /// dialog closes with OK.
        /// </summary>
        public string Actions {
            get  {
                return this.controlActionListSpread.ActionList; 
            }
        }
        
        #endregion

        /// <summary>
        /// This fires for both checking and clearing. Only one handler is needed because the two
        /// radio buttons are exclusive.
        /// </summary>
        private void prmRadioButtonChecked_CheckedChanged(object sender, System.EventArgs e)
        {
            if(this.prmRadioButtonChecked.Checked)
                this.controlActionListSpread.LoadActions("Checked");
            else
                this.controlActionListSpread.LoadActions("Clear");
            // Reload runs after LoadActions so the notes and Inactive flag come from the trigger
            // just loaded. If the two triggers' flags differ, setting the check box raises its
            // handler, which writes the same value back and sets Modified. For example, with
            // "Checked" inactive and "Clear" active, switching to Cleared unchecks the box and
            // marks the editor modified.
            Reload();
        }

        public virtual void Reload()
        {
            LoadNotes();
            this.prmCheckBoxInactive.Checked = this.Inactive;
        }

        public virtual void LoadNotes()
        {
            this.prmTextBoxNotes.Text = this.controlActionListSpread.GetTriggerNotes(this.prmRadioButtonChecked.Checked ? "Checked" : "Clear");
        }

        public virtual bool Inactive
        {
            // The trigger is chosen at call time, so the same property reads a different trigger
            // after the radio buttons change.
            get { return controlActionListSpread.GetTriggerInactive(this.prmRadioButtonChecked.Checked ? "Checked" : "Clear"); }
            // The flag is stored as the strings "true" or "false" on the trigger that is currently
            // selected.
            set { controlActionListSpread.SetTriggerInactive((this.prmRadioButtonChecked.Checked ? "Checked" : "Clear"), (value == true ? "true" : "false")); }
        }

        private void prmTextBoxNotes_TextBoxChanged(object sender, EventArgs e)
        {
            // Each keystroke writes the notes to the current trigger. This also runs when
            // LoadNotes sets the text, so Modified is set only when the text differs from the stored notes.
            string trigger = this.prmRadioButtonChecked.Checked ? "Checked" : "Clear";
            if (this.prmTextBoxNotes.Text != this.controlActionListSpread.GetTriggerNotes(trigger))
                this.Modified = true;
            this.controlActionListSpread.SetTriggerNotes(trigger, this.prmTextBoxNotes.Text);
        }

        private void prmCheckBoxInactive_CheckedChanged(object sender, EventArgs e)
        {
            // The value goes to whichever trigger is selected now; during Reload this writes back
            // the value that was just read.
            this.Inactive = this.prmCheckBoxInactive.Checked;
            this.Modified = true;
        }

        private void actionListEditorErrorHandler(object sender, EventArgs e)
        {

            ActionConfigErrMsg errMsg = (ActionConfigErrMsg)e;
            DisplayWarning("", errMsg.Caption, errMsg.ErrMsg, errMsg.ModeType);
        }

        private void DisplayWarning(string warntype, string header, string msg, PrmControlWarning.ModeType modeType)
        {
            // An empty header clears the warnings instead of showing one. warntype is always
            // passed as "" here.
            if (header.Length > 0)
            {
                // The list is cleared before adding, so at most one header and one message are
                // shown at a time.
                this.controlWarning.Mode = modeType;
                this.controlWarning.HideWarnings = false;
                this.controlWarning.WarningList.Clear();
                this.controlWarning.WarningList.AddWarningHeader(warntype, header);
                this.controlWarning.WarningList.AddWarning(warntype, msg);
            }
            else
            {
                this.controlWarning.WarningList.Clear();
            }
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
        /// Only prmRadioButtonChecked has a CheckedChanged handler; checking Cleared works through
        /// the unchecking of Checked, which raises that handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmSplitContainer1 = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.prmGroupBoxEvents = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmRadioButtonClear = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonChecked = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.controlActionListSpread = new cyviRix.Prm.Client.UI.BaseControls.ControlFormLayoutActionListSpread();
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            this.prmGroupBoxEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.AnimationDelay = 20;
            this.prmSplitContainer1.AnimationStep = 20;
            this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer1.ExpandParentForm = false;
            this.prmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer1.Location = new System.Drawing.Point(0, 49);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitContainer1.Panel1
            // 
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmGroupBoxEvents);
            this.prmSplitContainer1.Panel1MinSize = 0;
            // 
            // prmSplitContainer1.Panel2
            // 
            this.prmSplitContainer1.Panel2.Controls.Add(this.controlActionListSpread);
            this.prmSplitContainer1.Size = new System.Drawing.Size(829, 437);
            this.prmSplitContainer1.SplitterDistance = 149;
            this.prmSplitContainer1.SplitterWidth = 8;
            this.prmSplitContainer1.TabIndex = 4;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // prmGroupBoxEvents
            // 
            this.prmGroupBoxEvents.Controls.Add(this.prmCheckBoxInactive);
            this.prmGroupBoxEvents.Controls.Add(this.prmLabel1);
            this.prmGroupBoxEvents.Controls.Add(this.prmTextBoxNotes);
            this.prmGroupBoxEvents.Controls.Add(this.prmRadioButtonClear);
            this.prmGroupBoxEvents.Controls.Add(this.prmRadioButtonChecked);
            this.prmGroupBoxEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmGroupBoxEvents.Location = new System.Drawing.Point(0, 0);
            this.prmGroupBoxEvents.Name = "prmGroupBoxEvents";
            this.prmGroupBoxEvents.Size = new System.Drawing.Size(829, 149);
            this.prmGroupBoxEvents.TabIndex = 0;
            this.prmGroupBoxEvents.TabStop = false;
            this.prmGroupBoxEvents.Text = "Select Event to Edit Actions";
            // 
            // prmCheckBoxInactive
            // 
            this.prmCheckBoxInactive.Actions = null;
            this.prmCheckBoxInactive.AutoSize = true;
            this.prmCheckBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxInactive.Location = new System.Drawing.Point(232, 112);
            this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
            this.prmCheckBoxInactive.Size = new System.Drawing.Size(64, 17);
            this.prmCheckBoxInactive.TabIndex = 7;
            this.prmCheckBoxInactive.Text = "Inactive";
            this.prmCheckBoxInactive.UseVisualStyleBackColor = true;
            this.prmCheckBoxInactive.CheckedChanged += new System.EventHandler(this.prmCheckBoxInactive_CheckedChanged);
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(229, 20);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(35, 13);
            this.prmLabel1.TabIndex = 6;
            this.prmLabel1.Text = "Notes";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNotes
            // 
            this.prmTextBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxNotes.Location = new System.Drawing.Point(232, 36);
            this.prmTextBoxNotes.Multiline = true;
            this.prmTextBoxNotes.Name = "prmTextBoxNotes";
            this.prmTextBoxNotes.Size = new System.Drawing.Size(575, 70);
            this.prmTextBoxNotes.TabIndex = 5;
            this.prmTextBoxNotes.TextBoxChanged += new System.EventHandler(this.prmTextBoxNotes_TextBoxChanged);
            // 
            // prmRadioButtonClear
            // 
            this.prmRadioButtonClear.Actions = null;
            this.prmRadioButtonClear.AutoSize = true;
            this.prmRadioButtonClear.AutoUseParentDataObject = false;
            this.prmRadioButtonClear.Location = new System.Drawing.Point(25, 70);
            this.prmRadioButtonClear.Name = "prmRadioButtonClear";
            this.prmRadioButtonClear.Size = new System.Drawing.Size(67, 18);
            this.prmRadioButtonClear.TabIndex = 1;
            this.prmRadioButtonClear.TabStop = true;
            this.prmRadioButtonClear.Text = "Cleared";
            this.prmRadioButtonClear.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonChecked
            // 
            this.prmRadioButtonChecked.Actions = null;
            this.prmRadioButtonChecked.AutoSize = true;
            this.prmRadioButtonChecked.AutoUseParentDataObject = false;
            this.prmRadioButtonChecked.Location = new System.Drawing.Point(25, 36);
            this.prmRadioButtonChecked.Name = "prmRadioButtonChecked";
            this.prmRadioButtonChecked.Size = new System.Drawing.Size(74, 18);
            this.prmRadioButtonChecked.TabIndex = 0;
            this.prmRadioButtonChecked.TabStop = true;
            this.prmRadioButtonChecked.Text = "Checked";
            this.prmRadioButtonChecked.UseVisualStyleBackColor = true;
            this.prmRadioButtonChecked.CheckedChanged += new System.EventHandler(this.prmRadioButtonChecked_CheckedChanged);
            // 
            // controlActionListSpread
            // 
            this.controlActionListSpread.ActionList = "";
            this.controlActionListSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlActionListSpread.Location = new System.Drawing.Point(0, 0);
            this.controlActionListSpread.Name = "controlActionListSpread";
            this.controlActionListSpread.Size = new System.Drawing.Size(829, 280);
            this.controlActionListSpread.TabIndex = 1;
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(829, 49);
            this.controlWarning.TabIndex = 3;
            this.controlWarning.Visible = true;
            // 
            // PrmCheckClearActionListEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmSplitContainer1);
            this.Controls.Add(this.controlWarning);
            this.Name = "PrmCheckClearActionListEditor";
            this.Size = new System.Drawing.Size(829, 486);
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
            this.prmSplitContainer1.ResumeLayout(false);
            this.prmGroupBoxEvents.ResumeLayout(false);
            this.prmGroupBoxEvents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
