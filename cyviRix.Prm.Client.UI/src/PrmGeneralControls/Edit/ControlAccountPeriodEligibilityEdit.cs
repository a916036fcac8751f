/*
 * Shows insurance eligibility for one account period, with a list of the period's account
 * insurances, a list of eligibility entries for the chosen insurance, and a detail panel.
 * InitDOControl must run before LoadData because it sets accountPeriod, which every other member
 * reads. LoadData fills the insurance list. Picking an insurance fills the request list, and
 * picking a request puts a new ControlPersonInsurancePlanEligibility in the detail panel. The
 * radio buttons and SetSplitter decide whether the lists are shown at all. The New button builds a
 * request through the static CreateEligibilityRequest and opens it as editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlAccountPeriodEligibilityEdit : PrmDOFormEditControl, IControlConfiguration
	{
		/// <summary>
		/// Set by an as-cast of the data object's EO, so it is null when EO is not an
		/// AccountPeriod.
		/// </summary>
		protected AccountPeriod accountPeriod;

		private System.ComponentModel.IContainer components;
		private PrmSelectListBox listAccountInsurance;
		private PrmPanelUserControl panelEligibility;
		private PrmSplitContainer splitInsuranceCarriers;
		private PrmSelectListBox listEligibilityRequest;
		private PrmPanel panelRadio;
		private PrmRadioButton radioHistory;
		private PrmRadioButton radioCurrent;
		private PrmButton buttonNew;

		public ControlAccountPeriodEligibilityEdit()
		{
			InitializeComponent();
		}

		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl(dataObjectParm);
			this.accountPeriod = dataObjectParm.EO as AccountPeriod;
		}

		public override void LoadData()
		{
			// With no insurances the form closes before base.LoadData, so neither list is filled.
			if (this.accountPeriod.AccountInsuranceAccountPeriod.Count == 0)
			{
				MessageBox.Show(this,
					"There are no effective insurance plans for this account.",
					"Cannot Display");
				ParentForm.Close();
				return;
			}

			base.LoadData();

			using (new PrmSelectListBox.SuspendActiveItem(this.listAccountInsurance))
			{
				this.listAccountInsurance.Items.Clear();
				// Each item keys on AccountInsuranceUid and carries the AccountInsurance, which
				// listAccountInsurance_ActiveItemChanged reads back from the item's Tag.
				foreach(AccountInsurance accountInsurance in this.accountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending))
				{
					this.listAccountInsurance.Items.Add(new PrmSelectListBoxItem(accountInsurance.AccountInsuranceUid,
						accountInsurance.PersonInsurancePlan.InsurancePlanName,
						accountInsurance));
				}
			}

			// Runs after the list is filled because SetSplitter counts its items.
			this.SetSplitter();
		}

		/// <summary>
		/// With a null EffectiveDate and a null ExpirationDate the title reads "Name (Past -
		/// None)". The context is the plan caption stored in the shown detail control's Tag, or
		/// empty when no detail control is shown.
		/// </summary>
		public override void GetFormCaption(out string title, out string context)
		{
			string effective = "";
			string expiration = "";
			if (this.accountPeriod.IsDBNullValue("EffectiveDate"))
			{
				effective = "Past";
			}
			else
			{
				effective = this.accountPeriod.EffectiveDate.ToString("d");
			}

			if (this.accountPeriod.IsDBNullValue("ExpirationDate"))
			{
				expiration = "None";
			}
			else
			{
				expiration = this.accountPeriod.ExpirationDate.ToString("d");
			}

			if (this.accountPeriod.Account.IsDBNullValue("Name") == false)
			{
				title = string.Format("{0} ({1} - {2})", this.accountPeriod.Account.Name, effective, expiration);
			}
			else
			{
				title = "Unknown";
			}

			ControlPersonInsurancePlanEligibility control = ControlUtility.FindChildControl(this.splitInsuranceCarriers.Panel2.Controls,
				typeof(ControlPersonInsurancePlanEligibility)) as ControlPersonInsurancePlanEligibility;
			context = (control == null) ? string.Empty : control.Tag as string;
		}

		public override FormBorderStyle FormBorderStyle
		{
			get { return FormBorderStyle.Sizable; }
		}

		public override PrmTextBox NameTextBox
		{
			get { return null; }
		}

		public override PrmCheckBox UserDefinedCheckBox
		{
			get { return null; }
		}

		/// <summary>
		/// Saves the child controls of the detail control already shown before replacing it, so
		/// edits made there are kept when the user switches entries.
		/// </summary>
		protected void SetEligibilityControl(PrmSelectListBoxItem itemEligibility)
		{
			if (this.panelEligibility.Control != null)
			{
				DOControlUtility.SaveData(this.panelEligibility.Control.Controls);
			}

			ControlPersonInsurancePlanEligibility control = new ControlPersonInsurancePlanEligibility();
			control.Name = "ControlPersonInsurancePlanEligibilityDetails";
			// GetFormCaption returns this caption as the form context.
			control.Tag = this.listAccountInsurance.ActiveItem.Caption;
			control.Dock = DockStyle.Fill;
			// The item's Tag is either the PersonInsurancePlan from the "Current" entry or an
			// EligibilityRequest, and both are passed as IEligibility.
			control.InitDOControl(new PrmDataObject(itemEligibility.Tag as IEligibility));
			control.LoadData();

			// Only the plan itself and a newly created request are editable; past requests open read-only.
			if (itemEligibility.Caption == "Current")
			{
				control.ReadOnly = false;
			}
			else
			{
				control.ReadOnly = true;
			}

			this.panelEligibility.SetControl(control);
		}

		/// <summary>
		/// The first entry is the plan itself, captioned "Current". With Current checked the method
		/// stops after that entry. Otherwise it fetches the plan's requests by the given account
		/// insurance uid, newest RequestDateTime first, and adds them below.
		/// </summary>
		protected void LoadEligibilityRequests(Guid accountInsuranceUid)
		{
			using (new PrmSelectListBox.SuspendActiveItem(this.listEligibilityRequest))
			{
				this.listEligibilityRequest.Items.Clear();

				//Insurance plan
				AccountInsurance accountInsurance = this.accountPeriod.Context.GetObjectFromTable<AccountInsurance>(
					accountInsuranceUid, ObjectContext.LoadRules.Preferred);
				this.listEligibilityRequest.Items.Add(new PrmSelectListBoxItem(accountInsurance.PersonInsurancePlan.PersonInsurancePlanUid,
					"Current",
					accountInsurance.PersonInsurancePlan));

				if (this.radioCurrent.Checked) return;

				//Eligibility requests
				FetchSpecification<EligibilityRequest> fetchEligibilityRequests = new FetchSpecification<EligibilityRequest>(this.accountPeriod.Context);
				fetchEligibilityRequests.Qualifier = Qualifier.Format("PersonInsurancePlan.AccountInsurancePersonInsurancePlan.AccountInsuranceUid={0}",
					accountInsuranceUid);
				fetchEligibilityRequests.SortOrderings = new PropertyComparer[] { new PropertyComparer("RequestDateTime", SortDirection.Descending) };
				IEntityObjectList<EligibilityRequest> eligibilityRequests = fetchEligibilityRequests.GetObjects(false);

				//Add eligibility to requests list.
				foreach (EligibilityRequest eligibilityRequest in eligibilityRequests)
				{
					this.listEligibilityRequest.Items.Add(new PrmSelectListBoxItem(eligibilityRequest.EligibilityRequestUid,
						eligibilityRequest.Name,
						eligibilityRequest));
				}
			}
		}

		/// <summary>
		/// Example: with one insurance and Current checked, showHistory is false, the two panels
		/// move onto this control and the lists are hidden. With two insurances the splitter stays
		/// visible even when Current is checked.
		/// </summary>
		protected void SetSplitter()
		{
			//Only one insurance, so show the eligibility control.
			bool showHistory = this.radioHistory.Checked || this.listAccountInsurance.Items.Count > 1;

			if (showHistory == false)
			{
				//Sets the eligibility control is in the same panel as the radio buttons.
				if (this.panelEligibility.Parent == this.splitInsuranceCarriers.Panel2)
				{
					this.panelEligibility.Parent.Controls.Remove(this.panelEligibility);
					this.Controls.Add(this.panelEligibility);
				}

				if (this.panelRadio.Parent == this.splitInsuranceCarriers.Panel2)
				{
					this.panelRadio.Parent.Controls.Remove(this.panelRadio);
					this.Controls.Add(this.panelRadio);
				}

				//Hide the splitter which has our data in it.
				this.splitInsuranceCarriers.Visible = false;
			}
			else
			{
				//Make sure the eligibility control is in the splitter.
				if (this.panelEligibility.Parent == this)
				{
					this.panelEligibility.Parent.Controls.Remove(this.panelEligibility);
					this.splitInsuranceCarriers.Panel2.Controls.Add(this.panelEligibility);
				}

				//Make sure radio buttons are also in the splitter.
				if (this.panelRadio.Parent == this)
				{
					this.panelRadio.Parent.Controls.Remove(this.panelRadio);
					this.splitInsuranceCarriers.Panel2.Controls.Add(this.panelRadio);
				}

				//Show the splitter that contains all the components.
				this.splitInsuranceCarriers.Visible = true;
			}
		}

		/// <summary>
		/// Reloads the request list for the new insurance, then asks the form to refresh its
		/// caption.
		/// </summary>
		private void listAccountInsurance_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
			using (new PrmCursor(this))
			{
				AccountInsurance accountInsurance = e.Item.Tag as AccountInsurance;
				this.LoadEligibilityRequests(accountInsurance.AccountInsuranceUid);

				this.OnFormCaptionChanged();
			}
		}

		private void listEligibilityRequest_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
			using (new PrmCursor(this))
			{
				this.SetEligibilityControl(e.Item);
			}
		}

		/// <summary>
		/// Both radios share this handler, and CheckedChanged also fires on the radio being
		/// cleared. The early return means the work runs once per switch.
		/// </summary>
		private void radio_CheckedChanged(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				PrmRadioButton radio = sender as PrmRadioButton;
				if (radio != null && radio.Checked == false)
				{
					return;
				}

				this.SetSplitter();
				this.LoadEligibilityRequests(this.listAccountInsurance.ActiveItemUid);
			}
		}

		/// <summary>
		/// The new request gets the caption "Current" so SetEligibilityControl opens it as
		/// editable. It is shown in the panel without being added to the request list. Modified
		/// flags the form as having unsaved changes.
		/// </summary>
		private void buttonNew_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				EligibilityRequest eligibilityRequestEO = CreateEligibilityRequest(this.accountPeriod,
					this.listAccountInsurance.ActiveItemUid);

				PrmSelectListBoxItem itemEligibility = new PrmSelectListBoxItem(eligibilityRequestEO.EligibilityRequestUid,
					"Current",
					eligibilityRequestEO);
				itemEligibility.Tag = eligibilityRequestEO;
				this.SetEligibilityControl(itemEligibility);
				this.Modified = true;
			}
		}

		/// <summary>
		/// Static, so it needs only an account period and an account insurance uid. It changes the
		/// plan as well as the new request: it clears the plan's verification time and turns off
		/// the plan's ElectronicRequest. It then defaults the request to a manual request for
		/// today, for the account's person and that patient's provider.
		/// </summary>
		public static EligibilityRequest CreateEligibilityRequest(AccountPeriod accountPeriod, Guid activeItemUid)
		{
			//Create a new Eligibility request.
			EligibilityRequest eligibilityRequest = accountPeriod.Context.CreateObject<EligibilityRequest>();

			AccountInsurance accountInsurance = accountPeriod.Context.GetObjectFromTable<AccountInsurance>(
					activeItemUid, ObjectContext.LoadRules.Preferred);

			accountInsurance.PersonInsurancePlan.EligibilityVerificationDateTimeNull = null;
			eligibilityRequest.PersonInsurancePlanUid = accountInsurance.PersonInsurancePlanUid;

			//Copy the data to the new personal insurance plan.
			PersonInsurancePlan.CopyEligibilityRequest(eligibilityRequest, eligibilityRequest.PersonInsurancePlan, true);

			//Default some fields.
			eligibilityRequest.RequestDateTime = DateTime.Now;
			eligibilityRequest.RequestType = "Manual";
			eligibilityRequest.PatientUid = accountPeriod.Account.PersonUid;
			eligibilityRequest.ProviderUid = accountPeriod.Account.Person.PatientPerson.ProviderUid;
			eligibilityRequest.DateOfService = NeoDate.Today;
			eligibilityRequest.MainAccountOnly = false;
			eligibilityRequest.PersonInsurancePlan.ElectronicRequest = false;

			return eligibilityRequest;
		}

		#region IControlConfiguration Members

		/// <summary>
		/// Loading and saving configuration delegate to the splitter under the given name.
		/// </summary>
		public void LoadConfiguration(string name)
		{
			this.splitInsuranceCarriers.LoadConfiguration(name);
		}

		public void SaveConfiguration(string name)
		{
			this.splitInsuranceCarriers.SaveConfiguration(name);
		}

		#endregion

		#region Dispose Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Panel1 holds the insurance list, which fills it, above the request list docked at the
		/// bottom. Panel2 holds the radio bar at the top and the detail panel filling the rest.
		/// Panel1 is fixed, so resizing widens only the detail side. radioCurrent starts checked,
		/// so the request list first shows only the plan.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitInsuranceCarriers = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
			this.listAccountInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
			this.listEligibilityRequest = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
			this.panelEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
			this.panelRadio = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.radioHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioCurrent = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.splitInsuranceCarriers.Panel1.SuspendLayout();
			this.splitInsuranceCarriers.Panel2.SuspendLayout();
			this.splitInsuranceCarriers.SuspendLayout();
			this.panelRadio.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitInsuranceCarriers
			// 
			this.splitInsuranceCarriers.AnimationDelay = 20;
			this.splitInsuranceCarriers.AnimationStep = 20;
			this.splitInsuranceCarriers.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.splitInsuranceCarriers.Cursor = System.Windows.Forms.Cursors.Default;
			this.splitInsuranceCarriers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitInsuranceCarriers.ExpandParentForm = false;
			this.splitInsuranceCarriers.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitInsuranceCarriers.Location = new System.Drawing.Point(0, 0);
			this.splitInsuranceCarriers.Name = "splitInsuranceCarriers";
			// 
			// splitInsuranceCarriers.Panel1
			// 
			this.splitInsuranceCarriers.Panel1.Controls.Add(this.listAccountInsurance);
			this.splitInsuranceCarriers.Panel1.Controls.Add(this.listEligibilityRequest);
			this.splitInsuranceCarriers.Panel1MinSize = 0;
			// 
			// splitInsuranceCarriers.Panel2
			// 
			this.splitInsuranceCarriers.Panel2.Controls.Add(this.panelEligibility);
			this.splitInsuranceCarriers.Panel2.Controls.Add(this.panelRadio);
			this.splitInsuranceCarriers.Size = new System.Drawing.Size(577, 477);
			this.splitInsuranceCarriers.SplitterDistance = 127;
			this.splitInsuranceCarriers.SplitterWidth = 8;
			this.splitInsuranceCarriers.TabIndex = 0;
			this.splitInsuranceCarriers.UseAnimations = false;
			this.splitInsuranceCarriers.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
			// 
			// listAccountInsurance
			// 
			this.listAccountInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listAccountInsurance.Location = new System.Drawing.Point(0, 0);
			this.listAccountInsurance.Name = "listAccountInsurance";
			this.listAccountInsurance.Size = new System.Drawing.Size(127, 134);
			this.listAccountInsurance.TabIndex = 0;
			this.listAccountInsurance.UseExpandButton = false;
			this.listAccountInsurance.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listAccountInsurance_ActiveItemChanged);
			// 
			// listEligibilityRequest
			// 
			this.listEligibilityRequest.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.listEligibilityRequest.Location = new System.Drawing.Point(0, 134);
			this.listEligibilityRequest.Name = "listEligibilityRequest";
			this.listEligibilityRequest.Size = new System.Drawing.Size(127, 343);
			this.listEligibilityRequest.TabIndex = 1;
			this.listEligibilityRequest.UseExpandButton = false;
			this.listEligibilityRequest.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listEligibilityRequest_ActiveItemChanged);
			// 
			// panelEligibility
			// 
			this.panelEligibility.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEligibility.Location = new System.Drawing.Point(0, 26);
			this.panelEligibility.Name = "panelEligibility";
			this.panelEligibility.Size = new System.Drawing.Size(442, 451);
			this.panelEligibility.TabIndex = 0;
			// 
			// panelRadio
			// 
			this.panelRadio.Controls.Add(this.buttonNew);
			this.panelRadio.Controls.Add(this.radioHistory);
			this.panelRadio.Controls.Add(this.radioCurrent);
			this.panelRadio.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelRadio.Location = new System.Drawing.Point(0, 0);
			this.panelRadio.Name = "panelRadio";
			this.panelRadio.Size = new System.Drawing.Size(442, 26);
			this.panelRadio.TabIndex = 1;
			// 
			// radioHistory
			// 
			this.radioHistory.AutoSize = true;
			this.radioHistory.AutoUseParentDataObject = false;
			this.radioHistory.Location = new System.Drawing.Point(75, 4);
			this.radioHistory.Name = "radioHistory";
			this.radioHistory.Size = new System.Drawing.Size(63, 18);
			this.radioHistory.TabIndex = 1;
			this.radioHistory.Text = "History";
			this.radioHistory.UseVisualStyleBackColor = true;
			this.radioHistory.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			// 
			// radioCurrent
			// 
			this.radioCurrent.AutoSize = true;
			this.radioCurrent.AutoUseParentDataObject = false;
			this.radioCurrent.Checked = true;
			this.radioCurrent.Location = new System.Drawing.Point(4, 4);
			this.radioCurrent.Name = "radioCurrent";
			this.radioCurrent.Size = new System.Drawing.Size(65, 18);
			this.radioCurrent.TabIndex = 0;
			this.radioCurrent.TabStop = true;
			this.radioCurrent.Text = "Current";
			this.radioCurrent.UseVisualStyleBackColor = true;
			this.radioCurrent.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
			// 
			// buttonNew
			// 
			this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNew.Location = new System.Drawing.Point(364, 1);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(75, 22);
			this.buttonNew.TabIndex = 2;
			this.buttonNew.Text = "New";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// ControlAccountPeriodEligibilityEdit
			// 
			this.Controls.Add(this.splitInsuranceCarriers);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlAccountPeriodEligibilityEdit";
			this.Size = new System.Drawing.Size(577, 477);
			this.splitInsuranceCarriers.Panel1.ResumeLayout(false);
			this.splitInsuranceCarriers.Panel2.ResumeLayout(false);
			this.splitInsuranceCarriers.ResumeLayout(false);
			this.panelRadio.ResumeLayout(false);
			this.panelRadio.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
