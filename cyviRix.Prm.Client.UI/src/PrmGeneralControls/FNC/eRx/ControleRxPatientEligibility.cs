/*
 * A WinForms control for choosing a patient's Rx benefits coverage for an account. InitDOControl
 * must run before LoadData, because it sets the account and the factory that LoadData uses.
 * LoadData loads every eligibility record for the patient plus the account's current one, then
 * warns, shows benefits or points the browser at a local page. When the selection changes, expired
 * coverage is rejected; otherwise benefits are reloaded and the control is marked modified.
 * SaveData copies a changed, non-empty selection onto the account before the base save.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UtilityLibrary;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.eRx
{
	public class ControleRxPatientEligibility : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
	{
		private cyviRix.Prm.BusinessObject.Account account;
		private cyviRix.Prm.BusinessObject.PatienteRxEligibilityFactory fact;
		private IEntityObjectList<PatienteRxEligibility> patientBenefitList = null;
		private PatienteRxEligibility _patienteRxEligibility = null;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFindEligibility;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlEligibilityCoverage;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning prmControlWarning;
		private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowser;
		Guid lastSelectedGuid = Guid.Empty;
		public ControleRxPatientEligibility()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl (dataObject);
			// dataObject.GO is cast straight to Account, so any other object type throws here.
			account = (cyviRix.Prm.BusinessObject.Account)dataObject.GO;
			fact = new cyviRix.Prm.BusinessObject.PatienteRxEligibilityFactory(DataObject.Context);

			
		}
		public override void LoadData()
		{
			PatienteRxEligibility patienteRx = null;
			findTextControlEligibilityCoverage.ControlContext.Add("PatientUid", account.PersonUid);
			findTextControlEligibilityCoverage.ControlContext.Add("PatienteRxEligibility", account.PatienteRxEligibilityUid);

			base.LoadData ();

			// The patient's full list is kept because LoadBenefitsInfo and the selection handler
			// look records up in it with FindObject.
			patientBenefitList = fact.Find("PatientUid={0}", account.PersonUid);

			// An empty Guid means the account has no current eligibility, so the lookup is skipped
			// and patienteRx stays null.
			if(account.PatienteRxEligibilityUid != Guid.Empty)
				patienteRx = fact.FindUnique("PatienteRxEligibilityUid={0}", account.PatienteRxEligibilityUid);

			// The warning shows only when there is neither a current record nor any record in the
			// list. If the list has entries but nothing is current, nothing is selected and
			// LoadHtml still runs with null.
			if(patienteRx == null && patientBenefitList != null && patientBenefitList.Count == 0)
				DisplayWarning("Rx Benefits", "No Benefits Available.", "Rx Benefits", "Benefits must be downloaded for the patient!");
			else if(patienteRx != null)
			{
				lastSelectedGuid = account.PatienteRxEligibilityUid;
				findTextControlEligibilityCoverage.LoadData(patienteRx.PatienteRxEligibilityUid);
				LoadBenefitsInfo(patienteRx.PatienteRxEligibilityUid);
				// The check icon shows only when there are two or more records. For example, a
				// count of 2 gives true and a count of 1 gives false.
				findTextControlEligibilityCoverage.ShowCheckIcon = (patientBenefitList != null && patientBenefitList.Count > 1);
			}
			// This runs after LoadBenefitsInfo has already called LoadHtml, so
			// _patienteRxEligibility ends up holding the FindUnique result.
			LoadHtml(patienteRx);
			// Resets the flag so that loading is not counted as a user edit.
			Modified = false;
		}

		private void LoadHtml(PatienteRxEligibility eligibility)
		{
			try
			{
                // The record is stored before navigating, so the PatienteRxEligibility property
                // reflects it even if navigation throws.
                _patienteRxEligibility = eligibility;
				

                prmWebBrowser.NavigateToUrl("http://local/FNC/RxBenefits.htm"); 
    
			}
			catch (Exception ex)
			{
				// If navigation fails, the exception message becomes the page body.
				prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>");
			}
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Only a non-empty selection that differs from the current one is copied. Clearing the
			// find control leaves the account's existing eligibility in place.
			if(findTextControlEligibilityCoverage.SelectedGuid != account.PatienteRxEligibilityUid && findTextControlEligibilityCoverage.SelectedGuid != Guid.Empty)
			{
				account.PatienteRxEligibilityUid = findTextControlEligibilityCoverage.SelectedGuid;
			}
			return base.SaveData (bBypassRequiredCheck);
		}
		public Guid SelectedCoverage
		{
			get
			{
				return findTextControlEligibilityCoverage.SelectedGuid;
			}
		}
		private void DisplayWarning( string hdrWarnType, string warnType, string hdr, string warning)
		{
			prmControlWarning.WarningList.AddWarningHeader(hdrWarnType, hdr);
			prmControlWarning.WarningList.AddWarning(warnType, warning);
		}

		private void LoadBenefitsInfo(Guid selectedGuid)
		{
			// An empty selection returns without touching the browser or the warnings.
			if(selectedGuid == Guid.Empty) return;

			// A Guid that is not in the patient list gives null, which is still passed to LoadHtml
			// but skips the coverage parsing.
			PatienteRxEligibility patEligibility = (PatienteRxEligibility)patientBenefitList.FindObject(selectedGuid);
			LoadHtml(patEligibility);
			if(patEligibility != null && patEligibility.CoverageXML.Length > 0)
			{
				XmlDocument xmlCoverageDoc = new XmlDocument();
				xmlCoverageDoc.LoadXml(patEligibility.CoverageXML);
				// The XPath //coverage takes the first coverage element at any depth in the
				// document.
				XmlNode coverage = xmlCoverageDoc.SelectSingleNode("//coverage");
				eRxRXBenefitsCoverage cov = new eRxRXBenefitsCoverage((XmlElement)coverage);
				
				StringBuilder sb = new StringBuilder();
				// Terminated coverage adds a warning. Otherwise the whole warning list is cleared,
				// including any warnings added earlier.
				if(cov.IsCoverageTerminated == true)
				{
					DisplayWarning("No Coverage", "No Benefits Coverage", "No Coverage", "Patient has no benefits coverage for the selection!");
				}
				else
				{
					prmControlWarning.WarningList.Clear();
				}
			}
		}
		private void findTextControlEligibilityCoverage_SelectionChanged(object sender, System.EventArgs e)
		{
			if(findTextControlEligibilityCoverage.SelectedGuid != Guid.Empty)
			{
				PatienteRxEligibility eligibility = (PatienteRxEligibility)patientBenefitList.FindObject(findTextControlEligibilityCoverage.SelectedGuid);
			    
				if(eligibility != null)
				{
				
					// The check is skipped when ExpirationDate is a database null. It compares
					// against the local time, so a date earlier today counts as expired.
					if((eligibility.IsDBNullValue("ExpirationDate") == false && eligibility.ExpirationDate < System.DateTime.Now) ) 
					{
						System.Windows.Forms.MessageBox.Show("Coverage has expired and cannot be selected!", "Expired Coverage", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// Clearing and returning leaves the benefits display and the Modified flag
						// unchanged.
						findTextControlEligibilityCoverage.Clear();
						return;
					}
					LoadBenefitsInfo(findTextControlEligibilityCoverage.SelectedGuid);

					// Only a non-expired record that is found in the list marks the control as
					// modified.
					if(Modified == false)
						Modified = true;
				}
			}
		}
		/// <summary>
		/// Hidden from the designer. Returns the record last passed to LoadHtml, which can be null.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public cyviRix.Prm.BusinessObject.PatienteRxEligibility PatienteRxEligibility
		{ 
			get {return _patienteRxEligibility;} 
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.prmLabelFindEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findTextControlEligibilityCoverage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
			this.prmControlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlEligibilityCoverage)).BeginInit();
			this.prmPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// prmLabelFindEligibility
			// 
			this.prmLabelFindEligibility.AutoSize = true;
			this.prmLabelFindEligibility.Location = new System.Drawing.Point(10, 17);
			this.prmLabelFindEligibility.Name = "prmLabelFindEligibility";
			this.prmLabelFindEligibility.Size = new System.Drawing.Size(143, 13);
			this.prmLabelFindEligibility.TabIndex = 3;
			this.prmLabelFindEligibility.Text = "Select Rx Benefits Coverage";
			this.prmLabelFindEligibility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findTextControlEligibilityCoverage
			// 
			this.findTextControlEligibilityCoverage.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlEligibilityCoverage.ColumnName = "PatienteRxEligibilityUid";
			this.findTextControlEligibilityCoverage.ControlContextKey = "PatienteRxEligibilityUid";
			this.findTextControlEligibilityCoverage.FindTableName = "PatienteRxEligibility";
			this.findTextControlEligibilityCoverage.Location = new System.Drawing.Point(177, 13);
			this.findTextControlEligibilityCoverage.Name = "findTextControlEligibilityCoverage";
			this.findTextControlEligibilityCoverage.NameColumnName = "PatienteRxEligibility.Name";
			this.findTextControlEligibilityCoverage.Size = new System.Drawing.Size(338, 20);
			this.findTextControlEligibilityCoverage.TabIndex = 10;
			this.findTextControlEligibilityCoverage.ToolTipText = "";
			this.findTextControlEligibilityCoverage.SelectionChanged += new System.EventHandler(this.findTextControlEligibilityCoverage_SelectionChanged);
			// 
			// prmPanel1
			// 
			this.prmPanel1.Controls.Add(this.prmWebBrowser);
			this.prmPanel1.Controls.Add(this.findTextControlEligibilityCoverage);
			this.prmPanel1.Controls.Add(this.prmLabelFindEligibility);
			this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmPanel1.Location = new System.Drawing.Point(0, 49);
			this.prmPanel1.Name = "prmPanel1";
			this.prmPanel1.Size = new System.Drawing.Size(624, 373);
			this.prmPanel1.TabIndex = 12;
			// 
			// prmWebBrowser
			// 
			this.prmWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.prmWebBrowser.Location = new System.Drawing.Point(4, 51);
			this.prmWebBrowser.Name = "prmWebBrowser";
			this.prmWebBrowser.Size = new System.Drawing.Size(617, 319);
			this.prmWebBrowser.TabIndex = 16;
			// 
			// prmControlWarning
			// 
			this.prmControlWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.prmControlWarning.HideWarnings = false;
			this.prmControlWarning.Location = new System.Drawing.Point(0, 0);
			this.prmControlWarning.Name = "prmControlWarning";
			this.prmControlWarning.Size = new System.Drawing.Size(624, 49);
			this.prmControlWarning.TabIndex = 16;
			this.prmControlWarning.Visible = true;
			// 
			// ControleRxPatientEligibility
			// 
			this.Controls.Add(this.prmPanel1);
			this.Controls.Add(this.prmControlWarning);
			this.IsFormResizable = true;
			this.Name = "ControleRxPatientEligibility";
			this.Size = new System.Drawing.Size(624, 422);
			((System.ComponentModel.ISupportInitialize)(this.findTextControlEligibilityCoverage)).EndInit();
			this.prmPanel1.ResumeLayout(false);
			this.prmPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
