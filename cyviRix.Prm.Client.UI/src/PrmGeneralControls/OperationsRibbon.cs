/*
 * Builds a ribbon tab of six operation buttons, all docked left inside panelMain. Only the Reload
 * License button has a Click handler in code. The other buttons carry InvokeXML menu markup, which
 * names a form or method to open. The reload handler closes the toolbar extension, runs a
 * relicense task on the master server, then reloads the current user.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Service;
using cyviRix.Framework.Context;
using FrameworkBO.Util;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
	/// <summary>
    /// The Operations ribbon.
	/// </summary>
	public class OperationsRibbon : PrmRibbonToolTab
	{
        private IContainer components;
        /// <summary>
        /// InitializeComponent creates these buttons and adds them to panelMain; Reload License is
        /// the only one it wires to a handler.
        /// </summary>
        private PrmRibbonButton bntReplicationClient;
        private PrmRibbonButton bntReloadLicense;
        private PrmRibbonButton bntUnlockPatient;
        private PrmRibbonButton bntJobHistory;
        private PrmRibbonButton bntAuditTrail;
        private PrmRibbonButton bntCloseAll;

        
        /// <summary>
        /// Creates the operations ribbon.
        /// </summary>
        public OperationsRibbon()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Handles the Click event of the bntReloadLicense control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bntReloadLicense_Click(object sender, EventArgs e)
        {
            this.CloseToolBarExtension(true);
            // The PrmCursor object lives until the using block ends, so it spans both the
            // relicense call and the user reload.
            using (new PrmCursor(this))
            {
                // The cast throws InvalidCastException if the runtime context is not an
                // IPRMServerPairContext; otherwise the Relicense call goes to its MasterServer
                // before the user is reloaded.
                SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(((IPRMServerPairContext)PrmApplication.RuntimeContext).MasterServer, typeof(LicenseVerification), "Relicense");

                string message;
                // A false result means the load failed, and message is then shown in a box owned
                // by this control.
                if (!PrmApplication.ApplicationContext.LoadCurrentUser(out message, false))
                {
                    MessageBox.Show(this, message, "Reload User Error", MessageBoxButtons.OK);
                }
            }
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
                return "Operations";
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
            // components can be null, so it is disposed only when set, while base.Dispose runs in
            // every case.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationsRibbon));
            this.bntReplicationClient = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntReloadLicense = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntUnlockPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntJobHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntAuditTrail = new cyviRix.Prm.Client.UI.BaseControls.PrmRibbonButton();
            this.bntCloseAll = new PrmRibbonButton();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.bntCloseAll);
            this.panelMain.Controls.Add(this.bntReplicationClient);
            this.panelMain.Controls.Add(this.bntReloadLicense);
            this.panelMain.Controls.Add(this.bntUnlockPatient);
            this.panelMain.Controls.Add(this.bntJobHistory);
            this.panelMain.Controls.Add(this.bntAuditTrail);
            this.panelMain.Size = new System.Drawing.Size(575, 78);
            // 
            // bntReplicationClient
            // 
            this.bntReplicationClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntReplicationClient.CaptionText = "Replication Client";
            this.bntReplicationClient.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntReplicationClient.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntReplicationClient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntReplicationClient.Image = cyviRix.Prm.Client.UI.Properties.Resources.ReplicationClient;
            this.bntReplicationClient.InvokeXML = resources.GetString("bntReplicationClient.InvokeXML");
            this.bntReplicationClient.Location = new System.Drawing.Point(327, 0);
            this.bntReplicationClient.Margin = new System.Windows.Forms.Padding(2);
            this.bntReplicationClient.Name = "bntReplicationClient";
            this.bntReplicationClient.Padding = new System.Windows.Forms.Padding(2);
            this.bntReplicationClient.Size = new System.Drawing.Size(107, 78);
            this.bntReplicationClient.TabIndex = 36;
            // 
            // bntReloadLicense
            // 
            this.bntReloadLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntReloadLicense.CaptionText = "Reload License";
            this.bntReloadLicense.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntReloadLicense.Font = new System.Drawing.Font("Calibri", 9F);
            this.bntReloadLicense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntReloadLicense.Image = cyviRix.Prm.Client.UI.Properties.Resources.ReloadLicense;
            this.bntReloadLicense.InvokeXML = "";
            this.bntReloadLicense.Location = new System.Drawing.Point(244, 0);
            this.bntReloadLicense.Margin = new System.Windows.Forms.Padding(2);
            this.bntReloadLicense.Name = "bntReloadLicense";
            this.bntReloadLicense.Padding = new System.Windows.Forms.Padding(2);
            this.bntReloadLicense.Size = new System.Drawing.Size(83, 78);
            this.bntReloadLicense.TabIndex = 37;
            this.bntReloadLicense.Click += new System.EventHandler(this.bntReloadLicense_Click);
			// 
			// bntUnlockPatient
			// 
			this.bntUnlockPatient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntUnlockPatient.CaptionText = "Unlock Patient";
			this.bntUnlockPatient.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntUnlockPatient.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntUnlockPatient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntUnlockPatient.Image = cyviRix.Prm.Client.UI.Properties.Resources.UnlockPatient;
			this.bntUnlockPatient.InvokeXML = "<menuItem context=\"1\" securityid=\"unlockpatient\" loadform=\"cyviRix.Prm.Client.UI.BaseC" +
    "ontrols.FormSearch\" parameters=\"ControlUnlockPatientFilter;Unlock Patient Filter\"" +
    "></menuItem>";
			this.bntUnlockPatient.Location = new System.Drawing.Point(161, 0);
			this.bntUnlockPatient.Margin = new System.Windows.Forms.Padding(2);
			this.bntUnlockPatient.Name = "bntUnlockPatient";
			this.bntUnlockPatient.Padding = new System.Windows.Forms.Padding(2);
			this.bntUnlockPatient.Size = new System.Drawing.Size(83, 78);
			this.bntUnlockPatient.TabIndex = 38;
			// 
			// bntJobHistory
			// 
			this.bntJobHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntJobHistory.CaptionText = "Job History";
			this.bntJobHistory.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntJobHistory.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntJobHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntJobHistory.Image = cyviRix.Prm.Client.UI.Properties.Resources.JobHistory;
			this.bntJobHistory.InvokeXML = "<menuItem context=\"1\" securityid=\"jobhistory\" loadform=\"cyviRix.Prm.Client.UI.BaseCon" +
    "trols.FormSearch\" parameters=\"ControlJobHistoryFilter;Job History\"></menuItem>";
			this.bntJobHistory.Location = new System.Drawing.Point(78, 0);
			this.bntJobHistory.Margin = new System.Windows.Forms.Padding(2);
			this.bntJobHistory.Name = "bntJobHistory";
			this.bntJobHistory.Padding = new System.Windows.Forms.Padding(2);
			this.bntJobHistory.Size = new System.Drawing.Size(83, 78);
			this.bntJobHistory.TabIndex = 39;
			// 
			// bntAuditTrail
			// 
			this.bntAuditTrail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
			this.bntAuditTrail.CaptionText = "Audit Trail";
			this.bntAuditTrail.Dock = System.Windows.Forms.DockStyle.Left;
			this.bntAuditTrail.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntAuditTrail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
			this.bntAuditTrail.Image = cyviRix.Prm.Client.UI.Properties.Resources.AuditTrail;
			this.bntAuditTrail.InvokeXML = resources.GetString("bntAuditTrail.InvokeXML");
			this.bntAuditTrail.Location = new System.Drawing.Point(0, 0);
			this.bntAuditTrail.Margin = new System.Windows.Forms.Padding(2);
			this.bntAuditTrail.Name = "bntAuditTrail";
			this.bntAuditTrail.Padding = new System.Windows.Forms.Padding(2);
			this.bntAuditTrail.Size = new System.Drawing.Size(78, 78);
			this.bntAuditTrail.TabIndex = 40;
			// 
			// bntCloseAll
			// 
			this.bntCloseAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.bntCloseAll.CaptionText = "Close All";
			this.bntCloseAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.bntCloseAll.Font = new System.Drawing.Font("Calibri", 9F);
			this.bntCloseAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.bntCloseAll.Image = Properties.Resources.CloseAll;
			this.bntCloseAll.InvokeXML = "<menuItem id=\"CloseAll\" context=\"1\" invoke=\"cyviRix.Prm.Client.UI.BaseControls.PrmFor" +
    "m.CloseAllForms\"></menuItem>";
			this.bntCloseAll.Location = new System.Drawing.Point(434, 0);
			this.bntCloseAll.Margin = new System.Windows.Forms.Padding(2);
			this.bntCloseAll.Name = "bntCloseAll";
			this.bntCloseAll.Padding = new System.Windows.Forms.Padding(2);
			this.bntCloseAll.Size = new System.Drawing.Size(82, 78);
			this.bntCloseAll.TabIndex = 41;
			// 
			// OperationsRibbon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "OperationsRibbon";
			this.Size = new System.Drawing.Size(587, 78);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
