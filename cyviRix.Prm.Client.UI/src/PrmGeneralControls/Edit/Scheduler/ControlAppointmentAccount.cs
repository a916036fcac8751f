/*
 * Shows and keeps the account chosen for an appointment. When loaded, it enables the account
 * picker only if the appointment has a patient and filters choices by that patient. A new
 * appointment gets a default account from the provider's coverage type or the patient's main
 * account, and a patient case's account can override the picker. Selecting an account checks the
 * account's insurance plans for referral requirements, raises SliderAttributeChanged and asks the
 * parent ControlAppointment to refresh its network status warning.
 */
#region using
using System;
using System.Windows.Forms;
using System.Drawing;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

using Neo;
using Neo.Core;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ControlAppointmentAccount : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        #region Variables
        private FindTextControl findAccount;
        private PrmLabel _labelAccount;
        protected cyviRix.Prm.BusinessObject.Appointment appointment;
        /// <summary>
        /// Set after the first referral check so that RefreshAccount does not show the referral
        /// dialog again. User selection changes still show it each time.
        /// </summary>
        private bool referralRequiredShowed;
        #endregion
        private System.ComponentModel.IContainer components;

        #region Constructors
        public ControlAppointmentAccount()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.findAccount = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // findAccount
            // 
            this.findAccount.BackColor = System.Drawing.Color.White;
            this.findAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAccount.ColumnName = "AccountUid";
            this.findAccount.ControlContextKey = "AccountUid";
            this.findAccount.FindTableName = "Account";
            this.findAccount.Label = this._labelAccount;
            this.findAccount.Location = new System.Drawing.Point(4, 24);
            this.findAccount.Name = "findAccount";
            this.findAccount.NameColumnName = "Account.Name";
            this.findAccount.Required = true;
            this.findAccount.SaveWhenModified = true;
            this.findAccount.Size = new System.Drawing.Size(136, 24);
            this.findAccount.TabIndex = 0;
            this.findAccount.ToolTipText = "";
            this.findAccount.SelectionChanged += new System.EventHandler(this.findAccount_SelectionChanged);
            // 
            // _labelAccount
            // 
            this._labelAccount.AutoSize = true;
            this._labelAccount.Location = new System.Drawing.Point(4, 4);
            this._labelAccount.Name = "_labelAccount";
            this._labelAccount.Size = new System.Drawing.Size(47, 13);
            this._labelAccount.TabIndex = 1;
            this._labelAccount.Text = "Account";
            this._labelAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlAppointmentAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._labelAccount);
            this.Controls.Add(this.findAccount);
            this.Name = "ControlAppointmentAccount";
            this.Size = new System.Drawing.Size(144, 52);
            ((System.ComponentModel.ISupportInitialize)(this.findAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The appointment field is set before the base call, so it is ready for LoadData and
        /// RefreshAccount. A GO that is not an Appointment throws InvalidCastException here.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            this.appointment = (cyviRix.Prm.BusinessObject.Appointment)dataObject.GO;
            base.InitDOControl(dataObject);
        }

        public override void LoadData()
        {
      // With no patient, the picker is turned off and not required, and PersonUid in its lookup
      // context is null. Otherwise the lookup is limited to the patient's accounts.
      if (this.appointment.IsDBNullValue("PatientUid"))
      {
        findAccount.Label.Enabled = false;
        findAccount.Enabled = false;
        findAccount.Required = false;
        findAccount.ControlContext.Add("PersonUid", null);
      }
      else
      {
        findAccount.Label.Enabled = true;
        findAccount.Enabled = true;
        findAccount.Required = true;
        findAccount.ControlContext.Add("PersonUid", appointment.PatientUid);
      }
            base.LoadData();

            // A default is chosen only while LastModifiedByUid is empty and the provider has a
            // default coverage type. Both the picker and appointment.AccountUid are set so they
            // agree.
            if (appointment.LastModifiedByUid == Guid.Empty && appointment.Provider != null && appointment.Provider.DefaultCoverageTypeUid != Guid.Empty && appointment.Patient != null)
            {
                var found = false;
                //Set Default Account associated with Provider
                foreach (cyviRix.Prm.BusinessObject.Account account in appointment.Patient.Person.AccountPerson)
                {
                    // The first of the person's accounts with a matching coverage type wins, and
                    // later matches are ignored.
                    if (account.CoverageTypeUid == appointment.Provider.DefaultCoverageTypeUid)
                    {
                        findAccount.LoadData(account.AccountUid);
                        appointment.AccountUid = account.AccountUid;
                        found = true;
                        break;
                    }
                }
                // With no matching coverage type, the person's main account is used.
                if (!found)
                {
                    findAccount.LoadData(appointment.Patient.Person.MainAccount.AccountUid);
                    appointment.AccountUid = appointment.Patient.Person.MainAccount.AccountUid;
                }
            }

      RefreshAccount();
    }

    public void RefreshAccount()
    {
      // The case account replaces the picker's value only when the appointment, its case and the
      // case's account are all non-empty. It sets the picker only, not appointment.AccountUid.
      if (this.appointment.AppointmentUid != Guid.Empty &&
          this.appointment.PatientCaseUid != Guid.Empty &&            
          this.appointment.PatientCase.AccountUid != Guid.Empty)
      {
        findAccount.LoadData(appointment.PatientCase.AccountUid);
      }

      // The referral check runs at most once this way, and only for an appointment marked created
      // that has an account selected.
      if (this.appointment.IsCreated && this.findAccount.SelectedGuid != Guid.Empty && !referralRequiredShowed)
      {
        CheckInsuranceReferralRequired();        
        referralRequiredShowed = true;
      }
    }

    /// <summary>
    /// Looks up the account period at the appointment's start time and builds one message from all
    /// of its insurances that need a referral. For example, two such plans give two lines, each
    /// followed by a blank line, in a single dialog. Nothing is shown when the account, the period
    /// or every match is missing.
    /// </summary>
    private void CheckInsuranceReferralRequired()
    {
      string message = "";
      var account = this.appointment.Account;
      if (account != null)
      {
        var accountPeriod = account.GetAccountPeriod(appointment.StartDateTime);
        if (accountPeriod != null)
        {
          foreach (var accountInsurance in accountPeriod.AccountInsuranceAccountPeriod)
          {
            // If UserCarrierReferralRequired is true, the carrier's ReferralRequired decides. If
            // it is false, the plan's own ReferralRequired decides, but only when
            // ReferralRequiredNull has a value.
            if (accountInsurance.PersonInsurancePlanUid != Guid.Empty &&
                accountInsurance.PersonInsurancePlan.InsurancePlanUid != Guid.Empty && 
                accountInsurance.PersonInsurancePlan.InsurancePlan?.InsuranceCarrierUid != Guid.Empty &&
                ((accountInsurance.PersonInsurancePlan.InsurancePlan.UserCarrierReferralRequired == true &&
                accountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.ReferralRequired) ||
                (accountInsurance.PersonInsurancePlan.InsurancePlan.UserCarrierReferralRequired == false &&
                accountInsurance.PersonInsurancePlan.InsurancePlan.ReferralRequiredNull.HasValue &&
                accountInsurance.PersonInsurancePlan.InsurancePlan.ReferralRequired)))
            {
              message = message + accountInsurance.PersonInsurancePlan.InsurancePlan.PayerPlanName + " requires a referral.\n\n";
            }
          }
        }
      }

      if (message != "")
      {
        MessageBox.Show(this.ParentForm, message, "Insurance Plan Requires A Referral", MessageBoxButtons.OK);
      }
    }
    #endregion

    #region Event Handlers
    /// <summary>
    /// Unlike RefreshAccount, this checks referrals on every selection change. Setting the flag
    /// also stops RefreshAccount from repeating the dialog afterward.
    /// </summary>
    private void findAccount_SelectionChanged(object sender, EventArgs e)
        {
      CheckInsuranceReferralRequired();
      referralRequiredShowed = true;

      OnSliderAttributeChanged();
      SetNetworkStatusWarning();
    }

    #endregion
    public event System.EventHandler SliderAttributeChanged;
    /// <summary>
    /// The null test makes raising the event with no subscribers do nothing.
    /// </summary>
    protected virtual void OnSliderAttributeChanged()
    {
      if ((SliderAttributeChanged != null))
        SliderAttributeChanged(this, EventArgs.Empty);
    }

        private void SetNetworkStatusWarning()
        {
            // Looks for a ControlAppointment among the parent form's child controls. With no
            // parent form or no such control, no warning is refreshed.
            var controlAppointment = this.ParentDOForm != null ? Uty.GetChildControl<ControlAppointment>(this.ParentDOForm) : null;
            if (controlAppointment != null)
            {
                controlAppointment.SetNetworkStatusWarning();
            }

        }
    }
}
