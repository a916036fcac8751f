using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.UI;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
	/// <summary>
    /// The Patient DeskTop.
	/// </summary>
    public class PatientDeskTopRibbon : PrmRibbonToolTab
	{
        private IContainer components;
        private PrmRibbonButton bntManagement;
        private PrmRibbonButton bntPatient;
        private PrmRibbonButton bntPatientInformation;

        /// <summary>
        /// Creates the patient desktop.
        /// </summary>
        public PatientDeskTopRibbon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [load].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Drop-down menus are built only at run time, never in the designer. Each load gives
            // both buttons a fresh ContextMenuStrip, replacing any earlier one rather than adding
            // to it.
            if (!DesignMode)
            {
                CreateDropDownMenus();
            }
        }
        #region Events

        /// <summary>
        /// Creates the drop down menus.
        /// </summary>
        private void CreateDropDownMenus()
        {            
            // Context Menu Strip for the Patient Information Button.
            bntPatientInformation.ContextMenuStrip = new ContextMenuStrip();
            // Both drop-down buttons use ButtonMode DropDownMenu, so the items added here are what
            // the user sees. Menu order follows the order of the Add calls.
            ToolStripItemCollection collection = bntPatientInformation.ContextMenuStrip.Items;
            
            // Open Review Past Notes Form
            PrmToolStripMenuItem collectionItem1 = new PrmToolStripMenuItem("RPN - Find Patient, and open Review Past Notes", bntRPN_Click);
            collection.Add(collectionItem1);

            // Open One Page Summary Form
            PrmToolStripMenuItem collectionItem2 = new PrmToolStripMenuItem("OPS - Find Patient, and open One Page Summary", bntOPS_Click);
                collection.Add(collectionItem2);

            // Context Menu Strip for the Manage Patient Button.
            bntManagement.ContextMenuStrip = new ContextMenuStrip();
            ToolStripItemCollection collectionManagment = bntManagement.ContextMenuStrip.Items;

            PrmToolStripMenuItem collectionItemManagment1 = new PrmToolStripMenuItem("Patient Center", bntPatientCenter_Click);
            collectionManagment.Add(collectionItemManagment1);

            PrmToolStripMenuItem collectionItemManagment2 = new PrmToolStripMenuItem("Patient Provider Tracking", bntPatientTracking_Click);
            collectionManagment.Add(collectionItemManagment2);

            PrmToolStripMenuItem collectionItemManagment3 = new PrmToolStripMenuItem("Patient Recalls", bntPatientRecalls_Click);
            collectionManagment.Add(collectionItemManagment3);
        }

        /// <summary>
        /// Handles the Click event of the bntPatient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bntFindPatient_Click(object sender, EventArgs e)
        {
            // Closes the toolbar extension before the find dialog opens.
            this.CloseToolBarExtension(true);
            // OpenFindPatient returns Guid.Empty when no patient is chosen. Demographics open only
            // for an actual selection.
            Guid patientUid = MainMenu.OpenFindPatient(MenuRibbon.ParentForm, true);
            if (patientUid != Guid.Empty)
            {
                MainMenu.OpenPatientDemographics(MenuRibbon.ParentForm, patientUid);
            }
        }

        /// <summary>
        /// This handles Review Past Notes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bntRPN_Click(object sender, EventArgs e)
        {
            // The command string names a security id and the method to invoke, in the same
            // menuItem format as the ribbon buttons' InvokeXML.
            MenuRibbon.ExecuteInvokeCommand("<menuItem securityid =\"RPN\" invoke=\"cyviRix.Prm.Client.UI.MainMenu.OpenFindPatientRPN\"></menuItem>");
        }

        /// <summary>
        /// This handles One Page Summary.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bntOPS_Click(object sender, EventArgs e)
        {                        
            MenuRibbon.ExecuteInvokeCommand("<menuItem securityid =\"RPN\" invoke=\"cyviRix.Prm.Client.UI.MainMenu.OpenFindPatientOPS\"></menuItem>");
        }

        /// <summary>
        /// Handles the Click event of the bntPatientCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bntPatientCenter_Click(object sender, EventArgs e)
        {
            // The parameters attribute holds a semicolon-separated control name and caption, in
            // the same form as the Unlock Patient and Job History buttons.
            MenuRibbon.ExecuteInvokeCommand("<menuItem context=\"1\" securityid=\"demographics\" loadform=\"cyviRix.Prm.Client.UI.Ba" +
                    "seControls.FormSearch\" parameters=\"ControlFilterPatient;Patient Filter\"></men" +
                    "uItem>");
        }
        /// <summary>
        /// Handles the Click event of the Patient Provider Tracking menu item.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bntPatientTracking_Click(object sender, EventArgs e)
        {
            MenuRibbon.ExecuteInvokeCommand("<menuItem securityid=\"ClinicalInformation;FNC\" context=\"1\" invoke=\"cyviRix" +
                    ".Prm.Client.UI.PrmGeneralControls.Filters.ControlPatientProviderRelationshipFilt" +
                    "er.PatientProviderRelationships\"></menuItem>");
        }
        /// <summary>
        /// Handles the Click event of the Patient Recalls menu item.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bntPatientRecalls_Click(object sender, EventArgs e)
        {
            MenuRibbon.ExecuteInvokeCommand("<menuItem securityid=\"ClinicalInformation; FNC\" context=\"2\" invoke=\"cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlPatientRecallFilter.PatientRecall\"></menuItem>");
        }

        /// <summary>
        /// Handles the Click event of the buttonFND control.
        /// </summary>
        /// <param name="send">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonFND_Click(object send, EventArgs e)
        {
            this.CloseToolBarExtension(true);

            // The sender must be a PrmToolStripMenuItem whose Tag holds a Guid. Any other sender
            // type throws InvalidCastException, and a null Tag throws when unboxed.
            PrmToolStripMenuItem item = (PrmToolStripMenuItem)send;
            Guid uiConfigUid = (Guid)item.Tag;
            MainMenu.OpenFindPatientDashboard(MenuRibbon.ParentForm, uiConfigUid);
        }

        /// <summary>
        /// Handles the Click event of the menuFNDSubMenu control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void menuFNDSubMenu_Click(object sender, EventArgs e)
        {
            this.CloseToolBarExtension(true);

            PrmToolStripMenuItem item = (PrmToolStripMenuItem)sender;
            // Same sender and Tag rule as buttonFND_Click.
            Guid uiConfigUid = (Guid)item.Tag;

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // A link between the current user and this UI configuration is created only when
                // none exists, so repeated clicks do not add duplicate rows.
                RelPersonUIConfiguration obj = new RelPersonUIConfigurationFactory(objectContext).FindFirst("PersonUid = {0} AND UIConfigurationUid = {1}", PrmApplication.RuntimeContext.CurrentUserGuid, uiConfigUid);
                if (obj == null)
                {
                    RelPersonUIConfiguration relPersonUIConfiguration = new RelPersonUIConfigurationFactory(objectContext).CreateObject();
                    relPersonUIConfiguration.PersonUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    relPersonUIConfiguration.UIConfigurationUid = uiConfigUid;

                    // Saved inside the using block, before the context is disposed and before the
                    // dashboard opens.
                    objectContext.SaveChanges();
                }
            }

            // The dashboard opens whether the link already existed or was just created.
            MainMenu.OpenFindPatientDashboard(MenuRibbon.ParentForm, uiConfigUid);
		}

		#endregion

        #region Properties

        /// <summary>
        /// Gets the ribbon menu button text.
        /// </summary>
        /// <value>The ribbon menu button text.</value>
        public override string RibbonMenuButtonText
        {
            get
            {
                return "Patient";
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.bntManagement = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntPatientInformation = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.bntManagement);
            this.panelMain.Controls.Add(this.bntPatientInformation);
            this.panelMain.Controls.Add(this.bntPatient);
            this.panelMain.Size = new System.Drawing.Size(842, 79);
            // 
            // bntManagement
            // 
            this.bntManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntManagement.ButtonMode = PrmRibbonButton.ButtonModeType.DropDownMenu;
            this.bntManagement.CaptionText = "Patient Management";
            this.bntManagement.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntManagement.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntManagement.Image = Properties.Resources.DeskTopManagePatients;
            this.bntManagement.Location = new System.Drawing.Point(169, 0);
            this.bntManagement.Margin = new System.Windows.Forms.Padding(2);
            this.bntManagement.Name = "bntManagement";
            this.bntManagement.Padding = new System.Windows.Forms.Padding(2);
            this.bntManagement.Size = new System.Drawing.Size(106, 79);
            this.bntManagement.TabIndex = 34;
            // 
            // bntPatient
            // 
            this.bntPatient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntPatient.CaptionText = "Find Patient";
            this.bntPatient.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntPatient.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntPatient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntPatient.Image = Properties.Resources.DesktopPatient;
            this.bntPatient.Location = new System.Drawing.Point(0, 0);
            this.bntPatient.Margin = new System.Windows.Forms.Padding(2);
            this.bntPatient.Name = "bntPatient";
            this.bntPatient.Padding = new System.Windows.Forms.Padding(2);
            this.bntPatient.Size = new System.Drawing.Size(74, 79);
            this.bntPatient.TabIndex = 36;
            this.bntPatient.Click += new System.EventHandler(this.bntFindPatient_Click);
            // 
            // bntPatientInformation
            // 
            this.bntPatientInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntPatientInformation.ButtonMode = cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton.ButtonModeType.DropDownMenu;
            this.bntPatientInformation.CaptionText = "Patient Information";
            this.bntPatientInformation.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntPatientInformation.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntPatientInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntPatientInformation.Image = Properties.Resources.PatientDashboard;
            this.bntPatientInformation.Location = new System.Drawing.Point(74, 0);
            this.bntPatientInformation.Margin = new System.Windows.Forms.Padding(2);
            this.bntPatientInformation.Name = "bntPatientInformation";
            this.bntPatientInformation.Padding = new System.Windows.Forms.Padding(2);
            this.bntPatientInformation.Size = new System.Drawing.Size(95, 79);
            this.bntPatientInformation.TabIndex = 44;
            this.bntPatientInformation.UnselectedImage = Properties.Resources.UnselectedPatientDashboard;
            // 
            // PatientDeskTopRibbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "PatientDeskTopRibbon";
            this.Size = new System.Drawing.Size(854, 79);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
