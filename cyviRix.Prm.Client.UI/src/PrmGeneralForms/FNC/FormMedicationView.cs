/*
 * Shows a read-only medication detail page in an embedded browser, with a Close button acting as
 * the form's cancel button. The constructor keeps the visit date. LoadData builds a local URL from
 * the bound data object's patient-medication uid and that date, then navigates to it. If building
 * the URL or navigating throws, the exception message is shown as the page instead. OnClosing
 * switches off the base form's automatic load/save before running the base close logic.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
	/// <summary>
	/// Summary description for FormMedicationView.
	/// </summary>
	public class FormMedicationView : cyviRix.Prm.Client.UI.BaseControls.PrmDOForm
	{
		private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowser;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        private System.DateTime visitDate;

        public FormMedicationView(cyviRix.Prm.Client.Data.PrmDataObject dataObjectParm, System.DateTime VisitDate)
			: base(dataObjectParm)
		{
			// Required designer support
			//
			InitializeComponent();

			// The visit date is stored only at run time. In the designer it keeps DateTime's
			// default value.
			if (!DesignMode)
			{
                visitDate = VisitDate;
			}
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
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
			this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
			this.buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this.prmWebBrowser);
			this.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(763, 419);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(763, 468);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// prmWebBrowser
			// 
			this.prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.prmWebBrowser.CSharpExternalHandler = null;
			this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.prmWebBrowser.Name = "prmWebBrowser";
			this.prmWebBrowser.Size = new System.Drawing.Size(763, 388);
			this.prmWebBrowser.TabIndex = 3;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(675, 394);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 22);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Close";
			// 
			// FormMedicationView
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(763, 468);
			this.MinimumSize = new System.Drawing.Size(417, 433);
			this.Name = "FormMedicationView";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region PrmForm overrides
		protected override void LoadData()
		{
            SetCaption("Medication Detail", "");

            try
            {
                // The data object's GO must be a RelPatientMedication. Any other type throws
                // InvalidCastException here, which the catch below turns into page text. visitDate
                // is written with DateTime.ToString() in the current culture's default format.
                prmWebBrowser.NavigateToUrl("http://local/FNC/MedicationViewDetail.htm?"
                    + "RelPatientMedicationUid=" + ((RelPatientMedication)this.DataObject.GO).RelPatientMedicationUid.ToString()
                    + "&visitDate=" + this.visitDate.ToString()
                    + "&ShowCaption=True", null, true, null);
            }
            catch (Exception loadException)
            {
                // Any exception is shown inside a minimal HTML page instead of propagating, so the
                // form still opens.
                prmWebBrowser.LoadHtml("<html><body>" + loadException.Message + "</body></head>", true);
            }

            // Runs after either branch, so base loading happens even when navigation failed.
            base.LoadData();
		}

        /// <summary>
        /// The flag is cleared before base.OnClosing runs, so the base close logic already sees
        /// automatic load/save turned off.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Don't allow AutoFireLoadSave to be triggered as it jeaopardizes the client lock
            base.AutoFireLoadSave = false;

            base.OnClosing(e);
        }

		#endregion
	}
}
