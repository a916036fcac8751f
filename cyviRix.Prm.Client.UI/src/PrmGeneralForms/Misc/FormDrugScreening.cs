/*
 * Shows a modal window with drug screening results. The caller passes a DrugScreeningResults
 * object to the constructor, which also gives its criteria XML to a hidden configuration control.
 * Calling ShowDialog loads the RTF results into the view control, adds any version expiration
 * warning and plays a sound that depends on whether an alert or precaution was found. The options
 * button toggles the criteria panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using cyviRix.FrameworkBO.Util.RxFDB;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    public class FormDrugScreening : BaseControls.FormClose
    {
        #region Constructor/Deconstructor
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Once the designer has built the controls, these SetChildIndex calls leave mainPanel at
        /// index 0, panelClose at 1 and controlWarning at 2. Docked controls are laid out from the
        /// highest index down, so the Fill-docked mainPanel is placed last and takes only the space
        /// the other two leave.
        /// </summary>
        protected FormDrugScreening()
        {
            InitializeComponent();
            toolStripContainer.ContentPanel.Controls.SetChildIndex(this.controlWarning, 0);
            toolStripContainer.ContentPanel.Controls.SetChildIndex(this.panelClose, 0);
            toolStripContainer.ContentPanel.Controls.SetChildIndex(this.mainPanel, 0);
        }

        /// <summary>
        /// showSearchFilter decides whether the options button appears at all. The caption also
        /// becomes FormSwitchName, the key used for saved settings.
        /// </summary>
        public FormDrugScreening(Control ownerControl, bool showYesNoButtons, bool showSearchFilter, string caption, DrugScreeningResults drugScreeningResults) : this()
        {
            this.ownerControl = ownerControl;
            this.drugScreeningResults = drugScreeningResults;
            this.controlViewDrugScreening.ShowYesNoButtons = showYesNoButtons;

            // The configuration control starts hidden and disabled, with provider editing off.
            // When the options button reveals it, the criteria can be viewed but not changed.
            this.controlPracticeDrugScreening.Enabled = false;
            this.controlPracticeDrugScreening.Visible = false;
            this.controlPracticeDrugScreening.EditingProvider = false;
            this.controlPracticeDrugScreening.DrugScreeningCriteria = drugScreeningResults.DrugScreeningCriteria.Xml;

            this.buttonViewOptions.Visible = showSearchFilter;
            this.SetCaption(caption, null);
            this.FormSwitchName = caption;
        }
#region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endregion

        #endregion

        #region Variables
        private System.Windows.Forms.Control ownerControl;
        private FrameworkBO.Util.RxFDB.DrugScreeningResults drugScreeningResults;
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonViewOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.mainPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlViewDrugScreening = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlViewDrugScreening();
            this.controlPracticeDrugScreening = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlDrugScreeningConfiguration();
            this.panelClose.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonClose.Location = new System.Drawing.Point(672, 1);
            // 
            // panelClose
            // 
            this.panelClose.Controls.Add(this.buttonViewOptions);
            this.panelClose.Location = new System.Drawing.Point(0, 421);
            this.panelClose.Size = new System.Drawing.Size(775, 28);
            this.panelClose.Controls.SetChildIndex(this.buttonViewOptions, 0);
            this.panelClose.Controls.SetChildIndex(this.buttonClose, 0);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.mainPanel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlWarning);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(775, 449);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(775, 503);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // buttonViewOptions
            // 
            this.buttonViewOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonViewOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonViewOptions.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonViewOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonViewOptions.Image = null;
            this.buttonViewOptions.IsDefault = false;
            this.buttonViewOptions.Location = new System.Drawing.Point(479, 0);
            this.buttonViewOptions.Name = "buttonViewOptions";
            this.buttonViewOptions.Size = new System.Drawing.Size(179, 27);
            this.buttonViewOptions.TabIndex = 0;
            this.buttonViewOptions.Text = "Screening options >>";
            this.buttonViewOptions.ToolTipText = "View drug screening options";
            this.buttonViewOptions.UseVisualStyleBackColor = true;
            this.buttonViewOptions.Click += new System.EventHandler(this.buttonViewOptions_Click);
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.IsCloseButtonVisible = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(775, 20);
            this.controlWarning.TabIndex = 7;
            this.controlWarning.Visible = true;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.controlViewDrugScreening);
            this.mainPanel.Controls.Add(this.controlPracticeDrugScreening);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 20);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(775, 429);
            this.mainPanel.TabIndex = 8;
            // 
            // controlViewDrugScreening
            // 
            this.controlViewDrugScreening.BackColor = System.Drawing.Color.White;
            this.controlViewDrugScreening.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlViewDrugScreening.Location = new System.Drawing.Point(0, 0);
            this.controlViewDrugScreening.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlViewDrugScreening.Name = "controlViewDrugScreening";
            this.controlViewDrugScreening.ShowInformationIcon = false;
            this.controlViewDrugScreening.ShowYesNoButtons = true;
            this.controlViewDrugScreening.Size = new System.Drawing.Size(775, 29);
            this.controlViewDrugScreening.TabIndex = 7;
            // 
            // controlPracticeDrugScreening
            // 
            this.controlPracticeDrugScreening.BackColor = System.Drawing.Color.White;
            this.controlPracticeDrugScreening.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.controlPracticeDrugScreening.Location = new System.Drawing.Point(0, 29);
            this.controlPracticeDrugScreening.Name = "controlPracticeDrugScreening";
            this.controlPracticeDrugScreening.Size = new System.Drawing.Size(775, 400);
            this.controlPracticeDrugScreening.TabIndex = 8;
            // 
            // FormDrugScreening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(775, 503);
            this.MinimumSize = new System.Drawing.Size(654, 471);
            this.Name = "FormDrugScreening";
            this.panelClose.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Events
        private void buttonViewOptions_Click(object sender, EventArgs e)
        {
            // Each click flips the panel's visibility, and the button text is then set to match
            // the new state.
            this.controlPracticeDrugScreening.Visible = ! this.controlPracticeDrugScreening.Visible;
            if (this.controlPracticeDrugScreening.Visible)
                this.buttonViewOptions.Text = "<< Screening options";
            else
                this.buttonViewOptions.Text = "Screening options >>";
        }
        #endregion

        #region Methods


        private void ScreeningComplete()
        {
            this.controlViewDrugScreening.DrugScreeningRTF = this.drugScreeningResults.RTFResults;
            
            // The null-conditional operator covers a missing Version. With no version or an empty
            // warning, nothing is added to the warning bar.
            if(!string.IsNullOrEmpty(drugScreeningResults.Version?.ExpirationWarning))
            {
                controlWarning.WarningList.AddWarning("IssueDateExpired", "WARNING " + drugScreeningResults.Version.ExpirationWarning);
            }

            if (this.drugScreeningResults.FoundAlertPrecaution == true)
            {
                this.controlViewDrugScreening.ShowInformationIcon = false;
                System.Media.SystemSounds.Exclamation.Play();
            }
            else
            {
                this.controlViewDrugScreening.ShowInformationIcon = true;
                System.Media.SystemSounds.Asterisk.Play();
            }
        }

        
        /// <summary>
        /// The name argument is ignored and the caption is used as the key, so forms opened with
        /// the same caption share settings.
        /// </summary>
        public override  void LoadConfiguration(string name)
        {
            base.LoadConfiguration(this.FormSwitchName);
        }

        
        public override  void SaveConfiguration(string name)
        {
            base.SaveConfiguration(this.FormSwitchName);
        }

        /// <summary>
        /// Declared without override, so it hides the base method: ScreeningComplete runs only when
        /// the call is made through a FormDrugScreening reference. It must run before
        /// base.ShowDialog so the results are in place when the window appears.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
        {
            this.ScreeningComplete();
            return base.ShowDialog(owner);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Hidden from the designer and not serialized. Reads and writes pass straight through to
        /// the view control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue("")]
        public string ReasonForOverrideScreening
        {
            get { return this.controlViewDrugScreening.ReasonForOverrideScreening; }
            set { this.controlViewDrugScreening.ReasonForOverrideScreening = value; }
        }
        

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue("")]
        public string DrugScreeningResultText
        {
            get { return this.controlViewDrugScreening.DrugScreeningResultText; }
        }

        #endregion

        private string saveParentFormStatus = string.Empty;
        private BaseControls.PrmButton buttonViewOptions;
        
        /// <summary>
        /// Protected, unlike the other controls, so derived forms can reach the warning bar.
        /// </summary>
        protected BaseControls.PrmControlWarning controlWarning;
        private BaseControls.PrmPanel mainPanel;
        private PrmGeneralControls.Misc.ControlViewDrugScreening controlViewDrugScreening;
        private PrmGeneralControls.Edit.ControlDrugScreeningConfiguration controlPracticeDrugScreening;
    }
}
