/*
 * Lets the user pick one of three action states (Visible, Required, Disabled) with radio buttons,
 * and shows that state's action data in a spread control below them. The four-argument constructor
 * stores the action service, builds the controls (which hands the service to the spread),
 * initializes the spread from the source control, data string and form designer, and then routes
 * the spread's validation errors to a warning bar docked at the top. LoadData and Reload select
 * Visible, and each radio handler asks the spread to load the actions for its own state. Edited
 * data is read back through ActionStateData, which the spread serializes.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using Neo.Core;
using Neo.Framework;
using cyviRix.FrameworkBO.ActionsEngine;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System.Runtime.Remoting;

#endregion

namespace cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData
{
    /// <summary>
    /// Summary description for ActionsEditor.
    /// </summary>
    public class PrmCheckClearActionStateDataListEditor : PrmDOUserControl
    {
        /// <summary>
        /// Set from the constructor's data string only after InitializeComponent has run, then
        /// passed to the spread's Init; it stays null when the designer constructor is used.
        /// </summary>
        protected string jsonStr;
        /// <summary>
        /// Read only in InitializeComponent, when the spread is created; assigning this field later
        /// does not change the service the spread already holds.
        /// </summary>
        protected cyviRix.FrameworkBO.Interfaces.ActionsEngine.IActionService _actionService;

        public System.EventHandler ErrorEvent;

        #region controls
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
        private PrmGroupBox prmGroupBoxEvents;
        private PrmRadioButton prmRadioButtonVisible;
        private PrmRadioButton prmRadioButtonRequired;
        private PrmRadioButton prmRadioButtonDisabled;
        
        /// <summary>
        /// Holds the action rows for the selected state and is the only source of ActionStateData.
        /// </summary>
        private ControlFormLayoutActionStateDataListSpread controlActionStateDataListSpread;
        /// <summary>
        /// Shows the header and message of the latest validation error raised by the spread.
        /// </summary>
        private PrmControlWarning controlWarning;

        #endregion
        #region Construction and Finalization
        /// <summary>
        /// Designer constructor: the spread gets a null action service, and neither Init nor the
        /// ValidationError handler runs.
        /// </summary>
        public PrmCheckClearActionStateDataListEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// srcCtrl and formDesigner go only to the spread's Init; the data string is both kept in
        /// jsonStr and passed to Init.
        /// </summary>
        public PrmCheckClearActionStateDataListEditor(Control srcCtrl, string jsonDataStr, Control formDesigner, cyviRix.FrameworkBO.Interfaces.ActionsEngine.IActionService actionService)
        {
            // Must be assigned before InitializeComponent, because InitializeComponent passes
            // _actionService to the spread's constructor; swapping these lines gives the spread a
            // null service.
            _actionService = actionService;
            InitializeComponent();
            jsonStr = jsonDataStr;
            
            // Must come after InitializeComponent, since the spread field is null until
            // InitializeComponent creates it.
            controlActionStateDataListSpread.Init(srcCtrl, jsonStr, formDesigner);
            // Attached after Init, so only validation errors raised later reach the warning bar.
            controlActionStateDataListSpread.ValidationError += new System.EventHandler(actionListEditorErrorHandler);
        }
        #endregion
        public override void LoadData()
        {
            base.LoadData();

            // Setting Checked fires CheckedChanged only when the value changes, so if Visible is
            // already checked no actions are reloaded.
            prmRadioButtonVisible.Checked = true;

            // Cleared after the Visible load, so loading alone leaves the editor unmodified.
            Modified = false;
        }

        /// <summary>
        /// Serialized Actions
        /// </summary>
        public string ActionStateData
        {
            get
            {
                // Read from the spread on every call; jsonStr keeps the string given at
                // construction and is never updated.
                return controlActionStateDataListSpread.SerializedActionData;
            }
        }

        /// <summary>
        /// Reloads the Editor
        /// </summary>
        public virtual void Reload()
        {
            // Unlike LoadData, this leaves Modified as it is.
            prmRadioButtonVisible.Checked = true;
        }
        private void prmRadioButtonVisible_CheckedChanged(object sender, EventArgs e)
        {
            // None of these handlers tests Checked, so each also runs when its button is cleared,
            // and LoadActions can run twice per switch.
            controlActionStateDataListSpread.LoadActions(cyviRix.FrameworkBO.ActionsEngine.Enums.ActionStateType.Visible);
        }

        /// <summary>
        /// Each handler passes one fixed ActionStateType, so the state shown in the spread follows
        /// whichever button fired last.
        /// </summary>
        private void prmRadioButtonRequired_CheckedChanged(object sender, EventArgs e)
        {
            controlActionStateDataListSpread.LoadActions(cyviRix.FrameworkBO.ActionsEngine.Enums.ActionStateType.Required);
        }

        private void prmRadioButtonDisabled_CheckedChanged(object sender, EventArgs e)
        {
            controlActionStateDataListSpread.LoadActions(cyviRix.FrameworkBO.ActionsEngine.Enums.ActionStateType.Disabled);
        }

        #region Handlers methods
        /// <summary>
        /// Subscribed only in the four-argument constructor; it forwards the error's Caption,
        /// ErrMsg and ModeType with an empty warning type.
        /// </summary>
        private void actionListEditorErrorHandler(object sender, System.EventArgs e)
        {
            // Any EventArgs other than ActionConfigErrMsg throws InvalidCastException here.
            ActionConfigErrMsg actionErr = (ActionConfigErrMsg)e;
            DisplayWarning("", actionErr.Caption, actionErr.ErrMsg, actionErr.ModeType);
        }
        /// <summary>
        /// Example: header "Invalid action" with msg "Missing target" sets the bar to modeType,
        /// unhides it, and leaves a list that holds just that header and that message.
        /// </summary>
        private void DisplayWarning(string warntype, string header, string msg, PrmControlWarning.ModeType modeType)
        {
            // header must not be null; an empty header only clears the list and leaves Mode and
            // HideWarnings unchanged.
            if (header.Length > 0)
            {
                controlWarning.Mode = modeType;
                controlWarning.HideWarnings = false;
                // Cleared first so only the latest header and message are shown.
                controlWarning.WarningList.Clear();
                // The header is added before the message, and both entries use the same warntype.
                controlWarning.WarningList.AddWarningHeader(warntype, header);
                controlWarning.WarningList.AddWarning(warntype, msg);
            }
            else
            {
                controlWarning.WarningList.Clear();
            }
        }
        #endregion

        #region Overrides ReminderViewIUserControl
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // When disposing is false, which is the finalizer path, only the base call below runs
            // and the components container is left alone.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs, whatever the value of disposing; with disposing true the base Control
            // also disposes the child controls added to Controls.
            base.Dispose( disposing );
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmSplitContainer1 = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.prmGroupBoxEvents = new PrmGroupBox(this.components);
            this.prmRadioButtonVisible = new PrmRadioButton();
            this.prmRadioButtonRequired = new PrmRadioButton();
            this.prmRadioButtonDisabled = new PrmRadioButton();
            this.controlActionStateDataListSpread = new ControlFormLayoutActionStateDataListSpread(_actionService);
            this.controlWarning = new PrmControlWarning();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            this.prmGroupBoxEvents.SuspendLayout();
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
            this.prmSplitContainer1.Panel2.Controls.Add(this.controlActionStateDataListSpread);
            this.prmSplitContainer1.Size = new System.Drawing.Size(829, 437);
            this.prmSplitContainer1.SplitterDistance = 149;
            this.prmSplitContainer1.SplitterWidth = 8;
            this.prmSplitContainer1.TabIndex = 4;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Mozilla;
            // 
            // prmGroupBoxEvents
            // 
            this.prmGroupBoxEvents.Controls.Add(this.prmRadioButtonVisible);
            this.prmGroupBoxEvents.Controls.Add(this.prmRadioButtonRequired);
            this.prmGroupBoxEvents.Controls.Add(this.prmRadioButtonDisabled);
            this.prmGroupBoxEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmGroupBoxEvents.Location = new System.Drawing.Point(0, 0);
            this.prmGroupBoxEvents.Name = "prmGroupBoxEvents";
            this.prmGroupBoxEvents.Size = new System.Drawing.Size(829, 149);
            this.prmGroupBoxEvents.TabIndex = 0;
            this.prmGroupBoxEvents.TabStop = false;
            this.prmGroupBoxEvents.Text = "Select State to Edit";
            // 
            // prmRadioButtonVisible
            // 
            this.prmRadioButtonVisible.Actions = null;
            this.prmRadioButtonVisible.AutoSize = true;
            this.prmRadioButtonVisible.AutoUseParentDataObject = false;
            this.prmRadioButtonVisible.Location = new System.Drawing.Point(25, 70);
            this.prmRadioButtonVisible.Name = "prmRadioButtonVisible";
            this.prmRadioButtonVisible.Size = new System.Drawing.Size(67, 18);
            this.prmRadioButtonVisible.TabIndex = 1;
            this.prmRadioButtonVisible.TabStop = true;
            this.prmRadioButtonVisible.Text = "Visible";
            this.prmRadioButtonVisible.UseVisualStyleBackColor = true;
            this.prmRadioButtonVisible.CheckedChanged += new System.EventHandler(this.prmRadioButtonVisible_CheckedChanged);
            // 
            // prmRadioButtonRequired
            // 
            this.prmRadioButtonRequired.Actions = null;
            this.prmRadioButtonRequired.AutoSize = true;
            this.prmRadioButtonRequired.AutoUseParentDataObject = false;
            this.prmRadioButtonRequired.Location = new System.Drawing.Point(25, 36);
            this.prmRadioButtonRequired.Name = "prmRadioButtonRequired";
            this.prmRadioButtonRequired.Size = new System.Drawing.Size(74, 18);
            this.prmRadioButtonRequired.TabIndex = 0;
            this.prmRadioButtonRequired.TabStop = true;
            this.prmRadioButtonRequired.Text = "Required";
            this.prmRadioButtonRequired.UseVisualStyleBackColor = true;
            this.prmRadioButtonRequired.CheckedChanged += new System.EventHandler(this.prmRadioButtonRequired_CheckedChanged);
            // 
            // prmRadioButtonDisabled
            // 
            this.prmRadioButtonDisabled.Actions = null;
            this.prmRadioButtonDisabled.AutoSize = true;
            this.prmRadioButtonDisabled.AutoUseParentDataObject = false;
            this.prmRadioButtonDisabled.Location = new System.Drawing.Point(25, 104);
            this.prmRadioButtonDisabled.Name = "prmRadioButtonDisabled";
            this.prmRadioButtonDisabled.Size = new System.Drawing.Size(74, 18);
            this.prmRadioButtonDisabled.TabIndex = 0;
            this.prmRadioButtonDisabled.TabStop = true;
            this.prmRadioButtonDisabled.Text = "Disabled";
            this.prmRadioButtonDisabled.UseVisualStyleBackColor = true;
            this.prmRadioButtonDisabled.CheckedChanged += new System.EventHandler(this.prmRadioButtonDisabled_CheckedChanged);
            // 
            // controlActionStateDataListSpread
            // 
            this.controlActionStateDataListSpread.SerializedActionData = "";
            this.controlActionStateDataListSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlActionStateDataListSpread.Location = new System.Drawing.Point(0, 0);
            this.controlActionStateDataListSpread.Name = "controlActionStateDataListSpread";
            this.controlActionStateDataListSpread.Size = new System.Drawing.Size(829, 280);
            this.controlActionStateDataListSpread.TabIndex = 1;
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}
